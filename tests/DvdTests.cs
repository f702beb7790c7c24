/*
 * Plays a small DVD folder built in the constructor through the main window's own buttons and
 * menus, and checks what the window and its DVD navigator report. The folder holds a zeroed
 * VIDEO_TS.IFO and VTS_01_0.IFO, a title set 2 whose IFO comes from TitleSet, a zeroed VOB, and a
 * two-line SRT that the window opens. Play points the settings at title set 2 and starts playback
 * through the window's playback handler. The tests then press buttons and read the navigator
 * behind the dvdCtrl field through a cast to DVDNavigator. Dispose presses Stop before the window
 * is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DirectShowLib;
using DirectShowLib.Dvd;
using Xunit;

namespace SubtitleCreator.Tests
{
  /// <summary>Playing a DVD folder made here, with the main window's own DVD controls.</summary>
  [Collection("Program")]
  public class DvdTests : IDisposable
  {
    private PreviewForm form;
    /// <summary>
    /// xUnit makes a new instance for every test, so each test builds its own disc.
    /// </summary>
    private string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    private Subtitles subs = Settings.Instance.mainSubtitles;

    public DvdTests()
    {
      Directory.CreateDirectory(folder);
      File.WriteAllBytes(Path.Combine(folder, "VIDEO_TS.IFO"), new byte[4096]);
      File.WriteAllBytes(Path.Combine(folder, "VTS_01_0.IFO"), new byte[4096]);
      File.WriteAllBytes(Path.Combine(folder, "VTS_02_0.IFO"), TitleSet());
      File.WriteAllBytes(Path.Combine(folder, "VTS_02_1.VOB"), new byte[8192]);
      string srt = Path.Combine(folder, "movie.srt");
      // The first subtitle runs from 0:01 to 0:03, the second from 0:30.5 to 0:33, inside chapter
      // 2, which starts at 0:30.
      File.WriteAllText(srt, "1\n00:00:01,000 --> 00:00:03,000\nFirst\n\n2\n00:00:30,500 --> 00:00:33,000\nSecond\n");
      form = new PreviewForm();
      form.Show();
      form.OpenSubtitleFile(srt);
    }

    public void Dispose()
    {
      UI.Click(form, "bPbackStop");
      UI.Dispose(form);
    }

    /// <summary>
    /// A PAL 16:9 title set of 1:30:00 with English and French audio, Dutch subtitles, and
    /// chapters at 0:00 and 0:30 (cells of 30 s and 1:29:30).
    /// </summary>
    private static byte[] TitleSet()
    {
      // Three 2048-byte sectors, zero except for the bytes set below.
      byte[] ifo = new byte[3 * 2048];
      ifo[0xCF] = 1;
      ifo[0x200] = 0x5C;
      ifo[0x203] = 2;
      ifo[0x204] = ifo[0x20C] = 4;
      ifo[0x206] = (byte)'e'; ifo[0x207] = (byte)'n'; ifo[0x20E] = (byte)'f'; ifo[0x20F] = (byte)'r';
      ifo[0x255] = 1;
      ifo[0x256] = 1; ifo[0x258] = (byte)'n'; ifo[0x259] = (byte)'l';
      int pgc = 2048 + 16;
      ifo[2048 + 1] = 1;
      ifo[2048 + 15] = 16;
      ifo[pgc + 2] = ifo[pgc + 3] = 2;
      ifo[pgc + 4] = 0x01; ifo[pgc + 5] = 0x30;
      ifo[pgc + 0xE7] = 0xEC; ifo[pgc + 0xE9] = 0xF0;
      ifo[pgc + 0xEC] = 1; ifo[pgc + 0xED] = 2;
      ifo[pgc + 0xF0 + 6] = 0x30; ifo[pgc + 0xF0 + 7] = 0x40;
      ifo[pgc + 0xF0 + 24 + 4] = 0x01; ifo[pgc + 0xF0 + 24 + 5] = 0x29; ifo[pgc + 0xF0 + 24 + 6] = 0x30;
      return ifo;
    }

    private void Play()
    {
      // The click handler plays title set 2 through both of these settings.
      Settings.Instance.myDVDfile = Settings.Instance.InputIFOFile = Path.Combine(folder, "VTS_02_0.IFO");
      form.mbDVDplayback_Click(null, null);
    }

    [Fact]
    public void PlayingMovesTheTitleAndChaptersAndTheSyncPanelTakesThePausedPosition()
    {
      Play();
      // UI.Until returns whether the condition came true, with form.Text as the failure message;
      // the title bar reads title, chapter and time, then the subtitle shown, "First" between 0:01
      // and 0:03.
      Assert.True(UI.Until(() => form.Text.StartsWith("Title 2, chapter 1, 00:00:0") && form.Text.EndsWith(" First")), form.Text);
      UI.Click(form, "bNextChapt");
      // Chapter 2 starts at 0:30, so after the jump the time reads 00:00:3.
      Assert.True(UI.Until(() => form.Text.StartsWith("Title 2, chapter 2, 00:00:3")), form.Text);
      UI.Click(form, "pPbackPause");
      // Read once, after pausing, so the expectation below is built from one fixed value.
      TimeSpan paused = ((DVDNavigator)UI.Get<IDvdControl2>(form, "dvdCtrl")).Time;
      // Waits until the window's own time display shows the paused second before syncing from it.
      Assert.True(UI.Until(() => UI.Get<DvdHMSFTimeCode>(form, "currnTime").bSeconds == paused.Seconds));
      UI.Click(form, "bSyncDVD");
      UI.Get<ListView>(form, "listViewEx1").Items[1].Selected = true;
      UI.Click(form, "bSetSubtitle");

      // The link is the paused position, to the frame (40 ms at 25 a second), less the subtitle's 2.5 s.
      DateTime expected = Subtitle.DTOffset.Add(paused).AddMilliseconds(-paused.Milliseconds % 40 - 2500);
      Assert.Equal(expected.ToString("HH\\:mm\\:ss,fff"), UI.Get<ListView>(form, "listViewEx2").Items[0].Text);
    }

    [Fact]
    public void TheLanguageMenusListTheDiscsStreamsAndSelectTheOneClicked()
    {
      Play();
      ToolStripMenuItem audio = UI.Get<ToolStripMenuItem>(form, "setAudioLanguageToolStripMenuItem");
      ToolStripMenuItem subtitles = UI.Get<ToolStripMenuItem>(form, "setSubtitleLanguageToolStripMenuItem");
      // Runs the menu's DropDownOpening handler by reflection, as opening the menu would, then
      // lists the available items, marking the checked one with "*".
      Func<ToolStripMenuItem, string> shown = menu =>
      {
        string opening = menu == audio ? "SetAudioLanguageToolStripMenuItemDropDownOpening" : "SetSubtitleLanguageToolStripMenuItemDropDownOpening";
        typeof(PreviewForm).GetMethod(opening, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { menu, EventArgs.Empty });
        List<string> items = new List<string>();
        foreach (ToolStripMenuItem mi in menu.DropDownItems)
          if (mi.Available) items.Add((mi.Checked ? "*" : "") + mi.Text);
        return string.Join(", ", items);
      };
      // The title set's two audio streams with English selected, then its Dutch subtitle stream
      // after "No subtitles", which is selected at first.
      Assert.Equal("*English, French", shown(audio));
      Assert.Equal("*No subtitles, Dutch", shown(subtitles));
      audio.DropDownItems[2].PerformClick();
      subtitles.DropDownItems[1].PerformClick();
      Assert.Equal("English, *French", shown(audio));
      Assert.Equal("No subtitles, *Dutch", shown(subtitles));
      // Item 0, No subtitles, turns the subtitle stream off again and takes back the check.
      subtitles.DropDownItems[0].PerformClick();
      Assert.Equal("*No subtitles, Dutch", shown(subtitles));
    }

    [Fact]
    public void TheMenuButtonsShowTheirMenusAndGoingBeforeAnEarlySubtitleStartsTheMovie()
    {
      Play();
      DVDNavigator navigator = (DVDNavigator)UI.Get<IDvdControl2>(form, "dvdCtrl");
      UI.Click(form, "bRootMenu");
      Assert.Equal(DvdMenuId.Root, navigator.Menu);
      UI.Click(form, "bTitleMenu");
      Assert.Equal(DvdMenuId.Title, navigator.Menu);

      // Chapter 2 puts playback at 0:30, well past the first subtitle, before the jump.
      UI.Click(form, "bNextChapt");
      UI.Click(form, "pPbackPause");
      UI.Get<ListView>(form, "listViewEx1").Items[0].Selected = true;
      // Subtitle 1 starts at 0:01, so a jump to a point before it can go no earlier than the
      // start, and the navigator ends at zero.
      UI.Click(form, "bJump2Subtitle");
      Assert.Equal(TimeSpan.Zero, navigator.Time);
    }

    [Fact]
    public void OpeningAVideoTsIfoReadsTheMainMoviesTitleSet()
    {
      // The scale dialog that reading brings up is closed without a choice, and ReadIfo is given
      // VIDEO_TS.IFO, not a title set.
      UI.With(new Dictionary<string, Action<Form>> { { "dialogBckgndPictureScale", f => f.Close() } },
        () => typeof(PreviewForm).GetMethod("ReadIfo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Path.Combine(folder, "VIDEO_TS.IFO") }));
      // Of the two title sets, the zeroed one is passed over and the built title set 2 is taken.
      Assert.Equal(Path.Combine(folder, "VTS_02_0.IFO"), Settings.Instance.InputIFOFile);
      // Compared through Ticks; 1:30:00 is the length of the title set built above.
      Assert.Equal(new TimeSpan(1, 30, 0), new TimeSpan(DVDinfo.Instance.MoviePlaybackTime.Ticks));

      // A MicroDVD file without a rate is offered the first rate at which it ends within the
      // movie: 132000 frames last 1:28:00 at 25 a second, and longer than 1:30:00 at 24.
      string sub = Path.Combine(folder, "movie.sub");
      File.WriteAllText(sub, "{25}{75}First\n{131950}{132000}Last\n");
      string offered = null;
      UI.With(new Dictionary<string, Action<Form>> { { "dialogSubtitleFrameRate", f => {
        // Records which of radioButton0 to radioButton5 the dialog opens with checked, before
        // ContinueButton accepts it.
        for (int i = 0; i < 6; i++)
          if (UI.Get<RadioButton>(f, "radioButton" + i).Checked) offered = "radioButton" + i;
        UI.Click(f, "ContinueButton"); } } },
        () => form.OpenSubtitleFile(sub));
      Assert.Equal("radioButton3", offered);
    }
  }
}
