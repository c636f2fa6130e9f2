using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Zenderen.Bulat3.Tests
{
	/// <summary>
	/// Job 5: the gauge's USB volume, through the WMI stand-in's USB_DISKS list.
	/// </summary>
	public class GaugeTests
	{
		const string Gauge = "NDT1 Bulat3  Flash USB Device";

		[Fact]
		public void PluggedGaugeAsksAndYesOpensItsDocument()
		{
			string disks = Path.GetTempFileName();
			Environment.SetEnvironmentVariable("USB_DISKS", disks);
			FormMain form = Ui.Main();
			string first = Ui.CopyDoc(), second = Ui.CopyDoc();
			string title = form.Text;

			var shown = Ui.Run(() =>
			{
				File.AppendAllText(disks, "Other disk|" + first + "\n");
				Ui.WaitFor(() => false, 1000);
				Assert.Equal(title, form.Text);
				File.AppendAllText(disks, Gauge + "|" + first + "\n");
				Ui.WaitFor(() => form.Text.Contains(first));
				File.AppendAllText(disks, Gauge + "|" + second + "\n");
				Ui.WaitFor(() => false, 1000);
			}, Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.No));
			Environment.SetEnvironmentVariable("USB_DISKS", null);

			Assert.Equal(string.Format(strings.MessageGaugeConnection, Environment.NewLine), shown[0]);
			Assert.EndsWith("(" + first + ")", form.Text);
			form.Close();
		}

		[Fact]
		public void OlderBranchRefusesTheGaugesVolumeAndOpensOtherFolders()
		{
			string disks = Path.GetTempFileName(), doc = Ui.CopyDoc();
			File.WriteAllText(disks, Gauge + "|" + doc + "\n");
			Environment.SetEnvironmentVariable("USB_DISKS", disks);
			FormMain form = Ui.Main();
			Type action = typeof(FormMain).GetNestedType("OpenDocDelegate", BindingFlags.NonPublic);
			Action detect = () => Ui.Call(form, "DetectGaugeDrive", Delegate.CreateDelegate(action, form, "AbortOpenDoc"),
				Delegate.CreateDelegate(action, form, "OpenDoc"), doc);

			var shown = Ui.Run(() =>
			{
				detect();
				Ui.WaitFor(() => false, 500);
				File.WriteAllText(disks, "Other disk|" + doc + "\n");
				detect();
				Ui.WaitFor(() => form.Text.Contains(doc));
			}, Ui.Answer(DialogResult.OK));
			Environment.SetEnvironmentVariable("USB_DISKS", null);

			Assert.Equal(string.Format(strings.MessageAbortOpenDoc, Environment.NewLine), shown[0]);
			Assert.EndsWith("(" + doc + ")", form.Text);
			form.Close();
		}
	}
}
