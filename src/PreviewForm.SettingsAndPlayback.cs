/*
 * Edits to position, width, line count and colour controls go either to the selected subtitle's
 * own settings or to the default settings, and in ChangeAllSubtitles mode also to every subtitle
 * that overrides the defaults. Each change then repaints the form or refreshes the video overlay.
 * Profile loading and PAL/NTSC switching clear IsInitialized or rerun handlers directly, so that
 * control limits and stored settings stay consistent. Alignment and style buttons rewrite the tag
 * markup in the list-view text and store it back in mySubs. The playback handlers drive the
 * DirectShow media and DVD controls through playState, and change that state only when the
 * returned HRESULT is non-negative.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using DirectShowLib;
using DirectShowLib.Dvd;
using ListViewEx;
using System.Security.Permissions;

namespace SubtitleCreator
{
	/// <summary>
	/// Summary description for PreviewForm.
	/// </summary>
	public partial class PreviewForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies every position, size, colour and transparency control into the selected
		/// subtitle's settings. The argument to GetSubtitleSettings is true only in
		/// ChangeCurrentSubtitle mode. nupSetLines_ValueChanged also calls this in other modes when
		/// the subtitle already overrides the defaults.
		/// </summary>
		private void OverrideCurrentSubtitleSettings()
		{
			Subtitle subtitle = mySubs[SelectedSub];
			SubtitleSettings ss = subtitle.GetSubtitleSettings(editMode == EditMode.ChangeCurrentSubtitle);
			ss.X = (int)nupHorizontalPos.Value;
			ss.Y = (int)nupVerticalPos.Value;
			ss.Width = (int)nupWidth.Value;
			ss.Lines = (int)nupSetLines.Value;
			ss.SetColorIndex(PixelType.First, cbBackgroundColor.SelectedIndex);
			ss.SetColorIndex(PixelType.Foreground, cbTextColor.SelectedIndex);
			ss.SetColorIndex(PixelType.Outline, cbOutlineColor.SelectedIndex);
			ss.SetColorIndex(PixelType.Antialias, cbAntialiasColor.SelectedIndex);
			ss.SetColorIndex(PixelType.Karaoke, cbKaraokeColor.SelectedIndex);
			ss.SetTransparency(PixelType.First, cbBackgroundTransp.SelectedIndex);
			ss.SetTransparency(PixelType.Foreground, cbForegroundTransp.SelectedIndex);
			ss.SetTransparency(PixelType.Outline, cbOutlineTransp.SelectedIndex);
			ss.SetTransparency(PixelType.Antialias, cbAntialiasTransp.SelectedIndex);
			// Update ms subtitle info
			ListViewItem item = listViewEx1.Items[Selected];
			// The Override column is set to width 0 in PreviewForm_Load, so this cell stores the
			// settings string rather than showing it.
			item.SubItems[(int)ListViewColumns.Override].Text = ss.ToString(false);
			// The row is revalidated only when at least one of the length or duration checks is
			// switched on.
			if (mySettings.CheckSubtitleLength || mySettings.CheckSubDuration) CheckSub(Selected);
			item.Checked = item.Selected = true;
			// No repaint happens while IsDrag is set.
			if (!IsDrag) Invalidate();
		}

		/// <summary>
		/// Outside ChangeCurrentSubtitle mode this edits the defaults, so the active profile is
		/// dropped and selectedProfile returns to 0. The maximum keeps the box bottom inside the
		/// frame; for example, with VideoSizeY 576 and Height 100, Y is limited to 476. Lowering
		/// Maximum makes NumericUpDown clamp Value before it is read.
		/// </summary>
		private void nupVerticalPos_ValueChanged(object sender, System.EventArgs e)
		{
			if (!IsInitialized) return;
			if (editMode == EditMode.ChangeCurrentSubtitle)
			{
				OverrideCurrentSubtitleSettings();
				return;
			}
			mySettings.profilesActive = false;
			mySettings.selectedProfile = 0;
			nupVerticalPos.Minimum = 0;
			nupVerticalPos.Maximum = myDVDInfo.VideoSizeY - mySettings.defaultSubtitleSettings.Height;
			mySettings.defaultSubtitleSettings.Y = (int)nupVerticalPos.Value;
			if (editMode == EditMode.ChangeAllSubtitles)
				foreach(Subtitle subtitle in mySubs)
					if (subtitle.OverridesDefaultSubtitleSettings())
						subtitle.GetSubtitleSettings(true).Y = (int)nupVerticalPos.Value;

			// Without a media graph the form repaints. With one, the overlay is redrawn instead.
			if (!IsDrag && mediaCtrl == null) Invalidate();
			if (mediaCtrl != null) UpdateFrameCaption(UpdateFrameCaptionEvent.ForceOverlay);
		}

		/// <summary>
		/// The width is limited to between 40 and the frame width. If the box would run past the
		/// right edge, the horizontal box is moved left. For example, X 600 and width 200 in a 720
		/// frame give 800 &gt; 720, so X becomes 520. Setting that Value raises the horizontal
		/// control's own ValueChanged event.
		/// </summary>
		private void nupWidth_ValueChanged(object sender, System.EventArgs e)
		{
			if (!IsInitialized) return;
			if (editMode == EditMode.ChangeCurrentSubtitle)
			{
				OverrideCurrentSubtitleSettings();
				return;
			}
			mySettings.profilesActive = false;
			mySettings.selectedProfile = 0;
			nupWidth.Minimum = 40;
			nupWidth.Maximum = myDVDInfo.VideoSizeX;
			mySettings.defaultSubtitleSettings.Width = (int)nupWidth.Value;
			if (mySettings.defaultSubtitleSettings.Width + mySettings.defaultSubtitleSettings.X > myDVDInfo.VideoSizeX)
				nupHorizontalPos.Value = myDVDInfo.VideoSizeX - mySettings.defaultSubtitleSettings.Width;
			else
			{
				if (!IsDrag && mediaCtrl == null) Invalidate();
			}
			if (mediaCtrl != null) UpdateFrameCaption(UpdateFrameCaptionEvent.ForceOverlay);
			// Overriding subtitles take X from the horizontal box, so they follow any left shift
			// made just above.
			if (editMode == EditMode.ChangeAllSubtitles)
				foreach(Subtitle subtitle in mySubs)
					if (subtitle.OverridesDefaultSubtitleSettings())
					{
						SubtitleSettings ss = subtitle.GetSubtitleSettings(true);
						ss.Width = mySettings.defaultSubtitleSettings.Width;
						ss.X = (int)nupHorizontalPos.Value;
					}
		}

		/// <summary>
		/// With a null sender (a call from code) both menu items are toggled and IsPAL is left
		/// unchanged. A menu click checks only the clicked item and sets IsPAL from whether its
		/// text contains "PAL".
		/// </summary>
		private void SelectPAL_NTSC_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!IsInitialized) return;
			if (sender == null)
			{
				menuItemPAL.Checked = !menuItemPAL.Checked;
				menuItemNTSC.Checked = !menuItemNTSC.Checked;
			}
			else
			{
				menuItemPAL.Checked = false;
				menuItemNTSC.Checked = false;
				ToolStripMenuItem mi = (ToolStripMenuItem)sender;
				mi.Checked = true;
				myDVDInfo.IsPAL = mi.Text.Contains("PAL");
			}
			SetPAL_NTSC();
		}

		/// <summary>
		/// The background is replaced only when its current directory lies under the executable's
		/// directory. A picture the user chose elsewhere is kept. Replacement images come from the
		/// Data subfolder, picked by widescreen, and the horizontal scale is set to the reciprocal
		/// of their pixel aspect ratio.
		/// </summary>
		public void SetPAL_NTSC()
		{
			if (myDVDInfo.IsPAL)
			{
				if (Path.GetDirectoryName(mySettings.backgndFile).StartsWith(Path.GetDirectoryName(Application.ExecutablePath)))
				{
					mySettings.backgndFile = Path.GetDirectoryName(Application.ExecutablePath)+Path.DirectorySeparatorChar+"Data"+Path.DirectorySeparatorChar;
					if (mySettings.IsWidescreen)
						mySettings.backgndFile += "PAL1024x576.JPG";
					else
						mySettings.backgndFile += "PAL768x576.JPG";
					myBackground = new BackgroundImage(mySettings.backgndFile ,mySettings.FrameMarkers);
					myBackground.IsWidescreen = mySettings.IsWidescreen;
					nupHorizontalScale.Value = 1 / myBackground.PixelAspectRatio;
				}
			}
			else
			{
				// NTSC frames are shorter, so the default box is pulled up with a 10-pixel margin.
				// For example, Y 400, Height 100 and VideoSizeY 480 give an overlap of 20, so Y
				// becomes 370.
				int overlap = mySettings.defaultSubtitleSettings.Y + mySettings.defaultSubtitleSettings.Height - myDVDInfo.VideoSizeY;
				if (overlap > 0)
				{
					mySettings.defaultSubtitleSettings.Y -= overlap+10;
					// The box shows the new Y, which the vertical handler reads; rerunning it makes
					// its limits and the overriding subtitles follow. It does not use sender or e.
					nupVerticalPos.Value = mySettings.defaultSubtitleSettings.Y;
					nupVerticalPos_ValueChanged(null, null);
				}
				if (Path.GetDirectoryName(mySettings.backgndFile).StartsWith(Path.GetDirectoryName(Application.ExecutablePath)))
				{
					mySettings.backgndFile = Path.GetDirectoryName(Application.ExecutablePath)+Path.DirectorySeparatorChar+"Data"+Path.DirectorySeparatorChar;
					if (mySettings.IsWidescreen)
						mySettings.backgndFile += "NTSC854x480.JPG";
					else
						mySettings.backgndFile += "NTSC640x480.JPG";
					myBackground = new BackgroundImage(mySettings.backgndFile, mySettings.FrameMarkers);
					myBackground.IsWidescreen = mySettings.IsWidescreen;
					nupHorizontalScale.Value = 1 / myBackground.PixelAspectRatio;
				}
			}
			// The form is resized in every case, even when the background was not replaced.
			ResizePreviewForm();
		}
		/// <summary>
		/// Once a file outside the application's directory is picked here, SetPAL_NTSC no longer
		/// swaps it, because of its directory check.
		/// </summary>
		private void buttonBackgroundPicture_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog myDialog = new OpenFileDialog();
			myDialog.Filter = resources.GetString("manOfdBackgroundPictureFilter");
			myDialog.FilterIndex = 1 ;
			myDialog.RestoreDirectory = true ;
			myDialog.ShowReadOnly = true;
			myDialog.AddExtension = true;
			myDialog.CheckFileExists = true ;
			myDialog.CheckPathExists = true;
			myDialog.Title = resources.GetString("manOfdBackgroundPictureTitle");
			if (myDialog.ShowDialog() == DialogResult.OK)
			{
				mySettings.backgndFile = myDialog.FileName;
				myBackground = new BackgroundImage(mySettings.backgndFile,mySettings.FrameMarkers);
				nupHorizontalScale.Value = 1 / myBackground.PixelAspectRatio;
				ResizePreviewForm();
			}

		}

		/// <summary>
		/// Loads profile selectedProfile from mySettings.Profiles into the settings. The old font
		/// is disposed before a new one is created. FontStyle must equal "Bold" or "Italic"
		/// exactly; any other value gives Regular.
		/// </summary>
		private void ReadProfiles(int selectedProfile)
		{
			Profile ps = (Profile)mySettings.Profiles[selectedProfile];
			mySettings.outlineWidth = ps.Outline;
			mySettings.drawFont.Dispose();
			if (ps.FontStyle.Equals("Bold"))
				mySettings.drawFont = new Font(ps.FontName, ps.FontSize, FontStyle.Bold);
			else if (ps.FontStyle.Equals("Italic"))
				mySettings.drawFont = new Font(ps.FontName, ps.FontSize, FontStyle.Italic);
			else
				mySettings.drawFont = new Font(ps.FontName, ps.FontSize, FontStyle.Regular);
			mySettings.lineHeight = ps.LineHeight;
			mySettings.defaultSubtitleSettings.Lines = ps.maxLinesPerSubtitle;
			mySettings.defaultSubtitleSettings.X = ps.DistanceToLeftBorder;
			mySettings.defaultSubtitleSettings.Width = ps.Width;
			mySettings.defaultSubtitleSettings.Y = ps.DistanceToTopBorder;
			mySettings.StretchInX = ps.StretchInX;
			mySettings.StretchInY = ps.StretchInY;
			mySettings.IsWrap = ps.IsWrap;
			mySettings.IsVerticalFont = ps.IsVerticalFont;
			mySettings.VerticalAlignment = ps.VerticalAlignment;
			// A vertical font turns off the length and duration checks and hides their menu item.
			// A horizontal font shows the item again but does not switch the checks back on.
			if (mySettings.IsVerticalFont)
			{
				mySettings.CheckSubDuration = mySettings.CheckSubtitleLength = false;
				this.miCheckSubDuration.Checked = this.miCheckSubDuration.Checked = false;
				this.miCheckSubDuration.Visible = this.miCheckSubDuration.Visible = false;
				this.miWritingTopDown.Checked = true;
			}
			else
			{
				this.miCheckSubDuration.Visible = this.miCheckSubDuration.Visible = true;
				this.miWritingTopDown.Checked = false;
			}
			// The ValueChanged handlers return at once while IsInitialized is false. Without this,
			// loading each box would clear profilesActive and selectedProfile and rewrite the
			// defaults that were just loaded.
			IsInitialized = false;
			nupHorizontalPos.Maximum = 700;
			nupHorizontalPos.Value = mySettings.defaultSubtitleSettings.X;
			nupVerticalPos.Maximum = myDVDInfo.VideoSizeY;
			// Math.Min keeps the value within the new Maximum. NumericUpDown throws if Value is
			// set above Maximum.
			nupVerticalPos.Value = Math.Min(nupVerticalPos.Maximum,mySettings.defaultSubtitleSettings.Y);
			nupWidth.Maximum = myDVDInfo.VideoSizeX;
			nupWidth.Value = mySettings.defaultSubtitleSettings.Width;
			// The stretch and line-height values are floats, so they carry float precision.
			nupHorizontalScale.Value = (decimal)ps.StretchInX;
			nupVerticalScale.Value = (decimal)ps.StretchInY;
			nupLineHeight.Value = (decimal)ps.LineHeight;
			nupSetLines.Value = ps.maxLinesPerSubtitle;
			IsInitialized = true;
			// A single repaint follows once all controls are loaded.
			Invalidate();
		}

		/// <summary>
		/// Clears the back-reference before closing. PreviewForm_Closing clears it as well.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			mySettings.myPreviewForm = null;
			Close();
		}

		/// <summary>
		/// The estimated height is (lines × font height + 10) × lineHeight, rounded. For example, 2
		/// lines with a font height of 30 and lineHeight 1.0 give 70, which is refused if
		/// VideoSizeY is below 72.
		/// </summary>
		private void nupSetLines_ValueChanged(object sender, System.EventArgs e)
		{
			if (!IsInitialized) return;
			if (editMode == EditMode.ChangeCurrentSubtitle || mySubs[SelectedSub].OverridesDefaultSubtitleSettings())
			{
				OverrideCurrentSubtitleSettings();
				return;
			}
			int MaxSubtitleHeight = (int)Math.Round((((int)nupSetLines.Value * mySettings.drawFont.GetHeight() ) + 10 ) * mySettings.lineHeight);
			// Setting the old count back raises this handler again with a value that fits.
			if (myDVDInfo.VideoSizeY < MaxSubtitleHeight + 2)
				nupSetLines.Value = mySettings.defaultSubtitleSettings.Lines;
			else
			{
				mySettings.defaultSubtitleSettings.Lines = (int)nupSetLines.Value;
				// After the new line count, if the default box bottom passes the frame edge, Y is
				// moved up so the bottom sits exactly on the edge.
				if (mySettings.defaultSubtitleSettings.Height + mySettings.defaultSubtitleSettings.Y > myDVDInfo.VideoSizeY)
					nupVerticalPos.Value = mySettings.defaultSubtitleSettings.Y = myDVDInfo.VideoSizeY 
						- mySettings.defaultSubtitleSettings.Height;
				mySettings.profilesActive = false;
				mySettings.selectedProfile = 0;
				if (!IsDrag) Invalidate();
			}
		}

		/// <summary>
		/// The text is read from the list cell, so an edit not yet stored is included. Existing
		/// alignment tags, in single- or double-spaced form, are stripped only when the text starts
		/// with "&lt;a ". Once that holds, Replace removes them everywhere in the string.
		/// </summary>
		private void AlignSubtitle(int Alignment)
		{
			SubtitleTextHasChanged = true;
			Subtitle S = mySubs.GetSubtitle(Selected);
			S.Text = listViewEx1.Items[this.Selected].SubItems[(int)ListViewColumns.Text].Text;
			if (S.Text.StartsWith("<a "))
			{
				S.Text=S.Text.Replace("<a left/>","" );
				S.Text=S.Text.Replace("<a  left/>","" );
				S.Text=S.Text.Replace("<a right/>","" );
				S.Text=S.Text.Replace("<a  right/>","" );
				S.Text=S.Text.Trim();
			}
			// Left and right tags go at the start and after every "|", so each line carries one.
			// For example, "Hi|there" becomes "<a left/>Hi|<a left/>there". Center, and any other
			// value, leave the text untagged.
			switch (Alignment)
			{
				case 0: // center
					// No changes
					break;
				case 1: // left
					S.Text = "<a left/>"+S.Text;
					S.Text=S.Text.Replace("|","|<a left/>");
					break;
				case 2: //right
					S.Text = "<a right/>"+S.Text;
					S.Text=S.Text.Replace("|","|<a right/>");
					break;

			}
			mySubs.SetSubtitle(SelectedSub, S);
			listViewEx1.Items[Selected].SubItems[(int)ListViewColumns.Text].Text = S.Text;
			listViewEx1.Items[Selected].Selected = true;
			listViewEx1.Select();
			this.Invalidate();
		}



		/// <summary>
		/// Each button toggles its tag pair. If the opening tag appears anywhere, every opening and
		/// closing tag of that kind is removed; otherwise the whole text is wrapped. For example,
		/// "&lt;b&gt;Hi&lt;/b&gt;" becomes "Hi". A button not named bBold or bItalic is treated as
		/// underline.
		/// </summary>
		private void bFormatStyle_Click(object sender, System.EventArgs e)
		{
			SubtitleTextHasChanged = true;
			ToolStripButton b = (ToolStripButton)sender;
			Subtitle S = mySubs[Selected];
			S.Text = listViewEx1.Items[this.Selected].SubItems[(int)ListViewColumns.Text].Text;
			if (b.Name.Equals("bBold"))
			{ 
				if (S.Text.IndexOf("<b>",0,S.Text.Length)>=0)
				{
					S.Text =S.Text.Replace("<b>","" );
					S.Text=S.Text.Replace("</b>","" );				
				}
				else
				{
					S.Text= "<b>"+S.Text+"</b>";	
				}
			}
			else if (b.Name.Equals("bItalic"))
			{ 
				if (S.Text.IndexOf("<i>",0,S.Text.Length)>=0)
				{
					S.Text =S.Text.Replace("<i>","" );
					S.Text=S.Text.Replace("</i>","" );					
				}
				else
				{
					S.Text= "<i>"+S.Text+"</i>";	
				}
			}
			else 
			{ 
				if (S.Text.IndexOf("<u>",0,S.Text.Length)>=0)
				{
					S.Text =S.Text.Replace("<u>","" );
					S.Text=S.Text.Replace("</u>","" );					
				}
				else
				{
					S.Text= "<u>"+S.Text+"</u>";	
				}
			}
			mySubs.SetSubtitle(SelectedSub, S);
			listViewEx1.Items[Selected].SubItems[(int)ListViewColumns.Text].Text = S.Text;
			listViewEx1.Items[Selected].Selected = true;
			listViewEx1.Select();
			this.Invalidate();
		}

		/// <summary>
		/// The combo's Name picks the colour slot. In ChangeCurrentSubtitle mode only the selected
		/// subtitle changes. Otherwise the defaults and every overriding subtitle change.
		/// </summary>
		private void cbColor_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!IsInitialized) return;
			string name = ((ComboBox)sender).Name;
			if (editMode == EditMode.ChangeCurrentSubtitle)
				SetSubtitleColor(name, mySubs[SelectedSub].GetSubtitleSettings(true));
			else
			{
				SetSubtitleColor(name, mySettings.defaultSubtitleSettings);
				foreach(Subtitle subtitle in mySubs)
					if (subtitle.OverridesDefaultSubtitleSettings())
						SetSubtitleColor(name, subtitle.GetSubtitleSettings(false));
			}
			// Without a media graph, only the preview picture box area is invalidated.
			if (mediaCtrl == null) Invalidate(new Rectangle(previewPictureBox.Location.X,previewPictureBox.Location.Y,previewPictureBox.Width,previewPictureBox.Height));
			else UpdateFrameCaption(UpdateFrameCaptionEvent.ForceOverlay);
		}

		/// <summary>
		/// A name not listed here changes nothing. The background combo writes to PixelType.First.
		/// Transparency combos are not handled by this method.
		/// </summary>
		private void SetSubtitleColor(string name, SubtitleSettings ss)
		{
			switch (name)
			{
				case "cbBackgroundColor":
					ss.SetColorIndex(PixelType.First, cbBackgroundColor.SelectedIndex);
					break;
				case "cbTextColor":
					ss.SetColorIndex(PixelType.Foreground, cbTextColor.SelectedIndex);
					break;
				case "cbOutlineColor":
					ss.SetColorIndex(PixelType.Outline, cbOutlineColor.SelectedIndex);
					break;
				case "cbAntialiasColor":
					ss.SetColorIndex(PixelType.Antialias, cbAntialiasColor.SelectedIndex);
					break;
				case "cbKaraokeColor":
					ss.SetColorIndex(PixelType.Karaoke, cbKaraokeColor.SelectedIndex);
					break;
			}
		}

		private void cbColor_DrawItem(object sender, DrawItemEventArgs e)
		{
			DrawColoredDropDownItem(sender, e, mySettings.Colors, false);
		}

		/// <summary>
		/// Draws an owner-drawn item: a swatch filled with colors[e.Index], then the index as two
		/// digits. A negative index means there is no item to draw.
		/// </summary>
		private void DrawColoredDropDownItem(object sender, DrawItemEventArgs e, Color[] colors, bool showTextLeft)
		{
			if (e.Index < 0) return;
			Graphics g = e.Graphics;
			Graphics formGraphics = this.CreateGraphics();
			Bitmap TempBmp = new Bitmap(colorBoxWidth, colorBoxHeight, formGraphics);
			Graphics v = Graphics.FromImage(TempBmp);
			v.Clear(colors[e.Index]);

			// Explicit specification of source/destination to avoid unnecessary stretching
			Rectangle src = new Rectangle(0, 0, colorBoxWidth, colorBoxHeight);
			// The swatch keeps its bitmap size and sits 1 pixel down and 2 pixels right, so
			// DrawImage does not stretch it to the item bounds.
			Rectangle dest = e.Bounds;
			dest.Y = dest.Y + 1;
			dest.Height = src.Height;
			dest.X = dest.X + 2;
			dest.Width = src.Width;
			// Also set the point to draw text
			Rectangle pointText = new Rectangle();
			// The text box is as wide as "999" in the item font and is centred vertically on the
			// swatch. With showTextLeft it starts at x 2 and the swatch is moved right past it;
			// otherwise it follows the swatch with a 2-pixel gap.
			if (showTextLeft) 
			{
				pointText = new Rectangle(2, dest.Y + (dest.Height - e.Font.Height) / 2,
					(int)e.Graphics.MeasureString("999", e.Font).Width, e.Font.Height);
				dest.X = dest.X + pointText.Right;
			}
			else
				pointText = new Rectangle(dest.Right + 2, dest.Y + (dest.Height - e.Font.Height) / 2,
					(int)e.Graphics.MeasureString("999", e.Font).Width, e.Font.Height);

			g.DrawImage(TempBmp, dest, src, GraphicsUnit.Pixel);
			// A black rectangle will be drawn around each item
			g.DrawRectangle (Pens.Black, dest);
			SolidBrush b = new SolidBrush(SystemColors.Highlight);
			if (showTextLeft)
			{
				// A selected item gets a highlight background with highlight text. Otherwise the
				// item's back colour is filled in and window text is used.
				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
				{
					g.FillRectangle(b, pointText);
					b.Color = SystemColors.HighlightText;
				}
				else
				{
					b.Color = e.BackColor;
					g.FillRectangle(b, pointText);
					b.Color = SystemColors.WindowText;
				}
				g.DrawString(e.Index.ToString("00"), e.Font, b, pointText);
			}
			else
			{
				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
				{
					g.FillRectangle(b, pointText);
					b.Color = SystemColors.HighlightText;
				}
				else
				{
					b.Color = e.BackColor;
					g.FillRectangle(b, pointText);
					b.Color = SystemColors.WindowText;
				}
				g.DrawString(e.Index.ToString("00"), e.Font, b, pointText);
			}
			// Every brush, bitmap and Graphics created here is disposed before returning.
			b.Dispose();
			v.Dispose();
			TempBmp.Dispose();
			formGraphics.Dispose();
		}
		
		private void PreviewPictureBoxMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		/// <summary>
		/// Only in button-menu mode with a DVD control does moving the mouse select the DVD button
		/// under the cursor.
		/// </summary>
		private void PreviewForm_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ((dvdCtrl != null) && (menuMode == PreviewForm.MenuMode.Buttons))
			{
				dvdCtrl.SelectAtPosition(e.Location);
			}
		}

		private void PreviewForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A click activates the DVD button at the cursor, under the same conditions as mouse
			// move.
			if ((dvdCtrl == null) || (menuMode != PreviewForm.MenuMode.Buttons)) return;
			dvdCtrl.ActivateAtPosition(e.Location);
		}
		
		/// <summary>
		/// Items are numbered from 1 in drop-down order. Only the Pressed item is checked and has
		/// its number stored, and that choice drops the active profile.
		/// </summary>
		private void VerticalAlignmentMenuItemClick(object sender, System.EventArgs e)
		{
			int nr = 1;
			foreach(ToolStripMenuItem mi in miVA.DropDownItems)
			{
				if (mi.Pressed) 
				{
					mi.Checked = true;
					mySettings.VerticalAlignment = nr;
					mySettings.profilesActive = false;
				}
				else
					mi.Checked = false;
				nr++;
			}
			Invalidate();
		}

		/// <summary>
		/// Items are numbered from 0, matching the index into mySettings.Profiles that ReadProfiles
		/// uses. Profiles are written even when no item was Pressed.
		/// </summary>
		private void ProfileMenuItemClick(object sender, System.EventArgs e)
		{
			int nr = 0;
			foreach(ToolStripMenuItem mi in ProfileMenuItem.DropDownItems)
			{
				if (mi.Pressed) 
				{
					mi.Checked = true;
					ReadProfiles(nr);
					mySettings.selectedProfile  = nr;
					mySettings.profilesActive = true;
					CheckSub(-1);
				}
				else
					mi.Checked = false;
				nr++;
			}
			mySettings.WriteProfiles();
		}

		private void PreviewForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The prompt appears only when change checking is on and the text was edited. Yes
			// saves through mySubs.Save. Cancel stops the close and leaves every reference in
			// place.
			if (mySettings.CheckForChanges && SubtitleTextHasChanged)
			{
				DialogResult dr =  MessageBox.Show(this, resources.GetString("manMbPreviewFormClosingText"), resources.GetString("manMbPreviewFormClosingTitle"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);			
				if (dr == DialogResult.Yes) mySubs.Save("");
				else if (dr == DialogResult.Cancel) {e.Cancel = true; return;}
			}
			mySettings.myPreviewForm = null;
			mySettings.myDVDfile = null; // clear DVD-file indicator
			// close interfaces
			if (this.mbDVDplayback.Enabled)
				this.CloseInterfaces();
		}

		private void PreviewForm_Load(object sender, System.EventArgs e)
		{
			mySettings.myPreviewForm = this;
			// Editors is indexed by sub-item column. Columns 0 and 1 have null entries, matching
			// the guard in listViewEx1_SubItemClicked. In EditorsLV2, column 1 is null.
			Editors = new Control[] {null, null, this.textBoxShow, this.textBoxHide, this.textBoxOverride, this.textBoxSubtitle};
			EditorsLV2 = new Control[] {this.textBoxSyncTime, null};

			this.listViewEx1.DoubleClickActivation = true;
			// Set sub item 4 not visible
			listViewEx1.Columns[(int)ListViewColumns.Override].Width = 0;
			// A width of -2 makes the ListView size the column to fill the remaining space. The
			// checkbox column's width is then taken off it.
			listViewEx1.Columns[(int)ListViewColumns.Text].Width = -2;
			listViewEx1.Columns[(int)ListViewColumns.Text].Width -= listViewEx1.Columns[(int)ListViewColumns.Checkbox].Width;
			// Hide/show the subtitle settings
			if (mySettings.ShowPosition)
				miEditSizePosition_Click(null, null);
		}

		private void listViewEx1_SubItemClicked(object sender, SubItemEventArgs e)
		{
			// The text is marked as changed on every click, even when no editor is then opened.
			SubtitleTextHasChanged = true;
			if (e.SubItem == 0 || e.SubItem == 1) return; // should not happen because time columns cannot be edited
			Selected = e.Item.Index;
			this.listViewEx1.StartEditing(Editors[e.SubItem],e.Item,e.SubItem);
		}

		private void listViewEx2_SubItemClicked(object sender, SubItemEventArgs e)
		{
			SubtitleTextHasChanged = true;
			if (e.SubItem == 1) return;
			Selected = e.Item.Index;
			this.listViewEx2.StartEditing(EditorsLV2[e.SubItem],e.Item,e.SubItem);
		}

		// DVD events

		//=================================================================
		/// <summary>
		/// Called when [menu item playback play].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		public void menuPbackPlay_Click(System.Object sender, System.EventArgs e) 
		{
			// The first Play hands off to FirstPlayDvd. After that, backward play is switched to
			// normal forward speed with a flush, and any other state calls Run. Run also releases
			// a DVD still menu through StillOff.
			if (this.playState == PlayState.Init)
			{
				FirstPlayDvd();
			}
			else
			{
				if (this.mediaCtrl == null) return; // no graph no play
				if (this.playState == PlayState.Playing) return; // no need
				// Switching direction?
				if (this.playState == PlayState.PlayingBackwards)
				{
					int hr = this.dvdCtrl.PlayForwards(1.0, DvdCmdFlags.Flush, out cmdOption);
					if (hr >= 0) this.playState = PlayState.Playing;
				}
				else
				{
					int hr = this.mediaCtrl.Run();
					if (hr >= 0) this.playState = PlayState.Playing;
					if (this.menuMode == PreviewForm.MenuMode.Still && dvdCtrl != null)
					{
						hr = this.dvdCtrl.StillOff();
					}
				}
			}
			// The menu and caption refresh on every path that passes the guards, even if the call
			// failed.
			this.UpdateMenu();
			this.UpdateFrameCaption(UpdateFrameCaptionEvent.DVDevent);
		}

		//=================================================================
		/// <summary>
		/// Called when [menu item playback pause].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void menuPbackPause_Click(System.Object sender, System.EventArgs e) 
		{
			// Pause applies only from Playing.
			if (this.mediaCtrl == null) return;
			if (this.playState != PlayState.Playing) return;

			int hr = this.mediaCtrl.Pause();
			if (hr >= 0)
			{
				this.playState = PlayState.Paused;
				this.UpdateMenu();
				this.UpdateFrameCaption(UpdateFrameCaptionEvent.DVDevent);
			}
		}

		//=================================================================
		/// <summary>
		/// Called when [menu item playback stop].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void menuPbackStop_Click(System.Object sender, System.EventArgs e) 
		{
			if (this.mediaCtrl == null) return;
			// Stop applies from Playing or Paused only.
			if ((this.playState != PlayState.Playing) && (this.playState != PlayState.Paused)) return;

			int hr = this.mediaCtrl.Stop();
			if (hr >= 0)
			{
				this.playState = PlayState.Stopped;
				this.UpdateMenu();
				this.UpdateFrameCaption(UpdateFrameCaptionEvent.DVDevent);
			}
		}
		//=================================================================
		/// <summary>
		/// Called when [menu item playback step forward].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void menuPbackStepFw_Click(System.Object sender, System.EventArgs e) 
		{
			// Any non-paused state is paused first, and playState becomes Paused without checking
			// the HRESULT. Then exactly one frame is stepped.
			if ((this.videoStep == null) || (this.mediaCtrl == null)) return;

			if (this.playState != PlayState.Paused)
				mediaCtrl.Pause();

			this.playState = PlayState.Paused;
			this.videoStep.Step(1,null);
			this.UpdateMenu();
			this.UpdateFrameCaption(UpdateFrameCaptionEvent.DVDevent);
		}
		
		//=================================================================
		/// <summary>
		/// Called when [menu item playback next chapter].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void menuPbackNextChapt_Click(System.Object sender, System.EventArgs e) 
		{
			// Chapter skips work only while playing. A failing HRESULT throws through DsError.
			// pendingCmd records that a command object came back in cmdOption.
			if (this.playState != PlayState.Playing) return;

			if (this.dvdCtrl != null)
			{
				int hr = this.dvdCtrl.PlayNextChapter(DvdCmdFlags.SendEvents, out this.cmdOption);
				DsError.ThrowExceptionForHR( hr );

				if (this.cmdOption != null)
					this.pendingCmd = true;

				this.UpdateMenu();
			}
		}

		//=================================================================
		/// <summary>
		/// Called when [menu item playback prev chapter].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void menuPbackPrevChapt_Click(System.Object sender, System.EventArgs e) 
		{
			if (this.playState != PlayState.Playing) return;

			if (this.dvdCtrl != null)
			{
				int hr = this.dvdCtrl.PlayPrevChapter(DvdCmdFlags.SendEvents, out this.cmdOption);
				DsError.ThrowExceptionForHR( hr );

				if (this.cmdOption != null)
					this.pendingCmd = true;

				this.UpdateMenu();
			}
		}

		//=================================================================
		/// <summary>
		/// Called when [menu item option root menu].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void menuOptionRootMenu_Click(System.Object sender, System.EventArgs e) 
		{
			// The menu is shown with Flush and Block while playing. The returned command object is
			// not kept, and a failing HRESULT throws.
			if (this.playState != PlayState.Playing) return;
			if (this.dvdCtrl != null)
			{
				IDvdCmd pCmd;
				int hr = this.dvdCtrl.ShowMenu(DvdMenuId.Root, DvdCmdFlags.Flush | DvdCmdFlags.Block, out pCmd);
				DsError.ThrowExceptionForHR( hr );
			}
		}

		//=================================================================
		/// <summary>
		/// Called when [menu item option title menu].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void menuOptionTitleMenu_Click(System.Object sender, System.EventArgs e) 
		{
			// Works the same as the root menu, but for the title menu.
			if (this.playState != PlayState.Playing) return;
			if (this.dvdCtrl != null)
			{
				IDvdCmd pCmd;
				int hr = this.dvdCtrl.ShowMenu(DvdMenuId.Title, DvdCmdFlags.Flush | DvdCmdFlags.Block, out pCmd);
				DsError.ThrowExceptionForHR( hr );
			}
		}

		// only valid in playing state
		//=================================================================
		/// <summary>
		/// Called when [menu item option video attributes].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private unsafe void menuOptionVideoAttr_Click(System.Object sender, System.EventArgs e) 
		{
			// Needs Playing state and a DVD info interface. The filter counts as found only when
			// its version string is non-empty and the first uint at the pointer from GetVideoProps
			// is nonzero.
			if ((this.playState != PlayState.Playing) || (this.dvdInfo == null)) return;

			DvdVideoAttributes attr;
			dvdInfo.GetCurrentVideoAttributes(out attr);
			StringBuilder s = new StringBuilder(600);
			s.AppendFormat(resources.GetString("manVideoPropsResolution"), attr.sourceResolutionX.ToString(), attr.sourceResolutionY.ToString());
			s.AppendFormat(resources.GetString("manVideoPropsAspect"), attr.aspectX.ToString(), attr.aspectY.ToString());
			s.AppendFormat(resources.GetString("manVideoPropsFrameRate"), attr.frameRate.ToString());
			s.AppendFormat(resources.GetString("manVideoPropsCompression"), attr.compression.ToString());
			uint h = *(uint*)this.mySCSubtitleFilter.GetVideoProps();
			if (SCFversion != "" && h != 0)
			{
				s.AppendFormat("SC Sub filter : {0}\r\n", SCFversion);
				s.AppendFormat(resources.GetString("manVideoPropsDVDDecoder"), DVDdecoderName);
			}
			else 
			{
				s.AppendFormat(resources.GetString("manVideoPropsSCSubFNotFound"));
				// When the filter is not found, the fixed decoder text is added only if the
				// decoder name equals the preferred-decoder resource string.
				if (DVDdecoderName == resources.GetString("manPreferredDVD"))
					s.AppendFormat(resources.GetString("manVideoPropsDVDDecoder"), "Cyberlink Video/SP Decoder (PDVD 5 ?)");
			}
			MessageBox.Show(s.ToString(), resources.GetString("manVideoPropsCurrentAtt"), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
