using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SubtitleCreator {
	/// <summary>
	/// This is the main screen for the manual translation process of the .SUP file.
	/// </summary>
	public partial class TranslateSupToSrtForm : Form {

		#region Private fields
		static SolidBrush textBrush = new SolidBrush(System.Drawing.SystemColors.WindowText);
		static System.Resources.ResourceManager resources;
		SUP mySUPs;
		Settings mySettings;
		Subtitles mySubs;
		int selectedSubtitle;
		float sf;
		int translatedSubtitles;
		#endregion

		#region Constructors

		/// <summary>
		/// Main constructor
		/// </summary>
		public TranslateSupToSrtForm() {
			InitializeComponent();
			mySUPs = SUP.Instance;
			mySettings = Settings.Instance;
			mySettings.CheckForChanges = true;
			mySubs = mySettings.mainSubtitles;
			resources = mySettings.rm;

			// check if we need to create a new file
			if (mySubs.Count != mySUPs.GetNoOfSubtitles()) {
				CreateNewSubtitle();
			}

			// set up progress bar
			totalSubpicturesToolStripStatusLabel.Text = mySubs.Count.ToString();
			toolStripProgressBar.Maximum = mySubs.Count;
			SetProgress();

			// show subtitles
			if (mySettings.TextBasedSynchronization) {
				listBoxSUP.Visible = false;
				// The text list takes the place and size of the picture list, so both use the same
				// spot on the form.
				lbTextBasedSubtitles.Location = listBoxSUP.Location;
				lbTextBasedSubtitles.Size = listBoxSUP.Size;
				lbTextBasedSubtitles.Visible = true;
				if (mySettings.mySyncSubtitles.GetNoOfSubtitles() > 0) {
					// The list length follows mySyncSubtitles, not mySubs. Choosing a row at or
					// beyond mySubs.Count is ignored by SelectSubtitle.
					string[] lbTextBasedSubtitles_items = new string[mySettings.mySyncSubtitles.GetNoOfSubtitles()];
					for (int i = 0; i < lbTextBasedSubtitles_items.Length; i++) {
						string s=(i + 1).ToString("0000");
						lbTextBasedSubtitles_items[i] = s + "  " + mySettings.mySyncSubtitles.GetSubtitleText(i);
					}
					lbTextBasedSubtitles.Items.AddRange(lbTextBasedSubtitles_items);
					lbTextBasedSubtitles.SelectedIndex = 0;
				}
			}
			else {
				lbTextBasedSubtitles.Visible = false;
				listBoxSUP.Visible = true;
				if (mySUPs.GetNoOfSubtitles() > 0) {
					for (int i = 0; i < mySUPs.GetNoOfSubtitles(); i++) {
						listBoxSUP.Items.Add(i);
					}
					listBoxSUP.SelectedIndex = 0; // fires SelectedIndexChanged
					subtitleTextBox.Focus();
				}
			}
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Make the text bold/italic/etc
		/// </summary>
		void BoldFontToolStripMenuItemClick(object sender, System.EventArgs e) {
			ToggleInsert("b");
		}


		/// <summary>
		/// Create new Subtitles from the sub-pictures
		/// </summary>
		void CreateNewSubtitle() {
			// Later saves go to NewSubtitleFile.srt in the folder of the loaded file, so the
			// loaded file is not overwritten.
			mySettings.InputSRTFile = Path.GetDirectoryName(mySettings.InputSRTFile) + Path.DirectorySeparatorChar + "NewSubtitleFile.srt";
			mySubs.Clear();   // Erase any previous subtitle file
			for (int i = 0; i < mySUPs.GetNoOfSubtitles(); i++) {
				Subtitle s = new Subtitle(mySUPs.GetStartTime(i), mySUPs.GetEndTime(i));
				mySubs.Add(s);
			}
		}


		void CreateNewSubtitleFileToolStripMenuItemClick(object sender, System.EventArgs e) {
			if (MessageBox.Show(this, resources.GetString("manMbCreateNewSubtitleFileText"), resources.GetString("manMbCreateNewSubtitleFileTitle"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK) {
				CreateNewSubtitle();
			}
		}


		void ExitToolStripMenuItemClick(object sender, System.EventArgs e) {
			// save subtitle file
			bool c = mySettings.CleanUp;
			mySettings.CleanUp = false;// don't delete finished (temp) files
			mySubs.Save(mySettings.InputSRTFile);
			mySettings.myPreviewForm.OpenSubtitleFile(mySettings.InputSRTFile);
			mySettings.CleanUp = c;
			Close();
		}


		void InsertMusicSymbolToolStripMenuItemClick(object sender, System.EventArgs e) {
			ToggleInsert("s M/");
		}


		void ItalicFontToolStripMenuItemClick(object sender, System.EventArgs e) {
			ToggleInsert("i");
		}


		/// <summary>
		/// Make the text larger.
		/// </summary>
		void LargeFontToolStripMenuItemClick(object sender, System.EventArgs e) {
			ToggleInsert("L");
		}


		void LbTextBasedSubtitlesSelectedIndexChanged(object sender, System.EventArgs e) {
			SelectSubtitle(lbTextBasedSubtitles.SelectedIndex);
		}


		void ListBoxSUPSelectedIndexChanged(object sender, System.EventArgs e) {
			selectedSubtitle = listBoxSUP.SelectedIndex;
			SelectSubtitle(selectedSubtitle);
		}


		/// <summary>
		/// Find the next empty subtitle.
		/// </summary>
		void NextEmptySubtitleClick(object sender, System.EventArgs e) {
			// Searches wrap around. With 10 entries and entry 7 selected, the order is 8, 9, then
			// 0 to 7, so the current entry is checked last.
			for (int i = selectedSubtitle + 1; i < mySubs.Count; i++) {
				if (mySubs[i].Text.Length == 0) {
					SelectSubtitle(i);
					return;
				}
			}
			for (int i = 0; i <= selectedSubtitle; i++) {
				if (mySubs[i].Text.Length == 0) {
					SelectSubtitle(i);
					return;
				}
			}
			MessageBox.Show(this, resources.GetString("manMbFindEmptySubtitleText"), resources.GetString("manMbFindEmptySubtitleTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}


		/// <summary>
		/// Go to the next subtitle.
		/// </summary>
		void NextSubtitleToolStripMenuItemClick(object sender, System.EventArgs e) {
			SelectSubtitle(selectedSubtitle + 1);
		}


		/// <summary>
		/// Find the previous empty subtitle.
		/// </summary>
		void PreviousEmptySubtitleClick(object sender, System.EventArgs e) {
			for (int i = selectedSubtitle - 1; i >= 0; i--) {
				if (mySubs[i].Text.Length == 0) {
					SelectSubtitle(i);
					return;
				}
			}
			// Mirror of the forward search. With entry 7 of 10 selected, the order is 6 down to 0,
			// then 9 down to 7.
			for (int i = mySubs.Count - 1; i >= selectedSubtitle; i--) {
				if (mySubs[i].Text.Length == 0) {
					SelectSubtitle(i);
					return;
				}
			}
			MessageBox.Show(this, resources.GetString("manMbFindEmptySubtitleText"), resources.GetString("manMbFindEmptySubtitleTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}


		/// <summary>
		/// Go to the previous subtitle.
		/// </summary>
		void PreviousSubtitleToolStripMenuItemClick(object sender, System.EventArgs e) {
			SelectSubtitle(selectedSubtitle - 1);
		}


		void RenderSubtitle() {
			Rectangle rec = new Rectangle();
			Rectangle subtitleRenderingWindowSize = new Rectangle();
			previewPictureBox.Image = mySubs[selectedSubtitle].Render(RenderStyle.FullWithBackground, ref rec, ref subtitleRenderingWindowSize);
		}


		void SaveSubtitlesClick(object sender, System.EventArgs e) {
			// Every save, timed or manual, switches the timer off and greys out the save button.
			// Only a later keystroke in the text box turns them back on, so an idle form saves
			// once and then stops.
			timer.Stop();
			timer.Enabled = false;
			saveSubtitles.Enabled = false;
			// save subtitle file
			bool c = mySettings.CleanUp;
			mySettings.CleanUp = false; // don't delete finished (temp) files
			mySubs.Save(mySettings.InputSRTFile);
			mySettings.CleanUp = c;
		}


		/// <summary>
		/// Select the (sub)picture and the text box.
		/// </summary>
		/// <param name="i">Subtitle number</param>
		void SelectSubtitle(int i) {
			// Out-of-range indices are ignored, so stepping past the first or last entry does
			// nothing.
			if (0 <= i && i < mySubs.Count) {
				// Set before the text box below, because assigning its Text raises TextChanged,
				// which writes into mySubs[selectedSubtitle]. Set later, the new text would land
				// in the previously selected entry.
				selectedSubtitle = i;
				if (mySettings.TextBasedSynchronization) {
					// Changing the list selection raises SelectedIndexChanged, which calls back
					// into this method with the same index.
					lbTextBasedSubtitles.SelectedIndex = i;
				}
				else {
					listBoxSUP.SelectedIndex = i;
				}
				subtitleTextBox.Text = mySubs[i].Text;
				RenderSubtitle();
				SetProgress();
				subtitleTextBox.Focus();
			}
		}


		/// <summary>
		/// Update the progress bar
		/// </summary>
		void SetProgress() {
			translatedSubtitles = 0;
			foreach (Subtitle s in mySubs) {
				// Any non-empty text counts, so an entry holding only a tag such as <i> is treated
				// as translated, and the empty-entry searches skip it as well.
				if (s.Text != "")
					translatedSubtitles++;
			}
			translatedSubpicturesToolStripStatusLabel.Text = translatedSubtitles.ToString();
			toolStripProgressBar.Value = translatedSubtitles;
			// 100.0 forces floating division before rounding. Math.Round rounds halves to even, so
			// 1 of 8 gives 12.5 and shows 12%.
			percentageCompletedToolStripStatusLabel.Text = ((int)Math.Round((100.0 * translatedSubtitles) / mySubs.Count)).ToString() + "%";
		}


		/// <summary>
		/// Handle various keystrokes:
		/// Ctrl+I : Make text italic
		/// Ctrl+B : Make text bold
		/// Ctrl+L : Make text large
		/// Ctrl+M : Insert music symbol
		/// Ctrl+Up: Go to previous empty subtitle
		/// Ctrl+Down: Go to next empty subtitle
		/// Ctrl+S: Save subtitles to file
		/// 
		/// Return, Down arrow: Next subtitle
		/// Up arrow: Previous subtitle
		/// </summary>
		void SubtitleTextBoxKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			// handle shortcut keys (ctrl+...)
			if (e.Modifiers == Keys.Control) {
				switch (e.KeyCode) {
					case Keys.B: // BOLD (ctrl+B)
						ToggleInsert("b");
						break;

					case Keys.I: // ITALIC (ctrl+I)
						ToggleInsert("i");
						break;

					case Keys.L: // Large font (ctrl+L)
						ToggleInsert("L");
						break;

					case Keys.M: // musical note symbol (ctrl+M)
						ToggleInsert("s M/");
						break;

					case Keys.Up: // Jump to previous empty text-box
						PreviousEmptySubtitleClick(null, null);
						break;
					case Keys.Down: // Jump to next empty text-box
						NextEmptySubtitleClick(null, null);
						break;

					case Keys.S:
						// save subtitle file
						bool c = mySettings.CleanUp;
						mySettings.CleanUp = false;// don't delete finished (temp) files
						mySubs.Save(mySettings.InputSRTFile);
						mySettings.CleanUp = c;
						break;
				} // switch(e.KeyCode)
				// Marks every Ctrl combination as handled, including ones the switch does not
				// list.
				e.Handled = true;
			} // if (e.Modifiers==Keys.Control)
			else {
				if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) {
					SelectSubtitle(selectedSubtitle + 1);
					e.SuppressKeyPress = true;
					return;//don't re-start timer
				}
				else if (e.KeyCode == Keys.Up) {
					SelectSubtitle(selectedSubtitle - 1);
					e.SuppressKeyPress = true;
					return;//don't re-start timer
				}
			}
			// if we made it this far, we need to restart the save-timer
			if (!timer.Enabled) {
				// Reached by every Ctrl combination and by any key other than Return, Up and Down,
				// so the next automatic save comes thirty seconds after typing resumes.
				timer.Enabled = true;
				timer.Start();
				saveSubtitles.Enabled = true;
			}
		}

		/// <summary>
		/// Update Subtitles with the textbox contents
		/// </summary>
		void SubtitleTextBoxTextChanged(object sender, System.EventArgs e) {
			mySubs[selectedSubtitle].Text = subtitleTextBox.Text;
			RenderSubtitle();
		}


		/// <summary>
		/// After (Timer.Interval) time has passed, save our subtitle file, in case of crash
		/// </summary>
		void TimerTick(object sender, System.EventArgs e) {
			SaveSubtitlesClick(null, null);
		}


		/// <summary>
		/// Toggle the given tag at the start of the subtitle text:
		/// b for bold
		/// i for italic
		/// etc...
		/// </summary>
		/// <param name="text2insert">Tag (b,i,etc)</param>
		void ToggleInsert(string text2insert){
			String tag = "<"+text2insert+">";
			// Removal strips every occurrence of the tag anywhere in the text, while insertion
			// adds one only at the start: "<i>Hi <i>there" becomes "Hi there".
			if(mySubs[selectedSubtitle].Text.Contains(tag))
				mySubs[selectedSubtitle].Text = mySubs[selectedSubtitle].Text.Replace(tag,"");
			else
				mySubs[selectedSubtitle].Text = tag+mySubs[selectedSubtitle].Text;
			
			RenderSubtitle();
			// This raises TextChanged, which stores the same text again and renders a second time.
			subtitleTextBox.Text=mySubs[selectedSubtitle].Text;
		}

		/// <summary>
		/// Show 9999. and picture of subtitle.
		/// </summary>
		void listBoxSUPDrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e) {
			Bitmap b = mySUPs.GetBitmap(e.Index);
			Graphics graph = e.Graphics;

			// Caluculate the size of our subtitle image
			Rectangle destRec = mySUPs.GetSubtitleRectangle(e.Index);
			Rectangle newRec = e.Bounds;
			newRec.Y += 1; // small margin at the top
			newRec.Height = (int)(destRec.Height * sf);
			newRec.X += 2; // small margin on the left
			newRec.Width = (int)(destRec.Width * sf);

			// Calculate the size of the "9999." number
			Rectangle txtRec = new Rectangle(2, newRec.Y + ((newRec.Height - e.Font.Height) / 2), (int)e.Graphics.MeasureString("99999", listBoxSUP.Font).Width, e.Font.Height);

			//right-shift our picture, so we don't overlap the "9999." number
			newRec.X += txtRec.Right;

			// draw the image
			graph.DrawImage(b, newRec, destRec, System.Drawing.GraphicsUnit.Pixel);
			graph.DrawRectangle(Pens.Black, newRec);

			// draw the number
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) {
				// The single static brush first fills the number background and is then switched
				// to the text colour before DrawString.
				textBrush.Color = SystemColors.Highlight;
				graph.FillRectangle(textBrush, txtRec);
				textBrush.Color = SystemColors.HighlightText;
			}
			else {
				// Unselected rows are painted with the list back colour to cover any earlier
				// highlight.
				textBrush.Color = listBoxSUP.BackColor;
				graph.FillRectangle(textBrush, txtRec);
				textBrush.Color = SystemColors.WindowText;
			}
			// Index is zero-based and the label one-based: index 6 shows "0007". From 10000 on,
			// all digits are printed.
			string s = (e.Index + 1).ToString("0000");
			graph.DrawString(s, e.Font, textBrush, txtRec);
		}


		/// <summary>
		/// Calculate the size of the subtitle image
		/// </summary>
		void listBoxSUPLayout(object sender, System.Windows.Forms.LayoutEventArgs e) {
			// calculate our shrink factor
			sf = 0.80f;
		}

		/// <summary>
		/// Calculate the size of each individual item
		/// </summary>
		void listBoxSUPMeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e) {
			Rectangle destRec = mySUPs.GetSubtitleRectangle(e.Index);
			// sf is set only by the Layout handler and is 0 until it runs. With sf 0.8, a 720 by
			// 60 image is 48 pixels high, so with a 13-pixel font the item height is 50.
			e.ItemHeight = (int)Math.Max(destRec.Height * sf, listBoxSUP.Font.Height) + 2;
			// The number column is measured with five digits while labels use four, leaving a
			// digit of space. A 720-wide image gives 576 plus that width.
			e.ItemWidth = (int)(destRec.Width * sf) + (int)(e.Graphics.MeasureString("99999", listBoxSUP.Font).Width);
		}

		#endregion

	}
}
