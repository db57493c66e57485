/*
 * Test harness that runs the main window on its own STA thread and drives it from inside that
 * thread. The static constructor copies the registry files and adds a third database entry before
 * any window exists; Run creates, shows and disposes the window around one job and rethrows the
 * job's exception on the test thread. Answer schedules a timer that acts on a modal window once it
 * appears, so it must be called before the click that opens that window, since the click returns
 * only when the window closes. The other helpers find controls by name or type and read back
 * items, curve points and the summary text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PokerEKG.Tests
{
	/// <summary>
	/// Starts EKGGraph as the program does, on a thread of its own, against a copy of the
	/// stand-in's registry, and answers the modal windows that a job opens.
	/// </summary>
	static class App
	{
		static App()
		{
			// Five folders up from the test output folder, taken as the repository root.
			string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..");
			// A fresh folder for each test process, so the writes below go to a copy and not to
			// the files in the repository.
			string registry = Path.Combine(Path.GetTempPath(), "pokerekg-registry-" + Guid.NewGuid().ToString("N"));
			foreach (string file in Directory.GetFiles(Path.Combine(root, "stubs", "registry"), "values.xml", SearchOption.AllDirectories))
			{
				// Keeps the path below the registry folder, so each values.xml lands at the same
				// relative place in the copy.
				string copy = registry + file.Substring(Path.Combine(root, "stubs", "registry").Length);
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				File.Copy(file, copy);
			}
			// Set before anything touches Registry, because Mono's registry reads this variable to
			// find its files; CreateSubKey below then writes into the copy.
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);

			// A third database that is registered but can't be opened.
			RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\PTrack\\2DB3");
			// Listed third in SelectDB, at index 2; the database test picks it to check the case
			// that fails to open.
			key.SetValue("Filename", "ekg_missing");
			key.SetValue("DSN", "PTPostgres3");
			key.SetValue("Description", "Missing database");
			key.SetValue("Default", "0");
		}

		public static void Run(Action<EKGGraph> job)
		{
			Exception error = null;
			Thread thread = new Thread(() =>
			{
				// Fixed culture so dates and numbers match the expected values; a test may change
				// it later on this same thread.
				Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
				EKGGraph form = new EKGGraph();
				try
				{
					form.Show();
					// Lets Load and the first layout finish before the job starts.
					Application.DoEvents();
					job(form);
				}
				catch (Exception e)
				{
					// Kept and rethrown after Join so that an assertion failure inside the job
					// fails the test itself.
					error = e;
				}
				finally
				{
					form.Dispose();
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// Two minutes at most, so a modal window nobody answers fails the test instead of
			// hanging it.
			Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the job did not finish");
			// Capture keeps the job's original stack trace when rethrowing.
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		/// <summary>Runs act on the next window that match picks, while it is shown modally.</summary>
		public static void Answer(Func<Form, bool> match, Action<Form> act)
		{
			// A Windows Forms timer ticks on this thread's message loop, which keeps running
			// inside a modal window, so the tick can reach that window.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					// The Visible test skips forms that exist but are not shown, such as the
					// dialogs EKGGraph keeps as fields.
					if (form.Visible && match(form))
					{
						// Disposed before act so it fires only once, even when act opens another
						// modal window.
						timer.Dispose();
						act(form);
						return;
					}
				}
			};
			timer.Start();
		}

		public static void Answer<T>(Action<T> act) where T : Form
		{
			Answer(form => form is T, form => act((T)form));
		}

		/// <summary>Answers a file dialog with a file name and a file type.</summary>
		public static void AnswerFile(string fileName, int filterIndex)
		{
			Answer(form => form.GetType().Name == "DialogForm", form =>
			{
				// The exact type test drops ComboBox subclasses; of the rest, the drop-down list
				// is the file type picker and the editable box holds the name.
				ComboBox[] boxes = All<ComboBox>(form).Where(box => box.GetType() == typeof(ComboBox)).ToArray();
				// filterIndex counts from 1, so 1 selects the first file type.
				boxes.Single(box => box.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = filterIndex - 1;
				boxes.Single(box => box.DropDownStyle != ComboBoxStyle.DropDownList).Text = fileName;
				((Button)form.AcceptButton).PerformClick();
			});
		}

		/// <summary>Closes the next message box and hands back its text.</summary>
		public static Func<string> AnswerMessage()
		{
			// Set when the timer closes the box; read only after the click that opened it returns.
			string text = null;
			Answer(form => form.GetType().Name == "MessageBoxForm", form =>
			{
				// The text sits in a non-public field, so it is read through reflection.
				text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				form.Close();
			});
			return () => text;
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			// Single throws on no match or on more than one, so a name must be unique under root.
			return (T)root.Controls.Find(name, true).Single();
		}

		public static void Click(Control root, string name)
		{
			Find<Button>(root, name).PerformClick();
		}

		public static T[] All<T>(Control root) where T : Control
		{
			// Depth-first, each control's descendants listed before the control itself.
			return root.Controls.Cast<Control>().SelectMany(c => All<T>(c).Concat(c is T ? new[] { (T)c } : new T[0])).ToArray();
		}

		public static string[] Items(ListBox list)
		{
			return list.Items.Cast<object>().Select(list.GetItemText).ToArray();
		}

		public static void SelectAll(EKGGraph form)
		{
			Find<CheckBox>(form, "cbSelectUsers").Checked = true;
			Find<CheckBox>(form, "cbSelectLimits").Checked = true;
			Find<CheckBox>(form, "cbSelectSites").Checked = true;
		}

		/// <summary>Goes to the filter tab and presses Graph; returns the curve drawn.</summary>
		public static CurveItem Graph(EKGGraph form)
		{
			form.SelectTab(0);
			Click(form, "btnGraph");
			Application.DoEvents();
			return Find<ZedGraphControl>(form, "zedGraphControl1").GraphPane.CurveList.Single();
		}

		public static double[] Ys(CurveItem curve)
		{
			return Enumerable.Range(0, curve.Points.Count).Select(i => curve.Points[i].Y).ToArray();
		}

		public static string Summary(EKGGraph form)
		{
			return Find<Label>(form, "lblSummary").Text;
		}
	}
}
