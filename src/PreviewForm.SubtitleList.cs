/*
 * Handles the subtitle list view and the DVD synchronisation list in the preview form, plus the
 * menu and button handlers around them. Selecting a row loads that subtitle's position, colour and
 * transparency into the edit controls, and edited show/hide times are parsed and written back
 * through mySubs. Rows added with bSetSubtitle form a reference list in listViewEx2 that
 * bSynchronize turns into one time shift or a series of linear time corrections. OpenSubtitleFile
 * picks a reader from the file extension and first bytes: bitmap subtitle files go to a
 * BackgroundWorker whose completion handler rebuilds mySubs, and text files are read directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ListViewEx;
using System.Data;

using DirectShowLib;
using DirectShowLib.Dvd;
using SubtitleCreator;

namespace SubtitleCreator
{
	public partial class PreviewForm : Form
    {

        /// <summary>
        /// Commits a typed show or hide time when Enter is pressed; the TextBox name decides
        /// whether StartTime or EndTime is replaced, and the result is stored with
        /// mySubs.SetSubtitle and the row is reselected.
        /// </summary>
        private void textBoxTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press is marked handled before the Enter check, so only Enter goes on to
            // the parsing below.
            e.Handled = true;
            if (e.KeyChar != (char)(Keys.Enter)) return;

            TextBox txtTime = (TextBox)sender;
            Subtitle sub = mySubs.GetSubtitle(SelectedSub);
            // A default DateTime is 1 January of year 1 at midnight, so adding the parsed
            // milliseconds gives a pure time of day, as the rest of the file uses.
            DateTime time = new DateTime();
            int hours = 0, minutes = 0, seconds = 0, msec = 0;

            try
            {
                // The expected text is "HH:mm:ss,fff", which splits into four parts; fewer parts
                // make the index below throw and land in the catch block.
                string[] parts = txtTime.Text.Split(new char[] { ':', ',' });
                hours = Int32.Parse(parts[0]);
                minutes = Int32.Parse(parts[1]);
                seconds = Int32.Parse(parts[2]);
                msec = Int32.Parse(parts[3]);
                // Each part must have exactly two, two, two and three digits, so "1:02:03,456" is
                // rejected even though it parses; the box is then reset from the subtitle's
                // current time rather than undone.
                if (minutes > 60 || seconds > 60 || msec > 999 || parts[0].Length != 2 || parts[1].Length != 2 || parts[2].Length != 2 || parts[3].Length != 3) {
                    if (txtTime.Name == "textBoxShow") {
                        DateTime response = sub.StartTime;
                        txtTime.Text = string.Format("{0:00}:{1:00}:{2:00},{3:000}", response.Hour, response.Minute, response.Second, response.Millisecond);
                    }
                    else if (txtTime.Name == "textBoxHide")
                    {
                        DateTime response = sub.EndTime;
                        txtTime.Text = string.Format("{0:00}:{1:00}:{2:00},{3:000}", response.Hour, response.Minute, response.Second, response.Millisecond);
                    }
                    MessageBox.Show(this, resources.GetString("manMbTextBoxShowText"), resources.GetString("manMbTextBoxShowTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The string is converted a second time by string2timeMsec, e.g. "00:01:02,500"
                // gives 62500 ms.
                time = time.AddMilliseconds(string2timeMsec(txtTime.Text));
			}
			catch {
                // Non-numeric parts or too few parts end here; Undo reverts the last edit of the
                // text box before the error box is shown.
                txtTime.Undo();
                MessageBox.Show(this, resources.GetString("manMbTextBoxShowText"), resources.GetString("manMbTextBoxShowTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
			}
			// A sender with any other name leaves the subtitle unchanged but still reselects the
			// row.
			switch(txtTime.Name) {
				case "textBoxShow":
                    sub.StartTime = time;
                    mySubs.SetSubtitle(SelectedSub, sub);
                    break;
				case "textBoxHide":
                    sub.EndTime = time;
                    mySubs.SetSubtitle(SelectedSub, sub);
					break;
			}
			ShowSelectedSubtitle();		
			Invalidate();
        }
		/// <summary>
		/// Loads the newly selected row into the editing controls and updates the Text column
		/// header with a warning for that row.
		/// </summary>
		private void listViewEx1_SelectedIndexChanged(object sender, EventArgs e)
		{

            if (listViewEx1.SelectedItems.Count > 0)
            {
                // Selected is the row's position in the view, while SelectedSub comes from the
                // line number column, e.g. a row showing "12" gives SelectedSub 11; the two can
                // differ when the view order or contents differ from mySubs.
                Selected = listViewEx1.SelectedItems[0].Index;
                SelectedSub = Int32.Parse(listViewEx1.Items[Selected].SubItems[(int)ListViewColumns.LineNumber].Text) - 1;
            }
            else return;

            Subtitle sub = mySubs.GetSubtitle(SelectedSub);

            // The sub.SubtitleSettingsToString() needed to be done before the code below to have a proper display of the values in the 5th column.
            listViewEx1.Items[Selected].SubItems[(int)ListViewColumns.Override].Text = sub.SubtitleSettingsToString();

            // Subtitles whose text contains "<p>" are drawn into a bitmap only when they have none
            // yet.
            if (sub.Text.Contains("<p>") && sub.Bmp == null) sub.Render();

            SetEditMode(sub);
            SubtitleSettings settings = sub.GetSubtitleSettings(false);
            // IsInitialized is cleared while the controls are filled from the settings and set
            // again afterwards; listViewEx1_ItemCheck reads the same flag to decide whether a
            // change counts as an edit.
            IsInitialized = false;
            nupWidth.Maximum = myDVDInfo.VideoSizeX;
            nupHorizontalPos.Value = settings.X;
            // The maximum is set before the value because a NumericUpDown throws when Value is
            // outside its range; e.g. VideoSizeY 576 and Height 100 give a maximum of 476, and a
            // stored Y of 500 is clamped to 476.
            nupVerticalPos.Maximum = myDVDInfo.VideoSizeY - settings.Height;
            nupVerticalPos.Value = Math.Max(nupVerticalPos.Minimum, Math.Min(nupVerticalPos.Maximum, settings.Y));
            // The width maximum was set to the video width above, before this value is assigned.
            nupWidth.Value = settings.Width;
            nupSetLines.Value = settings.Lines;
            // Colour combo boxes are filled from palette indices of each pixel type; the
            // transparency boxes below are filled the same way.
            cbBackgroundColor.SelectedIndex = settings.GetColorIndex(PixelType.First);
            cbTextColor.SelectedIndex = settings.GetColorIndex(PixelType.Foreground);
            cbOutlineColor.SelectedIndex = settings.GetColorIndex(PixelType.Outline);
            cbAntialiasColor.SelectedIndex = settings.GetColorIndex(PixelType.Antialias);
            cbKaraokeColor.SelectedIndex = settings.GetColorIndex(PixelType.Karaoke);

            cbBackgroundTransp.SelectedIndex = settings.GetTransparency(PixelType.First);
            cbForegroundTransp.SelectedIndex = settings.GetTransparency(PixelType.Foreground);
            cbOutlineTransp.SelectedIndex = settings.GetTransparency(PixelType.Outline);
            cbAntialiasTransp.SelectedIndex = settings.GetTransparency(PixelType.Antialias);

            IsInitialized = true;

            ListViewItem lvi = listViewEx1.Items[Selected];
            // The header warning is computed from the list item's colours, so it reflects the row
            // as displayed.
            CheckSubtitle(lvi);

            Invalidate();         
        }

        /// <summary>
        /// Subtitles with their own settings start in the mode that changes only the current
        /// subtitle (combo index 0); all others start in the mode that changes similar subtitles
        /// (combo index 1).
        /// </summary>
        private void SetEditMode(Subtitle sub)
        {
            // Reset Edit Mode variable:
            if (sub.OverridesDefaultSubtitleSettings())
                editMode = EditMode.ChangeCurrentSubtitle;
            else editMode = EditMode.ChangeSimilarSubtitles;

            switch (editMode)
            {
                case EditMode.ChangeCurrentSubtitle:
                    cbEditMode.SelectedIndex = 0;
                    break;
                case EditMode.ChangeSimilarSubtitles:
                    cbEditMode.SelectedIndex = 1;
                    break;
            }
        }

        /// <summary>
        /// Puts a warning for one row into the Text column header, chosen from the row's colours:
        /// black text gives the plain heading, a yellow background a duration warning, and a blue
        /// background a length warning.
        /// </summary>
        private void CheckSubtitle(ListViewItem lvi)
        {
            string warning = resources.GetString("manSubtitleTextHeading");
            if (lvi.ForeColor == Color.Black) listViewEx1.Columns[(int)ListViewColumns.Text].Text = warning;
            else if (lvi.BackColor.G == 255) // color == YELLOW
            {
                // The duration is looked up by the row's line number minus one, e.g. line "5"
                // reads subtitle 4.
                int duration = mySubs.GetDuration(Int32.Parse(lvi.SubItems[(int)ListViewColumns.LineNumber].Text) - 1);
                if (duration <= 0) warning = resources.GetString("manCheckSubtitleNegativeDuration");
                else
                {
                    // Characters per second is the length of the unformatted text times 1000 over
                    // the duration in ms, e.g. 40 characters shown for 2000 ms give 20.
                    int cpsTime = (int)(mySubs.GetSubtitle(0).RemoveFormatting(lvi.SubItems[(int)ListViewColumns.Text].Text).Length * 1000f / duration);
                    warning = string.Format(resources.GetString("manCheckSubtitleDurationWarning"), cpsTime);
                }
            }
            else if (lvi.BackColor.B == 255) // color == BLUE
            {
                // The text is measured at the default subtitle width and its height divided by the
                // default subtitle height, e.g. a ratio of 1.25 gives a reported value of 80 on
                // the next line.
                float nrLines = g.MeasureString(mySubs.GetSubtitle(0).RemoveFormatting(lvi.SubItems[(int)ListViewColumns.Text].Text), mySettings.drawFont, mySettings.defaultSubtitleSettings.Width).Height / mySettings.defaultSubtitleSettings.Height;
                warning = string.Format(resources.GetString("manCheckSubtitleLengthWarning"), (int)(100f / nrLines));
            }
            listViewEx1.Columns[(int)ListViewColumns.Text].Text = warning;
        }

        /// <summary>
        /// ItemCheck fires before the check state changes, so CurrentValue is the old state: an
        /// item that was not checked is becoming checked and is included.
        /// </summary>
        private void listViewEx1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (IsInitialized)
                SubtitleTextHasChanged = true;
            mySubs.SetIncludeSub(e.Index, e.CurrentValue != System.Windows.Forms.CheckState.Checked);
        }

        private void bSaveSubtitles_Click(object sender, EventArgs e)
        {
            // The name "_Untitled.srt" marks a file that has never been saved, so the Save As
            // handler is used instead to ask for a name.
            if (mySettings.InputSRTFile == "_Untitled.srt")
                miSaveSRTas_Click(sender, e);
            else
            {
                mySubs.Save("");
                SubtitleTextHasChanged = false;
            }
        }

        /// <summary>
        /// Adds the current DVD position as a reference time for the row at position Selected; each
        /// line number may appear only once in listViewEx2.
        /// </summary>
        private void bSetSubtitle_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listViewEx2.Items)
            {
                if (Int32.Parse(lvi.SubItems[1].Text) == Selected + 1)
                {
                    MessageBox.Show(this, resources.GetString("manMbSetSubtitleText"), resources.GetString("manMbSetSubtitleTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }          
            bDelSubtitle.Enabled = true;
            bSynchronize.Enabled = true;
            String[] row = new String[2];
            // DVD frames are turned into milliseconds at 25 fps for PAL and 29.97 fps otherwise,
            // e.g. frame 12 on PAL gives 480 ms and frame 15 on NTSC gives about 500.5, rounded to
            // 501.
            DateTime curr = new DateTime(1, 1, 1, currnTime.bHours, currnTime.bMinutes, currnTime.bSeconds, (int)Math.Round(currnTime.bFrames * 1000f / (myDVDInfo.IsPAL ? 25 : 29.97f)));
            int sub_duration = mySubs.GetDuration(Selected);
            // The subtitle's duration is subtracted from the DVD time before it is stored as the
            // reference time.
            curr = curr.AddMilliseconds(-sub_duration);
            row[0] = curr.ToString("HH\\:mm\\:ss,fff");
            row[1] = (Selected + 1).ToString();
            ListViewItem item = new ListViewItem(row);
            listViewEx2.Items.Add(item);
            // Width -1 sizes the first column to its longest entry and -2 sizes the last column to
            // fill the header, once there is more than one row.
            if (listViewEx2.Items.Count > 1)
            {
                listViewEx2.Columns[0].Width = -1;
                listViewEx2.Columns[1].Width = -2;
            }
        }

        /// <summary>
        /// Removes the selected reference time; with no references left, synchronising is disabled.
        /// The edit flag is set even when nothing was selected.
        /// </summary>
        private void bDelSubtitle_Click(object sender, EventArgs e)
        {
            SubtitleTextHasChanged = true;
            if (listViewEx2.SelectedItems.Count > 0)
            {
                int currentSelectedItemIndex = listViewEx2.SelectedItems[0].Index;
                listViewEx2.Items[currentSelectedItemIndex].Remove();
                if (listViewEx2.Items.Count == 0)
                {
                    bDelSubtitle.Enabled = false;
                    bSynchronize.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Converts "HH:mm:ss,fff" to milliseconds, e.g. "01:02:03,456" gives 1000 * (3600 + 120 +
        /// 3) + 456 = 3723456; any parse failure or missing part returns 0.
        /// </summary>
        private float string2timeMsec(string time)
        {
            float toreturn = 0;
            try
            {
                string[] parts = time.Split(new char[] { ':', ',' });
                toreturn = 1000 * (Int32.Parse(parts[0]) * 3600 +
                    Int32.Parse(parts[1]) * 60 +
                    Int32.Parse(parts[2])) + Int32.Parse(parts[3]);
            }
            catch
            {
                return 0;
            }
            return toreturn;
        }

        /// <summary>
        /// Retimes all subtitles from the reference times in listViewEx2, then refreshes the Show
        /// and Hide columns and disables the button until references change.
        /// </summary>
        private void bSynchronize_Click(object sender, EventArgs e)
        {
            SubtitleTextHasChanged = true;

            // Synchronise with ONE given subtitle:
            if (listViewEx2.Items.Count == 1)
            {
                int i = Int32.Parse(listViewEx2.Items[0].SubItems[1].Text) - 1;
                // With a single reference every subtitle moves by the same amount, e.g. a
                // reference of 12000 ms for a subtitle starting at 10000 ms shifts everything by
                // 2000 ms.
                TimeSpan span = new TimeSpan(TimeSpan.TicksPerMillisecond * (int)(string2timeMsec(listViewEx2.Items[0].SubItems[0].Text) - mySubs.GetStartTime(i)));
                mySubs.ShiftTime(span);
            }
            else
            /* Uses Linear Regression on the two closes subtitle */
            {
                // Each neighbouring pair of references defines its own straight line, so the
                // number of lines computed is one less than the number of references.
                for (int i = 0; i < listViewEx2.Items.Count - 1; i++)
                {
                    int firstSubHere = Int32.Parse(listViewEx2.Items[i].SubItems[1].Text) - 1;
                    int firstSubA = Int32.Parse(listViewEx2.Items[i + 1].SubItems[1].Text) - 1;
                    float sec_now = string2timeMsec(listViewEx2.Items[i].SubItems[0].Text);
                    float sec_A = string2timeMsec(listViewEx2.Items[i + 1].SubItems[0].Text);
                    float start_now = mySubs.GetStartTime(firstSubHere);
                    float start_A = mySubs.GetStartTime(firstSubA);
                    // a and b make a * start + b hit both references, e.g. starts 10000 and 20000
                    // wanted at 12000 and 23000 give a = 11000 / 10000 = 1.1 and b = 12000 - 10000
                    // * 1.1 = 1000.
                    float a = (sec_A - sec_now) / (start_A - start_now);
                    float b = sec_now - start_now * (sec_A - sec_now) / (start_A - start_now);

                    // With two references the single line covers every subtitle; otherwise the
                    // first pair covers from subtitle 0, the last pair runs to the end, and inner
                    // pairs cover only the subtitles between their own references.
                    if (listViewEx2.Items.Count == 2) // linear conversion
                        mySubs.AdjustTime(0, mySubs.GetNoOfSubtitles(), a, b);
                    else if (i == 0)  // first : no interpolation needed
                        mySubs.AdjustTime(0, firstSubA, a, b);
                    else if (i == listViewEx2.Items.Count - 2) // last one
                        mySubs.AdjustTime(firstSubHere, mySubs.GetNoOfSubtitles(), a, b);
                    else // neither first or last == interpolate
                        mySubs.AdjustTime(firstSubHere, firstSubA, a, b);
                }
            }

            UpdateSubtitleTimes();
            bSynchronize.Enabled = false;
        }

        /// <summary>
        /// Rewrites the Show and Hide columns of each row from mySubs, pairing row i with subtitle
        /// i; BeginUpdate and EndUpdate stop the list from redrawing for each row.
        /// </summary>
        private void UpdateSubtitleTimes()
        {
            listViewEx1.BeginUpdate();
            int i = 0;
            foreach (ListViewItem item in listViewEx1.Items)
            {
                Subtitle sub = mySubs.GetSubtitle(i++);
                item.SubItems[(int)ListViewColumns.Show].Text = sub.StartTime.ToString("HH\\:mm\\:ss,fff");
                item.SubItems[(int)ListViewColumns.Hide].Text = sub.EndTime.ToString("HH\\:mm\\:ss,fff");
            }
            listViewEx1.EndUpdate();

            Invalidate();
        }

        /// <summary>
        /// The track bar value is a position in whole seconds split into hours, minutes and
        /// seconds, e.g. 3725 gives 1 h, 125 left, then 2 min and 5 s; frames are always 0.
        /// </summary>
        private void trackBarDVDpos_Scroll(object sender, EventArgs e)
        {
            DvdHMSFTimeCode t = new DvdHMSFTimeCode();

            uint tot = (uint)trackBarDVDpos.Value;
            t.bHours = (byte)Math.Floor(tot / 3600.0);
            tot -= (uint)(t.bHours * 3600);

            t.bMinutes = (byte)Math.Floor(tot / 60.0);
            tot -= (uint)(t.bMinutes * 60);

            t.bSeconds = (byte)tot;
            t.bFrames = 0;

            try
            {
                // Errors from jumping to the time are swallowed, so a position the disc cannot
                // play simply leaves playback where it was.
                dvdCtrl.PlayAtTime(t, DvdCmdFlags.Flush, out cmdOption);
            }
            catch { }
        }

        private void bPbackPlayBackwards_Click(object sender, EventArgs e)
        {
            if (mediaCtrl == null) return;

            // A non-negative HRESULT means success; only then does the play state change, while
            // the menu and caption are refreshed either way.
            int hr = dvdCtrl.PlayBackwards(1.0, DvdCmdFlags.Flush, out cmdOption);
            if (hr >= 0) playState = PlayState.PlayingBackwards;

            UpdateMenu();
            UpdateFrameCaption(UpdateFrameCaptionEvent.DVDevent);
        }

        /// <summary>
        /// Selects the render type from the name of the menu item clicked; any other name does
        /// nothing.
        /// </summary>
        private void SetRenderType_Click(object sender, EventArgs e)
        {
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "miRenderAntiAlias":
                    SetRenderType(RenderType.AntiAlias);
                    break;
                case "miRenderPlainAndSimple":
                    SetRenderType(RenderType.Simple);
                    break;
                case "miRenderDropShadow":
                    SetRenderType(RenderType.Shadow);
                    break;
            }
        }

        /// <summary>
        /// Unchecks all three render menu items and checks only the chosen one, stores the type in
        /// mySettings, gives the default subtitle settings to that renderer's shared instance, and
        /// reloads the colour and transparency boxes from those defaults.
        /// </summary>
        private void SetRenderType(RenderType renderType)
        {
            miRenderAntiAlias.Checked = false;
            miRenderPlainAndSimple.Checked = false;
            miRenderDropShadow.Checked = false;

            mySettings.renderType = renderType;
            SubtitleSettings defaultSettings = mySettings.defaultSubtitleSettings;
            switch (renderType)
            {
                case RenderType.AntiAlias:
                    RenderAntialias.Instance.ChangeSettings(defaultSettings);
                    miRenderAntiAlias.Checked = true;
                    break;
                case RenderType.Simple:
                    RenderSimple.Instance.ChangeSettings(defaultSettings);
                    miRenderPlainAndSimple.Checked = true;
                    break;
                case RenderType.Shadow:
                    RenderShadow.Instance.ChangeSettings(defaultSettings);
                    miRenderDropShadow.Checked = true;
                    break;
            }

            cbBackgroundColor.SelectedIndex = defaultSettings.GetColorIndex(PixelType.First);
            cbTextColor.SelectedIndex = defaultSettings.GetColorIndex(PixelType.Foreground);
            cbOutlineColor.SelectedIndex = defaultSettings.GetColorIndex(PixelType.Outline);
            cbAntialiasColor.SelectedIndex = defaultSettings.GetColorIndex(PixelType.Antialias);
            cbBackgroundTransp.SelectedIndex = defaultSettings.GetTransparency(PixelType.First);
            cbForegroundTransp.SelectedIndex = defaultSettings.GetTransparency(PixelType.Foreground);
            cbOutlineTransp.SelectedIndex = defaultSettings.GetTransparency(PixelType.Outline);
            cbAntialiasTransp.SelectedIndex = defaultSettings.GetTransparency(PixelType.Antialias);

            this.Invalidate();
        }

        /// <summary>
        /// Opens the find dialog and, when confirmed, searches starting from the row after the
        /// current one; -1 means no match and leaves the selection as it is.
        /// </summary>
        private void bFind_Click(object sender, System.EventArgs e)
        {
            FindText ft = new FindText();
            if (ft.ShowDialog() != DialogResult.OK) return;
            SearchText st = new SearchText();
            int searchres = st.FindSubtitle(Selected + 1);
            if (searchres != -1) ShowSelectedSubtitle(searchres);
        }

        private void ShowSelectedSubtitle()
        {
            ShowSelectedSubtitle(Selected);
        }

        /// <summary>
        /// Indices outside the list are ignored; selecting the item raises the list's
        /// SelectedIndexChanged event, which loads the subtitle into the editing controls.
        /// </summary>
        private void ShowSelectedSubtitle(int SelectedSubtitle)
        {
            if (SelectedSubtitle >= 0 && SelectedSubtitle < listViewEx1.Items.Count)
            {
                Selected = SelectedSubtitle;
                listViewEx1.Items[SelectedSubtitle].Selected = true;
                listViewEx1.Items[SelectedSubtitle].Focused = true;
                listViewEx1.Items[SelectedSubtitle].EnsureVisible();
                listViewEx1.Select();
            }
        }

        /// <summary>
        /// Wrapper with an event handler signature that discards the dialog result of
        /// selectSubtitleFileClick.
        /// </summary>
        public void selectMySubtitleFileClick(object sender, EventArgs e)
        {
            selectSubtitleFileClick(sender, e);
        }

        /// <summary>
        /// Asks for a subtitle file and opens it, returning OK or Cancel so callers can tell
        /// whether a file was chosen; the progress bar is reset before the dialog opens.
        /// </summary>
        public DialogResult selectSubtitleFileClick(object sender, EventArgs e)
        {
            OpenFileDialog ofdIDButtonBrowseSRT = new OpenFileDialog();
            ofdIDButtonBrowseSRT.Filter = resources.GetString("manOfdIDButtonBrowseSRTFilter");
            ofdIDButtonBrowseSRT.FilterIndex = 1;
            ofdIDButtonBrowseSRT.RestoreDirectory = true;
            ofdIDButtonBrowseSRT.ShowReadOnly = true;
            ofdIDButtonBrowseSRT.AddExtension = true;
            ofdIDButtonBrowseSRT.CheckFileExists = true;
            ofdIDButtonBrowseSRT.CheckPathExists = true;
            ofdIDButtonBrowseSRT.Title = resources.GetString("manOfdIDButtonBrowseSRTTitle");

            progressBar.Value = progressBar.Minimum;
            if (ofdIDButtonBrowseSRT.ShowDialog() == DialogResult.OK)
            {
                OpenSubtitleFile(ofdIDButtonBrowseSRT.FileName);
                SetWindowTitle();
                return DialogResult.OK;
            }
            else return DialogResult.Cancel;
        }

        /// <summary>
        /// Starts reading a bitmap subtitle file on a new BackgroundWorker: mySUPs.ReadSUP runs on
        /// the worker thread with this form as its argument, progress goes to
        /// bwReadSup_ProgressChanged and ReadSUPCompleted runs when it ends.
        /// </summary>
        public void ReadSUP(string filename)
        {
            bwReadSup2 = new BackgroundWorker();
            bwReadSup2.WorkerReportsProgress = bwReadSup2.WorkerSupportsCancellation = true;
            bwReadSup2.DoWork += new DoWorkEventHandler(mySUPs.ReadSUP);
            bwReadSup2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReadSUPCompleted);
            bwReadSup2.ProgressChanged += new ProgressChangedEventHandler(bwReadSup_ProgressChanged);

            mySettings.SUPSyncFile = filename;
            this.Cursor = Cursors.WaitCursor;

            bAbort.Visible = bAbort.Enabled = true;

            // The file name reaches mySUPs through mySettings.SUPSyncFile, so both hold the same
            // path when the worker starts.
            mySUPs.Filename = mySettings.SUPSyncFile;
            mySettings.ShowEverySUP = 0;

            bwReadSup2.RunWorkerAsync(this);
        }

        /// <summary>
        /// Replaces every subtitle in mySubs with one subtitle per bitmap read, copying its times,
        /// position, palette and transparency, then restores the cursor and progress bar and
        /// redraws the list.
        /// </summary>
        private void ReadSUPCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mySubs.Clear();
            for (int i = 0; i < mySUPs.GetNoOfSubtitles(); i++)
            {
                Subtitle sub = new Subtitle(mySUPs.GetStartTime(i), mySUPs.GetEndTime(i));
                // Assign a special tag for SUP subtitles
                sub.Text = "<p/>";
                SubtitleSettings subSettings = sub.GetSubtitleSettings(true);
                Rectangle bitmapPosition = mySUPs.GetBitmapPosition(i);
                subSettings.X = bitmapPosition.X;
                subSettings.Y = bitmapPosition.Y;
                subSettings.Width = bitmapPosition.Width;
                // Lines are the bitmap height over the font height, rounded, e.g. a 60 pixel
                // bitmap with a 22 pixel font gives 2.7, so 3 lines.
                subSettings.Lines = (int)Math.Round((float)bitmapPosition.Height / mySettings.drawFont.Height);
                byte[] nrColors = mySUPs.GetColors(i);
                byte[] nrTransp = mySUPs.GetTransparency(i);
                // The four pixel types are taken in cast order 0 to 3, each with its colour index
                // and transparency from the same position in the arrays read.
                for (int j = 0; j < 4; j++)
                {
                    subSettings.SetColorIndex((PixelType)j, nrColors[j]);
                    subSettings.SetTransparencyIndex((PixelType)j, nrTransp[j]);
                }
                sub.Bmp = mySUPs.GetBitmap(i);
                mySubs.Add(sub);
            }

            this.Cursor = Cursors.Default;

            bAbort.Enabled = false;
            progressBar.Value = 0;
            DisplaySubtitles();
            SetPalOrNtscAfterReadingIdx();
            SetWindowTitle();
        }

        /// <summary>
        /// When reading in an .idx file, the type of SUPs (NTSC or PAL) is known.
        /// The .SUP file doesn't contain this information, so we'll load this to the NTSC/PAL checkboxes
        /// </summary>
        private void SetPalOrNtscAfterReadingIdx()
        {
            // PAL/NTSC settings are applied only when the menu check differs from the detected
            // format, so SetPAL_NTSC is not called needlessly.
            if (myDVDInfo.IsPAL != menuItemPAL.Checked)
            {
                menuItemPAL.Checked = myDVDInfo.IsPAL;
                menuItemNTSC.Checked = !myDVDInfo.IsPAL;
                SetPAL_NTSC();
            }
        }

        /// <summary>
        /// Sets the list row height through a one pixel wide image list: 14 pixels for text
        /// subtitles and 30 for bitmap subtitles, as a details view row is at least as tall as its
        /// small images.
        /// </summary>
        private void SetLineHeightListView(bool normal)
        {
            increaseLineHeightToolStripMenuItem.Checked = !normal;
            if (normal) imageList.ImageSize = new Size(1, 14);
            else imageList.ImageSize = new Size(1, 30);
            listViewEx1.SmallImageList = imageList;

            SelectAllSubtitles(true);
        }

        /// <summary>
        /// Opens a subtitle file: bitmap formats (.sup, .idx, and .sub files with a binary header)
        /// go to ReadSUP, while text formats are read here with MicroDVD frame rate detection or a
        /// closed caption filter, optionally appended to the current subtitles.
        /// </summary>
        public void OpenSubtitleFile(string FileName)
        {
            // The name is stored before the existence check, so a missing file still leaves it in
            // mySettings.InputSRTFile.
            mySettings.InputSRTFile = FileName;

            // Show warning message if file doesn't exist:
            if (!File.Exists(FileName))
            {
                MessageBox.Show(this, resources.GetString("manMbOpenSubtitleText"), resources.GetString("manMbOpenSubtitleTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A missing file is also dropped from the recently used list.
                mySettings.mru.RemoveFromMRU(FileName);
                return;
            }

            // A .sub extension can hold either a binary VobSub stream or a text format; only the
            // four bytes checked below make it a bitmap file, and any read error treats it as
            // text.
            bool isFileSubFile = false;
            if (Path.GetExtension(FileName).ToLower().Equals(".sub"))
            {
                try
                {
                    FileStream samiStream = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                    // VobSub has magic 0x000001BA, while SAMI's will give "<SAMI"
                    if (samiStream.ReadByte() == 0 && samiStream.ReadByte() == 0 && samiStream.ReadByte() == 1 && samiStream.ReadByte() == 0xBA)
                        isFileSubFile = true;
                    samiStream.Close();
                }
                catch (Exception)
                {
                    isFileSubFile = false;
                }

            }

            if (Path.GetExtension(FileName).ToLower().Equals(".sup") || Path.GetExtension(FileName).ToLower().Equals(".idx") || isFileSubFile)
            {
                // Bitmap subtitles get the taller rows; reading finishes on the worker, so this
                // method returns before the subtitles appear.
                SetLineHeightListView(false);
                ReadSUP(FileName);
                mySettings.mru.AddToMRU(FileName);
                return;
            }

            SetLineHeightListView(true);
            StreamReader input;
            // Code page 0 asks for the system's default ANSI encoding without byte order mark
            // detection; any other code page is used with detection enabled.
            if (mySettings.CodePage == 0) input = new StreamReader(FileName, Encoding.GetEncoding(0), false, 1024);
            else input = new StreamReader(FileName, Encoding.GetEncoding(mySettings.CodePage), true);
            
            // Look for .sub file (MicroDVD subtitle format):
            float subtitle_fps = 0;
            Subtitles.ClosedCaptioningFilter ccf = null;
            // Peek reads the first character without consuming it, so the chosen reader still sees
            // the whole file.
            int firstbyte = input.Peek();
            if (FileName.ToLower().EndsWith(".sub") || firstbyte == '{')
            {
                string firstline = input.ReadLine(); // assume subtitle fps is set on the first line.
                // A MicroDVD line like "{1}{1}23.976" splits on braces into "", "1", "", "1",
                // "23.976", so the frame rate is part 4; the dot is swapped for the local decimal
                // separator before parsing.
                string[] firstlinesplit = firstline.Split(new char[] { '{', '}' });
                try
                {
                    CultureInfo ci = CultureInfo.InstalledUICulture;
                    NumberFormatInfo nfi = (NumberFormatInfo)ci.NumberFormat.Clone();
                    subtitle_fps = Single.Parse(firstlinesplit[4].Replace(".", nfi.NumberDecimalSeparator));
                    // Only the listed common frame rates are accepted; any other value counts as
                    // not found.
                    if (subtitle_fps != 23.976f && subtitle_fps != 23.978f && subtitle_fps != 24f && subtitle_fps != 25f && subtitle_fps != 29.97f && subtitle_fps != 30f) subtitle_fps = 0;
                }
                catch { subtitle_fps = 0; }

                if (subtitle_fps == 0)
                {
                    // Not found: search for last subtitle time:
                    int lasttime = -1;
                    try
                    {
                        // Buffered data must be dropped before seeking the base stream; the last
                        // 1023 bytes are read, and the first line there is discarded because it
                        // may start mid-line.
                        input.DiscardBufferedData();
                        input.BaseStream.Seek(input.BaseStream.Length - Math.Min(input.BaseStream.Length, 1024 - 1), SeekOrigin.Begin);
                        firstline = input.ReadLine();
                        while (!((firstline = input.ReadLine()) == null))
                        {
                            firstlinesplit = firstline.Split(new char[] { '{', '}' }, 5);
                            // Part 3 of "{start}{end}text" is the end frame, so after the loop
                            // lasttime holds the end frame of the last line that parsed.
                            lasttime = Int32.Parse(firstlinesplit[3]);
                        }
                    }
                    catch { }

                    // The reader is reopened because the seek left it near the end of the file.
                    input.Close();
                    if (mySettings.CodePage == 0) input = new StreamReader(FileName, Encoding.GetEncoding(0), false, 1024);
                    else input = new StreamReader(FileName, Encoding.GetEncoding(mySettings.CodePage), true);

                    dialogSubtitleFrameRate dsfir = new dialogSubtitleFrameRate(lasttime);
                    dsfir.ShowDialog();
                    // The frame rate used is whatever mySettings.fps holds after the dialog
                    // closes.
                    subtitle_fps = mySettings.fps;
                }
            }
            else if (firstbyte == 'S') // Line starting with an S may be a Spruce Scenarist Closed Caption File
            {
                ccf = new SCCFilter(input);
            }
            else if (FileName.ToLower().EndsWith(".raw")) // Assume closed caption raw data
            {
                ccf = new CCRawFilter(input);
            }

            // When appending, the current subtitle count marks where the new file's subtitles
            // begin; otherwise the list restarts with a single start at 0.
            if (mySettings.AddSubtitles) mySettings.StartNewSubtitleFile.Add(mySubs.GetNoOfSubtitles());
            else
            {
                mySettings.StartNewSubtitleFile.Clear();
                mySettings.StartNewSubtitleFile.Add(0); // start first sequence at 0.
            }
            // Before appending, the user may pick a media file; its length from a DirectShow graph
            // becomes a non-included subtitle added at the end, starting and ending at that
            // length.
            if (mySubs.GetNoOfSubtitles() != 0 && mySettings.AddSubtitles)
                if (MessageBox.Show(this, resources.GetString("manMbOpenSubtitleFileText"), resources.GetString("manMbOpenSubtitleFileTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.Yes)
                {
                    OpenFileDialog ofdOpenSubtitleFile = new OpenFileDialog();
                    ofdOpenSubtitleFile.Filter = resources.GetString("manOfdOpenSubtitleFileFilter");
                    ofdOpenSubtitleFile.FilterIndex = 1;
                    ofdOpenSubtitleFile.RestoreDirectory = true;
                    ofdOpenSubtitleFile.ShowReadOnly = true;
                    ofdOpenSubtitleFile.AddExtension = true;
                    ofdOpenSubtitleFile.CheckFileExists = true;
                    ofdOpenSubtitleFile.CheckPathExists = true;
                    ofdOpenSubtitleFile.Title = resources.GetString("manOfdOpenSubtitleFileText");

                    if (ofdOpenSubtitleFile.ShowDialog() == DialogResult.OK)
                    {
                        // DirectShow interfaces are released before building the graph and again
                        // in finally, so playback graphs and this temporary graph are not left
                        // open together.
                        CloseInterfaces();
                        try
                        {
                            graphBuilder = (IGraphBuilder)new FilterGraph();
                            int hr = graphBuilder.RenderFile(ofdOpenSubtitleFile.FileName, null);
                            Marshal.ThrowExceptionForHR(hr);

                            IMediaPosition mp = graphBuilder as IMediaPosition;
                            double length;
                            mp.get_Duration(out length);
                            DateTime d = new DateTime(0);
                            Subtitle t = new Subtitle();
                            t.StartTime = t.EndTime = d.AddSeconds(length);
                            t.Text = string.Format(resources.GetString("manOpenSubtitleFileSubtitleMessage"), t.StartTime.ToString());
                            t.Include = false;
                            mySubs.InsertSubtitle(mySubs.GetNoOfSubtitles(), t);
                        }
                        catch (Exception ee)
                        {
                            MessageBox.Show(this, resources.GetString("manMbOpenSubtitleFileText2") + ee.Message, "DirectShow.NET", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            CloseInterfaces();
                        }
                    }
                }

            // Closed caption files go through the filter chosen above and read the CC1 service;
            // the reader's return value decides whether the input and output file names are
            // updated.
            if (ccf == null ? mySubs.Read(input, mySettings.AddSubtitles, subtitle_fps, progressBar) : mySubs.ReadClosedCaptioning(ccf, ClosedCaptioningService.CC1, mySettings.AddSubtitles))
            {
                mySettings.InputSRTFile = FileName;
                // The default output is the input path with a .sup extension, e.g. "movie.srt"
                // becomes "movie.sup".
                mySettings.OutputSUPFile = Path.ChangeExtension(FileName, "sup");
            }
            ClearDVDSyncListView();
            input.Close();

            DisplaySubtitles();
            mySettings.mru.AddToMRU(FileName);
        }

        /// <summary>
        /// Empties the DVD synchronisation reference list.
        /// </summary>
        private void ClearDVDSyncListView()
        {
            foreach (ListViewItem current in listViewEx2.Items) current.Remove();
        }

        /// <summary>
        /// The name of the menu item chooses between a VobSub .idx and a plain .sup target; the
        /// same sender is passed on so the save handler sees which item was used.
        /// </summary>
        private void SaveSUPAs_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog sfdIDButtonBrowseOut = new SaveFileDialog();
            if (((ToolStripMenuItem)sender).Name.Equals("miSaveAsVobSub")) {
                sfdIDButtonBrowseOut.Filter = resources.GetString("manSfdIDButtonBrowseIdxOutputFilter");
                sfdIDButtonBrowseOut.Title = resources.GetString("manSfdIDButtonBrowseIdxOutputTitle");
                sfdIDButtonBrowseOut.FileName = "VobSub.idx";
            }
            else {
                sfdIDButtonBrowseOut.Filter = resources.GetString("manSfdIDButtonBrowseSUPOutputFilter");
                sfdIDButtonBrowseOut.Title = resources.GetString("manSfdIDButtonBrowseSUPOutputTitle");
                sfdIDButtonBrowseOut.FileName = "SUP.sup";
            }

            sfdIDButtonBrowseOut.RestoreDirectory = true;
            if (sfdIDButtonBrowseOut.ShowDialog() == DialogResult.OK)
            {
                mySettings.OutputSUPFile = sfdIDButtonBrowseOut.FileName;
                SaveBinairySubtitleClick(sender, e);
            }
        }
    }
}
