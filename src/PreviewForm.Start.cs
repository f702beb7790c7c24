using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DirectShowLib.Dvd;

namespace SubtitleCreator
{
  public partial class PreviewForm : Form
  {
    /// <summary>The DVD time now shown, and the start and end of the A-B repeat.</summary>
    private DvdHMSFTimeCode currnTime, timeA, timeB;
    /// <summary>The subtitle last laid over the video, -1 for none.</summary>
    private int displayedSub = -1;
    /// <summary>How long drawing an overlay takes, in all and per character of text.</summary>
    private int DelayInMsec = 0;
    private float DelayInMsecPerCharacter = 0f;
    private string DVDdecoderName = "";
    private string SCFversion = "";
    private BackgroundWorker bwReadSup2;
    private EditMode editMode = EditMode.ChangeSimilarSubtitles;
    /// <summary>The background as shown: scaled, with the letterbox bars; made again when the settings change.</summary>
    private Bitmap previewFrame;
    private decimal previewScaleX, previewScaleY;
    /// <summary>Rows of the list kept above the selected subtitle (Synchronize, Display).</summary>
    private int displayLine = 2;
    /// <summary>A palette copied with Formatting, Copy palette.</summary>
    private Color[] copiedPalette;

    private const int MaxCharactersPerSecond = 25;

