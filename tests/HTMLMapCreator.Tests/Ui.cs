/*
 * Drives a real Mainform as a user does: Program.Main's settings, the form shown, its buttons,
 * menu items and mouse handlers raised. Modal dialogs are answered from a timer that finds each
 * newly opened dialog and applies the next step to it; dialogs nobody expected are closed and
 * still recorded, so a test sees them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HTMLMapCreator.Tests {
	static class Ui {
		public static readonly string Dir = Path.Combine(Path.GetTempPath(), "htmlmap-tests-" + Guid.NewGuid().ToString("N"));

		[ThreadStatic] static System.Windows.Forms.Timer timer;
		[ThreadStatic] static Queue<Action<Form>> steps;
		[ThreadStatic] static List<string> seen;
		[ThreadStatic] static HashSet<Form> handled;
		[ThreadStatic] static Form current;
		[ThreadStatic] static Action<Form> currentStep;

		static Ui() {
			Directory.CreateDirectory(Dir);
			// Stored settings go to this folder, not to the user's own.
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Dir);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(true);
		}

		/// <summary>Runs the body on a thread of its own, as the program's STA main thread.</summary>
		public static void Run(Action body) {
			Exception error = null;
			Thread thread = new Thread(() => {
				Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
				try {
					body();
				} catch (Exception e) {
					error = e;
				} finally {
					if (timer != null) timer.Dispose();
					timer = null;
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			if (!thread.Join(60000)) throw new TimeoutException("The window did not finish within a minute.");
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		public static void Store(Color color, int thickness, bool autoUpdate) {
			Type type = typeof(Mainform).Assembly.GetType("HTMLMapCreator.Properties.Settings");
			ApplicationSettingsBase settings = (ApplicationSettingsBase)Activator.CreateInstance(type);
			settings["lineColor"] = color;
			settings["lineThickness"] = thickness;
			settings["AutoCheckForUpdates"] = autoUpdate;
			settings.Save();
		}

		public static Mainform Open() {
			Mainform form = new Mainform();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static Mainform Start() {
			Store(Color.Black, 1, false);
			return Open();
		}

		public static Mainform StartWithPicture(string name = "foto.png") {
			Mainform form = Start();
			Answer(File(Picture(name)));
			Get<Button>(form, "bLoadImg").PerformClick();
			return form;
		}

		public static string Picture(string name) {
			string path = Path.Combine(Dir, name);
			using (Bitmap bitmap = new Bitmap(300, 200)) bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
			return path;
		}

		public static T Get<T>(Form form, string name) where T : Control {
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>A menu item, at any depth, or a status bar item.</summary>
		public static ToolStripItem Item(Form form, string name) {
			return items(form.MainMenuStrip.Items).Concat(items(Get<StatusStrip>(form, "statusStrip").Items)).First(i => i.Name == name);
		}

		static IEnumerable<ToolStripItem> items(ToolStripItemCollection list) {
			foreach (ToolStripItem item in list) {
				yield return item;
				if (item is ToolStripDropDownItem menu) {
					foreach (ToolStripItem inner in items(menu.DropDownItems)) yield return inner;
				}
			}
		}

		public static string Hint(Form form) { return Item(form, "hoverLabel").Text; }

		public static string Status(Form form) { return Item(form, "statusLabel").Text; }

		/// <summary>Raises a protected On... method, as the window system does for a user's input.</summary>
		public static void Raise(object target, string method, EventArgs args) {
			target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { args });
		}

		public static void Drag(Form form, int x1, int y1, int x2, int y2) {
			PictureBox picture = Get<PictureBox>(form, "pictureBox");
			Raise(picture, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
			Raise(picture, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
			Raise(picture, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
		}

		public static List<Panel> Panels(Form form) {
			return Get<PictureBox>(form, "pictureBox").Controls.OfType<Panel>().ToList();
		}

		/// <summary>Draws an area through both dialogs and returns its four outline panels.</summary>
		public static List<Panel> Draw(Form form, int x1, int y1, int x2, int y2, string link, string title) {
			List<Panel> before = Panels(form);
			Answer(Type(link), Type(title));
			Drag(form, x1, y1, x2, y2);
			return Panels(form).Except(before).ToList();
		}

		public static ListBox List(Form form) { return Get<ListBox>(form, "listBox1"); }

		/// <summary>
		/// Answers the dialogs opened from now on with these steps, in order. The returned list
		/// gets each dialog's title and texts as it is found.
		/// </summary>
		public static List<string> Answer(params Action<Form>[] next) {
			steps = new Queue<Action<Form>>(next);
			seen = new List<string>();
			// A dialog object shown again, such as a file dialog, counts as a new dialog.
			handled = new HashSet<Form>();
			current = null;
			if (timer == null) {
				timer = new System.Windows.Forms.Timer() { Interval = 50 };
				timer.Tick += delegate { answerDialog(); };
				timer.Start();
			}
			return seen;
		}

		/// <summary>
		/// A dialog gets its step one tick after it is found, and again on every tick while it
		/// stays open, since a dialog may still be filling its controls when it first shows.
		/// </summary>
		static void answerDialog() {
			if (current != null && current.Visible) {
				currentStep(current);
				return;
			}
			current = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !f.InvokeRequired && !handled.Contains(f));
			if (current == null) return;
			handled.Add(current);
			seen.Add(describe(current));
			currentStep = steps.Count > 0 ? steps.Dequeue() : (f => f.Close());
		}

		static string describe(Form dialog) {
			// Mono's message box draws its text itself and keeps it in this field.
			FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			IEnumerable<string> texts = all(dialog).Where(c => c is Label || c is TextBox).Select(c => c.Text);
			return dialog.Text + "|" + (text != null ? (string)text.GetValue(dialog) : string.Join("|", texts));
		}

		static IEnumerable<Control> all(Control parent) {
			foreach (Control c in parent.Controls) {
				yield return c;
				foreach (Control inner in all(c)) yield return inner;
			}
		}

		public static readonly Action<Form> Ok = f => f.AcceptButton.PerformClick();

		public static readonly Action<Form> Cancel = f => f.CancelButton.PerformClick();

		public static Action<Form> Type(string text) {
			return f => {
				all(f).OfType<TextBox>().First().Text = text;
				f.AcceptButton.PerformClick();
			};
		}

		/// <summary>Types the path into a file dialog's name box and presses Open or Save.</summary>
		public static Action<Form> File(string path) {
			return f => {
				all(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				f.AcceptButton.PerformClick();
			};
		}

		/// <summary>Clicks the first swatch of the colour dialog's second row, then OK.</summary>
		public static readonly Action<Form> PickColour = f => {
			List<Control> swatches = all(f).Where(c => c.GetType().Name == "SmallColorControl").ToList();
			int secondRow = swatches.Select(c => c.Top).Distinct().OrderBy(y => y).ElementAt(1);
			Raise(swatches.Where(c => c.Top == secondRow).OrderBy(c => c.Left).First(), "OnClick", EventArgs.Empty);
			all(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
		};

		/// <summary>Keeps the window system's messages flowing until the condition holds or time runs out.</summary>
		public static bool Wait(Func<bool> until, int milliseconds) {
			Stopwatch watch = Stopwatch.StartNew();
			while (!until() && watch.ElapsedMilliseconds < milliseconds) {
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return until();
		}

		public static string Resource(string name) {
			return new ResourceManager("HTMLMapCreator.Properties.Resources", typeof(Mainform).Assembly).GetString(name);
		}

		/// <summary>Serves the body at the address's folder on loopback until disposed.</summary>
		public static IDisposable Serve(string url, string body) {
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(url.Substring(0, url.LastIndexOf('/') + 1));
			listener.Start();
			new Thread(() => {
				try {
					while (true) {
						HttpListenerContext context = listener.GetContext();
						byte[] bytes = Encoding.UTF8.GetBytes(body);
						context.Response.OutputStream.Write(bytes, 0, bytes.Length);
						context.Response.Close();
					}
				} catch (Exception) {
					// The listener was stopped.
				}
			}) { IsBackground = true }.Start();
			return listener;
		}
	}
}
