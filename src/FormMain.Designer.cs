namespace Zenderen.Bulat3
{
	partial class FormMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.pgListBatches = new System.Windows.Forms.TabPage();
			this.listBatches = new System.Windows.Forms.ListBox();
			this.pgCommentDoc = new System.Windows.Forms.TabPage();
			this.txtCommentDoc = new System.Windows.Forms.TextBox();
			this.tabControl3 = new System.Windows.Forms.TabControl();
			this.pgImage = new System.Windows.Forms.TabPage();
			this.splitContainer4 = new System.Windows.Forms.SplitContainer();
			this.picReading = new System.Windows.Forms.PictureBox();
			this.gridOptional = new System.Windows.Forms.DataGridView();
			this.pgCommentReading = new System.Windows.Forms.TabPage();
			this.txtCommentReading = new System.Windows.Forms.TextBox();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.pgReadings = new System.Windows.Forms.TabPage();
			this.gridReadings = new System.Windows.Forms.DataGridView();
			this.pgCommentBatch = new System.Windows.Forms.TabPage();
			this.txtCommentBatch = new System.Windows.Forms.TextBox();
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnSetPath = new System.Windows.Forms.ToolStripButton();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnCopy = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.dropReport = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnReport = new System.Windows.Forms.ToolStripMenuItem();
			this.btnReportDocument = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSettings = new System.Windows.Forms.ToolStripButton();
			this.btnHelp = new System.Windows.Forms.ToolStripButton();
			this.chartPanel = new ChartPanel();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.pgListBatches.SuspendLayout();
			this.pgCommentDoc.SuspendLayout();
			this.tabControl3.SuspendLayout();
			this.pgImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
			this.splitContainer4.Panel1.SuspendLayout();
			this.splitContainer4.Panel2.SuspendLayout();
			this.splitContainer4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picReading)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridOptional)).BeginInit();
			this.pgCommentReading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.pgReadings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridReadings)).BeginInit();
			this.pgCommentBatch.SuspendLayout();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
			this.splitContainer1.Size = new System.Drawing.Size(984, 537);
			this.splitContainer1.SplitterDistance = 240;
			this.splitContainer1.TabIndex = 0;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.tabControl1);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.tabControl3);
			this.splitContainer2.Panel2MinSize = 218;
			this.splitContainer2.Size = new System.Drawing.Size(240, 537);
			this.splitContainer2.SplitterDistance = 203;
			this.splitContainer2.TabIndex = 0;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.pgListBatches);
			this.tabControl1.Controls.Add(this.pgCommentDoc);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(240, 203);
			this.tabControl1.TabIndex = 1;
			// 
			// pgListBatches
			// 
			this.pgListBatches.Controls.Add(this.listBatches);
			this.pgListBatches.Location = new System.Drawing.Point(4, 22);
			this.pgListBatches.Name = "pgListBatches";
			this.pgListBatches.Padding = new System.Windows.Forms.Padding(3);
			this.pgListBatches.Size = new System.Drawing.Size(232, 177);
			this.pgListBatches.TabIndex = 0;
			this.pgListBatches.Text = "tabPage1";
			this.pgListBatches.UseVisualStyleBackColor = true;
			// 
			// listBatches
			// 
			this.listBatches.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBatches.FormattingEnabled = true;
			this.listBatches.Location = new System.Drawing.Point(3, 3);
			this.listBatches.Name = "listBatches";
			this.listBatches.Size = new System.Drawing.Size(226, 171);
			this.listBatches.TabIndex = 0;
			// 
			// pgCommentDoc
			// 
			this.pgCommentDoc.Controls.Add(this.txtCommentDoc);
			this.pgCommentDoc.Location = new System.Drawing.Point(4, 22);
			this.pgCommentDoc.Name = "pgCommentDoc";
			this.pgCommentDoc.Padding = new System.Windows.Forms.Padding(3);
			this.pgCommentDoc.Size = new System.Drawing.Size(232, 177);
			this.pgCommentDoc.TabIndex = 1;
			this.pgCommentDoc.Text = "tabPage2";
			this.pgCommentDoc.UseVisualStyleBackColor = true;
			// 
			// txtCommentDoc
			// 
			this.txtCommentDoc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtCommentDoc.Location = new System.Drawing.Point(3, 3);
			this.txtCommentDoc.Multiline = true;
			this.txtCommentDoc.Name = "txtCommentDoc";
			this.txtCommentDoc.Size = new System.Drawing.Size(226, 171);
			this.txtCommentDoc.TabIndex = 0;
			// 
			// tabControl3
			// 
			this.tabControl3.Controls.Add(this.pgImage);
			this.tabControl3.Controls.Add(this.pgCommentReading);
			this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl3.Location = new System.Drawing.Point(0, 0);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.tabControl3.Size = new System.Drawing.Size(240, 330);
			this.tabControl3.TabIndex = 0;
			// 
			// pgImage
			// 
			this.pgImage.Controls.Add(this.splitContainer4);
			this.pgImage.Location = new System.Drawing.Point(4, 22);
			this.pgImage.Name = "pgImage";
			this.pgImage.Padding = new System.Windows.Forms.Padding(3);
			this.pgImage.Size = new System.Drawing.Size(232, 304);
			this.pgImage.TabIndex = 0;
			this.pgImage.Text = "tabPage5";
			this.pgImage.UseVisualStyleBackColor = true;
			// 
			// splitContainer4
			// 
			this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer4.IsSplitterFixed = true;
			this.splitContainer4.Location = new System.Drawing.Point(3, 3);
			this.splitContainer4.Name = "splitContainer4";
			this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer4.Panel1
			// 
			this.splitContainer4.Panel1.Controls.Add(this.picReading);
			// 
			// splitContainer4.Panel2
			// 
			this.splitContainer4.Panel2.Controls.Add(this.gridOptional);
			this.splitContainer4.Size = new System.Drawing.Size(226, 298);
			this.splitContainer4.TabIndex = 1;
			// 
			// picReading
			// 
			this.picReading.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picReading.Location = new System.Drawing.Point(0, 0);
			this.picReading.Name = "picReading";
			this.picReading.Size = new System.Drawing.Size(226, 50);
			this.picReading.TabIndex = 0;
			this.picReading.TabStop = false;
			// 
			// gridOptional
			// 
			this.gridOptional.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.gridOptional.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridOptional.ColumnHeadersVisible = false;
			this.gridOptional.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridOptional.Location = new System.Drawing.Point(0, 0);
			this.gridOptional.Name = "gridOptional";
			this.gridOptional.RowHeadersVisible = false;
			this.gridOptional.Size = new System.Drawing.Size(226, 244);
			this.gridOptional.TabIndex = 0;
			// 
			// pgCommentReading
			// 
			this.pgCommentReading.Controls.Add(this.txtCommentReading);
			this.pgCommentReading.Location = new System.Drawing.Point(4, 22);
			this.pgCommentReading.Name = "pgCommentReading";
			this.pgCommentReading.Padding = new System.Windows.Forms.Padding(3);
			this.pgCommentReading.Size = new System.Drawing.Size(232, 304);
			this.pgCommentReading.TabIndex = 1;
			this.pgCommentReading.Text = "tabPage6";
			this.pgCommentReading.UseVisualStyleBackColor = true;
			// 
			// txtCommentReading
			// 
			this.txtCommentReading.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtCommentReading.Location = new System.Drawing.Point(3, 3);
			this.txtCommentReading.Multiline = true;
			this.txtCommentReading.Name = "txtCommentReading";
			this.txtCommentReading.Size = new System.Drawing.Size(226, 298);
			this.txtCommentReading.TabIndex = 0;
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.Location = new System.Drawing.Point(0, 0);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.tabControl2);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.chartPanel);
			this.splitContainer3.Size = new System.Drawing.Size(740, 537);
			this.splitContainer3.SplitterDistance = 289;
			this.splitContainer3.TabIndex = 2;
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.pgReadings);
			this.tabControl2.Controls.Add(this.pgCommentBatch);
			this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl2.Location = new System.Drawing.Point(0, 0);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(740, 289);
			this.tabControl2.TabIndex = 2;
			// 
			// pgReadings
			// 
			this.pgReadings.Controls.Add(this.gridReadings);
			this.pgReadings.Location = new System.Drawing.Point(4, 22);
			this.pgReadings.Name = "pgReadings";
			this.pgReadings.Padding = new System.Windows.Forms.Padding(3);
			this.pgReadings.Size = new System.Drawing.Size(732, 263);
			this.pgReadings.TabIndex = 0;
			this.pgReadings.Text = "tabPage3";
			this.pgReadings.UseVisualStyleBackColor = true;
			// 
			// gridReadings
			// 
			this.gridReadings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridReadings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridReadings.Location = new System.Drawing.Point(3, 3);
			this.gridReadings.Name = "gridReadings";
			this.gridReadings.Size = new System.Drawing.Size(726, 257);
			this.gridReadings.TabIndex = 1;
			// 
			// pgCommentBatch
			// 
			this.pgCommentBatch.Controls.Add(this.txtCommentBatch);
			this.pgCommentBatch.Location = new System.Drawing.Point(4, 22);
			this.pgCommentBatch.Name = "pgCommentBatch";
			this.pgCommentBatch.Padding = new System.Windows.Forms.Padding(3);
			this.pgCommentBatch.Size = new System.Drawing.Size(732, 263);
			this.pgCommentBatch.TabIndex = 1;
			this.pgCommentBatch.Text = "tabPage4";
			this.pgCommentBatch.UseVisualStyleBackColor = true;
			// 
			// txtCommentBatch
			// 
			this.txtCommentBatch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtCommentBatch.Location = new System.Drawing.Point(3, 3);
			this.txtCommentBatch.Multiline = true;
			this.txtCommentBatch.Name = "txtCommentBatch";
			this.txtCommentBatch.Size = new System.Drawing.Size(726, 257);
			this.txtCommentBatch.TabIndex = 0;
			// 
			// toolStripContainer1
			// 
			// 
			// toolStripContainer1.ContentPanel
			// 
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(984, 537);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.Size = new System.Drawing.Size(984, 562);
			this.toolStripContainer1.TabIndex = 1;
			this.toolStripContainer1.Text = "toolStripContainer1";
			// 
			// toolStripContainer1.TopToolStripPanel
			// 
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnSetPath,
			this.btnSave,
			this.toolStripSeparator1,
			this.btnCopy,
			this.toolStripSeparator2,
			this.dropReport,
			this.toolStripSeparator3,
			this.btnSettings,
			this.btnHelp});
			this.toolStrip1.Location = new System.Drawing.Point(3, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(555, 25);
			this.toolStrip1.TabIndex = 0;
			// 
			// btnSetPath
			// 
			this.btnSetPath.Image = Resources.openHS;
			this.btnSetPath.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSetPath.Name = "btnSetPath";
			this.btnSetPath.Size = new System.Drawing.Size(95, 22);
			this.btnSetPath.Text = "Указать путь";
			this.btnSetPath.Click += new System.EventHandler(this.btnSetPath_Click);
			// 
			// btnSave
			// 
			this.btnSave.Enabled = false;
			this.btnSave.Image = Resources.saveHS;
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(85, 22);
			this.btnSave.Text = "Сохранить";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnCopy
			// 
			this.btnCopy.Enabled = false;
			this.btnCopy.Image = Resources.CopyHS;
			this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(92, 22);
			this.btnCopy.Text = "Копировать";
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// dropReport
			// 
			this.dropReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnReport,
			this.btnReportDocument});
			this.dropReport.Enabled = false;
			this.dropReport.Image = Resources.book_reportHS;
			this.dropReport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.dropReport.Name = "dropReport";
			this.dropReport.Size = new System.Drawing.Size(96, 22);
			this.dropReport.Text = "dropReport";
			// 
			// btnReport
			// 
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(180, 22);
			this.btnReport.Text = "toolStripMenuItem1";
			this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
			// 
			// btnReportDocument
			// 
			this.btnReportDocument.Name = "btnReportDocument";
			this.btnReportDocument.Size = new System.Drawing.Size(180, 22);
			this.btnReportDocument.Text = "toolStripMenuItem2";
			this.btnReportDocument.Click += new System.EventHandler(this.btnReportDocument_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// btnSettings
			// 
			this.btnSettings.Image = Resources.OptionsHS;
			this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(87, 22);
			this.btnSettings.Text = "Настройки";
			this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.Image = Resources.Help;
			this.btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(70, 22);
			this.btnHelp.Text = "btnHelp";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// chartPanel
			// 
			this.chartPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartPanel.Enabled = false;
			this.chartPanel.Location = new System.Drawing.Point(0, 0);
			this.chartPanel.Name = "chartPanel";
			this.chartPanel.Size = new System.Drawing.Size(740, 244);
			this.chartPanel.TabIndex = 0;
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 562);
			this.Controls.Add(this.toolStripContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMain";
			this.Text = "Form1";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.pgListBatches.ResumeLayout(false);
			this.pgCommentDoc.ResumeLayout(false);
			this.pgCommentDoc.PerformLayout();
			this.tabControl3.ResumeLayout(false);
			this.pgImage.ResumeLayout(false);
			this.splitContainer4.Panel1.ResumeLayout(false);
			this.splitContainer4.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
			this.splitContainer4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picReading)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridOptional)).EndInit();
			this.pgCommentReading.ResumeLayout(false);
			this.pgCommentReading.PerformLayout();
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
			this.splitContainer3.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.pgReadings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridReadings)).EndInit();
			this.pgCommentBatch.ResumeLayout(false);
			this.pgCommentBatch.PerformLayout();
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnSetPath;
		private System.Windows.Forms.ListBox listBatches;
		private System.Windows.Forms.DataGridView gridReadings;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.PictureBox picReading;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private ChartPanel chartPanel;
		private System.Windows.Forms.ToolStripButton btnSettings;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage pgListBatches;
		private System.Windows.Forms.TabPage pgCommentDoc;
		private System.Windows.Forms.TextBox txtCommentDoc;
		private System.Windows.Forms.TabControl tabControl3;
		private System.Windows.Forms.TabPage pgImage;
		private System.Windows.Forms.TabPage pgCommentReading;
		private System.Windows.Forms.TextBox txtCommentReading;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage pgReadings;
		private System.Windows.Forms.TabPage pgCommentBatch;
		private System.Windows.Forms.TextBox txtCommentBatch;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnCopy;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripDropDownButton dropReport;
		private System.Windows.Forms.ToolStripMenuItem btnReport;
		private System.Windows.Forms.ToolStripMenuItem btnReportDocument;
		private System.Windows.Forms.SplitContainer splitContainer4;
		private System.Windows.Forms.DataGridView gridOptional;
		private System.Windows.Forms.ToolStripButton btnHelp;
	}
}
