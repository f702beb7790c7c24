/*
 * The main window's handlers for its menus, toolbar, list, panels and form events. Most of them
 * change the shared state in mySettings, mySubs, mySUPs, myDVDInfo or the DVD player objects, then
 * refresh the view through DisplaySubtitles, Invalidate, CheckSub, ShowSubtitleSettings or
 * UpdateFrameCaption. Edits to subtitle text set SubtitleTextHasChanged, and AskToSave reads that
 * flag before a new or dropped file replaces the subtitles. Position and transparency edits go to
 * the selected subtitle or to the default settings, depending on editMode. List rows and subtitles
 * are matched through the 1-based LineNumber column, so a row index (Selected) and a subtitle
 * index (SelectedSub) are kept apart.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DirectShowLib;
using DirectShowLib.Dvd;

namespace SubtitleCreator
{
  /// <summary>
  /// The main window's menu, toolbar, list and form handlers.
  /// </summary>
  public partial class PreviewForm : Form
  {
    /// <summary>
    /// The palette export format: "IFO", "CLB" or "MXP". The three format menu items set it and
    /// MiExportpaletteClick uses it. PaletteText writes MXP for any value other than CLB or IFO.
    /// </summary>
    private string paletteFormat = "IFO";
    /// <summary>
    /// The folder BSnapshotClick writes into. It starts as the temporary folder and changes only
    /// through SetSnapshotFolder.
    /// </summary>
    private string snapshotFolder = Path.GetTempPath();
    /// <summary>
    /// Raised before each snapshot is written, so within one run the files are snapshot001.bmp,
    /// snapshot002.bmp and so on.
    /// </summary>
    private int snapshotNumber = 0;
    /// <summary>
    /// The value nupShiftUpDown had at its last change. The handler moves subtitles by the
    /// difference from it, not by the box's absolute value.
    /// </summary>
    private int lastShift = 0;

    #region File

    private void miCreateNewSubtitleFile_Click(object sender, EventArgs e)
    {
      // Cancel in the save question leaves the current subtitles untouched.
      if (!AskToSave()) return;
      SetLineHeightListView(true);
      mySubs.Clear();
      // The new file starts with one empty subtitle, shown from 1 to 3 seconds after DTOffset.
      mySubs.Add(new Subtitle(Subtitle.DTOffset.AddSeconds(1), Subtitle.DTOffset.AddSeconds(3)));
      mySettings.InputSRTFile = "_Untitled.srt";
      mySettings.StartNewSubtitleFile.Clear();
      // Only one subtitle file is loaded, so the only start entry is subtitle 0.
      mySettings.StartNewSubtitleFile.Add(0);
      // The placeholder subtitle is not a change, so closing straight away asks nothing.
      SubtitleTextHasChanged = false;
      DisplaySubtitles();
    }

    /// <summary>Offers to save changed subtitles; false when the user cancels.</summary>
    private bool AskToSave()
    {
      // With the change check turned off, or with nothing changed, there is nothing to ask and the
      // caller may go on.
      if (!mySettings.CheckForChanges || !SubtitleTextHasChanged) return true;
      DialogResult dr = MessageBox.Show(this, resources.GetString("manMbPreviewFormClosingText"), resources.GetString("manMbPreviewFormClosingTitle"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
      // Yes saves through the save button's handler first. Yes and No both return true, and only
      // Cancel stops the caller.
      if (dr == DialogResult.Yes) bSaveSubtitles_Click(this, EventArgs.Empty);
      return dr != DialogResult.Cancel;
    }

    private void miAddSubtitles_Click(object sender, EventArgs e)
    {
      // AddSubtitles is true only while selectSubtitleFileClick runs. The finally block clears it
      // even if that call throws.
      mySettings.AddSubtitles = true;
      try
      {
        selectSubtitleFileClick(sender, e);
      }
      finally
      {
        mySettings.AddSubtitles = false;
      }
    }

    private void miMRUDropDownOpening(object sender, EventArgs e)
    {
      // The list is rebuilt each time the menu opens, so it follows the MRU order, newest file
      // first.
      miMRU.DropDownItems.Clear();
      foreach (string file in mySettings.mru.Files)
      {
        ToolStripMenuItem mi = new ToolStripMenuItem(file);
        mi.Click += delegate
        {
          // Opening an MRU file replaces the subtitles, so the user is asked to save first, as for
          // any other open.
          if (AskToSave())
          {
            OpenSubtitleFile(file);
            SetWindowTitle();
          }
        };
        miMRU.DropDownItems.Add(mi);
      }
    }

    private void ReadIfoClick(object sender, EventArgs e)
    {
      OpenFileDialog ofd = new OpenFileDialog();
      ofd.Filter = resources.GetString("manOfdReadIfoFilter");
      ofd.RestoreDirectory = true;
      if (ofd.ShowDialog() != DialogResult.OK) return;
      // A cancelled dialog reads nothing.
      ReadIfo(ofd.FileName);
    }

    /// <summary>
    /// Takes the video standard, aspect, time and palette of a DVD's IFO, then asks how the
    /// movie's picture fills the frame.
    /// </summary>
    private void ReadIfo(string file)
    {
      // VIDEO_TS.IFO describes the disc, not a title set. It is replaced by the title set IFO with
      // the most VOB data. For example, with VTS_01 holding 4 GB and VTS_02 holding 200 MB,
      // VTS_01_0.IFO is read.
      if (Path.GetFileName(file).ToUpper() == "VIDEO_TS.IFO") file = myDVDInfo.DetermineMovieIFO(Path.GetDirectoryName(file));
      // The title set IFO, not the file that was picked, is stored as the input IFO.
      mySettings.InputIFOFile = file;
      myDVDInfo.ReadIFO(file);
      mySettings.SetColorPaletteMovie(1);
      UpdateColorPalette();
      menuItemPAL.Checked = myDVDInfo.IsPAL;
      menuItemNTSC.Checked = !myDVDInfo.IsPAL;
      // A DAR of 16/9 (about 1.78) counts as widescreen; 4/3 (about 1.33) does not. Checked is set
      // together with IsWidescreen, so MWidescreenCheckedChanged sees no difference and does
      // nothing.
      mySettings.IsWidescreen = mWidescreen.Checked = myDVDInfo.DAR > 1.5f;
      // SetPAL_NTSC runs after the standard and aspect are settled, because it reads both.
      SetPAL_NTSC();
      UpdateTrackBar();
      // After the frame is set up, the user is asked how the movie's picture fills it, and the
      // preview is laid out again.
      new dialogBckgndPictureScale().ShowDialog(this);
      ResizePreviewForm();
    }

    private void MiExportpaletteClick(object sender, EventArgs e)
    {
      SaveFileDialog sfd = new SaveFileDialog();
      // The default name follows the chosen format, for example "palette.clb" for CLB. The dialog
      // sets no filter.
      sfd.FileName = "palette." + paletteFormat.ToLower();
      sfd.RestoreDirectory = true;
      if (sfd.ShowDialog() != DialogResult.OK) return;
      // The palette in use is written, not one of the IFO's program chain palettes.
      File.WriteAllText(sfd.FileName, PaletteText(mySettings.Colors, paletteFormat));
    }

    /// <summary>
    /// The palette as text: MXP one hex RRGGBB a line, CLB "R G B" in decimal, IFO one hex
    /// 00YYCrCb a line as a DVD's IFO holds it.
    /// </summary>
    public static string PaletteText(Color[] colors, string format)
    {
      StringBuilder sb = new StringBuilder();
      foreach (Color c in colors)
      {
        // CLB writes decimal components, so orange (255,128,0) becomes "255 128 0".
        if (format == "CLB")
          sb.AppendLine(string.Format("{0} {1} {2}", c.R, c.G, c.B));
        else if (format == "IFO")
        {
          // BT.601 conversion from RGB. White gives Y 255, Cr 128 and Cb 128, written as
          // "00ff8080".
          int y = (int)Math.Round(0.299 * c.R + 0.587 * c.G + 0.114 * c.B);
          int cr = (int)Math.Round(128 + 0.5 * c.R - 0.418688 * c.G - 0.081312 * c.B);
          int cb = (int)Math.Round(128 - 0.168736 * c.R - 0.331264 * c.G + 0.5 * c.B);
          // The bytes are "00", Y, Cr, Cb: the same order DVDinfo.ReadIFO reads a palette entry.
          // Only the upper limit is clamped. Pure red gives Cr 128+127.5 = 255.5, which rounds to
          // 256 and is clamped to ff, so the line is "004cff55". Cr and Cb cannot fall below 0 for
          // any RGB colour.
          sb.AppendLine(string.Format("00{0:x2}{1:x2}{2:x2}", y, Math.Min(255, cr), Math.Min(255, cb)));
        }
        else
          sb.AppendLine((c.ToArgb() & 0xFFFFFF).ToString("x6"));
      }
      // MXP (the else branch) drops the alpha byte, so orange becomes "ff8000".
      return sb.ToString();
    }

    private void miSaveSRTas_Click(object sender, EventArgs e)
    {
      SaveFileDialog sfd = new SaveFileDialog();
      sfd.Filter = resources.GetString("manOfdIDButtonBrowseSRTFilter");
      // The suggested name is the current file's name with an .srt extension, so "movie.sub" is
      // offered as "movie.srt".
      sfd.FileName = Path.ChangeExtension(Path.GetFileName(mySettings.InputSRTFile), "srt");
      sfd.RestoreDirectory = true;
      if (sfd.ShowDialog() != DialogResult.OK) return;
      // After saving, the new file is the input file, counts as unchanged and moves to the top of
      // the MRU list.
      mySettings.InputSRTFile = sfd.FileName;
      mySubs.Save(sfd.FileName);
      SubtitleTextHasChanged = false;
      mySettings.mru.AddToMRU(sfd.FileName);
      SetWindowTitle();
    }

    /// <summary>
    /// Writes the included subtitles to Settings.OutputSUPFile: a VobSub for an .idx (with the
    /// language asked for first), else a .sup. Without a file it asks for one.
    /// </summary>
    private void SaveBinairySubtitleClick(object sender, EventArgs e)
    {
      // Without an output file, Save As is opened with miSaveAsSup as its sender and this save
      // goes no further.
      if (mySettings.OutputSUPFile.Length == 0)
      {
        SaveSUPAs_Click(miSaveAsSup, e);
        return;
      }
      // The extension is compared in lower case, so "OUT.IDX" also writes a VobSub.
      bool vobSub = Path.GetExtension(mySettings.OutputSUPFile).ToLower() == ".idx";
      // Cancel in the language dialog writes nothing.
      if (vobSub && new ChooseLanguage(null).ShowDialog(this) != DialogResult.OK) return;
      // The wait cursor is restored in the finally block. Write errors are shown in a message box
      // and not passed on.
      Cursor = Cursors.WaitCursor;
      try
      {
        if (vobSub) mySUPs.WriteVobSub(mySubs, mySettings.OutputSUPFile, null);
        else mySUPs.WriteSUP(mySubs, mySettings.OutputSUPFile, null);
      }
      catch (Exception ex)
      {
        MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    private void SaveVobSubToolStripMenuItemClick(object sender, EventArgs e)
    {
      // Without an output file, Save As is opened for the VobSub format instead.
      if (mySettings.OutputSUPFile.Length == 0)
        SaveSUPAs_Click(miSaveAsVobSub, e);
      else
      {
        // The output keeps its name but gets .idx, so "out.sup" becomes "out.idx". The change
        // stays in the settings, and SaveBinairySubtitleClick picks the VobSub writer from that
        // extension from now on.
        mySettings.OutputSUPFile = Path.ChangeExtension(mySettings.OutputSUPFile, "idx");
        SaveBinairySubtitleClick(sender, e);
      }
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>Express mode shows the preview and the list only.</summary>
    private void miExpressMode_Click(object sender, EventArgs e)
    {
      miExpressMode.Checked = !miExpressMode.Checked;
      // Turning express mode on hides all three panels. Turning it off shows the wizard panel
      // again.
      ColorPositionPanel.Visible = SynchronizePanel.Visible = WizardProgressPanel.Visible = !miExpressMode.Checked;
      // When leaving express mode, ShowPosition picks exactly one of the two panels. For example,
      // ShowPosition true shows the colour panel and hides the synchronisation panel.
      if (!miExpressMode.Checked) SynchronizePanel.Visible = !(ColorPositionPanel.Visible = mySettings.ShowPosition);
    }

    #endregion

    #region Edit

    /// <summary>Starts editing a column of the selected row in its editor.</summary>
    private void EditColumn(int column)
    {
      // Nothing to edit without rows or without the cell editors.
      if (listViewEx1.Items.Count == 0 || Editors == null) return;
      // Selected is clamped to the last row. For example, with 8 rows and Selected 10, row 7 is
      // edited.
      ListViewItem item = listViewEx1.Items[Math.Min(Selected, listViewEx1.Items.Count - 1)];
      // The edit starts as if the cell itself had been clicked, so the list's own editor opens.
      listViewEx1_SubItemClicked(listViewEx1, new ListViewEx.SubItemEventArgs(item, column));
    }

    private void miEditText_Click(object sender, EventArgs e)
    {
      EditColumn((int)ListViewColumns.Text);
    }

    private void miEditCurrentSubtitle_Click(object sender, EventArgs e)
    {
      EditColumn((int)ListViewColumns.Text);
    }

    private void miEditStartTime_Click(object sender, EventArgs e)
    {
      EditColumn((int)ListViewColumns.Show);
    }

    private void miEditSubtitleStartTime_Click(object sender, EventArgs e)
    {
      EditColumn((int)ListViewColumns.Show);
    }

    private void miEditEndTime_Click(object sender, EventArgs e)
    {
      EditColumn((int)ListViewColumns.Hide);
    }

    private void miEditSubtitleEndTime_Click(object sender, EventArgs e)
    {
      EditColumn((int)ListViewColumns.Hide);
    }

    /// <summary>Shows or hides the panel with the size, position and colours.</summary>
    private void miEditSizePosition_Click(object sender, EventArgs e)
    {
      ColorPositionPanel.Visible = !ColorPositionPanel.Visible;
      mySettings.ShowPosition = miEditSizePosition.Checked = miShowPosition.Checked = ColorPositionPanel.Visible;
      if (ColorPositionPanel.Visible) SynchronizePanel.Visible = false;
    }

    private void MiAlignLeftClick(object sender, EventArgs e)
    {
      // AlignSubtitle's codes, as these three handlers pass them: 0 centre, 1 left, 2 right.
      AlignSubtitle(1);
    }

    private void MiAlignCentreClick(object sender, EventArgs e)
    {
      AlignSubtitle(0);
    }

    private void MiAlignRightClick(object sender, EventArgs e)
    {
      AlignSubtitle(2);
    }

    private void miBold_Click(object sender, EventArgs e)
    {
      // Each menu item passes its toolbar button as the sender, as if that button had been
      // clicked.
      bFormatStyle_Click(bBold, e);
    }

    private void miItalic_Click(object sender, EventArgs e)
    {
      bFormatStyle_Click(bItalic, e);
    }

    private void miUnderline_Click(object sender, EventArgs e)
    {
      bFormatStyle_Click(bUnderline, e);
    }

    private void miFind_Click(object sender, EventArgs e)
    {
      bFind_Click(sender, e);
    }

    private void miFindAgain_Click(object sender, EventArgs e)
    {
      // The search starts after the selected subtitle. A result of -1 (nothing found) leaves the
      // selection where it is.
      int found = new SearchText().FindSubtitle(SelectedSub + 1);
      if (found != -1) ShowSubtitle(found);
    }

    /// <summary>Selects the row of subtitle i.</summary>
    private void ShowSubtitle(int i)
    {
      // The row is found through its 1-based line number, so subtitle 4 is the row showing "5". If
      // no row shows that subtitle, nothing is selected.
      foreach (ListViewItem item in listViewEx1.Items)
        if (int.Parse(item.SubItems[(int)ListViewColumns.LineNumber].Text) - 1 == i) ShowSelectedSubtitle(item.Index);
    }

    /// <summary>
    /// A-B repeat: the first press marks A at the DVD's time, the second marks B and repeats
    /// from A to B, the third ends it.
    /// </summary>
    private void bABrepeat_Click(object sender, EventArgs e)
    {
      // ABstatus: 0 is off, 1 means A is marked, 2 means repeating.
      switch (ABstatus)
      {
        case 0:
          // A and B are both taken from currnTime, the player's last known time.
          timeA = currnTime;
          ABstatus = 1;
          break;
        case 1:
          timeB = currnTime;
          ABstatus = 2;
          playState = PlayState.ABrepeat;
          // The jump back to A uses Flush, so playback goes there at once. It only happens when a
          // DVD control exists.
          if (dvdCtrl != null) dvdCtrl.PlayAtTime(timeA, DvdCmdFlags.Flush, out cmdOption);
          break;
        default:
          // Any state other than 0 or 1 ends the repeat and returns to plain playing.
          ABstatus = 0;
          playState = PlayState.Playing;
          break;
      }
      // The button stays pressed from the marking of A until the repeat ends.
      bABrepeat.Checked = ABstatus != 0;
      UpdateFrameCaption(UpdateFrameCaptionEvent.DVDevent);
    }

    #endregion

    #region Formatting

    private void bFont_Click(object sender, EventArgs e)
    {
      FontDialog fd = new FontDialog();
      fd.Font = mySettings.drawFont;
      // Effects are hidden, so underline and strikeout cannot be picked here.
      fd.ShowEffects = false;
      if (fd.ShowDialog(this) != DialogResult.OK) return;
      SetFont(fd.Font);
    }

    private void SetFont(Font font)
    {
      mySettings.drawFont = font;
      // A font change made by hand means the settings no longer match the chosen profile.
      mySettings.profilesActive = false;
      // A new font changes how much text fits on a line, so the warnings are checked again.
      CheckSub(-1);
      Invalidate();
    }

    private void BIncreaseFontSizeClick(object sender, EventArgs e)
    {
      SetFont(new Font(mySettings.drawFont.FontFamily, mySettings.drawFont.Size + 1, mySettings.drawFont.Style));
    }

    private void BDecreaseFontSizeClick(object sender, EventArgs e)
    {
      // Sizes step down only while above 6. From 7 the font goes to 6 and no further; from 6.5 it
      // goes to 5.5.
      if (mySettings.drawFont.Size > 6)
        SetFont(new Font(mySettings.drawFont.FontFamily, mySettings.drawFont.Size - 1, mySettings.drawFont.Style));
    }

    /// <summary>Gives the selected subtitle a font of its own, with a font tag around its text.</summary>
    private void BSetSubtitleFontClick(object sender, EventArgs e)
    {
      // Requires a subtitle index inside the list.
      if (SelectedSub < 0 || SelectedSub >= mySubs.Count) return;
      FontDialog fd = new FontDialog();
      fd.Font = mySettings.drawFont;
      fd.ShowEffects = false;
      if (fd.ShowDialog(this) != DialogResult.OK) return;
      // The tag holds one style word, and italic wins over bold: a bold italic font is tagged
      // "italic".
      string style = fd.Font.Italic ? "italic" : fd.Font.Bold ? "bold" : "regular";
      // An existing font tag around the whole text is removed first, so tags do not nest. For
      // example, "<f 'Arial' 'bold' '20'>Hi</f>" becomes "Hi".
      string text = Regex.Replace(mySubs[SelectedSub].Text, @"^<f '[^>]*>(.*)</f>$", "$1");
      // Invariant formatting with the size cut to a whole number, so 20.25 pt gives "<f 'Arial'
      // 'regular' '20'>Hi</f>".
      SetSubtitleText(string.Format(CultureInfo.InvariantCulture, "<f '{0}' '{1}' '{2}'>{3}</f>", fd.Font.Name, style, (int)fd.Font.Size, text));
    }

    private void miOutlineDropDownOpening(object sender, EventArgs e)
    {
      foreach (ToolStripItem item in miOutline.DropDownItems)
      {
        ToolStripMenuItem mi = item as ToolStripMenuItem;
        // Item names carry the width: "miOutline2" is ticked when outlineWidth is 2. Items with
        // other names get no tick.
        if (mi != null) mi.Checked = mi.Name == "miOutline" + (int)mySettings.outlineWidth;
      }
    }

    private void miOutlineClick(object sender, EventArgs e)
    {
      string name = ((ToolStripMenuItem)sender).Name;
      // The width is parsed from the clicked item's name, so every item wired here must be named
      // "miOutline" followed by a number.
      mySettings.outlineWidth = int.Parse(name.Substring("miOutline".Length));
      mySettings.profilesActive = false;
      Invalidate();
    }

    private void miAutoWrapClick(object sender, EventArgs e)
    {
      mySettings.IsWrap = miAutoWrap.Checked = !mySettings.IsWrap;
      mySettings.profilesActive = false;
      Invalidate();
    }

    private void miWritingTopDown_Click(object sender, EventArgs e)
    {
      mySettings.IsVerticalFont = miWritingTopDown.Checked = !mySettings.IsVerticalFont;
      // Top-down writing has no length or duration checks.
      if (mySettings.IsVerticalFont) mySettings.CheckSubDuration = mySettings.CheckSubtitleLength = false;
      // The check items are hidden while top-down writing is on, so they cannot be turned on with
      // it.
      miCheckSubDuration.Visible = miCheckSubLength.Visible = !mySettings.IsVerticalFont;
      mySettings.profilesActive = false;
      ShowSettingsInMenus();
      CheckSub(-1);
      Invalidate();
    }

    /// <summary>White text with a black outline and a grey edge on a clear background, from the palette's nearest colours.</summary>
    private void UsePreferedSubtitleColorsToolStripMenuItemClick(object sender, EventArgs e)
    {
      // The renderer gets the default settings before the panel shows them, so the next redraw
      // uses them.
      RenderAntialias.Instance.ChangeSettings(mySettings.defaultSubtitleSettings);
      ShowSubtitleSettings(mySettings.defaultSubtitleSettings);
      Invalidate();
    }

    /// <summary>Puts the preferred colours into the palette's last four entries and uses them.</summary>
    private void Use4PreferedSubtitleColorsToolStripMenuItemClick(object sender, EventArgs e)
    {
      // Black, white, near-black and grey go into palette slots 12 to 15, in the order of
      // PixelType 0 to 3.
      Color[] preferred = { Color.FromArgb(0, 0, 0), Color.FromArgb(255, 255, 255), Color.FromArgb(16, 16, 16), Color.FromArgb(128, 128, 128) };
      SubtitleSettings ss = mySettings.defaultSubtitleSettings;
      for (int i = 0; i < 4; i++)
      {
        mySettings.Colors[12 + i] = preferred[i];
        // PixelType i uses palette index 12+i, so the four types point at the colours just
        // written.
        ss.SetColorIndex((PixelType)i, 12 + i);
      }
      // Only the first pixel type stays transparent, so the text, outline and antialiasing are
      // drawn opaque.
      ss.SetTransparency(PixelType.First, true);
      ss.SetTransparency(PixelType.Foreground, false);
      ss.SetTransparency(PixelType.Outline, false);
      ss.SetTransparency(PixelType.Antialias, false);
      ShowSubtitleSettings(ss);
      UpdateColorPalette();
    }

    private void MiCopyPaletteClick(object sender, EventArgs e)
    {
      // Clone gives a separate array, and Color is a value type, so later palette edits do not
      // change the copy.
      copiedPalette = (Color[])mySettings.Colors.Clone();
    }

    private void MiPastePaletteClick(object sender, EventArgs e)
    {
      // Paste before any copy does nothing.
      if (copiedPalette == null) return;
      // The colours are copied into the existing palette array, so every holder of that array sees
      // the pasted colours.
      copiedPalette.CopyTo(mySettings.Colors, 0);
      UpdateColorPalette();
    }

    #endregion

    #region Profiles

    private void ProfileMenuItemDropDownOpening(object sender, EventArgs e)
    {
      // Rebuilt each time the menu opens. Slot 0 is labelled as the current settings, not by a
      // profile name.
      ProfileMenuItem.DropDownItems.Clear();
      for (int i = 0; i < mySettings.Profiles.Count; i++)
      {
        ToolStripMenuItem mi = new ToolStripMenuItem(i == 0 ? resources.GetString("manCurrentSettings") : ((Profile)mySettings.Profiles[i]).Name);
        // A profile is ticked only while profiles are active and it is the selected one.
        mi.Checked = mySettings.profilesActive && i == mySettings.selectedProfile;
        mi.Click += ProfileMenuItemClick;
        ProfileMenuItem.DropDownItems.Add(mi);
      }
    }

    private void miManageProfiles_Click(object sender, EventArgs e)
    {
      new ProfileManagerForm().ShowDialog(this);
      // The selected profile is read again only if its index still lies inside the list.
      if (mySettings.profilesActive && mySettings.selectedProfile < mySettings.Profiles.Count)
        ReadProfiles(mySettings.selectedProfile);
    }

    /// <summary>The settings in use become slot 0 and, when a profile is chosen, that profile.</summary>
    private void miStoreSettings_Click(object sender, EventArgs e)
    {
      // Slot 0 always takes the settings in use.
      mySettings.Profiles[0] = mySettings.CurrentProfile();
      if (mySettings.profilesActive && mySettings.selectedProfile > 0)
      {
        Profile p = mySettings.CurrentProfile();
        // The selected profile is overwritten with the current settings but keeps its own name.
        p.Name = ((Profile)mySettings.Profiles[mySettings.selectedProfile]).Name;
        mySettings.Profiles[mySettings.selectedProfile] = p;
      }
      mySettings.WriteProfiles();
    }

    #endregion

    #region Settings

    private void miShowActualOutput_Click(object sender, EventArgs e)
    {
      mySettings.ShowActualOutput = miShowActualOutput.Checked = !mySettings.ShowActualOutput;
      Invalidate();
    }

    private void miCheckSubLength_Click(object sender, EventArgs e)
    {
      mySettings.CheckSubtitleLength = !mySettings.CheckSubtitleLength;
      ShowSettingsInMenus();
      CheckSub(-1);
    }

    private void miCheckSubDuration_Click(object sender, EventArgs e)
    {
      mySettings.CheckSubDuration = !mySettings.CheckSubDuration;
      ShowSettingsInMenus();
      CheckSub(-1);
    }

    /// <summary>Warnings on or off: both checks together.</summary>
    private void miWarnForErrors_Click(object sender, EventArgs e)
    {
      // Both checks take the opposite of the item's tick, so they end up equal even if they
      // differed before.
      mySettings.CheckSubDuration = mySettings.CheckSubtitleLength = !miWarnForErrors.Checked;
      ShowSettingsInMenus();
      CheckSub(-1);
    }

    private void miCheckForChanges_Click(object sender, EventArgs e)
    {
      mySettings.CheckForChanges = miCheckForChanges.Checked = !mySettings.CheckForChanges;
    }

    private void AutomaticallyLoadLastUsedSubtitleFileToolStripMenuItemClick(object sender, EventArgs e)
    {
      mySettings.LoadLastFile = automaticallyLoadLastUsedSubtitleFileToolStripMenuItem.Checked = !mySettings.LoadLastFile;
    }

    private void miTooltips_Click(object sender, EventArgs e)
    {
      // One toggle sets the setting, the menu tick and the preview's tooltip together.
      mySettings.Tooltips = miTooltips.Checked = toolTipPreview.Active = !mySettings.Tooltips;
    }

    private void miFrameMarkers_Click(object sender, EventArgs e)
    {
      mySettings.FrameMarkers = miFrameMarkers.Checked = !mySettings.FrameMarkers;
      // Frame markers change the background's layout, so the preview is laid out again.
      ResizePreviewForm();
    }

    private void OverlaySubtitlesClick(object sender, EventArgs e)
    {
      mySettings.EnableSubtitleOverlay = miOverlaySubtitles.Checked = !mySettings.EnableSubtitleOverlay;
      UpdateMenu();
    }

    private void SelectDVDDecoderToolStripMenuItemDropDownOpening(object sender, EventArgs e)
    {
      preferedByScToolStripMenuItem.Checked = mySettings.UsePreferredDecoder;
      preferedBySystemToolStripMenuItem.Checked = !mySettings.UsePreferredDecoder;
    }

    private void PreferedByScToolStripMenuItemClick(object sender, EventArgs e)
    {
      mySettings.UsePreferredDecoder = true;
    }

    private void PreferedBySystemToolStripMenuItemClick(object sender, EventArgs e)
    {
      mySettings.UsePreferredDecoder = false;
    }

    private void SelectPaletteFormatClick(object sender, EventArgs e)
    {
      // Ticks exactly the item that matches paletteFormat. The three format handlers call this
      // after setting it.
      PaletteCLB.Checked = paletteFormat == "CLB";
      PaletteIFO.Checked = paletteFormat == "IFO";
      PaletteMXP.Checked = paletteFormat == "MXP";
    }

    private void PaletteCLBClick(object sender, EventArgs e)
    {
      paletteFormat = "CLB";
      SelectPaletteFormatClick(sender, e);
    }

    private void PaletteIFOClick(object sender, EventArgs e)
    {
      paletteFormat = "IFO";
      SelectPaletteFormatClick(sender, e);
    }

    private void PaletteMXPClick(object sender, EventArgs e)
    {
      paletteFormat = "MXP";
      SelectPaletteFormatClick(sender, e);
    }

    /// <summary>The culture each language item stands for, by the first two letters of its name.</summary>
    private static string CultureOf(ToolStripItem item)
    {
      // The system default item stands for "ignore" instead of a culture code.
      if (item.Name.StartsWith("systemDefault")) return "ignore";
      // Most items begin with their culture code, for example "deToolStripMenuItem" gives "de".
      // The three names below begin otherwise and are mapped to "ja", "tr" and "ar". A name
      // shorter than two characters would throw.
      string code = item.Name.Substring(0, 2);
      switch (code)
      {
        case "jp": return "ja";
        case "tu": return "tr";
        case "ae": return "ar";
        default: return code;
      }
    }

    private void SpecifyLanguageToolStripMenuItemDropDownOpening(object sender, EventArgs e)
    {
      foreach (ToolStripItem item in specifyLanguageToolStripMenuItem.DropDownItems)
      {
        ToolStripMenuItem mi = item as ToolStripMenuItem;
        // The item whose culture equals the stored UseCulture is ticked, including "ignore" for
        // the system default.
        if (mi != null) mi.Checked = CultureOf(mi) == mySettings.UseCulture;
      }
    }

    /// <summary>The language of the user interface, used from the next start on.</summary>
    private void LanguageToolStripMenuItemClick(object sender, EventArgs e)
    {
      // A click on the parent menu itself picks no language.
      if (sender == specifyLanguageToolStripMenuItem) return;
      mySettings.UseCulture = CultureOf((ToolStripItem)sender);
      // Written at once, because the language only takes effect at the next start.
      mySettings.Write();
      MessageBox.Show(this, resources.GetString("manLanguageNextStart"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void miSaveSettings_Click(object sender, EventArgs e)
    {
      // The settings in use become slot 0 before the settings and profile files are written.
      mySettings.Profiles[0] = mySettings.CurrentProfile();
      mySettings.Write();
      mySettings.WriteProfiles();
    }

    private void miRestoreDefaultSettings_Click(object sender, EventArgs e)
    {
      mySettings.RestoreDefaults();
      // Defaults mean PAL, with the PAL background picture from the Data folder beside the
      // program.
      myDVDInfo.IsPAL = true;
      mySettings.backgndFile = Path.Combine(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Data"), "PAL768x576.JPG");
      menuItemPAL.Checked = true;
      menuItemNTSC.Checked = false;
      ShowSettingsInMenus();
      ShowSubtitleSettings(mySettings.defaultSubtitleSettings);
      // SetPAL_NTSC runs after the standard and the background are reset, then the warnings and
      // the palette are refreshed.
      SetPAL_NTSC();
      CheckSub(-1);
      UpdateColorPalette();
    }

    /// <summary>Removes what only the hearing impaired need: [sounds], (sounds) and "NAME:" before a line.</summary>
    private void miCleanUpHearingImpaired_Click(object sender, EventArgs e)
    {
      foreach (Subtitle sub in mySubs)
        sub.Text = CleanUpHearingImpaired(sub.Text);
      // Every subtitle passes through CleanUpHearingImpaired, so the file counts as changed even
      // when no text actually changes.
      SubtitleTextHasChanged = true;
      DisplaySubtitles();
    }

    public static string CleanUpHearingImpaired(string text)
    {
      // Bracketed and parenthesised parts go first, wherever they are, even across '|' line
      // breaks. "[door slams]|JOHN: Hello" becomes "|JOHN: Hello".
      text = Regex.Replace(text, @"\[[^\]]*\]|\([^)]*\)", "");
      // Lines are separated by '|' in subtitle text.
      string[] lines = text.Split('|');
      StringBuilder sb = new StringBuilder();
      foreach (string line in lines)
      {
        // A speaker label at the start of a line is removed: a capital letter, then capitals,
        // digits, spaces, dots, apostrophes or hyphens, then a colon. A leading formatting tag is
        // kept, so "<i>MARY: Hi</i>" becomes "<i>Hi</i>". Labels with small letters such as
        // "Mary:" stay.
        string l = Regex.Replace(line, @"^(\s*<[^>]*>)*\s*[A-Z][A-Z0-9 .'-]*:\s*", "$1").Trim();
        // Lines left with only tags, spaces or dashes are dropped, so the example above ends as
        // "Hello". A subtitle with nothing left becomes an empty string.
        if (Regex.Replace(l, "<[^>]*>", "").Trim(' ', '-').Length == 0) continue;
        // The kept lines are joined again with '|'.
        if (sb.Length > 0) sb.Append('|');
        sb.Append(l);
      }
      return sb.ToString();
    }

    /// <summary>With clean-up on, saving leaves out subtitles without text.</summary>
    private void miCleanup_Click(object sender, EventArgs e)
    {
      mySettings.CleanUp = miCleanup.Checked = !mySettings.CleanUp;
    }

    /// <summary>Leaves the subtitles without text out of what is written.</summary>
    private void miDeselect_Click(object sender, EventArgs e)
    {
      foreach (ListViewItem item in listViewEx1.Items)
      {
        // Each row is matched to its subtitle through the 1-based line number.
        Subtitle sub = mySubs[int.Parse(item.SubItems[(int)ListViewColumns.LineNumber].Text) - 1];
        // A subtitle is empty when its text, without formatting, is blank. Rows with text keep
        // their tick as it was.
        if (sub.RemoveFormatting(sub.Text).Trim().Length == 0) item.Checked = false;
      }
    }

    /// <summary>Leaves the selected line out of what is written.</summary>
    private void miDeselectLines_Click(object sender, EventArgs e)
    {
      foreach (ListViewItem item in listViewEx1.SelectedItems)
        item.Checked = false;
    }

    #endregion

    #region Synchronize

    private void miOpenSUP_Click(object sender, EventArgs e)
    {
      OpenFileDialog ofd = new OpenFileDialog();
      ofd.Filter = resources.GetString("manOfdOpenSUPFilter");
      ofd.RestoreDirectory = true;
      if (ofd.ShowDialog() == DialogResult.OK) OpenSyncReference(ofd.FileName);
    }

    /// <summary>
    /// Reads what the subtitles are synchronised with, the pictures of a .sup, .idx or VobSub
    /// .sub or the text subtitles of another file, then opens the synchronisation.
    /// </summary>
    private void OpenSyncReference(string file)
    {
      mySettings.SUPSyncFile = file;
      // Anything that is not a picture subtitle file is read as text subtitles.
      mySettings.TextBasedSynchronization = !IsBitmapSubtitleFile(file);
      Cursor = Cursors.WaitCursor;
      if (mySettings.TextBasedSynchronization)
        using (StreamReader input = new StreamReader(file, Encoding.GetEncoding(mySettings.CodePage), true))
          mySettings.mySyncSubtitles.Read(input, false, mySettings.fps, progressBar);
      else
      {
        mySUPs.Filename = file;
        // ReadSUP is called directly, with a null sender and empty work arguments, so the file is
        // read on this thread before the synchronisation opens.
        mySUPs.ReadSUP(null, new DoWorkEventArgs(null));
      }
      Cursor = Cursors.Default;
      // Synchronisation opens straight after reading, and SyncForm's return marks the subtitles as
      // changed.
      miShowAdvSync_Click(this, EventArgs.Empty);
    }

    /// <summary>A .sup, an .idx, or a .sub that starts as a VobSub's program stream does.</summary>
    private static bool IsBitmapSubtitleFile(string file)
    {
      // Extensions are compared in lower case.
      string ext = Path.GetExtension(file).ToLower();
      if (ext == ".sup" || ext == ".idx") return true;
      if (ext != ".sub") return false;
      // A .sub counts as pictures only if it begins with the MPEG program stream pack header 00 00
      // 01 BA. A text .sub or a file shorter than 4 bytes counts as text.
      byte[] start = new byte[4];
      using (FileStream fs = File.OpenRead(file))
        return fs.Read(start, 0, 4) == 4 && start[0] == 0 && start[1] == 0 && start[2] == 1 && start[3] == 0xBA;
    }

    /// <summary>
    /// Shifts the subtitles; with none in the list, the pictures read to synchronise with.
    /// </summary>
    private void miShiftTime_Click(object sender, EventArgs e)
    {
      // With no subtitles and no pictures there is nothing to shift.
      if (mySubs.Count == 0 && mySUPs.GetNoOfSubtitles() == 0) return;
      // ShiftTimeForm is told whether the subtitle list is empty, the case in which it shifts the
      // pictures instead. Only OK marks a change.
      if (new ShiftTimeForm(mySubs.Count == 0).ShowDialog(this) == DialogResult.OK)
      {
        SubtitleTextHasChanged = true;
        DisplaySubtitles();
      }
    }

    /// <summary>Asks the rate the subtitles were timed for and the rate wanted, and converts.</summary>
    private void miConvertFrameRate_Click(object sender, EventArgs e)
    {
      // Each dialog leaves its choice in mySettings.fps: the first gives the rate the subtitles
      // were timed for, the second the rate wanted.
      new dialogSubtitleFrameRate(-1).ShowDialog(this);
      float from = mySettings.fps;
      new dialogSubtitleFrameRate(-1).ShowDialog(this);
      float to = mySettings.fps;
      // The ratio from/to goes to AdjustTime for every subtitle. From 25 to 23.976 fps the ratio
      // is about 1.0427. fps stays at the second rate afterwards.
      mySubs.AdjustTime(0, mySubs.Count, from / to, 0);
      SubtitleTextHasChanged = true;
      DisplaySubtitles();
    }

    private void miShowAdvSync_Click(object sender, EventArgs e)
    {
      new SyncForm().ShowDialog(this);
      // The subtitles count as changed however SyncForm was closed.
      SubtitleTextHasChanged = true;
      DisplaySubtitles();
    }

    /// <summary>How many rows the list keeps above the selected subtitle.</summary>
    private void miDisplayLine(object sender, EventArgs e)
    {
      foreach (ToolStripItem item in miDisplay.DropDownItems)
      {
        ToolStripMenuItem mi = item as ToolStripMenuItem;
        // The items act like radio buttons: only the clicked one is ticked.
        if (mi != null) mi.Checked = mi == sender;
      }
      // The number comes from the item's name, so "miDisplayLine3" keeps 3 rows above the
      // selection.
      displayLine = int.Parse(((ToolStripMenuItem)sender).Name.Substring("miDisplayLine".Length));
      if (listViewEx1.Items.Count > 0)
        listViewEx1.TopItem = listViewEx1.Items[Math.Max(0, Math.Min(listViewEx1.Items.Count - 1, Selected - displayLine))];
    }

    #endregion

    #region Tools

    /// <summary>
    /// The DVD wizard: the DVD's IFO, the subtitles, and the .sup or VobSub they are written to.
    /// </summary>
    private void miDVDwizard_Click(object sender, EventArgs e)
    {
      bWizard_Click(sender, e);
    }

    private void bWizard_Click(object sender, EventArgs e)
    {
      // The wizard panel shows the steps that follow.
      WizardProgressPanel.Visible = true;
      // The IFO step comes first. Cancelling it leaves the previous DVD settings in place and the
      // wizard goes on.
      ReadIfoClick(sender, e);
      // Without a subtitle file chosen, the wizard stops before the save step.
      if (selectSubtitleFileClick(sender, e) != DialogResult.OK) return;
      // The last step always asks for a .sup, with miSaveAsSup as the sender.
      SaveSUPAs_Click(miSaveAsSup, e);
    }

    private void bAbort_Click(object sender, EventArgs e)
    {
      // Only a running reader is cancelled. The button is disabled either way.
      if (bwReadSup2 != null && bwReadSup2.IsBusy) bwReadSup2.CancelAsync();
      bAbort.Enabled = false;
    }

    private void OCRToolStripMenuItemClick(object sender, EventArgs e)
    {
      // The OCR runs from this constructor; the object is not kept.
      new ModiDocumentProcessing(progressBar);
    }

    private void GoogleTranslateToolStripMenuItemClick(object sender, EventArgs e)
    {
      if (mySubs.Count == 0) return;
      // After a translation the input file is opened again, so the list shows what the form wrote
      // there.
      if (new TranslateForm().ShowDialog(this) == DialogResult.OK) OpenSubtitleFile(mySettings.InputSRTFile);
    }

    private void TranslateSUPToSRTToolStripMenuItemClick(object sender, EventArgs e)
    {
      OpenFileDialog ofd = new OpenFileDialog();
      ofd.Filter = resources.GetString("manOfdOpenSUPFilter");
      ofd.RestoreDirectory = true;
      if (ofd.ShowDialog() == DialogResult.OK) TranslateSupToSrt(ofd.FileName);
    }

    /// <summary>Reads a .sup whose pictures are then typed out as text, into an SRT beside it.</summary>
    private void TranslateSupToSrt(string file)
    {
      // The .sup is both the picture source and the picture-based synchronisation reference.
      mySettings.SUPSyncFile = mySUPs.Filename = file;
      mySettings.TextBasedSynchronization = false;
      // The SRT goes beside the .sup under the same name: "movie.sup" gives "movie.srt".
      mySettings.InputSRTFile = Path.ChangeExtension(file, "srt");
      Cursor = Cursors.WaitCursor;
      // Read on this thread, so every picture is in before the form opens.
      mySUPs.ReadSUP(null, new DoWorkEventArgs(null));
      Cursor = Cursors.Default;
      new TranslateSupToSrtForm().ShowDialog(this);
      DisplaySubtitles();
    }

    /// <summary>Moves the pictures read from a SUP so that each ends where the subtitle area does.</summary>
    private void miAutoAdjustSUPpos_Click(object sender, EventArgs e)
    {
      SubtitleSettings d = mySettings.defaultSubtitleSettings;
      foreach (Subtitle sub in mySubs)
        if (sub.Bmp != null && sub.Text == "<p/>")
          sub.GetSubtitleSettings(true).Y = Math.Max(0, d.Y + d.Height - sub.Bmp.Height);
      SubtitleTextHasChanged = true;
      DisplaySubtitles();
    }

    /// <summary>Subtitles on an opaque black box, which hides subtitles burnt into the picture.</summary>
    private void CoverUpHardcodedSubtitlesToolStripMenuItemClick(object sender, EventArgs e)
    {
      SubtitleSettings ss = mySettings.defaultSubtitleSettings;
      // The background pixel type takes the palette colour nearest to black and is made opaque.
      ss.SetNearestColorInPalette(PixelType.First, Color.Black);
      ss.SetTransparency(PixelType.First, false);
      ShowSubtitleSettings(ss);
      Invalidate();
    }

    #endregion

    #region Help

    /// <summary>Opens a web page or file through the system's handler.</summary>
    private void OpenPage(string page)
    {
      try
      {
        // Process.Start passes a path or a web address to the system's handler.
        Process.Start(page);
      }
      catch (Exception ex)
      {
        // A failure is shown with the page that could not be opened, as information only.
        MessageBox.Show(this, page + Environment.NewLine + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    /// <summary>The README beside the program: its manual and guides.</summary>
    private void OpenReadme()
    {
      // Several help items open this same README from the program's folder.
      OpenPage(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "README.md"));
    }

    private void miManual_Click(object sender, EventArgs e)
    {
      OpenReadme();
    }

    private void miAddingSubtitlesGuide_Click(object sender, EventArgs e)
    {
      OpenReadme();
    }

    private void miGuideJapanese_Click(object sender, EventArgs e)
    {
      OpenReadme();
    }

    private void forumMenuItemClick(object sender, EventArgs e)
    {
      OpenReadme();
    }

    private void miCheckForUpdates_Click(object sender, EventArgs e)
    {
      OpenReadme();
    }

    private void miDownloadSubtitles_Click(object sender, EventArgs e)
    {
      OpenPage("https://www.opensubtitles.org");
    }

    private void MuxManToolStripMenuItemClick(object sender, EventArgs e)
    {
      OpenPage("https://www.videohelp.com/software/MuxMan");
    }

    private void PgcDemuxToolStripMenuItemClick(object sender, EventArgs e)
    {
      OpenPage("https://www.videohelp.com/software/PgcDemux");
    }

    private void VobBlankerToolStripMenuItemClick(object sender, EventArgs e)
    {
      OpenPage("https://www.videohelp.com/software/VobBlanker");
    }

    private void MiAboutClick(object sender, EventArgs e)
    {
      // The caption is the window's resource title followed by the assembly version.
      MessageBox.Show(this, resources.GetString("$this.Text") + " " + typeof(PreviewForm).Assembly.GetName().Version, resources.GetString("manAboutTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    #endregion

    #region List context menu and toolbar

    private bool HasSelection()
    {
      // True only for a subtitle index inside the list while the list has rows.
      return SelectedSub >= 0 && SelectedSub < mySubs.Count && listViewEx1.Items.Count > 0;
    }

    /// <summary>
    /// Splits the selected subtitle in two at its first line break (else at the space nearest its
    /// middle); the time is shared in proportion to the text.
    /// </summary>
    private void miSplitSub_Click(object sender, EventArgs e)
    {
      if (!HasSelection()) return;
      Subtitle sub = mySubs[SelectedSub];
      string text = sub.Text;
      // The first '|' line break is the preferred place to cut.
      int cut = text.IndexOf('|');
      if (cut < 0)
      {
        int middle = text.Length / 2;
        int before = text.LastIndexOf(' ', middle), after = text.IndexOf(' ', middle);
        // Without a break, the space nearest the middle is used, and the earlier one wins a tie.
        // In "one two three four" (length 18, middle 9) the spaces sit at 7 and 13, so the cut is
        // at 7: "one two" and "three four".
        cut = before < 0 ? after : after < 0 ? before : (middle - before <= after - middle ? before : after);
      }
      // A text without spaces, or with its only break first, is not split.
      if (cut <= 0) return;
      string first = text.Substring(0, cut).Trim(), second = text.Substring(cut + 1).Trim();
      // The time is split by the parts' lengths. "Hello there|General Kenobi" from 10 s to 15 s
      // has parts of 11 and 14 characters, so the cut falls at 10 + 5×11/25 = 12.2 s. Max(1, …)
      // keeps the division away from zero.
      long split = sub.StartTime.Ticks + (sub.EndTime.Ticks - sub.StartTime.Ticks) * first.Length / Math.Max(1, first.Length + second.Length);
      Subtitle next = new Subtitle(new DateTime(split), sub.EndTime);
      next.Text = second;
      // The new subtitle keeps the include setting of the one it came from.
      next.Include = sub.Include;
      sub.EndTime = new DateTime(split);
      sub.Text = first;
      mySubs.InsertSubtitle(SelectedSub + 1, next);
      SubtitleTextHasChanged = true;
      // The row is noted before DisplaySubtitles rebuilds the list, then selected again.
      int row = Selected;
      DisplaySubtitles();
      ShowSelectedSubtitle(row);
    }

    private void miRemoveLineBreak_Click(object sender, EventArgs e)
    {
      if (!HasSelection()) return;
      // Each line break and the spaces around it become one space: "Hello |  there" becomes "Hello
      // there".
      SetSubtitleText(Regex.Replace(mySubs[SelectedSub].Text, @"\s*\|\s*", " "));
    }

    /// <summary>Breaks every subtitle marked too long into lines of about equal length.</summary>
    private void miFixTooLongLines_Click(object sender, EventArgs e)
    {
      foreach (ListViewItem item in listViewEx1.Items)
      {
        // Only rows whose background has full blue but not full green are fixed; white rows are
        // skipped.
        if (item.BackColor.B != 255 || item.BackColor.G == 255) continue;
        Subtitle sub = mySubs[int.Parse(item.SubItems[(int)ListViewColumns.LineNumber].Text) - 1];
        // The number of lines wanted comes from the subtitle itself.
        sub.Text = BalanceLines(sub.Text, sub.GetSubtitleLines());
      }
      SubtitleTextHasChanged = true;
      DisplaySubtitles();
    }

    /// <summary>The words of a text put on the given number of lines of about equal length.</summary>
    public static string BalanceLines(string text, int lines)
    {
      // Existing breaks count as spaces, and repeated spaces are dropped, so the words are laid
      // out afresh.
      string[] words = text.Replace('|', ' ').Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
      // total is the length of the words joined by single spaces; line counts the line being
      // filled.
      int total = string.Join(" ", words).Length, line = 1;
      StringBuilder sb = new StringBuilder();
      foreach (string word in words)
      {
        if (sb.Length > 0)
          sb.Append(sb.Length + word.Length / 2 > total * line / Math.Max(1, lines) && line < lines ? "|" : " ");
        if (sb.Length > 0 && sb[sb.Length - 1] == '|') line++;
        sb.Append(word);
      }
      return sb.ToString();
    }

    /// <summary>Selects the next subtitle that has a warning.</summary>
    private void miGotoLongSub_Click(object sender, EventArgs e)
    {
      // The search runs forward from the row after the selection and does not wrap around. Without
      // a match the selection stays.
      for (int i = Selected + 1; i < listViewEx1.Items.Count; i++)
        if (listViewEx1.Items[i].ForeColor != Color.Black)
        {
          ShowSelectedSubtitle(i);
          return;
        }
    }

    /// <summary>Plays the DVD from 2 seconds before the selected subtitle.</summary>
    private void jump2Subtitle_Click(object sender, EventArgs e)
    {
      if (dvdCtrl == null || !HasSelection()) return;
      DateTime start = mySubs[SelectedSub].StartTime;
      // Start times under 2 seconds of ticks start at DTOffset instead of going negative.
      DateTime t = start.Ticks < 2 * TimeSpan.TicksPerSecond ? Subtitle.DTOffset : start.AddSeconds(-2);
      DvdHMSFTimeCode time = new DvdHMSFTimeCode();
      // Only hours, minutes and seconds are set; the frame field stays 0. 00:01:23,900 therefore
      // plays from 00:01:21, and the fraction of a second is dropped.
      time.bHours = (byte)t.Hour;
      time.bMinutes = (byte)t.Minute;
      time.bSeconds = (byte)t.Second;
      dvdCtrl.PlayAtTime(time, DvdCmdFlags.Flush, out cmdOption);
    }

    private void miOnlyShowErrorSubs_Click(object sender, EventArgs e)
    {
      miOnlyShowErrorSubs.Checked = !miOnlyShowErrorSubs.Checked;
      // The list is redrawn with or without the filter.
      DisplaySubtitles();
    }

    /// <summary>A new empty subtitle of 2 seconds after the selected one, or at the start.</summary>
    private void miInsertSub_Click(object sender, EventArgs e)
    {
      // The new subtitle follows the selection, or goes at the end when nothing is selected.
      int at = HasSelection() ? SelectedSub + 1 : mySubs.Count;
      // It starts 1 ms after the previous subtitle, or 1 s after DTOffset in an empty list.
      DateTime start = at > 0 ? mySubs[at - 1].EndTime.AddMilliseconds(1) : Subtitle.DTOffset.AddSeconds(1);
      DateTime end = start.AddSeconds(2);
      // The end is pulled back to 1 ms before the next subtitle. If the previous ends at 10.000 s
      // and the next starts at 11.500 s, the new one runs from 10.001 to 11.499.
      if (at < mySubs.Count && end > mySubs[at].StartTime) end = mySubs[at].StartTime.AddMilliseconds(-1);
      InsertSubtitle(at, start, end);
    }

    /// <summary>A new empty subtitle of 2 seconds before the selected one.</summary>
    private void miInsertSubBefore_Click(object sender, EventArgs e)
    {
      // Without a selection the new subtitle goes first.
      int at = HasSelection() ? SelectedSub : 0;
      // It ends 1 ms before the subtitle it precedes, or 3 s after DTOffset in an empty list.
      DateTime end = at < mySubs.Count ? mySubs[at].StartTime.AddMilliseconds(-1) : Subtitle.DTOffset.AddSeconds(3);
      DateTime start = end.Ticks > 2 * TimeSpan.TicksPerSecond ? end.AddSeconds(-2) : Subtitle.DTOffset;
      // The start is moved up to 1 ms after the previous subtitle. If the previous ends at 20.0 s
      // and the next starts at 21.0 s, the span 18.999 to 20.999 becomes 20.001 to 20.999.
      if (at > 0 && start < mySubs[at - 1].EndTime) start = mySubs[at - 1].EndTime.AddMilliseconds(1);
      InsertSubtitle(at, start, end);
    }

    private void InsertSubtitle(int at, DateTime start, DateTime end)
    {
      mySubs.InsertSubtitle(at, new Subtitle(start, end));
      SubtitleTextHasChanged = true;
      DisplaySubtitles();
      // Selected by subtitle index, since rows and subtitles are matched through line numbers.
      ShowSubtitle(at);
    }

    private void miDeleteSub_Click(object sender, EventArgs e)
    {
      if (!HasSelection()) return;
      // The row is noted before the list is rebuilt.
      int row = Selected;
      mySubs.RemoveAt(SelectedSub);
      SubtitleTextHasChanged = true;
      DisplaySubtitles();
      // The same row is selected again, or the new last row when the last one was deleted:
      // deleting row 4 of 5 selects row 3.
      ShowSelectedSubtitle(Math.Min(row, listViewEx1.Items.Count - 1));
    }

    private void miSelectAll_Click(object sender, EventArgs e)
    {
      SelectAllSubtitles(true);
    }

    private void miUnselectAll_Click(object sender, EventArgs e)
    {
      SelectAllSubtitles(false);
    }

    private void IncreaseLineHeightToolStripMenuItemClick(object sender, EventArgs e)
    {
      // The row height follows the item's tick.
      SetLineHeightListView(increaseLineHeightToolStripMenuItem.Checked);
    }

    #endregion

    #region Preview context menu

    private void FullScreenToolStripMenuItemClick(object sender, EventArgs e)
    {
      ToggleFullScreen();
    }

    private void SetAudioLanguageToolStripMenuItemDropDownOpening(object sender, EventArgs e)
    {
      ShowStreams(setAudioLanguageToolStripMenuItem, noAudioToolStripMenuItem);
    }

    private void SetSubtitleLanguageToolStripMenuItemDropDownOpening(object sender, EventArgs e)
    {
      ShowStreams(setSubtitleLanguageToolStripMenuItem, noSubtitlesToolStripMenuItem);
    }

    /// <summary>The menu itself selects nothing: its items do.</summary>
    private void SetSubtitleLanguageToolStripMenuItemClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Lists the DVD's audio or subtitle streams by language after the menu's "none" item and ticks
    /// the one playing; "none" is ticked when subtitles are off, and "No audio" shows only on a disc without audio.
    /// </summary>
    private void ShowStreams(ToolStripMenuItem menu, ToolStripMenuItem none)
    {
      // The menu passed in decides between audio and subtitle streams. Without DVD info the list
      // stays empty and "none" is ticked.
      bool audio = menu == setAudioLanguageToolStripMenuItem, off = true;
      int count = 0, current = 0, language = 0;
      if (dvdInfo != null)
      {
        // Audio counts as off when the query fails or the disc has no audio streams. For
        // subtitles, the player's own disabled flag is used.
        if (audio) off = dvdInfo.GetCurrentAudio(out count, out current) != 0 || count == 0;
        else dvdInfo.GetCurrentSubpicture(out count, out current, out off);
      }
      menu.DropDownItems.Clear();
      // The fixed "none" item is put back first each time the menu is rebuilt.
      menu.DropDownItems.Add(none);
      // Tag -1 marks "none" for StreamClick; the stream items carry their index.
      none.Tag = -1;
      none.Checked = off;
      // For audio, "none" shows only when there is no audio. For subtitles it is always there, to
      // turn them off.
      none.Visible = off || !audio;
      // Removing the handler before adding it keeps exactly one handler on "none", however often
      // the menu opens.
      none.Click -= StreamClick;
      none.Click += StreamClick;
      for (int i = 0; i < count; i++)
      {
        if (audio) dvdInfo.GetAudioLanguage(i, out language);
        else dvdInfo.GetSubpictureLanguage(i, out language);
        // Language 0 means the stream has no language, so its 1-based number is shown. Other
        // values are Windows locale IDs, shown by culture name, for example 1033 as English
        // (United States).
        ToolStripMenuItem mi = new ToolStripMenuItem(language == 0 ? (i + 1).ToString() : new CultureInfo(language).DisplayName);
        mi.Tag = i;
        mi.Checked = !off && i == current;
        mi.Click += StreamClick;
        menu.DropDownItems.Add(mi);
      }
    }

    /// <summary>Plays the stream clicked; "none" turns the subtitles off.</summary>
    private void StreamClick(object sender, EventArgs e)
    {
      ToolStripMenuItem mi = (ToolStripMenuItem)sender;
      // -1 comes from "none"; other values are stream indexes.
      int stream = (int)mi.Tag;
      IDvdCmd cmd;
      if (dvdCtrl == null) return;
      if (mi.OwnerItem == setAudioLanguageToolStripMenuItem)
      {
        // Audio has no off command here, so "none" in the audio menu does nothing.
        if (stream >= 0) dvdCtrl.SelectAudioStream(stream, DvdCmdFlags.None, out cmd);
        return;
      }
      if (stream >= 0) dvdCtrl.SelectSubpictureStream(stream, DvdCmdFlags.None, out cmd);
      // A subtitle stream is shown once selected, and "none" turns the subtitle display off.
      dvdCtrl.SetSubpictureState(stream >= 0, DvdCmdFlags.None, out cmd);
    }

    private void SetSnapshotFolder(object sender, EventArgs e)
    {
      FolderBrowserDialog fbd = new FolderBrowserDialog();
      fbd.SelectedPath = snapshotFolder;
      // A cancelled dialog keeps the old folder.
      if (fbd.ShowDialog(this) == DialogResult.OK) snapshotFolder = fbd.SelectedPath;
    }

    /// <summary>Saves the frame with its subtitle as a picture in the snapshot folder.</summary>
    private void BSnapshotClick(object sender, EventArgs e)
    {
      if (mySCSubtitleFilter == null) return;
      // The number goes up before the file name is built, so the first snapshot is
      // snapshot001.bmp.
      string file = Path.Combine(snapshotFolder, string.Format("snapshot{0:000}.bmp", ++snapshotNumber));
      // The filter takes the path as an ANSI string in unmanaged memory. The finally block frees
      // it even if ScreenCopy throws.
      IntPtr name = Marshal.StringToHGlobalAnsi(file);
      try
      {
        mySCSubtitleFilter.ScreenCopy(name);
      }
      finally
      {
        Marshal.FreeHGlobal(name);
      }
    }

    #endregion

    #region Panels, boxes and list

    /// <summary>The two buttons of the main panel show the colour and position panel or the synchronisation panel.</summary>
    private void MainPanelButtonClick(object sender, EventArgs e)
    {
      // Any sender other than the colours-and-position button shows the synchronisation panel.
      bool colors = sender == bSetSubitleColorsPosition;
      ColorPositionPanel.Visible = colors;
      SynchronizePanel.Visible = !colors;
      // The choice is stored, so express mode brings back the same panel when it is turned off.
      mySettings.ShowPosition = colors;
    }

    private void cbEditMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The combo box's items 0 to 2 follow the enum's order.
      editMode = (EditMode)cbEditMode.SelectedIndex;
    }

    private void CbTranspDrawItem(object sender, DrawItemEventArgs e)
    {
      Color[] levels = new Color[16];
      // Sixteen greys in steps of 17: item 0 is white (255) and item 15 is black (0).
      for (int i = 0; i < 16; i++) levels[i] = Color.FromArgb(255 - i * 17, 255 - i * 17, 255 - i * 17);
      DrawColoredDropDownItem(sender, e, levels, true);
    }

    private void CbTranspSelectedIndexChanged(object sender, EventArgs e)
    {
      // Changes made while the form is still loading are ignored.
      if (!IsInitialized) return;
      ComboBox cb = (ComboBox)sender;
      // Each combo box stands for one pixel type; any other sender counts as antialias.
      PixelType type = cb == cbBackgroundTransp ? PixelType.First : cb == cbForegroundTransp ? PixelType.Foreground : cb == cbOutlineTransp ? PixelType.Outline : PixelType.Antialias;
      // In current-subtitle mode with a selection, only that subtitle changes.
      if (editMode == EditMode.ChangeCurrentSubtitle && HasSelection())
        mySubs[SelectedSub].GetSubtitleSettings(true).SetTransparency(type, cb.SelectedIndex);
      else
      {
        // Otherwise the defaults change, along with every subtitle that has settings of its own.
        // The similar and all modes behave the same for transparency.
        mySettings.defaultSubtitleSettings.SetTransparency(type, cb.SelectedIndex);
        foreach (Subtitle subtitle in mySubs)
          if (subtitle.OverridesDefaultSubtitleSettings())
            subtitle.GetSubtitleSettings(false).SetTransparency(type, cb.SelectedIndex);
      }
      // Without media control the form is redrawn; with it, the overlay is forced to update.
      if (mediaCtrl == null) Invalidate();
      else UpdateFrameCaption(UpdateFrameCaptionEvent.ForceOverlay);
    }

    private void nupHorizontalPos_ValueChanged(object sender, EventArgs e)
    {
      if (!IsInitialized) return;
      if (editMode == EditMode.ChangeCurrentSubtitle && HasSelection())
      {
        // In current-subtitle mode the selected subtitle gets its own settings, and the defaults
        // stay as they are.
        OverrideCurrentSubtitleSettings();
        return;
      }
      // A position changed by hand turns profiles off, and slot 0 becomes the selected profile.
      mySettings.profilesActive = false;
      mySettings.selectedProfile = 0;
      mySettings.defaultSubtitleSettings.X = (int)nupHorizontalPos.Value;
      // Only in all-subtitles mode do subtitles with their own settings take the new X. In similar
      // mode they keep theirs.
      if (editMode == EditMode.ChangeAllSubtitles)
        foreach (Subtitle subtitle in mySubs)
          if (subtitle.OverridesDefaultSubtitleSettings())
            subtitle.GetSubtitleSettings(true).X = (int)nupHorizontalPos.Value;
      if (mediaCtrl == null) Invalidate();
      else UpdateFrameCaption(UpdateFrameCaptionEvent.ForceOverlay);
    }

    private void nupHorizontalScale_ValueChanged(object sender, EventArgs e)
    {
      ResizePreviewForm();
    }

    private void nupVerticalScale_ValueChanged(object sender, EventArgs e)
    {
      ResizePreviewForm();
    }

    private void nupLineHeight_ValueChanged(object sender, EventArgs e)
    {
      if (!IsInitialized) return;
      // A new line height changes how much text fits, so the warnings are checked again.
      mySettings.lineHeight = (float)nupLineHeight.Value;
      mySettings.profilesActive = false;
      CheckSub(-1);
      Invalidate();
    }

    /// <summary>Moves every subtitle up or down by the change of the box.</summary>
    private void nupShiftUpDown_ValueChanged(object sender, EventArgs e)
    {
      // lastShift is updated even during loading, so the first real change is measured from the
      // value the box had then.
      int shift = (int)nupShiftUpDown.Value - lastShift;
      lastShift = (int)nupShiftUpDown.Value;
      if (!IsInitialized) return;
      // Y goes down as the box goes up. Raising the box from 0 to 5 moves every subtitle up 5
      // pixels, and going back to 3 moves them down 2.
      mySettings.defaultSubtitleSettings.Y -= shift;
      foreach (Subtitle subtitle in mySubs)
        if (subtitle.OverridesDefaultSubtitleSettings())
          subtitle.GetSubtitleSettings(false).Y -= shift;
      // The panel then shows the selected subtitle's settings, or the defaults when nothing is
      // selected.
      ShowSubtitleSettings(HasSelection() ? mySubs[SelectedSub].GetSubtitleSettings(false) : mySettings.defaultSubtitleSettings);
      Invalidate();
    }

    private void SplitContainerSplitterMoved(object sender, SplitterEventArgs e)
    {
      ResizePreviewForm();
    }

    private void textBoxShow_TextChanged(object sender, EventArgs e)
    {
      // Text set while the box is hidden, or during loading, does not count as a change.
      if (IsInitialized && ((TextBox)sender).Visible) SubtitleTextHasChanged = true;
    }

    /// <summary>
    /// The time boxes take digits over the "HH:MM:SS,mmm" in place, stepping over the separators;
    /// Backspace steps back.
    /// </summary>
    private void textBoxTime_KeyDown(object sender, KeyEventArgs e)
    {
      TextBox box = (TextBox)sender;
      // Digits from the top row and from the keypad both map to 0 to 9; other keys give -1.
      int digit = e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 ? e.KeyCode - Keys.D0 : e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9 ? e.KeyCode - Keys.NumPad0 : -1;
      int pos = box.SelectionStart;
      if (digit >= 0)
      {
        while (pos < box.Text.Length && !char.IsDigit(box.Text[pos])) pos++;
        // At the end of the text nothing is replaced, and the key is left to the box.
        if (pos >= box.Text.Length) return;
        box.Text = box.Text.Substring(0, pos) + digit + box.Text.Substring(pos + 1);
        box.SelectionStart = pos + 1;
        // The digit was written here, so the box must not insert it too.
        e.SuppressKeyPress = true;
      }
      else if (e.KeyCode == Keys.Back && pos > 0)
      {
        // Backspace only moves the caret back one place; nothing is deleted, and the format's
        // length stays the same.
        box.SelectionStart = pos - 1;
        e.SuppressKeyPress = true;
      }
    }

    /// <summary>A click in a time box puts the caret on a digit.</summary>
    private void textBoxShow_MouseDown(object sender, MouseEventArgs e)
    {
      TextBox box = (TextBox)sender;
      int pos = box.SelectionStart;
      while (pos < box.Text.Length && !char.IsDigit(box.Text[pos])) pos++;
      // The caret moves forward to the next digit, or to the end if there is none.
      box.Select(Math.Min(pos, box.Text.Length), 0);
    }

    /// <summary>The sync time box takes its digits through KeyDown; Enter checks the time.</summary>
    private void textBoxSyncTime_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Every key except Enter is swallowed here, since KeyDown has already placed the digits.
      e.Handled = e.KeyChar != (char)Keys.Enter;
      if (e.Handled) return;
      // Only the full "HH:MM:SS,mmm" form is accepted, for example "00:01:23,456".
      if (!Regex.IsMatch(textBoxSyncTime.Text, @"^\d\d:\d\d:\d\d,\d\d\d$"))
      {
        MessageBox.Show(this, resources.GetString("manMbTextBoxShowText"), resources.GetString("manMbTextBoxShowTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        e.Handled = true;
        return;
      }
      // Synchronising needs at least one row in the reference list.
      bSynchronize.Enabled = listViewEx2.Items.Count > 0;
    }

    /// <summary>Enter applies the settings typed in the form the hidden column shows.</summary>
    private void textBoxOverride_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar != (char)Keys.Enter || !HasSelection()) return;
      // The pattern expects, for example, "x=60, y=400, w=600, l=2, ci=0,1,2,3,4, t=15,15,15,15":
      // five colour indexes and four transparencies. Text around the pattern is allowed.
      Match m = Regex.Match(textBoxOverride.Text, @"x=(\d+), y=(\d+), w=(\d+), l=(\d+), ci=(\d+),(\d+),(\d+),(\d+),(\d+), t=(\d+),(\d+),(\d+),(\d+)");
      if (!m.Success)
      {
        // Text that does not match changes nothing, except that an empty box puts the subtitle
        // back on the defaults.
        if (textBoxOverride.Text.Trim().Length == 0) mySubs[SelectedSub].ResetSubtitleSettings();
        Invalidate();
        return;
      }
      SubtitleSettings ss = mySubs[SelectedSub].GetSubtitleSettings(true);
      ss.X = int.Parse(m.Groups[1].Value);
      ss.Y = int.Parse(m.Groups[2].Value);
      ss.Width = int.Parse(m.Groups[3].Value);
      ss.Lines = int.Parse(m.Groups[4].Value);
      // Each colour index is masked to the palette's range 0 to 15, so 17 becomes 1.
      for (int i = 0; i < 5; i++) ss.SetColorIndex((PixelType)i, int.Parse(m.Groups[5 + i].Value) & 15);
      for (int i = 0; i < 4; i++) ss.SetTransparency((PixelType)i, int.Parse(m.Groups[10 + i].Value));
      SubtitleTextHasChanged = true;
      ShowSubtitleSettings(ss);
      Invalidate();
    }

    /// <summary>The preview follows the text as it is typed.</summary>
    private void textBoxSubtitle_TextChanged(object sender, EventArgs e)
    {
      // Changes made while loading, while the box is hidden or with no selection are ignored.
      if (!IsInitialized || !textBoxSubtitle.Visible || !HasSelection()) return;
      // The subtitle takes each keystroke, so the preview follows the typing.
      mySubs[SelectedSub].Text = textBoxSubtitle.Text;
      SubtitleTextHasChanged = true;
      Invalidate();
    }

    private void textBoxSubtitle_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter applies the typed text.
      if (e.KeyChar == (char)Keys.Enter && HasSelection())
        SetSubtitleText(textBoxSubtitle.Text);
      else if (e.KeyChar == (char)Keys.Escape && HasSelection())
        SetSubtitleText(listViewEx1.Items[Selected].SubItems[(int)ListViewColumns.Text].Text);
    }

    private void timerTick(object sender, EventArgs e)
    {
      // The timer fires once per start, because it is switched off before the caption is updated.
      timer.Enabled = false;
      UpdateFrameCaption(UpdateFrameCaptionEvent.TimerTick);
    }

    private void ListViewEx1DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
    {
      e.DrawDefault = true;
    }

    /// <summary>Rows are drawn in their warning colours; the include box as the list draws it.</summary>
    private void ListViewEx1DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
    {
      // Column 0 holds the include box, drawn by the list itself.
      if (e.ColumnIndex == 0)
      {
        e.DrawDefault = true;
        return;
      }
      bool selected = e.Item.Selected;
      // Selected rows use the system's selection colours; other rows use their warning colours.
      using (SolidBrush back = new SolidBrush(selected ? SystemColors.Highlight : e.Item.BackColor))
        e.Graphics.FillRectangle(back, e.Bounds);
      // Text too long for its cell ends with an ellipsis.
      TextRenderer.DrawText(e.Graphics, e.SubItem.Text, listViewEx1.Font, e.Bounds, selected ? SystemColors.HighlightText : e.Item.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
    }

    private void listViewEx1_DragEnter(object sender, DragEventArgs e)
    {
      // Only dropped files are accepted, and they are copied, never moved.
      e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
    }

    private void listViewEx1_DragDrop(object sender, DragEventArgs e)
    {
      string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
      // Only the first dropped file is opened, after the save question.
      if (files == null || files.Length == 0 || !AskToSave()) return;
      OpenSubtitleFile(files[0]);
      SetWindowTitle();
    }

    private void ColorPositionPanel_DragEnter(object sender, DragEventArgs e)
    {
      listViewEx1_DragEnter(sender, e);
    }

    /// <summary>A picture dropped on the panel becomes the background; a subtitle file is opened.</summary>
    private void ColorPositionPanel_DragDrop(object sender, DragEventArgs e)
    {
      string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
      if (files == null || files.Length == 0) return;
      string ext = Path.GetExtension(files[0]).ToLower();
      // A picture, by its extension, becomes the background; any other file is opened as
      // subtitles.
      if (ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".bmp")
      {
        mySettings.backgndFile = files[0];
        myBackground = new BackgroundImage(mySettings.backgndFile, mySettings.FrameMarkers);
        // The horizontal scale undoes the picture's pixel aspect: a ratio of 1.0667 gives 0.9375.
        nupHorizontalScale.Value = 1 / myBackground.PixelAspectRatio;
        ResizePreviewForm();
      }
      else
        listViewEx1_DragDrop(sender, e);
    }

    private void BackgroundToolStripMenuItemDropDownOpening(object sender, EventArgs e)
    {
      mWidescreen.Checked = mySettings.IsWidescreen;
      miFrameMarkers.Checked = mySettings.FrameMarkers;
    }

    private void MWidescreenCheckedChanged(object sender, EventArgs e)
    {
      // Nothing happens during loading or when the tick already matches the setting, as after
      // ReadIfo sets both.
      if (!IsInitialized || mySettings.IsWidescreen == mWidescreen.Checked) return;
      // The setting and the background change together before the frame is set up again.
      mySettings.IsWidescreen = myBackground.IsWidescreen = mWidescreen.Checked;
      SetPAL_NTSC();
    }

    private void menuItemPAL_NTSC_Popup(object sender, EventArgs e)
    {
      menuItemPAL.Checked = myDVDInfo.IsPAL;
      menuItemNTSC.Checked = !myDVDInfo.IsPAL;
    }

    #endregion

    #region Form

    private void PreviewForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Closing by any means goes through PreviewForm_Closing.
      PreviewForm_Closing(sender, e);
    }

    private void PreviewForm_Layout(object sender, LayoutEventArgs e)
    {
      // The video window follows the preview box's position and size.
      if (videoWin != null)
        videoWin.SetWindowPosition(previewPictureBox.Location.X, previewPictureBox.Location.Y, previewPictureBox.Width, previewPictureBox.Height);
    }

    private void PreviewForm_Resize(object sender, EventArgs e)
    {
      ResizePreviewForm();
    }

    private void PreviewForm_VisibleChanged(object sender, EventArgs e)
    {
      // The layout is only worked out again when the form becomes visible.
      if (Visible) ResizePreviewForm();
    }

    #endregion
  }
}
