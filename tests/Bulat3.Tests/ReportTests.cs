using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Zenderen.Bulat3.Tests
{
	/// <summary>
	/// Jobs 12 to 15: reports of a batch and of the document, the template editor, the report window.
	/// </summary>
	public class ReportTests : IDisposable
	{
		readonly string template = Path.Combine(Application.StartupPath, "report_template.html");
		readonly bool placed;

		/// <summary>
		/// Application.StartupPath is the test host's folder: the shipped template goes beside it.
		/// </summary>
		public ReportTests()
		{
			placed = !File.Exists(template);
			if (placed) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "report_template.html"), template);
		}

		public void Dispose()
		{
			if (placed) File.Delete(template);
		}

		static WebPanel Report(FormMain form, string button)
		{
			Ui.Click(form, button);
			return Ui.Get<WebPanel>(Application.OpenForms.OfType<FormReport>().Last(), "webPanel");
		}

		static string[] RowNumbers(string table)
		{
			return Regex.Matches(table, @"<tr>\s*<td align=""center"" rowspan=""\d"">(\d+)</td>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
		}

		[Fact]
		public void BatchReportHoldsTheBatchCommentsSelectedRowsScansAndChart()
		{
			FormMain form = Ui.Open(Ui.CopyDoc());
			Ui.Show(form, "F0001");
			Batch batch = (Batch)Ui.Get<ListBox>(form, "listBatches").SelectedItem;
			batch.data[3].comment = "Fourth";
			WebPanel web = Report(form, "btnReport_Click");
			string html = Ui.Get<ReportParser>(web, "parser").Parse();

			Assert.Contains("<h2>" + strings.Batch + " F0001</h2>", html);
			Assert.Contains("<p>Batch comment</p>", html);
			Assert.Contains("<p>Document comment</p>", html);
			Assert.Contains("<td>" + strings.Thickness + "</td>", html);
			Assert.Equal(new[] { "1", "2", "3" }, RowNumbers(html));
			int second = html.IndexOf(">2</td>"), third = html.IndexOf(">3</td>");
			Assert.InRange(html.IndexOf("<td colspan=\"8\">Second reading</td>"), second, third);
			Assert.True(html.IndexOf("<td colspan=\"8\">Fourth</td>") > third);
			Assert.Contains("<img src=\"" + batch.GetImagePath("2") + "\"/>", html);
			Assert.DoesNotContain(batch.GetImagePath("3"), html);

			string chart = Ui.Get<ReportData>(web, "reportData").TempFiles.Single();
			Assert.Contains("<p><img src=\"" + chart + "\"/></p>", html);
			Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(chart).Take(4));
			web.FindForm().Close();
			Assert.False(File.Exists(chart));
			form.Close();
		}

		[Fact]
		public void DocumentReportHoldsEveryBatchWithSuffixedTagsAndNoChart()
		{
			FormMain form = Ui.Open(Ui.CopyDoc());
			Ui.Show(form, "F0001");
			WebPanel web = Report(form, "btnReportDocument_Click");
			string template = Ui.Get<RichTextBox>(web, "editor").Text;
			string html = Ui.Get<ReportParser>(web, "parser").Parse();

			Assert.Contains("{batch_name}{F0001}", template);
			Assert.Contains("{data_table}{F0002}", template);
			Assert.DoesNotContain("{img_chart}", template);
			Assert.Empty(Ui.Get<ReportData>(web, "reportData").TempFiles);
			string f0002 = html.Substring(html.IndexOf(strings.Batch + " F0002</h2>"));
			Assert.Equal(new[] { "1", "2" }, RowNumbers(f0002.Substring(0, f0002.IndexOf("</table>"))));
			web.FindForm().Close();
			form.Close();
		}

		[Fact]
		public void TemplateEditorInsertsOpensSavesResetsUndoesAndParsesAgain()
		{
			FormMain form = Ui.Open(Ui.CopyDoc());
			Ui.Show(form, "F0001");
			WebPanel web = Report(form, "btnReport_Click");
			TabControl tabs = Ui.Get<TabControl>(web, "tabControl");
			ToolStrip tools = Ui.Get<ToolStrip>(web, "editorToolstrip");
			RichTextBox editor = Ui.Get<RichTextBox>(web, "editor");
			Func<string, ToolStripItem> button = name => Ui.Get<ToolStripItem>(web, name);
			string shipped = editor.Text;
			Assert.Same(web.ContentPanel, tabs.Parent);
			Assert.Same(web.TopToolStripPanel, tools.Parent);

			tabs.SelectedIndex = 1;
			Assert.True(tools.Enabled);
			editor.Text = "<h1>X</h1>";
			editor.Select(4, 0);
			Ui.Get<ToolStripDropDownButton>(web, "addMenu").DropDownItems.OfType<DropDownString>()
				.Single(i => i.Text2 == "{batch_name}").PerformClick();
			Assert.Equal("<h1>{batch_name}X</h1>", editor.Text);
			Assert.True(button("buttonUndo").Enabled);
			button("buttonUndo").PerformClick();
			Assert.DoesNotContain("{batch_name}", editor.Text);	// Mono's RichTextBox undoes and redoes the neighbouring text too
			button("buttonRedo").PerformClick();
			Assert.Contains("{batch_name}", editor.Text);

			string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".html");
			Ui.Run(() => button("buttonSaveTemplate").PerformClick(), Ui.PickFile(saved));
			Assert.Equal(editor.Text, File.ReadAllText(saved));
			string other = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".html");
			File.WriteAllText(other, "<div>{comment_batch}</div>");
			Ui.Run(() => button("buttonOpenTemplate").PerformClick(), Ui.PickFile(other));
			Assert.Equal("<div>{comment_batch}</div>", editor.Text);

			tabs.SelectedIndex = 0;
			Assert.False(tools.Enabled);
			Assert.Equal("<div><p>Batch comment</p></div>", Ui.Get<ReportParser>(web, "parser").Parse());
			tabs.SelectedIndex = 1;
			button("buttonResetChanges").PerformClick();
			Assert.Equal(shipped, editor.Text);
			web.FindForm().Close();
			form.Close();
		}

		[Fact]
		public void MissingTemplateShowsTheMessageAndNoReportWindow()
		{
			FormMain form = Ui.Open(Ui.CopyDoc());
			File.Move(template, template + ".bak");
			try
			{
				var shown = Ui.Run(() => Ui.Click(form, "btnReport_Click"), Ui.Answer(DialogResult.OK));
				Assert.Equal(strings.MessageReportTemplate, shown.Single());
				Assert.Empty(Application.OpenForms.OfType<FormReport>());
			}
			finally
			{
				File.Move(template + ".bak", template);
				form.Close();
			}
		}

		[Fact]
		public void ParserWrapsTagsAndGivesCommentedRowsASpanningCommentRow()
		{
			var group = new GroupReport()
			{
				TableTag = "{t}",
				TableData = new List<List<string>> { new List<string> { "1", "a", "b" }, new List<string> { "2", "c", "d" } },
				Images = new List<string> { "s.png", null },
				Comments = new List<string> { "note", "" },
				TagsAndValues = new OrderedDictionary() { { "{img_x}", new[] { "x.png", "X", "p" } }, { "{n}", new[] { "Name", "N", "h2" } } }
			};
			var data = new ReportData() { TableHeader = new List<string> { "", "A", "B" } };
			data.TagsAndValues = new OrderedDictionary() { { "{d}", new[] { "Doc", "D", "p" } } };
			data.GroupData.Add(group);
			string html = new ReportParser("{d}|{n}|{img_x}|{t}", data).Parse();

			Assert.StartsWith("<p>Doc</p>|<h2>Name</h2>|<p><img src=\"x.png\"/></p>|<table", html);
			Assert.Contains("<td align=\"center\" rowspan=\"2\">1</td><td align=\"center\">a</td><td align=\"center\">b</td>" +
				"<td align=\"center\" rowspan=\"2\"><img src=\"s.png\"/></td>", html);
			Assert.Contains("<tr><td colspan=\"2\">note</td></tr>", html);
			Assert.Contains("<td align=\"center\" rowspan=\"1\">2</td><td align=\"center\">c</td><td align=\"center\">d</td>" +
				"<td align=\"center\" rowspan=\"1\"></td>", html);
			Assert.Single(Regex.Matches(html, "colspan").Cast<Match>());
		}
	}
}
