using System.Drawing;

namespace SubtitleCreator
{
  /// <summary>
  /// Holds the karaoke highlight region and colour index of a rendered subtitle.
  /// </summary>
  public class ColCon
  {
    /// <summary>
    /// Filled from the preferred karaoke index setting when String2Path builds the region.
    /// </summary>
    public int highlightColor;
    public Rectangle region;
  }
}
