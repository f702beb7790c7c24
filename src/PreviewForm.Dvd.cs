#define DEBUG

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Resources;
using System.Reflection;
using System.Data;
using ListViewEx;

using DirectShowLib;
using DirectShowLib.Dvd;

namespace SubtitleCreator
{
	partial class PreviewForm
	{

		private bool FirstPlayDvd()
		{
			if (mySettings.myDVDfile == null)
			{
				// VIDEO_TS.IFO or whateverr.ifo may contain no video title set, so this is another
				// way of knowing if a VIDEO_TS.VOB or another xxxx_TS.IFO is the valid movie ifo:
				string VIDEO_TS_VOB = mySettings.InputIFOFile.Remove(mySettings.InputIFOFile.Length - 5, 5) + "1.VOB";
				if (File.Exists(VIDEO_TS_VOB)) mySettings.myDVDfile = mySettings.InputIFOFile;
			}

			int hr;
			try
			{
				pendingCmd = true;

				UpdateMenu();
				CloseInterfaces();

				if (!GetInterfaces(mySettings.myDVDfile))
					return false;

				hr = dvdCtrl.SetOption(DvdOptionFlag.HMSFTimeCodeEvents, true);
				DsError.ThrowExceptionForHR(hr);

				hr = dvdCtrl.SetOption(DvdOptionFlag.ResetOnStop, false);
				DsError.ThrowExceptionForHR(hr);

				hr = mediaEvt.SetNotifyWindow(this.Handle, WM_DVD_EVENT, IntPtr.Zero);
				DsError.ThrowExceptionForHR(hr);

				hr = videoWin.put_Owner(this.Handle);
				DsError.ThrowExceptionForHR(hr);

				if (myDVDInfo.IsPAL)
				{
					menuItemPAL.Checked = true;
					menuItemNTSC.Checked = false;

					myDVDInfo.IsPAL = true;
				}
				else
				{
					menuItemPAL.Checked = false;
					menuItemNTSC.Checked = true;

					myDVDInfo.IsPAL = false;
				}
				SetPAL_NTSC();

				hr = videoWin.SetWindowPosition(previewPictureBox.Location.X, previewPictureBox.Location.Y, previewPictureBox.Width, previewPictureBox.Height);
				DsError.ThrowExceptionForHR(hr);

				hr = videoWin.put_WindowStyle(WindowStyle.Child | WindowStyle.ClipChildren | WindowStyle.ClipSiblings);
				DsError.ThrowExceptionForHR(hr);

				hr = mediaCtrl.Run();
				
				if (hr >= 0)
					hr = videoWin.put_MessageDrain(this.Handle);

				if (hr >= 0)
					hr = dvdCtrl.Pause(false);

				DsError.ThrowExceptionForHR(hr);

				if (aspectCtrl != null)
				{
					aspectCtrl.SetAspectRatioMode(VMRAspectRatioMode.LetterBox);
				}


				playState = PlayState.Playing;
				pendingCmd = false;

				return true;
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(resources.GetString("manMbFirstPlayDvdText") + ex.Message, "DirectShow.NET", MessageBoxButtons.OK, MessageBoxIcon.Stop);

				CloseInterfaces();

				return false;
			}
		}

