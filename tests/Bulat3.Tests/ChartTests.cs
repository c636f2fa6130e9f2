using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Zenderen.Bulat3.Tests
{
	/// <summary>
	/// Jobs 10 and 11: the chart of the shown batch, its units, zoom boxes and tooltip.
	/// </summary>
	public class ChartTests
	{
		[Fact]
		public void ChartDrawsTheSelectedReadingsInTheChosenUnits()
		{
			FormMain form = Ui.Open(Ui.CopyDoc());
			Ui.Show(form, "F0001");
			ChartPanel panel = Ui.Get<ChartPanel>(form, "chartPanel");
			Chart chart = Ui.Get<Chart>(panel, "chart");
			Func<string> points = () => string.Join(" ", chart.Series["data"].Points.Select(p =>
				p.XValue + ":" + p.YValues[0].ToString("0.000", CultureInfo.InvariantCulture)));
			Assert.Equal("1:5.230 2:5.100 3:5.310", points());

			Ui.Get<ToolStripComboBox>(panel, "cmbUnits").SelectedIndex = 1;
			Assert.Equal("1:0.206 2:0.201 3:0.209", points());
			Assert.Equal(strings.UnitsIN, chart.ChartAreas["area"].AxisY.Title);
			Ui.Show(form, "F0002");
			Assert.Equal("1:0.205 2:0.210", points());

			Axis x = chart.ChartAreas["area"].AxisX, y = chart.ChartAreas["area"].AxisY;
			using (Bitmap image = new Bitmap(panel.SaveImage()))
			{
				Color point = image.GetPixel((int)x.ValueToPixelPosition(2), (int)y.ValueToPixelPosition(0.210));
				Color beside = image.GetPixel((int)x.ValueToPixelPosition(1.5), (int)y.ValueToPixelPosition(0.208));
				Assert.True(point.GetBrightness() < 0.2 && beside.GetBrightness() > 0.8);
			}
			form.Close();
		}

		[Fact]
		public void ZoomBoxesKeepTheirBoundsAndResetRestoresTheView()
		{
			FormMain form = Ui.Open(Ui.CopyDoc());
			Ui.Show(form, "F0001");
			ChartPanel panel = Ui.Get<ChartPanel>(form, "chartPanel");
			Chart chart = Ui.Get<Chart>(panel, "chart");
			chart.Refresh();
			AxisScaleView x = chart.ChartAreas["area"].AxisX.ScaleView, y = chart.ChartAreas["area"].AxisY.ScaleView;
			Assert.Equal(5.31, double.Parse(Ui.Get<ToolStripTextBox>(panel, "boxYmax").Text), 3);
			Func<string, string, string> set = (box, text) =>
			{
				Ui.Get<ToolStripTextBox>(panel, box).Text = text;
				Ui.Call(panel, box + "_Validating", null, new CancelEventArgs());
				return Ui.Get<ToolStripTextBox>(panel, box).Text;
			};
			int paints = 0;
			chart.PostPaint += delegate { paints++; };
			Func<bool> repainted = () =>
			{
				paints = 0;
				Ui.WaitFor(() => paints > 0, 2000);
				return paints > 0;
			};

			Assert.Equal("1", set("boxXmin", "0"));
			Assert.Equal("2", set("boxXmax", "2"));
			Assert.True(x.IsZoomed && repainted());
			Assert.Equal(new[] { 1.0, 2.0 }, new[] { x.ViewMinimum, x.ViewMaximum });
			Assert.Equal("1", set("boxXmin", "5"));
			Assert.Equal("2", set("boxXmax", "0"));
			Assert.Equal(set("boxYmin", "0"), set("boxYmax", "-1"));
			Assert.Equal(0.0, y.ViewMaximum - y.ViewMinimum);

			Ui.Click(panel, "btnReset_Click");
			Assert.False(x.IsZoomed || y.IsZoomed);
			Assert.Equal(new[] { 1.0, 3.0 }, new[] { x.ViewMinimum, x.ViewMaximum });
			Assert.True(repainted());
			Assert.Equal(new[] { 1, 3, 5.1, 5.31 }, new[] { "boxXmin", "boxXmax", "boxYmin", "boxYmax" }
				.Select(box => Math.Round(double.Parse(Ui.Get<ToolStripTextBox>(panel, box).Text), 3)));

			Func<string, char, bool> refused = (handler, key) =>
			{
				var e = new KeyPressEventArgs(key);
				Ui.Call(panel, handler, null, e);
				return e.Handled;
			};
			Assert.Equal(new[] { true, false, true }, new[] { refused("boxInt_KeyPress", '-'), refused("boxInt_KeyPress", '7'), refused("boxInt_KeyPress", '.') && refused("boxDouble_KeyPress", 'x') });
			Assert.False(refused("boxDouble_KeyPress", '-') || refused("boxDouble_KeyPress", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]));
			form.Close();
		}

		[Fact]
		public void HoveringAPointShowsItsNumberAndValue()
		{
			FormMain form = Ui.Open(Ui.CopyDoc());
			Ui.Show(form, "F0001");
			ChartPanel panel = Ui.Get<ChartPanel>(form, "chartPanel");
			Chart chart = Ui.Get<Chart>(panel, "chart");
			int px = (int)Math.Round(chart.ChartAreas["area"].AxisX.ValueToPixelPosition(2));
			int py = (int)Math.Round(chart.ChartAreas["area"].AxisY.ValueToPixelPosition(5.10));

			Ui.Call(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, px, py, 0));
			Control tip = Ui.Get<Control>(Ui.Get<ToolTip>(panel, "tooltip"), "tooltip_window");
			Assert.Equal("2: " + 5.10.ToString("0.00") + " " + strings.UnitsMM, tip.Text);
			form.Close();
		}
	}
}
