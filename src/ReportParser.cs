/*
 * Fills an HTML template from ReportData. Parse first substitutes the report-wide placeholders.
 * Then, for each group, it substitutes the group's own placeholders and its table, built as an
 * HTML table with the shared header, one row per data row plus an image cell, and an optional
 * comment row under it. Template and report data must both be set before Parse. The report and
 * every group need non-null tag dictionaries, header, images and comments.
 */
using System.Text;


namespace Zenderen.Bulat3
{
    class ReportParser
    {
        public ReportParser(){}

        public ReportParser(ReportData data)
        {
            _report = data;
        }
        public ReportParser(string template)
        {
            _template = template;
        }
        public ReportParser(string template, ReportData data)
        {
            _report = data;
            _template = template;
        }

        private string _template;
        private ReportData _report;

        public ReportData reportData
        {
            get { return _report; }
            set { _report = value; }
        }

        public string Template
        {
            get { return _template; }
            set { _template = value; }
        }

        private void ProcessTagAndValue(StringBuilder result, System.Collections.DictionaryEntry data)
        {
            string tag = (string)data.Key;
            string[] value = (string[])data.Value;
            string val = value[0];
            string tagname = value[2];
            // Replace edits the caller's builder in place and replaces every occurrence. For
            // example, key "{title}" with value {"Report", _, "h1"} becomes "<h1>Report</h1>",
            // while keys starting with "{img_" put the value into an img src inside the tag.
            if (tag.StartsWith(@"{img_"))
            {
                result = result.Replace(tag, string.Format(@"<{1}><img src=""{0}""/></{1}>", val, tagname));
            }
            else
            {
                result = result.Replace(tag, string.Format(@"<{1}>{0}</{1}>", val, tagname));
            }
        }

        public string Parse()
        {
            StringBuilder result = new StringBuilder(_template);

            foreach (System.Collections.DictionaryEntry dictionaryEntry in _report.TagsAndValues)
            {
                ProcessTagAndValue(result, dictionaryEntry);
            }
            foreach (GroupReport groupReport in _report.GroupData)
            {
                // Because each Replace covers all occurrences, a placeholder used by two groups is
                // filled by the first group only.
                foreach (System.Collections.DictionaryEntry dictionaryEntry in groupReport.TagsAndValues)
                {
                    ProcessTagAndValue(result, dictionaryEntry);
                }
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(@"<table class = ""res"" border=""1 solid #000000"">");
                    {
                        StringBuilder sbHHeader = new StringBuilder();
                        sbHHeader.AppendLine(@"<tr class=""hheader"">");
                        foreach (string th in _report.TableHeader)
                        {
                            sbHHeader.Append(@"<td>").Append(th).AppendLine(@"</td>");
                        }
                        sbHHeader.AppendLine("</tr>");
                        sb.AppendLine(sbHHeader.ToString());

                        for (int i = 0; i < groupReport.TableData.Count; i++)
                        {
                            // A non-empty comment gives the first cell and the image cell rowspan
                            // 2, so the comment row fits between them.
                            int rowspan = groupReport.Comments[i] == string.Empty ? 1 : 2;
                            string rowTagNoImage = string.Format(@"<td align=""center"" rowspan=""{0}"">", rowspan);
                            sb.AppendLine(@"<tr>");
                            StringBuilder currentRow = new StringBuilder();
                            for (int j = 0; j < groupReport.TableData[i].Count; j++)
                            {
                                string tag = j == 0 ? rowTagNoImage : @"<td align=""center"">";
                                currentRow.Append(tag).Append(groupReport.TableData[i][j]).Append(@"</td>");
                            }
                            // The image cell is always written, so each row has TableData[i].Count
                            // + 1 cells and TableHeader should list that many columns.
                            if (groupReport.Images[i] != null)
                            {
                                currentRow.Append(rowTagNoImage);
                                currentRow.Append(@"<img src=""").Append(groupReport.Images[i]).Append(@"""/>");
                                currentRow.Append(@"</td>");
                            }
                            else
                            {
                                currentRow.Append(rowTagNoImage).Append(@"</td>");
                            }
                            sb.AppendLine(currentRow.ToString());
                            sb.AppendLine(@"</tr>");

                            if (rowspan != 1)
                            {
                                // Worked case: four data cells plus the image cell make five
                                // columns. The comment row uses the first cell's rowspan, colspan
                                // 3 for cells two to four, and the image cell's rowspan, which
                                // again makes five.
                                sb.AppendLine(string.Format(@"<tr><td colspan=""{0}"">{1}</td></tr>",
                                    groupReport.TableData[i].Count - 1, groupReport.Comments[i]));
                            }
                        }


                        sb.AppendLine("</table>\n");
                        // The table replaces every occurrence of the group's TableTag in the
                        // partly filled template.
                        result = result.Replace(groupReport.TableTag, sb.ToString());
                    }

                }

            }
            return result.ToString();
        }


    }
}
