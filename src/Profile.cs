namespace SubtitleCreator
{
  /// <summary>
  /// A named set of font and layout settings; Settings.Profiles holds them, slot 0 being the
  /// settings in use.
  /// </summary>
  public class Profile
  {
    public string Name = "Standard";
    public string FontName = "Arial";
    public int FontSize = 24;
    /// <summary>"Regular", "Bold" or "Italic".</summary>
    public string FontStyle = "Bold";
    public float Outline = 3f;
    public float LineHeight = 1f;
    public int maxLinesPerSubtitle = 2;
    public int DistanceToLeftBorder = 80;
    public int DistanceToTopBorder = 400;
    public int Width = 560;
    public float StretchInX = 1f;
    public float StretchInY = 1f;
    public bool IsWrap = true;
    public bool IsVerticalFont = false;
    /// <summary>1 top, 2 centre, 3 bottom.</summary>
    public int VerticalAlignment = 3;
  }
}
