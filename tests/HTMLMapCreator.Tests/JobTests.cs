/*
 * Runs each of the program's jobs once against a real Mainform through the Ui helper: loading
 * pictures, drawing, editing, deleting, undoing and resetting areas, exporting to the clipboard or
 * an HTML file, line colour and thickness, stored settings, update checks, the about box, the bug
 * report, quitting and the status bar. Each body runs inside Ui.Run on its own STA thread. Dialogs
 * a step opens are answered by the steps handed to Ui.Answer, so Answer must be called before the
 * click or drag that opens them. Most tests begin with Ui.StartWithPicture, which stores black,
 * thickness 1 and no automatic updates and loads a blank 300x200 foto.png, so the map is named
 * foto.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HTMLMapCreator.Tests {
	/// <summary>One short test for each job, through the program's own window.</summary>
	public class JobTests {
		/// <summary>
		/// The area tag expected for a drag from 10,20 to 50,60 answered with link seite.html and
		/// title Titel; the title text fills both alt and title.
		/// </summary>
		const string Area = "<area shape=\"rect\" coords=\"10,20,50,60\" href=\"seite.html\" alt=\"Titel\" title=\"Titel\">";

		/// <summary>
		/// Menu items are not controls, so Ui.Item finds this one by name in the menu and status
		/// strips; the tests expect its check mark to follow the stored automatic update setting.
		/// </summary>
		static ToolStripMenuItem autoUpdate(Form form) {
			return (ToolStripMenuItem)Ui.Item(form, "automatischNachUpdatesSuchenToolStripMenuItem");
		}

		/// <summary>
		/// The settings are stored before the window is built, and colours are compared by ToArgb,
		/// since Color equality also compares whether a colour is named and a read-back colour may
		/// not be Color.Red itself.
		/// </summary>
		[Fact]
		public void StartAppliesStoredSettings() {
			Ui.Run(() => {
				Ui.Store(Color.Red, 3, true);
				Mainform form = Ui.Open();

				Assert.Equal("HTML Map Creator", form.Text);
				Assert.Equal(Color.Red.ToArgb(), Ui.Get<Label>(form, "lColor").BackColor.ToArgb());
				Assert.Equal(3, Ui.Get<NumericUpDown>(form, "numThickness").Value);
				Assert.True(autoUpdate(form).Checked);
			});
		}

		[Fact]
		public void LoadPicture() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();

				PictureBox picture = Ui.Get<PictureBox>(form, "pictureBox");
				// Ui.Picture writes a blank 300x200 PNG, so the loaded image must keep that size.
				Assert.Equal(new Size(300, 200), picture.Image.Size);
				Assert.True(picture.Enabled);
				// The map is named after the file without its extension, foto from foto.png; this
				// label keeps a space before the closing bracket.
				Assert.Equal("<map name=\"foto\" >", Ui.Get<Label>(form, "lMapStart").Text);

				Image first = picture.Image;
				// The file dialog is answered before the click that opens it; the second picture
				// renames the map.
				Ui.Answer(Ui.File(Ui.Picture("zwei.png")));
				Ui.Get<Button>(form, "bLoadImg").PerformClick();
				Assert.Equal("<map name=\"zwei\" >", Ui.Get<Label>(form, "lMapStart").Text);
				// Reading Width of a disposed Image throws ArgumentException, so this checks that
				// the replaced picture was disposed.
				Assert.Throws<ArgumentException>(() => first.Width);
			});
		}

		[Fact]
		public void DrawArea() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				// The drag opens the link dialog and then the title dialog; the returned list
				// records each one as it is found.
				List<string> dialogs = Ui.Answer(Ui.Type("seite.html"), Ui.Type("Titel"));
				Ui.Drag(form, 10, 20, 50, 60);

				// Start and end points, then the size: 50 - 10 by 60 - 20 gives 40 x 40.
				Assert.Equal("10 , 20  ->  50 , 60  ( 40 x 40 )", Ui.Status(form));
				Assert.Equal(2, dialogs.Count);
				Assert.Equal(new[] { Area }, Ui.List(form).Items.Cast<object>().Select(i => i.ToString()));
				Assert.Equal(0, Ui.List(form).SelectedIndex);
				List<Panel> panels = Ui.Panels(form);
				// Four outline panels in the stored black; the first is the top edge at 10,20, 40
				// wide and 1 high for thickness 1.
				Assert.Equal(4, panels.Count);
				Assert.All(panels, p => Assert.Equal(Color.Black.ToArgb(), p.BackColor.ToArgb()));
				Assert.Equal(new Rectangle(10, 20, 40, 1), panels[0].Bounds);
			});
		}

		[Fact]
		public void EditEntry() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				Ui.Draw(form, 10, 20, 50, 60, "seite.html", "Titel");
				// Double clicking the selected entry opens both dialogs again, filled with the
				// entry's current values; Ui's describe lists the text box last, so each recorded
				// text ends with the old value.
				List<string> dialogs = Ui.Answer(Ui.Type("neu.html"), Ui.Type("Neu"));
				Ui.List(form).SelectedIndex = 0;
				Ui.Raise(Ui.List(form), "OnDoubleClick", EventArgs.Empty);

				Assert.EndsWith("|seite.html", dialogs[0]);
				Assert.EndsWith("|Titel", dialogs[1]);
				// The coordinates stay; only href, alt and title change.
				Assert.Equal("<area shape=\"rect\" coords=\"10,20,50,60\" href=\"neu.html\" alt=\"Neu\" title=\"Neu\">", Ui.List(form).Items[0].ToString());
			});
		}

		[Fact]
		public void DeleteEntry() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				Ui.Draw(form, 10, 20, 50, 60, "seite.html", "Titel");
				// Ui.Draw returns only the panels that were not there before, so this list is the
				// second area's outline.
				List<Panel> second = Ui.Draw(form, 60, 20, 90, 60, "zwei.html", "Zwei");
				Ui.List(form).SelectedIndex = 0;
				Ui.Get<Button>(form, "bDeleteEntry").PerformClick();

				// Deleting the selected first entry leaves the second entry and exactly its four
				// panels.
				Assert.Single(Ui.List(form).Items);
				Assert.Contains("zwei.html", Ui.List(form).Items[0].ToString());
				Assert.Equal(second, Ui.Panels(form));
			});
		}

		[Fact]
		public void Undo() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				List<Panel> first = Ui.Draw(form, 10, 20, 50, 60, "seite.html", "Titel");
				Ui.Draw(form, 60, 20, 90, 60, "zwei.html", "Zwei");
				// Undo removes the area drawn last, together with its outline.
				Ui.Get<Button>(form, "bUndo").PerformClick();

				Assert.Equal(new[] { Area }, Ui.List(form).Items.Cast<object>().Select(i => i.ToString()));
				Assert.Equal(first, Ui.Panels(form));
			});
		}

		[Fact]
		public void Reset() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				Ui.Draw(form, 10, 20, 50, 60, "seite.html", "Titel");
				Ui.Draw(form, 60, 20, 90, 60, "zwei.html", "Zwei");
				// Reset clears the entries and outlines but keeps the loaded picture.
				Ui.Get<Button>(form, "bReset").PerformClick();

				Assert.Empty(Ui.List(form).Items);
				Assert.Empty(Ui.Panels(form));
				Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBox").Image);
			});
		}

		[Fact]
		public void CopyToClipboard() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				Ui.Draw(form, 10, 20, 50, 60, "seite.html", "Titel");
				Ui.Item(form, "inZwischenablageKopierenToolStripMenuItem").PerformClick();

				// The clipboard text has no space before the map tag's closing bracket, one area
				// per line, the closing tag, and an img tag whose src is the picture's file name
				// and whose usemap points at the map.
				Assert.Equal("<map name=\"foto\">\n" + Area + "\n</map>\n<img src=\"foto.png\" usemap=\"#foto\" border=\"0\" />", Clipboard.GetText());
			});
		}

		[Fact]
		public void SaveAsHtml() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				Ui.Draw(form, 10, 20, 50, 60, "seite.html", "Titel");
				// A fresh name per run, since Ui.Dir is shared by every test in the process.
				string page = Path.Combine(Ui.Dir, "seite-" + Guid.NewGuid().ToString("N") + ".html");
				Ui.Answer(Ui.File(page));
				Ui.Get<Button>(form, "bSaveAsHtml").PerformClick();

				// The page wraps the same map and img text as the clipboard export in html and
				// body tags, joined by newline characters.
				Assert.Equal("<html>\n <body>\n<map name=\"foto\">\n" + Area + "\n</map>\n<img src=\"foto.png\" usemap=\"#foto\" border=\"0\" />\n </body>\n</html>",
							 File.ReadAllText(page));
			});
		}

		[Fact]
		public void LineColourRecoloursEveryOutline() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				Ui.Draw(form, 10, 20, 50, 60, "seite.html", "Titel");
				Label colour = Ui.Get<Label>(form, "lColor");
				// Ui.PickColour clicks the first swatch of the colour dialog's second row; the
				// test only needs it to differ from black.
				Ui.Answer(Ui.PickColour);
				Ui.Raise(colour, "OnClick", EventArgs.Empty);
				Ui.Draw(form, 60, 20, 90, 60, "zwei.html", "Zwei");

				Assert.NotEqual(Color.Black.ToArgb(), colour.BackColor.ToArgb());
				// The area drawn before the change and the one drawn after it, four panels each,
				// both carry the new colour.
				Assert.Equal(8, Ui.Panels(form).Count);
				Assert.All(Ui.Panels(form), p => Assert.Equal(colour.BackColor, p.BackColor));
			});
		}

		[Fact]
		public void LineThicknessChangesOnlyTheLinesWidth() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				List<Panel> p = Ui.Draw(form, 10, 20, 50, 60, "seite.html", "Titel");
				// Changing the thickness applies to the outline that already exists.
				Ui.Get<NumericUpDown>(form, "numThickness").Value = 3;

				// Top, left, right, bottom: the horizontal lines get the height, the vertical ones the width.
				Assert.Equal(new Size(40, 3), p[0].Size);
				Assert.Equal(new Size(3, 40), p[1].Size);
				Assert.Equal(new Size(3, 40), p[2].Size);
				// The bottom line is expected one pixel wider than the top: 41 against 40 for the
				// drag from x 10 to 50.
				Assert.Equal(new Size(41, 3), p[3].Size);
			});
		}

		/// <summary>
		/// The changes are made through the window and saved when it closes; the second Mainform is
		/// built without Ui.Store, so it can only show them by reading the saved settings.
		/// </summary>
		[Fact]
		public void SettingsAreSavedOnClosingAndReadOnTheNextStart() {
			Ui.Run(() => {
				Mainform form = Ui.Start();
				Ui.Answer(Ui.PickColour);
				Ui.Raise(Ui.Get<Label>(form, "lColor"), "OnClick", EventArgs.Empty);
				Color chosen = Ui.Get<Label>(form, "lColor").BackColor;
				Ui.Get<NumericUpDown>(form, "numThickness").Value = 4;
				// Ui.Start stored automatic updates as off, so this click turns them on.
				autoUpdate(form).PerformClick();
				form.Close();

				Mainform next = Ui.Open();
				Assert.Equal(chosen.ToArgb(), Ui.Get<Label>(next, "lColor").BackColor.ToArgb());
				Assert.Equal(4, Ui.Get<NumericUpDown>(next, "numThickness").Value);
				Assert.True(autoUpdate(next).Checked);
			});
		}

		[Fact]
		public void CheckForUpdatesByHand() {
			Ui.Run(() => {
				Mainform form = Ui.Start();
				List<string> dialogs = Ui.Answer(Ui.Ok);
				using (Ui.Serve(Ui.Resource("UpdateURL"), "9.0.0.0\nhttp://127.0.0.1/neu\n")) {
					Ui.Item(form, "nachUpdatesSuchenToolStripMenuItem").PerformClick();
				}

				Assert.Contains("Eine neue Version von HTML Map Creator ist verfügbar: 9.0.0.0", dialogs.Single());
				Assert.Contains("Erhältlich unter: http://127.0.0.1/neu", dialogs.Single());
			});
		}

		[Fact]
		public void CheckForUpdatesAtStart() {
			Ui.Run(() => {
				// With automatic updates stored on, opening the window starts the silent check on
				// another thread; its notice is posted to the window's thread, so Ui.Wait keeps
				// messages flowing for up to 5 seconds until the timer finds it.
				Ui.Store(Color.Black, 1, true);
				List<string> dialogs = Ui.Answer(Ui.Ok);
				using (Ui.Serve(Ui.Resource("UpdateURL"), "9.0.0.0\nhttp://127.0.0.1/neu\n")) {
					Ui.Open();
					Assert.True(Ui.Wait(() => dialogs.Count > 0, 5000));
				}
				Assert.Contains("Eine neue Version von HTML Map Creator ist verfügbar: 9.0.0.0", dialogs.Single());

				// With the update server stopped the start stays quiet.
				dialogs = Ui.Answer();
				Ui.Open();
				Assert.False(Ui.Wait(() => dialogs.Count > 0, 1500));
			});
		}

		[Fact]
		public void AboutDialog() {
			Ui.Run(() => {
				Mainform form = Ui.Start();
				List<string> dialogs = Ui.Answer(Ui.Ok);
				Ui.Item(form, "überHTMLMapCreatorToolStripMenuItem").PerformClick();

				// The recorded text joins the window title, the name label and the version label
				// with bars; the build date comes from the buildDate resource, not a fixed value.
				Assert.Equal("Über HTML Map Creator|HTML Map Creator|Version 1.0.0.0\nErstellt am " + Ui.Resource("buildDate"), dialogs.Single());
			});
		}

		[Fact]
		public void ReportBugHandsAMailLinkOn() {
			Ui.Run(() => {
				string bin = Path.Combine(Ui.Dir, "bin");
				string mail = Path.Combine(Ui.Dir, "mail.txt");
				Directory.CreateDirectory(bin);
				File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + mail + "\n");
				Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
				Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
				Mainform form = Ui.Start();
				Ui.Item(form, "einenBugMeldenToolStripMenuItem").PerformClick();

				// The script runs in another process, so the file appears only after a while.
				Assert.True(Ui.Wait(() => File.Exists(mail), 5000));
				string link = Uri.UnescapeDataString(File.ReadAllText(mail));
				Assert.StartsWith("mailto:?subject=", link);
				Assert.Contains("HTML Map Creator 1.0.0.0", link);
			});
		}

		[Fact]
		public void QuitClosesTheWindow() {
			Ui.Run(() => {
				Mainform form = Ui.Start();
				Ui.Item(form, "programmBeendenToolStripMenuItem").PerformClick();

				// Quitting closes the window, so it leaves Application.OpenForms.
				Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
			});
		}

		[Fact]
		public void StatusBarShowsHintsAndCoordinates() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				Ui.Raise(Ui.Get<Button>(form, "bLoadImg"), "OnMouseHover", EventArgs.Empty);
				Assert.Equal(" Eine Bilddatei laden (STRG + O)", Ui.Hint(form));
				Ui.Raise(Ui.Get<Button>(form, "bLoadImg"), "OnMouseLeave", EventArgs.Empty);
				Assert.Equal("", Ui.Hint(form));
				Ui.Raise(Ui.Get<Button>(form, "bUndo"), "OnEnter", EventArgs.Empty);
				Assert.Equal(" Den letzten Schritt rückgängig machen (STRG + Z)", Ui.Hint(form));

				Ui.Raise(Ui.Get<PictureBox>(form, "pictureBox"), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 7, 0));
				Assert.Equal("5 , 7", Ui.Status(form));
			});
		}
	}
}
