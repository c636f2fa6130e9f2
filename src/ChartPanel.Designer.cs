namespace Zenderen.Bulat3
{
	partial class ChartPanel
	{
		/// <summary>
		/// Контейнер компонентов.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить используемые ресурсы.
		/// </summary>
		/// <param name="disposing">Нужно ли освобождать управляемые ресурсы.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartPanel));
			this.container = new System.Windows.Forms.ToolStripContainer();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnReset = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.lblXmin = new System.Windows.Forms.ToolStripLabel();
			this.boxXmin = new System.Windows.Forms.ToolStripTextBox();
			this.lblXmax = new System.Windows.Forms.ToolStripLabel();
			this.boxXmax = new System.Windows.Forms.ToolStripTextBox();
			this.lblYmin = new System.Windows.Forms.ToolStripLabel();
			this.boxYmin = new System.Windows.Forms.ToolStripTextBox();
			this.lblYmax = new System.Windows.Forms.ToolStripLabel();
			this.boxYmax = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.lblUnits = new System.Windows.Forms.ToolStripLabel();
			this.cmbUnits = new System.Windows.Forms.ToolStripComboBox();
			this.container.TopToolStripPanel.SuspendLayout();
			this.container.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// container
			// 
			this.container.ContentPanel.Size = new System.Drawing.Size(830, 107);
			this.container.Dock = System.Windows.Forms.DockStyle.Fill;
			this.container.Location = new System.Drawing.Point(0, 0);
			this.container.Name = "container";
			this.container.Size = new System.Drawing.Size(830, 132);
			this.container.TabIndex = 0;
			this.container.Text = "toolStripContainer1";
			// 
			// container.TopToolStripPanel
			// 
			this.container.TopToolStripPanel.Controls.Add(this.toolStrip1);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnReset,
				this.toolStripSeparator1,
				this.lblXmin,
				this.boxXmin,
				this.lblXmax,
				this.boxXmax,
				this.lblYmin,
				this.boxYmin,
				this.lblYmax,
				this.boxYmax,
				this.toolStripSeparator2,
				this.lblUnits,
				this.cmbUnits});
			this.toolStrip1.Location = new System.Drawing.Point(3, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(749, 25);
			this.toolStrip1.TabIndex = 0;
			// 
			// btnReset
			// 
			this.btnReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
			this.btnReset.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(46, 22);
			this.btnReset.Text = "Сброс";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// lblXmin
			// 
			this.lblXmin.Name = "lblXmin";
			this.lblXmin.Size = new System.Drawing.Size(67, 22);
			this.lblXmin.Text = "Ось Х, мин";
			// 
			// boxXmin
			// 
			this.boxXmin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.boxXmin.Name = "boxXmin";
			this.boxXmin.Size = new System.Drawing.Size(50, 25);
			this.boxXmin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.boxInt_KeyPress);
			this.boxXmin.Validating += new System.ComponentModel.CancelEventHandler(this.boxXmin_Validating);
			// 
			// lblXmax
			// 
			this.lblXmax.Name = "lblXmax";
			this.lblXmax.Size = new System.Drawing.Size(71, 22);
			this.lblXmax.Text = "Ось Х, макс";
			// 
			// boxXmax
			// 
			this.boxXmax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.boxXmax.Name = "boxXmax";
			this.boxXmax.Size = new System.Drawing.Size(50, 25);
			this.boxXmax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.boxInt_KeyPress);
			this.boxXmax.Validating += new System.ComponentModel.CancelEventHandler(this.boxXmax_Validating);
			// 
			// lblYmin
			// 
			this.lblYmin.Name = "lblYmin";
			this.lblYmin.Size = new System.Drawing.Size(67, 22);
			this.lblYmin.Text = "Ось Y, мин";
			// 
			// boxYmin
			// 
			this.boxYmin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.boxYmin.Name = "boxYmin";
			this.boxYmin.Size = new System.Drawing.Size(50, 25);
			this.boxYmin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.boxDouble_KeyPress);
			this.boxYmin.Validating += new System.ComponentModel.CancelEventHandler(this.boxYmin_Validating);
			// 
			// lblYmax
			// 
			this.lblYmax.Name = "lblYmax";
			this.lblYmax.Size = new System.Drawing.Size(71, 22);
			this.lblYmax.Text = "Ось Y, макс";
			// 
			// boxYmax
			// 
			this.boxYmax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.boxYmax.Name = "boxYmax";
			this.boxYmax.Size = new System.Drawing.Size(50, 25);
			this.boxYmax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.boxDouble_KeyPress);
			this.boxYmax.Validating += new System.ComponentModel.CancelEventHandler(this.boxYmax_Validating);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// lblUnits
			// 
			this.lblUnits.Name = "lblUnits";
			this.lblUnits.Size = new System.Drawing.Size(85, 22);
			this.lblUnits.Text = "Ед. измерения";
			// 
			// cmbUnits
			// 
			this.cmbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUnits.Name = "cmbUnits";
			this.cmbUnits.Size = new System.Drawing.Size(75, 25);
			this.cmbUnits.SelectedIndexChanged += new System.EventHandler(this.cmbUnits_SelectedIndexChanged);
			// 
			// ChartPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.container);
			this.Name = "ChartPanel";
			this.Size = new System.Drawing.Size(830, 132);
			this.container.TopToolStripPanel.ResumeLayout(false);
			this.container.TopToolStripPanel.PerformLayout();
			this.container.ResumeLayout(false);
			this.container.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ToolStripContainer container;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnReset;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel lblXmin;
		private System.Windows.Forms.ToolStripTextBox boxXmin;
		private System.Windows.Forms.ToolStripLabel lblXmax;
		private System.Windows.Forms.ToolStripTextBox boxXmax;
		private System.Windows.Forms.ToolStripLabel lblYmin;
		private System.Windows.Forms.ToolStripTextBox boxYmin;
		private System.Windows.Forms.ToolStripLabel lblYmax;
		private System.Windows.Forms.ToolStripTextBox boxYmax;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel lblUnits;
		private System.Windows.Forms.ToolStripComboBox cmbUnits;
	}
}
