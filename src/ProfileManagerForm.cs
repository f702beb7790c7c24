/*
 * Edits the list of subtitle profiles held by Settings, showing one profile at a time in the
 * form's fields. Entry 0 of the list is never shown. Positions 1 through Count-1 are the editable
 * profiles, and the two position combo boxes list those numbers with index = position - 1.
 * UpdateForm loads the profile at selectedProfile into the controls, and each control's change
 * handler writes its value straight back into curProfile, so edits reach the profile as they are
 * made. Navigation and the move, add and delete actions keep selectedProfile in range and reload
 * the form; OK writes the profiles out, while Cancel rereads them from Settings.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace SubtitleCreator
{
	public class ProfileManagerForm : Form
	{
		/// <summary>
		/// Set from Settings in the constructor, after InitializeComponent, and used for the window
		/// title and message box texts.
		/// </summary>
		private static ResourceManager resources;
		/// <summary>
		/// Entry 0 is skipped everywhere, so a list of Count entries holds Count-1 editable
		/// profiles.
		/// </summary>
		private ArrayList allProfiles;
		/// <summary>
		/// Profile the controls show. Every change handler writes into it, so it must be set before
		/// any control value changes.
		/// </summary>
		private Profile curProfile;
		private IContainer components;
		private GroupBox groupBox2;
		private CheckBox cbWrapText;
		private Label label16;
		private Label label12;
		private Label label15;
		private Label label11;
		private Label label13;
		private GroupBox groupBox1;
		private Label label14;
		private Label label10;
		private Label label3;
		private ComboBox cbProfilePosition;
		private Label label2;
		private Label label8;
		private Label label5;
		private Label label9;
		private ComboBox cbVerticalAlignment;
		private Label label7;
		private Label label4;
		private Label label6;
		private Label label1;
		private Label label17;
		private TextBox tbCurrentPosition;
		private CheckBox cbVerticalFont;
		private NumericUpDown nNumberOfLines;
		private NumericUpDown nLineHeight;
		private NumericUpDown nVerticalStretch;
		private Label label18;
		private Button bFont;
		private ComboBox cbCurrentPosition;
		private Button bNewProfile;
		private NumericUpDown nLeftBorder;
		private TextBox tbProfileName;
		private Button bDeleteProfile;
		private NumericUpDown nHorizontalStretch;
		private NumericUpDown nWidth;
		private NumericUpDown nTopBorder;
		private TextBox tbFontName;
		private Button bPrevious;
		private Button bNext;
		private Button bOK;
		private Button bCancel;
		/// <summary>
		/// Index into allProfiles, kept between 1 and Count-1 by every method that moves it.
		/// </summary>
		private int selectedProfile = 1;
		
		public ProfileManagerForm()
		{
			InitializeComponent();
			resources = Settings.Instance.rm;
			allProfiles = Settings.Instance.Profiles;
			// Starts at 1 so the combo boxes hold the position numbers 1..Count-1; with 4 entries
			// they get 1, 2 and 3.
			for (int i = 1; i < allProfiles.Count; i++) {
				cbProfilePosition.Items.Add(i);
				cbCurrentPosition.Items.Add(i);
			}
			
			// Each BNextClick saves the fields into the profile it leaves and moves one position
			// forward, so the fields first show profile 1 and this reaches the profile Settings
			// last selected.
			UpdateForm();
			for (int i=1; i < Settings.Instance.selectedProfile; i++) {
				BNextClick(null, null);
			}
			UpdateForm();
		}
		
		/// <summary>
		/// Copies every text and numeric field into the profile at selectedProfile, turning
		/// percentages into factors, so a stretch of 150 is stored as 1.5. Callers run it before
		/// selectedProfile changes so the profile being left keeps the values.
		/// </summary>
		private void SaveForm() 
		{
			curProfile = (Profile)allProfiles[selectedProfile];
			curProfile.Name = tbProfileName.Text;
			curProfile.DistanceToLeftBorder = (int)nLeftBorder.Value;
			curProfile.DistanceToTopBorder = (int)nTopBorder.Value;
			curProfile.Width = (int)nWidth.Value;
			curProfile.StretchInX = (float)nHorizontalStretch.Value / 100;
			curProfile.StretchInY = (float)nVerticalStretch.Value / 100;
			curProfile.LineHeight = (float)nLineHeight.Value / 100;
			curProfile.maxLinesPerSubtitle = (int)nNumberOfLines.Value;
			curProfile.IsWrap = cbWrapText.Checked;
		}
		
		private void UpdateForm() 
		{
			// curProfile is set before any control is touched because setting a control fires its
			// change handler, which writes into curProfile; in this order those writes go back
			// into the profile being loaded.
			curProfile = (Profile)allProfiles[selectedProfile];
			// Selecting index selectedProfile-1 makes cbProfilePosition show the current position,
			// so its handler finds nothing to move and returns.
			cbProfilePosition.SelectedIndex = cbCurrentPosition.SelectedIndex = selectedProfile -1;
			// The title is formatted with the number of editable profiles, Count-1.
			Text = String.Format(resources.GetString("manUpdateFormText"), allProfiles.Count-1);
			tbCurrentPosition.Text = selectedProfile.ToString();
			tbProfileName.Text = curProfile.Name;
			tbFontName.Text = curProfile.FontName + ", " + curProfile.FontSize + ", " + curProfile.FontStyle;
			nLeftBorder.Value = curProfile.DistanceToLeftBorder;
			nTopBorder.Value = curProfile.DistanceToTopBorder;
			nWidth.Value = curProfile.Width;
			// Factors go back to percentages, so 1.5 becomes 150. The result must lie within the
			// Minimum and Maximum set in InitializeComponent, or NumericUpDown throws.
			nHorizontalStretch.Value = (decimal)curProfile.StretchInX * 100;
			nVerticalStretch.Value = (decimal)curProfile.StretchInY * 100;
			nLineHeight.Value = (decimal)curProfile.LineHeight * 100;
			nNumberOfLines.Value = curProfile.maxLinesPerSubtitle;
			cbWrapText.Checked = curProfile.IsWrap;
			cbVerticalAlignment.SelectedIndex = curProfile.VerticalAlignment - 1;
			cbVerticalFont.Checked = curProfile.IsVerticalFont;
			// Previous is enabled only above position 1, and Next only below the last position,
			// Count-1.
			if (selectedProfile > 1)
				bPrevious.Enabled = true;
			else
				bPrevious.Enabled = false;
			if (selectedProfile < allProfiles.Count - 1)
				bNext.Enabled = true;
			else
				bNext.Enabled = false;
		}

		private void BCancelClick(object sender, EventArgs e)
		{
			// Edits already went into the Profile objects through the change handlers, so the list
			// is cleared and read again from Settings to drop them.
			allProfiles.Clear();
			Settings.Instance.ReadProfiles();
			Close();
		}

		private void BDeleteProfileClick(object sender, EventArgs e)
		{
			// Count includes entry 0, so a count of 2 means only one profile is left, and it is
			// kept.
			if (allProfiles.Count <= 2) {
				MessageBox.Show(this, resources.GetString("manMbDeleteProfileText"),
				                resources.GetString("manMbDeleteProfileTitle"),
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// UpdateForm keeps cbProfilePosition on the current position, so this removes the
			// profile on screen.
			allProfiles.RemoveAt(int.Parse(cbProfilePosition.Text));
			// Position numbers run 1..N, so after a removal the last number is the one that no
			// longer exists.
			cbProfilePosition.Items.RemoveAt(cbProfilePosition.Items.Count - 1);
			cbCurrentPosition.Items.RemoveAt(cbCurrentPosition.Items.Count - 1);
			// Deleting the last profile moves the selection back one: with 4 entries and position
			// 3 selected, Count becomes 3 and selectedProfile becomes 2.
			if (selectedProfile >= allProfiles.Count)
				selectedProfile--;
			UpdateForm();
		}

		private void BFontClick(object sender, EventArgs e)
		{
			FontDialog fontDialog = new FontDialog();
			fontDialog.Font = Settings.Instance.drawFont;
			fontDialog.ShowEffects = false;
			fontDialog.AllowScriptChange = false;
			// "Regular" and "Italic" map directly; any other stored style string opens the dialog
			// in Bold.
			switch (curProfile.FontStyle) {
				case "Regular":
					fontDialog.Font = new Font(curProfile.FontName, curProfile.FontSize, FontStyle.Regular);
					break;
				case "Italic":
					fontDialog.Font = new Font(curProfile.FontName, curProfile.FontSize, FontStyle.Italic);
					break;
				default:
					fontDialog.Font = new Font(curProfile.FontName, curProfile.FontSize, FontStyle.Bold);
					break;
			}
			// Kept so the Font built above is disposed once the dialog closes.
			Font shown = fontDialog.Font;
			if (fontDialog.ShowDialog() == DialogResult.OK) {
				curProfile.FontName = fontDialog.Font.Name;
				// The size is truncated to int, so 12.75 points is stored as 12.
				curProfile.FontSize = (int)fontDialog.Font.Size;
				curProfile.FontStyle = fontDialog.Font.Style.ToString();
				tbFontName.Text = curProfile.FontName + ", " + curProfile.FontSize + ", " + curProfile.FontStyle;
			}
			shown.Dispose();
			fontDialog.Dispose();
		}

		private void BNewProfileClick(object sender, EventArgs e)
		{
			// The new profile copies every setting of the profile on screen except its name.
			selectedProfile = allProfiles.Count;
			Profile tempProfile = new Profile();
			tempProfile.Name = resources.GetString("manBNewProfileName");
			tempProfile.FontName = curProfile.FontName;
			tempProfile.FontStyle = curProfile.FontStyle;
			tempProfile.FontSize = curProfile.FontSize;
			tempProfile.IsVerticalFont = curProfile.IsVerticalFont;
			tempProfile.IsWrap = curProfile.IsWrap;
			tempProfile.LineHeight = curProfile.LineHeight;
			tempProfile.maxLinesPerSubtitle = curProfile.maxLinesPerSubtitle;
			tempProfile.Outline = curProfile.Outline;
			tempProfile.StretchInX = curProfile.StretchInX;
			tempProfile.StretchInY = curProfile.StretchInY;
			tempProfile.VerticalAlignment = curProfile.VerticalAlignment;
			tempProfile.DistanceToLeftBorder = curProfile.DistanceToLeftBorder;
			tempProfile.DistanceToTopBorder = curProfile.DistanceToTopBorder;
			tempProfile.Width = curProfile.Width;
			allProfiles.Add(tempProfile);
			selectedProfile = allProfiles.Count - 1;
			// The new position number goes into both combo boxes, and selecting it there, then
			// UpdateForm, shows the new profile.
			cbProfilePosition.Items.Add(selectedProfile);
			cbCurrentPosition.Items.Add(selectedProfile);
			cbProfilePosition.SelectedIndex = selectedProfile - 1;
			cbCurrentPosition.SelectedIndex = selectedProfile - 1;
			UpdateForm();
		}

		private void BNextClick(object sender, System.EventArgs e)
		{
			// SaveForm runs before the move so the profile being left keeps the field values; at
			// the last position the index stays where it is.
			SaveForm();
			if (selectedProfile < allProfiles.Count - 1)
				selectedProfile++;
			curProfile = (Profile)allProfiles[selectedProfile];
			UpdateForm();
		}

		private void BOKClick(object sender, EventArgs e)
		{
			// The fields are saved into the current profile before all profiles are written
			// through Settings.
			SaveForm();
			Settings.Instance.WriteProfiles();
			Close();
		}

		private void BPreviousClick(object sender, EventArgs e)
		{
			SaveForm();
			if (selectedProfile > 1)
				selectedProfile--;
			curProfile = (Profile)allProfiles[selectedProfile];
			UpdateForm();
		}

		private void CbCurrentPositionSelectedIndexChanged(object sender, EventArgs e)
		{
			// No SaveForm is needed because the change handlers have already written the fields
			// into curProfile.
			selectedProfile = cbCurrentPosition.SelectedIndex + 1;
			UpdateForm();
		}

		private void CbProfilePositionSelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Swaps the profile on screen with the one at the chosen position and follows it: with
			// profile 2 shown and 4 chosen, the two trade places and selectedProfile becomes 4.
			// When UpdateForm sets this box to the current position, the early return prevents a
			// swap.
			int profileToMove = int.Parse(cbProfilePosition.Text);
			if (profileToMove == selectedProfile)
				return;
			// swap the two profiles
			Profile selectedProfileTemp = (Profile)allProfiles[selectedProfile];
			Profile moveProfileTemp = (Profile)allProfiles[profileToMove];
			allProfiles[profileToMove] = selectedProfileTemp;
			allProfiles[selectedProfile] = moveProfileTemp;
			selectedProfile = profileToMove;
			UpdateForm();
		}

		private void CbVerticalAlignmentSelectedIndexChanged(object sender, EventArgs e)
		{
			// The three alignment items map to values 1 to 3, the reverse of UpdateForm's
			// VerticalAlignment - 1.
			curProfile.VerticalAlignment = cbVerticalAlignment.SelectedIndex + 1;
		}

		private void CbVerticalFontCheckedChanged(object sender, EventArgs e)
		{
			curProfile.IsVerticalFont = cbVerticalFont.Checked;
		}

		private void CbWrapTextCheckedChanged(object sender, EventArgs e)
		{
			curProfile.IsWrap = cbWrapText.Checked;
		}

		private void NHorizontalStretchValueChanged(object sender, EventArgs e)
		{
			// The percentage in the control is stored as a factor, so 80 becomes 0.8; the line
			// height and vertical stretch handlers do the same.
			curProfile.StretchInX = (float)nHorizontalStretch.Value / 100;
		}

		private void NLeftBorderValueChanged(object sender, EventArgs e)
		{
			curProfile.DistanceToLeftBorder = (int)nLeftBorder.Value;
		}

		private void NLineHeightValueChanged(object sender, EventArgs e)
		{
			curProfile.LineHeight = (float)nLineHeight.Value / 100;
		}

		private void NNumberOfLinesValueChanged(object sender, EventArgs e)
		{
			curProfile.maxLinesPerSubtitle = (int)nNumberOfLines.Value;
		}

		private void NTopBorderValueChanged(object sender, EventArgs e)
		{
			curProfile.DistanceToTopBorder = (int)nTopBorder.Value;
		}

		private void NVerticalStretchValueChanged(object sender, EventArgs e)
		{
			curProfile.StretchInY = (float)nVerticalStretch.Value / 100;
		}

		private void NWidthValueChanged(object sender, EventArgs e)
		{
			curProfile.Width = (int)nWidth.Value;
		}

		private void TbProfileNameTextChanged(object sender, EventArgs e)
		{
			curProfile.Name = tbProfileName.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls and wires each to its handler. The ranges set here
		/// bound what UpdateForm may load: top border 0 to 576, width and left border 0 to 720,
		/// both stretches 10 to 200, line height 50 to 200 and lines per subtitle 1 to 20. The
		/// local resources reads this form's layout resources and hides the static field of the
		/// same name.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileManagerForm));
			this.tbProfileName = new System.Windows.Forms.TextBox();
			this.nLineHeight = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.nLeftBorder = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.nWidth = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.cbVerticalAlignment = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cbProfilePosition = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.cbWrapText = new System.Windows.Forms.CheckBox();
			this.tbCurrentPosition = new System.Windows.Forms.TextBox();
			this.nVerticalStretch = new System.Windows.Forms.NumericUpDown();
			this.nNumberOfLines = new System.Windows.Forms.NumericUpDown();
			this.nTopBorder = new System.Windows.Forms.NumericUpDown();
			this.cbVerticalFont = new System.Windows.Forms.CheckBox();
			this.bNext = new System.Windows.Forms.Button();
			this.bPrevious = new System.Windows.Forms.Button();
			this.cbCurrentPosition = new System.Windows.Forms.ComboBox();
			this.bNewProfile = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.bFont = new System.Windows.Forms.Button();
			this.tbFontName = new System.Windows.Forms.TextBox();
			this.bDeleteProfile = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.nHorizontalStretch = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.bOK = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nLineHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nLeftBorder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWidth)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nVerticalStretch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nNumberOfLines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nTopBorder)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nHorizontalStretch)).BeginInit();
			this.SuspendLayout();
			// 
			// bCancel
			// 
			resources.ApplyResources(this.bCancel, "bCancel");
			this.bCancel.Name = "bCancel";
			this.bCancel.Click += new System.EventHandler(this.BCancelClick);
			// 
			// bOK
			// 
			resources.ApplyResources(this.bOK, "bOK");
			this.bOK.Name = "bOK";
			this.bOK.Click += new System.EventHandler(this.BOKClick);
			// 
			// bNext
			// 
			resources.ApplyResources(this.bNext, "bNext");
			this.bNext.Name = "bNext";
			this.bNext.Click += new System.EventHandler(this.BNextClick);
			// 
			// bPrevious
			// 
			resources.ApplyResources(this.bPrevious, "bPrevious");
			this.bPrevious.Name = "bPrevious";
			this.bPrevious.Click += new System.EventHandler(this.BPreviousClick);
			// 
			// tbFontName
			// 
			resources.ApplyResources(this.tbFontName, "tbFontName");
			this.tbFontName.Name = "tbFontName";
			this.tbFontName.ReadOnly = true;
			// 
			// nTopBorder
			// 
			resources.ApplyResources(this.nTopBorder, "nTopBorder");
			this.nTopBorder.Maximum = new decimal(new int[] {
			576,
			0,
			0,
			0});
			this.nTopBorder.Name = "nTopBorder";
			this.nTopBorder.ValueChanged += new System.EventHandler(this.NTopBorderValueChanged);
			// 
			// nWidth
			// 
			resources.ApplyResources(this.nWidth, "nWidth");
			this.nWidth.Maximum = new decimal(new int[] {
			720,
			0,
			0,
			0});
			this.nWidth.Name = "nWidth";
			this.nWidth.ValueChanged += new System.EventHandler(this.NWidthValueChanged);
			// 
			// nHorizontalStretch
			// 
			resources.ApplyResources(this.nHorizontalStretch, "nHorizontalStretch");
			this.nHorizontalStretch.Maximum = new decimal(new int[] {
			200,
			0,
			0,
			0});
			this.nHorizontalStretch.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.nHorizontalStretch.Name = "nHorizontalStretch";
			this.nHorizontalStretch.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.nHorizontalStretch.ValueChanged += new System.EventHandler(this.NHorizontalStretchValueChanged);
			// 
			// bDeleteProfile
			// 
			resources.ApplyResources(this.bDeleteProfile, "bDeleteProfile");
			this.bDeleteProfile.Name = "bDeleteProfile";
			this.bDeleteProfile.Click += new System.EventHandler(this.BDeleteProfileClick);
			// 
			// tbProfileName
			// 
			resources.ApplyResources(this.tbProfileName, "tbProfileName");
			this.tbProfileName.Name = "tbProfileName";
			this.tbProfileName.TextChanged += new System.EventHandler(this.TbProfileNameTextChanged);
			// 
			// nLeftBorder
			// 
			resources.ApplyResources(this.nLeftBorder, "nLeftBorder");
			this.nLeftBorder.Maximum = new decimal(new int[] {
			720,
			0,
			0,
			0});
			this.nLeftBorder.Name = "nLeftBorder";
			this.nLeftBorder.ValueChanged += new System.EventHandler(this.NLeftBorderValueChanged);
			// 
			// bNewProfile
			// 
			resources.ApplyResources(this.bNewProfile, "bNewProfile");
			this.bNewProfile.Name = "bNewProfile";
			this.bNewProfile.Click += new System.EventHandler(this.BNewProfileClick);
			// 
			// cbCurrentPosition
			// 
			resources.ApplyResources(this.cbCurrentPosition, "cbCurrentPosition");
			this.cbCurrentPosition.Name = "cbCurrentPosition";
			this.cbCurrentPosition.SelectedIndexChanged += new System.EventHandler(this.CbCurrentPositionSelectedIndexChanged);
			// 
			// bFont
			// 
			resources.ApplyResources(this.bFont, "bFont");
			this.bFont.Name = "bFont";
			this.bFont.Click += new System.EventHandler(this.BFontClick);
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// nVerticalStretch
			// 
			resources.ApplyResources(this.nVerticalStretch, "nVerticalStretch");
			this.nVerticalStretch.Maximum = new decimal(new int[] {
			200,
			0,
			0,
			0});
			this.nVerticalStretch.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.nVerticalStretch.Name = "nVerticalStretch";
			this.nVerticalStretch.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.nVerticalStretch.ValueChanged += new System.EventHandler(this.NVerticalStretchValueChanged);
			// 
			// nLineHeight
			// 
			resources.ApplyResources(this.nLineHeight, "nLineHeight");
			this.nLineHeight.Maximum = new decimal(new int[] {
			200,
			0,
			0,
			0});
			this.nLineHeight.Minimum = new decimal(new int[] {
			50,
			0,
			0,
			0});
			this.nLineHeight.Name = "nLineHeight";
			this.nLineHeight.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.nLineHeight.ValueChanged += new System.EventHandler(this.NLineHeightValueChanged);
			// 
			// nNumberOfLines
			// 
			resources.ApplyResources(this.nNumberOfLines, "nNumberOfLines");
			this.nNumberOfLines.Maximum = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.nNumberOfLines.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nNumberOfLines.Name = "nNumberOfLines";
			this.nNumberOfLines.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nNumberOfLines.ValueChanged += new System.EventHandler(this.NNumberOfLinesValueChanged);
			// 
			// cbVerticalFont
			// 
			resources.ApplyResources(this.cbVerticalFont, "cbVerticalFont");
			this.cbVerticalFont.Name = "cbVerticalFont";
			this.cbVerticalFont.CheckedChanged += new System.EventHandler(this.CbVerticalFontCheckedChanged);
			// 
			// tbCurrentPosition
			// 
			resources.ApplyResources(this.tbCurrentPosition, "tbCurrentPosition");
			this.tbCurrentPosition.Name = "tbCurrentPosition";
			this.tbCurrentPosition.ReadOnly = true;
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// cbVerticalAlignment
			// 
			this.cbVerticalAlignment.Items.AddRange(new object[] {
			resources.GetString("cbVerticalAlignment.Items"),
			resources.GetString("cbVerticalAlignment.Items1"),
			resources.GetString("cbVerticalAlignment.Items2")});
			resources.ApplyResources(this.cbVerticalAlignment, "cbVerticalAlignment");
			this.cbVerticalAlignment.Name = "cbVerticalAlignment";
			this.cbVerticalAlignment.SelectedIndexChanged += new System.EventHandler(this.CbVerticalAlignmentSelectedIndexChanged);
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// cbProfilePosition
			// 
			resources.ApplyResources(this.cbProfilePosition, "cbProfilePosition");
			this.cbProfilePosition.Name = "cbProfilePosition";
			this.cbProfilePosition.SelectedIndexChanged += new System.EventHandler(this.CbProfilePositionSelectedIndexChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// cbWrapText
			// 
			resources.ApplyResources(this.cbWrapText, "cbWrapText");
			this.cbWrapText.Name = "cbWrapText";
			this.cbWrapText.CheckedChanged += new System.EventHandler(this.CbWrapTextCheckedChanged);
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.cbProfilePosition);
			this.groupBox2.Controls.Add(this.cbVerticalAlignment);
			this.groupBox2.Controls.Add(this.cbWrapText);
			this.groupBox2.Controls.Add(this.nLeftBorder);
			this.groupBox2.Controls.Add(this.bFont);
			this.groupBox2.Controls.Add(this.tbProfileName);
			this.groupBox2.Controls.Add(this.tbFontName);
			this.groupBox2.Controls.Add(this.nTopBorder);
			this.groupBox2.Controls.Add(this.nWidth);
			this.groupBox2.Controls.Add(this.nHorizontalStretch);
			this.groupBox2.Controls.Add(this.nVerticalStretch);
			this.groupBox2.Controls.Add(this.nLineHeight);
			this.groupBox2.Controls.Add(this.nNumberOfLines);
			this.groupBox2.Controls.Add(this.cbVerticalFont);
			this.groupBox2.Controls.Add(this.tbCurrentPosition);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// ProfileManagerForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.bNext);
			this.Controls.Add(this.bPrevious);
			this.Controls.Add(this.bDeleteProfile);
			this.Controls.Add(this.bNewProfile);
			this.Controls.Add(this.cbCurrentPosition);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Name = "ProfileManagerForm";
			((System.ComponentModel.ISupportInitialize)(this.nLineHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nLeftBorder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWidth)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nVerticalStretch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nNumberOfLines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nTopBorder)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nHorizontalStretch)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
