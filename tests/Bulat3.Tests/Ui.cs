/*
 * Test helpers: answers the modal windows (message boxes, dialogs) that a job opens, pumps the
 * message loop, reaches the forms' private members, and copies the sample document.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Zenderen.Bulat3.Tests
{
	static class Ui
	{
		/// <summary>
		/// Runs action; each modal window that opens meanwhile is handed to the next answer. Returns
		/// the texts of those windows (a message box's message, else the caption).
		/// </summary>
		public static List<string> Run(Action action, params Action<Form>[] answers)
		{
			var shown = new List<string>();
			var seen = new HashSet<Form>();
			using (var timer = new System.Windows.Forms.Timer() { Interval = 50 })
			{
				timer.Tick += delegate
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible && seen.Add(x)).ToList())
					{
						FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						shown.Add(text != null ? (string)text.GetValue(f) : f.Text);
						f.BeginInvoke(shown.Count <= answers.Length ? answers[shown.Count - 1] : Answer(DialogResult.Cancel), f);
					}
				};
				timer.Start();
				action();
			}
			Assert.Equal(answers.Length, shown.Count);
			return shown;
		}

		public static Action<Form> Answer(DialogResult result)
		{
			return f => f.DialogResult = result;
		}

		/// <summary>
		/// Answers a common dialog (folder, font) with OK after set fills it in.
		/// </summary>
		public static Action<Form> Dialog<T>(Action<T> set)
		{
			return f =>
			{
				set(Get<T>(f, "owner"));
				f.DialogResult = DialogResult.OK;
			};
		}

		/// <summary>
		/// Answers an open or save file dialog: types the path and presses its Open/Save button.
		/// </summary>
		public static Action<Form> PickFile(string path)
		{
			return f =>
			{
				object dialog = Get<object>(f, "owner");
				Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
				Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
			};
		}

		public static void WaitFor(Func<bool> done, int ms = 10000)
		{
			var watch = Stopwatch.StartNew();
			while (!done() && watch.ElapsedMilliseconds < ms)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public static T Get<T>(object o, string name)
		{
			for (Type t = o.GetType(); ; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, Any);
				if (field != null) return (T)field.GetValue(o);
			}
		}

		public static object Call(object o, string name, params object[] args)
		{
			for (Type t = o.GetType(); ; t = t.BaseType)
			{
				MethodInfo method = t.GetMethod(name, Any | BindingFlags.DeclaredOnly);
				if (method != null) return method.Invoke(o, args);
			}
		}

		/// <summary>
		/// Clicks a handler that takes (sender, EventArgs).
		/// </summary>
		public static void Click(object o, string handler)
		{
			Call(o, handler, null, EventArgs.Empty);
		}

		/// <summary>
		/// A fresh copy of the sample document (tests/data/Doc) in a temp folder.
		/// </summary>
		public static string CopyDoc()
		{
			string dir = Path.Combine(Path.GetTempPath(), "bulat3-" + Guid.NewGuid().ToString("N"));
			string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "Doc");
			foreach (string file in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
			{
				string dest = Path.Combine(dir, file.Substring(src.Length + 1));
				Directory.CreateDirectory(Path.GetDirectoryName(dest));
				File.Copy(file, dest);
			}
			return dir;
		}

		public static FormMain Main()
		{
			var form = new FormMain();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static FormMain Open(string dir)
		{
			FormMain form = Main();
			Call(form, "OpenDoc", dir);
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Picks the named batch in the main window's list.
		/// </summary>
		public static void Show(FormMain form, string batch)
		{
			ListBox list = Get<ListBox>(form, "listBatches");
			list.SelectedItem = list.Items.Cast<Batch>().First(b => b.path.Name == batch);
			Application.DoEvents();
		}
	}
}
