/*
 * Builds an HTML image map from rectangles the user drags over a loaded picture. A mouse-down,
 * move and up on the picture box draws four thin panels as the outline of a rectangle, and two
 * input dialogs then turn it into a MapEntry. That entry is stored in _Map and shown in listBox1.
 * The panels list holds four panels per entry, in the same order as _Map._Entries, so undo and
 * delete can find an area's outline by its index. Export methods build the HTML from _Map and the
 * loaded image's file name. Line colour, thickness and the auto-update flag are loaded on Load and
 * saved on closing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using MSUtils;
using UpdateManagerGui;
using UpdateManager.Data;
using HTMLMapCreator.Properties;
using HTMLMapCreator.Data;

namespace HTMLMapCreator
{
	public partial class Mainform : Form
	{
		
		#region Variables
		
		//Mouse-Coordinates
		private int xDown, xUp, yDown, yUp;
		
		//Does LMB is pressed?
		private bool mouseDown;
		
		//Information about current map
		private Map _Map = new Map();
		
		//List of panels which says if the map is created here
		//Every map is indicated with 4 panels - only one for each line.
		private List<Panel> panels;
		//List of panels which are added for the created map
		//This list is needed to select the map
		private List<Panel> currPanels;
		
		//Saves the settings when the form is closing
		void Mainform_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Persists colour, thickness and the auto-update flag so load_settings can restore
			// them on the next start.
			saveSettings();
		}
		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// The panel lists must exist before any mouse event on the picture box, since every
		/// handler reads or appends to them.
		/// </summary>
		public Mainform() {
			InitializeComponent();
			panels = new List<Panel>();
			currPanels = new List<Panel>();
		}
		
		
		
		#endregion
		
		#region picturebox events
		
		/// <summary>
		/// Creates the four outline panels as soon as the button goes down and adds them to panels
		/// before the user confirms the area; pictureBox_MouseUp rolls them back with
		/// removeLastPanels when the area is rejected or cancelled.
		/// </summary>
		void pictureBox_MouseDown(object sender, MouseEventArgs e)
		{
			mouseDown = true;
			xDown = e.X;
			yDown = e.Y;
			
			statusLabel.Text = xDown.ToString() + " , " + yDown.ToString();
			
			Panel p1 = new Panel();
			Panel p2 = new Panel();
			Panel p3 = new Panel();
			Panel p4 = new Panel();
			
			// The top and left panels share the start corner, so pictureBox_MouseMove only has to
			// size them; the right and bottom panels are placed on every move.
			p1.Location = new Point(xDown, yDown);
			p2.Location = new Point(xDown, yDown);
			
			// currPanels is reset so it holds only the four panels of the rectangle being dragged,
			// in the order top, left, right, bottom.
			currPanels.Clear();
			
			List<Panel> temp = new List<Panel>() { p1, p2, p3, p4 };
			foreach (Panel p in temp) {
				p.BackColor = lColor.BackColor;
				p.Cursor = System.Windows.Forms.Cursors.No;
				p.Size = new Size(0, 0);
				panels.Add(p);
				currPanels.Add(p);
				// The panels are children of the picture box, so their locations use the same
				// picture-relative coordinates as the mouse events and they draw above the image.
				pictureBox.Controls.Add(p);
			}
		}
		
		void pictureBox_MouseUp(object sender, MouseEventArgs e)
		{
			mouseDown = false;
			
			xUp = e.X;
			yUp = e.Y;
			
			// Only drags down and to the right are accepted, so xDown,yDown is always the top-left
			// corner of a stored area.
			if (e.X < xDown || e.Y < yDown) {
				MessageBox.Show("Negativer Rahmen nicht zulässig", "Fehler:");
				removeLastPanels();
				return;
			}
			
			// Both sides must be at least 3 pixels; a drag from (10,20) to (12,40) is 2 wide and
			// is rejected with its panels removed.
			if ((e.X - xDown) < 3 || (e.Y - yDown) < 3) {
				MessageBox.Show("Der gewählte Rahmen ist zu klein (mindestens 3x3 Pixel nötig).", "Fehler:");
				removeLastPanels();
				return;
			}
			
			string link;
			string name;
			
			
			// The link dialog comes first; cancelling either dialog discards the outline, so an
			// entry is only added with both href and title.
			MSUtils.Forms.InputDialogResult res1 = new MSUtils.Forms.InputDialogWrapper().showDialog("Link:", "Wohin soll die Fläche verlinken?");
			if (res1.PressedOk) {
				link = res1.Text;
				MSUtils.Forms.InputDialogResult res2 = new MSUtils.Forms.InputDialogWrapper().showDialog("Titel:", "Angezeigter Titel für diese Fläche:");
				if (res2.PressedOk) {
					name = res2.Text;
					// The title text is passed twice, so the area's title and alt text start out
					// equal.
					MapEntry e1 = new MapEntry(new Coords(xDown, yDown, xUp, yUp), link, name, name);
					_Map._Entries.Add(e1);
					listBox1.Items.Add(e1);
					// Selecting the new last item keeps the list box showing the area just drawn.
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
				}else {
					removeLastPanels();
				}
			}else {
				removeLastPanels();
			}
		}
		
		/// <summary>
		/// While the button is held, the outline follows the mouse. With the start at (10,20), the
		/// mouse at (50,60) and thickness 2, the top panel is 40x2 at (10,20), the left panel 2x40,
		/// the right panel 2x40 at (50,20) and the bottom panel 42x2 at (10,60). The bottom panel's
		/// extra thickness fills the lower-right corner.
		/// </summary>
		void pictureBox_MouseMove(object sender, MouseEventArgs e)
		{
			if (mouseDown) {
				statusLabel.Text = String.Format("{0} , {1}  ->  {2} , {3}  ( {4} x {5} )", xDown, yDown, e.X, e.Y, e.X - xDown, e.Y - yDown);
				
				currPanels[0].Location = new Point(xDown, yDown);
				currPanels[0].Size = new Size(e.X - xDown, (int)numThickness.Value);
				
				currPanels[1].Size = new Size((int)numThickness.Value, e.Y - yDown);
				
				currPanels[2].Location = new Point(e.X, yDown);
				currPanels[2].Size = new Size((int)numThickness.Value, e.Y - yDown);
				
				currPanels[3].Location = new Point(xDown, e.Y);
				currPanels[3].Size = new Size((e.X - xDown) + (int)numThickness.Value, (int)numThickness.Value);
			} else {
				statusLabel.Text = e.X.ToString() + " , " + e.Y.ToString();
			}
		}
		
		#endregion
		
		//Removes the last panels which belong to a map
		//It's called when the user cancels the creation of a map
		private void removeLastPanels()
		{
			// Removes the newest four panels from both the picture box and the panels list, which
			// is the outline created by the latest mouse-down.
			if (panels.Count >= 1) {
				pictureBox.Controls.Remove(panels[panels.Count - 1]);
				pictureBox.Controls.Remove(panels[panels.Count - 2]);
				pictureBox.Controls.Remove(panels[panels.Count - 3]);
				pictureBox.Controls.Remove(panels[panels.Count - 4]);
				currPanels.Clear();
				panels.RemoveRange(panels.Count - 4, 4);
			}
		}
		
		//This function loads the image which the user wants to make an image-map from
		//Is called when the user loads an image
		private void loadImage()
		{
			// The previous file name is kept so a failed load can restore it; currentMapAsHTML
			// derives the map name from openImgDialog.FileName.
			string previousFileName = openImgDialog.FileName;
			if(openImgDialog.ShowDialog().Equals(DialogResult.OK)) {
				FileInfo file = new FileInfo(openImgDialog.FileName);
				if (!file.Exists) MessageBox.Show("Die gewählte Datei existiert nicht.", "Fehler:");
				try {
					Image previousImage = pictureBox.Image;
					pictureBox.Image = Image.FromFile(file.FullName);
					if (previousImage != null) previousImage.Dispose();
				}catch (Exception) {
					MessageBox.Show("Fehler beim Laden des Bildes.", "Fehler:");
					openImgDialog.FileName = previousFileName;
					return;
				}
				// The picture box is sized to the image plus 4 pixels, leaving room for the
				// Fixed3D border set in the designer. The panel around it scrolls when the image
				// is larger than the view.
				pictureBox.Size = new Size(pictureBox.Image.Size.Width+4, pictureBox.Image.Size.Height+4);
				// Enabling the picture box turns on drawing; the export methods check Enabled to
				// tell whether an image has been loaded.
				pictureBox.Enabled = true;
				// The map name is the file name without its last extension; for "foto.jpg" the
				// label shows <map name="foto" >.
				lMapStart.Text = "<map name=\"" + Path.GetFileNameWithoutExtension(file.Name) + "\" >";
			}
		}
		
		/// <summary>
		/// Returns an empty string until an image is loaded. For "foto.jpg" it yields &lt;map
		/// name="foto"&gt;, the lines from _Map.ToString(), &lt;/map&gt;, then &lt;img
		/// src="foto.jpg" usemap="#foto" border="0" /&gt;. The src is the bare file name, so the
		/// page must sit beside the image.
		/// </summary>
		private string currentMapAsHTML() {
			if (!pictureBox.Enabled) return "";
			string imgname;
			FileInfo file = new FileInfo(openImgDialog.FileName);
			imgname = Path.GetFileNameWithoutExtension(file.Name);
			
			return String.Format("<map name=\"{0}\">\n{1}</map>\n<img src=\"{2}\" usemap=\"#{3}\" border=\"0\" />", imgname, _Map.ToString(), file.Name, imgname);
		}
		
		//This function copies the finite map to clipboard
		private void copyMapToClipboard()
		{
			if (!pictureBox.Enabled) return;
			ClipboardUtil.tryToSetClipboardTextTwice(currentMapAsHTML());
		}
		
		//This function saves the finite map to an empty HTML-File
		private void saveImageMapToHTML()
		{
			if (!pictureBox.Enabled) return;
			if (saveFileDialog.ShowDialog().Equals(DialogResult.OK)) {
				// The map is wrapped in a minimal html and body skeleton. StreamWriter(path)
				// overwrites an existing file and writes UTF-8.
				string content = "<html>\n <body>\n" + currentMapAsHTML() + "\n </body>\n</html>";
				using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName)) {
					sw.Write(content);
				}
			}
		}
		
		//This function resets the current image-map.
		//It removes the created panels for evey area and clears the lists "_Map._Entries", "panels" and "currPanels"
		private void resetMap()
		{
			// Clearing pictureBox.Controls removes every outline panel at once. The loaded image
			// and the Enabled state stay, so drawing can start again on the same picture.
			_Map.Clear();
			listBox1.Items.Clear();
			pictureBox.Controls.Clear();
			currPanels.Clear();
			panels.Clear();
		}
		
		//This function undoes the last step and removes the panels belongs to the last created area in image-map
		private void undoLastStep()
		{
			// Removes the last outline first, then the last entry, keeping the
			// four-panels-per-entry pairing between panels and _Map._Entries.
			removeLastPanels();
			if (_Map._Entries.Count < 1) return;
			
			_Map.RemoveLast();
			// The list box is rebuilt from _Map._Entries so its items stay index-aligned with the
			// entries.
			listBox1.Items.Clear();
			foreach (MapEntry e in _Map._Entries) {
				listBox1.Items.Add(e);
			}
		}
		
		//This function shows the user the dialog to choose a fillcolor for image-map areas
		private void chooseColor()
		{
			// The new colour applies to existing outlines and, through lColor.BackColor, to
			// outlines drawn later.
			if (colorDialog.ShowDialog().Equals(DialogResult.OK)) {
				lColor.BackColor = colorDialog.Color;
				foreach (Panel p in panels) {
					p.BackColor = colorDialog.Color;
				}
			}
		}
		//This function changes the thickness of lines around the created image-map areas
		private void chooseLineThickness()
		{
			// Panel index modulo 4 gives its edge: 0 and 3 are the horizontal top and bottom lines
			// and get a new height, while 1 and 2 are the vertical sides and get a new width.
			// Lengths are kept.
			foreach (Panel p in panels) {
				if ((panels.IndexOf(p) % 4) == 0 || ((panels.IndexOf(p) % 4) == 3)) {
					p.Size = new Size(p.Width, (int)numThickness.Value);
				} else {
					p.Size = new Size((int)numThickness.Value, p.Height);
				}
			}
		}
		
		private static void checkForUpdates(bool silent)
		{
			int v0 = int.Parse(Resources.ProgramVersionV0);
			int v1 = int.Parse(Resources.ProgramVersionV1);
			int v2 = int.Parse(Resources.ProgramVersionV2);
			int v3 = int.Parse(Resources.ProgramVersionV3);
			string name = Resources.ProgramName;

			DownloadParams dp = new DownloadParams(v0, v1, v2, v3, name, new List<string>() { Resources.UpdateURL, Resources.UpdateURL2});
			
			// A silent check runs on a separate thread so the form's Load is not held up, and any
			// exception raised while starting it is ignored. The manual check shows the update
			// window modally.
			if (silent) {
				try {
					UpdateManagerGui.SilentUpdateThread sut = new SilentUpdateThread(dp);
					Thread t = new Thread(sut.step1);
					t.Start();
				}catch (Exception){}
			}else{
				try {
					UpdateManagerGui.UpdateForm uf = new UpdateForm(dp, 700, 400, true, true, true, false, 1000);
					uf.ShowDialog();
				}catch (UpdateManager.Exceptions.DownloadParamsNullException ex) {
					MessageBox.Show(ex.Message);
				}
			}
		}
		
		
		//This function shows up the little box with the title "About"
		private void showAboutDialog()
		{
			MSUtils.Forms.AboutDialog ad = new MSUtils.Forms.AboutDialog(Resources.ProgramName, true, "Über " + Resources.ProgramName, Resources.ProgramVersion,
			                                                             Resources.ProgramVersion, 18f, this.Icon, Resources.buildDate);
			ad.ShowDialog();
		}
		
		//This function calls the bug-report function to report about a bug by mail
		private static void reportBug()
		{
			BugReport.reportBugSendingMail(Resources.ProgramName, Resources.ProgramVersion);
		}
		
		#region UI-Events
		void speichernToolStripMenuItem_Click(object sender, EventArgs e)
		{
			saveImageMapToHTML();
		}
		
		void bSaveAsHtml_Click(object sender, EventArgs e)
		{
			saveImageMapToHTML();
		}
		
		void einenBugMeldenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			reportBug();
		}
		
		void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			loadImage();
		}
		
		void bLoadImg_Click(object sender, EventArgs e)
		{
			loadImage();
		}
		
		void inZwischenablageKopierenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			copyMapToClipboard();
		}
		
		void überHTMLMapCreatorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			showAboutDialog();
		}
		
		void nachUpdatesSuchenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			checkForUpdates(false);
		}
		
		void numThickness_ValueChanged(object sender, EventArgs e)
		{
			chooseLineThickness();
		}
		
		void programmBeendenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void lColor_Click(object sender, EventArgs e)
		{
			chooseColor();
		}
		
		void rückgängigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			undoLastStep();
		}
		
		void bUndo_Click(object sender, EventArgs e)
		{
			undoLastStep();
		}
		
		void zurücksetzenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			resetMap();
		}

		void bReset_Click(object sender, EventArgs e)
		{
			resetMap();
		}
		
		void bClipboard_Click(object sender, EventArgs e)
		{
			copyMapToClipboard();
		}
		
		void automatischNachUpdatesSuchenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			automatischNachUpdatesSuchenToolStripMenuItem.Checked = !automatischNachUpdatesSuchenToolStripMenuItem.Checked;
		}
		#endregion
		
		/// <summary>
		/// Setting numThickness.Value raises ValueChanged and so runs chooseLineThickness, which
		/// does nothing while no panels exist. The stored thickness must lie within the control's 1
		/// to 4 range, since NumericUpDown rejects values outside Minimum and Maximum.
		/// </summary>
		private void load_settings() {
			Settings settings = new Settings();
			automatischNachUpdatesSuchenToolStripMenuItem.Checked = settings.AutoCheckForUpdates;
			lColor.BackColor = settings.lineColor;
			numThickness.Value = settings.lineThickness;
		}
		private void saveSettings() {
			Settings settings = new Settings();
			settings.AutoCheckForUpdates = automatischNachUpdatesSuchenToolStripMenuItem.Checked;
			settings.lineColor = lColor.BackColor;
			settings.lineThickness = (int)numThickness.Value;
			settings.Save();
		}

		void Mainform_Load(object sender, EventArgs e)
		{
			// The designer size becomes the smallest size the window can be shrunk to.
			this.MinimumSize = this.Size;
			load_settings();
			// The auto-update flag is read only after load_settings has set the menu check from
			// the stored setting.
			if (automatischNachUpdatesSuchenToolStripMenuItem.Checked) {
				checkForUpdates(true);
			}
		}
		
		#region Hints
		
		/// <summary>
		/// Each control shows its hint in hoverLabel on Enter or MouseHover and clears it on Leave
		/// or MouseLeave; the MouseHover handlers reuse the Enter handlers so the texts live in one
		/// place.
		/// </summary>
		void bLoadImg_Enter(object sender, EventArgs e)
		{
			hoverLabel.Text = " Eine Bilddatei laden (STRG + O)";
		}
		
		void bUndo_Enter(object sender, EventArgs e)
		{
			hoverLabel.Text = " Den letzten Schritt rückgängig machen (STRG + Z)";
		}
		
		void bReset_Enter(object sender, EventArgs e)
		{
			hoverLabel.Text = " Alle Markierungen löschen (STRG + ALT + Z)";
		}
		
		void bClipboard_Enter(object sender, EventArgs e)
		{
			hoverLabel.Text = " Fertigen HTML-Code in die Zwischenablage kopieren (F5)";
		}
		
		void lColor_Enter(object sender, EventArgs e)
		{
			hoverLabel.Text = " Linienfarbe ändern";
		}
		
		void numThickness_Enter(object sender, EventArgs e)
		{
			hoverLabel.Text = " Stärke der Linien ändern (Pixel)";
		}
		void richTextBox_Enter(object sender, EventArgs e)
		{
			hoverLabel.Text = " Zeigt den temporären HTML-Code der Image-Map an";
		}
		
		void statusLabel_MouseHover(object sender, EventArgs e)
		{
			hoverLabel.Text = " Zeigt die Koordinaten der Maus auf dem Bild an";
		}
		
		void bSaveAsHtml_Enter(object sender, EventArgs e)
		{
			hoverLabel.Text = " Speichert die Image-Map in einer HTML-Datei";
		}
		
		void bLoadImg_MouseHover(object sender, EventArgs e)
		{
			bLoadImg_Enter(sender, e);
		}
		
		void bUndo_MouseHover(object sender, EventArgs e)
		{
			bUndo_Enter(sender, e);
		}
		
		void bReset_MouseHover(object sender, EventArgs e)
		{
			bReset_Enter(sender, e);
		}
		
		void bClipboard_MouseHover(object sender, EventArgs e)
		{
			bClipboard_Enter(sender, e);
		}
		
		void lColor_MouseHover(object sender, EventArgs e)
		{
			lColor_Enter(sender, e);
		}
		void richTextBox_MouseHover(object sender, EventArgs e)
		{
			richTextBox_Enter(sender, e);
		}
		
		void bSaveAsHtml_MouseHover(object sender, EventArgs e)
		{
			bSaveAsHtml_Enter(sender, e);
		}

		private void bDeleteEntry_MouseHover(object sender, EventArgs e) {
			hoverLabel.Text = " Selektierten Eintrag löschen";
		}
		
		void bDeleteEntry_MouseLeave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void bDeleteEntry_Enter(object sender, EventArgs e) {
			bDeleteEntry_MouseHover(sender, e);
		}
		void bDeleteEntry_Leave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void bSaveAsHtml_Leave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void bSaveAsHtml_MouseLeave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void bLoadImg_MouseLeave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void bUndo_MouseLeave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void bReset_MouseLeave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void bClipboard_MouseLeave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void lColor_MouseLeave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void richTextBox_MouseLeave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void richTextBox_Leave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void bLoadImg_Leave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void bUndo_Leave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void bReset_Leave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void bClipboard_Leave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void lColor_Leave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		void numThickness_Leave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		
		/// <summary>
		/// The menu items reuse the hint texts of the buttons that trigger the same action.
		/// </summary>
		private void öffnenToolStripMenuItem_MouseHover(object sender, EventArgs e) {
			bLoadImg_Enter(sender, e);
		}
		private void rückgängigToolStripMenuItem_MouseHover(object sender, EventArgs e) {
			bUndo_Enter(sender, e);
		}
		private void zurücksetzenToolStripMenuItem_MouseHover(object sender, EventArgs e) {
			bReset_Enter(sender, e);
		}
		private void inZwischenablageKopierenToolStripMenuItem_MouseHover(object sender, EventArgs e) {
			bClipboard_Enter(sender, e);
		}
		
		private void öffnenToolStripMenuItem_MouseLeave(object sender, EventArgs e) {
			hoverLabel.Text = "";
		}
		private void rückgängigToolStripMenuItem_MouseLeave(object sender, EventArgs e) {
			hoverLabel.Text = "";
		}
		private void zurücksetzenToolStripMenuItem_MouseLeave(object sender, EventArgs e) {
			hoverLabel.Text = "";
		}
		private void inZwischenablageKopierenToolStripMenuItem_MouseLeave(object sender, EventArgs e) {
			hoverLabel.Text = "";
		}
		void statusLabel_MouseLeave(object sender, EventArgs e)
		{
			hoverLabel.Text = "";
		}
		#endregion

		/// <summary>
		/// Deleting relies on entry i owning panels 4i to 4i+3; deleting entry 2 removes panels 8
		/// to 11. The list box is rebuilt so later items shift down with their entries.
		/// </summary>
		private void bDeleteEntry_Click(object sender, EventArgs e) {
			if (listBox1.SelectedIndex < 0) return;
			int index = listBox1.SelectedIndex;
			_Map.RemoveEntry(index);
			listBox1.Items.Clear();
			foreach (MapEntry m in _Map._Entries) {
				listBox1.Items.Add(m);
			}
			pictureBox.Controls.Remove(panels[index*4]);
			pictureBox.Controls.Remove(panels[index*4 + 1]);
			pictureBox.Controls.Remove(panels[index*4 + 2]);
			pictureBox.Controls.Remove(panels[index*4 + 3]);
			
			panels.RemoveRange(index*4, 4);
		}

		/// <summary>
		/// The list box index is used directly as the index into _Map._Entries, which holds because
		/// the list is always filled in entry order.
		/// </summary>
		private void listBox1_DoubleClick(object sender, EventArgs e) {
			if (listBox1.SelectedIndex < 0) return;
			MapEntry m1 = _Map._Entries[listBox1.SelectedIndex];
			// Each dialog is prefilled with the current value. Cancelling the link dialog skips
			// the title dialog, and the new title is also written to the alt text.
			MSUtils.Forms.InputDialogResult res = new MSUtils.Forms.InputDialogWrapper(FormStartPosition.CenterParent, this.Icon).showDialog("Link (href) ändern:", "Link ändern:", false, m1._Href, true);
			if (res.PressedOk) {
				m1._Href = res.Text;
				MSUtils.Forms.InputDialogResult res2 = new MSUtils.Forms.InputDialogWrapper(FormStartPosition.CenterParent, this.Icon).showDialog("Titel ändern:", "Titel ändern:", false, m1._Title, true);
				if (res2.PressedOk) {
					m1._Title = res2.Text;
					m1._Alt = res2.Text;
				}
			}
			// The item is reassigned so the list box redraws the edited entry's text.
			listBox1.Items[listBox1.SelectedIndex] = m1.ToString();
		}
	}
}
