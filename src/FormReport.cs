/*
 * Shows a report in its own window: a WebPanel built from the given ReportData fills the form, and
 * closing the form clears the panel's temporary files.
 */
using System.Windows.Forms;

namespace Zenderen.Bulat3
{
    public partial class FormReport : Form
    {
        WebPanel webPanel;
        public FormReport(ReportData _report)
        {
            InitializeComponent();

            // The form's Close method is passed to the panel as a delegate.
            webPanel = new WebPanel(_report, this.Close);
            Controls.Add(webPanel);
            webPanel.Dock = DockStyle.Fill;

            Text = string.Format("{0} - {1}", Program.GetWindowTitle(), strings.Report);
        }

        private void FormReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            webPanel.ClearTempFiles();
        }
    }
}
