/*
 * Tests the rules behind the jobs through the same Ui helpers: refused rectangles, cancelled
 * dialogs, the outline on mouse down, which outlines delete and undo remove, exports before any
 * picture, map naming, a file that is no picture, the three outcomes of a manual update check, and
 * the status bar after leaving a menu item. Each test hands Ui.Answer the dialogs it expects
 * before the action.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HTMLMapCreator.Tests {
	/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
	public class RuleTests {
		/// <summary>
		/// The two size rows each have a 2-pixel side: x from 10 to 12, or y from 20 to 22.
		/// </summary>
		const string TooSmall = "Der gewählte Rahmen ist zu klein (mindestens 3x3 Pixel nötig).";

		/// <summary>
		/// A drag ending left of or above its start is refused as a negative frame, and one with a
		/// side under 3 pixels as too small; either way the error box titled Fehler: is the only
		/// dialog and nothing is added.
		/// </summary>
		[Theory]
		[InlineData(50, 20, 10, 60, "Negativer Rahmen nicht zulässig")]
		[InlineData(10, 60, 50, 20, "Negativer Rahmen nicht zulässig")]
		[InlineData(10, 20, 12, 40, TooSmall)]
		[InlineData(10, 20, 40, 22, TooSmall)]
		public void UpsideDownOrTooSmallRectangleIsRefused(int x1, int y1, int x2, int y2, string message) {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				List<string> dialogs = Ui.Answer(Ui.Ok);
				Ui.Drag(form, x1, y1, x2, y2);

				Assert.Equal("Fehler:|" + message, dialogs.Single());
				Assert.Empty(Ui.Panels(form));
				Assert.Empty(Ui.List(form).Items);
			});
		}

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		public void CancelInTheLinkOrTitleDialogLeavesNoArea(int cancelled) {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				// With cancelled 0 the link dialog is cancelled at once, so only one dialog opens;
				// with 1 a link is typed and the title dialog is cancelled, giving two.
				List<string> dialogs = Ui.Answer(cancelled == 0 ? Ui.Cancel : Ui.Type("seite.html"), Ui.Cancel);
				Ui.Drag(form, 10, 20, 50, 60);

				Assert.Equal(cancelled + 1, dialogs.Count);
				Assert.Empty(Ui.Panels(form));
				Assert.Empty(Ui.List(form).Items);
			});
		}

		[Fact]
		public void OutlineStartsEmptyOnMouseDown() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				// A press with no move already adds the four outline panels, with no extent yet.
				Ui.Raise(Ui.Get<PictureBox>(form, "pictureBox"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0));

				Assert.Equal(4, Ui.Panels(form).Count);
				// Mono keeps a control at least 1x1 pixels.
				Assert.All(Ui.Panels(form), p => Assert.True(p.Width <= 1 && p.Height <= 1));
			});
		}

		[Fact]
		public void DeleteRemovesOnlyTheEntrysOutlineAndUndoThenTakesTheLastOne() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				List<Panel> first = Ui.Draw(form, 10, 20, 50, 60, "eins.html", "Eins");
				Ui.Draw(form, 60, 20, 90, 60, "zwei.html", "Zwei");
				List<Panel> third = Ui.Draw(form, 100, 20, 150, 60, "drei.html", "Drei");
				// Deleting the middle entry removes only its panels, so the first and third
				// outlines stay in drawing order; undo afterwards takes away the last area left,
				// drei.html, not the deleted one.
				Ui.List(form).SelectedIndex = 1;
				Ui.Get<Button>(form, "bDeleteEntry").PerformClick();

				Assert.Equal(first.Concat(third), Ui.Panels(form));
				// Split on quotes, part 5 is the href value: parts 1, 3 and 5 hold shape, coords
				// and href.
				Assert.Equal(new[] { "eins.html", "drei.html" }, Ui.List(form).Items.Cast<object>().Select(i => i.ToString().Split('"')[5]));

				Ui.Get<Button>(form, "bUndo").PerformClick();
				Assert.Equal(first, Ui.Panels(form));
				Assert.Single(Ui.List(form).Items);
			});
		}

		[Fact]
		public void ExportDoesNothingBeforeAPictureIsLoaded() {
			Ui.Run(() => {
				Mainform form = Ui.Start();
				Clipboard.SetText("vorher");
				List<string> dialogs = Ui.Answer();
				Ui.Get<Button>(form, "bClipboard").PerformClick();
				Ui.Get<Button>(form, "bSaveAsHtml").PerformClick();
				Ui.Wait(() => dialogs.Count > 0, 300);

				Assert.Equal("vorher", Clipboard.GetText());
				Assert.Empty(dialogs);
			});
		}

		/// <summary>
		/// Only the last extension is dropped: mein.foto.png gives mein.foto, and a name with no
		/// dot stays as it is; the img src keeps the full file name.
		/// </summary>
		[Theory]
		[InlineData("mein.foto.png", "mein.foto")]
		[InlineData("foto", "foto")]
		public void MapIsNamedAfterThePictureWithoutItsLastExtension(string file, string name) {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture(file);
				Ui.Get<Button>(form, "bClipboard").PerformClick();

				Assert.Equal("<map name=\"" + name + "\" >", Ui.Get<Label>(form, "lMapStart").Text);
				Assert.Equal("<map name=\"" + name + "\">\n</map>\n<img src=\"" + file + "\" usemap=\"#" + name + "\" border=\"0\" />", Clipboard.GetText());
			});
		}

		/// <summary>
		/// A text file named .png fails to load, so the error box is the second dialog after the
		/// file dialog, and the map and the export still use the earlier foto.png.
		/// </summary>
		[Fact]
		public void FileThatIsNoPictureGivesAnErrorAndKeepsThePicture() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				string text = Path.Combine(Ui.Dir, "kein-bild.png");
				File.WriteAllText(text, "kein Bild");
				List<string> dialogs = Ui.Answer(Ui.File(text), Ui.Ok);
				Ui.Get<Button>(form, "bLoadImg").PerformClick();
				Ui.Get<Button>(form, "bClipboard").PerformClick();

				Assert.Equal("Fehler:|Fehler beim Laden des Bildes.", dialogs[1]);
				Assert.Equal("<map name=\"foto\" >", Ui.Get<Label>(form, "lMapStart").Text);
				Assert.StartsWith("<map name=\"foto\">", Clipboard.GetText());
			});
		}

		/// <summary>A null address serves nothing; a null version is the running program's own.</summary>
		[Theory]
		[InlineData("UpdateURL", null, "HTML Map Creator ist auf dem neuesten Stand.")]
		[InlineData("UpdateURL2", "9.0.0.0", "Eine neue Version von HTML Map Creator ist verfügbar: 9.0.0.0")]
		[InlineData(null, null, "Der Update-Server ist nicht erreichbar.")]
		public void UpdateCheckTellsWhatTheFirstAnsweringServerHolds(string address, string version, string expected) {
			Ui.Run(() => {
				Mainform form = Ui.Start();
				List<string> dialogs = Ui.Answer(Ui.Ok);
				string served = (version ?? Ui.Resource("ProgramVersion")) + "\nhttp://127.0.0.1/neu\n";
				// A using statement accepts null, so the row without a server runs the same code
				// with no listener.
				using (address == null ? null : Ui.Serve(Ui.Resource(address), served)) {
					Ui.Item(form, "nachUpdatesSuchenToolStripMenuItem").PerformClick();
				}

				Assert.Contains(expected, dialogs.Single());
			});
		}

		[Fact]
		public void LeavingAMenuItemClearsItsHintAndKeepsTheCoordinates() {
			Ui.Run(() => {
				Mainform form = Ui.StartWithPicture();
				ToolStripItem open = Ui.Item(form, "öffnenToolStripMenuItem");
				Ui.Raise(Ui.Get<PictureBox>(form, "pictureBox"), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 7, 0));
				Ui.Raise(open, "OnMouseHover", EventArgs.Empty);
				Assert.Equal(" Eine Bilddatei laden (STRG + O)", Ui.Hint(form));
				Ui.Raise(open, "OnMouseLeave", EventArgs.Empty);

				Assert.Equal("", Ui.Hint(form));
				Assert.Equal("5 , 7", Ui.Status(form));
			});
		}
	}
}
