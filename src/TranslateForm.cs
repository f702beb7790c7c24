/*
 * A dialog that translates the shared subtitle list one entry at a time through the HttpUtils
 * translator and saves the result as a new subtitle file. On load the combo box is filled with
 * language pairs; picking one sets the enum pair, builds a default output path beside the input
 * file and enables Save As and Translate. Translate starts a BackgroundWorker whose DoWork handler
 * fills a fresh output list, while its progress and completion handlers run on the form to show
 * the current pair of lines and then enable OK. OK saves the output list to the chosen path and
 * records that path in the settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace SubtitleCreator
{
	public class TranslateForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Reports progress and supports cancellation, as set in InitializeComponent; its three
		/// handlers are attached in BTranslateClick rather than by the designer.
		/// </summary>
		private System.ComponentModel.BackgroundWorker bw;
		private System.Windows.Forms.ComboBox comboBoxTranslateOptions;
		private System.Windows.Forms.TextBox textBoxOutputFilename;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Button bTranslate;
		private System.Windows.Forms.Button bSaveAs;
		private System.Windows.Forms.Button bCancel;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.TextBox textBoxOut;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxIn;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		
		#region | -- Main Constants -- |
		/// <summary>
		/// Static, so every instance of this form shares it; the constructor assigns it from
		/// Settings.Instance each time.
		/// </summary>
		private static SubtitleCreator.Settings mySettings;
		/// <summary>
		/// Taken from the settings when the form is built and read by both the worker and the
		/// progress handler, so its entries must not change while a run is in progress.
		/// </summary>
		private Subtitles inputSubtitles;
		#endregion
		
		#region | -- Main Variables -- |
		/// <summary>
		/// Replaced with an empty list on each Translate click, filled by the worker, shown by the
		/// progress handler and written out by OK.
		/// </summary>
		Subtitles outputSubtitles;
		HttpUtils.LangPair lngPair;
		/// <summary>
		/// Overwritten by the first selection; after that it holds the pair name with " to "
		/// collapsed, which also becomes the output filename suffix.
		/// </summary>
		string selectedLangPair = "du";
		/// <summary>
		/// Null until a language pair is chosen or Save As returns a path.
		/// </summary>
		string outputFilename;
		#endregion
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// Designer generated code
		/// </summary>
		#region Windows Form Designer generated code
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TranslateForm));
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxTranslateOptions = new System.Windows.Forms.ComboBox();
			this.bSaveAs = new System.Windows.Forms.Button();
			this.textBoxOutputFilename = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.bTranslate = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			this.bOK = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.textBoxOut = new System.Windows.Forms.TextBox();
			this.textBoxIn = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.bw = new System.ComponentModel.BackgroundWorker();
			this.statusStrip1.SuspendLayout(); 
			this.groupBox1.SuspendLayout(); 
			this.groupBox2.SuspendLayout(); 
			this.SuspendLayout();
			//
			// statusStrip1
			//
			this.statusStrip1.AccessibleDescription = null;
			this.statusStrip1.AccessibleName = null;
			this.statusStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statusStrip1.Anchor")));
			this.statusStrip1.AutoSize = ((bool)(resources.GetObject("statusStrip1.AutoSize")));
			this.statusStrip1.BackgroundImage = null;
			this.statusStrip1.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("statusStrip1.BackgroundImageLayout")));
			this.statusStrip1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statusStrip1.Dock")));
			this.statusStrip1.Font = null;
			this.statusStrip1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statusStrip1.ImeMode")));
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.toolStripProgressBar1});
			this.statusStrip1.Location = ((System.Drawing.Point)(resources.GetObject("statusStrip1.Location")));
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.statusStrip1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statusStrip1.RightToLeft")));
			this.statusStrip1.Size = ((System.Drawing.Size)(resources.GetObject("statusStrip1.Size")));
			this.statusStrip1.TabIndex = ((int)(resources.GetObject("statusStrip1.TabIndex")));
			this.statusStrip1.Text = ((string)(resources.GetObject("statusStrip1.Text")));
			//
			// toolStripProgressBar1
			//
			this.toolStripProgressBar1.AccessibleDescription = null;
			this.toolStripProgressBar1.AccessibleName = null;
			this.toolStripProgressBar1.AutoSize = ((bool)(resources.GetObject("toolStripProgressBar1.AutoSize")));
			this.toolStripProgressBar1.Enabled = ((bool)(resources.GetObject("toolStripProgressBar1.Enabled")));
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.RightToLeftLayout = ((bool)(resources.GetObject("toolStripProgressBar1.RightToLeftLayout")));
			this.toolStripProgressBar1.Size = ((System.Drawing.Size)(resources.GetObject("toolStripProgressBar1.Size")));
			this.toolStripProgressBar1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("toolStripProgressBar1.TextAlign")));
			this.toolStripProgressBar1.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("toolStripProgressBar1.TextImageRelation")));
			//
			// label1
			//
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label1.BackgroundImageLayout")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Font = null;
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImageKey = ((string)(resources.GetObject("label1.ImageKey")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = ((string)(resources.GetObject("label1.Text")));
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			//
			// comboBoxTranslateOptions
			//
			this.comboBoxTranslateOptions.AccessibleDescription = null;
			this.comboBoxTranslateOptions.AccessibleName = null;
			this.comboBoxTranslateOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxTranslateOptions.Anchor")));
			this.comboBoxTranslateOptions.BackgroundImage = null;
			this.comboBoxTranslateOptions.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("comboBoxTranslateOptions.BackgroundImageLayout")));
			this.comboBoxTranslateOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxTranslateOptions.Dock")));
			this.comboBoxTranslateOptions.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("comboBoxTranslateOptions.FlatStyle")));
			this.comboBoxTranslateOptions.Font = null;
			this.comboBoxTranslateOptions.FormattingEnabled = true;
			this.comboBoxTranslateOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxTranslateOptions.ImeMode")));
			this.comboBoxTranslateOptions.IntegralHeight = ((bool)(resources.GetObject("comboBoxTranslateOptions.IntegralHeight")));
			this.comboBoxTranslateOptions.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxTranslateOptions.Location")));
			this.comboBoxTranslateOptions.MaxDropDownItems = ((int)(resources.GetObject("comboBoxTranslateOptions.MaxDropDownItems")));
			this.comboBoxTranslateOptions.MaxLength = ((int)(resources.GetObject("comboBoxTranslateOptions.MaxLength")));
			this.comboBoxTranslateOptions.Name = "comboBoxTranslateOptions";
			this.comboBoxTranslateOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxTranslateOptions.RightToLeft")));
			this.comboBoxTranslateOptions.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxTranslateOptions.Size")));
			this.comboBoxTranslateOptions.TabIndex = ((int)(resources.GetObject("comboBoxTranslateOptions.TabIndex")));
			this.comboBoxTranslateOptions.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTranslateOptionsSelectedIndexChanged);
			//
			// bSaveAs
			//
			this.bSaveAs.AccessibleDescription = null;
			this.bSaveAs.AccessibleName = null;
			this.bSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bSaveAs.Anchor")));
			this.bSaveAs.AutoSize = ((bool)(resources.GetObject("bSaveAs.AutoSize")));
			this.bSaveAs.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("bSaveAs.AutoSizeMode")));
			this.bSaveAs.BackgroundImage = null;
			this.bSaveAs.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("bSaveAs.BackgroundImageLayout")));
			this.bSaveAs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bSaveAs.Dock")));
			this.bSaveAs.Enabled = ((bool)(resources.GetObject("bSaveAs.Enabled")));
			this.bSaveAs.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bSaveAs.FlatStyle")));
			this.bSaveAs.Font = null;
			this.bSaveAs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bSaveAs.ImageAlign")));
			this.bSaveAs.ImageIndex = ((int)(resources.GetObject("bSaveAs.ImageIndex")));
			this.bSaveAs.ImageKey = ((string)(resources.GetObject("bSaveAs.ImageKey")));
			this.bSaveAs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bSaveAs.ImeMode")));
			this.bSaveAs.Location = ((System.Drawing.Point)(resources.GetObject("bSaveAs.Location")));
			this.bSaveAs.Name = "bSaveAs";
			this.bSaveAs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bSaveAs.RightToLeft")));
			this.bSaveAs.Size = ((System.Drawing.Size)(resources.GetObject("bSaveAs.Size")));
			this.bSaveAs.TabIndex = ((int)(resources.GetObject("bSaveAs.TabIndex")));
			this.bSaveAs.Text = ((string)(resources.GetObject("bSaveAs.Text")));
			this.bSaveAs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bSaveAs.TextAlign")));
			this.bSaveAs.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("bSaveAs.TextImageRelation")));
			this.bSaveAs.UseVisualStyleBackColor = true;
			this.bSaveAs.Click += new System.EventHandler(this.BSaveAsClick);
			//
			// textBoxOutputFilename
			//
			this.textBoxOutputFilename.AccessibleDescription = null;
			this.textBoxOutputFilename.AccessibleName = null;
			this.textBoxOutputFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxOutputFilename.Anchor")));
			this.textBoxOutputFilename.BackgroundImage = null;
			this.textBoxOutputFilename.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("textBoxOutputFilename.BackgroundImageLayout")));
			this.textBoxOutputFilename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxOutputFilename.Dock")));
			this.textBoxOutputFilename.Font = null;
			this.textBoxOutputFilename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxOutputFilename.ImeMode")));
			this.textBoxOutputFilename.Location = ((System.Drawing.Point)(resources.GetObject("textBoxOutputFilename.Location")));
			this.textBoxOutputFilename.MaxLength = ((int)(resources.GetObject("textBoxOutputFilename.MaxLength")));
			this.textBoxOutputFilename.Multiline = ((bool)(resources.GetObject("textBoxOutputFilename.Multiline")));
			this.textBoxOutputFilename.Name = "textBoxOutputFilename";
			this.textBoxOutputFilename.PasswordChar = ((char)(resources.GetObject("textBoxOutputFilename.PasswordChar")));
			this.textBoxOutputFilename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxOutputFilename.RightToLeft")));
			this.textBoxOutputFilename.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxOutputFilename.ScrollBars")));
			this.textBoxOutputFilename.Size = ((System.Drawing.Size)(resources.GetObject("textBoxOutputFilename.Size")));
			this.textBoxOutputFilename.TabIndex = ((int)(resources.GetObject("textBoxOutputFilename.TabIndex")));
			this.textBoxOutputFilename.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxOutputFilename.TextAlign")));
			this.textBoxOutputFilename.WordWrap = ((bool)(resources.GetObject("textBoxOutputFilename.WordWrap")));
			//
			// label2
			//
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label2.BackgroundImageLayout")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Font = null;
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImageKey = ((string)(resources.GetObject("label2.ImageKey")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = ((string)(resources.GetObject("label2.Text")));
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			//
			// groupBox1
			//
			this.groupBox1.AccessibleDescription = null;
			this.groupBox1.AccessibleName = null;
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.AutoSize = ((bool)(resources.GetObject("groupBox1.AutoSize")));
			this.groupBox1.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("groupBox1.AutoSizeMode")));
			this.groupBox1.BackgroundImage = null;
			this.groupBox1.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("groupBox1.BackgroundImageLayout")));
			this.groupBox1.Controls.Add(this.bTranslate);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.comboBoxTranslateOptions);
			this.groupBox1.Controls.Add(this.textBoxOutputFilename);
			this.groupBox1.Controls.Add(this.bSaveAs);
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Font = null;
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = ((string)(resources.GetObject("groupBox1.Text")));
			//
			// bTranslate
			//
			this.bTranslate.AccessibleDescription = null;
			this.bTranslate.AccessibleName = null;
			this.bTranslate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bTranslate.Anchor")));
			this.bTranslate.AutoSize = ((bool)(resources.GetObject("bTranslate.AutoSize")));
			this.bTranslate.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("bTranslate.AutoSizeMode")));
			this.bTranslate.BackgroundImage = null;
			this.bTranslate.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("bTranslate.BackgroundImageLayout")));
			this.bTranslate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bTranslate.Dock")));
			this.bTranslate.Enabled = ((bool)(resources.GetObject("bTranslate.Enabled")));
			this.bTranslate.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bTranslate.FlatStyle")));
			this.bTranslate.Font = null;
			this.bTranslate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bTranslate.ImageAlign")));
			this.bTranslate.ImageIndex = ((int)(resources.GetObject("bTranslate.ImageIndex")));
			this.bTranslate.ImageKey = ((string)(resources.GetObject("bTranslate.ImageKey")));
			this.bTranslate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bTranslate.ImeMode")));
			this.bTranslate.Location = ((System.Drawing.Point)(resources.GetObject("bTranslate.Location")));
			this.bTranslate.Name = "bTranslate";
			this.bTranslate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bTranslate.RightToLeft")));
			this.bTranslate.Size = ((System.Drawing.Size)(resources.GetObject("bTranslate.Size")));
			this.bTranslate.TabIndex = ((int)(resources.GetObject("bTranslate.TabIndex")));
			this.bTranslate.Text = ((string)(resources.GetObject("bTranslate.Text")));
			this.bTranslate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bTranslate.TextAlign")));
			this.bTranslate.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("bTranslate.TextImageRelation")));
			this.bTranslate.UseVisualStyleBackColor = true;
			this.bTranslate.Click += new System.EventHandler(this.BTranslateClick);
			//
			// bCancel
			//
			this.bCancel.AccessibleDescription = null;
			this.bCancel.AccessibleName = null;
			this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bCancel.Anchor")));
			this.bCancel.AutoSize = ((bool)(resources.GetObject("bCancel.AutoSize")));
			this.bCancel.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("bCancel.AutoSizeMode")));
			this.bCancel.BackgroundImage = null;
			this.bCancel.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("bCancel.BackgroundImageLayout")));
			this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bCancel.Dock")));
			this.bCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bCancel.FlatStyle")));
			this.bCancel.Font = null;
			this.bCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bCancel.ImageAlign")));
			this.bCancel.ImageIndex = ((int)(resources.GetObject("bCancel.ImageIndex")));
			this.bCancel.ImageKey = ((string)(resources.GetObject("bCancel.ImageKey")));
			this.bCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bCancel.ImeMode")));
			this.bCancel.Location = ((System.Drawing.Point)(resources.GetObject("bCancel.Location")));
			this.bCancel.Name = "bCancel";
			this.bCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bCancel.RightToLeft")));
			this.bCancel.Size = ((System.Drawing.Size)(resources.GetObject("bCancel.Size")));
			this.bCancel.TabIndex = ((int)(resources.GetObject("bCancel.TabIndex")));
			this.bCancel.Text = ((string)(resources.GetObject("bCancel.Text")));
			this.bCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bCancel.TextAlign")));
			this.bCancel.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("bCancel.TextImageRelation")));
			this.bCancel.UseVisualStyleBackColor = true;
			this.bCancel.Click += new System.EventHandler(this.BCancelClick);
			//
			// bOK
			//
			this.bOK.AccessibleDescription = null;
			this.bOK.AccessibleName = null;
			this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bOK.Anchor")));
			this.bOK.AutoSize = ((bool)(resources.GetObject("bOK.AutoSize")));
			this.bOK.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("bOK.AutoSizeMode")));
			this.bOK.BackgroundImage = null;
			this.bOK.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("bOK.BackgroundImageLayout")));
			this.bOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bOK.Dock")));
			this.bOK.Enabled = ((bool)(resources.GetObject("bOK.Enabled")));
			this.bOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bOK.FlatStyle")));
			this.bOK.Font = null;
			this.bOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bOK.ImageAlign")));
			this.bOK.ImageIndex = ((int)(resources.GetObject("bOK.ImageIndex")));
			this.bOK.ImageKey = ((string)(resources.GetObject("bOK.ImageKey")));
			this.bOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bOK.ImeMode")));
			this.bOK.Location = ((System.Drawing.Point)(resources.GetObject("bOK.Location")));
			this.bOK.Name = "bOK";
			this.bOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bOK.RightToLeft")));
			this.bOK.Size = ((System.Drawing.Size)(resources.GetObject("bOK.Size")));
			this.bOK.TabIndex = ((int)(resources.GetObject("bOK.TabIndex")));
			this.bOK.Text = ((string)(resources.GetObject("bOK.Text")));
			this.bOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bOK.TextAlign")));
			this.bOK.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("bOK.TextImageRelation")));
			this.bOK.UseVisualStyleBackColor = true;
			this.bOK.Click += new System.EventHandler(this.BOKClick);
			//
			// groupBox2
			//
			this.groupBox2.AccessibleDescription = null;
			this.groupBox2.AccessibleName = null;
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
			this.groupBox2.AutoSize = ((bool)(resources.GetObject("groupBox2.AutoSize")));
			this.groupBox2.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("groupBox2.AutoSizeMode")));
			this.groupBox2.BackgroundImage = null;
			this.groupBox2.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("groupBox2.BackgroundImageLayout")));
			this.groupBox2.Controls.Add(this.textBoxOut);
			this.groupBox2.Controls.Add(this.textBoxIn);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
			this.groupBox2.Font = null;
			this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
			this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
			this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
			this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = ((string)(resources.GetObject("groupBox2.Text")));
			//
			// textBoxOut
			//
			this.textBoxOut.AccessibleDescription = null;
			this.textBoxOut.AccessibleName = null;
			this.textBoxOut.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxOut.Anchor")));
			this.textBoxOut.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxOut.BackgroundImage = null;
			this.textBoxOut.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("textBoxOut.BackgroundImageLayout")));
			this.textBoxOut.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxOut.Dock")));
			this.textBoxOut.Font = null;
			this.textBoxOut.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxOut.ImeMode")));
			this.textBoxOut.Location = ((System.Drawing.Point)(resources.GetObject("textBoxOut.Location")));
			this.textBoxOut.MaxLength = ((int)(resources.GetObject("textBoxOut.MaxLength")));
			this.textBoxOut.Multiline = ((bool)(resources.GetObject("textBoxOut.Multiline")));
			this.textBoxOut.Name = "textBoxOut";
			this.textBoxOut.PasswordChar = ((char)(resources.GetObject("textBoxOut.PasswordChar")));
			this.textBoxOut.ReadOnly = true;
			this.textBoxOut.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxOut.RightToLeft")));
			this.textBoxOut.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxOut.ScrollBars")));
			this.textBoxOut.Size = ((System.Drawing.Size)(resources.GetObject("textBoxOut.Size")));
			this.textBoxOut.TabIndex = ((int)(resources.GetObject("textBoxOut.TabIndex")));
			this.textBoxOut.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxOut.TextAlign")));
			this.textBoxOut.WordWrap = ((bool)(resources.GetObject("textBoxOut.WordWrap")));
			//
			// textBoxIn
			//
			this.textBoxIn.AccessibleDescription = null;
			this.textBoxIn.AccessibleName = null;
			this.textBoxIn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxIn.Anchor")));
			this.textBoxIn.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxIn.BackgroundImage = null;
			this.textBoxIn.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("textBoxIn.BackgroundImageLayout")));
			this.textBoxIn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxIn.Dock")));
			this.textBoxIn.Font = null;
			this.textBoxIn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxIn.ImeMode")));
			this.textBoxIn.Location = ((System.Drawing.Point)(resources.GetObject("textBoxIn.Location")));
			this.textBoxIn.MaxLength = ((int)(resources.GetObject("textBoxIn.MaxLength")));
			this.textBoxIn.Multiline = ((bool)(resources.GetObject("textBoxIn.Multiline")));
			this.textBoxIn.Name = "textBoxIn";
			this.textBoxIn.PasswordChar = ((char)(resources.GetObject("textBoxIn.PasswordChar")));
			this.textBoxIn.ReadOnly = true;
			this.textBoxIn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxIn.RightToLeft")));
			this.textBoxIn.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxIn.ScrollBars")));
			this.textBoxIn.Size = ((System.Drawing.Size)(resources.GetObject("textBoxIn.Size")));
			this.textBoxIn.TabIndex = ((int)(resources.GetObject("textBoxIn.TabIndex")));
			this.textBoxIn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxIn.TextAlign")));
			this.textBoxIn.WordWrap = ((bool)(resources.GetObject("textBoxIn.WordWrap")));
			//
			// label4
			//
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
			this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
			this.label4.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label4.BackgroundImageLayout")));
			this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
			this.label4.Font = null;
			this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
			this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
			this.label4.ImageKey = ((string)(resources.GetObject("label4.ImageKey")));
			this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
			this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
			this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
			this.label4.Text = ((string)(resources.GetObject("label4.Text")));
			this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
			//
			// label3
			//
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label3.BackgroundImageLayout")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Font = null;
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImageKey = ((string)(resources.GetObject("label3.ImageKey")));
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.Text = ((string)(resources.GetObject("label3.Text")));
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			//
			// saveFileDialog
			//
			this.saveFileDialog.DefaultExt = "srt";
			this.saveFileDialog.Filter = ((string)(resources.GetObject("saveFileDialog.Filter")));
			this.saveFileDialog.SupportMultiDottedExtensions = true;
			this.saveFileDialog.Title = ((string)(resources.GetObject("saveFileDialog.Title")));
			//
			// bw
			//
			this.bw.WorkerReportsProgress = true;
			this.bw.WorkerSupportsCancellation = true;
			//
			// TranslateForm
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
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.statusStrip1);
			this.Font = null;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Name = "TranslateForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.RightToLeftLayout = ((bool)(resources.GetObject("$this.RightToLeftLayout")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = ((string)(resources.GetObject("$this.Text")));
			this.Load += new System.EventHandler(this.TranslateFormLoad);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout(); 
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout(); 
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout(); 
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		#endregion

		/// <summary>
		/// inputSubtitles holds the list reference as it stands at construction, so a later
		/// replacement of mainSubtitles in the settings is not seen here.
		/// </summary>
		public TranslateForm()
		{
			InitializeComponent();
			mySettings = Settings.Instance;
			inputSubtitles = mySettings.mainSubtitles;
		}
		
		#region  -- Main Translate Update Subroutines --

		void BTranslateClick(object sender, EventArgs e)
		{
			// Kept disabled until TranslationResult runs, because RunWorkerAsync throws if the
			// worker is still busy.
			bTranslate.Enabled = false;
			outputSubtitles = new Subtitles();
			// Removing before adding keeps exactly one subscription per event however many times
			// Translate is clicked; removing a handler that is not attached does nothing, so the
			// first click is fine too.
			bw.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.TranslateSubtitles);
			bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TranslateSubtitles);
			bw.ProgressChanged -= new System.ComponentModel.ProgressChangedEventHandler(this.TranslationProgress);
			bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.TranslationProgress);
			bw.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.TranslationResult);
			bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TranslationResult);
			bw.RunWorkerAsync();
		}

		/// <summary>
		/// Removes ISO formatting of characters from web translation
		/// </summary>
		string ISOtoASCII(string strText){
			// Slot 0 stays null and the loop starts at 1, so the array length must stay one above
			// the last index used; a new entry needs both arrays enlarged.
			string[] findText = new string[133];
			string[] replaceText = new string[133];
			
			findText[1] = "&Agrave;"; 	replaceText[1] = "À";
			findText[2] = "&agrave;"; 	replaceText[2] = "à";
			findText[3] = "&Aacute;"; 	replaceText[3] = "Á";
			findText[4] = "&aacute;"; 	replaceText[4] = "á";
			findText[5] = "&Acirc;"; 	replaceText[5] = "Â";
			findText[6] = "&acirc;"; 	replaceText[6] = "â";
			findText[7] = "&Atilde;"; 	replaceText[7] = "Ã";
			findText[8] = "&atilde;"; 	replaceText[8] = "ã";
			findText[9] = "&Auml;"; 	replaceText[9] = "Ä";
			findText[10] = "&auml;"; 	replaceText[10] = "ä";
			findText[11] = "&Aring;"; 	replaceText[11] = "Å";
			findText[12] = "&aring;"; 	replaceText[12] = "å";
			findText[13] = "&AElig;"; 	replaceText[13] = "Æ";
			findText[14] = "&aelig;"; 	replaceText[14] = "æ";
			findText[15] = "&Ccedil;"; 	replaceText[15] = "Ç";
			findText[16] = "&ccedil;"; 	replaceText[16] = "ç";
			findText[17] = "&Egrave;"; 	replaceText[17] = "È";
			findText[18] = "&egrave;"; 	replaceText[18] = "è";
			findText[19] = "&Eacute;"; 	replaceText[19] = "É";
			findText[20] = "&eacute;"; 	replaceText[20] = "é";
			findText[21] = "&Ecirc;"; 	replaceText[21] = "Ê";
			findText[22] = "&ecirc;"; 	replaceText[22] = "ê";
			findText[23] = "&Euml;"; 	replaceText[23] = "Ë";
			findText[24] = "&euml;"; 	replaceText[24] = "ë";
			findText[25] = "&Igrave;"; 	replaceText[25] = "Ì";
			findText[26] = "&igrave;"; 	replaceText[26] = "ì";
			findText[27] = "&Iacute;"; 	replaceText[27] = "Í";
			findText[28] = "&iacute;"; 	replaceText[28] = "í";
			findText[29] = "&Icirc;"; 	replaceText[29] = "Î";
			findText[30] = "&icirc;"; 	replaceText[30] = "î";
			findText[31] = "&Iuml;"; 	replaceText[31] = "Ï";
			findText[32] = "&iuml;"; 	replaceText[32] = "ï";
			findText[33] = "&ETH;"; 	replaceText[33] = "Ð";
			findText[34] = "&eth;"; 	replaceText[34] = "ð";
			findText[35] = "&Ntilde;"; 	replaceText[35] = "Ñ";
			findText[36] = "&ntilde;"; 	replaceText[36] = "ñ";
			findText[37] = "&Ograve;"; 	replaceText[37] = "Ò";
			findText[38] = "&ograve;"; 	replaceText[38] = "ò";
			findText[39] = "&Oacute;"; 	replaceText[39] = "Ó";
			findText[40] = "&oacute;"; 	replaceText[40] = "ó";
			findText[41] = "&Ocirc;"; 	replaceText[41] = "Ô";
			findText[42] = "&ocirc;"; 	replaceText[42] = "ô";
			findText[43] = "&Otilde;"; 	replaceText[43] = "Õ";
			findText[44] = "&otilde;"; 	replaceText[44] = "õ";
			findText[45] = "&Ouml;"; 	replaceText[45] = "Ö";
			findText[46] = "&ouml;"; 	replaceText[46] = "ö";
			findText[47] = "&Oslash;"; 	replaceText[47] = "Ø";
			findText[48] = "&oslash;"; 	replaceText[48] = "ø";
			findText[49] = "&Ugrave;"; 	replaceText[49] = "Ù";
			findText[50] = "&ugrave;"; 	replaceText[50] = "ù";
			findText[51] = "&Uacute;"; 	replaceText[51] = "Ú";
			findText[52] = "&uacute;"; 	replaceText[52] = "ú";
			findText[53] = "&Ucirc;"; 	replaceText[53] = "Û";
			findText[54] = "&ucirc;"; 	replaceText[54] = "û";
			findText[55] = "&Uuml;"; 	replaceText[55] = "Ü";
			findText[56] = "&uuml;"; 	replaceText[56] = "ü";
			findText[57] = "&Yacute;"; 	replaceText[57] = "Ý";
			findText[58] = "&yacute;"; 	replaceText[58] = "ý";
			findText[59] = "&THORN;"; 	replaceText[59] = "Þ";
			findText[60] = "&thorn;"; 	replaceText[60] = "þ";
			findText[61] = "&szlig;"; 	replaceText[61] = "ß";
			findText[62] = "&yuml;"; 	replaceText[62] = "ÿ";
			findText[63] = "&nbsp;"; 	replaceText[63] = " ";
			findText[64] = "&iexcl;"; 	replaceText[64] = "¡";
			findText[65] = "&cent;"; 	replaceText[65] = "¢";
			findText[66] = "&pound;"; 	replaceText[66] = "£";
			findText[67] = "&curren;"; 	replaceText[67] = "¤";
			findText[68] = "&yen;"; 	replaceText[68] = "¥";
			findText[69] = "&brvbar;"; 	replaceText[69] = "¦";
			findText[70] = "&sect;"; 	replaceText[70] = "§";
			findText[71] = "&uml;"; 	replaceText[71] = "¨";
			findText[72] = "&copy;"; 	replaceText[72] = "©";
			findText[73] = "&ordf;"; 	replaceText[73] = "ª";
			findText[74] = "&laquo;"; 	replaceText[74] = "«";
			findText[75] = "&not;"; 	replaceText[75] = "¬";
			findText[76] = "&shy;"; 	replaceText[76] = "\u00AD";
			findText[77] = "&reg;"; 	replaceText[77] = "®";
			findText[78] = "&macr;"; 	replaceText[78] = "¯";
			findText[79] = "&deg;"; 	replaceText[79] = "°";
			findText[80] = "&#160;"; 	replaceText[80] = " ";
			findText[81] = "&#161;"; 	replaceText[81] = "¡";
			findText[82] = "&#162;"; 	replaceText[82] = "¢";
			findText[83] = "&#163;"; 	replaceText[83] = "£";
			findText[84] = "&#164;"; 	replaceText[84] = "¤";
			findText[85] = "&#165;"; 	replaceText[85] = "¥";
			findText[86] = "&#166;"; 	replaceText[86] = "¦";
			findText[87] = "&#167;"; 	replaceText[87] = "§";
			findText[88] = "&#168;"; 	replaceText[88] = "¨";
			findText[89] = "&#169;"; 	replaceText[89] = "©";
			findText[90] = "&#170;"; 	replaceText[90] = "ª";
			findText[91] = "&#171;"; 	replaceText[91] = "«";
			findText[92] = "&#172;"; 	replaceText[92] = "¬";
			findText[93] = "&#173;"; 	replaceText[93] = "\u00AD";
			findText[94] = "&#174;"; 	replaceText[94] = "®";
			findText[95] = "&#175;"; 	replaceText[95] = "¯";
			findText[96] = "&#176;"; 	replaceText[96] = "°";
			findText[97] = "&plusmn;"; 	replaceText[97] = "±";
			findText[98] = "&sup2;"; 	replaceText[98] = "²";
			findText[99] = "&sup3;"; 	replaceText[99] = "³";
			findText[100] = "&acute;"; 	replaceText[100] = "´";
			findText[101] = "&micro;"; 	replaceText[101] = "µ";
			findText[102] = "&para;"; 	replaceText[102] = "¶";
			findText[103] = "&middot;"; replaceText[103] = "·";
			findText[104] = "&cedil;"; 	replaceText[104] = "¸";
			findText[105] = "&sup1;"; 	replaceText[105] = "¹";
			findText[106] = "&ordm;"; 	replaceText[106] = "º";
			findText[107] = "&raquo;"; 	replaceText[107] = "»";
			findText[108] = "&frac14;"; replaceText[108] = "¼";
			findText[109] = "&frac12;"; replaceText[109] = "½";
			findText[110] = "&frac34;"; replaceText[110] = "¾";
			findText[111] = "&iquest;"; replaceText[111] = "¿";
			findText[112] = "&times;"; 	replaceText[112] = "×";
			findText[113] = "&div;"; 	replaceText[113] = "÷";
			findText[114] = "&#177;"; 	replaceText[114] = "±";
			findText[115] = "&#178;"; 	replaceText[115] = "²";
			findText[116] = "&#179;"; 	replaceText[116] = "³";
			findText[117] = "&#180;"; 	replaceText[117] = "´";
			findText[118] = "&#181;"; 	replaceText[118] = "µ";
			findText[119] = "&#182;"; 	replaceText[119] = "¶";
			findText[120] = "&#183;"; 	replaceText[120] = "·";
			findText[121] = "&#184;"; 	replaceText[121] = "¸";
			findText[122] = "&#185;"; 	replaceText[122] = "¹";
			findText[123] = "&#186;"; 	replaceText[123] = "º";
			findText[124] = "&#187;"; 	replaceText[124] = "»";
			findText[125] = "&#188;"; 	replaceText[125] = "¼";
			findText[126] = "&#189;"; 	replaceText[126] = "½";
			findText[127] = "&#190;"; 	replaceText[127] = "¾";
			findText[128] = "&#191;"; 	replaceText[128] = "¿";
			findText[129] = "&#215;"; 	replaceText[129] = "×";
			findText[130] = "&#247;"; 	replaceText[130] = "÷";
			findText[131] = "&#39;"; 	replaceText[131] = "'";
			findText[132] = "&quot;"; 	replaceText[132] = "\"";
			
			
			// Entries are applied in index order, each over the whole string. None of the patterns
			// contains a regex metacharacter, so each one matches literally, and case tells
			// "&Eacute;" from "&eacute;".
			for (int e = 1; e < findText.Length; e++){
				strText = Regex.Replace(strText, findText[e], replaceText[e], RegexOptions.Singleline);
			}
			return strText;
		}

		/// <summary>
		/// Any failure of the web call is caught and its message becomes the translated text, so
		/// one failing line does not stop the run but does end up in the output file.
		/// </summary>
		string TranslateString(string inputString) /* This routine goes and grabs the translation from the web */
		{
			string tempString;
			try
			{
				// Pipe characters are turned into spaces before the text is sent.
				tempString = HttpUtils.TranslateUtil.GetTranslatedText(inputString.Replace('|',' '),lngPair);
			}
			catch (Exception ex)
			{
				tempString = ex.Message;
			}
			// The 132 replacement passes are skipped for text with no '&', since every pattern
			// starts with one.
			if (tempString.IndexOf('&') > -1) return ISOtoASCII(tempString);
			else return tempString;
		}

		void TranslationProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			toolStripProgressBar1.Value = e.ProgressPercentage;
			// Maps the percentage back to a subtitle index, reversing the worker's formula. With 7
			// subtitles, i = 2 is reported as 2*100/6 = 33, and 33*6/100f = 1.98 rounds up to 2.
			// The product is integer arithmetic before the float division.
			int i = (int)Math.Ceiling(e.ProgressPercentage * (inputSubtitles.Count - 1) / 100f);
			textBoxIn.Text = inputSubtitles[i].Text;
			textBoxOut.Text = outputSubtitles[i].Text;
		}
		
		/// <summary>
		/// Runs after both a full run and a cancelled one, so OK also accepts a partial
		/// translation. A run that failed is reported, and OK stays as it was.
		/// </summary>
		public void TranslationResult(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// Translate is re-enabled whatever the outcome, so the user can run again after an
			// error or a cancel.
			bTranslate.Enabled = true;
			if (e.Error != null)
			{
				MessageBox.Show(this, e.Error.Message);
				return;
			}
			bOK.Enabled = true;
			bOK.Focus();
		}
		#endregion

		/// <summary>
		/// Cancels the Selection
		/// </summary>
		void BCancelClick(object sender, EventArgs e)
		{
			// Only sets CancellationPending; the worker checks it before each entry, so the entry
			// being translated still completes. The button's DialogResult of Cancel also closes
			// the form when it is shown modally.
			bw.CancelAsync();
		}
		
		/// <summary>
		/// Accepts the Selection
		/// </summary>
		void BOKClick(object sender, EventArgs e)
		{
			// The new file becomes the settings' input file before it is written, so the rest of
			// the program picks up the translated subtitles.
			mySettings.InputSRTFile = outputFilename;
			outputSubtitles.Save(outputFilename);
			DialogResult = DialogResult.OK;
			this.Close();
		}
		
		/// <summary>
		/// Open save file dialog box for user search directory
		/// </summary>
		void BSaveAsClick(object sender, EventArgs e)
		{
			// The dialog opens on the current path; if the user cancels it, the path and text box
			// stay unchanged.
			saveFileDialog.FileName = outputFilename;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				outputFilename = saveFileDialog.FileName;
				textBoxOutputFilename.Text = outputFilename;
			}
		}
		
		void ComboBoxTranslateOptionsSelectedIndexChanged(object sender, EventArgs e)
		{
			// An item such as "A to B" becomes "AToB", which Enum.Parse then matches against
			// LangPair ignoring case; an item with no matching enum name makes Parse throw.
			selectedLangPair = ((string)comboBoxTranslateOptions.SelectedItem).Replace(" to ","To");
			lngPair = (HttpUtils.LangPair)Enum.Parse(typeof(HttpUtils.LangPair), selectedLangPair,true);
			// The default path keeps the input's folder and base name and appends the pair. For
			// example, C:\subs\movie.srt with pair AToB gives C:\subs\movie_AToB.srt.
			outputFilename = Path.GetDirectoryName(mySettings.InputSRTFile) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(mySettings.InputSRTFile) + "_" + selectedLangPair + @".srt";
			textBoxOutputFilename.Text = outputFilename;
			// Save As and Translate are only usable once a pair, and with it a filename, exists.
			bSaveAs.Enabled = bTranslate.Enabled = true;
		}

		void TranslateFormLoad(object sender, EventArgs e)
		{
			// Binding a non-empty list normally selects its first item, which runs the selection
			// handler and so fills in a pair and path before the user acts.
			comboBoxTranslateOptions.DataSource = HttpUtils.TranslateUtil.GetLangPairs();
		}
		
		/// <summary>
		/// Translate operation of subtitle file
		/// </summary>
		void TranslateSubtitles(object sender, System.ComponentModel.DoWorkEventArgs e){
			Subtitle eachSubIn, eachSubOut;
			for (int i=0;i < inputSubtitles.Count;i++){
				System.Windows.Forms.Application.DoEvents();
				// A cancel returns normally after reporting 0, so the completion handler sees no
				// error and OK accepts the entries translated so far.
				if (bw.CancellationPending) {
					bw.ReportProgress(0);
					return;
				}
				eachSubIn = inputSubtitles[i];
				// Start and end times are copied unchanged; only the text is translated.
				eachSubOut = new Subtitle(eachSubIn.StartTime, eachSubIn.EndTime);
				eachSubOut.Text = TranslateString(eachSubIn.Text);
				outputSubtitles.Add(eachSubOut);
				// The last index reports 100: with 5 subtitles, i = 4 gives 400/4. Math.Max keeps
				// a one-entry list from dividing by zero, so it reports 0 for its only entry.
				bw.ReportProgress(i * 100 / Math.Max(1, inputSubtitles.Count - 1));
			}
		}
	}
}
