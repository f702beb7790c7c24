using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Linq;

namespace SubtitleCreator
{
  /// <summary>
  /// The program's settings, one object shared by every form, subtitle and renderer. The Settings
  /// menu saves them, with the profiles and the recent files, in one XML file.
  /// </summary>
  public class Settings
  {
    /// <summary>The file the settings are kept in. It is set before the instance, which reads it.</summary>
    public static string SettingsFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "subtitle-editor"), "settings.xml");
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

    [NonSerialized] public string InputSRTFile = "_Untitled.srt";
    [NonSerialized] public string OutputSUPFile = "";
    [NonSerialized] public string InputIFOFile = "";
    [NonSerialized] public string SUPSyncFile = "";
    [NonSerialized] public string myDVDfile = null;
    [NonSerialized] public PreviewForm myPreviewForm;
    [NonSerialized] public Form SUPPreviewForm;
    [NonSerialized] public bool ReloadBackground = true;
    /// <summary>The background picture; empty for the PAL picture in Data/ beside the program.</summary>
    public string backgndFile = "";
    /// <summary>Height of the movie's picture over its width, for the letterbox bars.</summary>
    public float bckgndPicScale = 1.0f;
    public bool IsWidescreen = false;
    public bool FrameMarkers = false;
    public bool EnableSubtitleOverlay = false;
    public bool UsePreferredDecoder = false;
    public bool Tooltips = true;
    public bool ShowPosition = true;
    /// <summary>The culture of the user interface, "ignore" for the system's.</summary>
    public string UseCulture = "ignore";
    public bool LoadLastFile = false;
    /// <summary>The profiles, slot 0 holding the settings in use.</summary>
    public ArrayList Profiles = new ArrayList();
    public int selectedProfile = 0;
    public bool profilesActive = false;
    public MRU mru = new MRU();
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

    private XDocument Load()
    {
      try
      {
        return XDocument.Load(SettingsFile);
      }
      catch (Exception)
      {
        return new XDocument(new XElement("settings"));
      }
    }

    private void Store(string section, XElement content)
    {
      XDocument doc = Load();
      if (doc.Root.Element(section) != null) doc.Root.Element(section).Remove();
      doc.Root.Add(content);
      Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
      doc.Save(SettingsFile);
    }

    /// <summary>The fields kept in the file: those of plain types that are not marked NonSerialized.</summary>
    private static IEnumerable<FieldInfo> StoredFields()
    {
      foreach (FieldInfo f in typeof(Settings).GetFields(BindingFlags.Public | BindingFlags.Instance))
        if (!f.IsNotSerialized && (f.FieldType.IsPrimitive || f.FieldType.IsEnum || f.FieldType == typeof(string)))
          yield return f;
    }

    /// <summary>Saves the settings, the font and the palette.</summary>
    public void Write()
    {
      XElement e = new XElement("values");
      foreach (FieldInfo f in StoredFields())
        e.Add(new XElement(f.Name, Convert.ToString(f.GetValue(this), CultureInfo.InvariantCulture)));
      e.Add(new XElement("font", new XAttribute("name", drawFont.Name), new XAttribute("size", drawFont.Size.ToString(CultureInfo.InvariantCulture)), new XAttribute("style", drawFont.Style)));
      foreach (Color c in Colors)
        e.Add(new XElement("color", (c.ToArgb() & 0xFFFFFF).ToString("x6")));
      Store("values", e);
    }

    /// <summary>Reads what Write saved, if anything.</summary>
    public void Read()
    {
      XElement e = Load().Root.Element("values");
      if (e == null) return;
      foreach (FieldInfo f in StoredFields())
      {
        XElement v = e.Element(f.Name);
        if (v == null) continue;
        f.SetValue(this, f.FieldType.IsEnum ? Enum.Parse(f.FieldType, v.Value) : Convert.ChangeType(v.Value, f.FieldType, CultureInfo.InvariantCulture));
      }
      XElement font = e.Element("font");
      if (font != null)
        drawFont = new Font((string)font.Attribute("name"), float.Parse((string)font.Attribute("size"), CultureInfo.InvariantCulture), (FontStyle)Enum.Parse(typeof(FontStyle), (string)font.Attribute("style")));
      int i = 0;
      foreach (XElement c in e.Elements("color"))
        if (i < Colors.Length) Colors[i++] = Color.FromArgb(int.Parse(c.Value, NumberStyles.HexNumber) | unchecked((int)0xFF000000));
    }

    /// <summary>Forgets the saved settings and takes the defaults again.</summary>
    public void RestoreDefaults()
    {
      Settings defaults = new Settings(false);
      foreach (FieldInfo f in StoredFields())
        f.SetValue(this, f.GetValue(defaults));
      drawFont = defaults.drawFont;
      defaults.Colors.CopyTo(Colors, 0);
      Store("values", new XElement("values"));
    }

    /// <summary>
    /// Adds the stored profiles to Profiles; with none stored, slot 0 and one profile both hold
    /// the settings in use.
    /// </summary>
    public void ReadProfiles()
    {
      XElement e = Load().Root.Element("profiles");
      if (e != null)
        foreach (XElement p in e.Elements("profile"))
        {
          Profile profile = new Profile();
          foreach (XElement v in p.Elements())
          {
            FieldInfo f = typeof(Profile).GetField(v.Name.LocalName);
            if (f != null) f.SetValue(profile, Convert.ChangeType(v.Value, f.FieldType, CultureInfo.InvariantCulture));
          }
          Profiles.Add(profile);
        }
      if (Profiles.Count < 2)
      {
        Profiles.Clear();
        Profiles.Add(CurrentProfile());
        Profiles.Add(CurrentProfile());
      }
    }

    public void WriteProfiles()
    {
      XElement e = new XElement("profiles");
      foreach (Profile profile in Profiles)
      {
        XElement p = new XElement("profile");
        foreach (FieldInfo f in typeof(Profile).GetFields())
          p.Add(new XElement(f.Name, Convert.ToString(f.GetValue(profile), CultureInfo.InvariantCulture)));
        e.Add(p);
      }
      Store("profiles", e);
    }

    /// <summary>The settings in use, as a profile.</summary>
    public Profile CurrentProfile()
    {
      Profile p = new Profile();
      p.FontName = drawFont.Name;
      p.FontSize = (int)drawFont.Size;
      p.FontStyle = drawFont.Bold ? "Bold" : drawFont.Italic ? "Italic" : "Regular";
      p.Outline = outlineWidth;
      p.LineHeight = lineHeight;
      p.maxLinesPerSubtitle = defaultSubtitleSettings.Lines;
      p.DistanceToLeftBorder = defaultSubtitleSettings.X;
      p.DistanceToTopBorder = defaultSubtitleSettings.Y;
      p.Width = defaultSubtitleSettings.Width;
      p.StretchInX = StretchInX;
      p.StretchInY = StretchInY;
      p.IsWrap = IsWrap;
      p.IsVerticalFont = IsVerticalFont;
      p.VerticalAlignment = VerticalAlignment;
      return p;
    }

    /// <summary>Keeps the recent files in the settings file.</summary>
    internal void WriteMRU()
    {
      XElement e = new XElement("mru");
      foreach (string file in mru.Files) e.Add(new XElement("file", file));
      Store("mru", e);
    }

    private void ReadMRU()
    {
      XElement e = Load().Root.Element("mru");
      if (e != null)
        foreach (XElement file in e.Elements("file")) mru.Files.Add(file.Value);
    }

    private Settings(bool shared)
    {
      defaultSubtitleSettings = new SubtitleSettings();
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
      Read();
      ReadMRU();
    }
  }
}