    public PreviewForm()
    {
      // As in ChooseLanguage: set before the controls are made, so they load that culture's resources.
      if (mySettings.UseCulture != "ignore") Thread.CurrentThread.CurrentUICulture = new CultureInfo(mySettings.UseCulture);
      InitializeComponent();
      // A control docked to fill takes what the others leave only when it is docked last, that is,
      // when it stands first in its parent's z-order.
      splitContainer.BringToFront();
      previewPictureBox.BringToFront();
      listViewEx1.BringToFront();
      mySettings.myPreviewForm = this;
      g = CreateGraphics();

      foreach (ComboBox cb in new ComboBox[] { cbBackgroundColor, cbTextColor, cbOutlineColor, cbAntialiasColor, cbKaraokeColor })
        for (int i = 0; i < 16; i++) cb.Items.Add(i.ToString());
      foreach (ComboBox cb in new ComboBox[] { cbBackgroundTransp, cbForegroundTransp, cbOutlineTransp, cbAntialiasTransp })
        for (int i = 0; i < 16; i++) cb.Items.Add(i.ToString());

      if (mySettings.backgndFile.Length == 0)
        mySettings.backgndFile = Path.Combine(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Data"), mySettings.IsWidescreen ? "PAL1024x576.JPG" : "PAL768x576.JPG");
      myBackground = new BackgroundImage(mySettings.backgndFile, mySettings.FrameMarkers);
      myBackground.IsWidescreen = mySettings.IsWidescreen;

      // The list's cells are edited through its editors; the symbol box inserts special characters.
      listViewEx1.SubItemClicked += new ListViewEx.SubItemEventHandler(listViewEx1_SubItemClicked);
      myInsertSymbolComboBox.Name = "myInsertSymbolComboBox";
      toolStripCommands.Items.Add(new ToolStripControlHost(myInsertSymbolComboBox));
      myInsertSymbolComboBox.Populate();
      myInsertSymbolComboBox.SelectionChangeCommitted += InsertSymbolSelected;
      previewPictureBox.Paint += PreviewPictureBoxPaint;
      foreach (int codePage in new int[] { 0, 1252, 65001, 1250, 1251, 1253, 1254 })
      {
        ToolStripMenuItem mi = new ToolStripMenuItem(codePage == 0 ? resources.GetString("manCodePageDefault") : codePage.ToString());
        mi.Tag = codePage;
        mi.Checked = codePage == mySettings.CodePage;
        mi.Click += CodePageClick;
        CodePagesMenuItem.DropDownItems.Add(mi);
      }

      if (mySettings.Profiles.Count == 0) mySettings.ReadProfiles();
      if (mySettings.profilesActive && mySettings.selectedProfile < mySettings.Profiles.Count)
        ReadProfiles(mySettings.selectedProfile);
      ShowSettingsInMenus();
      ShowSubtitleSettings(mySettings.defaultSubtitleSettings);
      cbEditMode.SelectedIndex = 1;
      menuItemPAL.Checked = myDVDInfo.IsPAL;
      menuItemNTSC.Checked = !myDVDInfo.IsPAL;
      SetPAL_NTSC();
      DisplaySubtitles();
      UpdateMenu();
      SetWindowTitle();
      IsInitialized = true;
      splitContainer.SplitterDistance = splitContainer.Height * 3 / 5;

      if (mySettings.LoadLastFile && mySettings.mru.Files.Count > 0 && File.Exists(mySettings.mru.Files[0]))
        OpenSubtitleFile(mySettings.mru.Files[0]);
    }

    /// <summary>The check marks of the menus, from the settings.</summary>
    private void ShowSettingsInMenus()
    {
      miShowActualOutput.Checked = mySettings.ShowActualOutput;
      miCheckSubLength.Checked = mySettings.CheckSubtitleLength;
      miCheckSubDuration.Checked = mySettings.CheckSubDuration;
      miWarnForErrors.Checked = mySettings.CheckSubtitleLength || mySettings.CheckSubDuration;
      miCheckForChanges.Checked = mySettings.CheckForChanges;
      miTooltips.Checked = toolTipPreview.Active = mySettings.Tooltips;
      miFrameMarkers.Checked = mySettings.FrameMarkers;
      miOverlaySubtitles.Checked = mySettings.EnableSubtitleOverlay;
      miAutoWrap.Checked = mySettings.IsWrap;
      miWritingTopDown.Checked = mySettings.IsVerticalFont;
      miCleanup.Checked = mySettings.CleanUp;
      mWidescreen.Checked = mySettings.IsWidescreen;
      automaticallyLoadLastUsedSubtitleFileToolStripMenuItem.Checked = mySettings.LoadLastFile;
      miRenderAntiAlias.Checked = mySettings.renderType == RenderType.AntiAlias;
      miRenderPlainAndSimple.Checked = mySettings.renderType == RenderType.Simple;
      miRenderDropShadow.Checked = mySettings.renderType == RenderType.Shadow;
      int nr = 1;
      foreach (ToolStripMenuItem mi in miVA.DropDownItems)
        mi.Checked = nr++ == mySettings.VerticalAlignment;
    }

    /// <summary>Loads a subtitle's settings into the position and colour controls.</summary>
    private void ShowSubtitleSettings(SubtitleSettings settings)
    {
      bool initialized = IsInitialized;
      IsInitialized = false;
      nupHorizontalPos.Maximum = nupWidth.Maximum = myDVDInfo.VideoSizeX;
      nupVerticalPos.Maximum = myDVDInfo.VideoSizeY;
      nupHorizontalPos.Value = Math.Min(nupHorizontalPos.Maximum, settings.X);
      nupVerticalPos.Value = Math.Min(nupVerticalPos.Maximum, settings.Y);
      nupWidth.Value = Math.Max(nupWidth.Minimum, Math.Min(nupWidth.Maximum, settings.Width));
      nupSetLines.Value = Math.Max(nupSetLines.Minimum, Math.Min(nupSetLines.Maximum, settings.Lines));
      cbBackgroundColor.SelectedIndex = settings.GetColorIndex(PixelType.First);
      cbTextColor.SelectedIndex = settings.GetColorIndex(PixelType.Foreground);
      cbOutlineColor.SelectedIndex = settings.GetColorIndex(PixelType.Outline);
      cbAntialiasColor.SelectedIndex = settings.GetColorIndex(PixelType.Antialias);
      cbKaraokeColor.SelectedIndex = settings.GetColorIndex(PixelType.Karaoke);
      cbBackgroundTransp.SelectedIndex = settings.GetTransparency(PixelType.First);
      cbForegroundTransp.SelectedIndex = settings.GetTransparency(PixelType.Foreground);
      cbOutlineTransp.SelectedIndex = settings.GetTransparency(PixelType.Outline);
      cbAntialiasTransp.SelectedIndex = settings.GetTransparency(PixelType.Antialias);
      nupLineHeight.Value = (decimal)mySettings.lineHeight;
      IsInitialized = initialized;
    }

    private static string TimeText(DateTime t)
    {
      return t.ToString("HH\\:mm\\:ss,fff");
    }

    /// <summary>
    /// Fills the list from the subtitles: include mark, number, start, end, own settings and text,
    /// with the warnings of the checks (only the subtitles with one, when so chosen).
    /// </summary>
    private void DisplaySubtitles()
    {
      bool initialized = IsInitialized;
      IsInitialized = false;
      listViewEx1.BeginUpdate();
      listViewEx1.Items.Clear();
      for (int i = 0; i < mySubs.Count; i++)
      {
        Subtitle sub = mySubs[i];
        ListViewItem item = new ListViewItem(new string[] { "", (i + 1).ToString(), TimeText(sub.StartTime), TimeText(sub.EndTime), sub.SubtitleSettingsToString(), sub.Text });
        item.Checked = sub.Include;
        SetWarningColors(item, sub);
        if (!miOnlyShowErrorSubs.Checked || item.ForeColor != Color.Black)
          listViewEx1.Items.Add(item);
      }
      listViewEx1.EndUpdate();
      IsInitialized = initialized;
      Selected = 0;
      SelectedSub = listViewEx1.Items.Count > 0 ? int.Parse(listViewEx1.Items[0].SubItems[(int)ListViewColumns.LineNumber].Text) - 1 : -1;
      if (listViewEx1.Items.Count > 0) ShowSelectedSubtitle(0);
      SetWindowTitle();
      Invalidate();
    }

    /// <summary>
    /// Marks a row whose subtitle is shown too briefly for its text (yellow) or whose text does
    /// not fit its lines (blue); a row without a warning has black text.
    /// </summary>
    private void SetWarningColors(ListViewItem item, Subtitle sub)
    {
      item.ForeColor = Color.Black;
      item.BackColor = Color.White;
      string text = sub.RemoveFormatting(sub.Text);
      int duration = sub.GetDuration();
      if (mySettings.CheckSubDuration && (duration <= 0 || text.Length * 1000 / duration > MaxCharactersPerSecond))
      {
        item.ForeColor = Color.DarkRed;
        item.BackColor = Color.FromArgb(255, 255, 0);
      }
      else if (mySettings.CheckSubtitleLength && !sub.Text.Contains("<p") &&
        g.MeasureString(text, mySettings.drawFont, sub.GetSubtitleSettings(false).Width).Height > sub.GetSubtitleSettings(false).Height)
      {
        item.ForeColor = Color.DarkBlue;
        item.BackColor = Color.FromArgb(160, 200, 255);
      }
    }

    /// <summary>Checks the row of subtitle i again, or every row for -1.</summary>
    private void CheckSub(int i)
    {
      foreach (ListViewItem item in listViewEx1.Items)
      {
        int sub = int.Parse(item.SubItems[(int)ListViewColumns.LineNumber].Text) - 1;
        if (i == -1 || sub == i) SetWarningColors(item, mySubs[sub]);
      }
      if (listViewEx1.SelectedItems.Count > 0) CheckSubtitle(listViewEx1.SelectedItems[0]);
      listViewEx1.Invalidate();
    }

    private void SetWindowTitle()
    {
      Text = resources.GetString("$this.Text") + " - " + Path.GetFileName(mySettings.InputSRTFile) + (mySubs.Count > 0 ? " (" + mySubs.Count + ")" : "");
    }

    /// <summary>Redraws what shows the palette after it has changed.</summary>
    private void UpdateColorPalette()
    {
      foreach (ComboBox cb in new ComboBox[] { cbBackgroundColor, cbTextColor, cbOutlineColor, cbAntialiasColor, cbKaraokeColor })
        cb.Invalidate();
      Invalidate();
    }

    /// <summary>The track bar spans the movie in seconds and shows where the DVD is.</summary>
    private void UpdateTrackBar()
    {
      trackBarDVDpos.Maximum = Math.Max(1, (int)(myDVDInfo.MoviePlaybackTime.Ticks / TimeSpan.TicksPerSecond));
      trackBarDVDpos.Value = Math.Min(trackBarDVDpos.Maximum, currnTime.bHours * 3600 + currnTime.bMinutes * 60 + currnTime.bSeconds);
    }

    private void SelectAllSubtitles(bool select)
    {
      foreach (ListViewItem item in listViewEx1.Items)
        item.Checked = select;
      foreach (Subtitle sub in mySubs)
        sub.Include = select;
    }

    /// <summary>The background is made again at the next paint.</summary>
    private void ResizePreviewForm()
    {
      mySettings.ReloadBackground = true;
      Invalidate();
    }

    private void bwReadSup_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, e.ProgressPercentage));
    }

    protected override void OnInvalidated(InvalidateEventArgs e)
    {
      base.OnInvalidated(e);
      previewPictureBox.Invalidate();
    }

    /// <summary>
    /// The background as shown: the picture scaled by the two scale boxes, with the letterbox bars
    /// of the movie's aspect (bckgndPicScale).
    /// </summary>
    private Bitmap PreviewFrame()
    {
      if (previewFrame != null && !mySettings.ReloadBackground && previewScaleX == nupHorizontalScale.Value && previewScaleY == nupVerticalScale.Value)
        return previewFrame;
      mySettings.ReloadBackground = false;
      previewScaleX = nupHorizontalScale.Value;
      previewScaleY = nupVerticalScale.Value;
      myBackground.HasFrameMarkers = mySettings.FrameMarkers;
      Bitmap bmp = myBackground.Bmp;
      Bitmap frame = new Bitmap(Math.Max(1, (int)(bmp.Width * previewScaleX)), Math.Max(1, (int)(bmp.Height * previewScaleY)));
      using (Graphics fg = Graphics.FromImage(frame))
      {
        fg.InterpolationMode = InterpolationMode.HighQualityBicubic;
        fg.DrawImage(bmp, 0, 0, frame.Width, frame.Height);
        float width = myBackground.Width * (myDVDInfo.IsAnamorphic ? 1f : myBackground.Height * 4f / 3f / myBackground.Width);
        int bar = (int)Math.Max(0, (frame.Height - frame.Height * width * mySettings.bckgndPicScale / myBackground.Height) / 2);
        if (mySettings.bckgndPicScale != 1.0f && bar > 0)
        {
          fg.FillRectangle(Brushes.Black, 0, 0, frame.Width, bar);
          fg.FillRectangle(Brushes.Black, 0, frame.Height - bar, frame.Width, bar);
        }
      }
      bmp.Dispose();
      if (previewFrame != null) previewFrame.Dispose();
      previewFrame = frame;
      return frame;
    }

    /// <summary>
    /// Paints the background with the selected subtitle rendered at its place, the whole fitted
    /// into the picture box.
    /// </summary>
    private void PreviewPictureBoxPaint(object sender, PaintEventArgs e)
    {
      Bitmap frame = PreviewFrame();
      using (Bitmap shown = new Bitmap(frame))
      {
        using (Graphics sg = Graphics.FromImage(shown))
        {
          if (SelectedSub >= 0 && SelectedSub < mySubs.Count)
          {
            Rectangle area = new Rectangle(), position = new Rectangle();
            using (Bitmap sub = mySubs[SelectedSub].Render(ref area, ref position))
              sg.DrawImage(sub, position.X, position.Y, sub.Width, sub.Height);
            if (!mySettings.ShowActualOutput)
              using (Pen pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dash })
                sg.DrawRectangle(pen, area);
          }
        }
        Rectangle box = previewPictureBox.ClientRectangle;
        float scale = Math.Min((float)box.Width / shown.Width, (float)box.Height / shown.Height);
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
        e.Graphics.DrawImage(shown, (box.Width - shown.Width * scale) / 2, (box.Height - shown.Height * scale) / 2, shown.Width * scale, shown.Height * scale);
      }
    }

    private void CodePageClick(object sender, EventArgs e)
    {
      foreach (ToolStripMenuItem mi in CodePagesMenuItem.DropDownItems)
        mi.Checked = mi == sender;
      mySettings.CodePage = (int)((ToolStripMenuItem)sender).Tag;
    }

    /// <summary>
    /// Puts the chosen symbol's tag into the text being edited at the caret, or at the end of the
    /// selected subtitle.
    /// </summary>
    private void InsertSymbolSelected(object sender, EventArgs e)
    {
      if (myInsertSymbolComboBox.SelectedItem == null) return;
      string tag = "<s " + myInsertSymbolComboBox.SelectedItem + "/>";
      if (textBoxSubtitle.Visible)
        textBoxSubtitle.SelectedText = tag;
      else if (SelectedSub >= 0 && SelectedSub < mySubs.Count)
        SetSubtitleText(mySubs[SelectedSub].Text + tag);
    }

    /// <summary>Gives the selected subtitle a new text, in the list too.</summary>
    private void SetSubtitleText(string text)
    {
      if (SelectedSub < 0 || SelectedSub >= mySubs.Count) return;
      SubtitleTextHasChanged = true;
      mySubs[SelectedSub].Text = text;
      if (Selected < listViewEx1.Items.Count)
      {
        listViewEx1.Items[Selected].SubItems[(int)ListViewColumns.Text].Text = text;
        CheckSub(SelectedSub);
      }
      Invalidate();
    }
  }
}
