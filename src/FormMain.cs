/*
 * The main window: it opens a folder whose subfolders are read as batches, lists them, shows the
 * chosen batch's readings in a grid, and shows the current reading's scan and optional fields.
 * Through GetData it gives the chart the numbered, selected readings. Comments at the document,
 * batch and reading level are bound to text boxes, loaded from comments.xml in the opened folder
 * and saved back there. If saving fails, it offers to copy the whole folder elsewhere. A WMI
 * watcher checks whether a newly inserted volume belongs to the gauge and offers to open it.
 * OpenDoc must succeed before any batch-dependent handler runs, because it fills batches and
 * selects the first batch.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using System.Drawing;
using System.Management;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Zenderen.Bulat3
{
	public partial class FormMain : Form, IChartClient
	{
		/// <summary>
		/// Grid columns shown besides isSelected and dummy; the same list filters the report table
		/// header and is passed to each batch's report data.
		/// </summary>
		static readonly string[] gridVisibleColumns = new string[] { "value", "units", "probe", "probeID", "velocity", "method", "mode", "date" };

		/// <summary>
		/// Replaced only by an OpenDoc that parsed at least one batch; the save, copy and report
		/// buttons stay disabled until then.
		/// </summary>
		List<Batch> batches;
			
		/// <summary>
		/// Read by the grid handlers and GetData, which assume a batch has been selected.
		/// </summary>
		Batch batch = null; // current selected batch
		/// <summary>
		/// Row indices of the latest selection; selectedRowsPrev holds the selection before it,
		/// since a click on a checkbox first reselects its own row.
		/// </summary>
		List<int> selectedRows = null;
		int[] selectedRowsPrev = null;

		/// <summary>
		/// Stays null on Windows before 6.1, where btnSetPath_Click performs the gauge check
		/// instead.
		/// </summary>
		ManagementEventWatcher insertWatcher;	// device connection watcher
		/// <summary>
		/// Compared with the Model of USB disk drives in the WMI query of DetectGaugeDrive.
		/// </summary>
		const string gaugeKey = "NDT1 Bulat3  Flash USB Device";
		/// <summary>
		/// Used for the grid's date column and passed to every Batch for parsing.
		/// </summary>
		const string dateFormat = "dd.MM.yyyy HH\\:mm\\:ss";
		/// <summary>
		/// Read from and written to the root of the opened folder.
		/// </summary>
		const string commDocName = "comments.xml";

		/// <summary>
		/// A temporary .pdf written from resources at startup and deleted on closing.
		/// </summary>
		string helpFilePath;
		
		/// <summary>
		/// Lets DetectGaugeDrive hand a chosen action to BeginInvoke, so it runs on the UI thread.
		/// </summary>
		delegate void OpenDocDelegate(string path);

		public FormMain()
		{
			Font = Settings.Default.appfont;
			// Controls exist only after this call, so all grid tuning and handler wiring below
			// must follow it.
			InitializeComponent();
			Text = Program.GetWindowTitle();
			listBatches.SelectedIndexChanged += listBatches_SelectedIndexChanged;
			gridReadings.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			gridReadings.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			gridReadings.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			gridReadings.AllowUserToResizeRows = false;
			gridReadings.BackgroundColor = gridReadings.DefaultCellStyle.BackColor;
			gridReadings.BorderStyle = BorderStyle.None;
			gridReadings.ColumnHeadersHeightSizeMode  = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			gridReadings.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
			gridReadings.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			gridReadings.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
			gridReadings.DefaultCellStyle.Padding = new Padding(5, 0, 5, 0);
			gridReadings.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			gridReadings.CurrentCellChanged += gridReadings_CurrentCellChanged;
			gridReadings.CellContentClick += gridReadings_CellContentClick;
			gridReadings.SelectionChanged += gridReadings_SelectionChanged;
			gridReadings.DataBindingComplete += gridReadings_DataBindingComplete;
			gridOptional.BackgroundColor = gridOptional.DefaultCellStyle.BackColor;
			gridOptional.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			// localisation
			pgListBatches.Text = strings.Batches;
			pgCommentDoc.Text = strings.CommentDoc;
			pgReadings.Text = strings.ResultsTable;
			pgCommentBatch.Text = strings.CommentBatch;
			pgImage.Text = strings.Scan;
			pgCommentReading.Text = strings.CommentReading;
			btnSetPath.Text = strings.SetPath;
			btnSave.Text = strings.Save;
			btnCopy.Text = strings.Copy;
			btnReport.Text = strings.Batch;
			btnSettings.Text = strings.Settings;
			btnReportDocument.Text = strings.Document;
			dropReport.Text = strings.Report;
			btnHelp.Text = strings.Help;
			// set external help
			helpFilePath = Path.GetTempFileName();
			File.Delete(helpFilePath);	// only its name is wanted, for the .pdf beside it
			helpFilePath = Path.ChangeExtension(helpFilePath, "pdf");
			using (FileStream fs = new FileStream(helpFilePath, FileMode.Create, FileAccess.Write))
			using (BinaryWriter wr = new BinaryWriter(fs))
			{
				wr.Write(Resources.helpdoc);
			}
			// set device connection monitor
			insertWatcher = null;
			if (Environment.OSVersion.Version >= new Version(6, 1)) // not intended for XP
			{
				WqlEventQuery query = new WqlEventQuery("SELECT * FROM Win32_VolumeChangeEvent WHERE EventType = 2");
				insertWatcher = new ManagementEventWatcher(query);	// USB device connection detector
				insertWatcher.EventArrived += new EventArrivedEventHandler(insertWatcher_EventArrived);
				// Events arrive on a WMI thread, so the handler may not touch controls directly.
				insertWatcher.Start();
			}
		}

		/// <summary>
		/// Binding a new data source recreates the rows, so the grey tint of excluded readings is
		/// reapplied after every bind.
		/// </summary>
		void gridReadings_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			foreach (DataGridViewRow row in gridReadings.Rows)
			{
				SetRowBckgcolor(row);
			}
		}
		
		void SetRowBckgcolor(DataGridViewRow row)
		{
			foreach (DataGridViewCell cell in row.Cells)
			{
				// Readings with isSelected false get light grey on each cell; included ones revert
				// to the row default.
				cell.Style.BackColor = (bool)row.Cells["isSelected"].Value ? row.DefaultCellStyle.BackColor : Color.LightGray;
			}
		}

		void insertWatcher_EventArrived(object sender, EventArrivedEventArgs e)
		{
			// DriveName is the inserted volume, such as "E:"; no fail action is given, so a volume
			// that is not the gauge is ignored.
			DetectGaugeDrive(QueryOpenDoc, null, e.NewEvent.Properties["DriveName"].Value.ToString());
		}

		/// <summary>
		/// where a device is inserted, we can detect it is Gauge or not. Then do some action.
		/// </summary>
		private void DetectGaugeDrive(OpenDocDelegate matchAction, OpenDocDelegate failAction, string path)
		{
			// "E:\Bulat\001" gives root "E:\" and then "E:", the form of Win32_LogicalDisk Name
			// that is compared below.
			string driveRoot = new DirectoryInfo(path).Root.Name.TrimEnd(Path.DirectorySeparatorChar);
			ManagementObjectSearcher s = new ManagementObjectSearcher("select DeviceID, Model from Win32_DiskDrive where InterfaceType='USB' and Model='" + gaugeKey + "'");
			// Walks gauge disk drive → its partitions → their logical disks, and stops at the
			// first logical disk whose name equals driveRoot.
			foreach (ManagementObject drive in s.Get())
			{
				foreach (ManagementBaseObject b in 	
					new ManagementObjectSearcher(String.Format("associators of {{Win32_DiskDrive.DeviceID='{0}'}} where AssocClass = Win32_DiskDriveToDiskPartition", drive["DeviceID"])).Get())
				{
					foreach (ManagementBaseObject c in
						new ManagementObjectSearcher(String.Format("associators of {{Win32_DiskPartition.DeviceID='{0}'}} where AssocClass= Win32_LogicalDiskToPartition", b["DeviceID"])).Get())
					{
						if (c["Name"].ToString() == driveRoot)
						{
							if (matchAction != null) BeginInvoke(matchAction, path);	// for comm from another thread
							return;
						}
					}
				}
			}
			if (failAction != null) BeginInvoke(failAction, path);	// for comm from another thread										
		}

		void QueryOpenDoc(string path)
		{			
			if (MessageBox.Show(String.Format(strings.MessageGaugeConnection, Environment.NewLine),
				Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// FullName normalises the drive name before the folder is opened.
				OpenDoc(new DirectoryInfo(path).FullName);						
			}
		}

		void AbortOpenDoc(string path)
		{
			MessageBox.Show(String.Format(strings.MessageAbortOpenDoc, Environment.NewLine),
				Text);
		}

		void gridReadings_SelectionChanged(object sender, EventArgs e)
		{
			if (selectedRows != null)
			{
				selectedRowsPrev = new int[selectedRows.Count];
				selectedRows.CopyTo(selectedRowsPrev);
			}
			// Rebuilt on every change, so after a click it holds just the clicked row while
			// selectedRowsPrev keeps the earlier multi-row selection.
			selectedRows = new List<int>(gridReadings.SelectedRows.Count);
			foreach (DataGridViewRow row in gridReadings.SelectedRows) selectedRows.Add(row.Index);
		}

		void gridReadings_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == gridReadings.Columns["isSelected"].Index)
			{
				// Nothing was recorded before this click, so there is no selection to act on.
				if (selectedRowsPrev == null) return;
				// Toggles the model directly, relying on grid row order matching batch.data order.
				bool res = !batch.data[e.RowIndex].isSelected;
				batch.data[e.RowIndex].isSelected = res;
				SetRowBckgcolor(gridReadings.Rows[e.RowIndex]);
				// If rows 2, 3 and 4 were selected and the box in row 3 is clicked, all three take
				// row 3's new value.
				if (selectedRowsPrev.Contains(e.RowIndex))
				{
					foreach (int ix in selectedRowsPrev)
					{
					    batch.data[ix].isSelected = res;
					    SetRowBckgcolor(gridReadings.Rows[ix]);
					}
					gridReadings.Refresh();
				}
				// The chart calls GetData back, which renumbers the included readings and the row
				// headers.
				chartPanel.LoadData(this);
			}
		}

		void gridReadings_CurrentCellChanged(object sender, EventArgs e)
		{
			if (gridReadings.CurrentRow == null) return;

			Reading read = (Reading)gridReadings.CurrentRow.DataBoundItem;
			foreach (Binding bnd in txtCommentReading.DataBindings) bnd.DataSourceUpdateMode = DataSourceUpdateMode.Never;	// Mono keeps cleared bindings writing
			txtCommentReading.DataBindings.Clear();
			txtCommentReading.DataBindings.Add("Text", read, "comment", false, DataSourceUpdateMode.OnPropertyChanged);
			
			// The hidden key column names the scan; Batch maps it to an image file path.
			string path = batch.GetImagePath(gridReadings.CurrentRow.Cells["key"].Value.ToString());
			try
			{
				// The panel is expanded before its splitter is moved, since a collapsed panel was
				// left by a reading without a scan.
				splitContainer4.Panel1Collapsed = false;
				Image shown = picReading.Image;
				picReading.Image = null;
				if (shown != null) shown.Dispose();	// releases the previous scan's file
				picReading.Image = Image.FromFile(path);
				// The top panel is sized to the image height, so the grid below gets the rest.
				splitContainer4.SplitterDistance = picReading.Image.Height;
			}
			catch (FileNotFoundException)
			{	// in case of no image file collapse top panel
				splitContainer4.Panel1Collapsed = true;
			}

			// Cleared first so a reading without optional fields leaves the grid empty.
			gridOptional.DataSource = null;
			if (read.mode.optional != null)
			{
				// Each entry becomes a Tuple, which binds as two columns (Item1, Item2); the last
				// one fills the width.
				List<Tuple<string, string>> extra = new List<Tuple<string, string>>(read.mode.optional.Count);
				foreach (System.Collections.DictionaryEntry pair in read.mode.optional)
				{
					extra.Add(Tuple.Create(pair.Key.ToString(), pair.Value.ToString()));
				}
				gridOptional.DataSource = extra;
				gridOptional.Columns[gridOptional.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
		}

		void listBatches_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listBatches.SelectedItem == null) return;	// Items.Clear() on opening another folder leaves no selection
			batch = (Batch)listBatches.SelectedItem;
			// Rebinding recreates all columns, so visibility, headers and formats must be set
			// again below.
			gridReadings.DataSource = batch.data;
			// apply a binding of text boxes for batch comments
			foreach (Binding bnd in txtCommentBatch.DataBindings) bnd.DataSourceUpdateMode = DataSourceUpdateMode.Never;	// Mono keeps cleared bindings writing
			txtCommentBatch.DataBindings.Clear();
			txtCommentBatch.DataBindings.Add("Text", batch, "comment", false, DataSourceUpdateMode.OnPropertyChanged);
			// tune up grid
			foreach (DataGridViewColumn col in gridReadings.Columns)
			{
				col.Visible = gridVisibleColumns.Contains(col.Name);	// make visible subset of columns
			}
			// These two columns are not in gridVisibleColumns but are shown anyway.
			gridReadings.Columns["isSelected"].Visible = true;
			gridReadings.Columns["dummy"].Visible = true;
			// The last column absorbs spare width.
			gridReadings.Columns[gridReadings.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			gridReadings.Columns["value"].HeaderText = strings.Thickness;
			gridReadings.Columns["units"].HeaderText = strings.Units;
			gridReadings.Columns["probe"].HeaderText = strings.Probe;
			gridReadings.Columns["probeID"].HeaderText = strings.SerialNumber;
			gridReadings.Columns["velocity"].HeaderText = strings.Velocity;
			gridReadings.Columns["method"].HeaderText = strings.Method;
			gridReadings.Columns["mode"].HeaderText = strings.Mode;
			gridReadings.Columns["date"].HeaderText = strings.Date;
			gridReadings.Columns["isSelected"].HeaderText = null;
			gridReadings.Columns["dummy"].HeaderText = null;
			gridReadings.Columns["date"].DefaultCellStyle.Format = dateFormat;

			chartPanel.LoadData(this);
		}

		/// <summary>
		/// Numbers the included readings from 1 in list order and returns number → value divided by
		/// its units coefficient; excluded readings get ix -1. With flags T,F,T,T the ix values are
		/// 1,-1,2,3 and the dictionary has keys 1,2,3. Row headers show the same numbers, which
		/// btnCopy_Click and the chart rely on.
		/// </summary>
		public SortedDictionary<int, double> GetData()
		{
			int ix = 0;
			SortedDictionary<int, double> dict = new SortedDictionary<int, double>();
			foreach (Reading read in batch.data)
			{
				if (read.isSelected)
				{
					dict.Add(read.ix = ++ix, read.value / read.units.GetMMCoeff());
				}
				else
				{
					read.ix = -1;
				}
			}
			foreach (DataGridViewRow row in gridReadings.Rows)
			{
				Reading read = (Reading)row.DataBoundItem;
				if (read.ix > 0)
				{
					row.HeaderCell.Value = read.ix.ToString();
				}
				else
				{
					row.HeaderCell.Value = null;
				}
			}
			gridReadings.Refresh();
			return dict;
		}

		void btnSetPath_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog fd = new FolderBrowserDialog();
			// set path to currently loaded
			if (Directory.Exists(Settings.Default.path)) fd.SelectedPath = Settings.Default.path;
			if (fd.ShowDialog() != DialogResult.OK) return;
			// With no watcher on old systems, the chosen folder is checked here: a gauge volume is
			// refused through AbortOpenDoc, and any other folder is opened.
			if (Environment.OSVersion.Version < new Version(6, 1))
			{
				DetectGaugeDrive(AbortOpenDoc, OpenDoc, fd.SelectedPath);	// for XP this is the wy to get new device connection info
			}
			else
			{
				// If a batch folder itself was picked, its parent is opened, so the batch appears
				// among its siblings.
				string openpath = Batch.PathMask.Match(fd.SelectedPath).Success ? Directory.GetParent(fd.SelectedPath).FullName : fd.SelectedPath;
				OpenDoc(openpath);
			}				
		}

		void OpenDoc(string path)
		{
			// Built apart from batches, so a folder with no batches leaves the loaded document
			// intact.
			List<Batch> batchesLocal = new List<Batch>();
			foreach(DirectoryInfo p in new DirectoryInfo(path).GetDirectories())
			{
				try
				{
					try
					{
						batchesLocal.Add(new Batch(p, dateFormat));
					}
					catch (FormatException ex)	// damaged data file
					{
						MessageBox.Show(ex.Message, strings.ErrorRead, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

				}
				catch (InvalidOperationException)	// not a batch folder, or no data file in it
				{
				}
			}
			// Nothing usable was found; the earlier state stays as it was.
			if (batchesLocal.Count == 0)
			{
				MessageBox.Show(strings.MessageTableNotFound, strings.ErrorRead, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			batches = batchesLocal;
			try
			{
				// load comments
				XDocument xdoc = XDocument.Load(Path.Combine(path, commDocName));
				// The document comment is the first text node of doc; XML stores newlines as "\n",
				// so they are widened back for the TextBox.
				XText xt = xdoc.Element("doc").FirstNode as XText; 
				if(xt != null) txtCommentDoc.Text = xt.Value.Replace("\n", Environment.NewLine);
				foreach (XElement batch in xdoc.Element("doc").Elements("batch"))
				{
					string batchName = batch.Attribute("num").Value;
					// Batch elements are matched to folders by name, the same num that
					// btnSave_Click writes.
					Batch batchHandler = batches.Where(x => x.path.Name == batchName).FirstOrDefault();
					if (batchHandler == null) continue;	// its folder is missing or was skipped
					xt = batch.FirstNode as XText;
					if (xt != null) batchHandler.comment = xt.Value.Replace("\n", Environment.NewLine);
					foreach (XElement reading in batch.Elements("reading"))
					{
						// Reading numbers in the file are 1-based.
						int index = int.Parse(reading.Attribute("num").Value) - 1;
						batchHandler.data[index].comment = (reading.FirstNode as XText).Value.Replace("\n", Environment.NewLine);
					}
				}
			}
			catch (FileNotFoundException)
			{	// ignore
			}
			listBatches.Items.Clear();
			listBatches.Items.AddRange(batches.ToArray());
			// Setting the index fires listBatches_SelectedIndexChanged, which binds the grid and
			// loads the chart.
			listBatches.SelectedIndex = 0;
			btnCopy.Enabled = btnSave.Enabled = dropReport.Enabled = true;
			Text = String.Format("{0} ({1})", Program.GetWindowTitle(), path);
			// The saved path is also where btnSave_Click writes comments.
			Settings.Default.path = path;
			Settings.Default.Save();
		}

		/// <summary>
		/// Data preparetions before opening report window
		/// </summary>
		void LaunchReport(List<Batch> batchList)
		{			
			ReportData data = new ReportData();
			bool multibatch = batchList.Count > 1;
			// The current chart image is only used for a single-batch report.
			string tempimage = multibatch ? string.Empty : chartPanel.SaveImage();	// scans name may be different; save the chart only for single batch
			foreach(Batch b in batchList)
			{
				GroupReport group = b.GetReportData(multibatch, gridVisibleColumns, tempimage);
				data.GroupData.Add(group);
				// collect temp files
				data.TempFiles = new List<string>();
				if (!multibatch) data.TempFiles.Add(tempimage);
			}

			data.TagsAndValues = new System.Collections.Specialized.OrderedDictionary()
			{
				// [tag in the report]={[text in the Bulat GUI], [FOP Style] ("p" is the only one)} 
				{"{comment_doc}", new string[]{txtCommentDoc.Text.Replace(Environment.NewLine, "<br>"), strings.CommentDoc, "p"}},
			};
			// prepare table header
			data.TableHeader = new List<string>();
			// The table header is an empty index column, then the HeaderText of each visible
			// gridVisibleColumns column, in grid order.
			data.TableHeader.Add(string.Empty);	// "ix" column header to be empty
			foreach(DataGridViewColumn col in gridReadings.Columns)
			{
				if (col.Visible && gridVisibleColumns.Contains(col.Name))
				{
					data.TableHeader.Add(col.HeaderText);
				}
			}
			FormReport frm = new FormReport(data);
			if (!frm.IsDisposed) frm.Show();	// for unknow reason window may be diposed just here
		}

		private void btnReport_Click(object sender, EventArgs e)
		{
			LaunchReport(new List<Batch> { batch });
		}

		private void btnReportDocument_Click(object sender, EventArgs e)
		{
			LaunchReport(batches);
		}

		// settings run and apply
		private void btnSettings_Click(object sender, EventArgs e)
		{
			FormSettings dlg = new FormSettings(Font);			
			// The font is re-read from settings only when the dialog returns OK.
			if(dlg.ShowDialog() == DialogResult.OK) Font = Settings.Default.appfont;
		}

		// release some resources
		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (insertWatcher != null) insertWatcher.Stop();
			if (helpFilePath != null) File.Delete(helpFilePath);
		}

		private void btnCopy_Click(object sender, EventArgs e)
		{
			// Left-aligned fixed widths 5,8,5,20,8,14,6,6 and then the date, so pasted rows line
			// up in a monospaced font.
			string format = "{0,-5}{1,-8}{2,-5}{3,-20}{4,-8}{5,-14}{6,-6}{7,-6}{8}";
			StringBuilder txt = new StringBuilder();
			foreach (DataGridViewRow row in gridReadings.Rows)
			{
				if (row.Selected)
				{
					// Rows go out in grid order, not click order; an excluded reading (ix -1) gets
					// a blank index.
					txt.AppendLine(String.Format(format, (int)row.Cells["ix"].Value > 0 ? row.Cells["ix"].Value : null,
						row.Cells["value"].Value,	row.Cells["units"].Value, row.Cells["probe"].Value,
						row.Cells["probeID"].Value,	row.Cells["velocity"].Value, row.Cells["method"].Value,
						row.Cells["mode"].Value, row.Cells["date"].Value));
				}
			}
			Clipboard.SetText(txt.ToString());
		}

		/// <summary>
		/// Writes the same structure OpenDoc reads: the document text, then a batch element per
		/// folder name and a reading element per 1-based index; empty comments are left out.
		/// </summary>
		void btnSave_Click(object sender, EventArgs e)
		{
			// first - try to save on device
			XElement xdoc = new XElement("doc", new XText(txtCommentDoc.Text));
			try
			{
				// comment document level
				foreach (Batch b in batches)
				{
					XElement batchItem = new XElement("batch", new XAttribute("num", b.path.Name));	// <batch>
					// comment batch level
					if (b.comment != string.Empty) batchItem.Add(new XText(b.comment));					// <comment/>
					// comment reading level
					foreach (Reading r in b.data)
					{
						if (r.comment != string.Empty)
						{
							XElement readingItem = new XElement("reading", new XAttribute("num", b.data.IndexOf(r) + 1), new XText(r.comment));
							batchItem.Add(readingItem);														// <reading/>
						}
					}
					xdoc.Add(batchItem);
				}
				xdoc.Save(Path.Combine(Settings.Default.path, commDocName));
				MessageBox.Show(strings.MessageCommentsSaved);
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)	// Mono reports a read-only volume as UnauthorizedAccessException
			{
				if (MessageBox.Show(new StringBuilder()
					.AppendLine(strings.MessageGaugeMemory)
					.AppendLine(strings.MessageCopySomewere)
					.ToString(), 
					strings.ErrorAccess, MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes) return;
				// second - try to copy files to user-spec location
				FolderBrowserDialog fd = new FolderBrowserDialog();
				if (fd.ShowDialog() != DialogResult.OK) return;				
				// The first free name is used: "Bulat-3", then "Bulat-3 (1)", "Bulat-3 (2)" and so
				// on.
				string newPath = Path.Combine(fd.SelectedPath, "Bulat-3");
				string testPath = newPath;
				int num = 0;
				while (Directory.Exists(testPath))
				{
					testPath = string.Format("{0} ({1})", newPath, ++num);
				}
				try
				{
					Directory.CreateDirectory(testPath);
					// Copies each subfolder with its files, one level deep; of the root files,
					// only the comments are written to the copy.
					foreach (string subDir in Directory.GetDirectories(Settings.Default.path))
					{
						string newSubDir = Path.Combine(testPath, Path.GetFileName(subDir));
						Directory.CreateDirectory(newSubDir);
						foreach (string fileName in Directory.GetFiles(subDir))
						{
							string newFile = Path.Combine(newSubDir, Path.GetFileName(fileName));
							File.Copy(fileName, newFile);
						}
					}					
					xdoc.Save(Path.Combine(testPath, commDocName));	// the comments go with the copy
					// Reopening the copy points Settings.Default.path at it, so later saves go
					// there.
					OpenDoc(testPath);
				}
				catch (IOException)
				{
					MessageBox.Show(strings.MessageUnableToCopy, strings.ErrorAccess, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)	// Mono's shell start fails for a document: hand it to xdg-open
				System.Diagnostics.Process.Start("xdg-open", "\"" + helpFilePath + "\"");
			else
				System.Diagnostics.Process.Start(helpFilePath);
		}
	}
}
