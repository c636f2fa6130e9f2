/*
 * Drives the program's first three jobs through its real windows: starting through Main, changing
 * settings, and opening help. Each test answers modal windows with Ui.Run or a timer that fires
 * inside the running message loop, and reaches private members by reflection. Each test also
 * restores the thread cultures it changed, since Main and the settings form switch them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zenderen.Bulat3.Tests
{
	/// <summary>
	/// Jobs 1 to 3: start, settings, help.
	/// </summary>
	public class StartTests
	{
		[Fact]
		public void StartFillsDefaultsAppliesLanguageAndRefusesSecondCopy()
		{
			// A missing font and an unknown language must make Main fill in the defaults asserted
			// below: Russian and a non-null font.
			Settings.Default.appfont = null;
			Settings.Default.lang = "xx";
			MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			// Setting English first shows that the Russian button text below comes from the
			// settings and not from the thread.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
			var before = Application.OpenForms.OfType<FormMain>().ToList();
			string title = null, button = null, refusal = null;
			List<string> shown = null;
			Exception error = null;
			// Both copies run on this thread: under Mono, a second thread that pumps X events while
			// the first builds its window can take the event that the first waits for, and both hang.
			using (var timer = new System.Windows.Forms.Timer() { Interval = 50 })
			{
				// The timer fires once inside the first Main's loop. It reads the new window and
				// starts a second copy, and closing the form then lets the outer Main return.
				timer.Tick += delegate
				{
					timer.Stop();
					FormMain form = Application.OpenForms.OfType<FormMain>().Except(before).Single();
					title = form.Text;
					button = Ui.Get<ToolStripButton>(form, "btnSetPath").Text;
					// This is read after Main has set the culture, so it matches the language of
					// the box the second copy shows.
					refusal = strings.SingleProgramInstanceMessage;
					try
					{
						shown = Ui.Run(() => main.Invoke(null, null), Ui.Answer(DialogResult.OK));
					}
					catch (Exception x)
					{
						// The exception is kept and asserted once the loop has ended.
						error = x;
					}
					form.Close();
				};
				timer.Start();
				main.Invoke(null, null);
			}
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;

			Assert.Null(error);
			Assert.Equal("ru-RU", Settings.Default.lang);
			Assert.NotNull(Settings.Default.appfont);
			Assert.Equal("Bulat3 v.1.0", title);
			Assert.Equal("Указать путь к папке", button);
			Assert.Equal(refusal, shown.Single());
		}

		[Fact]
		public void SettingsOkSavesFontAndLanguageCancelSavesNothing()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			Settings.Default.lang = "ru-RU";
			FormMain form = Ui.Main();
			Font font = new Font("DejaVu Serif", 12);
			string restart = strings.ChangesAfterReset;
			// Three windows open in turn: the settings form, its font dialog and the restart
			// notice, so shown[2] is the notice.
			var shown = Ui.Run(() => Ui.Click(form, "btnSettings_Click"),
				f =>
				{
					Ui.Click(f, "buttonFont_Click");
					Ui.Get<ComboBox>(f, "comboLang").SelectedIndex = 1;
					Ui.Click(f, "buttonOK_Click");
				},
				Ui.Dialog<FontDialog>(d => d.Font = font),
				Ui.Answer(DialogResult.OK));
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;

			Assert.Equal(restart, shown[2]);
			// Reloading proves the values were written to storage and were not only held in
			// memory.
			Settings.Default.Reload();
			Assert.Equal("en-US", Settings.Default.lang);
			Assert.Equal(font, Settings.Default.appfont);
			Assert.Equal(font, form.Font);

			// Only one answer is given, so Run fails if Cancel opens any further window.
			Ui.Run(() => Ui.Click(form, "btnSettings_Click"),
				f =>
				{
					Ui.Get<ComboBox>(f, "comboLang").SelectedIndex = 0;
					Ui.Click(f, "buttonCancel_Click");
				});
			Settings.Default.Reload();
			Assert.Equal("en-US", Settings.Default.lang);
			form.Close();
		}

		[Fact]
		public void HelpHandsThePdfToTheOpenerAndDeletesItOnClose()
		{
			string bin = Path.Combine(Path.GetTempPath(), "bulat3-bin-" + Guid.NewGuid().ToString("N"));
			string opener = Path.Combine(bin, "xdg-open"), opened = Path.Combine(bin, "opened");
			Directory.CreateDirectory(bin);
			File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > " + opened + ".tmp && mv " + opened + ".tmp " + opened + "\n");	// whole, or not yet there
			System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
			// The fake opener comes first on PATH, so the program runs it and it records the path
			// it was given.
			Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
			FormMain form = Ui.Main();
			string pdf = Ui.Get<string>(form, "helpFilePath");
			Assert.Equal(Resources.helpdoc, File.ReadAllBytes(pdf));

			Ui.Click(form, "btnHelp_Click");
			Ui.WaitFor(() => File.Exists(opened));
			Assert.Equal(pdf, File.ReadAllText(opened).Trim());
			form.Close();
			// Closing the form must delete the extracted copy.
			Assert.False(File.Exists(pdf));
		}
	}
}
