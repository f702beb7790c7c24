/*
 * Lets the user pair entries of the main subtitle list with reference entries and retimes the main
 * list from those pairs. The reference is either SUP bitmaps or a second text list, chosen by
 * Settings.TextBasedSynchronization. Double-clicking an entry selects the entry nearest in start
 * time in the opposite list. The link button stores both selected numbers as zero-padded strings
 * in two link lists. Synchronize reads them back by position: one link shifts every subtitle by a
 * constant, and several links fit a straight-line time mapping for each neighbouring pair. All
 * subtitle data comes from the Settings.Instance and SUP.Instance singletons, so retiming changes
 * those shared objects.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;

namespace SubtitleCreator
{
	public class SyncForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared by every instance and recoloured on each owner-draw call, so its colour at any
		/// moment is whatever the last ListBoxSUPDrawItem left behind.
		/// </summary>
		static System.Drawing.SolidBrush _textBrush = new System.Drawing.SolidBrush(SystemColors.WindowText);
		private System.Windows.Forms.CheckBox cbSetSubPosition;
		/// <summary>
		/// Scale from SUP bitmap pixels to list pixels, set in ListBoxSUPLayout as the list width
		/// divided by 500. ListBoxSUPMeasureItem and ListBoxSUPDrawItem both read it, so item
		/// height and drawn size stay in step.
		/// </summary>
		private float _sf;
		private Settings mySettings;
		
		public SyncForm()
		{
			// InitializeComponent must come first: every control used below is created there. Its
			// resources variable is a local that hides the static field assigned next.
			this.InitializeComponent();
			mySettings = Settings.Instance;
			resources = mySettings.rm;
			if (!mySettings.Tooltips)
			{
				// Tooltips are not removed; a 100000 ms initial delay just keeps them from
				// appearing in normal use.
				toolTip1.InitialDelay = 100000;
			}

			//------------Read Subtitles---------------------------
			DateTime startTime;
			Subtitles subtitlesSRT  = Settings.Instance.mainSubtitles;

			if(subtitlesSRT.GetNoOfSubtitles() > 0)
			{
				//Read SRT-Subtitles
				String[] SubtitleInfos = new String[subtitlesSRT.GetNoOfSubtitles()];
				for(int i=0; i < subtitlesSRT.GetNoOfSubtitles(); i++)
				{
					// Items are numbered from one and padded to four digits, so index 0 shows as
					// "0001"; LinkButtonClick builds link strings the same way.
					String noOfSubtitle = (i + 1).ToString("0000");
					SubtitleInfos[i] = noOfSubtitle + "  " + subtitlesSRT.GetSubtitleText(i);
				}
				listBoxSRT.Items.AddRange(SubtitleInfos);
				// Selecting an item raises ListBoxSRTSelectedIndexChanged, which fills the start
				// and end boxes for it.
				listBoxSRT.SelectedIndex = 0;
			
				// The label reports the count and the start time of the last subtitle.
				startTime = subtitlesSRT[subtitlesSRT.GetNoOfSubtitles()-1].StartTime;
				labelSRT.Text = String.Format(resources.GetString("manSyncForm1"), subtitlesSRT.Count, startTime);
			}

			if(mySettings.TextBasedSynchronization)
			{
				this.listBoxSUP.Visible = false;
				// The text list takes the SUP list's place and size, so both modes use the same
				// spot on the form.
				this.lbTextBasedSubtitles.Location = this.listBoxSUP.Location;
				this.lbTextBasedSubtitles.Size = this.listBoxSUP.Size;
				this.lbTextBasedSubtitles.Visible = true;

				if(mySettings.mySyncSubtitles.GetNoOfSubtitles() > 0)
				{
					//Read text based reference subtitles
					String[] SubtitleInfos = new String[mySettings.mySyncSubtitles.GetNoOfSubtitles()];
					for(int i=0; i < SubtitleInfos.Length; i++)
					{
						String noOfSubtitle = (i + 1).ToString("0000");
						SubtitleInfos[i] = noOfSubtitle + "  " + mySettings.mySyncSubtitles.GetSubtitleText(i);
					}
					lbTextBasedSubtitles.Items.AddRange(SubtitleInfos);
					lbTextBasedSubtitles.SelectedIndex = 0;
			
					// This overload, with true, returns a DateTime for display; the one-argument
					// overload used elsewhere returns milliseconds as an int.
					startTime = mySettings.mySyncSubtitles.GetStartTime(SubtitleInfos.Length-1, true);
					labelSUP.Text = String.Format(resources.GetString("manSyncForm"), SubtitleInfos.Length, startTime);
				}
			}
			else
			{
				this.lbTextBasedSubtitles.Visible = false;
				this.listBoxSUP.Visible = true;

				SUP mySup = SUP.Instance;
				if(mySup.GetNoOfSubtitles() > 0)
				{
					startTime = mySup.GetStartTime(mySup.GetNoOfSubtitles()-1);
					labelSUP.Text = String.Format(resources.GetString("manSyncForm"), mySup.GetNoOfSubtitles(), startTime);
					//Read SUPMenu
					for(int i=0; i < mySup.GetNoOfSubtitles(); i++)
					{
						// The list is owner-drawn, so the item value is only the SUP index; the
						// picture comes from SUP.Instance in ListBoxSUPDrawItem.
						listBoxSUP.Items.Add(i);
					}
					listBoxSUP.SelectedIndex = 0;
				}
			}

			// StartNewSubtitleFile holds the first main-list index of each loaded file; the jump
			// buttons only appear when there are at least two files.
			if(mySettings.StartNewSubtitleFile.Count > 1)
			{
				bPreviousSubtitleFile.Visible = bNextSubtitleFile.Visible = groupBoxJump.Visible = true;
			}
			else
			{
				bPreviousSubtitleFile.Visible = bNextSubtitleFile.Visible = groupBoxJump.Visible = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void BClearLinksClick(object sender, System.EventArgs e)
		{
			listBoxSUPLinks.Items.Clear();
			listBoxSRTLinks.Items.Clear();
			this.buttonDeleteLink.Enabled = this.buttonSynchronize.Enabled = this.bClearLinks.Enabled = false;
		}

		
		void BSearchAgainClick(object sender, System.EventArgs e)
		{
			SearchText myDlg = new SearchText();
			
			// The search starts at the entry after the current selection, so repeated clicks step
			// through matches; -1 means no match and leaves the selection unchanged.
			int FindPosition = myDlg.FindSubtitle(this.listBoxSRT.SelectedIndex+1);
			if(FindPosition != -1)
			{
				this.listBoxSRT.SelectedIndex = FindPosition;
			}
		}

		void BSearchTextClick(object sender, System.EventArgs e)
		{
			FindText myDlg = new FindText();
			// The search only runs if the dialog is confirmed with OK.
			if(myDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.BSearchAgainClick(sender, e);
			}
			myDlg.Dispose();
		}

		void ButtonCloseClick(object sender, System.EventArgs e)
		{
			if(cbSetSubPosition.Checked) 
			{						
				SUP mySup = SUP.Instance;
				int max_bottom = 0;
				// Finds the lowest bitmap bottom edge over all SUP subtitles.
				for(int i=0;i<mySup.GetNoOfSubtitles();i++)
				{
					if(max_bottom<mySup.GetBitmapPosition(i).Bottom)
						max_bottom = mySup.GetBitmapPosition(i).Bottom;
				}
				
				// Only when that edge is inside the video height is the preview's vertical
				// position moved up by the default subtitle height. Example: bottom 560,
				// VideoSizeY 576, height 60 gives 500.
				if(max_bottom<DVDinfo.Instance.VideoSizeY)
				{
					Settings settings = Settings.Instance;
					max_bottom -= settings.defaultSubtitleSettings.Height;
					settings.myPreviewForm.nupVerticalPos.Value = max_bottom;
				}
			}

			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();			
		}

		void ButtonDeleteLinkClick(object sender, System.EventArgs e)
		{
			String SUPLink = (String) listBoxSUPLinks.SelectedItem;
			String SRTLink = (String) listBoxSRTLinks.SelectedItem;
			// Both selections are cleared before removing, because selecting in either link list
			// mirrors the index into the other through the SelectedIndexChanged handlers.
			listBoxSUPLinks.SelectedIndex = -1;
			listBoxSRTLinks.SelectedIndex = -1;
			listBoxSRTLinks.Items.Remove(SRTLink);
			listBoxSUPLinks.Items.Remove(SUPLink);
			// Reselects the last remaining link; with none left this is -1, and the buttons are
			// then disabled.
			listBoxSUPLinks.SelectedIndex = listBoxSUPLinks.Items.Count -1;
			listBoxSRTLinks.SelectedIndex = listBoxSRTLinks.Items.Count -1;
			if(listBoxSUPLinks.Items.Count == 0)
			{
				this.buttonDeleteLink.Enabled = this.buttonSynchronize.Enabled = this.bClearLinks.Enabled = false;
			}
		}

		void ButtonNextSubtitleFileClick(object sender, System.EventArgs e)
		{
			Settings settings = Settings.Instance;
			int nextIndex = 0;
			// Stops at the first file start greater than the selection, or at the last entry if
			// none is. Example: starts 0, 120, 300 with selection 150 jumps to 300; selection 350
			// also lands on 300.
			for(;nextIndex<settings.StartNewSubtitleFile.Count-1;nextIndex++)
			{
				if((int)settings.StartNewSubtitleFile[nextIndex] > this.listBoxSRT.SelectedIndex)
				{
					break;
				}
			}
			this.listBoxSRT.SelectedIndex = (int)settings.StartNewSubtitleFile[nextIndex];
		}

		void ButtonPreviousSubtitleFileClick(object sender, System.EventArgs e)
		{
			Settings settings = Settings.Instance;
			int nextIndex = settings.StartNewSubtitleFile.Count-1;
			// Scans backward for the first file start below the selection, falling back to entry
			// 0. Example: starts 0, 120, 300 with selection 150 jumps to 120; selection 120 jumps
			// to 0.
			for(;nextIndex>0;nextIndex--)
			{
				if((int)settings.StartNewSubtitleFile[nextIndex] < this.listBoxSRT.SelectedIndex)
				{
					break;
				}
			}
			this.listBoxSRT.SelectedIndex = (int)settings.StartNewSubtitleFile[nextIndex]; 
		}

		void ButtonSynchronizeClick(object sender, System.EventArgs e)
		{
			Subtitles subtitlesSRT  = Settings.Instance.mainSubtitles;
			//SUP informations
			SUP mySup = SUP.Instance;

			//only 1 Link
			if(listBoxSUPLinks.Items.Count == 1)
			{
				// Link strings are one-based four-digit numbers, so parsing and subtracting one
				// gives list indices. Both link lists are Sorted, and zero padding makes string
				// order match numeric order; pairs are taken by position.
				Int32 SRTLink = Int32.Parse((string) listBoxSRTLinks.Items[0]) - 1;
				Int32 SUPLink = Int32.Parse((string) listBoxSUPLinks.Items[0]) - 1;
				TimeSpan timediff;
				Settings mySettings = Settings.Instance;
				if(mySettings.TextBasedSynchronization)
				{
					// Milliseconds are turned into ticks for TimeSpan. Example: reference start
					// 65000 and main start 62500 shift every main subtitle by +2500 ms.
					timediff = new TimeSpan(TimeSpan.TicksPerMillisecond * (mySettings.mySyncSubtitles.GetStartTime(SUPLink) - subtitlesSRT.GetStartTime(SRTLink)));
				}
				else
				{
					timediff = new TimeSpan(TimeSpan.TicksPerMillisecond * (mySup.GetStartTimeMsec(SUPLink) - subtitlesSRT.GetStartTime(SRTLink)));
				}
				subtitlesSRT.ShiftTime(timediff);
				
			}
			else //more than one Link
			{
				// Each neighbouring pair of links defines one interval, so n links give n-1
				// intervals.
				for(int i=0; i < listBoxSUPLinks.Items.Count -1; i++)
				{
					//calculate factor and summand for every interval between two links
					int SRT1 = Int32.Parse((string) listBoxSRTLinks.Items[i]) - 1;
					int SUP1 = Int32.Parse((string) listBoxSUPLinks.Items[i]) - 1;
					int SRT2 = Int32.Parse((string) listBoxSRTLinks.Items[i+1]) - 1;
					int SUP2 = Int32.Parse((string) listBoxSUPLinks.Items[i+1]) - 1;
					float t1, t2, t1_new, t2_new;
					Settings mySettings = Settings.Instance;
					if(mySettings.TextBasedSynchronization)
					{
						t1_new = mySettings.mySyncSubtitles.GetStartTime(SUP1);
						t2_new = mySettings.mySyncSubtitles.GetStartTime(SUP2);
					}
					else
					{
						t1_new = mySup.GetStartTimeMsec(SUP1);
						t2_new = mySup.GetStartTimeMsec(SUP2);
					}
					t1 = subtitlesSRT.GetStartTime(SRT1);
					t2 = subtitlesSRT.GetStartTime(SRT2);
					// factor and summand map t1 to t1_new and t2 to t2_new on a straight line.
					// Example: t1 10000, t2 20000, t1_new 11000, t2_new 23000 give factor 1.2 and
					// summand -1000, and 20000 maps to 23000.
					float factor = (t2_new - t1_new)/(t2 - t1);
					float summand = t1_new - t1 * (t2_new - t1_new)/(t2 - t1);

					//ajust times in this range
					if(listBoxSUPLinks.Items.Count==2)
					{
						//first link: adjust from first, to last subtitle
						subtitlesSRT.AdjustTime(0, subtitlesSRT.GetNoOfSubtitles(), factor, summand);
					}
					else if(i==0) //first link
					{
						//adjust from first, to last but one
						subtitlesSRT.AdjustTime(0, SRT2, factor, summand);
					}
					else if(i==listBoxSUPLinks.Items.Count -2) //last link
					{
						//adjust from first, to last
						subtitlesSRT.AdjustTime(SRT1, subtitlesSRT.GetNoOfSubtitles(), factor, summand);
					}
					else
					{	
						//adjust from first, to last but one
						subtitlesSRT.AdjustTime(SRT1, SRT2, factor, summand);
					}									
				}
			}
		
			// Briefly selecting another item and then the old one forces SelectedIndexChanged, so
			// the time boxes show the new times; setting the same index alone raises no event.
			int selectedSubtitle = this.listBoxSRT.SelectedIndex;
			if(selectedSubtitle != 0)
			{
				this.listBoxSRT.SelectedIndex = 0;
			}
			else
			{
				this.listBoxSRT.SelectedIndex = 1;
			}
			this.listBoxSRT.SelectedIndex = selectedSubtitle;

			//------------new last start SRT-Time-----------------------
			DateTime startTime = subtitlesSRT[subtitlesSRT.GetNoOfSubtitles()-1].StartTime;
			labelSRT.Text = String.Format(resources.GetString("manSyncForm1"), subtitlesSRT.Count, startTime);
		}

		/// <summary>
		/// Picks the main subtitle nearest in start time to the chosen text reference.
		/// </summary>
		void LbTextBasedSubtitlesDoubleClick(object sender, System.EventArgs e)
		{
			Subtitles subtitlesSRT = Settings.Instance.mainSubtitles;

			int startTime = Settings.Instance.mySyncSubtitles.GetStartTime(this.lbTextBasedSubtitles.SelectedIndex);
			
			int TimeDifference = 0, TimeDifferenceBefore = 0;
			int i = 0;
			for(;i<subtitlesSRT.GetNoOfSubtitles();i++)
			{			
				// The loop stops at the first main subtitle starting after the reference;
				// TimeDifferenceBefore keeps the last one at or before it.
				TimeDifference = (subtitlesSRT.GetStartTime(i) - startTime);
				if((TimeDifference) > 0)
				{
					break;
				}
				TimeDifferenceBefore = TimeDifference;
			}
			int selectedSubtitle = 0;
			// The later subtitle wins unless the earlier one is strictly closer. Example:
			// reference 10000, neighbours at 9000 and 10600 give 600 against 1000, so the later is
			// chosen. With no later subtitle the last is chosen; with no earlier one the first is.
			if(TimeDifference <= Math.Abs(TimeDifferenceBefore))
			{
				//select subtitle after this time (or the last subtitle)
				selectedSubtitle = Math.Min(i, subtitlesSRT.GetNoOfSubtitles()-1);
			}
			else
			{
				//select subtitle before this time (or the first subtitle)
				selectedSubtitle = Math.Max(0, i-1);
			}
			this.listBoxSRT.SelectedIndex = selectedSubtitle;
		}

		void LbTextBasedSubtitlesSelectedIndexChanged(object sender, System.EventArgs e)
		{
			Settings mySettings = Settings.Instance;
			// Shows the reference start and end as HH:mm:ss,fff, for example 00:01:05,250.
			DateTime subtitleTime = mySettings.mySyncSubtitles.GetStartTime(this.lbTextBasedSubtitles.SelectedIndex, true);
			textBoxSUPStart.Text = subtitleTime.ToString("HH\\:mm\\:ss,fff");

			subtitleTime = mySettings.mySyncSubtitles.GetEndTime(lbTextBasedSubtitles.SelectedIndex, true);
			textBoxSUPEnd.Text = subtitleTime.ToString("HH\\:mm\\:ss,fff");
		}

		void LinkButtonClick(object sender, System.EventArgs e)
		{
			Int32 SUPLink;
			Settings mySettings = Settings.Instance;
			if(mySettings.TextBasedSynchronization)
			{
				// The number comes from whichever reference list is visible in the current mode.
				SUPLink = this.lbTextBasedSubtitles.SelectedIndex + 1;
			}
			else
			{
				SUPLink = this.listBoxSUP.SelectedIndex + 1;
			}
			Int32 SRTLink = listBoxSRT.SelectedIndex + 1;
			
			String SUPLinkString = SUPLink.ToString("0000");
			String SRTLinkString = SRTLink.ToString("0000");
			//only if both subtitles not linked yet
			if(!(listBoxSUPLinks.Items.Contains(SUPLinkString) || listBoxSRTLinks.Items.Contains(SRTLinkString)))
			{
				this.listBoxSUPLinks.Items.Add(SUPLinkString);
				this.listBoxSRTLinks.Items.Add(SRTLinkString);
				this.listBoxSUPLinks.SelectedIndex = listBoxSUPLinks.Items.Count -1;
				this.listBoxSRTLinks.SelectedIndex = listBoxSRTLinks.Items.Count -1;
				this.buttonDeleteLink.Enabled = this.buttonSynchronize.Enabled = this.bClearLinks.Enabled = true;
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(resources.GetString("manMbLinkText"),
					resources.GetString("manMbLinkTitle"), System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Mirror of the reference-side double-click: finds the reference entry nearest in start
		/// time to the chosen main subtitle, using the same loop and tie rule.
		/// </summary>
		void ListBoxSRTDoubleClick(object sender, System.EventArgs e)
		{
			Subtitles subtitlesSRT = Settings.Instance.mainSubtitles;

			Int32 startTime = subtitlesSRT.GetStartTime(listBoxSRT.SelectedIndex);
			
			Int32 TimeDifference = 0, TimeDifferenceBefore = 0;
			Int32 i = 0;

			int selectedSubtitle;

			Settings mySettings = Settings.Instance;
			if(mySettings.TextBasedSynchronization)
			{
				for(;i<mySettings.mySyncSubtitles.GetNoOfSubtitles();i++)
				{
					TimeDifference = (mySettings.mySyncSubtitles.GetStartTime(i) - startTime);
					if((TimeDifference) > 0)
					{
						break;
					}
					TimeDifferenceBefore = TimeDifference;
				}
				if(TimeDifference <= Math.Abs(TimeDifferenceBefore))
				{
					//select subtitle after this time (or the last subtitle)
					selectedSubtitle = Math.Min(i, mySettings.mySyncSubtitles.GetNoOfSubtitles()-1);
				}
				else
				{
					//select subtitle before this time (or the first subtitle)
					selectedSubtitle = Math.Max(0, i-1);
				}
				this.lbTextBasedSubtitles.SelectedIndex = selectedSubtitle;
			}
			else
			{
				SUP mySup = SUP.Instance;
				for(;i<mySup.GetNoOfSubtitles();i++)
				{
					TimeDifference = (mySup.GetStartTimeMsec(i) - startTime);
					if((TimeDifference) > 0)
					{
						break;
					}
					TimeDifferenceBefore = TimeDifference;
				}
				if(TimeDifference <= Math.Abs(TimeDifferenceBefore))
				{
					//select subtitle after this time (or the last subtitle)
					selectedSubtitle = Math.Min(i, mySup.GetNoOfSubtitles()-1);
				}
				else
				{
					//select subtitle before this time (or the first subtitle)
					selectedSubtitle = Math.Max(0, i-1);
				}
				this.listBoxSUP.SelectedIndex = selectedSubtitle;
			}
		}

		void ListBoxSRTLinksSelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Keeps the two link lists on the same row. Setting an index it already has raises no
			// event, so the two handlers do not call each other endlessly.
			this.listBoxSUPLinks.SelectedIndex = this.listBoxSRTLinks.SelectedIndex;
		}

		void ListBoxSRTMouseHover(object sender, System.EventArgs e)
		{
			this.listBoxSRT.Focus();
		}

		void ListBoxSRTSelectedIndexChanged(object sender, System.EventArgs e)
		{
			Subtitles subtitlesSRT = Settings.Instance.mainSubtitles;			
			// Start time comes from the indexer's StartTime and end time from GetEndTime with
			// true, both as DateTime.
			DateTime subtitleTime = subtitlesSRT[this.listBoxSRT.SelectedIndex].StartTime;
			textBoxSRTStart.Text = subtitleTime.ToString("HH\\:mm\\:ss,fff");

			subtitleTime = subtitlesSRT.GetEndTime(this.listBoxSRT.SelectedIndex, true);
			textBoxSRTEnd.Text = subtitleTime.ToString("HH\\:mm\\:ss,fff");
		}

		void ListBoxSUPDoubleClick(object sender, System.EventArgs e) 
		{
			//connect SUP- and SRT-List
			SUP mySup = SUP.Instance;
			int startTime = mySup.GetStartTimeMsec(this.listBoxSUP.SelectedIndex);
			
			Subtitles subtitlesSRT = Settings.Instance.mainSubtitles;
			int TimeDifference = 0, TimeDifferenceBefore = 0;
			int i = 0;
			for(;i<subtitlesSRT.GetNoOfSubtitles();i++)
			{			
				TimeDifference = (subtitlesSRT.GetStartTime(i) - startTime);
				if((TimeDifference) > 0)
				{
					break;
				}
				TimeDifferenceBefore = TimeDifference;
			}
			int selectedSubtitle = 0;
			if(TimeDifference <= Math.Abs(TimeDifferenceBefore))
			{
				//select subtitle after this time (or the last subtitle)
				selectedSubtitle = Math.Min(i, subtitlesSRT.GetNoOfSubtitles()-1);
			}
			else
			{
				//select subtitle before this time (or the first subtitle)
				selectedSubtitle = Math.Max(0, i-1);
			}
			this.listBoxSRT.SelectedIndex = selectedSubtitle;
		}

		/// <summary>
		/// The bitmap is scaled by _sf and drawn to the right of a label area as wide as "99999" in
		/// the list font; the label carries the one-based number.
		/// </summary>
		void ListBoxSUPDrawItem(object sender, DrawItemEventArgs e)
		{
			SUP mySup = SUP.Instance;

			Bitmap BmpSubtitle = mySup.GetBitmap(e.Index);
			Graphics g = e.Graphics;
			Rectangle srcRect = mySup.GetSubtitleRectangle(e.Index);
			Rectangle drawArea = e.Bounds;
			
			//draw subtitle into listbox
			drawArea.Y += 1;
			drawArea.Height = (int) (srcRect.Height*_sf);
			drawArea.X += 2;
			drawArea.Width = (int) (srcRect.Width*_sf);

			Rectangle labelSize = new Rectangle(2, drawArea.Y
				+ (drawArea.Height - e.Font.Height) / 2, (int) e.Graphics.MeasureString("99999", this.listBoxSUP.Font).Width, e.Font.Height);
			// The bitmap starts past the label area, so number and picture do not overlap.
			drawArea.X += labelSize.Right;

			g.DrawImage(BmpSubtitle, drawArea, srcRect, GraphicsUnit.Pixel);
			g.DrawRectangle(Pens.Black, drawArea);			
			
			// Only the label area is painted with the highlight, and the brush is then left in the
			// matching text colour for DrawString.
			if((e.State & DrawItemState.Selected) == DrawItemState.Selected)
			{
				_textBrush.Color = SystemColors.Highlight;
				g.FillRectangle(_textBrush, labelSize);
				_textBrush.Color = SystemColors.HighlightText;
			}
			else
			{
				_textBrush.Color = this.listBoxSUP.BackColor;
				g.FillRectangle(_textBrush, labelSize);
				_textBrush.Color = SystemColors.WindowText;
			}

			//draw number
			String noOfSubtitle = (e.Index + 1).ToString("0000");
			g.DrawString(noOfSubtitle, e.Font, _textBrush, (RectangleF) labelSize);
		}

		void ListBoxSUPLayout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// Example: a 250-pixel-wide list gives 0.5, so a 720-pixel-wide bitmap is drawn 360
			// pixels wide.
			this._sf = (float) listBoxSUP.Width/500;
		}

		void ListBoxSUPLinksSelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.listBoxSRTLinks.SelectedIndex = this.listBoxSUPLinks.SelectedIndex;
		}

		void ListBoxSUPMeasureItem(object sender, MeasureItemEventArgs e)
		{
			//set ListBox-Height
			SUP mySup = SUP.Instance;
			Rectangle listSubtitleSize = mySup.GetSubtitleRectangle(e.Index);
			// Row height is the larger of scaled bitmap height and font height, plus 2 for the
			// one-pixel offset in drawing. Example: bitmap height 80 at scale 0.5 with a 13-pixel
			// font gives 42.
			e.ItemHeight = Math.Max(
				(int) (listSubtitleSize.Height*_sf),
				this.listBoxSUP.Font.Height) + 2;
			e.ItemWidth = (int) (listSubtitleSize.Width*_sf) + (int) e.Graphics.MeasureString("99999", this.listBoxSUP.Font).Width;			
		}

		void ListBoxSUPMouseHover(object sender, System.EventArgs e)
		{
			this.listBoxSUP.Focus();
		}

		void ListBoxSUPSelectedIndexChanged(object sender, System.EventArgs e)
		{
			SUP mySup = SUP.Instance;
			// SUP start and end times are shown in the same format as the main list.
			DateTime subtitleTime = mySup.GetStartTime(this.listBoxSUP.SelectedIndex);
			textBoxSUPStart.Text = subtitleTime.ToString("HH\\:mm\\:ss,fff");

			subtitleTime = mySup.GetEndTime(this.listBoxSUP.SelectedIndex);
			textBoxSUPEnd.Text = subtitleTime.ToString("HH\\:mm\\:ss,fff");
		}

		#region Windows Forms Designer generated code
		
		private System.Windows.Forms.Button bPreviousSubtitleFile;
		private System.Windows.Forms.Button bNextSubtitleFile;
		private System.Windows.Forms.ToolStripMenuItem findTextAgainMenuItem;
		private System.Windows.Forms.ToolStripMenuItem findMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.Button LinkButton;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Button buttonSynchronize;
		private System.Windows.Forms.ListBox listBoxSUPLinks;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelSRT;
		private System.Windows.Forms.TextBox textBoxSRTEnd;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox listBoxSRT;
		private System.Windows.Forms.TextBox textBoxSRTStart;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxSUPStart;
		private System.Windows.Forms.TextBox textBoxSUPEnd;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ListBox lbTextBasedSubtitles;
		private System.Windows.Forms.Button bSearchAgain;
		private System.Windows.Forms.ListBox listBoxSUP;
		private System.Windows.Forms.GroupBox groupBoxJump;
		private System.Windows.Forms.Button bSearchText;
		private System.Windows.Forms.Label labelSUP;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonDeleteLink;
		private System.Windows.Forms.ListBox listBoxSRTLinks;
		private System.Windows.Forms.Button bClearLinks;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Static and assigned in the constructor from Settings.rm; it supplies the format strings
        /// for the count labels and the duplicate-link message.
        /// </summary>
        private static System.Resources.ResourceManager resources;
		
		//Required method for Designer support - do not modify
		//the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncForm));
			this.bClearLinks = new System.Windows.Forms.Button();
			this.listBoxSRTLinks = new System.Windows.Forms.ListBox();
			this.buttonDeleteLink = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.labelSUP = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.bSearchText = new System.Windows.Forms.Button();
			this.groupBoxJump = new System.Windows.Forms.GroupBox();
			this.bNextSubtitleFile = new System.Windows.Forms.Button();
			this.bPreviousSubtitleFile = new System.Windows.Forms.Button();
			this.listBoxSUP = new System.Windows.Forms.ListBox();
			this.bSearchAgain = new System.Windows.Forms.Button();
			this.LinkButton = new System.Windows.Forms.Button();
			this.lbTextBasedSubtitles = new System.Windows.Forms.ListBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.textBoxSUPEnd = new System.Windows.Forms.TextBox();
			this.textBoxSUPStart = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxSRTStart = new System.Windows.Forms.TextBox();
			this.listBoxSRT = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxSRTEnd = new System.Windows.Forms.TextBox();
			this.labelSRT = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.listBoxSUPLinks = new System.Windows.Forms.ListBox();
			this.buttonSynchronize = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.findMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.findTextAgainMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cbSetSubPosition = new System.Windows.Forms.CheckBox();
			this.groupBoxJump.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			this.bClearLinks.AccessibleDescription = null;
			this.bClearLinks.AccessibleName = null;
			this.bClearLinks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bClearLinks.Anchor")));
			this.bClearLinks.AutoSize = ((bool)(resources.GetObject("bClearLinks.AutoSize")));
			this.bClearLinks.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("bClearLinks.AutoSizeMode")));
			this.bClearLinks.BackgroundImage = null;
			this.bClearLinks.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("bClearLinks.BackgroundImageLayout")));
			this.bClearLinks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bClearLinks.Dock")));
			this.bClearLinks.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bClearLinks.FlatStyle")));
			this.bClearLinks.Font = null;
			this.bClearLinks.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bClearLinks.ImageAlign")));
			this.bClearLinks.ImageIndex = ((int)(resources.GetObject("bClearLinks.ImageIndex")));
			this.bClearLinks.ImageKey = resources.GetString("bClearLinks.ImageKey");
			this.bClearLinks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bClearLinks.ImeMode")));
			this.bClearLinks.Location = ((System.Drawing.Point)(resources.GetObject("bClearLinks.Location")));
			this.bClearLinks.Name = "bClearLinks";
			this.bClearLinks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bClearLinks.RightToLeft")));
			this.bClearLinks.Size = ((System.Drawing.Size)(resources.GetObject("bClearLinks.Size")));
			this.bClearLinks.TabIndex = ((int)(resources.GetObject("bClearLinks.TabIndex")));
			this.bClearLinks.Text = resources.GetString("bClearLinks.Text");
			this.bClearLinks.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bClearLinks.TextAlign")));
			this.bClearLinks.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("bClearLinks.TextImageRelation")));
			this.toolTip1.SetToolTip(this.bClearLinks, resources.GetString("bClearLinks.ToolTip"));
			this.bClearLinks.Click += new System.EventHandler(this.BClearLinksClick);
			this.listBoxSRTLinks.AccessibleDescription = null;
			this.listBoxSRTLinks.AccessibleName = null;
			this.listBoxSRTLinks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxSRTLinks.Anchor")));
			this.listBoxSRTLinks.BackColor = System.Drawing.SystemColors.ControlLight;
			this.listBoxSRTLinks.BackgroundImage = null;
			this.listBoxSRTLinks.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("listBoxSRTLinks.BackgroundImageLayout")));
			this.listBoxSRTLinks.ColumnWidth = ((int)(resources.GetObject("listBoxSRTLinks.ColumnWidth")));
			this.listBoxSRTLinks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxSRTLinks.Dock")));
			this.listBoxSRTLinks.Font = null;
			this.listBoxSRTLinks.HorizontalExtent = ((int)(resources.GetObject("listBoxSRTLinks.HorizontalExtent")));
			this.listBoxSRTLinks.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxSRTLinks.HorizontalScrollbar")));
			this.listBoxSRTLinks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxSRTLinks.ImeMode")));
			this.listBoxSRTLinks.IntegralHeight = ((bool)(resources.GetObject("listBoxSRTLinks.IntegralHeight")));
			this.listBoxSRTLinks.ItemHeight = ((int)(resources.GetObject("listBoxSRTLinks.ItemHeight")));
			this.listBoxSRTLinks.Location = ((System.Drawing.Point)(resources.GetObject("listBoxSRTLinks.Location")));
			this.listBoxSRTLinks.Name = "listBoxSRTLinks";
			this.listBoxSRTLinks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxSRTLinks.RightToLeft")));
			this.listBoxSRTLinks.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxSRTLinks.ScrollAlwaysVisible")));
			this.listBoxSRTLinks.Size = ((System.Drawing.Size)(resources.GetObject("listBoxSRTLinks.Size")));
			this.listBoxSRTLinks.Sorted = true;
			this.listBoxSRTLinks.TabIndex = ((int)(resources.GetObject("listBoxSRTLinks.TabIndex")));
			this.toolTip1.SetToolTip(this.listBoxSRTLinks, resources.GetString("listBoxSRTLinks.ToolTip"));
			this.listBoxSRTLinks.SelectedIndexChanged += new System.EventHandler(this.ListBoxSRTLinksSelectedIndexChanged);
			this.buttonDeleteLink.AccessibleDescription = null;
			this.buttonDeleteLink.AccessibleName = null;
			this.buttonDeleteLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonDeleteLink.Anchor")));
			this.buttonDeleteLink.AutoSize = ((bool)(resources.GetObject("buttonDeleteLink.AutoSize")));
			this.buttonDeleteLink.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("buttonDeleteLink.AutoSizeMode")));
			this.buttonDeleteLink.BackgroundImage = null;
			this.buttonDeleteLink.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("buttonDeleteLink.BackgroundImageLayout")));
			this.buttonDeleteLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonDeleteLink.Dock")));
			this.buttonDeleteLink.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonDeleteLink.FlatStyle")));
			this.buttonDeleteLink.Font = null;
			this.buttonDeleteLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDeleteLink.ImageAlign")));
			this.buttonDeleteLink.ImageIndex = ((int)(resources.GetObject("buttonDeleteLink.ImageIndex")));
			this.buttonDeleteLink.ImageKey = resources.GetString("buttonDeleteLink.ImageKey");
			this.buttonDeleteLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonDeleteLink.ImeMode")));
			this.buttonDeleteLink.Location = ((System.Drawing.Point)(resources.GetObject("buttonDeleteLink.Location")));
			this.buttonDeleteLink.Name = "buttonDeleteLink";
			this.buttonDeleteLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonDeleteLink.RightToLeft")));
			this.buttonDeleteLink.Size = ((System.Drawing.Size)(resources.GetObject("buttonDeleteLink.Size")));
			this.buttonDeleteLink.TabIndex = ((int)(resources.GetObject("buttonDeleteLink.TabIndex")));
			this.buttonDeleteLink.Text = resources.GetString("buttonDeleteLink.Text");
			this.buttonDeleteLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDeleteLink.TextAlign")));
			this.buttonDeleteLink.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("buttonDeleteLink.TextImageRelation")));
			this.toolTip1.SetToolTip(this.buttonDeleteLink, resources.GetString("buttonDeleteLink.ToolTip"));
			this.buttonDeleteLink.Click += new System.EventHandler(this.ButtonDeleteLinkClick);
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label3.BackgroundImageLayout")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Font = null;
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImageKey = resources.GetString("label3.ImageKey");
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
			this.labelSUP.AccessibleDescription = null;
			this.labelSUP.AccessibleName = null;
			this.labelSUP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSUP.Anchor")));
			this.labelSUP.AutoSize = ((bool)(resources.GetObject("labelSUP.AutoSize")));
			this.labelSUP.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("labelSUP.BackgroundImageLayout")));
			this.labelSUP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSUP.Dock")));
			this.labelSUP.Font = null;
			this.labelSUP.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSUP.ImageAlign")));
			this.labelSUP.ImageIndex = ((int)(resources.GetObject("labelSUP.ImageIndex")));
			this.labelSUP.ImageKey = resources.GetString("labelSUP.ImageKey");
			this.labelSUP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSUP.ImeMode")));
			this.labelSUP.Location = ((System.Drawing.Point)(resources.GetObject("labelSUP.Location")));
			this.labelSUP.Name = "labelSUP";
			this.labelSUP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSUP.RightToLeft")));
			this.labelSUP.Size = ((System.Drawing.Size)(resources.GetObject("labelSUP.Size")));
			this.labelSUP.TabIndex = ((int)(resources.GetObject("labelSUP.TabIndex")));
			this.labelSUP.Text = resources.GetString("labelSUP.Text");
			this.labelSUP.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSUP.TextAlign")));
			this.toolTip1.SetToolTip(this.labelSUP, resources.GetString("labelSUP.ToolTip"));
			this.bSearchText.AccessibleDescription = null;
			this.bSearchText.AccessibleName = null;
			this.bSearchText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bSearchText.Anchor")));
			this.bSearchText.AutoSize = ((bool)(resources.GetObject("bSearchText.AutoSize")));
			this.bSearchText.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("bSearchText.AutoSizeMode")));
			this.bSearchText.BackgroundImage = null;
			this.bSearchText.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("bSearchText.BackgroundImageLayout")));
			this.bSearchText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bSearchText.Dock")));
			this.bSearchText.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bSearchText.FlatStyle")));
			this.bSearchText.Font = null;
			this.bSearchText.Image = ((System.Drawing.Image)(resources.GetObject("bSearchText.Image")));
			this.bSearchText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bSearchText.ImageAlign")));
			this.bSearchText.ImageIndex = ((int)(resources.GetObject("bSearchText.ImageIndex")));
			this.bSearchText.ImageKey = resources.GetString("bSearchText.ImageKey");
			this.bSearchText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bSearchText.ImeMode")));
			this.bSearchText.Location = ((System.Drawing.Point)(resources.GetObject("bSearchText.Location")));
			this.bSearchText.Name = "bSearchText";
			this.bSearchText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bSearchText.RightToLeft")));
			this.bSearchText.Size = ((System.Drawing.Size)(resources.GetObject("bSearchText.Size")));
			this.bSearchText.TabIndex = ((int)(resources.GetObject("bSearchText.TabIndex")));
			this.bSearchText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bSearchText.TextAlign")));
			this.bSearchText.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("bSearchText.TextImageRelation")));
			this.toolTip1.SetToolTip(this.bSearchText, resources.GetString("bSearchText.ToolTip"));
			this.bSearchText.Click += new System.EventHandler(this.BSearchTextClick);
			this.groupBoxJump.AccessibleDescription = null;
			this.groupBoxJump.AccessibleName = null;
			this.groupBoxJump.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxJump.Anchor")));
			this.groupBoxJump.AutoSize = ((bool)(resources.GetObject("groupBoxJump.AutoSize")));
			this.groupBoxJump.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("groupBoxJump.AutoSizeMode")));
			this.groupBoxJump.BackgroundImage = null;
			this.groupBoxJump.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("groupBoxJump.BackgroundImageLayout")));
			this.groupBoxJump.Controls.Add(this.bNextSubtitleFile);
			this.groupBoxJump.Controls.Add(this.bPreviousSubtitleFile);
			this.groupBoxJump.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxJump.Dock")));
			this.groupBoxJump.Font = null;
			this.groupBoxJump.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxJump.ImeMode")));
			this.groupBoxJump.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxJump.Location")));
			this.groupBoxJump.Name = "groupBoxJump";
			this.groupBoxJump.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxJump.RightToLeft")));
			this.groupBoxJump.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxJump.Size")));
			this.groupBoxJump.TabIndex = ((int)(resources.GetObject("groupBoxJump.TabIndex")));
			this.groupBoxJump.TabStop = false;
			this.groupBoxJump.Text = resources.GetString("groupBoxJump.Text");
			this.toolTip1.SetToolTip(this.groupBoxJump, resources.GetString("groupBoxJump.ToolTip"));
			this.bNextSubtitleFile.AccessibleDescription = null;
			this.bNextSubtitleFile.AccessibleName = null;
			this.bNextSubtitleFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bNextSubtitleFile.Anchor")));
			this.bNextSubtitleFile.AutoSize = ((bool)(resources.GetObject("bNextSubtitleFile.AutoSize")));
			this.bNextSubtitleFile.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("bNextSubtitleFile.AutoSizeMode")));
			this.bNextSubtitleFile.BackgroundImage = null;
			this.bNextSubtitleFile.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("bNextSubtitleFile.BackgroundImageLayout")));
			this.bNextSubtitleFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bNextSubtitleFile.Dock")));
			this.bNextSubtitleFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bNextSubtitleFile.FlatStyle")));
			this.bNextSubtitleFile.Font = ((System.Drawing.Font)(resources.GetObject("bNextSubtitleFile.Font")));
			this.bNextSubtitleFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bNextSubtitleFile.ImageAlign")));
			this.bNextSubtitleFile.ImageIndex = ((int)(resources.GetObject("bNextSubtitleFile.ImageIndex")));
			this.bNextSubtitleFile.ImageKey = resources.GetString("bNextSubtitleFile.ImageKey");
			this.bNextSubtitleFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bNextSubtitleFile.ImeMode")));
			this.bNextSubtitleFile.Location = ((System.Drawing.Point)(resources.GetObject("bNextSubtitleFile.Location")));
			this.bNextSubtitleFile.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("bNextSubtitleFile.Margin")));
			this.bNextSubtitleFile.Name = "bNextSubtitleFile";
			this.bNextSubtitleFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bNextSubtitleFile.RightToLeft")));
			this.bNextSubtitleFile.Size = ((System.Drawing.Size)(resources.GetObject("bNextSubtitleFile.Size")));
			this.bNextSubtitleFile.TabIndex = ((int)(resources.GetObject("bNextSubtitleFile.TabIndex")));
			this.bNextSubtitleFile.Text = resources.GetString("bNextSubtitleFile.Text");
			this.bNextSubtitleFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bNextSubtitleFile.TextAlign")));
			this.bNextSubtitleFile.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("bNextSubtitleFile.TextImageRelation")));
			this.toolTip1.SetToolTip(this.bNextSubtitleFile, resources.GetString("bNextSubtitleFile.ToolTip"));
			this.bNextSubtitleFile.UseVisualStyleBackColor = true;
			this.bNextSubtitleFile.Click += new System.EventHandler(this.ButtonNextSubtitleFileClick);
			this.bPreviousSubtitleFile.AccessibleDescription = null;
			this.bPreviousSubtitleFile.AccessibleName = null;
			this.bPreviousSubtitleFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bPreviousSubtitleFile.Anchor")));
			this.bPreviousSubtitleFile.AutoSize = ((bool)(resources.GetObject("bPreviousSubtitleFile.AutoSize")));
			this.bPreviousSubtitleFile.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("bPreviousSubtitleFile.AutoSizeMode")));
			this.bPreviousSubtitleFile.BackgroundImage = null;
			this.bPreviousSubtitleFile.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("bPreviousSubtitleFile.BackgroundImageLayout")));
			this.bPreviousSubtitleFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bPreviousSubtitleFile.Dock")));
			this.bPreviousSubtitleFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bPreviousSubtitleFile.FlatStyle")));
			this.bPreviousSubtitleFile.Font = ((System.Drawing.Font)(resources.GetObject("bPreviousSubtitleFile.Font")));
			this.bPreviousSubtitleFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bPreviousSubtitleFile.ImageAlign")));
			this.bPreviousSubtitleFile.ImageIndex = ((int)(resources.GetObject("bPreviousSubtitleFile.ImageIndex")));
			this.bPreviousSubtitleFile.ImageKey = resources.GetString("bPreviousSubtitleFile.ImageKey");
			this.bPreviousSubtitleFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bPreviousSubtitleFile.ImeMode")));
			this.bPreviousSubtitleFile.Location = ((System.Drawing.Point)(resources.GetObject("bPreviousSubtitleFile.Location")));
			this.bPreviousSubtitleFile.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("bPreviousSubtitleFile.Margin")));
			this.bPreviousSubtitleFile.Name = "bPreviousSubtitleFile";
			this.bPreviousSubtitleFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bPreviousSubtitleFile.RightToLeft")));
			this.bPreviousSubtitleFile.Size = ((System.Drawing.Size)(resources.GetObject("bPreviousSubtitleFile.Size")));
			this.bPreviousSubtitleFile.TabIndex = ((int)(resources.GetObject("bPreviousSubtitleFile.TabIndex")));
			this.bPreviousSubtitleFile.Text = resources.GetString("bPreviousSubtitleFile.Text");
			this.bPreviousSubtitleFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bPreviousSubtitleFile.TextAlign")));
			this.bPreviousSubtitleFile.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("bPreviousSubtitleFile.TextImageRelation")));
			this.toolTip1.SetToolTip(this.bPreviousSubtitleFile, resources.GetString("bPreviousSubtitleFile.ToolTip"));
			this.bPreviousSubtitleFile.UseVisualStyleBackColor = true;
			this.bPreviousSubtitleFile.Click += new System.EventHandler(this.ButtonPreviousSubtitleFileClick);
			this.listBoxSUP.AccessibleDescription = null;
			this.listBoxSUP.AccessibleName = null;
			this.listBoxSUP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxSUP.Anchor")));
			this.listBoxSUP.BackColor = System.Drawing.SystemColors.ControlLight;
			this.listBoxSUP.BackgroundImage = null;
			this.listBoxSUP.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("listBoxSUP.BackgroundImageLayout")));
			this.listBoxSUP.ColumnWidth = ((int)(resources.GetObject("listBoxSUP.ColumnWidth")));
			this.listBoxSUP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxSUP.Dock")));
			this.listBoxSUP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.listBoxSUP.Font = null;
			this.listBoxSUP.HorizontalExtent = ((int)(resources.GetObject("listBoxSUP.HorizontalExtent")));
			this.listBoxSUP.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxSUP.HorizontalScrollbar")));
			this.listBoxSUP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxSUP.ImeMode")));
			this.listBoxSUP.IntegralHeight = ((bool)(resources.GetObject("listBoxSUP.IntegralHeight")));
			this.listBoxSUP.ItemHeight = ((int)(resources.GetObject("listBoxSUP.ItemHeight")));
			this.listBoxSUP.Location = ((System.Drawing.Point)(resources.GetObject("listBoxSUP.Location")));
			this.listBoxSUP.Name = "listBoxSUP";
			this.listBoxSUP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxSUP.RightToLeft")));
			this.listBoxSUP.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxSUP.ScrollAlwaysVisible")));
			this.listBoxSUP.Size = ((System.Drawing.Size)(resources.GetObject("listBoxSUP.Size")));
			this.listBoxSUP.TabIndex = ((int)(resources.GetObject("listBoxSUP.TabIndex")));
			this.toolTip1.SetToolTip(this.listBoxSUP, resources.GetString("listBoxSUP.ToolTip"));
			this.listBoxSUP.MouseHover += new System.EventHandler(this.ListBoxSUPMouseHover);
			this.listBoxSUP.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBoxSUPDrawItem);
			this.listBoxSUP.DoubleClick += new System.EventHandler(this.ListBoxSUPDoubleClick);
			this.listBoxSUP.SelectedIndexChanged += new System.EventHandler(this.ListBoxSUPSelectedIndexChanged);
			this.listBoxSUP.Layout += new System.Windows.Forms.LayoutEventHandler(this.ListBoxSUPLayout);
			this.listBoxSUP.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.ListBoxSUPMeasureItem);
			this.bSearchAgain.AccessibleDescription = null;
			this.bSearchAgain.AccessibleName = null;
			this.bSearchAgain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bSearchAgain.Anchor")));
			this.bSearchAgain.AutoSize = ((bool)(resources.GetObject("bSearchAgain.AutoSize")));
			this.bSearchAgain.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("bSearchAgain.AutoSizeMode")));
			this.bSearchAgain.BackgroundImage = null;
			this.bSearchAgain.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("bSearchAgain.BackgroundImageLayout")));
			this.bSearchAgain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bSearchAgain.Dock")));
			this.bSearchAgain.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bSearchAgain.FlatStyle")));
			this.bSearchAgain.Font = null;
			this.bSearchAgain.Image = ((System.Drawing.Image)(resources.GetObject("bSearchAgain.Image")));
			this.bSearchAgain.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bSearchAgain.ImageAlign")));
			this.bSearchAgain.ImageIndex = ((int)(resources.GetObject("bSearchAgain.ImageIndex")));
			this.bSearchAgain.ImageKey = resources.GetString("bSearchAgain.ImageKey");
			this.bSearchAgain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bSearchAgain.ImeMode")));
			this.bSearchAgain.Location = ((System.Drawing.Point)(resources.GetObject("bSearchAgain.Location")));
			this.bSearchAgain.Name = "bSearchAgain";
			this.bSearchAgain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bSearchAgain.RightToLeft")));
			this.bSearchAgain.Size = ((System.Drawing.Size)(resources.GetObject("bSearchAgain.Size")));
			this.bSearchAgain.TabIndex = ((int)(resources.GetObject("bSearchAgain.TabIndex")));
			this.bSearchAgain.Text = resources.GetString("bSearchAgain.Text");
			this.bSearchAgain.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bSearchAgain.TextAlign")));
			this.bSearchAgain.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("bSearchAgain.TextImageRelation")));
			this.toolTip1.SetToolTip(this.bSearchAgain, resources.GetString("bSearchAgain.ToolTip"));
			this.bSearchAgain.Click += new System.EventHandler(this.BSearchAgainClick);
			this.LinkButton.AccessibleDescription = null;
			this.LinkButton.AccessibleName = null;
			this.LinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LinkButton.Anchor")));
			this.LinkButton.AutoSize = ((bool)(resources.GetObject("LinkButton.AutoSize")));
			this.LinkButton.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("LinkButton.AutoSizeMode")));
			this.LinkButton.BackgroundImage = null;
			this.LinkButton.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("LinkButton.BackgroundImageLayout")));
			this.LinkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LinkButton.Dock")));
			this.LinkButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("LinkButton.FlatStyle")));
			this.LinkButton.Font = null;
			this.LinkButton.Image = ((System.Drawing.Image)(resources.GetObject("LinkButton.Image")));
			this.LinkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LinkButton.ImageAlign")));
			this.LinkButton.ImageIndex = ((int)(resources.GetObject("LinkButton.ImageIndex")));
			this.LinkButton.ImageKey = resources.GetString("LinkButton.ImageKey");
			this.LinkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LinkButton.ImeMode")));
			this.LinkButton.Location = ((System.Drawing.Point)(resources.GetObject("LinkButton.Location")));
			this.LinkButton.Name = "LinkButton";
			this.LinkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LinkButton.RightToLeft")));
			this.LinkButton.Size = ((System.Drawing.Size)(resources.GetObject("LinkButton.Size")));
			this.LinkButton.TabIndex = ((int)(resources.GetObject("LinkButton.TabIndex")));
			this.LinkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LinkButton.TextAlign")));
			this.LinkButton.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("LinkButton.TextImageRelation")));
			this.toolTip1.SetToolTip(this.LinkButton, resources.GetString("LinkButton.ToolTip"));
			this.LinkButton.Click += new System.EventHandler(this.LinkButtonClick);
			this.lbTextBasedSubtitles.AccessibleDescription = null;
			this.lbTextBasedSubtitles.AccessibleName = null;
			this.lbTextBasedSubtitles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbTextBasedSubtitles.Anchor")));
			this.lbTextBasedSubtitles.BackColor = System.Drawing.SystemColors.ControlLight;
			this.lbTextBasedSubtitles.BackgroundImage = null;
			this.lbTextBasedSubtitles.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("lbTextBasedSubtitles.BackgroundImageLayout")));
			this.lbTextBasedSubtitles.ColumnWidth = ((int)(resources.GetObject("lbTextBasedSubtitles.ColumnWidth")));
			this.lbTextBasedSubtitles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbTextBasedSubtitles.Dock")));
			this.lbTextBasedSubtitles.Font = null;
			this.lbTextBasedSubtitles.HorizontalExtent = ((int)(resources.GetObject("lbTextBasedSubtitles.HorizontalExtent")));
			this.lbTextBasedSubtitles.HorizontalScrollbar = ((bool)(resources.GetObject("lbTextBasedSubtitles.HorizontalScrollbar")));
			this.lbTextBasedSubtitles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbTextBasedSubtitles.ImeMode")));
			this.lbTextBasedSubtitles.IntegralHeight = ((bool)(resources.GetObject("lbTextBasedSubtitles.IntegralHeight")));
			this.lbTextBasedSubtitles.ItemHeight = ((int)(resources.GetObject("lbTextBasedSubtitles.ItemHeight")));
			this.lbTextBasedSubtitles.Location = ((System.Drawing.Point)(resources.GetObject("lbTextBasedSubtitles.Location")));
			this.lbTextBasedSubtitles.Name = "lbTextBasedSubtitles";
			this.lbTextBasedSubtitles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbTextBasedSubtitles.RightToLeft")));
			this.lbTextBasedSubtitles.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbTextBasedSubtitles.ScrollAlwaysVisible")));
			this.lbTextBasedSubtitles.Size = ((System.Drawing.Size)(resources.GetObject("lbTextBasedSubtitles.Size")));
			this.lbTextBasedSubtitles.TabIndex = ((int)(resources.GetObject("lbTextBasedSubtitles.TabIndex")));
			this.toolTip1.SetToolTip(this.lbTextBasedSubtitles, resources.GetString("lbTextBasedSubtitles.ToolTip"));
			this.lbTextBasedSubtitles.DoubleClick += new System.EventHandler(this.LbTextBasedSubtitlesDoubleClick);
			this.lbTextBasedSubtitles.SelectedIndexChanged += new System.EventHandler(this.LbTextBasedSubtitlesSelectedIndexChanged);
			this.panel2.AccessibleDescription = null;
			this.panel2.AccessibleName = null;
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
			this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
			this.panel2.AutoSize = ((bool)(resources.GetObject("panel2.AutoSize")));
			this.panel2.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("panel2.AutoSizeMode")));
			this.panel2.BackgroundImage = null;
			this.panel2.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("panel2.BackgroundImageLayout")));
			this.panel2.Controls.Add(this.listBoxSUP);
			this.panel2.Controls.Add(this.LinkButton);
			this.panel2.Controls.Add(this.labelSUP);
			this.panel2.Controls.Add(this.textBoxSUPEnd);
			this.panel2.Controls.Add(this.textBoxSUPStart);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.textBoxSRTStart);
			this.panel2.Controls.Add(this.lbTextBasedSubtitles);
			this.panel2.Controls.Add(this.listBoxSRT);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.textBoxSRTEnd);
			this.panel2.Controls.Add(this.labelSRT);
			this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
			this.panel2.Font = null;
			this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
			this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
			this.panel2.Name = "panel2";
			this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
			this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
			this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
			this.toolTip1.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
			this.textBoxSUPEnd.AccessibleDescription = null;
			this.textBoxSUPEnd.AccessibleName = null;
			this.textBoxSUPEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxSUPEnd.Anchor")));
			this.textBoxSUPEnd.BackgroundImage = null;
			this.textBoxSUPEnd.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("textBoxSUPEnd.BackgroundImageLayout")));
			this.textBoxSUPEnd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxSUPEnd.Dock")));
			this.textBoxSUPEnd.Font = ((System.Drawing.Font)(resources.GetObject("textBoxSUPEnd.Font")));
			this.textBoxSUPEnd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxSUPEnd.ImeMode")));
			this.textBoxSUPEnd.Location = ((System.Drawing.Point)(resources.GetObject("textBoxSUPEnd.Location")));
			this.textBoxSUPEnd.MaxLength = ((int)(resources.GetObject("textBoxSUPEnd.MaxLength")));
			this.textBoxSUPEnd.Multiline = ((bool)(resources.GetObject("textBoxSUPEnd.Multiline")));
			this.textBoxSUPEnd.Name = "textBoxSUPEnd";
			this.textBoxSUPEnd.PasswordChar = ((char)(resources.GetObject("textBoxSUPEnd.PasswordChar")));
			this.textBoxSUPEnd.ReadOnly = true;
			this.textBoxSUPEnd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxSUPEnd.RightToLeft")));
			this.textBoxSUPEnd.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxSUPEnd.ScrollBars")));
			this.textBoxSUPEnd.Size = ((System.Drawing.Size)(resources.GetObject("textBoxSUPEnd.Size")));
			this.textBoxSUPEnd.TabIndex = ((int)(resources.GetObject("textBoxSUPEnd.TabIndex")));
			this.textBoxSUPEnd.TabStop = false;
			this.textBoxSUPEnd.Text = resources.GetString("textBoxSUPEnd.Text");
			this.textBoxSUPEnd.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxSUPEnd.TextAlign")));
			this.toolTip1.SetToolTip(this.textBoxSUPEnd, resources.GetString("textBoxSUPEnd.ToolTip"));
			this.textBoxSUPEnd.WordWrap = ((bool)(resources.GetObject("textBoxSUPEnd.WordWrap")));
			this.textBoxSUPStart.AccessibleDescription = null;
			this.textBoxSUPStart.AccessibleName = null;
			this.textBoxSUPStart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxSUPStart.Anchor")));
			this.textBoxSUPStart.BackgroundImage = null;
			this.textBoxSUPStart.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("textBoxSUPStart.BackgroundImageLayout")));
			this.textBoxSUPStart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxSUPStart.Dock")));
			this.textBoxSUPStart.Font = ((System.Drawing.Font)(resources.GetObject("textBoxSUPStart.Font")));
			this.textBoxSUPStart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxSUPStart.ImeMode")));
			this.textBoxSUPStart.Location = ((System.Drawing.Point)(resources.GetObject("textBoxSUPStart.Location")));
			this.textBoxSUPStart.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("textBoxSUPStart.Margin")));
			this.textBoxSUPStart.MaxLength = ((int)(resources.GetObject("textBoxSUPStart.MaxLength")));
			this.textBoxSUPStart.Multiline = ((bool)(resources.GetObject("textBoxSUPStart.Multiline")));
			this.textBoxSUPStart.Name = "textBoxSUPStart";
			this.textBoxSUPStart.PasswordChar = ((char)(resources.GetObject("textBoxSUPStart.PasswordChar")));
			this.textBoxSUPStart.ReadOnly = true;
			this.textBoxSUPStart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxSUPStart.RightToLeft")));
			this.textBoxSUPStart.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxSUPStart.ScrollBars")));
			this.textBoxSUPStart.Size = ((System.Drawing.Size)(resources.GetObject("textBoxSUPStart.Size")));
			this.textBoxSUPStart.TabIndex = ((int)(resources.GetObject("textBoxSUPStart.TabIndex")));
			this.textBoxSUPStart.TabStop = false;
			this.textBoxSUPStart.Text = resources.GetString("textBoxSUPStart.Text");
			this.textBoxSUPStart.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxSUPStart.TextAlign")));
			this.toolTip1.SetToolTip(this.textBoxSUPStart, resources.GetString("textBoxSUPStart.ToolTip"));
			this.textBoxSUPStart.WordWrap = ((bool)(resources.GetObject("textBoxSUPStart.WordWrap")));
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label1.BackgroundImageLayout")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Font = null;
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImageKey = resources.GetString("label1.ImageKey");
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("label1.Margin")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
			this.textBoxSRTStart.AccessibleDescription = null;
			this.textBoxSRTStart.AccessibleName = null;
			this.textBoxSRTStart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxSRTStart.Anchor")));
			this.textBoxSRTStart.BackgroundImage = null;
			this.textBoxSRTStart.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("textBoxSRTStart.BackgroundImageLayout")));
			this.textBoxSRTStart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxSRTStart.Dock")));
			this.textBoxSRTStart.Font = ((System.Drawing.Font)(resources.GetObject("textBoxSRTStart.Font")));
			this.textBoxSRTStart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxSRTStart.ImeMode")));
			this.textBoxSRTStart.Location = ((System.Drawing.Point)(resources.GetObject("textBoxSRTStart.Location")));
			this.textBoxSRTStart.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("textBoxSRTStart.Margin")));
			this.textBoxSRTStart.MaxLength = ((int)(resources.GetObject("textBoxSRTStart.MaxLength")));
			this.textBoxSRTStart.Multiline = ((bool)(resources.GetObject("textBoxSRTStart.Multiline")));
			this.textBoxSRTStart.Name = "textBoxSRTStart";
			this.textBoxSRTStart.PasswordChar = ((char)(resources.GetObject("textBoxSRTStart.PasswordChar")));
			this.textBoxSRTStart.ReadOnly = true;
			this.textBoxSRTStart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxSRTStart.RightToLeft")));
			this.textBoxSRTStart.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxSRTStart.ScrollBars")));
			this.textBoxSRTStart.Size = ((System.Drawing.Size)(resources.GetObject("textBoxSRTStart.Size")));
			this.textBoxSRTStart.TabIndex = ((int)(resources.GetObject("textBoxSRTStart.TabIndex")));
			this.textBoxSRTStart.TabStop = false;
			this.textBoxSRTStart.Text = resources.GetString("textBoxSRTStart.Text");
			this.textBoxSRTStart.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxSRTStart.TextAlign")));
			this.toolTip1.SetToolTip(this.textBoxSRTStart, resources.GetString("textBoxSRTStart.ToolTip"));
			this.textBoxSRTStart.WordWrap = ((bool)(resources.GetObject("textBoxSRTStart.WordWrap")));
			this.listBoxSRT.AccessibleDescription = null;
			this.listBoxSRT.AccessibleName = null;
			this.listBoxSRT.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxSRT.Anchor")));
			this.listBoxSRT.BackColor = System.Drawing.SystemColors.ControlLight;
			this.listBoxSRT.BackgroundImage = null;
			this.listBoxSRT.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("listBoxSRT.BackgroundImageLayout")));
			this.listBoxSRT.ColumnWidth = ((int)(resources.GetObject("listBoxSRT.ColumnWidth")));
			this.listBoxSRT.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxSRT.Dock")));
			this.listBoxSRT.Font = null;
			this.listBoxSRT.HorizontalExtent = ((int)(resources.GetObject("listBoxSRT.HorizontalExtent")));
			this.listBoxSRT.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxSRT.HorizontalScrollbar")));
			this.listBoxSRT.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxSRT.ImeMode")));
			this.listBoxSRT.IntegralHeight = ((bool)(resources.GetObject("listBoxSRT.IntegralHeight")));
			this.listBoxSRT.ItemHeight = ((int)(resources.GetObject("listBoxSRT.ItemHeight")));
			this.listBoxSRT.Location = ((System.Drawing.Point)(resources.GetObject("listBoxSRT.Location")));
			this.listBoxSRT.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("listBoxSRT.Margin")));
			this.listBoxSRT.Name = "listBoxSRT";
			this.listBoxSRT.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxSRT.RightToLeft")));
			this.listBoxSRT.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxSRT.ScrollAlwaysVisible")));
			this.listBoxSRT.Size = ((System.Drawing.Size)(resources.GetObject("listBoxSRT.Size")));
			this.listBoxSRT.TabIndex = ((int)(resources.GetObject("listBoxSRT.TabIndex")));
			this.toolTip1.SetToolTip(this.listBoxSRT, resources.GetString("listBoxSRT.ToolTip"));
			this.listBoxSRT.MouseHover += new System.EventHandler(this.ListBoxSRTMouseHover);
			this.listBoxSRT.DoubleClick += new System.EventHandler(this.ListBoxSRTDoubleClick);
			this.listBoxSRT.SelectedIndexChanged += new System.EventHandler(this.ListBoxSRTSelectedIndexChanged);
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("label2.BackgroundImageLayout")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Font = null;
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImageKey = resources.GetString("label2.ImageKey");
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("label2.Margin")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
			this.textBoxSRTEnd.AccessibleDescription = null;
			this.textBoxSRTEnd.AccessibleName = null;
			this.textBoxSRTEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxSRTEnd.Anchor")));
			this.textBoxSRTEnd.BackgroundImage = null;
			this.textBoxSRTEnd.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("textBoxSRTEnd.BackgroundImageLayout")));
			this.textBoxSRTEnd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxSRTEnd.Dock")));
			this.textBoxSRTEnd.Font = ((System.Drawing.Font)(resources.GetObject("textBoxSRTEnd.Font")));
			this.textBoxSRTEnd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxSRTEnd.ImeMode")));
			this.textBoxSRTEnd.Location = ((System.Drawing.Point)(resources.GetObject("textBoxSRTEnd.Location")));
			this.textBoxSRTEnd.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("textBoxSRTEnd.Margin")));
			this.textBoxSRTEnd.MaxLength = ((int)(resources.GetObject("textBoxSRTEnd.MaxLength")));
			this.textBoxSRTEnd.Multiline = ((bool)(resources.GetObject("textBoxSRTEnd.Multiline")));
			this.textBoxSRTEnd.Name = "textBoxSRTEnd";
			this.textBoxSRTEnd.PasswordChar = ((char)(resources.GetObject("textBoxSRTEnd.PasswordChar")));
			this.textBoxSRTEnd.ReadOnly = true;
			this.textBoxSRTEnd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxSRTEnd.RightToLeft")));
			this.textBoxSRTEnd.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxSRTEnd.ScrollBars")));
			this.textBoxSRTEnd.Size = ((System.Drawing.Size)(resources.GetObject("textBoxSRTEnd.Size")));
			this.textBoxSRTEnd.TabIndex = ((int)(resources.GetObject("textBoxSRTEnd.TabIndex")));
			this.textBoxSRTEnd.TabStop = false;
			this.textBoxSRTEnd.Text = resources.GetString("textBoxSRTEnd.Text");
			this.textBoxSRTEnd.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxSRTEnd.TextAlign")));
			this.toolTip1.SetToolTip(this.textBoxSRTEnd, resources.GetString("textBoxSRTEnd.ToolTip"));
			this.textBoxSRTEnd.WordWrap = ((bool)(resources.GetObject("textBoxSRTEnd.WordWrap")));
			this.labelSRT.AccessibleDescription = null;
			this.labelSRT.AccessibleName = null;
			this.labelSRT.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSRT.Anchor")));
			this.labelSRT.AutoSize = ((bool)(resources.GetObject("labelSRT.AutoSize")));
			this.labelSRT.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("labelSRT.BackgroundImageLayout")));
			this.labelSRT.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSRT.Dock")));
			this.labelSRT.Font = null;
			this.labelSRT.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSRT.ImageAlign")));
			this.labelSRT.ImageIndex = ((int)(resources.GetObject("labelSRT.ImageIndex")));
			this.labelSRT.ImageKey = resources.GetString("labelSRT.ImageKey");
			this.labelSRT.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSRT.ImeMode")));
			this.labelSRT.Location = ((System.Drawing.Point)(resources.GetObject("labelSRT.Location")));
			this.labelSRT.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("labelSRT.Margin")));
			this.labelSRT.Name = "labelSRT";
			this.labelSRT.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSRT.RightToLeft")));
			this.labelSRT.Size = ((System.Drawing.Size)(resources.GetObject("labelSRT.Size")));
			this.labelSRT.TabIndex = ((int)(resources.GetObject("labelSRT.TabIndex")));
			this.labelSRT.Text = resources.GetString("labelSRT.Text");
			this.labelSRT.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSRT.TextAlign")));
			this.toolTip1.SetToolTip(this.labelSRT, resources.GetString("labelSRT.ToolTip"));
			this.groupBox1.AccessibleDescription = null;
			this.groupBox1.AccessibleName = null;
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.AutoSize = ((bool)(resources.GetObject("groupBox1.AutoSize")));
			this.groupBox1.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("groupBox1.AutoSizeMode")));
			this.groupBox1.BackgroundImage = null;
			this.groupBox1.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("groupBox1.BackgroundImageLayout")));
			this.groupBox1.Controls.Add(this.bClearLinks);
			this.groupBox1.Controls.Add(this.listBoxSRTLinks);
			this.groupBox1.Controls.Add(this.buttonDeleteLink);
			this.groupBox1.Controls.Add(this.listBoxSUPLinks);
			this.groupBox1.Controls.Add(this.buttonSynchronize);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Font = null;
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("groupBox1.Margin")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("groupBox1.Padding")));
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
			this.listBoxSUPLinks.AccessibleDescription = null;
			this.listBoxSUPLinks.AccessibleName = null;
			this.listBoxSUPLinks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxSUPLinks.Anchor")));
			this.listBoxSUPLinks.BackColor = System.Drawing.SystemColors.ControlLight;
			this.listBoxSUPLinks.BackgroundImage = null;
			this.listBoxSUPLinks.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("listBoxSUPLinks.BackgroundImageLayout")));
			this.listBoxSUPLinks.ColumnWidth = ((int)(resources.GetObject("listBoxSUPLinks.ColumnWidth")));
			this.listBoxSUPLinks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxSUPLinks.Dock")));
			this.listBoxSUPLinks.Font = null;
			this.listBoxSUPLinks.HorizontalExtent = ((int)(resources.GetObject("listBoxSUPLinks.HorizontalExtent")));
			this.listBoxSUPLinks.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxSUPLinks.HorizontalScrollbar")));
			this.listBoxSUPLinks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxSUPLinks.ImeMode")));
			this.listBoxSUPLinks.IntegralHeight = ((bool)(resources.GetObject("listBoxSUPLinks.IntegralHeight")));
			this.listBoxSUPLinks.ItemHeight = ((int)(resources.GetObject("listBoxSUPLinks.ItemHeight")));
			this.listBoxSUPLinks.Location = ((System.Drawing.Point)(resources.GetObject("listBoxSUPLinks.Location")));
			this.listBoxSUPLinks.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("listBoxSUPLinks.Margin")));
			this.listBoxSUPLinks.Name = "listBoxSUPLinks";
			this.listBoxSUPLinks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxSUPLinks.RightToLeft")));
			this.listBoxSUPLinks.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxSUPLinks.ScrollAlwaysVisible")));
			this.listBoxSUPLinks.Size = ((System.Drawing.Size)(resources.GetObject("listBoxSUPLinks.Size")));
			this.listBoxSUPLinks.Sorted = true;
			this.listBoxSUPLinks.TabIndex = ((int)(resources.GetObject("listBoxSUPLinks.TabIndex")));
			this.toolTip1.SetToolTip(this.listBoxSUPLinks, resources.GetString("listBoxSUPLinks.ToolTip"));
			this.listBoxSUPLinks.SelectedIndexChanged += new System.EventHandler(this.ListBoxSUPLinksSelectedIndexChanged);
			this.buttonSynchronize.AccessibleDescription = null;
			this.buttonSynchronize.AccessibleName = null;
			this.buttonSynchronize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonSynchronize.Anchor")));
			this.buttonSynchronize.AutoSize = ((bool)(resources.GetObject("buttonSynchronize.AutoSize")));
			this.buttonSynchronize.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("buttonSynchronize.AutoSizeMode")));
			this.buttonSynchronize.BackgroundImage = null;
			this.buttonSynchronize.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("buttonSynchronize.BackgroundImageLayout")));
			this.buttonSynchronize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonSynchronize.Dock")));
			this.buttonSynchronize.Enabled = ((bool)(resources.GetObject("buttonSynchronize.Enabled")));
			this.buttonSynchronize.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonSynchronize.FlatStyle")));
			this.buttonSynchronize.Font = null;
			this.buttonSynchronize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonSynchronize.ImageAlign")));
			this.buttonSynchronize.ImageIndex = ((int)(resources.GetObject("buttonSynchronize.ImageIndex")));
			this.buttonSynchronize.ImageKey = resources.GetString("buttonSynchronize.ImageKey");
			this.buttonSynchronize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonSynchronize.ImeMode")));
			this.buttonSynchronize.Location = ((System.Drawing.Point)(resources.GetObject("buttonSynchronize.Location")));
			this.buttonSynchronize.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("buttonSynchronize.Margin")));
			this.buttonSynchronize.Name = "buttonSynchronize";
			this.buttonSynchronize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonSynchronize.RightToLeft")));
			this.buttonSynchronize.Size = ((System.Drawing.Size)(resources.GetObject("buttonSynchronize.Size")));
			this.buttonSynchronize.TabIndex = ((int)(resources.GetObject("buttonSynchronize.TabIndex")));
			this.buttonSynchronize.Text = resources.GetString("buttonSynchronize.Text");
			this.buttonSynchronize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonSynchronize.TextAlign")));
			this.buttonSynchronize.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("buttonSynchronize.TextImageRelation")));
			this.toolTip1.SetToolTip(this.buttonSynchronize, resources.GetString("buttonSynchronize.ToolTip"));
			this.buttonSynchronize.Click += new System.EventHandler(this.ButtonSynchronizeClick);
			this.buttonClose.AccessibleDescription = null;
			this.buttonClose.AccessibleName = null;
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonClose.Anchor")));
			this.buttonClose.AutoSize = ((bool)(resources.GetObject("buttonClose.AutoSize")));
			this.buttonClose.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("buttonClose.AutoSizeMode")));
			this.buttonClose.BackgroundImage = null;
			this.buttonClose.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("buttonClose.BackgroundImageLayout")));
			this.buttonClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonClose.Dock")));
			this.buttonClose.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonClose.FlatStyle")));
			this.buttonClose.Font = null;
			this.buttonClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonClose.ImageAlign")));
			this.buttonClose.ImageIndex = ((int)(resources.GetObject("buttonClose.ImageIndex")));
			this.buttonClose.ImageKey = resources.GetString("buttonClose.ImageKey");
			this.buttonClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonClose.ImeMode")));
			this.buttonClose.Location = ((System.Drawing.Point)(resources.GetObject("buttonClose.Location")));
			this.buttonClose.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("buttonClose.Margin")));
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonClose.RightToLeft")));
			this.buttonClose.Size = ((System.Drawing.Size)(resources.GetObject("buttonClose.Size")));
			this.buttonClose.TabIndex = ((int)(resources.GetObject("buttonClose.TabIndex")));
			this.buttonClose.Text = resources.GetString("buttonClose.Text");
			this.buttonClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonClose.TextAlign")));
			this.buttonClose.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("buttonClose.TextImageRelation")));
			this.toolTip1.SetToolTip(this.buttonClose, resources.GetString("buttonClose.ToolTip"));
			this.buttonClose.Click += new System.EventHandler(this.ButtonCloseClick);
			this.contextMenuStrip1.AccessibleDescription = null;
			this.contextMenuStrip1.AccessibleName = null;
			this.contextMenuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("contextMenuStrip1.Anchor")));
			this.contextMenuStrip1.AutoSize = ((bool)(resources.GetObject("contextMenuStrip1.AutoSize")));
			this.contextMenuStrip1.BackgroundImage = null;
			this.contextMenuStrip1.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("contextMenuStrip1.BackgroundImageLayout")));
			this.contextMenuStrip1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("contextMenuStrip1.Dock")));
			this.contextMenuStrip1.Font = null;
			this.contextMenuStrip1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("contextMenuStrip1.ImeMode")));
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.findMenuItem,
									this.findTextAgainMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuStrip1.RightToLeft")));
			this.contextMenuStrip1.Size = ((System.Drawing.Size)(resources.GetObject("contextMenuStrip1.Size")));
			this.toolTip1.SetToolTip(this.contextMenuStrip1, resources.GetString("contextMenuStrip1.ToolTip"));
			this.findMenuItem.AccessibleDescription = null;
			this.findMenuItem.AccessibleName = null;
			this.findMenuItem.AutoSize = ((bool)(resources.GetObject("findMenuItem.AutoSize")));
			this.findMenuItem.BackgroundImage = null;
			this.findMenuItem.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("findMenuItem.BackgroundImageLayout")));
			this.findMenuItem.Enabled = ((bool)(resources.GetObject("findMenuItem.Enabled")));
			this.findMenuItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("findMenuItem.ImageAlign")));
			this.findMenuItem.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("findMenuItem.ImageScaling")));
			this.findMenuItem.Name = "findMenuItem";
			this.findMenuItem.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("findMenuItem.RightToLeftAutoMirrorImage")));
			this.findMenuItem.ShortcutKeyDisplayString = null;
			this.findMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(resources.GetObject("findMenuItem.ShortcutKeys")));
			this.findMenuItem.ShowShortcutKeys = ((bool)(resources.GetObject("findMenuItem.ShowShortcutKeys")));
			this.findMenuItem.Size = ((System.Drawing.Size)(resources.GetObject("findMenuItem.Size")));
			this.findMenuItem.Text = resources.GetString("findMenuItem.Text");
			this.findMenuItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("findMenuItem.TextAlign")));
			this.findMenuItem.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("findMenuItem.TextImageRelation")));
			this.findMenuItem.Click += new System.EventHandler(this.BSearchTextClick);
			this.findTextAgainMenuItem.AccessibleDescription = null;
			this.findTextAgainMenuItem.AccessibleName = null;
			this.findTextAgainMenuItem.AutoSize = ((bool)(resources.GetObject("findTextAgainMenuItem.AutoSize")));
			this.findTextAgainMenuItem.BackgroundImage = null;
			this.findTextAgainMenuItem.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("findTextAgainMenuItem.BackgroundImageLayout")));
			this.findTextAgainMenuItem.Enabled = ((bool)(resources.GetObject("findTextAgainMenuItem.Enabled")));
			this.findTextAgainMenuItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("findTextAgainMenuItem.ImageAlign")));
			this.findTextAgainMenuItem.ImageScaling = ((System.Windows.Forms.ToolStripItemImageScaling)(resources.GetObject("findTextAgainMenuItem.ImageScaling")));
			this.findTextAgainMenuItem.Name = "findTextAgainMenuItem";
			this.findTextAgainMenuItem.RightToLeftAutoMirrorImage = ((bool)(resources.GetObject("findTextAgainMenuItem.RightToLeftAutoMirrorImage")));
			this.findTextAgainMenuItem.ShortcutKeyDisplayString = null;
			this.findTextAgainMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(resources.GetObject("findTextAgainMenuItem.ShortcutKeys")));
			this.findTextAgainMenuItem.ShowShortcutKeys = ((bool)(resources.GetObject("findTextAgainMenuItem.ShowShortcutKeys")));
			this.findTextAgainMenuItem.Size = ((System.Drawing.Size)(resources.GetObject("findTextAgainMenuItem.Size")));
			this.findTextAgainMenuItem.Text = resources.GetString("findTextAgainMenuItem.Text");
			this.findTextAgainMenuItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("findTextAgainMenuItem.TextAlign")));
			this.findTextAgainMenuItem.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("findTextAgainMenuItem.TextImageRelation")));
			this.findTextAgainMenuItem.Click += new System.EventHandler(this.BSearchAgainClick);
			this.cbSetSubPosition.AccessibleDescription = null;
			this.cbSetSubPosition.AccessibleName = null;
			this.cbSetSubPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbSetSubPosition.Anchor")));
			this.cbSetSubPosition.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbSetSubPosition.Appearance")));
			this.cbSetSubPosition.AutoSize = ((bool)(resources.GetObject("cbSetSubPosition.AutoSize")));
			this.cbSetSubPosition.BackgroundImage = null;
			this.cbSetSubPosition.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("cbSetSubPosition.BackgroundImageLayout")));
			this.cbSetSubPosition.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbSetSubPosition.CheckAlign")));
			this.cbSetSubPosition.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbSetSubPosition.Dock")));
			this.cbSetSubPosition.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbSetSubPosition.FlatStyle")));
			this.cbSetSubPosition.Font = null;
			this.cbSetSubPosition.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbSetSubPosition.ImageAlign")));
			this.cbSetSubPosition.ImageIndex = ((int)(resources.GetObject("cbSetSubPosition.ImageIndex")));
			this.cbSetSubPosition.ImageKey = resources.GetString("cbSetSubPosition.ImageKey");
			this.cbSetSubPosition.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbSetSubPosition.ImeMode")));
			this.cbSetSubPosition.Location = ((System.Drawing.Point)(resources.GetObject("cbSetSubPosition.Location")));
			this.cbSetSubPosition.Name = "cbSetSubPosition";
			this.cbSetSubPosition.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbSetSubPosition.RightToLeft")));
			this.cbSetSubPosition.Size = ((System.Drawing.Size)(resources.GetObject("cbSetSubPosition.Size")));
			this.cbSetSubPosition.TabIndex = ((int)(resources.GetObject("cbSetSubPosition.TabIndex")));
			this.cbSetSubPosition.Text = resources.GetString("cbSetSubPosition.Text");
			this.cbSetSubPosition.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbSetSubPosition.TextAlign")));
			this.cbSetSubPosition.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("cbSetSubPosition.TextImageRelation")));
			this.toolTip1.SetToolTip(this.cbSetSubPosition, resources.GetString("cbSetSubPosition.ToolTip"));
			this.cbSetSubPosition.UseVisualStyleBackColor = true;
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
			this.Controls.Add(this.cbSetSubPosition);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.bSearchText);
			this.Controls.Add(this.groupBoxJump);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.bSearchAgain);
			this.Controls.Add(this.buttonClose);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("$this.Margin")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.Name = "SyncForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.RightToLeftLayout = ((bool)(resources.GetObject("$this.RightToLeftLayout")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.groupBoxJump.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
