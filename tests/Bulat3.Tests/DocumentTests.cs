using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Zenderen.Bulat3.Tests
{
	/// <summary>
	/// Jobs 4 and 6 to 9: open a document, browse, select readings, copy, save comments.
	/// </summary>
	public class DocumentTests
	{
		[Fact]
		public void SetPathOnABatchFolderOpensItsDocument()
		{
			string doc = Ui.CopyDoc();
			FormMain form = Ui.Main();
			Ui.Run(() => Ui.Click(form, "btnSetPath_Click"),
				Ui.Dialog<FolderBrowserDialog>(d => d.SelectedPath = Path.Combine(doc, "F0001")));

			ListBox list = Ui.Get<ListBox>(form, "listBatches");
			Assert.Equal(new[] { "F0001", "F0002" }, list.Items.Cast<object>().Select(x => x.ToString()).OrderBy(x => x));
			Assert.Equal(0, list.SelectedIndex);
			Assert.Equal(((Batch)list.Items[0]).data.Count, Ui.Get<DataGridView>(form, "gridReadings").Rows.Count);
			Assert.True(Ui.Get<ToolStripButton>(form, "btnSave").Enabled);
			Assert.True(Ui.Get<ToolStripButton>(form, "btnCopy").Enabled);
			Assert.True(Ui.Get<ToolStripDropDownButton>(form, "dropReport").Enabled);
			Assert.Equal(Program.GetWindowTitle() + " (" + doc + ")", form.Text);
			Assert.Equal(doc, Settings.Default.path);
			Assert.Equal("Document comment", Ui.Get<TextBox>(form, "txtCommentDoc").Text);
			form.Close();
		}

		[Fact]
		public void DamagedDataFileIsReportedAndTheOtherBatchesLoad()
		{
			string doc = Ui.CopyDoc();
			Directory.CreateDirectory(Path.Combine(doc, "F0003"));
			File.WriteAllText(Path.Combine(doc, "F0003", "Meas0003.txt"), "1 five mm P112 1 5920 m/s PE Digit 01.02.2026 10:11:12\n");
			Directory.CreateDirectory(Path.Combine(doc, "F0004"));
			Directory.CreateDirectory(Path.Combine(doc, "Other"));
			FormMain form = Ui.Main();

			var shown = Ui.Run(() => Ui.Call(form, "OpenDoc", doc), Ui.Answer(DialogResult.OK));
			Assert.Equal(string.Format(strings.MessageDataFileDamaged, "F0003"), shown.Single());
			Assert.Equal(2, Ui.Get<ListBox>(form, "listBatches").Items.Count);
			form.Close();
		}

		[Fact]
		public void FolderWithoutBatchesShowsTableNotFound()
		{
			string empty = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(empty, "F0001"));
			FormMain form = Ui.Main();

			var shown = Ui.Run(() => Ui.Call(form, "OpenDoc", empty), Ui.Answer(DialogResult.OK));
			Assert.Equal(strings.MessageTableNotFound, shown.Single());
			Assert.False(Ui.Get<ToolStripButton>(form, "btnSave").Enabled);
			form.Close();
		}

		[Fact]
		public void BatchShowsLocalizedReadingsAndAReadingItsCommentScanAndBScanFigures()
		{
			FormMain form = Ui.Open(Ui.CopyDoc());
			Ui.Show(form, "F0001");
			DataGridView grid = Ui.Get<DataGridView>(form, "gridReadings");
			Assert.Equal(new[] { "isSelected", "value", "units", "probe", "probeID", "velocity", "method", "mode", "date", "dummy" },
				grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name));
			Assert.Equal(strings.Thickness, grid.Columns["value"].HeaderText);
			Assert.Equal(strings.SerialNumber, grid.Columns["probeID"].HeaderText);
			Assert.Equal("01.02.2026 10:11:12", grid.Rows[0].Cells["date"].FormattedValue);
			Assert.Equal("П112", grid.Rows[0].Cells["probe"].Value);
			Assert.Equal("5920 " + strings.UnitsM_S, grid.Rows[0].Cells["velocity"].Value);
			Assert.Equal("Batch comment", Ui.Get<TextBox>(form, "txtCommentBatch").Text);

			SplitContainer scan = Ui.Get<SplitContainer>(form, "splitContainer4");
			grid.CurrentCell = grid.Rows[1].Cells["value"];
			Assert.Equal("Second reading", Ui.Get<TextBox>(form, "txtCommentReading").Text);
			Assert.False(scan.Panel1Collapsed);
			Assert.Equal(new Size(60, 40), Ui.Get<PictureBox>(form, "picReading").Image.Size);

			grid.CurrentCell = grid.Rows[0].Cells["value"];
			Assert.True(scan.Panel1Collapsed);

			grid.CurrentCell = grid.Rows[2].Cells["value"];
			DataGridView extra = Ui.Get<DataGridView>(form, "gridOptional");
			Assert.Equal(new[] { strings.Minimal + ", MM", strings.Average + ", MM", strings.Maximal + ", MM" },
				extra.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
			Assert.Equal(new[] { "4.5", "4.8", "5.1" },
				extra.Rows.Cast<DataGridViewRow>().Select(r => ((double)Double.Parse((string)r.Cells[1].Value)).ToString(System.Globalization.CultureInfo.InvariantCulture)));
			form.Close();
		}

		[Fact]
		public void CheckColumnTogglesTheReadingOrAllHighlightedRows()
		{
			FormMain form = Ui.Open(Ui.CopyDoc());
			Ui.Show(form, "F0001");
			DataGridView grid = Ui.Get<DataGridView>(form, "gridReadings");
			Func<string> headers = () => string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
			Assert.Equal("1,2,,3", headers());
			Assert.Equal(Color.LightGray, grid.Rows[2].Cells["value"].Style.BackColor);

			Action<int> click = row => Ui.Call(form, "gridReadings_CellContentClick", grid,
				new DataGridViewCellEventArgs(grid.Columns["isSelected"].Index, row));
			grid.ClearSelection();
			grid.Rows[0].Selected = grid.Rows[1].Selected = true;
			grid.Rows[1].Selected = false;	// pressing row 0 of the two highlighted rows
			click(0);
			Assert.Equal(",,,1", headers());
			Assert.Single(Ui.Get<Chart>(Ui.Get<ChartPanel>(form, "chartPanel"), "chart").Series["data"].Points);
			Assert.Equal(Color.LightGray, grid.Rows[1].Cells["value"].Style.BackColor);

			grid.ClearSelection();
			grid.Rows[2].Selected = true;
			click(2);
			Assert.Equal(",,1,2", headers());
			Assert.NotEqual(Color.LightGray, grid.Rows[2].Cells["value"].Style.BackColor);
			form.Close();
		}

		[Fact]
		public void CopyPutsHighlightedRowsOnTheClipboard()
		{
			FormMain form = Ui.Open(Ui.CopyDoc());
			Ui.Show(form, "F0001");
			DataGridView grid = Ui.Get<DataGridView>(form, "gridReadings");
			grid.ClearSelection();
			grid.Rows[0].Selected = grid.Rows[2].Selected = true;

			Ui.Click(form, "btnCopy_Click");
			string[] lines = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Reading first = (Reading)grid.Rows[0].DataBoundItem;
			Assert.Equal(string.Format("{0,-5}{1,-8}{2,-5}{3,-20}{4,-8}{5,-14}{6,-6}{7,-6}{8}", 1, 5.23, first.units, "П112",
				"12345", first.velocity, "PE", first.mode, first.date), lines[0]);
			Assert.StartsWith(string.Format("{0,-5}{1,-8}", "", 4.8), lines[1]);
			Assert.Equal(2, lines.Length);
			form.Close();
		}

		[Fact]
		public void SavedCommentsLoadAgainOnOpen()
		{
			string doc = Ui.CopyDoc();
			File.Delete(Path.Combine(doc, "comments.xml"));
			FormMain form = Ui.Open(doc);
			Ui.Show(form, "F0002");
			Ui.Get<TextBox>(form, "txtCommentDoc").Text = "Doc note";
			Ui.Get<TabControl>(form, "tabControl2").SelectedIndex = 1;
			Ui.Get<TextBox>(form, "txtCommentBatch").Text = "Batch note";
			DataGridView grid = Ui.Get<DataGridView>(form, "gridReadings");
			grid.CurrentCell = grid.Rows[1].Cells["value"];
			Ui.Get<TabControl>(form, "tabControl3").SelectedIndex = 1;
			Ui.Get<TextBox>(form, "txtCommentReading").Text = "Reading note";

			var shown = Ui.Run(() => Ui.Click(form, "btnSave_Click"), Ui.Answer(DialogResult.OK));
			Assert.Equal(strings.MessageCommentsSaved, shown.Single());
			form.Close();

			form = Ui.Open(doc);
			Ui.Show(form, "F0002");
			Assert.Equal("Doc note", Ui.Get<TextBox>(form, "txtCommentDoc").Text);
			Assert.Equal("Batch note", Ui.Get<TextBox>(form, "txtCommentBatch").Text);
			Batch batch = (Batch)Ui.Get<ListBox>(form, "listBatches").SelectedItem;
			Assert.Equal(new[] { "", "Reading note" }, batch.data.Select(r => r.comment));
			form.Close();
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void SaveWhereTheFolderCannotBeWrittenCopiesTheDocumentAndOpensTheCopy(bool readOnlyVolume)
		{
			string doc = Ui.CopyDoc(), comments = Path.Combine(doc, "comments.xml");
			string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(target, "Bulat-3"));
			FormMain form = Ui.Open(doc);
			Ui.Get<TabControl>(form, "tabControl2").SelectedIndex = 1;
			Ui.Get<TextBox>(form, "txtCommentBatch").Text = "Batch note";
			if (readOnlyVolume)
			{	// under Mono a folder in the file's place fails as a read-only volume does, even for root
				File.Delete(comments);
				Directory.CreateDirectory(comments);
			}

			using (readOnlyVolume ? null : new FileStream(comments, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
			{
				var shown = Ui.Run(() => Ui.Click(form, "btnSave_Click"),
					Ui.Answer(DialogResult.Yes), Ui.Dialog<FolderBrowserDialog>(d =>
					{
						d.SelectedPath = target;
						if (readOnlyVolume) Directory.Delete(comments);	// a volume's copy holds no such folder
					}));
				Assert.StartsWith(strings.MessageGaugeMemory, shown[0]);
			}
			string copy = Path.Combine(target, "Bulat-3 (1)");
			Assert.True(File.Exists(Path.Combine(copy, "F0001", "00012.png")));
			Assert.Equal(copy, Settings.Default.path);
			Assert.EndsWith("(" + copy + ")", form.Text);
			Assert.Equal("Batch note", ((Batch)Ui.Get<ListBox>(form, "listBatches").SelectedItem).comment);
			form.Close();
		}
	}
}