		private bool GetInterfaces(string PathName)
		{
			miOverlaySubtitles.Enabled = false;

			int hr;
			object comObj = null;
			DVDdecoderName = "No DVD video decoder detected";
			SCFversion = "";
			AMDvdRenderStatus nRetStatus;
			int errorCode = 0;

			try
			{
                if (!mySettings.EnableSubtitleOverlay)
                {
				    // Get the Dvd Graph Builder interface
				    dvdGraph = new DvdGraphBuilder() as IDvdGraphBuilder;

				    IGraphBuilder dvdFilterGraph;

				    hr = dvdGraph.GetFiltergraph(out dvdFilterGraph);
				    DsError.ThrowExceptionForHR(hr);

    				ivmr9 = (IBaseFilter)new VideoMixingRenderer9();
    				hr = dvdFilterGraph.AddFilter(ivmr9, "Video Mixing Renderer 9");
				    DsError.ThrowExceptionForHR(hr);
				    
					hr = dvdGraph.RenderDvdVideoVolume(PathName, AMDvdGraphFlags.None, out nRetStatus);
				    DsError.ThrowExceptionForHR(hr);

				    Guid intfGuid = typeof(IDvdInfo2).GUID;
				    hr = dvdGraph.GetDvdInterface(intfGuid, out comObj);
				    DsError.ThrowExceptionForHR(hr);

				    dvdInfo = (IDvdInfo2)comObj;
				    comObj = null;

				    intfGuid = typeof(IDvdControl2).GUID;
				    hr = dvdGraph.GetDvdInterface(intfGuid, out comObj);
				    DsError.ThrowExceptionForHR(hr);

				    dvdCtrl = (IDvdControl2)comObj;
				    comObj = null;
					
					hr = dvdGraph.GetFiltergraph(out graphBuilder);
				    DsError.ThrowExceptionForHR(hr);

				    // Register the graph in the running object table
				    rot = new DsROTEntry(graphBuilder);
				    // Query for some interfaces
				    mediaCtrl = (IMediaControl)graphBuilder;
				    mediaEvt = (IMediaEventEx)graphBuilder;
				    intfGuid = typeof(IVideoWindow).GUID;
				    hr = dvdGraph.GetDvdInterface(intfGuid, out comObj);
				    DsError.ThrowExceptionForHR(hr);

				    videoWin = (IVideoWindow)comObj;
				    comObj = null;

				    IEnumFilters pEnum = null;
				    hr = graphBuilder.EnumFilters(out pEnum);
				    if (hr == 0)
				    {
					    IBaseFilter[] oFilter = new IBaseFilter[1];
					    IntPtr fetched = IntPtr.Zero;

					    while (pEnum.Next(oFilter.Length, oFilter, fetched) == 0)
					    {
						    FilterInfo info;
						    hr = oFilter[0].QueryFilterInfo(out info);
						    if (hr == 0)
						    {
							    if (info.pGraph != null)
								    Marshal.ReleaseComObject(info.pGraph);

							    if (info.achName.Contains("Video") && info.achName.Contains("Decoder"))
							    {
								    DVDdecoderName = info.achName;
							    }
							    if (DVDdecoderName == "Cyberlink Video/SP Decoder")
								    DVDdecoderName = resources.GetString("manPreferredDVD");
						    }
						    Marshal.ReleaseComObject(oFilter[0]);
					    }

					    Marshal.ReleaseComObject(pEnum);
				    }
                }
                else
                {
					m_graphBuilder = new FilterGraph() as IFilterGraph2;

                    idvdnav = new DVDNavigator() as IBaseFilter;

                    hr = m_graphBuilder.AddFilter(idvdnav, "DVD Navigator");
	                DsError.ThrowExceptionForHR(hr);

	                rot = new DsROTEntry(m_graphBuilder);

                    ivmr9 = (IBaseFilter)new VideoMixingRenderer9();
	
                   	hr = m_graphBuilder.AddFilter(ivmr9, "Video Mixing Renderer 9");
					DsError.ThrowExceptionForHR(hr);

                    aspectCtrl = (IVMRAspectRatioControl9)ivmr9;

					errorCode = -3;
					iscf = new SCSubtitleFilter() as IBaseFilter;
					errorCode = 0;

					hr = m_graphBuilder.AddFilter(iscf, "SCSubtitleFilter");
					DsError.ThrowExceptionForHR(hr);

					mySCSubtitleFilter = (ISCSubtitleFilter)iscf;

					SCFversion = Marshal.PtrToStringAnsi((IntPtr)mySCSubtitleFilter.GetVersion());
					if (mySettings.UsePreferredDecoder)
					{
						errorCode = 0;
						try
						{
							ivideodecoder = new PreferredDVDDecoder1() as IBaseFilter;
						}
						catch
						{
							errorCode = -1;
						}
						if (errorCode == -1)
						{
							try
							{
								ivideodecoder = new PreferredDVDDecoder2() as IBaseFilter;
							}
							catch
							{
								errorCode = -2;
							}
						}

						if (errorCode == 0)
						{
#if DEBUG
							Debug.WriteLine("PowerDVD 6");
#endif

						    hr = m_graphBuilder.AddFilter(ivideodecoder, "Cyberlink Video/SP Decoder");
							DsError.ThrowExceptionForHR(hr);

						}
						if (errorCode == -1)
						{
							hr = m_graphBuilder.AddFilter(ivideodecoder, "Cyberlink Video/SP Decoder");
							if (hr != 0)
							{
#if DEBUG
								Debug.WriteLine("Fraunhofer");
#endif
								hr = m_graphBuilder.AddFilter(ivideodecoder, "Fraunhofer Video Decoder");
							}
#if DEBUG
							else
							{
								Debug.WriteLine("PowerDVD 5,4 ?");
							}
#endif
							DsError.ThrowExceptionForHR(hr);
						}
						if (errorCode == -2)
						{
							throw new Exception(resources.GetString("manPreferreddecodernotinstalled"));
						}
						// A decoder was added, so a later failure is reported as itself.
						errorCode = 0;


					}

                    IPin pin = DsFindPin.ByName(idvdnav, "AC3");
	                hr = m_graphBuilder.Render(pin);
	                DsError.ThrowExceptionForHR(hr);

                    IPin ipin = DsFindPin.ByName(idvdnav, "Video");
	                hr = m_graphBuilder.Render(ipin);
	                DsError.ThrowExceptionForHR(hr); 

                    IPin spin = DsFindPin.ByName(idvdnav, "SubPicture");
	                hr = m_graphBuilder.Render(spin);	
	                DsError.ThrowExceptionForHR(hr); 


					mediaCtrl = (IMediaControl) m_graphBuilder;
					mediaEvt = (IMediaEventEx) m_graphBuilder;
					videoWin = (IVideoWindow) m_graphBuilder;
					dvdCtrl = (IDvdControl2) idvdnav;
					dvdInfo = (IDvdInfo2) idvdnav;

					hr = dvdCtrl.SetDVDDirectory(PathName);
					DsError.ThrowExceptionForHR(hr);

					IEnumFilters pEnum = null;
					hr = m_graphBuilder.EnumFilters(out pEnum);
					if (hr == 0)
					{
						IBaseFilter[] oFilter = new IBaseFilter[1];
						IntPtr fetched = IntPtr.Zero;

						while (pEnum.Next(oFilter.Length, oFilter, fetched) == 0)
						{
							FilterInfo info;
							hr = oFilter[0].QueryFilterInfo(out info);
							if (hr == 0)
							{
								if (info.pGraph != null)
									Marshal.ReleaseComObject(info.pGraph);

								if (info.achName.Contains("Video") && info.achName.Contains("Decoder"))
								{
									DVDdecoderName = info.achName;
								}
								if (DVDdecoderName == "Cyberlink Video/SP Decoder")
									DVDdecoderName = resources.GetString("manPreferredDVD");
							}
							Marshal.ReleaseComObject(oFilter[0]);
						}

						Marshal.ReleaseComObject(pEnum);
					}
				}

				GetFrameStepInterface();

				return true;

			}
			catch (System.Exception ex)
			{
				if (errorCode == -1 || errorCode == -2)
				{
					MessageBox.Show(this, resources.GetString("manPreferreddecodernotinstalled"), resources.GetString("manPreferreddecodernotinstalledTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
				if (errorCode == -3)
				{
					MessageBox.Show(this, resources.GetString("manSCSfilternotinstalled"), resources.GetString("manSCSfilternotinstalledTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
				if (errorCode != -1 && errorCode != -2 && errorCode != -3)
				{
					MessageBox.Show(this, resources.GetString("manErrorInterfaces") + ex.Message, "SubtitleCreator", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
				CloseInterfaces();
				return false;
			}
			finally
			{
				if (comObj != null)
					Marshal.ReleaseComObject(comObj);
				comObj = null;
			}
		}


		private bool GetFrameStepInterface()
		{
			if (!mySettings.EnableSubtitleOverlay)
			{
				videoStep = graphBuilder as IVideoFrameStep;
			}
			else
			{
				videoStep = m_graphBuilder as IVideoFrameStep;
			}

			if (videoStep == null)
				return false;

			int hr = videoStep.CanStep(0, null);
			if (hr != 0)
			{
				videoStep = null;
				return false;
			}

			return true;
		}

		private void CloseInterfaces()
		{
			miOverlaySubtitles.Enabled = true;

			// Note that you do not have to wait for the rot release to destroy the filter graph
			if (rot != null)
			{
				rot.Dispose();
			}

			try
			{
				if (dvdCtrl != null)
                {
					dvdCtrl.SetOption(DvdOptionFlag.ResetOnStop, true);
                }

                if (mediaCtrl != null)
                {
                    mediaCtrl.Stop();
                    mediaCtrl = null;
                }

                playState = PlayState.Stopped;

				if (mediaEvt != null)
				{
					mediaEvt.SetNotifyWindow(IntPtr.Zero, WM_DVD_EVENT, IntPtr.Zero);
					mediaEvt = null;
				}

				if (videoWin != null)
				{
					videoWin.put_Visible(OABool.False);
					videoWin.put_MessageDrain(IntPtr.Zero);
					videoWin.put_Owner(IntPtr.Zero);
					videoWin = null;
				}

				if (aspectCtrl != null)
				{
					aspectCtrl = null;
				}

				videoStep = null;

				if (cmdOption != null)
					Marshal.ReleaseComObject(cmdOption);
				cmdOption = null;
				pendingCmd = false;

				if (graphBuilder != null)
					Marshal.ReleaseComObject(graphBuilder);
				graphBuilder = null;

				if (m_graphBuilder != null)
					Marshal.ReleaseComObject(m_graphBuilder);
				m_graphBuilder = null;

				dvdCtrl = null;

				if (dvdInfo != null)
					Marshal.ReleaseComObject(dvdInfo);
				dvdInfo = null;

				if (dvdGraph != null)
					Marshal.ReleaseComObject(dvdGraph);
				dvdGraph = null;

				playState = PlayState.Init;
			}
			catch (Exception)
			{
				// do nothing
				//IF we can't close them, there's nothing much we can do about it...
			}
		}

		private void ToggleFullScreen()
		{
			if (videoWin == null)
				return;

			// Read current state
			OABool lMode;
			int hr = videoWin.get_FullScreenMode(out lMode);
			if (lMode == OABool.False)
			{
				// Switch to full-screen mode
				hr = videoWin.put_FullScreenMode(OABool.True);
				if (hr >= 0)
				{
					fullScreen = true;
				}
			}
			else
			{
				// Switch back to windowed mode
				hr = videoWin.put_FullScreenMode(OABool.False);
				if (hr >= 0)
				{
					fullScreen = false;
				}

				this.Refresh();
			}
		}

		#region Event handlers

		// Here's where we process DVD events. The DVD navigator sends events as
		// it encounters various navigation commands on a DVD. The playback of the DVD
		// doesn't have to do anything, but this will respond to certain events with
		// a message to the user, etc. Full description of the events are in the DVD
		// SDK documentation under the idex entry DVD_EVENT
		// Okay, this has to be done in an override WndProc.
		// DirectShow can't handle being interrupted inside the Event
		// callback and calling other interfaces (specifically, IVideoWindow interface
		// calls in the HandleGraphEvents procedure will hang).
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case WM_DVD_EVENT:
					if (mediaEvt != null)
					{
						timer.Enabled = false;
						OnDvdEvent();
					}
					return;

				default:
					break;
			}
			base.WndProc(ref m);
		}

		private void OnDvdEvent()
		{
			IntPtr p1, p2;
			int hr = 0;
			EventCode lEventCode;

			// Process all queued events
			do
			{
				// Get the event parameters
				hr = mediaEvt.GetEvent(out lEventCode, out p1, out p2, 0);
				if (hr < 0)
					return;

				switch (lEventCode)
				{
					case EventCode.DvdCurrentHmsfTime:
						
						byte[] tmpframe = BitConverter.GetBytes(p1.ToInt32());
						currnTime.bHours = tmpframe[0]; // currnTime is UI displayed timecode
                        currnTime.bMinutes = tmpframe[1];
                        currnTime.bSeconds = tmpframe[2];
                        currnTime.bFrames = tmpframe[3];
						UpdateFrameCaption(UpdateFrameCaptionEvent.DVDevent);

						break;
					case EventCode.DvdChapterStart:
						
						currnChapter = p1.ToInt32();
						UpdateFrameCaption(UpdateFrameCaptionEvent.DVDevent);
					
						break;

					case EventCode.DvdTitleChange:
						
						currnTitle = p1.ToInt32();
						UpdateFrameCaption(UpdateFrameCaptionEvent.DVDevent);
 					
						break;

					case EventCode.DvdDomainChange:

						// The DvdDomain type is not marked as flags, so cast it direct
						currnDomain = (DvdDomain)p1.ToInt32();
						UpdateFrameCaption(UpdateFrameCaptionEvent.DVDevent);

						break;

					case EventCode.DvdCmdEnd:
						OnCmdComplete(p1, p2);
						break;

					case EventCode.DvdStillOn:

						// If the still is from a button selection, p1 will be set to 0, indicating that the
						// menu is still on (from selecting a button), otherwise it will be 
						// set to -1 for time and no button presses allowed.
						// The application will want to also look at the VFR in the button structure
						// to see if audio still needs to be played over the still.
						//
						// Toggle the still mode state. If p1 equals 0 then assume that we are re-entrant
						// in a menu. In this case don't jump to the command log as the navigator
						// won't perform the requested command until you pop back out of the menu.

						if (p1 == IntPtr.Zero)
							menuMode = MenuMode.Buttons;
						else
							menuMode = MenuMode.Still;
						break;

					case EventCode.DvdStillOff:
						if (menuMode == MenuMode.Still)
							menuMode = MenuMode.No;
						break;

					case EventCode.DvdButtonChange:
						
						// p1 holds the number of buttons that are available now

						if (p1.ToInt32() <= 0)
							menuMode = MenuMode.No;
						else
							menuMode = MenuMode.Buttons;
						break;

					case EventCode.DvdNoFpPgc:
						
						// The disc has no first play program chain, so start the first title
						if (dvdCtrl != null)
						{
							IDvdCmd titleCmd;
							hr = dvdCtrl.PlayTitle(1, DvdCmdFlags.None, out titleCmd);
						}
						break;

					case EventCode.DvdAudioStreamChange:
						break;

					case EventCode.DvdSubPicictureStreamChange:
						break;

					case EventCode.DvdAngleChange:
						break;

					case EventCode.DvdValidUopsChange:
						break;

					case EventCode.DvdCmdStart:
						break;

					case EventCode.DvdDiscEjected:
						break;

					case EventCode.DvdDiscInserted:
						break;
				}


				hr = mediaEvt.FreeEventParams(lEventCode, p1, p2);
			}
			while (hr == 0);
		}

		private unsafe void UpdateFrameCaption(UpdateFrameCaptionEvent UpdateReason)
		{
			string myString;

			// stop UpdateFrameCaption timer when playing:
			if (timer.Enabled && UpdateReason != UpdateFrameCaptionEvent.ForceOverlay) timer.Enabled = false;

			if (playState == PlayState.Init)
				return; // We're not in a state to have a frame caption anyway

			myString = string.Format(resources.GetString("manUpdateFrameCaptionText"),
										currnTitle,
										currnChapter,
										currnTime.bHours,
										currnTime.bMinutes,
										currnTime.bSeconds);

			if (playState == PlayState.Paused)
			{
				myString += resources.GetString("manUpdateFrameCaptionText1");
			}
			else if (playState == PlayState.Stopped)
			{
				myString += resources.GetString("manUpdateFrameCaptionText2");
			}
			else if (playState == PlayState.ABrepeat)
			{
				// Check repeat of A-B part of video:
				double seconds = currnTime.bHours * 3600 + currnTime.bMinutes * 60 + currnTime.bSeconds;
				double fps;
				if (!myDVDInfo.IsPAL)
				{
					fps = 29.97;
				}
				else
				{
					fps = 25.0;
				}
				double framespersec = seconds * fps + currnTime.bFrames;
				seconds = timeB.bHours * 3600 + timeB.bMinutes * 60 + timeB.bSeconds;
				if (!myDVDInfo.IsPAL)
				{
					fps = 29.97;
				}
				else
				{
					fps = 25.0;
				}
				if (framespersec > seconds * fps + timeB.bFrames)
				{
					dvdCtrl.PlayAtTime(timeA, DvdCmdFlags.Flush, out cmdOption);
				}
				
				myString += resources.GetString("manUpdateFrameCaptionText3");
				this.Text = myString;
				return;
			}

			UpdateTrackBar(); //to notify user what frame number he is at

			if (playState == PlayState.Paused)
				return;

			int iSubMilli = (int)((currnTime.bFrames * 1000) / (myDVDInfo.IsPAL ? 25.0f : 29.97f));
			System.DateTime dtSubTime = new System.DateTime(1, 1, 1, currnTime.bHours, currnTime.bMinutes, currnTime.bSeconds, iSubMilli);

			if (mySettings.EnableSubtitleOverlay)
					dtSubTime = dtSubTime.AddMilliseconds(DelayInMsec);

			int thisSubIndex = mySubs.GetDisplayedSubtitle(dtSubTime);
			int endSubTime, i;
			if (thisSubIndex >= 0)
			{
				DelayInMsec = (int)(DelayInMsecPerCharacter * mySubs[thisSubIndex].Text.Length);
				endSubTime = mySubs.GetEndTime(thisSubIndex) - DelayInMsec;
			}
			else
			{
				DelayInMsec = (int)(DelayInMsecPerCharacter * mySubs[~thisSubIndex].Text.Length);
				endSubTime = mySubs.GetStartTime(~thisSubIndex) - DelayInMsec;
			}
			
			int currnTimems = currnTime.bHours * 3600000 + 						//hours
						   currnTime.bMinutes * 60000 + 							//minutes
						   currnTime.bSeconds * 1000 +  							//seconds
						   iSubMilli;	  //iSubMilli is the current frame in miliseconds
			int SubTime = endSubTime - currnTimems;

			if (SubTime < 1500 && SubTime > 0 && UpdateReason != UpdateFrameCaptionEvent.ForceOverlay )
			{
				timer.Interval = SubTime + 2;
				timer.Enabled = true;	  			   //restart this function with the time left before the next subtitle event
			}

			if (thisSubIndex < 0)
			{
				this.Text = myString; //display DVD caption
				if (mySettings.EnableSubtitleOverlay)
				{
					mySCSubtitleFilter.SetSubtitleInfo(0, 1, 2, 3, IntPtr.Zero);
				}
				return;
			}


			if (mySettings.EnableSubtitleOverlay)
			{
				this.Text = myString;
			}
			else
			{
				this.Text = myString + " " + mySubs.GetSubtitleText(thisSubIndex);
			}

			if (UpdateReason != UpdateFrameCaptionEvent.ForceOverlay && thisSubIndex == displayedSub)
				return;

			displayedSub = thisSubIndex;
			if (mySettings.EnableSubtitleOverlay)
			{
				OverlaySubtitle(mySubs[thisSubIndex]);
			}
			if (!miOnlyShowErrorSubs.Checked && !fullScreen)
			{			//updating subtitle list to correct visible row
				listViewEx1.Focus();
				listViewEx1.Items[thisSubIndex].Selected = true;
				listViewEx1.Items[thisSubIndex].EnsureVisible();
				listViewEx1.Select();
			}
			else
			{
				foreach (ListViewItem thisitem in listViewEx1.Items)
				{
					i = int.Parse(thisitem.SubItems[(int)ListViewColumns.LineNumber].Text) - 1;
					if (i == thisSubIndex)
					{
						thisitem.Selected = true;
						thisitem.EnsureVisible();

						listViewEx1.Select();
						break;
					}
					if (i > thisSubIndex)
						break;
				}
			}
		}

		/// <summary>
		/// stretch the current subtitle based on the current video resolution
		/// (using stretch in y) draw it in a temporary bitmap, rasterize it to
		/// an unmanaged array and set this array as new subtitle  
		/// </summary>
		private unsafe void OverlaySubtitle(Subtitle curSub)
		{
			GameTimer overlayTimer = new GameTimer();
			uint videoSizeX;
			uint videoSizeY;

			uint* p = (uint*)mySCSubtitleFilter.GetVideoProps();

			uint* nwidth = p++;
			uint* nheight = p++;

			videoSizeX = *nwidth;
			videoSizeY = *nheight;

			if (videoSizeX == 0 || videoSizeY == 0)
				return;

			float OrgStretchInY = mySettings.StretchInY;

			float RelativeVideoSizeY = (float)videoSizeY / myDVDInfo.VideoSizeY;

			int y = (int)(curSub.GetBounds().Y * RelativeVideoSizeY);

			mySettings.StretchInY = RelativeVideoSizeY * mySettings.StretchInY;


			Rectangle ImageBoundsWithoutOutline = new Rectangle(), ImageBounds = new Rectangle();

			Bitmap img = curSub.Render(ref ImageBoundsWithoutOutline, ref ImageBounds); //note: NEED to restore mySettings.StretchInY once done

			mySettings.StretchInY = OrgStretchInY;
			int x = ImageBounds.X;

			if (y + ImageBounds.Height * mySettings.StretchInY > videoSizeY)
			{
				//Added to prevent subtitle going out of screen
				float realignment = y + ImageBounds.Height * mySettings.StretchInY - videoSizeY + 2.0f;
				y -= (int)realignment;
			}

			uint xtemp = (uint)(x & ~7); //x must be a multiple of 8
			uint neededBytes = (uint)x - xtemp; //recalculate the amounts of bytes at the left which need to be taken
			uint newimgWidth = (uint)ImageBounds.Width + neededBytes; //recalculate width of new img
			uint newwidth = (newimgWidth + 7u) & ~7u; //round the width up to a multiple of 8

			using (Bitmap copyOfimg = new Bitmap((int)newwidth, img.Height, PixelFormat.Format32bppArgb))
			{
				// The picture keeps its size and is padded on the left up to the multiple of 8.
				using (Graphics pad = Graphics.FromImage(copyOfimg))
					pad.DrawImage(img, (int)neededBytes, 0, img.Width, img.Height);
				int numpixels = copyOfimg.Width * copyOfimg.Height;
				uint* imagedata = (uint*)mySCSubtitleFilter.SCmalloc(numpixels << 2);

				copyOfimg.GetPixel(0, 0);

				if ((IntPtr)imagedata != IntPtr.Zero)
				{
					Rectangle iimagedatasize = new Rectangle(0, 0, copyOfimg.Width, copyOfimg.Height);

					{
						BitmapData bitmapData = copyOfimg.LockBits(iimagedatasize, ImageLockMode.ReadOnly, copyOfimg.PixelFormat);
						IntPtr ptrrasterdata = bitmapData.Scan0;

						uint* rasterdata = (uint*)ptrrasterdata;

						for (int n = 0; n < numpixels; n++) //note: this code doesn't take a look at padding!!!
						{
							imagedata[n] = rasterdata[n];
						}
						copyOfimg.UnlockBits(bitmapData);


						mySCSubtitleFilter.SetSubtitleInfo((int)xtemp, y, (int)newwidth, ImageBounds.Height, (IntPtr)imagedata);
					}
				}
			}
			img.Dispose();

			int SubtitleTextLength = curSub.Text.Length;
			if (SubtitleTextLength > 0)
			{
				DelayInMsecPerCharacter = (float)overlayTimer.GetElapsedTime() * 1000.0f / SubtitleTextLength;
			}
		}

		// OnCmdComplete: Called to handle DVD_CMD_END events from the DVD Navigator.
		// Because these events come from multiple sources and we need to synchronize the 
		// results here. You don't have to be concerned about that, but we are here to 
		// ensure any commands sent get carried out before we muck with the stream.

		// See the IDvdInfo::GetCmdFromEvent page:
		// When your application responds to DVD_CMD_START and DVD_CMD_END
		// notification events, you need to get the DVD command object so you
		// know which operation started the notification.
		// Get the DVD command object here.
		private void OnCmdComplete(System.IntPtr p1, System.IntPtr hrg)
		{
			// If not expecting a notification don't process it.
			// Only one command at a time is allowed.
			if (!pendingCmd || dvdInfo == null)
				return;

			IDvdCmd pCmd;
			int hr = dvdInfo.GetCmdFromEvent(p1, out pCmd);
			DsError.ThrowExceptionForHR(hr);

			// If this isn't our cmd, it must be the one that we cancelled
			if (pCmd == null)
				return;

			if (pCmd != cmdOption)
			{
				Marshal.ReleaseComObject(pCmd);
				pCmd = null;
				return;
			}

			Marshal.ReleaseComObject(pCmd);
			pCmd = null;

			Marshal.ReleaseComObject(cmdOption);
			cmdOption = null;
			pendingCmd = false;
			UpdateMenu();
		}
		
		#endregion

		#region UI handlers


		private void UpdateMenu()
		{
			bool enable = (mediaCtrl != null && !pendingCmd);

			//
			// Contextmenu
			// 

			if (enable)
			{
				this.ContextMenuStrip = contextMenuPreview;
			}
			else
			{
				this.ContextMenuStrip = null;
			}

			//
			// DVD preview menu
			//
			
			bPbackPlay.Enabled = miStart.Enabled = !pendingCmd && playState != PlayState.Playing && mySettings.myDVDfile != null;
			
			pPbackPause.Enabled = miPause.Enabled = timer.Enabled = setAudioLanguageToolStripMenuItem.Enabled = setSubtitleLanguageToolStripMenuItem.Enabled =
				enable && playState == PlayState.Playing;

			miStep.Enabled =
				fullScreenToolStripMenuItem.Enabled = miStart.Enabled || miPause.Enabled;

			bPbackStop.Enabled = miStop.Enabled =
				enable && (playState == PlayState.Playing || playState == PlayState.Paused ||
							playState == PlayState.PlayingBackwards);

			bNextChapt.Enabled = bPrevChapt.Enabled = bRootMenu.Enabled = bTitleMenu.Enabled =
				miNext.Enabled = enable && playState == PlayState.Playing;

			bSnapshot.Enabled = enable && playState == PlayState.Playing && mySettings.EnableSubtitleOverlay;
			gbDVDSync.Enabled = bSyncDVD.Enabled = enable && playState == PlayState.Paused;

			bJump2Subtitle.Enabled = enable && playState != PlayState.Playing;

			bABrepeat.Enabled = enable && playState == PlayState.Playing;

			bFind.Enabled = !(playState == PlayState.Playing);

			if (timer.Enabled)
			{
				timer.Start(); //enables/disables DVD<>SubtitleText tracker
			}
			else
			{
				timer.Stop();
			}
		}

		public void mbDVDplayback_Click(object sender, EventArgs e)
		{
			OpenFileDialog opf = new OpenFileDialog();
			opf.Title = resources.GetString("manOfdDVDplaybackTitle");
			opf.RestoreDirectory = true;
			opf.FileName = "VIDEO_TS.IFO";
			opf.Filter = resources.GetString("manOfdDVDplaybackFilter");

			if (sender == null || opf.ShowDialog() == DialogResult.OK)
			{
				if (sender != null)
				{
					mySettings.myDVDfile = mySettings.InputIFOFile =
											myDVDInfo.DetermineMovieIFO(Path.GetDirectoryName(opf.FileName));
					myDVDInfo.ReadIFO(mySettings.myDVDfile);
					mySettings.SetColorPaletteMovie(1);
					UpdateColorPalette();
				}
				menuPbackPlay_Click(null, null);

				//clearing all items for when we're loading a new DVD:

				if (videoWin != null)
				{
					UpdateTrackBar();
					foreach (ListViewItem thisitem in listViewEx2.Items)
					{
						thisitem.Remove();
					}
				}
				else
				{		//don't try to play movie after loadsubs has been pressed
					//IF movie couldn't be played with preferred decoder
					mySettings.myDVDfile = null;
				}
			}
		}

		private void bPbackStop_Click(object sender, EventArgs e)
		{
			//We need this seperately for full screen mode:
			// Stop and rewind
			menuPbackStop_Click(null, null);
			if (mbDVDplayback.Enabled)
			{
				CloseInterfaces();
			}
			SetWindowTitle();
		}

		#endregion
	}
}
