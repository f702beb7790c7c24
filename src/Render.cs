using System.Drawing;

namespace SubtitleCreator
{
  /// <summary>
  /// The five elements of a subtitle; the value indexes SubtitleSettings' colour and transparency arrays.
  /// </summary>
  public enum PixelType { First = 0, Foreground = 1, Outline = 2, Antialias = 3, Karaoke = 4 }

  public enum RenderType { Simple, AntiAlias, Shadow }

  /// <summary>
  /// ActualOutput draws what goes onto the disc; FullWithBackground draws the editing view.
  /// </summary>
  public enum RenderStyle { FullWithBackground, ActualOutput }

  public interface IRender
  {
    Bitmap Render(RenderStyle renderStyle, ref Rectangle subtitleArea, ref Rectangle bitmapPosition, Subtitle curSub);
    void ChangeSettings(SubtitleSettings ss);
  }
}
