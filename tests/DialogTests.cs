/*
 * Drives the main window's dialogs from start to end. Each test opens a new PreviewForm on a
 * three-line SRT written into the test's own temporary folder. It then gives UI.With a table of
 * dialog names and the actions to run in them, together with the action that brings the dialog up:
 * a menu click or a private PreviewForm method run through reflection. Results are read back from
 * Settings.Instance (mostly its mainSubtitles list), from files the program writes into the
 * folder, and from the main window's controls. Settings.Instance is shared by every test, so the
 * Program collection keeps these tests and the DVD tests from running at the same time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SubtitleCreator.Tests
{
  /// <summary>Each dialog's job, run from the main window as its menu runs it.</summary>
  [Collection("Program")]
  public class DialogTests : IDisposable
  {
    private PreviewForm form;
    /// <summary>
    /// xUnit builds a new instance of the class for every test, so each test gets its own folder,
    /// and the fixed file names used below never meet another test's files.
    /// </summary>
    private string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    private Subtitles subs = Settings.Instance.mainSubtitles;

    public DialogTests()
    {
      Directory.CreateDirectory(folder);
      form = new PreviewForm();
      form.Show();
      // Subtitles 1 to 3 start at 1000, 11000 and 21000 ms and last 1500 ms each; the expected
      // times in the tests are traced from these.
      form.OpenSubtitleFile(Srt("movie.srt", 1000, 11000, 21000));
    }

    public void Dispose()
    {
      UI.Dispose(form);
    }

    /// <summary>
    /// Writes one entry for each start, numbered from 1, with text "Line n" and an end 1500 ms
    /// after the start, both formatted as HH:mm:ss,fff of Subtitle.DTOffset plus the milliseconds;
    /// a start of 11000 gives entry 2, running from 00:00:11,000 to 00:00:12,500 when DTOffset
    /// falls at midnight.
    /// </summary>
    private string Srt(string name, params int[] starts)
    {
      StringBuilder sb = new StringBuilder();
      for (int i = 0; i < starts.Length; i++)
        sb.AppendFormat("{0}\n{1:HH:mm:ss,fff} --> {2:HH:mm:ss,fff}\nLine {0}\n\n", i + 1, Subtitle.DTOffset.AddMilliseconds(starts[i]), Subtitle.DTOffset.AddMilliseconds(starts[i] + 1500));
      string file = Path.Combine(folder, name);
      File.WriteAllText(file, sb.ToString());
      return file;
    }

    /// <summary>
    /// Writes one picture subtitle for each start, 1500 ms long, through the program's own
    /// SUP.WriteSUP, always to pictures.sup, so a later call in the same test replaces the earlier
    /// file.
    /// </summary>
    private string Sup(params int[] starts)
    {
      Subtitles pictures = new Subtitles();
      foreach (int start in starts)
        pictures.Add(new Subtitle(Subtitle.DTOffset.AddMilliseconds(start), Subtitle.DTOffset.AddMilliseconds(start + 1500)) { Text = "Picture" });
      string file = Path.Combine(folder, "pictures.sup");
      SUP.Instance.WriteSUP(pictures, file, null);
      return file;
    }

    /// <summary>Runs a private method of the main window, such as the one a menu runs after its file dialog.</summary>
    private void Run(string method, params object[] args)
    {
      // GetMethod gives null for a name that matches nothing, which fails here with a
      // NullReferenceException; an exception thrown inside the method comes out wrapped in a
      // TargetInvocationException.
      typeof(PreviewForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }

    /// <summary>
    /// Selects a row of the reference list named by pictures and a row of the subtitles being
    /// synchronised, then presses LinkButton to tie them.
    /// </summary>
    private static void Link(Form sync, string pictures, int picture, int subtitle)
    {
      UI.Get<ListBox>(sync, pictures).SelectedIndex = picture;
      UI.Get<ListBox>(sync, "listBoxSRT").SelectedIndex = subtitle;
      UI.Click(sync, "LinkButton");
    }

    [Fact]
    public void TwoLinksToPicturesMapTheTimesBetweenThem()
    {
      UI.With(new Dictionary<string, Action<Form>> { { "SyncForm", f => {
        // Picture 0 at 2000 ms is tied to subtitle 0 at 1000 ms, and picture 1 at 42000 ms to
        // subtitle 2 at 21000 ms; subtitle 1 has no link, so its move from 11000 to 22000 shows
        // that times between links follow the line through both.
        Link(f, "listBoxSUP", 0, 0);
        Link(f, "listBoxSUP", 1, 2);
        UI.Click(f, "buttonSynchronize");
        UI.Click(f, "buttonClose"); } } },
        () => Run("OpenSyncReference", Sup(2000, 42000)));
      // 1000 -> 2000 and 21000 -> 42000: every time doubles.
      Assert.Equal(new[] { 2000, 22000, 42000 }, new[] { subs.GetStartTime(0), subs.GetStartTime(1), subs.GetStartTime(2) });
    }

    [Fact]
    public void WithOneLinkLeftToReferenceSubtitlesEverySubtitleShifts()
    {
      UI.With(new Dictionary<string, Action<Form>> { { "SyncForm", f => {
        // Both links give the same shift of 300000 ms (1000 to 301000, 11000 to 311000), so the
        // expected times hold whichever link buttonDeleteLink removes.
        Link(f, "lbTextBasedSubtitles", 0, 0);
        Link(f, "lbTextBasedSubtitles", 1, 1);
        UI.Click(f, "buttonDeleteLink");
        UI.Click(f, "buttonSynchronize");
        UI.Click(f, "buttonClose"); } } },
        () => Run("OpenSyncReference", Srt("reference.srt", 301000, 311000)));
      // The reference opened here is an SRT rather than a SUP, and the flag reflects that.
      Assert.True(Settings.Instance.TextBasedSynchronization);
      // Five minutes later, farther than milliseconds times ticks fit in an int.
      Assert.Equal(new[] { 301000, 311000, 321000 }, new[] { subs.GetStartTime(0), subs.GetStartTime(1), subs.GetStartTime(2) });
    }

    [Fact]
    public void ANewProfileIsKeptWithOkAndAnEditIsDroppedWithCancel()
    {
      // Counted first, so the check below needs no fixed number of profiles.
      int profiles = Settings.Instance.Profiles.Count;
      UI.With(new Dictionary<string, Action<Form>> { { "ProfileManagerForm", f => {
        UI.Click(f, "bNewProfile");
        UI.Get<TextBox>(f, "tbProfileName").Text = "Large";
        // OK keeps the new profile and saves the settings, so the settings file then holds its
        // name.
        UI.Click(f, "bOK"); } } },
        () => UI.Click(form, "miManageProfiles"));
      Assert.Equal(profiles + 1, Settings.Instance.Profiles.Count);
      Assert.Contains("<Name>Large</Name>", File.ReadAllText(Settings.SettingsFile));

      UI.With(new Dictionary<string, Action<Form>> { { "ProfileManagerForm", f => {
        // Renames whichever profile the manager shows, then cancels; no profile may carry the new
        // name afterwards.
        UI.Get<TextBox>(f, "tbProfileName").Text = "Renamed";
        UI.Click(f, "bCancel"); } } },
        () => UI.Click(form, "miManageProfiles"));
      Assert.DoesNotContain(Settings.Instance.Profiles.ToArray(), p => ((Profile)p).Name == "Renamed");

      // Opened on a later profile, the manager leaves the first as it was.
      string first = ((Profile)Settings.Instance.Profiles[1]).Name;
      // selectedProfile lives in the shared Settings.Instance, so it is put back once the dialog
      // closes.
      int selected = Settings.Instance.selectedProfile;
      Settings.Instance.selectedProfile = 2;
      UI.With(new Dictionary<string, Action<Form>> { { "ProfileManagerForm", f => UI.Click(f, "bOK") } },
        () => UI.Click(form, "miManageProfiles"));
      Settings.Instance.selectedProfile = selected;
      Assert.Equal(first, ((Profile)Settings.Instance.Profiles[1]).Name);
    }

    [Fact]
    public void TranslatingWritesTheTranslationBesideTheSubtitles()
    {
      // The stub translator returns the text unchanged behind "[French] ", so the entity arrives
      // unchanged in the reply the program handles.
      subs[0].Text = "Caf&eacute;";
      UI.With(new Dictionary<string, Action<Form>> { { "TranslateForm", f => {
        // The stub lists each LangPair name with "To" replaced by " to ", so EnglishToFrench shows
        // as this text.
        UI.Get<ComboBox>(f, "comboBoxTranslateOptions").SelectedItem = "English to French";
        UI.Click(f, "bTranslate");
        Button ok = UI.Get<Button>(f, "bOK");
        // Translating may still be running when the bTranslate click returns, so the test polls
        // until bOK is enabled.
        UI.Until(() => ok.Enabled);
        UI.Click(f, "bOK"); } } },
        () => UI.Click(form, "googleTranslateToolStripMenuItem"));
      // The translation is saved beside movie.srt, under a name built from it and the LangPair
      // name.
      string saved = File.ReadAllText(Path.Combine(folder, "movie_EnglishToFrench.srt"));
      Assert.Contains("[French] Line 2", saved);
      // An entity in the reply becomes its own letter, of its own case.
      Assert.Contains("[French] Café", saved);
      // Subtitle 2's translation shows in the sixth column of the main list.
      Assert.Equal("[French] Line 2", UI.Get<ListView>(form, "listViewEx1").Items[1].SubItems[5].Text);
    }

    [Fact]
    public void PicturesTypedOutAsTextOpenAsSubtitles()
    {
      string second = null;
      UI.With(new Dictionary<string, Action<Form>> { { "TranslateSupToSrtForm", f => {
        TextBox text = UI.Get<TextBox>(f, "subtitleTextBox");
        text.Text = "First picture";
        UI.Key(text, Keys.Return);
        text.AppendText("Second picture");
        // Read before okButton closes the dialog, while the box still holds the second picture's
        // text.
        second = text.Text;
        UI.Click(f, "okButton"); } } },
        () => Run("TranslateSupToSrt", Sup(2000, 42000)));
      // Return went on to the second picture without typing a line break into it; the list is read from the saved file.
      Assert.Equal("Second picture", second);
      Assert.Equal(new[] { "First picture", "Second picture" }, new[] { subs[0].Text, subs[1].Text });
      // The second picture's start of 42000 ms carries over to the subtitle made from it.
      Assert.Equal(42000, subs.GetStartTime(1));

      // A SUP without pictures leaves no subtitles, and the list shows none when its window is closed.
      UI.With(new Dictionary<string, Action<Form>> { { "TranslateSupToSrtForm", f => f.Close() } },
        () => Run("TranslateSupToSrt", Sup()));
      // Sup() with no starts rewrites pictures.sup with no pictures, and the dialog above is
      // closed without OK.
      Assert.Empty(subs);
      Assert.Empty(UI.Get<ListView>(form, "listViewEx1").Items);
    }

    [Fact]
    public void OcrOfAFileThatCantBeReadSaysSoAndACancelledPickKeepsTheDialog()
    {
      bool keptOpen = false, reported = false;
      UI.With(new Dictionary<string, Action<Form>> {
        { "OcrForm", f => {
          // openFile brings up the DialogForm handled below, which is closed without a choice;
          // Visible is read right after it.
          UI.Click(f, "openFile");
          keptOpen = f.Visible;
          ((OcrForm)f).FileName = Path.Combine(folder, "missing.sup");
          // In WinForms, setting DialogResult closes a modal form with that result.
          f.DialogResult = DialogResult.OK; } },
        { "DialogForm", f => f.Close() },
        { "MessageBox", f => { reported = true; f.Close(); } } },
        () => {
          UI.Click(form, "oCRToolStripMenuItem");
          // The message box can appear after the menu click returns, so the test waits for its
          // handler to run.
          UI.Until(() => reported);
        });
      Assert.True(keptOpen);
      Assert.True(reported);
    }

    [Fact]
    public void TheLanguagePickedBeforeSavingAVobSubGoesIntoTheIdx()
    {
      string idx = Path.Combine(folder, "movie.idx");
      // An .idx output makes miSave produce a VobSub, and ChooseLanguage asks for the stream
      // language first.
      Settings.Instance.OutputSUPFile = idx;
      UI.With(new Dictionary<string, Action<Form>> { { "ChooseLanguage", f => {
        UI.Get<ComboBox>(f, "cbStreamLanguage").SelectedItem = "French";
        UI.Click(f, "bOK"); } } },
        () => UI.Click(form, "miSave"));
      // French is written as its two-letter code fr, on stream index 0.
      Assert.Contains("id: fr, index: 0", File.ReadAllText(idx));
      // Splitting gives one more piece than there are occurrences, so 3 means one timestamp for
      // each of the three subtitles.
      Assert.Equal(3, File.ReadAllText(idx).Split(new[] { "timestamp:" }, StringSplitOptions.None).Length - 1);
    }

    [Fact]
    public void FindSelectsTheNextSubtitleWithTheText()
    {
      UI.With(new Dictionary<string, Action<Form>> { { "FindText", f => {
        UI.Get<TextBox>(f, "tbText").Text = "line 3";
        f.AcceptButton.PerformClick(); } } },
        () => UI.Click(form, "miFind"));
      // Subtitle 3 is row 2, counting from 0.
      Assert.Equal(2, UI.Get<ListView>(form, "listViewEx1").SelectedItems[0].Index);
    }

    [Fact]
    public void AMicroDvdFileWithoutARateAsksForOne()
    {
      string file = Path.Combine(folder, "movie.sub");
      File.WriteAllText(file, "{25}{75}First\n{250}{300}Second\n");
      UI.With(new Dictionary<string, Action<Form>> { { "dialogSubtitleFrameRate", f => {
        UI.Get<RadioButton>(f, "radioButton5").Checked = true;
        UI.Click(f, "ContinueButton"); } } },
        () => form.OpenSubtitleFile(file));
      // 25 frames at 30 a second are 833.3 ms and 250 frames are 8333.3 ms, so radioButton5 gives
      // the 30 rate, and times come out in whole milliseconds.
      Assert.Equal(new[] { 833, 8333 }, new[] { subs.GetStartTime(0), subs.GetStartTime(1) });
    }
  }
}
