/*
 * Hosts a two-tab report view: one tab is a raw HTML template editor, the other is a browser that
 * shows the template after ReportParser has filled it from a ReportData. The constructor builds
 * both toolbars and fills the insert menu from the report's tag tables. It then loads the template
 * file into the editor and renders it once. After that, each switch to the browser tab re-parses
 * whatever the editor holds, and the editor toolbar is enabled only while the editor tab is
 * active. Templates can be reset from disk or opened from and saved to HTML files, and
 * ClearTempFiles deletes the temporary files listed in the report data.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Resources;

namespace Zenderen.Bulat3
{
    /// <summary>
    /// Derives from ToolStripContainer, so the toolbars go into TopToolStripPanel and the tab
    /// control fills ContentPanel.
    /// </summary>
    class WebPanel : ToolStripContainer
    {
        /// <summary>
        /// Must be assigned before LoadTemplateFromFile runs, because that method enumerates its
        /// tag tables; the parser and ClearTempFiles also read it.
        /// </summary>
        ReportData reportData;
        private WebBrowser webBrowser = new WebBrowser();
        private TabControl tabControl = new TabControl();
        private TabPage browserPage = new TabPage();
        private TabPage editorPage = new TabPage();
        /// <summary>
        /// These names identify the pages in tabControl_SelectedIndexChanged; the visible tab
        /// titles come from localized strings instead.
        /// </summary>
        private const string browserPageName = "Browser";
        private const string editorPageName = "Editor";

        /// <summary>
        /// Holds the raw template text, which is the only input the parser reads and the text that
        /// saving writes out.
        /// </summary>
        private RichTextBox editor = new RichTextBox();
        private ToolStripButton buttonPrint = new ToolStripButton();
        private ToolStripButton buttonPreview = new ToolStripButton();

        private ToolStrip serviceToolstrip = new ToolStrip();

        private SaveFileDialog saveHtmlDialog = new SaveFileDialog();
        private OpenFileDialog openDialog = new OpenFileDialog();

        /// <summary>
        /// Keeps its last Template and reportData; Template is refreshed from the editor before
        /// every Parse call.
        /// </summary>
        private ReportParser parser = new ReportParser();

        private ToolStripButton buttonNewTemplate = new ToolStripButton();
        private ToolStripButton buttonOpenTemplate = new ToolStripButton();
        private ToolStripButton buttonSaveTemplate = new ToolStripButton();
        private ToolStripButton buttonResetChanges = new ToolStripButton();
        private ToolStripButton buttonUndo = new ToolStripButton();
        private ToolStripButton buttonRedo = new ToolStripButton();

        private ToolStripDropDownButton addMenu = new ToolStripDropDownButton();
        private ToolStripMenuItem datesMenu = new ToolStripMenuItem();
        private ToolStripMenuItem statMenu = new ToolStripMenuItem();
        private ToolStripMenuItem chartMenu = new ToolStripMenuItem();

        private ToolStrip editorToolstrip = new ToolStrip();

        /// <summary>
        /// Owner's callback, invoked when the template file cannot be read.
        /// </summary>
        private Action ownerClose;

        public WebPanel(ReportData _report, Action ownerClose)
        {
            this.Dock = DockStyle.Fill;

            this.ownerClose = ownerClose;

            browserPage.Text = strings.ReportBrowserPageTitle;
            editorPage.Text  = strings.ReportEditorPageTitle;

            tabControl.Dock = DockStyle.Fill;

            tabControl.TabPages.AddRange(new TabPage[] { browserPage, editorPage });
            browserPage.Controls.Add(webBrowser);
            browserPage.Name = browserPageName;
            editorPage.Name = editorPageName;
            editorPage.Controls.Add(editor);
            tabControl.SelectedIndexChanged += tabControl_SelectedIndexChanged;

            webBrowser.Dock = DockStyle.Fill;

            editor.AutoWordSelection = true;
            editor.AcceptsTab = true;
            editor.WordWrap = true;
            editor.Dock = DockStyle.Fill;
            editor.Font = new Font("Courier New", 10.0f);

            buttonPreview.Text = strings.ButtonReportPreview;
            buttonPreview.Image = Resources.PrintPreviewHS;

            buttonPrint.Text = strings.ButtonReportPrint;
            buttonPrint.Image = Resources.PrintHS;

            serviceToolstrip.Items.AddRange(new ToolStripItem[] { buttonPrint, buttonPreview });
            // The service bar sits on the top row and the editor bar 25 pixels lower, so the two
            // toolstrips stack in the top panel.
            serviceToolstrip.Location = new Point(3, 0);
            
            editorToolstrip.Location = new Point(3, 25);

            buttonNewTemplate.Text = strings.ButtonReportNew;
            buttonNewTemplate.Image = Resources.DocumentHS;

            buttonOpenTemplate.Text = strings.ButtonReportOpen;
            buttonOpenTemplate.Image = Resources.openHS;

            buttonSaveTemplate.Text = strings.ButtonReportSave;
            buttonSaveTemplate.Image = Resources.saveHS;

            buttonResetChanges.Text = strings.ButtonReportReset;
            buttonResetChanges.Image = Resources.DeleteHS;
            buttonUndo.Text = strings.ButtonReportUndo;
            buttonUndo.Image = Resources.Undo;
            buttonRedo.Text = strings.ButtonReportRedo;
            buttonRedo.Image = Resources.Redo;
            addMenu.Text = strings.MenuAddTitle;

            editorToolstrip.Items.AddRange(new ToolStripItem[] {addMenu, new ToolStripSeparator(),
                    buttonOpenTemplate, buttonSaveTemplate, new ToolStripSeparator(), 
                    buttonResetChanges, buttonUndo, buttonRedo });
            // Starts disabled because the browser page, the first tab, is the one selected at
            // creation.
            editorToolstrip.Enabled = false;

            TopToolStripPanel.Controls.AddRange(new ToolStrip[] { serviceToolstrip, editorToolstrip });

            buttonPreview.Click += new EventHandler(buttonPreview_Click);
            buttonPrint.Click += new EventHandler(buttonPrint_Click);
            buttonNewTemplate.Click += new EventHandler(buttonNewTemplate_Click);
            buttonOpenTemplate.Click += new EventHandler(buttonOpenTemplate_Click);
            buttonSaveTemplate.Click += new EventHandler(buttonSaveTemplate_Click);
            buttonResetChanges.Click += new EventHandler(buttonResetChanges_Click);
            // These call the editor directly; the text change they cause raises TextChanged, which
            // re-syncs the enabled state of both buttons.
            buttonUndo.Click += (object sender, EventArgs e) => { editor.Undo(); };
            buttonRedo.Click += (object sender, EventArgs e) => { editor.Redo(); };
            editor.TextChanged += new EventHandler(editor_TextChanged);

            buttonPrint.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            buttonPreview.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            buttonNewTemplate.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;            
            buttonOpenTemplate.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            buttonSaveTemplate.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            buttonResetChanges.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            buttonUndo.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            buttonRedo.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            
            // Each document-level entry's value is a string array whose element 1 becomes the menu
            // label, while the key is the text inserted into the template; the item shows as
            // "label -> key".
            foreach (DictionaryEntry elem in _report.TagsAndValues)
            {
                addMenu.DropDownItems.Add(new DropDownString( 
                    ((string[])elem.Value)[1], (string)elem.Key, addString_Click ));
            }

            foreach (GroupReport group in _report.GroupData)
            {
                ToolStripDropDownItem currentGroupItem;
                // With more than one group, each group gets its own submenu titled with its name.
                // With exactly one group, its tags go straight into addMenu after the document
                // tags, and with none, nothing more is added.
                if (_report.GroupData.Count > 1)
                {
                    currentGroupItem = new ToolStripMenuItem();
                    currentGroupItem.Text = strings.MenuAddGroupTitle + group.Name;
                    addMenu.DropDownItems.Add(currentGroupItem);
                }
                else
                {
                    currentGroupItem = addMenu;
                }

                foreach (DictionaryEntry elem in group.TagsAndValues)
                {
                    currentGroupItem.DropDownItems.AddRange(new ToolStripItem[] { 
                        new DropDownString( ((string[])elem.Value)[1], (string)elem.Key, addString_Click ) });
                }
            }
                   
            ContentPanel.Controls.Add(tabControl);

            saveHtmlDialog.FileOk += new CancelEventHandler(saveHtmlDialog_FileOk);
            openDialog.FileOk += new CancelEventHandler(openDialog_FileOk);

            saveHtmlDialog.FileName = "NewTemplate";
            saveHtmlDialog.Filter = "HTML files|*.html";
            saveHtmlDialog.FilterIndex = 1;
            saveHtmlDialog.RestoreDirectory = true;

            openDialog.Filter = "HTML files|*.html";
            openDialog.FilterIndex = 1;
            
            // This assignment has to precede LoadTemplateFromFile, which reads TagsAndValues and
            // GroupData from this field.
            reportData = _report;
            LoadTemplateFromFile();
            // Gives the parser the freshly loaded template, so the browser tab, which is visible
            // first, already shows the filled report.
            parser.Template = editor.Text;
            parser.reportData = reportData;
            editor_UpdateUndoAndRedoButtons();

            webBrowser.DocumentText = parser.Parse();
        }

        void saveHtmlDialog_FileOk(object sender, CancelEventArgs e)
        {       
            // Overwrites the chosen file with the editor's raw template, not with the parsed HTML.
            File.WriteAllText((sender as SaveFileDialog).FileName, editor.Text);
        }

        void openDialog_FileOk(object sender, CancelEventArgs e)
        {
            string pathToFile = (sender as OpenFileDialog).FileName;
            // A path that does not exist leaves the editor untouched; an existing file replaces
            // the whole editor content.
            if (File.Exists(pathToFile))
            {
                editor.Text = File.ReadAllText(pathToFile);
            }
        }

        /// <summary>
        /// Rebuilds the editor text from report_template.html in the startup folder. {report}
        /// becomes every document tag key and {batches} every group tag key, one key per line.
        /// </summary>
        private void LoadTemplateFromFile()
        {
            StringBuilder report_template = new StringBuilder();
            
            try
            {
                using (StreamReader templateReader = new StreamReader(Path.Combine(Application.StartupPath,
                    "report_template.html")))
                    report_template.Append(templateReader.ReadToEnd());
            }
            catch (IOException)
            {
                // The catch also covers a missing file, since FileNotFoundException is an
                // IOException. Execution continues after ownerClose, so the empty builder passes
                // through the replacements and the editor ends up empty.
                MessageBox.Show(strings.MessageReportTemplate, strings.ErrorAccess, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ownerClose();
            }

            StringBuilder reportTags = new StringBuilder();
            // Each key ends with Environment.NewLine, so three document keys produce three lines.
            foreach (DictionaryEntry elem in reportData.TagsAndValues)
            {
                reportTags.AppendLine(elem.Key.ToString());
            }

            StringBuilder batchesTags = new StringBuilder();
            // Keys from all groups are concatenated in GroupData order with no separator between
            // groups; two groups of two keys give four lines.
            foreach (GroupReport elem in reportData.GroupData)
            {
                StringBuilder currentGroup = new StringBuilder();
                foreach (DictionaryEntry group in elem.TagsAndValues)
                {
                    currentGroup.AppendLine(group.Key.ToString());
                }
                batchesTags.Append(currentGroup);
            }

            // StringBuilder.Replace fills every occurrence of a placeholder; a template without
            // the placeholder keeps its text as read.
            report_template.Replace("{report}", reportTags.ToString());
            report_template.Replace("{batches}", batchesTags.ToString());            
            
            // Setting Text raises TextChanged, which refreshes the undo and redo buttons.
            editor.Text = report_template.ToString();
        }

        private void buttonResetChanges_Click(object sender, EventArgs e)
        {
            // Discards the editor contents by reloading the template from disk; the browser page
            // shows the change only on the next switch to it.
            LoadTemplateFromFile();
        }

        private void editor_UpdateUndoAndRedoButtons()
        {
            // Mirrors the editor's own undo history, so a button is clickable only when there is a
            // step to undo or redo.
            buttonUndo.Enabled = editor.CanUndo;
            buttonRedo.Enabled = editor.CanRedo;
        }

        private void editor_TextChanged(object sender, EventArgs e)
        {
            editor_UpdateUndoAndRedoButtons();
        }

        private void addString_Click(object sender, EventArgs e)
        {
            // The sender is the clicked DropDownString. Its hidden key replaces the current
            // selection, or is inserted at the caret when nothing is selected.
            editor.SelectedText = (sender as DropDownString).Text2;
        }

        private void buttonRedo_Click(object sender, EventArgs e)
        {
            // Redoes one editor step and then re-syncs both buttons.
            editor.Redo();
            editor_UpdateUndoAndRedoButtons();
        }

        private void buttonUndo_Click(object sender, EventArgs e)
        {
            editor.Undo();
            editor_UpdateUndoAndRedoButtons();
        }

        private void buttonSaveTemplate_Click(object sender, EventArgs e)
        {
            // Writing happens in saveHtmlDialog_FileOk once the user confirms a file name.
            saveHtmlDialog.ShowDialog();
        }

        private void buttonOpenTemplate_Click(object sender, EventArgs e)
        {
            // Loading happens in openDialog_FileOk once the user confirms a file.
            openDialog.ShowDialog();
        }

        private void buttonNewTemplate_Click(object sender, EventArgs e)
        {
            editor.Text = "";
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Prints what the browser currently holds, which is the parse from the last switch to
            // the browser tab.
            webBrowser.ShowPrintDialog();
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Если была вкладка с редактором, то запарсить шаблон
            if (tabControl.SelectedTab.Name == browserPageName)
            {
                // Parsing runs on every switch to this tab, so template edits become visible only
                // at that point.
                parser.Template = editor.Text;                
                webBrowser.DocumentText = parser.Parse();
                editorToolstrip.Enabled = false;
            }
            else
            {
                // Any page other than the browser enables template editing actions.
                editorToolstrip.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes each path in reportData.TempFiles; a null list means there is nothing to delete.
        /// </summary>
        public void ClearTempFiles()
        {
            if (reportData.TempFiles != null)
            {
                foreach (string file in reportData.TempFiles)
                {
                    File.Delete(file);
                }
            }
        }
        
    }
}
