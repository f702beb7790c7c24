using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;

namespace SubtitleCreator
{
  /// <summary>
  /// The program's settings, one object shared by every form, subtitle and renderer.
  /// </summary>
  public class Settings
  {
    private static Settings instance = new Settings();

    public static Settings Instance
    {
      get { return instance; }
    }

    /// <summary>
    /// The 16-colour palette that subtitle colour indices point into.
    /// </summary>
    public Color[] Colors = new Color[] {
      Color.FromArgb(0, 0, 0), Color.FromArgb(255, 255, 255), Color.FromArgb(32, 32, 32), Color.FromArgb(128, 128, 128),
      Color.FromArgb(255, 0, 0), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 255), Color.FromArgb(255, 255, 0),
      Color.FromArgb(0, 255, 255), Color.FromArgb(255, 0, 255), Color.FromArgb(255, 128, 0), Color.FromArgb(128, 0, 0),
      Color.FromArgb(0, 128, 0), Color.FromArgb(0, 0, 128), Color.FromArgb(192, 192, 192), Color.FromArgb(64, 64, 64) };

    public Font drawFont = new Font("Arial", 24f, FontStyle.Bold);
    public float lineHeight = 1f;
    public float outlineWidth = 3f;
    public float StretchInX = 1f;
    public float StretchInY = 1f;
    /// <summary>1 top, 2 centre, 3 bottom.</summary>
    public int VerticalAlignment = 3;
    public bool IsWrap = true;
    public bool IsVerticalFont = false;
    public RenderType renderType = RenderType.AntiAlias;
    public bool ShowActualOutput = false;
    public int preferedKaraokeIndex = 4;
    public SubtitleSettings defaultSubtitleSettings;

    /// <summary>
    /// Names of the symbols that a "&lt;s name/&gt;" tag inserts, with the text each stands for.
    /// </summary>
    public Dictionary<string, string> SpecialKeys = new Dictionary<string, string>();

    public Subtitles mainSubtitles;
    public Subtitles mySyncSubtitles;
    /// <summary>Index of the first subtitle of each file read in, appended files included.</summary>
    public ArrayList StartNewSubtitleFile = new ArrayList();

    public string InputSRTFile = "_Untitled.srt";
    public string OutputSUPFile = "";
    public string InputIFOFile = "";
    public string SUPSyncFile = "";
    public int CodePage = 0;
    public float fps = 25f;
    public bool AddSubtitles = false;
    public bool CleanUp = true;
    public bool CheckForChanges = true;
    public bool CheckSubDuration = true;
    public bool CheckSubtitleLength = true;
    public bool TextBasedSynchronization = false;
    public int ShowEverySUP = 0;

    /// <summary>The ResourceManager of the main window's resources, which hold the "man" strings.</summary>
    public ResourceManager rm = new ResourceManager("SubtitleCreator.PreviewForm", typeof(Settings).Assembly);

    /// <summary>
    /// Puts the palette of the movie's given program chain (1 = the first) into Colors.
    /// </summary>
    public void SetColorPaletteMovie(int programChain)
    {
      if (programChain <= DVDinfo.Instance.Palettes.Count)
        DVDinfo.Instance.Palettes[programChain - 1].CopyTo(Colors, 0);
    }

    private Settings()
    {
      instance = this;
      defaultSubtitleSettings = new SubtitleSettings();
      mainSubtitles = new Subtitles();
      mySyncSubtitles = new Subtitles();
      SpecialKeys.Add("M", "\u266A");
      SpecialKeys.Add("lt", "#lt;");
      SpecialKeys.Add("gt", "#gt;");
    }
  }
}
