/*
 * Plots integer-keyed values as a step-line chart and keeps four view limits in sync with a
 * toolstrip of text boxes and a units combo. LoadData fetches the values from a client and scales
 * each one by the selected unit's coefficient. Changing the unit re-plots the stored values. Each
 * Validating handler clamps its own limit against its partner, writes all four limits back to the
 * boxes and applies them to the axis scale views. After every paint the Y limits are read back
 * from the chart's view, so chart-side zooming reaches the Y boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Globalization;

namespace Zenderen.Bulat3
{
	/// <summary>
	/// Панель с графиком (для страницы отчёта об измерениях).
	/// </summary>
	public partial class ChartPanel : UserControl
	{
		Chart chart;
		/// <summary>
		/// Every other method looks the chart parts up by the names "area" and "data", so renaming
		/// either one here breaks them all; X labels print as integers ("D") and Y labels with two
		/// decimals ("F2").
		/// </summary>
		public ChartPanel()
		{
			this.InitializeComponent();

			chart = new Chart() { Dock = DockStyle.Fill };

			chart.ChartAreas.Add("area");

			chart.ChartAreas["area"].Visible = true;

			chart.Series.Add("data");

			chart.Series["data"].ChartType = SeriesChartType.StepLine;
			chart.Series["data"].MarkerStyle = MarkerStyle.Circle;
			chart.Series["data"].MarkerSize = 7;
			chart.Series["data"].BorderWidth = 2;
			chart.Series["data"].Color = Color.Black;

			chart.ChartAreas["area"].AxisY.LabelStyle.Format = "F2";
			chart.ChartAreas["area"].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;

			chart.ChartAreas["area"].AxisX.LabelStyle.Format = "D";
			chart.ChartAreas["area"].AxisX.Title = strings.ChartPageDataGraphXAxis;
			chart.ChartAreas["area"].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;

			chart.MouseMove += new MouseEventHandler(chart_MouseMove);
			chart.PostPaint += new EventHandler<ChartPaintEventArgs>(chart_PostPaint);

			this.container.ContentPanel.Controls.Add(chart);

			// Each Units entry is built by casting 0..n-1, which assumes UnitsEnum values run
			// contiguously from zero; selecting index 0 raises cmbUnits_SelectedIndexChanged,
			// which only sets the axis title because no data is loaded yet.
			for (int i = 0; i < Enum.GetValues(typeof(UnitsEnum)).Length; i++)
			{
				this.cmbUnits.Items.Add(new Units((UnitsEnum)i));
			}
			this.cmbUnits.SelectedIndex = 0;

			this.btnReset.Text = strings.Reset;
			this.lblXmin.Text = strings.ChartPageLabelXmin;
			this.lblXmax.Text = strings.ChartPageLabelXmax;
			this.lblYmin.Text = strings.ChartPageLabelYmin;
			this.lblYmax.Text = strings.ChartPageLabelYmax;
			this.lblUnits.Text = strings.Units;
		}

		/// <summary>
		/// The PNG goes to a new temporary file whose path is returned; nothing in this class
		/// deletes it.
		/// </summary>
		public string SaveImage()
		{
			string imageFilePath = Path.GetTempFileName();
			chart.SaveImage(imageFilePath, ChartImageFormat.Png);
			return imageFilePath;
		}

		/// <summary>
		/// Only the Y limits are read back here; the X limits change only through the boxes,
		/// LoadData and Reset.
		/// </summary>
		private void chart_PostPaint(object sender, ChartPaintEventArgs e)
		{
			yMin = chart.ChartAreas["area"].AxisY.ScaleView.ViewMinimum;
			yMax = chart.ChartAreas["area"].AxisY.ScaleView.ViewMaximum;


			this.UpdateBoxes();
		}

		/// <summary>
		/// Remembers the last pointer position so repeated MouseMove events at the same spot skip
		/// the hit test.
		/// </summary>
		Point? prevPosition = null;


		string units;
		ToolTip tooltip = new ToolTip();

		/// <summary>
		/// For a point at X 12 and Y 3.456, the tooltip reads "12: 3.46" followed by the unit text
		/// and appears 15 pixels above the pointer.
		/// </summary>
		private void chart_MouseMove(object sender, MouseEventArgs e)
		{
			var pos = e.Location;

			if (prevPosition.HasValue && pos == prevPosition.Value)
				return;
			tooltip.RemoveAll();
			prevPosition = pos;
			var results = chart.HitTest(pos.X, pos.Y, false,
								ChartElementType.DataPoint);
			foreach (var result in results)
			{
				if (result.ChartElementType == ChartElementType.DataPoint)
				{
					var prop = result.Object as DataPoint;
					if (prop != null)
					{
						var pointXPixel = result.ChartArea.AxisX.ValueToPixelPosition(prop.XValue);
						var pointYPixel = result.ChartArea.AxisY.ValueToPixelPosition(prop.YValues[0]);

						// check if the cursor is really close to the point (2 pixels around the point)
						if (Math.Abs(pos.X - pointXPixel) < 2 &&
							Math.Abs(pos.Y - pointYPixel) < 2)
						{
							tooltip.Show(prop.XValue.ToString("0") + ": " + prop.YValues[0].ToString("0.00") + " " + units,
										 this.chart, pos.X, pos.Y - 15);
						}
					}
				}
			}
		}

		/// <summary>
		/// Holds the unscaled values as the client returned them, so a unit change can rescale them
		/// without calling the client again.
		/// </summary>
		SortedDictionary<int, double> data;

		/// <summary>
		/// With 40 values the X boxes show 1 and 40, but UpdateAxis is not called, so the chart's
		/// view itself is not moved.
		/// </summary>
		public void LoadData(IChartClient client)
		{
			this.Enabled = true;

			this.data = client.GetData();
			this.units = this.cmbUnits.SelectedItem.ToString();

			this.chart.ChartAreas["area"].AxisY.Title = this.units;

			this.chart.Series["data"].Points.Clear();

			double coeff = ((Units)this.cmbUnits.SelectedItem).GetMMCoeff();

			foreach (var d in data)
				this.chart.Series["data"].Points.AddXY(d.Key, d.Value * coeff);

			this.chart.Invalidate();

			this.xMin = 1;
			this.xMax = data.Count;

			this.UpdateBoxes();
		}

		/// <summary>
		/// ZoomReset undoes one zoom level per call, hence the loops until neither axis reports
		/// zoom; the Y boxes refresh on the next PostPaint.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			this.chart.SuspendLayout();
			this.xMin = 1;
			this.xMax = data.Count;
			while (chart.ChartAreas["area"].AxisX.ScaleView.IsZoomed)
				chart.ChartAreas["area"].AxisX.ScaleView.ZoomReset();
			while (chart.ChartAreas["area"].AxisY.ScaleView.IsZoomed)
				chart.ChartAreas["area"].AxisY.ScaleView.ZoomReset();
			this.chart.ResumeLayout();
		}

		/// <summary>
		/// Enter is swallowed and replaced by a Tab so focus leaves the box and Validating runs;
		/// any other non-digit except Backspace is dropped.
		/// </summary>
		private void boxInt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				SendKeys.Send("{TAB}");
				return;
			}
			else if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				if (e.KeyChar != (char)Keys.Back)
					e.Handled = true;
			}
		}

		/// <summary>
		/// With xMax 40, an entry of 55 becomes 39 and an entry of 0 becomes 1.
		/// </summary>
		private void boxXmin_Validating(object sender, CancelEventArgs e)
		{
			int value;	// a failed parse leaves the limit as it was
			if (int.TryParse(this.boxXmin.Text, out value))
			{
				this.xMin = value;
				if (this.xMin < 1)
					this.xMin = 1;
				else if (this.xMin > this.xMax)
					this.xMin = this.xMax - 1;
				this.UpdateBoxes();
				this.UpdateAxis();
			}
		}

		/// <summary>
		/// This limit is checked only against xMin: with xMin 10, an entry of 5 becomes 11.
		/// </summary>
		private void boxXmax_Validating(object sender, CancelEventArgs e)
		{
			int value;	// a failed parse leaves the limit as it was
			if (int.TryParse(this.boxXmax.Text, out value))
			{
				this.xMax = value;
				if (this.xMin > this.xMax)
					this.xMax = this.xMin + 1;
				this.UpdateBoxes();
				this.UpdateAxis();
			}
		}

		/// <summary>
		/// ToString uses the current culture, the same culture that the TryParse calls in the
		/// Validating handlers read back.
		/// </summary>
		private void UpdateBoxes()
		{
			this.boxXmin.Text = this.xMin.ToString();
			this.boxXmax.Text = this.xMax.ToString();
			this.boxYmin.Text = this.yMin.ToString();
			this.boxYmax.Text = this.yMax.ToString();
		}

		/// <summary>
		/// A scale view is set by its start and its width, so the X window 10..40 becomes Position
		/// 10 and Size 30.
		/// </summary>
		private void UpdateAxis()
		{
			this.chart.ChartAreas["area"].AxisX.ScaleView.Position = this.xMin;
			this.chart.ChartAreas["area"].AxisX.ScaleView.Size = this.xMax - this.xMin;
			this.chart.ChartAreas["area"].AxisY.ScaleView.Position = this.yMin;
			this.chart.ChartAreas["area"].AxisY.ScaleView.Size = this.yMax - this.yMin;

			this.chart.ChartAreas["area"].AxisY.ScaleView.SmallScrollMinSize = 0.2;
		}

		int xMin;
		int xMax;
		double yMin;
		double yMax;

		/// <summary>
		/// The result may equal yMax, but it is never above it.
		/// </summary>
		private void boxYmin_Validating(object sender, CancelEventArgs e)
		{
			double value;	// a failed parse leaves the limit as it was
			if (double.TryParse(this.boxYmin.Text, out value))
			{
				this.yMin = value;
				if(this.yMin > this.yMax)
					this.yMin = this.yMax;
				this.UpdateBoxes();
                this.UpdateAxis();
			}
		}

		/// <summary>
		/// Before the first LoadData, only the axis title changes.
		/// </summary>
		private void cmbUnits_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.units = this.cmbUnits.SelectedItem.ToString();
			this.chart.ChartAreas["area"].AxisY.Title = this.units;

			if (this.data != null)
			{
				double coeff = ((Units)this.cmbUnits.SelectedItem).GetMMCoeff();

				this.chart.Series["data"].Points.Clear();

				foreach (var d in data)
					this.chart.Series["data"].Points.AddXY(d.Key, d.Value * coeff);
			}
			this.chart.Invalidate();
		}

		/// <summary>
		/// Mirrors boxYmin_Validating: the result may equal yMin, but it is never below it.
		/// </summary>
		private void boxYmax_Validating(object sender, CancelEventArgs e)
		{
			double value;	// a failed parse leaves the limit as it was
			if (double.TryParse(this.boxYmax.Text, out value))
			{
				this.yMax = value;
				if (this.yMin > this.yMax)
					this.yMax = this.yMin;
				this.UpdateBoxes();
                this.UpdateAxis();
			}
		}

		/// <summary>
		/// Digits, minus, Backspace and the first character of the culture's decimal separator are
		/// allowed anywhere in the text; malformed text is later rejected by TryParse.
		/// </summary>
		private void boxDouble_KeyPress(object sender, KeyPressEventArgs e)
		{
			var decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];

			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				SendKeys.Send("{TAB}");
				return;
			}
			else if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				if(e.KeyChar != '-' && e.KeyChar != decimalSeparator && e.KeyChar != (char)Keys.Back)
					e.Handled = true;
			}
		}
	}
}
