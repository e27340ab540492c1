/*
 * Stand-in for the maker's library MSUtils, written afresh for HTMLMapCreator with only the members
 * the program calls: an input dialog for one line of text, an about dialog, a clipboard helper and
 * a bug report that hands a mailto: link to the desktop's mail program.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace MSUtils.Forms {
	public class InputDialogResult {
		public bool PressedOk;
		public string Text;
	}

	/// <summary>
	/// Shows a small modal form with a caption, a prompt, a text box and OK / Abbrechen; Enter
	/// presses OK and Esc presses Abbrechen.
	/// </summary>
	public class InputDialogWrapper {
		private FormStartPosition _StartPosition = FormStartPosition.CenterScreen;
		private Icon _Icon;

		public InputDialogWrapper() {
		}

		public InputDialogWrapper(FormStartPosition pStartPosition, Icon pIcon) {
			_StartPosition = pStartPosition;
			_Icon = pIcon;
		}

		public InputDialogResult showDialog(string pCaption, string pPrompt) {
			return showDialog(pCaption, pPrompt, false, "", false);
		}

		public InputDialogResult showDialog(string pCaption, string pPrompt, bool pMultiline, string pText, bool pSelectText) {
			using (Form form = new Form()) {
				form.Text = pCaption;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.MinimizeBox = false;
				form.MaximizeBox = false;
				form.ShowInTaskbar = false;
				form.StartPosition = _StartPosition;
				form.ShowIcon = _Icon != null;
				if (_Icon != null) form.Icon = _Icon;

				Label prompt = new Label() { Text = pPrompt, Location = new Point(12, 12), AutoSize = true };
				TextBox textBox = new TextBox() { Text = pText, Multiline = pMultiline, Location = new Point(12, 36), Width = 360 };
				Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, textBox.Bottom + 12) };
				Button cancel = new Button() { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(297, textBox.Bottom + 12) };
				form.Controls.AddRange(new Control[] { prompt, textBox, ok, cancel });
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				form.ClientSize = new Size(384, ok.Bottom + 12);
				if (pSelectText) textBox.SelectAll();

				bool pressedOk = form.ShowDialog() == DialogResult.OK;
				return new InputDialogResult() { PressedOk = pressedOk, Text = textBox.Text };
			}
		}
	}

	/// <summary>
	/// A modal "about" box: the icon, the program name in the given font size, its version and
	/// build date.
	/// </summary>
	public class AboutDialog : Form {
		public AboutDialog(string pName, bool pShowIcon, string pTitle, string pVersion, string pFileVersion,
						   float pNameFontSize, Icon pIcon, string pBuildDate) {
			Text = pTitle;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Icon = pIcon;
			ClientSize = new Size(360, 150);

			PictureBox picture = new PictureBox() { Location = new Point(12, 12), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.CenterImage, Visible = pShowIcon && pIcon != null };
			if (pIcon != null) picture.Image = pIcon.ToBitmap();
			Label name = new Label() { Text = pName, Font = new Font(Font.FontFamily, pNameFontSize), Location = new Point(72, 12), AutoSize = true };
			Label info = new Label() { Text = "Version " + pVersion + "\nErstellt am " + pBuildDate, Location = new Point(72, 60), AutoSize = true };
			Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(273, 115) };
			Controls.AddRange(new Control[] { picture, name, info, ok });
			AcceptButton = ok;
			CancelButton = ok;
		}
	}
}

namespace MSUtils {
	public static class ClipboardUtil {
		/// <summary>
		/// Puts the text on the clipboard; when another program holds the clipboard, it waits a
		/// moment and tries once more. Returns whether the text got there.
		/// </summary>
		public static bool tryToSetClipboardTextTwice(string pText) {
			for (int attempt = 0; attempt < 2; attempt++) {
				try {
					Clipboard.SetText(pText);
					return true;
				} catch (ExternalException) {
					Thread.Sleep(100);
				}
			}
			return false;
		}
	}

	public static class BugReport {
		/// <summary>
		/// Opens a new mail in the desktop's mail program, through a mailto: link whose subject and
		/// body name the program and its version.
		/// </summary>
		public static void reportBugSendingMail(string pProgramName, string pVersion) {
			string subject = "Fehlerbericht: " + pProgramName + " " + pVersion;
			string body = "Programm: " + pProgramName + "\nVersion: " + pVersion + "\n\nBeschreibung des Fehlers:\n";
			string link = "mailto:?subject=" + Uri.EscapeDataString(subject) + "&body=" + Uri.EscapeDataString(body);
			try {
				// On Linux and BSD the desktop's handler for mailto: links is reached through xdg-open.
				if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", link);
				else Process.Start(link);
			} catch (Win32Exception) {
				MessageBox.Show("Es konnte kein E-Mail-Programm geöffnet werden.", pProgramName);
			}
		}
	}
}
