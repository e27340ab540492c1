namespace HTMLMapCreator
{
	partial class Mainform
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainform));
            this.openImgDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.programmBeendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rückgängigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zurücksetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.überHTMLMapCreatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.nachUpdatesSuchenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automatischNachUpdatesSuchenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einenBugMeldenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inZwischenablageKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bLoadImg = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.bClipboard = new System.Windows.Forms.Button();
            this.bReset = new System.Windows.Forms.Button();
            this.lMapStart = new System.Windows.Forms.Label();
            this.lMapEnd = new System.Windows.Forms.Label();
            this.pBar = new System.Windows.Forms.Panel();
            this.bUndo = new System.Windows.Forms.Button();
            this.lColor = new System.Windows.Forms.Label();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.numThickness = new System.Windows.Forms.NumericUpDown();
            this.panelPictureBox = new System.Windows.Forms.Panel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.spacer = new System.Windows.Forms.ToolStripStatusLabel();
            this.hoverLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bSaveAsHtml = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.bDeleteEntry = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThickness)).BeginInit();
            this.panelPictureBox.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // openImgDialog
            // 
            this.openImgDialog.Filter = "Bilder|*.*";
            this.openImgDialog.Title = "Bild laden";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.bearbeitenToolStripMenuItem,
            this.hilfeToolStripMenuItem,
            this.imageMapToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(629, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.öffnenToolStripMenuItem,
            this.speichernToolStripMenuItem,
            this.toolStripMenuItem2,
            this.programmBeendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "&Datei";
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.Image = global::HTMLMapCreator.Properties.Resources.openHS;
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            this.öffnenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.öffnenToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.öffnenToolStripMenuItem.Text = "Ö&ffnen";
            this.öffnenToolStripMenuItem.MouseHover += new System.EventHandler(this.öffnenToolStripMenuItem_MouseHover);
            this.öffnenToolStripMenuItem.MouseLeave += new System.EventHandler(this.öffnenToolStripMenuItem_MouseLeave);
            this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Image = global::HTMLMapCreator.Properties.Resources.saveHS;
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.speichernToolStripMenuItem.Text = "&Speichern";
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(185, 6);
            // 
            // programmBeendenToolStripMenuItem
            // 
            this.programmBeendenToolStripMenuItem.Name = "programmBeendenToolStripMenuItem";
            this.programmBeendenToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.programmBeendenToolStripMenuItem.Text = "&Programm Beenden";
            this.programmBeendenToolStripMenuItem.Click += new System.EventHandler(this.programmBeendenToolStripMenuItem_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rückgängigToolStripMenuItem,
            this.zurücksetzenToolStripMenuItem});
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.bearbeitenToolStripMenuItem.Text = "&Bearbeiten";
            // 
            // rückgängigToolStripMenuItem
            // 
            this.rückgängigToolStripMenuItem.Image = global::HTMLMapCreator.Properties.Resources.Edit_UndoHS;
            this.rückgängigToolStripMenuItem.Name = "rückgängigToolStripMenuItem";
            this.rückgängigToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.rückgängigToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.rückgängigToolStripMenuItem.Text = "&Rückgängig";
            this.rückgängigToolStripMenuItem.MouseHover += new System.EventHandler(this.rückgängigToolStripMenuItem_MouseHover);
            this.rückgängigToolStripMenuItem.MouseLeave += new System.EventHandler(this.rückgängigToolStripMenuItem_MouseLeave);
            this.rückgängigToolStripMenuItem.Click += new System.EventHandler(this.rückgängigToolStripMenuItem_Click);
            // 
            // zurücksetzenToolStripMenuItem
            // 
            this.zurücksetzenToolStripMenuItem.Image = global::HTMLMapCreator.Properties.Resources.DataContainer_MoveFirstHS;
            this.zurücksetzenToolStripMenuItem.Name = "zurücksetzenToolStripMenuItem";
            this.zurücksetzenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Z)));
            this.zurücksetzenToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.zurücksetzenToolStripMenuItem.Text = "&Zurücksetzen";
            this.zurücksetzenToolStripMenuItem.MouseHover += new System.EventHandler(this.zurücksetzenToolStripMenuItem_MouseHover);
            this.zurücksetzenToolStripMenuItem.MouseLeave += new System.EventHandler(this.zurücksetzenToolStripMenuItem_MouseLeave);
            this.zurücksetzenToolStripMenuItem.Click += new System.EventHandler(this.zurücksetzenToolStripMenuItem_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.überHTMLMapCreatorToolStripMenuItem,
            this.toolStripMenuItem1,
            this.nachUpdatesSuchenToolStripMenuItem,
            this.automatischNachUpdatesSuchenToolStripMenuItem,
            this.einenBugMeldenToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "&Hilfe";
            // 
            // überHTMLMapCreatorToolStripMenuItem
            // 
            this.überHTMLMapCreatorToolStripMenuItem.Image = global::HTMLMapCreator.Properties.Resources.Help;
            this.überHTMLMapCreatorToolStripMenuItem.Name = "überHTMLMapCreatorToolStripMenuItem";
            this.überHTMLMapCreatorToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.überHTMLMapCreatorToolStripMenuItem.Text = "Ü&ber HTML Map Creator";
            this.überHTMLMapCreatorToolStripMenuItem.Click += new System.EventHandler(this.überHTMLMapCreatorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(263, 6);
            // 
            // nachUpdatesSuchenToolStripMenuItem
            // 
            this.nachUpdatesSuchenToolStripMenuItem.Image = global::HTMLMapCreator.Properties.Resources.img_update;
            this.nachUpdatesSuchenToolStripMenuItem.Name = "nachUpdatesSuchenToolStripMenuItem";
            this.nachUpdatesSuchenToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.nachUpdatesSuchenToolStripMenuItem.Text = "&Nach Updates suchen";
            this.nachUpdatesSuchenToolStripMenuItem.Click += new System.EventHandler(this.nachUpdatesSuchenToolStripMenuItem_Click);
            // 
            // automatischNachUpdatesSuchenToolStripMenuItem
            // 
            this.automatischNachUpdatesSuchenToolStripMenuItem.Name = "automatischNachUpdatesSuchenToolStripMenuItem";
            this.automatischNachUpdatesSuchenToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.automatischNachUpdatesSuchenToolStripMenuItem.Text = "&Automatisch nach Updates suchen";
            this.automatischNachUpdatesSuchenToolStripMenuItem.Click += new System.EventHandler(this.automatischNachUpdatesSuchenToolStripMenuItem_Click);
            // 
            // einenBugMeldenToolStripMenuItem
            // 
            this.einenBugMeldenToolStripMenuItem.Image = global::HTMLMapCreator.Properties.Resources.img_bugreport;
            this.einenBugMeldenToolStripMenuItem.Name = "einenBugMeldenToolStripMenuItem";
            this.einenBugMeldenToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.einenBugMeldenToolStripMenuItem.Text = "Einen &Bug melden";
            this.einenBugMeldenToolStripMenuItem.Click += new System.EventHandler(this.einenBugMeldenToolStripMenuItem_Click);
            // 
            // imageMapToolStripMenuItem
            // 
            this.imageMapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inZwischenablageKopierenToolStripMenuItem});
            this.imageMapToolStripMenuItem.Name = "imageMapToolStripMenuItem";
            this.imageMapToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.imageMapToolStripMenuItem.Text = "&Image-Map";
            // 
            // inZwischenablageKopierenToolStripMenuItem
            // 
            this.inZwischenablageKopierenToolStripMenuItem.Image = global::HTMLMapCreator.Properties.Resources.CopyHS;
            this.inZwischenablageKopierenToolStripMenuItem.Name = "inZwischenablageKopierenToolStripMenuItem";
            this.inZwischenablageKopierenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.inZwischenablageKopierenToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.inZwischenablageKopierenToolStripMenuItem.Text = "&In Zwischenablage kopieren";
            this.inZwischenablageKopierenToolStripMenuItem.MouseHover += new System.EventHandler(this.inZwischenablageKopierenToolStripMenuItem_MouseHover);
            this.inZwischenablageKopierenToolStripMenuItem.MouseLeave += new System.EventHandler(this.inZwischenablageKopierenToolStripMenuItem_MouseLeave);
            this.inZwischenablageKopierenToolStripMenuItem.Click += new System.EventHandler(this.inZwischenablageKopierenToolStripMenuItem_Click);
            // 
            // bLoadImg
            // 
            this.bLoadImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bLoadImg.Image = global::HTMLMapCreator.Properties.Resources.openHS;
            this.bLoadImg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bLoadImg.Location = new System.Drawing.Point(12, 188);
            this.bLoadImg.Name = "bLoadImg";
            this.bLoadImg.Padding = new System.Windows.Forms.Padding(3);
            this.bLoadImg.Size = new System.Drawing.Size(32, 32);
            this.bLoadImg.TabIndex = 0;
            this.bLoadImg.UseVisualStyleBackColor = true;
            this.bLoadImg.MouseLeave += new System.EventHandler(this.bLoadImg_MouseLeave);
            this.bLoadImg.Click += new System.EventHandler(this.bLoadImg_Click);
            this.bLoadImg.Leave += new System.EventHandler(this.bLoadImg_Leave);
            this.bLoadImg.Enter += new System.EventHandler(this.bLoadImg_Enter);
            this.bLoadImg.MouseHover += new System.EventHandler(this.bLoadImg_MouseHover);
            // 
            // pictureBox
            // 
            this.pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pictureBox.Enabled = false;
            this.pictureBox.Location = new System.Drawing.Point(2, 2);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(559, 183);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
            this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
            // 
            // bClipboard
            // 
            this.bClipboard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bClipboard.Image = global::HTMLMapCreator.Properties.Resources.CopyHS;
            this.bClipboard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bClipboard.Location = new System.Drawing.Point(12, 302);
            this.bClipboard.Name = "bClipboard";
            this.bClipboard.Padding = new System.Windows.Forms.Padding(3);
            this.bClipboard.Size = new System.Drawing.Size(32, 32);
            this.bClipboard.TabIndex = 3;
            this.bClipboard.UseVisualStyleBackColor = true;
            this.bClipboard.MouseLeave += new System.EventHandler(this.bClipboard_MouseLeave);
            this.bClipboard.Click += new System.EventHandler(this.bClipboard_Click);
            this.bClipboard.Leave += new System.EventHandler(this.bClipboard_Leave);
            this.bClipboard.Enter += new System.EventHandler(this.bClipboard_Enter);
            this.bClipboard.MouseHover += new System.EventHandler(this.bClipboard_MouseHover);
            // 
            // bReset
            // 
            this.bReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bReset.Image = global::HTMLMapCreator.Properties.Resources.DataContainer_MoveFirstHS;
            this.bReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bReset.Location = new System.Drawing.Point(12, 264);
            this.bReset.Name = "bReset";
            this.bReset.Padding = new System.Windows.Forms.Padding(3);
            this.bReset.Size = new System.Drawing.Size(32, 32);
            this.bReset.TabIndex = 2;
            this.bReset.UseVisualStyleBackColor = true;
            this.bReset.MouseLeave += new System.EventHandler(this.bReset_MouseLeave);
            this.bReset.Click += new System.EventHandler(this.bReset_Click);
            this.bReset.Leave += new System.EventHandler(this.bReset_Leave);
            this.bReset.Enter += new System.EventHandler(this.bReset_Enter);
            this.bReset.MouseHover += new System.EventHandler(this.bReset_MouseHover);
            // 
            // lMapStart
            // 
            this.lMapStart.AutoSize = true;
            this.lMapStart.BackColor = System.Drawing.SystemColors.Control;
            this.lMapStart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lMapStart.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMapStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lMapStart.Location = new System.Drawing.Point(12, 33);
            this.lMapStart.Name = "lMapStart";
            this.lMapStart.Size = new System.Drawing.Size(112, 16);
            this.lMapStart.TabIndex = 7;
            this.lMapStart.Text = "<map name=\"\">";
            // 
            // lMapEnd
            // 
            this.lMapEnd.AutoSize = true;
            this.lMapEnd.BackColor = System.Drawing.SystemColors.Control;
            this.lMapEnd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lMapEnd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMapEnd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lMapEnd.Location = new System.Drawing.Point(12, 139);
            this.lMapEnd.Name = "lMapEnd";
            this.lMapEnd.Size = new System.Drawing.Size(58, 16);
            this.lMapEnd.TabIndex = 8;
            this.lMapEnd.Text = "</map>";
            // 
            // pBar
            // 
            this.pBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBar.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pBar.Location = new System.Drawing.Point(-3, 168);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(638, 7);
            this.pBar.TabIndex = 9;
            // 
            // bUndo
            // 
            this.bUndo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bUndo.Image = global::HTMLMapCreator.Properties.Resources.Edit_UndoHS;
            this.bUndo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bUndo.Location = new System.Drawing.Point(12, 226);
            this.bUndo.Name = "bUndo";
            this.bUndo.Padding = new System.Windows.Forms.Padding(3);
            this.bUndo.Size = new System.Drawing.Size(32, 32);
            this.bUndo.TabIndex = 1;
            this.bUndo.UseVisualStyleBackColor = true;
            this.bUndo.MouseLeave += new System.EventHandler(this.bUndo_MouseLeave);
            this.bUndo.Click += new System.EventHandler(this.bUndo_Click);
            this.bUndo.Leave += new System.EventHandler(this.bUndo_Leave);
            this.bUndo.Enter += new System.EventHandler(this.bUndo_Enter);
            this.bUndo.MouseHover += new System.EventHandler(this.bUndo_MouseHover);
            // 
            // lColor
            // 
            this.lColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lColor.BackColor = System.Drawing.Color.Black;
            this.lColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lColor.Location = new System.Drawing.Point(404, 143);
            this.lColor.Name = "lColor";
            this.lColor.Size = new System.Drawing.Size(43, 19);
            this.lColor.TabIndex = 4;
            this.lColor.Text = "   ";
            this.lColor.MouseLeave += new System.EventHandler(this.lColor_MouseLeave);
            this.lColor.Click += new System.EventHandler(this.lColor_Click);
            this.lColor.Leave += new System.EventHandler(this.lColor_Leave);
            this.lColor.Enter += new System.EventHandler(this.lColor_Enter);
            this.lColor.MouseHover += new System.EventHandler(this.lColor_MouseHover);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(338, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Linienfarbe:";
            // 
            // numThickness
            // 
            this.numThickness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numThickness.Location = new System.Drawing.Point(548, 142);
            this.numThickness.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numThickness.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numThickness.Name = "numThickness";
            this.numThickness.Size = new System.Drawing.Size(37, 20);
            this.numThickness.TabIndex = 5;
            this.numThickness.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numThickness.ValueChanged += new System.EventHandler(this.numThickness_ValueChanged);
            this.numThickness.Leave += new System.EventHandler(this.numThickness_Leave);
            this.numThickness.Enter += new System.EventHandler(this.numThickness_Enter);
            // 
            // panelPictureBox
            // 
            this.panelPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPictureBox.AutoScroll = true;
            this.panelPictureBox.BackColor = System.Drawing.SystemColors.Control;
            this.panelPictureBox.Controls.Add(this.pictureBox);
            this.panelPictureBox.Location = new System.Drawing.Point(54, 188);
            this.panelPictureBox.Name = "panelPictureBox";
            this.panelPictureBox.Size = new System.Drawing.Size(563, 187);
            this.panelPictureBox.TabIndex = 14;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.spacer,
            this.hoverLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 380);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(629, 22);
            this.statusStrip.TabIndex = 15;
            this.statusStrip.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = false;
            this.statusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(250, 17);
            this.statusLabel.Text = " ";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.statusLabel.MouseHover += new System.EventHandler(this.statusLabel_MouseHover);
            this.statusLabel.MouseLeave += new System.EventHandler(this.statusLabel_MouseLeave);
            // 
            // spacer
            // 
            this.spacer.AutoSize = false;
            this.spacer.BackColor = System.Drawing.SystemColors.ControlDark;
            this.spacer.Name = "spacer";
            this.spacer.Size = new System.Drawing.Size(1, 17);
            // 
            // hoverLabel
            // 
            this.hoverLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.hoverLabel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.hoverLabel.Name = "hoverLabel";
            this.hoverLabel.Size = new System.Drawing.Size(12, 17);
            this.hoverLabel.Text = " ";
            this.hoverLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(477, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Linienstärke:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(587, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Pixel";
            // 
            // bSaveAsHtml
            // 
            this.bSaveAsHtml.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bSaveAsHtml.Image = global::HTMLMapCreator.Properties.Resources.saveHS;
            this.bSaveAsHtml.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bSaveAsHtml.Location = new System.Drawing.Point(12, 340);
            this.bSaveAsHtml.Name = "bSaveAsHtml";
            this.bSaveAsHtml.Padding = new System.Windows.Forms.Padding(3);
            this.bSaveAsHtml.Size = new System.Drawing.Size(32, 32);
            this.bSaveAsHtml.TabIndex = 18;
            this.bSaveAsHtml.UseVisualStyleBackColor = true;
            this.bSaveAsHtml.MouseLeave += new System.EventHandler(this.bSaveAsHtml_MouseLeave);
            this.bSaveAsHtml.Click += new System.EventHandler(this.bSaveAsHtml_Click);
            this.bSaveAsHtml.Leave += new System.EventHandler(this.bSaveAsHtml_Leave);
            this.bSaveAsHtml.Enter += new System.EventHandler(this.bSaveAsHtml_Enter);
            this.bSaveAsHtml.MouseHover += new System.EventHandler(this.bSaveAsHtml_MouseHover);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "html";
            this.saveFileDialog.FileName = "map";
            this.saveFileDialog.Filter = "HTML-Dateien (*.html)|*.html";
            this.saveFileDialog.InitialDirectory = ".";
            this.saveFileDialog.Title = "Image-Map in HTML - speichern unter";
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.IntegralHeight = false;
            this.listBox1.ItemHeight = 15;
            this.listBox1.Location = new System.Drawing.Point(56, 51);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(560, 86);
            this.listBox1.TabIndex = 19;
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            // 
            // bDeleteEntry
            // 
            this.bDeleteEntry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bDeleteEntry.Image = global::HTMLMapCreator.Properties.Resources.DeleteHS;
            this.bDeleteEntry.Location = new System.Drawing.Point(12, 73);
            this.bDeleteEntry.Name = "bDeleteEntry";
            this.bDeleteEntry.Size = new System.Drawing.Size(32, 32);
            this.bDeleteEntry.TabIndex = 20;
            this.toolTip1.SetToolTip(this.bDeleteEntry, "Selektierten Eintrag löschen");
            this.bDeleteEntry.UseVisualStyleBackColor = true;
            this.bDeleteEntry.MouseLeave += new System.EventHandler(this.bDeleteEntry_MouseLeave);
            this.bDeleteEntry.Click += new System.EventHandler(this.bDeleteEntry_Click);
            this.bDeleteEntry.Leave += new System.EventHandler(this.bDeleteEntry_Leave);
            this.bDeleteEntry.Enter += new System.EventHandler(this.bDeleteEntry_Enter);
            this.bDeleteEntry.MouseHover += new System.EventHandler(this.bDeleteEntry_MouseHover);
            // 
            // Mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(629, 402);
            this.Controls.Add(this.bDeleteEntry);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.bSaveAsHtml);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.panelPictureBox);
            this.Controls.Add(this.numThickness);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lColor);
            this.Controls.Add(this.bUndo);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.lMapEnd);
            this.Controls.Add(this.lMapStart);
            this.Controls.Add(this.bReset);
            this.Controls.Add(this.bClipboard);
            this.Controls.Add(this.bLoadImg);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Mainform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HTML Map Creator";
            this.Load += new System.EventHandler(this.Mainform_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Mainform_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThickness)).EndInit();
            this.panelPictureBox.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		private System.Windows.Forms.OpenFileDialog openImgDialog;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.Button bLoadImg;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Button bClipboard;
        private System.Windows.Forms.ToolStripMenuItem programmBeendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zurücksetzenToolStripMenuItem;
        private System.Windows.Forms.Button bReset;
        private System.Windows.Forms.Label lMapStart;
        private System.Windows.Forms.Label lMapEnd;
        private System.Windows.Forms.Panel pBar;
        private System.Windows.Forms.Button bUndo;
        private System.Windows.Forms.ToolStripMenuItem rückgängigToolStripMenuItem;
        private System.Windows.Forms.Label lColor;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numThickness;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem überHTMLMapCreatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nachUpdatesSuchenToolStripMenuItem;
        private System.Windows.Forms.Panel panelPictureBox;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripStatusLabel hoverLabel;
        private System.Windows.Forms.ToolStripStatusLabel spacer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem öffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem imageMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inZwischenablageKopierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem automatischNachUpdatesSuchenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einenBugMeldenToolStripMenuItem;
        private System.Windows.Forms.Button bSaveAsHtml;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button bDeleteEntry;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
