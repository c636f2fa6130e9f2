/*
 * Carries everything a report template needs: report-wide placeholder values, and for each group
 * its own placeholders, the placeholder that receives its table, the table cells, one image path
 * and one comment per row. ReportParser consumes it, and all groups share one table header.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Zenderen.Bulat3
{
    //данные для одной группы
    public class GroupReport
    {
        private string _tableTag;
        private List<List<string>> _tableData;
        private List<string> _images;
        private string _name;
        /// <summary>
        /// Keys are placeholder strings; each value is a string array whose first element is the
        /// text and whose third element is the HTML tag that wraps it.
        /// </summary>
        private OrderedDictionary _tagsAndValues;
        

        public string TableTag
        {
            get { return _tableTag; }
            set { _tableTag = value; }
        }

        public List<List<string>> TableData
        {
            get { return _tableData; }
            set { _tableData = value; }
        }
        /// <summary>
        /// Images and Comments are indexed by table row, so they need at least as many entries as
        /// TableData. A null image gives an empty cell, and an empty comment means no comment row.
        /// </summary>
        public List<string> Images
        {
            get { return _images; }
            set { _images = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public List<string> Comments { get; set; }
        public OrderedDictionary TagsAndValues
        {
            get { return _tagsAndValues; }
            set { _tagsAndValues = value; }
        }


    }

    //отчёт представляет собой совокупность групп
    public class ReportData
    {
        private List<string> _tempFiles;
        private List<GroupReport> _groupData = new List<GroupReport>();
        private OrderedDictionary _tagsAndValues;

        public OrderedDictionary TagsAndValues
        {
            get { return _tagsAndValues; }
            set { _tagsAndValues = value; }
        }
        

        public List<GroupReport> GroupData
        {
            get { return _groupData; }
        }

        public List<string> TempFiles
        {
            get { return _tempFiles; }
            set { _tempFiles = value; }
        }
        
        public void AddGroupData(GroupReport gr)
        {
            _groupData.Add(gr);
        }

        public List<string> TableHeader { get; set; }
    }
}
