/*
 * Tests the subtitle model without the main window: rendering and text-path layout, reading and
 * writing SRT, shifting and finding times, and packing colour and transparency indices. All times
 * are built as milliseconds after Subtitle.DTOffset. The assembly attribute here turns off
 * parallel test runs, because every test class shares Settings.Instance and SUP.Instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SubtitleCreator.Tests
{
  [Collection("Program")]
  public class ModelTests
  {
    static DateTime Ms(int ms)
    {
      return Subtitle.DTOffset.AddMilliseconds(ms);
    }

    static Subtitles Make(params int[] startEnd)
    {
      Subtitles subs = new Subtitles();
      for (int i = 0; i < startEnd.Length; i += 2)
        subs.Add(new Subtitle(Ms(startEnd[i]), Ms(startEnd[i + 1])) { Text = "line " + i / 2 });
      return subs;
    }

    [Theory]
    [InlineData(RenderType.Simple)]
    [InlineData(RenderType.AntiAlias)]
    [InlineData(RenderType.Shadow)]
    public void RenderingPutsTextInsideTheSubtitleAreaOnly(RenderType type)
    {
      Settings settings = Settings.Instance;
      RenderType old = settings.renderType;
      // Render type is a shared setting, so the old value is put back in finally.
      settings.renderType = type;
      try
      {
        Subtitle sub = new Subtitle(Ms(0), Ms(1000)) { Text = "<k>First</k> line|<i>Second</i> line" };
        Rectangle area = new Rectangle(), position = new Rectangle();
        // Returns the picture and fills area with the subtitle area and position with where the
        // picture goes on the frame.
        Bitmap bmp = sub.Render(RenderStyle.FullWithBackground, ref area, ref position);
        // A karaoke part leaves the subtitle on the shared settings.
        Assert.NotNull(sub.colCon);
        // Holding a colour change for the karaoke part does not count as overriding the default
        // settings.
        Assert.False(sub.OverridesDefaultSubtitleSettings());
        Assert.Equal(sub.GetSubtitleArea(), area);
        Assert.True(area.Contains(position), position + " lies outside " + area);

        // Laid onto a frame, every pixel of text lies inside the area and some do.
        Bitmap frame = new Bitmap(768, 576);
        using (Graphics g = Graphics.FromImage(frame))
          g.DrawImage(bmp, position.X, position.Y, bmp.Width, bmp.Height);
        int inside = 0, outside = 0;
        for (int y = 0; y < frame.Height; y++)
          for (int x = 0; x < frame.Width; x++)
            if (frame.GetPixel(x, y).A > 0)
            {
              if (area.Contains(x, y)) inside++;
              else outside++;
            }
        Assert.True(inside > 200, "text pixels: " + inside);
        Assert.Equal(0, outside);
      }
      finally
      {
        settings.renderType = old;
      }
    }

    /// <summary>Lays a subtitle out in a 500 x 200 window, as the renderers do.</summary>
    static GraphicsPath Layout(string text, int lines)
    {
      // The 1 x 1 bitmap only supplies a Graphics to lay the path out with.
      using (Bitmap b = new Bitmap(1, 1))
      using (Graphics g = Graphics.FromImage(b))
        return new Subtitle(Ms(0), Ms(1000)) { Text = text }.String2Path(g, new Rectangle(0, 0, 500, 200), lines);
    }

    [Fact]
    public void ALongLineIsWrappedOntoTwoLines()
    {
      RectangleF one = Layout("Short", 2).GetBounds();
      RectangleF two = Layout("This line of text is far too long to fit the width of one subtitle line", 2).GetBounds();
      // Two lines must be more than 1.6 times the height of one, and the wrapped block must stay
      // within the 500-pixel width.
      Assert.True(two.Height > 1.6 * one.Height, one.Height + " vs " + two.Height);
      Assert.True(two.Width <= 500);
    }

    [Fact]
    public void TagsThatCantBeReadAndWordsWithoutSpacesAreLaidOutWithoutAnError()
    {
      // The unclosed tag is dropped to the end of the text, leaving the text before it, trailing
      // space included.
      Assert.Equal("Unclosed ", new Subtitle().RemoveFormatting("Unclosed <b bracket"));
      bool error = false;
      // Any message box shown during layout sets error and is closed, so a shown error fails the
      // test at the end.
      UI.With(new Dictionary<string, Action<Form>> { { "MessageBox", f => { error = true; f.Close(); } } }, () =>
      {
        // A font tag whose size can't be read leaves the font as it was.
        Assert.Equal(Layout("Bad size<b></b> and more", 2).GetBounds(), Layout("<f 'DejaVu Sans' 'italic' 'big'>Bad size</f> and more", 2).GetBounds());

        // A long word is broken at the only space beside it, with no letter lost.
        string word = new string('x', 150);
        foreach (string text in new[] { word + " ab", "a " + word })
        {
          // Text wrapped at its space must match the same text with that space replaced by a
          // forced break, point for point.
          GraphicsPath wrapped = Layout(text, 3), broken = Layout(text.Replace(' ', '|'), 3);
          Assert.Equal(broken.PointCount, wrapped.PointCount);
          Assert.Equal(broken.GetBounds(), wrapped.GetBounds());
        }

        // Two lines aligned alike align the block.
        Assert.Equal(500, Layout("<a right/>First right|<a right/>Second", 2).GetBounds().Right, 0);
      });
      Assert.False(error);
    }

    [Fact]
    public void AnSrtFileReadsWithItsTimesAndTextsAndWritesBackEqual()
    {
      string srt = "1\r\n00:00:01,500 --> 00:00:03,250\r\nHello\r\n<i>world</i>\r\n\r\n" +
                   "2\r\n01:02:03,004 --> 01:02:05,000\r\n<w 10,300,400,2 ci=0,1,2,3,4 t=0,15,15,7 /w>Second\r\n\r\n";
      string file = Path.GetTempFileName();
      // Written without a byte order mark.
      File.WriteAllText(file, srt, new UTF8Encoding(false));
      Subtitles subs = new Subtitles();
      using (StreamReader input = new StreamReader(file))
        Assert.True(subs.Read(input, false, 0, new ProgressBar()));

      Assert.Equal(2, subs.Count);
      Assert.Equal(1500, subs.GetStartTime(0));
      Assert.Equal(3250, subs.GetEndTime(0));
      Assert.Equal("Hello|<i>world</i>", subs.GetSubtitleText(0));
      // The hour part survives: 01:02:03,004 reads back as 1 h 2 min 3 s 4 ms.
      Assert.Equal(new DateTime(1, 1, 1, 1, 2, 3, 4), subs.GetStartTime(1, true));
      Assert.Equal("Second", subs.GetSubtitleText(1));
      SubtitleSettings own = subs[1].GetSubtitleSettings(false);
      // The w tag gives the subtitle its own area at x 10, y 300, width 400, and the last t value,
      // 7, becomes its anti-alias transparency. The height comes from the settings.
      Assert.Equal(new Rectangle(10, 300, 400, own.Height), own.GetSubtitleArea());
      Assert.Equal(7, own.GetTransparency(PixelType.Antialias));

      string copy = Path.GetTempFileName();
      subs.Save(copy);
      // Writing back gives the input text, except for platform newlines and a possible leading
      // BOM.
      Assert.Equal(srt.Replace("\r\n", Environment.NewLine), File.ReadAllText(copy).TrimStart('\uFEFF'));
    }

    [Fact]
    public void AddingAppendsAndAFileWithoutSubtitlesReadsNothing()
    {
      Subtitles subs = Make(0, 1000);
      using (StreamReader input = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes("1\n00:00:05,000 --> 00:00:06,000\nNext\n"))))
        Assert.True(subs.Read(input, true, 0, new ProgressBar()));
      Assert.Equal(new[] { "line 0", "Next" }, new[] { subs[0].Text, subs[1].Text });
      using (StreamReader input = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes("no subtitles here"))))
        Assert.False(subs.Read(input, false, 0, new ProgressBar()));
      Assert.Empty(subs);
    }

    [Fact]
    public void ShiftAndAdjustMoveTimesAsSynchronisingExpects()
    {
      Subtitles subs = Make(1000, 2000, 11000, 12000, 21000, 22000);
      // 10000 ticks are 1 ms, so this adds 1500 ms to every start and end.
      subs.ShiftTime(new TimeSpan(10000L * 1500));
      Assert.Equal(new[] { 2500, 3500, 12500 }, new[] { subs.GetStartTime(0), subs.GetEndTime(0), subs.GetStartTime(1) });

      // Links 2500 -> 5000 and 12500 -> 25000 give factor 2 and summand 0 on [0, 2): the third stays.
      subs.AdjustTime(0, 2, 2f, 0f);
      // The times of subtitles 0 and 1 are doubled, so 3500 becomes 7000; subtitle 2 keeps its
      // shifted 22500.
      Assert.Equal(new[] { 5000, 7000, 25000, 27000, 22500 },
        new[] { subs.GetStartTime(0), subs.GetEndTime(0), subs.GetStartTime(1), subs.GetEndTime(1), subs.GetStartTime(2) });
    }

    [Fact]
    public void TheDisplayedSubtitleIsFoundInsideOneAndBetweenTwo()
    {
      Subtitles subs = Make(1000, 2000, 5000, 6000);
      // A time inside a subtitle, or at its start, gives that subtitle's index.
      Assert.Equal(0, subs.GetDisplayedSubtitle(Ms(1500)));
      Assert.Equal(1, subs.GetDisplayedSubtitle(Ms(5000)));
      // Between or before subtitles, the result is the bitwise complement of the next subtitle's
      // index: ~1 is -2 for 3000, and ~0 is -1 for 500.
      Assert.Equal(~1, subs.GetDisplayedSubtitle(Ms(3000)));
      Assert.Equal(~0, subs.GetDisplayedSubtitle(Ms(500)));
    }

    [Fact]
    public void ColourAndTransparencyIndicesPackFourBitsAnElement()
    {
      SubtitleSettings ss = new SubtitleSettings();
      ss.SetColorIndex(PixelType.First, 5);
      ss.SetColorIndex(PixelType.Karaoke, 9);
      ss.SetTransparency(PixelType.Antialias, 20);
      ss.SetTransparency(PixelType.Outline, Color.FromArgb(128, 0, 0, 0));
      // Four bits per element, element 0 lowest: First's 5 takes the lowest nibble of 0x3215, and
      // the other three nibbles hold 1, 2 and 3.
      Assert.Equal(0x3215, ss.ToColorIndex());
      // The karaoke index list puts the karaoke colour 9 in the second nibble.
      Assert.Equal(0x3295, ss.ToKaroakeColorIndex());
      // Transparencies pack the same way. The one set from a Color is taken from its alpha of 128.
      Assert.Equal(0xF8F0, ss.ToTransparencyIndex());
      // The anti-alias colour is palette colour 3 at full alpha.
      Assert.Equal(Color.FromArgb(255, Settings.Instance.Colors[3]), ss.AntiAliasARGBColor);
    }
  }
}
