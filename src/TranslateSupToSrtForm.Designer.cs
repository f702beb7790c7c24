#pragma warning disable 1591

namespace SubtitleCreator {
	partial class TranslateSupToSrtForm {
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TranslateSupToSrtForm));
			this.listBoxSUP = new System.Windows.Forms.ListBox();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.createNewSubtitleFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.boldFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.italicFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.largeFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertMusicSymbolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.nextSubtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.previousSubtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.previewPictureBox = new System.Windows.Forms.PictureBox();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.translatedSubpicturesToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.totalSubpicturesToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.percentageCompletedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.boldButton = new System.Windows.Forms.Button();
			this.italicButton = new System.Windows.Forms.Button();
			this.musicButton = new System.Windows.Forms.Button();
			this.subtitleTextBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.lbTextBasedSubtitles = new System.Windows.Forms.ListBox();
			this.largeButton = new System.Windows.Forms.Button();
			this.nextEmptySubtitle = new System.Windows.Forms.Button();
			this.previousEmptySubtitle = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.saveSubtitles = new System.Windows.Forms.Button();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.contextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// listBoxSUP
			// 
			this.listBoxSUP.AccessibleDescription = null;
			this.listBoxSUP.AccessibleName = null;
			this.listBoxSUP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxSUP.Anchor")));
			this.listBoxSUP.BackgroundImage = null;
			this.listBoxSUP.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("listBoxSUP.BackgroundImageLayout")));
			this.listBoxSUP.ColumnWidth = ((int)(resources.GetObject("listBoxSUP.ColumnWidth")));
			this.listBoxSUP.ContextMenuStrip = this.contextMenuStrip;
			this.listBoxSUP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxSUP.Dock")));
			this.listBoxSUP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.listBoxSUP.Font = null;
			this.listBoxSUP.HorizontalExtent = ((int)(resources.GetObject("listBoxSUP.HorizontalExtent")));
			this.listBoxSUP.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxSUP.HorizontalScrollbar")));
			this.listBoxSUP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxSUP.ImeMode")));
			this.listBoxSUP.IntegralHeight = ((bool)(resources.GetObject("listBoxSUP.IntegralHeight")));
			this.listBoxSUP.ItemHeight = ((int)(resources.GetObject("listBoxSUP.ItemHeight")));
			this.listBoxSUP.Location = ((System.Drawing.Point)(resources.GetObject("listBoxSUP.Location")));
			this.listBoxSUP.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("listBoxSUP.Margin")));
			this.listBoxSUP.Name = "listBoxSUP";
			this.listBoxSUP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxSUP.RightToLeft")));
			this.listBoxSUP.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxSUP.ScrollAlwaysVisible")));
			this.listBoxSUP.Size = ((System.Drawing.Size)(resources.GetObject("listBoxSUP.Size")));
			this.listBoxSUP.TabIndex = ((int)(resources.GetObject("listBoxSUP.TabIndex")));
			this.toolTip1.SetToolTip(this.listBoxSUP, resources.GetString("listBoxSUP.ToolTip"));
			this.listBoxSUP.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxSUPDrawItem);
			this.listBoxSUP.SelectedIndexChanged += new System.EventHandler(this.ListBoxSUPSelectedIndexChanged);
			this.listBoxSUP.Layout += new System.Windows.Forms.LayoutEventHandler(this.listBoxSUPLayout);
			this.listBoxSUP.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.listBoxSUPMeasureItem);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.AccessibleDescription = null;
			this.contextMenuStrip.AccessibleName = null;
			this.contextMenuStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("contextMenuStrip.Anchor")));
			this.contextMenuStrip.AutoSize = ((bool)(resources.GetObject("contextMenuStrip.AutoSize")));
			this.contextMenuStrip.BackgroundImage = null;
			this.contextMenuStrip.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("contextMenuStrip.BackgroundImageLayout")));
			this.contextMenuStrip.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("contextMenuStrip.Dock")));
			this.contextMenuStrip.Font = null;
			this.contextMenuStrip.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("contextMenuStrip.ImeMode")));
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.createNewSubtitleFileToolStripMenuItem,
			this.toolStripSeparator3,
			this.boldFontToolStripMenuItem,
			this.italicFontToolStripMenuItem,
			this.largeFontToolStripMenuItem,
			this.insertMusicSymbolToolStripMenuItem,
			this.toolStripSeparator1,
			this.nextSubtitleToolStripMenuItem,
			this.previousSubtitleToolStripMenuItem,
			this.toolStripSeparator2,
			this.exitToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuStrip.RightToLeft")));
			this.contextMenuStrip.Size = ((System.Drawing.Size)(resources.GetObject("contextMenuStrip.Size")));
			this.toolTip1.SetToolTip(this.contextMenuStrip, resources.GetString("contextMenuStrip.ToolTip"));
			// 
			// createNewSubtitleFileToolStripMenuItem
			// 
			this.createNewSubtitleFileToolStripMenuItem.AccessibleDescription = null;
			this.createNewSubtitleFileToolStripMenuItem.AccessibleName = null;
			this.createNewSubtitleFileToolStripMenuItem.AutoSize = ((bool)(resources.GetObject("createNewSubtitleFileToolStripMenuItem.AutoSize")));
			this.createNewSubtitleFileToolStripMenuItem.BackgroundImage = null;
			this.createNewSubtitleFileToolStripMenuItem.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("createNewSubtitleFileToolStripMenuItem.BackgroundImageLayout")));
			this.createNewSubtitleFileToolStripMenuItem.Enabled = ((bool)(resources.GetObject("createNewSubtitleFileToolStripMenuItem.Enabled")));
			this.createNewSubtitleFileToolStripMenuItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("createNewSubtitleFileToolStripMenuItem.ImageAlign")));
			this.createNewSubtitleFileToolStripMenuItem.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("createNewSubtitleFileToolStripMenuItem.ImageScaling")));
			this.createNewSubtitleFileToolStripMenuItem.Name = "createNewSubtitleFileToolStripMenuItem";
			this.createNewSubtitleFileToolStripMenuItem.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("createNewSubtitleFileToolStripMenuItem.RightToLeftAutoMirrorImage")));
			this.createNewSubtitleFileToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.createNewSubtitleFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(resources.GetObject("createNewSubtitleFileToolStripMenuItem.ShortcutKeys")));
			this.createNewSubtitleFileToolStripMenuItem.ShowShortcutKeys = ((bool)(resources.GetObject("createNewSubtitleFileToolStripMenuItem.ShowShortcutKeys")));
			this.createNewSubtitleFileToolStripMenuItem.Size = ((System.Drawing.Size)(resources.GetObject("createNewSubtitleFileToolStripMenuItem.Size")));
			this.createNewSubtitleFileToolStripMenuItem.Text = resources.GetString("createNewSubtitleFileToolStripMenuItem.Text");
			this.createNewSubtitleFileToolStripMenuItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("createNewSubtitleFileToolStripMenuItem.TextAlign")));
			this.createNewSubtitleFileToolStripMenuItem.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("createNewSubtitleFileToolStripMenuItem.TextImageRelation")));
			this.createNewSubtitleFileToolStripMenuItem.Click += new System.EventHandler(this.CreateNewSubtitleFileToolStripMenuItemClick);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.AccessibleDescription = null;
			this.toolStripSeparator3.AccessibleName = null;
			this.toolStripSeparator3.AutoSize = ((bool)(resources.GetObject("toolStripSeparator3.AutoSize")));
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = ((System.Drawing.Size)(resources.GetObject("toolStripSeparator3.Size")));
			// 
			// boldFontToolStripMenuItem
			// 
			this.boldFontToolStripMenuItem.AccessibleDescription = null;
			this.boldFontToolStripMenuItem.AccessibleName = null;
			this.boldFontToolStripMenuItem.AutoSize = ((bool)(resources.GetObject("boldFontToolStripMenuItem.AutoSize")));
			this.boldFontToolStripMenuItem.BackgroundImage = null;
			this.boldFontToolStripMenuItem.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("boldFontToolStripMenuItem.BackgroundImageLayout")));
			this.boldFontToolStripMenuItem.Enabled = ((bool)(resources.GetObject("boldFontToolStripMenuItem.Enabled")));
			this.boldFontToolStripMenuItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("boldFontToolStripMenuItem.ImageAlign")));
			this.boldFontToolStripMenuItem.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("boldFontToolStripMenuItem.ImageScaling")));
			this.boldFontToolStripMenuItem.Name = "boldFontToolStripMenuItem";
			this.boldFontToolStripMenuItem.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("boldFontToolStripMenuItem.RightToLeftAutoMirrorImage")));
			this.boldFontToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.boldFontToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(resources.GetObject("boldFontToolStripMenuItem.ShortcutKeys")));
			this.boldFontToolStripMenuItem.ShowShortcutKeys = ((bool)(resources.GetObject("boldFontToolStripMenuItem.ShowShortcutKeys")));
			this.boldFontToolStripMenuItem.Size = ((System.Drawing.Size)(resources.GetObject("boldFontToolStripMenuItem.Size")));
			this.boldFontToolStripMenuItem.Text = resources.GetString("boldFontToolStripMenuItem.Text");
			this.boldFontToolStripMenuItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("boldFontToolStripMenuItem.TextAlign")));
			this.boldFontToolStripMenuItem.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("boldFontToolStripMenuItem.TextImageRelation")));
			this.boldFontToolStripMenuItem.Click += new System.EventHandler(this.BoldFontToolStripMenuItemClick);
			// 
			// italicFontToolStripMenuItem
			// 
			this.italicFontToolStripMenuItem.AccessibleDescription = null;
			this.italicFontToolStripMenuItem.AccessibleName = null;
			this.italicFontToolStripMenuItem.AutoSize = ((bool)(resources.GetObject("italicFontToolStripMenuItem.AutoSize")));
			this.italicFontToolStripMenuItem.BackgroundImage = null;
			this.italicFontToolStripMenuItem.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("italicFontToolStripMenuItem.BackgroundImageLayout")));
			this.italicFontToolStripMenuItem.Enabled = ((bool)(resources.GetObject("italicFontToolStripMenuItem.Enabled")));
			this.italicFontToolStripMenuItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("italicFontToolStripMenuItem.ImageAlign")));
			this.italicFontToolStripMenuItem.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("italicFontToolStripMenuItem.ImageScaling")));
			this.italicFontToolStripMenuItem.Name = "italicFontToolStripMenuItem";
			this.italicFontToolStripMenuItem.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("italicFontToolStripMenuItem.RightToLeftAutoMirrorImage")));
			this.italicFontToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.italicFontToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(resources.GetObject("italicFontToolStripMenuItem.ShortcutKeys")));
			this.italicFontToolStripMenuItem.ShowShortcutKeys = ((bool)(resources.GetObject("italicFontToolStripMenuItem.ShowShortcutKeys")));
			this.italicFontToolStripMenuItem.Size = ((System.Drawing.Size)(resources.GetObject("italicFontToolStripMenuItem.Size")));
			this.italicFontToolStripMenuItem.Text = resources.GetString("italicFontToolStripMenuItem.Text");
			this.italicFontToolStripMenuItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("italicFontToolStripMenuItem.TextAlign")));
			this.italicFontToolStripMenuItem.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("italicFontToolStripMenuItem.TextImageRelation")));
			this.italicFontToolStripMenuItem.Click += new System.EventHandler(this.ItalicFontToolStripMenuItemClick);
			// 
			// largeFontToolStripMenuItem
			// 
			this.largeFontToolStripMenuItem.AccessibleDescription = null;
			this.largeFontToolStripMenuItem.AccessibleName = null;
			this.largeFontToolStripMenuItem.AutoSize = ((bool)(resources.GetObject("largeFontToolStripMenuItem.AutoSize")));
			this.largeFontToolStripMenuItem.BackgroundImage = null;
			this.largeFontToolStripMenuItem.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("largeFontToolStripMenuItem.BackgroundImageLayout")));
			this.largeFontToolStripMenuItem.Enabled = ((bool)(resources.GetObject("largeFontToolStripMenuItem.Enabled")));
			this.largeFontToolStripMenuItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("largeFontToolStripMenuItem.ImageAlign")));
			this.largeFontToolStripMenuItem.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("largeFontToolStripMenuItem.ImageScaling")));
			this.largeFontToolStripMenuItem.Name = "largeFontToolStripMenuItem";
			this.largeFontToolStripMenuItem.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("largeFontToolStripMenuItem.RightToLeftAutoMirrorImage")));
			this.largeFontToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.largeFontToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(resources.GetObject("largeFontToolStripMenuItem.ShortcutKeys")));
			this.largeFontToolStripMenuItem.ShowShortcutKeys = ((bool)(resources.GetObject("largeFontToolStripMenuItem.ShowShortcutKeys")));
			this.largeFontToolStripMenuItem.Size = ((System.Drawing.Size)(resources.GetObject("largeFontToolStripMenuItem.Size")));
			this.largeFontToolStripMenuItem.Text = resources.GetString("largeFontToolStripMenuItem.Text");
			this.largeFontToolStripMenuItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("largeFontToolStripMenuItem.TextAlign")));
			this.largeFontToolStripMenuItem.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("largeFontToolStripMenuItem.TextImageRelation")));
			this.largeFontToolStripMenuItem.Click += new System.EventHandler(this.LargeFontToolStripMenuItemClick);
			// 
			// insertMusicSymbolToolStripMenuItem
			// 
			this.insertMusicSymbolToolStripMenuItem.AccessibleDescription = null;
			this.insertMusicSymbolToolStripMenuItem.AccessibleName = null;
			this.insertMusicSymbolToolStripMenuItem.AutoSize = ((bool)(resources.GetObject("insertMusicSymbolToolStripMenuItem.AutoSize")));
			this.insertMusicSymbolToolStripMenuItem.BackgroundImage = null;
			this.insertMusicSymbolToolStripMenuItem.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("insertMusicSymbolToolStripMenuItem.BackgroundImageLayout")));
			this.insertMusicSymbolToolStripMenuItem.Enabled = ((bool)(resources.GetObject("insertMusicSymbolToolStripMenuItem.Enabled")));
			this.insertMusicSymbolToolStripMenuItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("insertMusicSymbolToolStripMenuItem.ImageAlign")));
			this.insertMusicSymbolToolStripMenuItem.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("insertMusicSymbolToolStripMenuItem.ImageScaling")));
			this.insertMusicSymbolToolStripMenuItem.Name = "insertMusicSymbolToolStripMenuItem";
			this.insertMusicSymbolToolStripMenuItem.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("insertMusicSymbolToolStripMenuItem.RightToLeftAutoMirrorImage")));
			this.insertMusicSymbolToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.insertMusicSymbolToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(resources.GetObject("insertMusicSymbolToolStripMenuItem.ShortcutKeys")));
			this.insertMusicSymbolToolStripMenuItem.ShowShortcutKeys = ((bool)(resources.GetObject("insertMusicSymbolToolStripMenuItem.ShowShortcutKeys")));
			this.insertMusicSymbolToolStripMenuItem.Size = ((System.Drawing.Size)(resources.GetObject("insertMusicSymbolToolStripMenuItem.Size")));
			this.insertMusicSymbolToolStripMenuItem.Text = resources.GetString("insertMusicSymbolToolStripMenuItem.Text");
			this.insertMusicSymbolToolStripMenuItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("insertMusicSymbolToolStripMenuItem.TextAlign")));
			this.insertMusicSymbolToolStripMenuItem.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("insertMusicSymbolToolStripMenuItem.TextImageRelation")));
			this.insertMusicSymbolToolStripMenuItem.Click += new System.EventHandler(this.InsertMusicSymbolToolStripMenuItemClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AccessibleDescription = null;
			this.toolStripSeparator1.AccessibleName = null;
			this.toolStripSeparator1.AutoSize = ((bool)(resources.GetObject("toolStripSeparator1.AutoSize")));
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = ((System.Drawing.Size)(resources.GetObject("toolStripSeparator1.Size")));
			// 
			// nextSubtitleToolStripMenuItem
			// 
			this.nextSubtitleToolStripMenuItem.AccessibleDescription = null;
			this.nextSubtitleToolStripMenuItem.AccessibleName = null;
			this.nextSubtitleToolStripMenuItem.AutoSize = ((bool)(resources.GetObject("nextSubtitleToolStripMenuItem.AutoSize")));
			this.nextSubtitleToolStripMenuItem.BackgroundImage = null;
			this.nextSubtitleToolStripMenuItem.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("nextSubtitleToolStripMenuItem.BackgroundImageLayout")));
			this.nextSubtitleToolStripMenuItem.Enabled = ((bool)(resources.GetObject("nextSubtitleToolStripMenuItem.Enabled")));
			this.nextSubtitleToolStripMenuItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("nextSubtitleToolStripMenuItem.ImageAlign")));
			this.nextSubtitleToolStripMenuItem.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("nextSubtitleToolStripMenuItem.ImageScaling")));
			this.nextSubtitleToolStripMenuItem.Name = "nextSubtitleToolStripMenuItem";
			this.nextSubtitleToolStripMenuItem.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("nextSubtitleToolStripMenuItem.RightToLeftAutoMirrorImage")));
			this.nextSubtitleToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.nextSubtitleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(resources.GetObject("nextSubtitleToolStripMenuItem.ShortcutKeys")));
			this.nextSubtitleToolStripMenuItem.ShowShortcutKeys = ((bool)(resources.GetObject("nextSubtitleToolStripMenuItem.ShowShortcutKeys")));
			this.nextSubtitleToolStripMenuItem.Size = ((System.Drawing.Size)(resources.GetObject("nextSubtitleToolStripMenuItem.Size")));
			this.nextSubtitleToolStripMenuItem.Text = resources.GetString("nextSubtitleToolStripMenuItem.Text");
			this.nextSubtitleToolStripMenuItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("nextSubtitleToolStripMenuItem.TextAlign")));
			this.nextSubtitleToolStripMenuItem.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("nextSubtitleToolStripMenuItem.TextImageRelation")));
			this.nextSubtitleToolStripMenuItem.Click += new System.EventHandler(this.NextSubtitleToolStripMenuItemClick);
			// 
			// previousSubtitleToolStripMenuItem
			// 
			this.previousSubtitleToolStripMenuItem.AccessibleDescription = null;
			this.previousSubtitleToolStripMenuItem.AccessibleName = null;
			this.previousSubtitleToolStripMenuItem.AutoSize = ((bool)(resources.GetObject("previousSubtitleToolStripMenuItem.AutoSize")));
			this.previousSubtitleToolStripMenuItem.BackgroundImage = null;
			this.previousSubtitleToolStripMenuItem.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("previousSubtitleToolStripMenuItem.BackgroundImageLayout")));
			this.previousSubtitleToolStripMenuItem.Enabled = ((bool)(resources.GetObject("previousSubtitleToolStripMenuItem.Enabled")));
			this.previousSubtitleToolStripMenuItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("previousSubtitleToolStripMenuItem.ImageAlign")));
			this.previousSubtitleToolStripMenuItem.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("previousSubtitleToolStripMenuItem.ImageScaling")));
			this.previousSubtitleToolStripMenuItem.Name = "previousSubtitleToolStripMenuItem";
			this.previousSubtitleToolStripMenuItem.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("previousSubtitleToolStripMenuItem.RightToLeftAutoMirrorImage")));
			this.previousSubtitleToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.previousSubtitleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(resources.GetObject("previousSubtitleToolStripMenuItem.ShortcutKeys")));
			this.previousSubtitleToolStripMenuItem.ShowShortcutKeys = ((bool)(resources.GetObject("previousSubtitleToolStripMenuItem.ShowShortcutKeys")));
			this.previousSubtitleToolStripMenuItem.Size = ((System.Drawing.Size)(resources.GetObject("previousSubtitleToolStripMenuItem.Size")));
			this.previousSubtitleToolStripMenuItem.Text = resources.GetString("previousSubtitleToolStripMenuItem.Text");
			this.previousSubtitleToolStripMenuItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("previousSubtitleToolStripMenuItem.TextAlign")));
			this.previousSubtitleToolStripMenuItem.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("previousSubtitleToolStripMenuItem.TextImageRelation")));
			this.previousSubtitleToolStripMenuItem.Click += new System.EventHandler(this.PreviousSubtitleToolStripMenuItemClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.AccessibleDescription = null;
			this.toolStripSeparator2.AccessibleName = null;
			this.toolStripSeparator2.AutoSize = ((bool)(resources.GetObject("toolStripSeparator2.AutoSize")));
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = ((System.Drawing.Size)(resources.GetObject("toolStripSeparator2.Size")));
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.AccessibleDescription = null;
			this.exitToolStripMenuItem.AccessibleName = null;
			this.exitToolStripMenuItem.AutoSize = ((bool)(resources.GetObject("exitToolStripMenuItem.AutoSize")));
			this.exitToolStripMenuItem.BackgroundImage = null;
			this.exitToolStripMenuItem.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("exitToolStripMenuItem.BackgroundImageLayout")));
			this.exitToolStripMenuItem.Enabled = ((bool)(resources.GetObject("exitToolStripMenuItem.Enabled")));
			this.exitToolStripMenuItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("exitToolStripMenuItem.ImageAlign")));
			this.exitToolStripMenuItem.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("exitToolStripMenuItem.ImageScaling")));
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("exitToolStripMenuItem.RightToLeftAutoMirrorImage")));
			this.exitToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(resources.GetObject("exitToolStripMenuItem.ShortcutKeys")));
			this.exitToolStripMenuItem.ShowShortcutKeys = ((bool)(resources.GetObject("exitToolStripMenuItem.ShowShortcutKeys")));
			this.exitToolStripMenuItem.Size = ((System.Drawing.Size)(resources.GetObject("exitToolStripMenuItem.Size")));
			this.exitToolStripMenuItem.Text = resources.GetString("exitToolStripMenuItem.Text");
			this.exitToolStripMenuItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("exitToolStripMenuItem.TextAlign")));
			this.exitToolStripMenuItem.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("exitToolStripMenuItem.TextImageRelation")));
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
			// 
			// previewPictureBox
			// 
			this.previewPictureBox.AccessibleDescription = null;
			this.previewPictureBox.AccessibleName = null;
			this.previewPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("previewPictureBox.Anchor")));
			this.previewPictureBox.BackgroundImage = null;
			this.previewPictureBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("previewPictureBox.BackgroundImageLayout")));
			this.previewPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.previewPictureBox.ContextMenuStrip = this.contextMenuStrip;
			this.previewPictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("previewPictureBox.Dock")));
			this.previewPictureBox.Font = null;
			this.previewPictureBox.ImageLocation = null;
			this.previewPictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("previewPictureBox.ImeMode")));
			this.previewPictureBox.Location = ((System.Drawing.Point)(resources.GetObject("previewPictureBox.Location")));
			this.previewPictureBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("previewPictureBox.Margin")));
			this.previewPictureBox.Name = "previewPictureBox";
			this.previewPictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("previewPictureBox.RightToLeft")));
			this.previewPictureBox.Size = ((System.Drawing.Size)(resources.GetObject("previewPictureBox.Size")));
			this.previewPictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("previewPictureBox.SizeMode")));
			this.previewPictureBox.TabIndex = ((int)(resources.GetObject("previewPictureBox.TabIndex")));
			this.previewPictureBox.TabStop = false;
			this.toolTip1.SetToolTip(this.previewPictureBox, resources.GetString("previewPictureBox.ToolTip"));
			this.previewPictureBox.WaitOnLoad = ((bool)(resources.GetObject("previewPictureBox.WaitOnLoad")));
			// 
			// statusStrip
			// 
			this.statusStrip.AccessibleDescription = null;
			this.statusStrip.AccessibleName = null;
			this.statusStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statusStrip.Anchor")));
			this.statusStrip.AutoSize = ((bool)(resources.GetObject("statusStrip.AutoSize")));
			this.statusStrip.BackgroundImage = null;
			this.statusStrip.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("statusStrip.BackgroundImageLayout")));
			this.statusStrip.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statusStrip.Dock")));
			this.statusStrip.Font = null;
			this.statusStrip.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statusStrip.ImeMode")));
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1,
			this.translatedSubpicturesToolStripStatusLabel,
			this.toolStripStatusLabel3,
			this.totalSubpicturesToolStripStatusLabel,
			this.toolStripProgressBar,
			this.percentageCompletedToolStripStatusLabel});
			this.statusStrip.Location = ((System.Drawing.Point)(resources.GetObject("statusStrip.Location")));
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("statusStrip.Padding")));
			this.statusStrip.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statusStrip.RightToLeft")));
			this.statusStrip.Size = ((System.Drawing.Size)(resources.GetObject("statusStrip.Size")));
			this.statusStrip.TabIndex = ((int)(resources.GetObject("statusStrip.TabIndex")));
			this.statusStrip.Text = resources.GetString("statusStrip.Text");
			this.toolTip1.SetToolTip(this.statusStrip, resources.GetString("statusStrip.ToolTip"));
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.AccessibleDescription = null;
			this.toolStripStatusLabel1.AccessibleName = null;
			this.toolStripStatusLabel1.AutoSize = ((bool)(resources.GetObject("toolStripStatusLabel1.AutoSize")));
			this.toolStripStatusLabel1.BackgroundImage = null;
			this.toolStripStatusLabel1.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("toolStripStatusLabel1.BackgroundImageLayout")));
			this.toolStripStatusLabel1.Enabled = ((bool)(resources.GetObject("toolStripStatusLabel1.Enabled")));
			this.toolStripStatusLabel1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("toolStripStatusLabel1.ImageAlign")));
			this.toolStripStatusLabel1.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("toolStripStatusLabel1.ImageScaling")));
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("toolStripStatusLabel1.RightToLeftAutoMirrorImage")));
			this.toolStripStatusLabel1.Size = ((System.Drawing.Size)(resources.GetObject("toolStripStatusLabel1.Size")));
			this.toolStripStatusLabel1.Text = resources.GetString("toolStripStatusLabel1.Text");
			this.toolStripStatusLabel1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("toolStripStatusLabel1.TextAlign")));
			this.toolStripStatusLabel1.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("toolStripStatusLabel1.TextImageRelation")));
			// 
			// translatedSubpicturesToolStripStatusLabel
			// 
			this.translatedSubpicturesToolStripStatusLabel.AccessibleDescription = null;
			this.translatedSubpicturesToolStripStatusLabel.AccessibleName = null;
			this.translatedSubpicturesToolStripStatusLabel.AutoSize = ((bool)(resources.GetObject("translatedSubpicturesToolStripStatusLabel.AutoSize")));
			this.translatedSubpicturesToolStripStatusLabel.BackgroundImage = null;
			this.translatedSubpicturesToolStripStatusLabel.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("translatedSubpicturesToolStripStatusLabel.BackgroundImageLayout")));
			this.translatedSubpicturesToolStripStatusLabel.Enabled = ((bool)(resources.GetObject("translatedSubpicturesToolStripStatusLabel.Enabled")));
			this.translatedSubpicturesToolStripStatusLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("translatedSubpicturesToolStripStatusLabel.ImageAlign")));
			this.translatedSubpicturesToolStripStatusLabel.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("translatedSubpicturesToolStripStatusLabel.ImageScaling")));
			this.translatedSubpicturesToolStripStatusLabel.Name = "translatedSubpicturesToolStripStatusLabel";
			this.translatedSubpicturesToolStripStatusLabel.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("translatedSubpicturesToolStripStatusLabel.RightToLeftAutoMirrorImage")));
			this.translatedSubpicturesToolStripStatusLabel.Size = ((System.Drawing.Size)(resources.GetObject("translatedSubpicturesToolStripStatusLabel.Size")));
			this.translatedSubpicturesToolStripStatusLabel.Text = resources.GetString("translatedSubpicturesToolStripStatusLabel.Text");
			this.translatedSubpicturesToolStripStatusLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("translatedSubpicturesToolStripStatusLabel.TextAlign")));
			this.translatedSubpicturesToolStripStatusLabel.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("translatedSubpicturesToolStripStatusLabel.TextImageRelation")));
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.AccessibleDescription = null;
			this.toolStripStatusLabel3.AccessibleName = null;
			this.toolStripStatusLabel3.AutoSize = ((bool)(resources.GetObject("toolStripStatusLabel3.AutoSize")));
			this.toolStripStatusLabel3.BackgroundImage = null;
			this.toolStripStatusLabel3.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("toolStripStatusLabel3.BackgroundImageLayout")));
			this.toolStripStatusLabel3.Enabled = ((bool)(resources.GetObject("toolStripStatusLabel3.Enabled")));
			this.toolStripStatusLabel3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("toolStripStatusLabel3.ImageAlign")));
			this.toolStripStatusLabel3.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("toolStripStatusLabel3.ImageScaling")));
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("toolStripStatusLabel3.RightToLeftAutoMirrorImage")));
			this.toolStripStatusLabel3.Size = ((System.Drawing.Size)(resources.GetObject("toolStripStatusLabel3.Size")));
			this.toolStripStatusLabel3.Text = resources.GetString("toolStripStatusLabel3.Text");
			this.toolStripStatusLabel3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("toolStripStatusLabel3.TextAlign")));
			this.toolStripStatusLabel3.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("toolStripStatusLabel3.TextImageRelation")));
			// 
			// totalSubpicturesToolStripStatusLabel
			// 
			this.totalSubpicturesToolStripStatusLabel.AccessibleDescription = null;
			this.totalSubpicturesToolStripStatusLabel.AccessibleName = null;
			this.totalSubpicturesToolStripStatusLabel.AutoSize = ((bool)(resources.GetObject("totalSubpicturesToolStripStatusLabel.AutoSize")));
			this.totalSubpicturesToolStripStatusLabel.BackgroundImage = null;
			this.totalSubpicturesToolStripStatusLabel.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("totalSubpicturesToolStripStatusLabel.BackgroundImageLayout")));
			this.totalSubpicturesToolStripStatusLabel.Enabled = ((bool)(resources.GetObject("totalSubpicturesToolStripStatusLabel.Enabled")));
			this.totalSubpicturesToolStripStatusLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("totalSubpicturesToolStripStatusLabel.ImageAlign")));
			this.totalSubpicturesToolStripStatusLabel.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("totalSubpicturesToolStripStatusLabel.ImageScaling")));
			this.totalSubpicturesToolStripStatusLabel.Name = "totalSubpicturesToolStripStatusLabel";
			this.totalSubpicturesToolStripStatusLabel.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("totalSubpicturesToolStripStatusLabel.RightToLeftAutoMirrorImage")));
			this.totalSubpicturesToolStripStatusLabel.Size = ((System.Drawing.Size)(resources.GetObject("totalSubpicturesToolStripStatusLabel.Size")));
			this.totalSubpicturesToolStripStatusLabel.Text = resources.GetString("totalSubpicturesToolStripStatusLabel.Text");
			this.totalSubpicturesToolStripStatusLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("totalSubpicturesToolStripStatusLabel.TextAlign")));
			this.totalSubpicturesToolStripStatusLabel.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("totalSubpicturesToolStripStatusLabel.TextImageRelation")));
			// 
			// toolStripProgressBar
			// 
			this.toolStripProgressBar.AccessibleDescription = null;
			this.toolStripProgressBar.AccessibleName = null;
			this.toolStripProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripProgressBar.AutoSize = ((bool)(resources.GetObject("toolStripProgressBar.AutoSize")));
			this.toolStripProgressBar.Enabled = ((bool)(resources.GetObject("toolStripProgressBar.Enabled")));
			this.toolStripProgressBar.Name = "toolStripProgressBar";
			this.toolStripProgressBar.RightToLeftLayout = ((bool)(resources.GetObject("toolStripProgressBar.RightToLeftLayout")));
			this.toolStripProgressBar.Size = ((System.Drawing.Size)(resources.GetObject("toolStripProgressBar.Size")));
			this.toolStripProgressBar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("toolStripProgressBar.TextAlign")));
			this.toolStripProgressBar.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("toolStripProgressBar.TextImageRelation")));
			// 
			// percentageCompletedToolStripStatusLabel
			// 
			this.percentageCompletedToolStripStatusLabel.AccessibleDescription = null;
			this.percentageCompletedToolStripStatusLabel.AccessibleName = null;
			this.percentageCompletedToolStripStatusLabel.AutoSize = ((bool)(resources.GetObject("percentageCompletedToolStripStatusLabel.AutoSize")));
			this.percentageCompletedToolStripStatusLabel.BackgroundImage = null;
			this.percentageCompletedToolStripStatusLabel.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("percentageCompletedToolStripStatusLabel.BackgroundImageLayout")));
			this.percentageCompletedToolStripStatusLabel.Enabled = ((bool)(resources.GetObject("percentageCompletedToolStripStatusLabel.Enabled")));
			this.percentageCompletedToolStripStatusLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("percentageCompletedToolStripStatusLabel.ImageAlign")));
			this.percentageCompletedToolStripStatusLabel.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("percentageCompletedToolStripStatusLabel.ImageScaling")));
			this.percentageCompletedToolStripStatusLabel.Name = "percentageCompletedToolStripStatusLabel";
			this.percentageCompletedToolStripStatusLabel.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("percentageCompletedToolStripStatusLabel.RightToLeftAutoMirrorImage")));
			this.percentageCompletedToolStripStatusLabel.Size = ((System.Drawing.Size)(resources.GetObject("percentageCompletedToolStripStatusLabel.Size")));
			this.percentageCompletedToolStripStatusLabel.Text = resources.GetString("percentageCompletedToolStripStatusLabel.Text");
			this.percentageCompletedToolStripStatusLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("percentageCompletedToolStripStatusLabel.TextAlign")));
			this.percentageCompletedToolStripStatusLabel.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("percentageCompletedToolStripStatusLabel.TextImageRelation")));
			// 
			// boldButton
			// 
			this.boldButton.AccessibleDescription = null;
			this.boldButton.AccessibleName = null;
			this.boldButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("boldButton.Anchor")));
			this.boldButton.AutoSize = ((bool)(resources.GetObject("boldButton.AutoSize")));
			this.boldButton.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("boldButton.AutoSizeMode")));
			this.boldButton.BackgroundImage = null;
			this.boldButton.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("boldButton.BackgroundImageLayout")));
			this.boldButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("boldButton.Dock")));
			this.boldButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("boldButton.FlatStyle")));
			this.boldButton.Font = ((System.Drawing.Font)(resources.GetObject("boldButton.Font")));
			this.boldButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("boldButton.ImageAlign")));
			this.boldButton.ImageIndex = ((int)(resources.GetObject("boldButton.ImageIndex")));
			this.boldButton.ImageKey = resources.GetString("boldButton.ImageKey");
			this.boldButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("boldButton.ImeMode")));
			this.boldButton.Location = ((System.Drawing.Point)(resources.GetObject("boldButton.Location")));
			this.boldButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("boldButton.Margin")));
			this.boldButton.Name = "boldButton";
			this.boldButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("boldButton.RightToLeft")));
			this.boldButton.Size = ((System.Drawing.Size)(resources.GetObject("boldButton.Size")));
			this.boldButton.TabIndex = ((int)(resources.GetObject("boldButton.TabIndex")));
			this.boldButton.Text = resources.GetString("boldButton.Text");
			this.boldButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("boldButton.TextAlign")));
			this.boldButton.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("boldButton.TextImageRelation")));
			this.toolTip1.SetToolTip(this.boldButton, resources.GetString("boldButton.ToolTip"));
			this.boldButton.Click += new System.EventHandler(this.BoldFontToolStripMenuItemClick);
			// 
			// italicButton
			// 
			this.italicButton.AccessibleDescription = null;
			this.italicButton.AccessibleName = null;
			this.italicButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("italicButton.Anchor")));
			this.italicButton.AutoSize = ((bool)(resources.GetObject("italicButton.AutoSize")));
			this.italicButton.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("italicButton.AutoSizeMode")));
			this.italicButton.BackgroundImage = null;
			this.italicButton.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("italicButton.BackgroundImageLayout")));
			this.italicButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("italicButton.Dock")));
			this.italicButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("italicButton.FlatStyle")));
			this.italicButton.Font = ((System.Drawing.Font)(resources.GetObject("italicButton.Font")));
			this.italicButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("italicButton.ImageAlign")));
			this.italicButton.ImageIndex = ((int)(resources.GetObject("italicButton.ImageIndex")));
			this.italicButton.ImageKey = resources.GetString("italicButton.ImageKey");
			this.italicButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("italicButton.ImeMode")));
			this.italicButton.Location = ((System.Drawing.Point)(resources.GetObject("italicButton.Location")));
			this.italicButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("italicButton.Margin")));
			this.italicButton.Name = "italicButton";
			this.italicButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("italicButton.RightToLeft")));
			this.italicButton.Size = ((System.Drawing.Size)(resources.GetObject("italicButton.Size")));
			this.italicButton.TabIndex = ((int)(resources.GetObject("italicButton.TabIndex")));
			this.italicButton.Text = resources.GetString("italicButton.Text");
			this.italicButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("italicButton.TextAlign")));
			this.italicButton.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("italicButton.TextImageRelation")));
			this.toolTip1.SetToolTip(this.italicButton, resources.GetString("italicButton.ToolTip"));
			this.italicButton.Click += new System.EventHandler(this.ItalicFontToolStripMenuItemClick);
			// 
			// musicButton
			// 
			this.musicButton.AccessibleDescription = null;
			this.musicButton.AccessibleName = null;
			this.musicButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("musicButton.Anchor")));
			this.musicButton.AutoSize = ((bool)(resources.GetObject("musicButton.AutoSize")));
			this.musicButton.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("musicButton.AutoSizeMode")));
			this.musicButton.BackgroundImage = null;
			this.musicButton.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("musicButton.BackgroundImageLayout")));
			this.musicButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("musicButton.Dock")));
			this.musicButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("musicButton.FlatStyle")));
			this.musicButton.Font = ((System.Drawing.Font)(resources.GetObject("musicButton.Font")));
			this.musicButton.Image = ((System.Drawing.Image)(resources.GetObject("musicButton.Image")));
			this.musicButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("musicButton.ImageAlign")));
			this.musicButton.ImageIndex = ((int)(resources.GetObject("musicButton.ImageIndex")));
			this.musicButton.ImageKey = resources.GetString("musicButton.ImageKey");
			this.musicButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("musicButton.ImeMode")));
			this.musicButton.Location = ((System.Drawing.Point)(resources.GetObject("musicButton.Location")));
			this.musicButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("musicButton.Margin")));
			this.musicButton.Name = "musicButton";
			this.musicButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("musicButton.RightToLeft")));
			this.musicButton.Size = ((System.Drawing.Size)(resources.GetObject("musicButton.Size")));
			this.musicButton.TabIndex = ((int)(resources.GetObject("musicButton.TabIndex")));
			this.musicButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("musicButton.TextAlign")));
			this.musicButton.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("musicButton.TextImageRelation")));
			this.toolTip1.SetToolTip(this.musicButton, resources.GetString("musicButton.ToolTip"));
			this.musicButton.Click += new System.EventHandler(this.InsertMusicSymbolToolStripMenuItemClick);
			// 
			// subtitleTextBox
			// 
			this.subtitleTextBox.AccessibleDescription = null;
			this.subtitleTextBox.AccessibleName = null;
			this.subtitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subtitleTextBox.Anchor")));
			this.subtitleTextBox.BackgroundImage = null;
			this.subtitleTextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subtitleTextBox.BackgroundImageLayout")));
			this.subtitleTextBox.ContextMenuStrip = this.contextMenuStrip;
			this.subtitleTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subtitleTextBox.Dock")));
			this.subtitleTextBox.Font = null;
			this.subtitleTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subtitleTextBox.ImeMode")));
			this.subtitleTextBox.Location = ((System.Drawing.Point)(resources.GetObject("subtitleTextBox.Location")));
			this.subtitleTextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subtitleTextBox.Margin")));
			this.subtitleTextBox.MaxLength = ((int)(resources.GetObject("subtitleTextBox.MaxLength")));
			this.subtitleTextBox.Multiline = ((bool)(resources.GetObject("subtitleTextBox.Multiline")));
			this.subtitleTextBox.Name = "subtitleTextBox";
			this.subtitleTextBox.PasswordChar = ((char)(resources.GetObject("subtitleTextBox.PasswordChar")));
			this.subtitleTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subtitleTextBox.RightToLeft")));
			this.subtitleTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subtitleTextBox.ScrollBars")));
			this.subtitleTextBox.Size = ((System.Drawing.Size)(resources.GetObject("subtitleTextBox.Size")));
			this.subtitleTextBox.TabIndex = ((int)(resources.GetObject("subtitleTextBox.TabIndex")));
			this.subtitleTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subtitleTextBox.TextAlign")));
			this.toolTip1.SetToolTip(this.subtitleTextBox, resources.GetString("subtitleTextBox.ToolTip"));
			this.subtitleTextBox.WordWrap = ((bool)(resources.GetObject("subtitleTextBox.WordWrap")));
			this.subtitleTextBox.TextChanged += new System.EventHandler(this.SubtitleTextBoxTextChanged);
			this.subtitleTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SubtitleTextBoxKeyDown);
			// 
			// okButton
			// 
			this.okButton.AccessibleDescription = null;
			this.okButton.AccessibleName = null;
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("okButton.Anchor")));
			this.okButton.AutoSize = ((bool)(resources.GetObject("okButton.AutoSize")));
			this.okButton.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("okButton.AutoSizeMode")));
			this.okButton.BackgroundImage = null;
			this.okButton.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("okButton.BackgroundImageLayout")));
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.okButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("okButton.Dock")));
			this.okButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("okButton.FlatStyle")));
			this.okButton.Font = ((System.Drawing.Font)(resources.GetObject("okButton.Font")));
			this.okButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.ImageAlign")));
			this.okButton.ImageIndex = ((int)(resources.GetObject("okButton.ImageIndex")));
			this.okButton.ImageKey = resources.GetString("okButton.ImageKey");
			this.okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("okButton.ImeMode")));
			this.okButton.Location = ((System.Drawing.Point)(resources.GetObject("okButton.Location")));
			this.okButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("okButton.Margin")));
			this.okButton.Name = "okButton";
			this.okButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("okButton.RightToLeft")));
			this.okButton.Size = ((System.Drawing.Size)(resources.GetObject("okButton.Size")));
			this.okButton.TabIndex = ((int)(resources.GetObject("okButton.TabIndex")));
			this.okButton.Text = resources.GetString("okButton.Text");
			this.okButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.TextAlign")));
			this.okButton.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("okButton.TextImageRelation")));
			this.toolTip1.SetToolTip(this.okButton, resources.GetString("okButton.ToolTip"));
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
			// 
			// lbTextBasedSubtitles
			// 
			this.lbTextBasedSubtitles.AccessibleDescription = null;
			this.lbTextBasedSubtitles.AccessibleName = null;
			this.lbTextBasedSubtitles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbTextBasedSubtitles.Anchor")));
			this.lbTextBasedSubtitles.BackgroundImage = null;
			this.lbTextBasedSubtitles.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("lbTextBasedSubtitles.BackgroundImageLayout")));
			this.lbTextBasedSubtitles.ColumnWidth = ((int)(resources.GetObject("lbTextBasedSubtitles.ColumnWidth")));
			this.lbTextBasedSubtitles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbTextBasedSubtitles.Dock")));
			this.lbTextBasedSubtitles.Font = null;
			this.lbTextBasedSubtitles.FormattingEnabled = true;
			this.lbTextBasedSubtitles.HorizontalExtent = ((int)(resources.GetObject("lbTextBasedSubtitles.HorizontalExtent")));
			this.lbTextBasedSubtitles.HorizontalScrollbar = ((bool)(resources.GetObject("lbTextBasedSubtitles.HorizontalScrollbar")));
			this.lbTextBasedSubtitles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbTextBasedSubtitles.ImeMode")));
			this.lbTextBasedSubtitles.IntegralHeight = ((bool)(resources.GetObject("lbTextBasedSubtitles.IntegralHeight")));
			this.lbTextBasedSubtitles.ItemHeight = ((int)(resources.GetObject("lbTextBasedSubtitles.ItemHeight")));
			this.lbTextBasedSubtitles.Location = ((System.Drawing.Point)(resources.GetObject("lbTextBasedSubtitles.Location")));
			this.lbTextBasedSubtitles.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("lbTextBasedSubtitles.Margin")));
			this.lbTextBasedSubtitles.Name = "lbTextBasedSubtitles";
			this.lbTextBasedSubtitles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbTextBasedSubtitles.RightToLeft")));
			this.lbTextBasedSubtitles.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbTextBasedSubtitles.ScrollAlwaysVisible")));
			this.lbTextBasedSubtitles.Size = ((System.Drawing.Size)(resources.GetObject("lbTextBasedSubtitles.Size")));
			this.lbTextBasedSubtitles.TabIndex = ((int)(resources.GetObject("lbTextBasedSubtitles.TabIndex")));
			this.toolTip1.SetToolTip(this.lbTextBasedSubtitles, resources.GetString("lbTextBasedSubtitles.ToolTip"));
			this.lbTextBasedSubtitles.SelectedIndexChanged += new System.EventHandler(this.LbTextBasedSubtitlesSelectedIndexChanged);
			// 
			// largeButton
			// 
			this.largeButton.AccessibleDescription = null;
			this.largeButton.AccessibleName = null;
			this.largeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("largeButton.Anchor")));
			this.largeButton.AutoSize = ((bool)(resources.GetObject("largeButton.AutoSize")));
			this.largeButton.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("largeButton.AutoSizeMode")));
			this.largeButton.BackgroundImage = null;
			this.largeButton.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("largeButton.BackgroundImageLayout")));
			this.largeButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("largeButton.Dock")));
			this.largeButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("largeButton.FlatStyle")));
			this.largeButton.Font = ((System.Drawing.Font)(resources.GetObject("largeButton.Font")));
			this.largeButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("largeButton.ImageAlign")));
			this.largeButton.ImageIndex = ((int)(resources.GetObject("largeButton.ImageIndex")));
			this.largeButton.ImageKey = resources.GetString("largeButton.ImageKey");
			this.largeButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("largeButton.ImeMode")));
			this.largeButton.Location = ((System.Drawing.Point)(resources.GetObject("largeButton.Location")));
			this.largeButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("largeButton.Margin")));
			this.largeButton.Name = "largeButton";
			this.largeButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("largeButton.RightToLeft")));
			this.largeButton.Size = ((System.Drawing.Size)(resources.GetObject("largeButton.Size")));
			this.largeButton.TabIndex = ((int)(resources.GetObject("largeButton.TabIndex")));
			this.largeButton.Text = resources.GetString("largeButton.Text");
			this.largeButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("largeButton.TextAlign")));
			this.largeButton.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("largeButton.TextImageRelation")));
			this.toolTip1.SetToolTip(this.largeButton, resources.GetString("largeButton.ToolTip"));
			this.largeButton.Click += new System.EventHandler(this.LargeFontToolStripMenuItemClick);
			// 
			// nextEmptySubtitle
			// 
			this.nextEmptySubtitle.AccessibleDescription = null;
			this.nextEmptySubtitle.AccessibleName = null;
			this.nextEmptySubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nextEmptySubtitle.Anchor")));
			this.nextEmptySubtitle.AutoSize = ((bool)(resources.GetObject("nextEmptySubtitle.AutoSize")));
			this.nextEmptySubtitle.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("nextEmptySubtitle.AutoSizeMode")));
			this.nextEmptySubtitle.BackgroundImage = null;
			this.nextEmptySubtitle.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("nextEmptySubtitle.BackgroundImageLayout")));
			this.nextEmptySubtitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nextEmptySubtitle.Dock")));
			this.nextEmptySubtitle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("nextEmptySubtitle.FlatStyle")));
			this.nextEmptySubtitle.Font = ((System.Drawing.Font)(resources.GetObject("nextEmptySubtitle.Font")));
			this.nextEmptySubtitle.Image = ((System.Drawing.Image)(resources.GetObject("nextEmptySubtitle.Image")));
			this.nextEmptySubtitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("nextEmptySubtitle.ImageAlign")));
			this.nextEmptySubtitle.ImageIndex = ((int)(resources.GetObject("nextEmptySubtitle.ImageIndex")));
			this.nextEmptySubtitle.ImageKey = resources.GetString("nextEmptySubtitle.ImageKey");
			this.nextEmptySubtitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nextEmptySubtitle.ImeMode")));
			this.nextEmptySubtitle.Location = ((System.Drawing.Point)(resources.GetObject("nextEmptySubtitle.Location")));
			this.nextEmptySubtitle.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("nextEmptySubtitle.Margin")));
			this.nextEmptySubtitle.Name = "nextEmptySubtitle";
			this.nextEmptySubtitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nextEmptySubtitle.RightToLeft")));
			this.nextEmptySubtitle.Size = ((System.Drawing.Size)(resources.GetObject("nextEmptySubtitle.Size")));
			this.nextEmptySubtitle.TabIndex = ((int)(resources.GetObject("nextEmptySubtitle.TabIndex")));
			this.nextEmptySubtitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("nextEmptySubtitle.TextAlign")));
			this.nextEmptySubtitle.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("nextEmptySubtitle.TextImageRelation")));
			this.toolTip1.SetToolTip(this.nextEmptySubtitle, resources.GetString("nextEmptySubtitle.ToolTip"));
			this.nextEmptySubtitle.Click += new System.EventHandler(this.NextEmptySubtitleClick);
			// 
			// previousEmptySubtitle
			// 
			this.previousEmptySubtitle.AccessibleDescription = null;
			this.previousEmptySubtitle.AccessibleName = null;
			this.previousEmptySubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("previousEmptySubtitle.Anchor")));
			this.previousEmptySubtitle.AutoSize = ((bool)(resources.GetObject("previousEmptySubtitle.AutoSize")));
			this.previousEmptySubtitle.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("previousEmptySubtitle.AutoSizeMode")));
			this.previousEmptySubtitle.BackgroundImage = null;
			this.previousEmptySubtitle.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("previousEmptySubtitle.BackgroundImageLayout")));
			this.previousEmptySubtitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("previousEmptySubtitle.Dock")));
			this.previousEmptySubtitle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("previousEmptySubtitle.FlatStyle")));
			this.previousEmptySubtitle.Font = ((System.Drawing.Font)(resources.GetObject("previousEmptySubtitle.Font")));
			this.previousEmptySubtitle.Image = ((System.Drawing.Image)(resources.GetObject("previousEmptySubtitle.Image")));
			this.previousEmptySubtitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("previousEmptySubtitle.ImageAlign")));
			this.previousEmptySubtitle.ImageIndex = ((int)(resources.GetObject("previousEmptySubtitle.ImageIndex")));
			this.previousEmptySubtitle.ImageKey = resources.GetString("previousEmptySubtitle.ImageKey");
			this.previousEmptySubtitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("previousEmptySubtitle.ImeMode")));
			this.previousEmptySubtitle.Location = ((System.Drawing.Point)(resources.GetObject("previousEmptySubtitle.Location")));
			this.previousEmptySubtitle.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("previousEmptySubtitle.Margin")));
			this.previousEmptySubtitle.Name = "previousEmptySubtitle";
			this.previousEmptySubtitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("previousEmptySubtitle.RightToLeft")));
			this.previousEmptySubtitle.Size = ((System.Drawing.Size)(resources.GetObject("previousEmptySubtitle.Size")));
			this.previousEmptySubtitle.TabIndex = ((int)(resources.GetObject("previousEmptySubtitle.TabIndex")));
			this.previousEmptySubtitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("previousEmptySubtitle.TextAlign")));
			this.previousEmptySubtitle.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("previousEmptySubtitle.TextImageRelation")));
			this.toolTip1.SetToolTip(this.previousEmptySubtitle, resources.GetString("previousEmptySubtitle.ToolTip"));
			this.previousEmptySubtitle.Click += new System.EventHandler(this.PreviousEmptySubtitleClick);
			// 
			// saveSubtitles
			// 
			this.saveSubtitles.AccessibleDescription = null;
			this.saveSubtitles.AccessibleName = null;
			this.saveSubtitles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("saveSubtitles.Anchor")));
			this.saveSubtitles.AutoSize = ((bool)(resources.GetObject("saveSubtitles.AutoSize")));
			this.saveSubtitles.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("saveSubtitles.AutoSizeMode")));
			this.saveSubtitles.BackgroundImage = null;
			this.saveSubtitles.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("saveSubtitles.BackgroundImageLayout")));
			this.saveSubtitles.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.saveSubtitles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("saveSubtitles.Dock")));
			this.saveSubtitles.Enabled = ((bool)(resources.GetObject("saveSubtitles.Enabled")));
			this.saveSubtitles.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("saveSubtitles.FlatStyle")));
			this.saveSubtitles.Font = ((System.Drawing.Font)(resources.GetObject("saveSubtitles.Font")));
			this.saveSubtitles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("saveSubtitles.ImageAlign")));
			this.saveSubtitles.ImageIndex = ((int)(resources.GetObject("saveSubtitles.ImageIndex")));
			this.saveSubtitles.ImageKey = resources.GetString("saveSubtitles.ImageKey");
			this.saveSubtitles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("saveSubtitles.ImeMode")));
			this.saveSubtitles.Location = ((System.Drawing.Point)(resources.GetObject("saveSubtitles.Location")));
			this.saveSubtitles.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("saveSubtitles.Margin")));
			this.saveSubtitles.Name = "saveSubtitles";
			this.saveSubtitles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("saveSubtitles.RightToLeft")));
			this.saveSubtitles.Size = ((System.Drawing.Size)(resources.GetObject("saveSubtitles.Size")));
			this.saveSubtitles.TabIndex = ((int)(resources.GetObject("saveSubtitles.TabIndex")));
			this.saveSubtitles.Text = resources.GetString("saveSubtitles.Text");
			this.saveSubtitles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("saveSubtitles.TextAlign")));
			this.saveSubtitles.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("saveSubtitles.TextImageRelation")));
			this.toolTip1.SetToolTip(this.saveSubtitles, resources.GetString("saveSubtitles.ToolTip"));
			this.saveSubtitles.UseVisualStyleBackColor = true;
			this.saveSubtitles.Click += new System.EventHandler(this.SaveSubtitlesClick);
			// 
			// timer
			// 
			this.timer.Enabled = true;
			this.timer.Interval = 30000;
			this.timer.Tick += new System.EventHandler(this.TimerTick);
			// 
			// TranslateSupToSrtForm
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			this.AutoScaleDimensions = ((System.Drawing.SizeF)(resources.GetObject("$this.AutoScaleDimensions")));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoSize = ((bool)(resources.GetObject("$this.AutoSize")));
			this.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("$this.AutoSizeMode")));
			this.BackgroundImage = null;
			this.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("$this.BackgroundImageLayout")));
			this.CancelButton = this.okButton;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ContextMenuStrip = this.contextMenuStrip;
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.saveSubtitles);
			this.Controls.Add(this.subtitleTextBox);
			this.Controls.Add(this.boldButton);
			this.Controls.Add(this.nextEmptySubtitle);
			this.Controls.Add(this.previousEmptySubtitle);
			this.Controls.Add(this.listBoxSUP);
			this.Controls.Add(this.italicButton);
			this.Controls.Add(this.largeButton);
			this.Controls.Add(this.previewPictureBox);
			this.Controls.Add(this.musicButton);
			this.Controls.Add(this.lbTextBasedSubtitles);
			this.Font = null;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("$this.Margin")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Name = "TranslateSupToSrtForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.RightToLeftLayout = ((bool)(resources.GetObject("$this.RightToLeftLayout")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.contextMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button saveSubtitles;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.Button previousEmptySubtitle;
		private System.Windows.Forms.Button nextEmptySubtitle;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStripStatusLabel percentageCompletedToolStripStatusLabel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem createNewSubtitleFileToolStripMenuItem;
		private System.Windows.Forms.Button largeButton;
		private System.Windows.Forms.ToolStripMenuItem largeFontToolStripMenuItem;
		private System.Windows.Forms.ListBox listBoxSUP;
		private System.Windows.Forms.ListBox lbTextBasedSubtitles;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem previousSubtitleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nextSubtitleToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem insertMusicSymbolToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem italicFontToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem boldFontToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.TextBox subtitleTextBox;
		private System.Windows.Forms.Button musicButton;
		private System.Windows.Forms.Button italicButton;
		private System.Windows.Forms.Button boldButton;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
		private System.Windows.Forms.ToolStripStatusLabel totalSubpicturesToolStripStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		private System.Windows.Forms.ToolStripStatusLabel translatedSubpicturesToolStripStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.PictureBox previewPictureBox;
	}
}

#pragma warning restore 1591
