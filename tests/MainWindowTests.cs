/*
 * Drives the main window the way a user does: each test gets a fresh PreviewForm, shown and opened
 * on a three-subtitle SRT file, then selects rows and clicks menu items and buttons through the UI
 * helpers. Private handlers are called by reflection. Assertions check both the shared
 * Settings.Instance.mainSubtitles list and the ListView, so every edit must reach both. Dialogs
 * the commands open are answered by UI.With, and the form is disposed after each test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SubtitleCreator.Tests
{
  /// <summary>The main window's jobs, through PreviewForm as Main makes it.</summary>
  [Collection("Program")]
  public class MainWindowTests : IDisposable
  {
    private PreviewForm form;
    /// <summary>
    /// Each test instance gets its own temporary .srt, so a save in one test cannot change another
    /// test's input.
    /// </summary>
    private string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".srt");
    /// <summary>
    /// Read once when the test class is constructed. The tests rely on the form filling and editing
    /// this same list, so assertions on subs see what the window did.
    /// </summary>
    private Subtitles subs = Settings.Instance.mainSubtitles;

    public MainWindowTests()
    {
      // Three subtitles at 1–3 s, 4–6 s and 10–12 s, with | marking line breaks. The second holds
      // the bracketed sounds and speaker name that the clean-up test removes.
      File.WriteAllText(file, "1\n00:00:01,000 --> 00:00:03,000\nFirst line|second line\n\n" +
        "2\n00:00:04,000 --> 00:00:06,000\n[door slams] JOHN: Who is it?|(whispers) Me.\n\n" +
        "3\n00:00:10,000 --> 00:00:12,000\nThird subtitle\n");
      form = new PreviewForm();
      form.Show();
      form.OpenSubtitleFile(file);
    }

    public void Dispose()
    {
      // Also disposes the form's components, which the form's own Dispose leaves running.
      UI.Dispose(form);
    }

    private ListView List
    {
      // Reached by field name through reflection, so renaming the designer field breaks every test
      // here.
      get { return UI.Get<ListView>(form, "listViewEx1"); }
    }

    private void Select(int row)
    {
      // Menu commands act on the selected row, so the tests select a row before clicking.
      List.Items[row].Selected = true;
    }

    [Fact]
    public void AnOpenedSrtFillsTheListAndItsSelectedLineIsDrawnOverTheBackground()
    {
      Assert.Equal(3, List.Items.Count);
      // Column 1 holds the number, column 2 the start, column 3 the end and column 5 the text.
      Assert.Equal(new[] { "1", "00:00:04,000", "00:00:06,000", "Third subtitle" },
        new[] { List.Items[0].SubItems[1].Text, List.Items[1].SubItems[2].Text, List.Items[1].SubItems[3].Text, List.Items[2].SubItems[5].Text });

      PictureBox preview = UI.Get<PictureBox>(form, "previewPictureBox");
      MethodInfo paint = typeof(PreviewForm).GetMethod("PreviewPictureBoxPaint", BindingFlags.NonPublic | BindingFlags.Instance);
      // Paints through the private paint handler into an off-screen bitmap, then counts the pixels
      // brighter than 0.95, which is the white of the text.
      Func<int> whitePixels = () =>
      {
        using (Bitmap b = new Bitmap(preview.Width, preview.Height))
        {
          using (Graphics g = Graphics.FromImage(b))
            paint.Invoke(form, new object[] { preview, new PaintEventArgs(g, preview.ClientRectangle) });
          int n = 0;
          for (int y = 0; y < b.Height; y++)
            for (int x = 0; x < b.Width; x++)
              if (b.GetPixel(x, y).GetBrightness() > 0.95f) n++;
          return n;
        }
      };
      int withText = whitePixels();
      subs[0].Text = "";
      // Blanking the first subtitle must cut white pixels to below a tenth, so most of the white
      // came from its text rather than the background. At least 50 white pixels are needed for
      // that comparison to mean anything.
      Assert.True(withText > 50 && whitePixels() < withText / 10, "white pixels: " + withText);
    }

    [Fact]
    public void EditingALinesTextAndStartTimeAndSavingWritesThem()
    {
      Select(0);
      UI.Click(form, "miEditText");
      TextBox text = UI.Get<TextBox>(form, "textBoxSubtitle");
      Assert.True(text.Visible);
      text.Text = "Changed text";
      // Return commits the edit box to both the list row and the subtitle.
      UI.Press(text, '\r');
      Assert.Equal("Changed text", List.Items[0].SubItems[5].Text);

      UI.Click(form, "miEditStartTime");
      TextBox start = UI.Get<TextBox>(form, "textBoxShow");
      start.Text = "00:00:00,500";
      UI.Press(start, '\r');
      // Saving writes back to the opened file, which is read below.
      UI.Click(form, "bSaveSubtitles");

      string saved = File.ReadAllText(file);
      // Environment.NewLine is used because the saved file ends its lines with the platform's
      // newline.
      Assert.Contains("00:00:00,500 --> 00:00:03,000" + Environment.NewLine + "Changed text", saved);

      // Escape puts back the text of before the edit, in the list and in the subtitle.
      Select(2);
      UI.Click(form, "miEditText");
      text.Text = "Cancelled";
      UI.Press(text, (char)Keys.Escape);
      Assert.Equal(new[] { "Third subtitle", "Third subtitle" }, new[] { List.Items[2].SubItems[5].Text, subs[2].Text });
    }

    [Fact]
    public void ANewFileAfterALineWasUntickedHoldsOneLine()
    {
      // Reads the form's private field through reflection.
      Assert.False(UI.Get<bool>(form, "SubtitleTextHasChanged"));
      List.Items[1].Checked = false;
      Assert.False(subs[1].Include);
      // Unticking is a change, which a new file offers to save first.
      Assert.True(UI.Get<bool>(form, "SubtitleTextHasChanged"));
      bool asked = false;
      // The message box that offers to save is answered No, so nothing is written and the new file
      // replaces the list.
      UI.With(new Dictionary<string, Action<Form>> { { "MessageBox", f => { asked = true; f.DialogResult = DialogResult.No; } } },
        () => UI.Click(form, "miCreateNewSubtitleFile"));
      Assert.True(asked);
      // Both the subtitles and the ListView hold the single line of the new file.
      Assert.Single(subs);
      Assert.Single(List.Items);
    }

    [Fact]
    public void LeavingExpressModeBringsBackThePanelThatWasShowing()
    {
      Panel colours = UI.Get<Panel>(form, "ColorPositionPanel"), sync = UI.Get<Panel>(form, "SynchronizePanel");
      foreach (string shown in new[] { "bSyncDVD", "bSetSubitleColorsPosition" })
      {
        // Calls the panel-button handler directly, with the button as sender, which shows that
        // button's panel.
        typeof(PreviewForm).GetMethod("MainPanelButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { UI.Get<object>(form, shown), EventArgs.Empty });
        UI.Click(form, "miExpressMode");
        Assert.False(colours.Visible || sync.Visible);
        UI.Click(form, "miExpressMode");
        // Only the panel shown before express mode comes back: the colours panel after
        // bSetSubitleColorsPosition, the synchronise panel after bSyncDVD.
        Assert.Equal(new[] { shown == "bSetSubitleColorsPosition", shown == "bSyncDVD" }, new[] { colours.Visible, sync.Visible });
      }
    }

    [Fact]
    public void APictureDroppedOnThePanelBecomesTheBackgroundAtItsPixelAspect()
    {
      string picture = Path.ChangeExtension(file, "jpg");
      // Writes a 1024 x 576 JPEG beside the .srt.
      using (Bitmap wide = new Bitmap(1024, 576)) wide.Save(picture, System.Drawing.Imaging.ImageFormat.Jpeg);
      DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { picture }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
      // The handler is called with a null sender and takes the file name from the FileDrop data.
      typeof(PreviewForm).GetMethod("ColorPositionPanel_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, drop });
      Assert.Equal(picture, Settings.Instance.backgndFile);
      // The expected value is exactly the decimal 1 / 1.422, since NumericUpDown holds a decimal.
      Assert.Equal(1 / 1.422m, UI.Get<NumericUpDown>(form, "nupHorizontalScale").Value);
    }

    [Fact]
    public void TheLanguageChosenIsTheInterfacesFromTheNextStart()
    {
      System.Globalization.CultureInfo system = System.Threading.Thread.CurrentThread.CurrentUICulture;
      Settings.Instance.UseCulture = "nl";
      try
      {
        // Constructing a form is enough to apply the chosen culture to the current thread.
        new PreviewForm().Dispose();
        Assert.Equal("nl", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
      }
      finally
      {
        // Puts back the setting and the culture, because Settings.Instance and the thread are
        // shared with the tests that run afterwards.
        Settings.Instance.UseCulture = "ignore";
        System.Threading.Thread.CurrentThread.CurrentUICulture = system;
      }
    }

    [Fact]
    public void AListReadFromASupIsSavedAsSupAndAsVobSubWithTheSamePictures()
    {
      string sup = Path.ChangeExtension(file, "sup");
      // Writes the three SRT subtitles as pictures.
      SUP.Instance.WriteSUP(subs, sup, null);
      form.OpenSubtitleFile(sup);
      // Pumps messages until the first line holds the picture marker "<p/>", or until 20 seconds
      // pass, so the loading can finish.
      UI.Until(() => subs.Count > 0 && subs[0].Text == "<p/>");
      // Pictures 0 and 2 as first read; each saved copy must give the same pictures.
      Bitmap[] read = { subs[0].Bmp, subs[2].Bmp };
      foreach (string copy in new[] { file + ".copy.sup", file + ".copy.idx" })
      {
        Settings.Instance.OutputSUPFile = copy;
        // Save writes to OutputSUPFile, first as .sup and then as .idx. The language dialog it
        // opens is answered with OK.
        UI.With(new Dictionary<string, Action<Form>> { { "ChooseLanguage", f => UI.Click(f, "bOK") } }, () => UI.Click(form, "miSave"));
        SUP.Instance.Filename = copy;
        SUP.Instance.ReadSUP(null, new System.ComponentModel.DoWorkEventArgs(null));
        for (int i = 0; i < 2; i++)
        {
          // Pictures 0 and 2 of the copy, matched against read[0] and read[1].
          Bitmap again = SUP.Instance.GetBitmap(2 * i);
          Assert.Equal(read[i].Size, again.Size);
          for (int y = 0; y < again.Height; y++)
            for (int x = 0; x < again.Width; x++)
              Assert.True(read[i].GetPixel(x, y) == again.GetPixel(x, y) || read[i].GetPixel(x, y).A + again.GetPixel(x, y).A == 0, copy + " " + x + "," + y);
        }
      }
    }

    [Fact]
    public void SplittingAtTheLineBreakAndRemovingABreak()
    {
      Select(0);
      UI.Click(form, "miSplitSub");
      // Splitting at the | puts each part in its own subtitle, and the second starts where the
      // first ends.
      Assert.Equal(new[] { "First line", "second line" }, new[] { subs[0].Text, subs[1].Text });
      Assert.Equal(subs[0].EndTime, subs[1].StartTime);
      Assert.Equal(4, List.Items.Count);

      Select(2);
      // After the split, row 2 is the old second subtitle; removing the line break turns its |
      // into a space.
      UI.Click(form, "miRemoveLineBreak");
      Assert.Equal("[door slams] JOHN: Who is it? (whispers) Me.", subs[2].Text);
    }

    [Fact]
    public void CleaningUpForTheHearingImpairedLeavesTheSpokenText()
    {
      UI.Click(form, "miCleanUpHearingImpaired");
      // Bracketed sounds, parenthesised remarks and the speaker name are removed, leaving only
      // each line's speech.
      Assert.Equal("Who is it?|Me.", subs[1].Text);
      Assert.Equal("Who is it?|Me.", List.Items[1].SubItems[5].Text);
    }

    [Fact]
    public void InsertingAfterAndBeforeAndDeleting()
    {
      Select(1);
      // Inserting after the 4000–6000 subtitle starts the new one 1 ms after it ends, lasting 2000
      // ms: 6001 to 8001.
      UI.Click(form, "miInsertSub");
      Assert.Equal(4, subs.Count);
      Assert.Equal(6001, subs.GetStartTime(2));
      Assert.Equal(8001, subs.GetEndTime(2));

      Select(1);
      // Inserting before row 1 fills the gap after the 1000–3000 subtitle, keeping 1 ms from each
      // neighbour: 3001 to 3999.
      UI.Click(form, "miInsertSubBefore");
      Assert.Equal(new[] { 3001, 3999 }, new[] { subs.GetStartTime(1), subs.GetEndTime(1) });

      Select(0);
      // Deleting the first of five subtitles leaves four, with the one inserted before now at the
      // top.
      UI.Click(form, "miDeleteSub");
      Assert.Equal(4, subs.Count);
      Assert.Equal(3001, subs.GetStartTime(0));
    }

    [Fact]
    public void ShiftingTimeMovesEverySubtitle()
    {
      bool keptOpen = false;
      string typed = null;
      UI.With(new Dictionary<string, Action<Form>> {
        { "ShiftTimeForm", f => {
          // An offset that would move the first subtitle before zero is refused, and the form stays to correct it.
          TextBox offset = UI.Get<TextBox>(f, "textBoxTimeOffset");
          // The first subtitle starts at 1000, so -5 s would put it at -4000.
          offset.Text = "-00:00:05,000";
          UI.Click(f, "bShiftTime");
          keptOpen = f.Visible;
          // A click on the separator before the seconds goes on to their first digit, which a 0 then replaces.
          offset.Text = "+00:00:12,500";
          // Index 6 is the colon between minutes and seconds in "+00:00:12,500"; the click lands
          // just inside its top-left corner.
          Point separator = offset.GetPositionFromCharIndex(6);
          UI.Raise(offset, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, separator.X + 1, separator.Y + 1, 0));
          UI.Raise(offset, "OnKeyDown", new KeyEventArgs(Keys.D0));
          typed = offset.Text;
          UI.Click(f, "bShiftTime"); } } },
        () => UI.Click(form, "miShiftTime"));
      Assert.True(keptOpen);
      Assert.Equal("+00:00:02,500", typed);
      // +2.5 s moves 1000 to 3500 and 10000 to 12500.
      Assert.Equal(new[] { 3500, 12500 }, new[] { subs.GetStartTime(0), subs.GetStartTime(2) });
      Assert.Equal("00:00:03,500", List.Items[0].SubItems[2].Text);

      // With no subtitles in the list, the pictures read to synchronise with are shifted.
      string sup = Path.ChangeExtension(file, "sup");
      SUP.Instance.WriteSUP(subs, sup, null);
      SUP.Instance.Filename = sup;
      SUP.Instance.ReadSUP(null, new System.ComponentModel.DoWorkEventArgs(null));
      subs.Clear();
      UI.With(new Dictionary<string, Action<Form>> {
        { "ShiftTimeForm", f => { UI.Get<TextBox>(f, "textBoxTimeOffset").Text = "-00:00:01,000"; UI.Click(f, "bShiftTime"); } } },
        () => UI.Click(form, "miShiftTime"));
      // The first picture was written at 3500, after the shift above, so -1 s leaves 2500.
      Assert.Equal(2500, SUP.Instance.GetStartTimeMsec(0));
    }

    [Fact]
    public void ConvertingTheFrameRateScalesTheTimes()
    {
      // The dialog opens twice, and each opening takes the next radio button from the queue.
      Queue<string> rates = new Queue<string>(new[] { "radioButton3", "radioButton0" });
      UI.With(new Dictionary<string, Action<Form>> {
        { "dialogSubtitleFrameRate", f => { UI.Get<RadioButton>(f, rates.Dequeue()).Checked = true; UI.Click(f, "ContinueButton"); } } },
        () => UI.Click(form, "miConvertFrameRate"));
      // From 25 to 23.976 frames a second: each time grows by 25 / 23.976.
      Assert.Equal(new[] { 1043, 10427 }, new[] { subs.GetStartTime(0), subs.GetStartTime(2) });
    }

    [Fact]
    public void SavedSettingsAreReadBackAndDefaultsComeBackOnRestore()
    {
      Settings settings = Settings.Instance;
      // Ticks the option on before saving.
      UI.Click(form, "miShowActualOutput");
      settings.outlineWidth = 5;
      UI.Click(form, "miSaveSettings");
      settings.ShowActualOutput = false;
      settings.outlineWidth = 1;
      // Read replaces the values changed in memory with the saved ones.
      settings.Read();
      Assert.True(settings.ShowActualOutput);
      Assert.Equal(5f, settings.outlineWidth);

      // Restoring the defaults sets them in memory, unticks the menu item and also reaches the
      // stored settings, since a later Read still finds them.
      UI.Click(form, "miRestoreDefaultSettings");
      Assert.False(settings.ShowActualOutput);
      Assert.False(UI.Get<ToolStripMenuItem>(form, "miShowActualOutput").Checked);
      Assert.Equal(3f, settings.outlineWidth);
      settings.Read();
      Assert.False(settings.ShowActualOutput);
    }
  }
}
