/*
 * Writes subtitles to SUP or VobSub files, reads them back through the shared SUP.Instance, and
 * compares times, positions, palettes and pixels with the subtitles' own rendering. Further tests
 * cover cut or broken files, an IFO's video data and palette, and a karaoke colour change. Every
 * read goes through Read, which sets Filename before ReadSUP, so SUP.Instance holds only the file
 * read last. Where pixels are compared, renderType is set to Simple and put back afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using Xunit;

namespace SubtitleCreator.Tests
{
  [Collection("Program")]
  public class SupTests
  {
    static Subtitles Rendered()
    {
      Subtitles subs = new Subtitles();
      // The first subtitle spans 1000–3500 ms over two lines.
      subs.Add(new Subtitle(Subtitle.DTOffset.AddMilliseconds(1000), Subtitle.DTOffset.AddMilliseconds(3500)) { Text = "Bitmap|subtitle" });
      // 3723000 ms is 1:02:03, so hour values must survive the format.
      Subtitle second = new Subtitle(Subtitle.DTOffset.AddMilliseconds(3723000), Subtitle.DTOffset.AddMilliseconds(3725000)) { Text = "<b>Second</b> one" };
      // GetSubtitleSettings(true) gives this subtitle its own settings, moved to Y 100.
      second.GetSubtitleSettings(true).Y = 100;
      subs.Add(second);
      // Not included, so only two subtitles are written and read back.
      subs.Add(new Subtitle(Subtitle.DTOffset, Subtitle.DTOffset.AddMilliseconds(500)) { Text = "left out", Include = false });
      return subs;
    }

    static DoWorkEventArgs Read(string file)
    {
      SUP.Instance.Filename = file;
      DoWorkEventArgs e = new DoWorkEventArgs(null);
      // A worker that allows cancellation is passed, and the arguments are returned so the caller
      // can check Cancel.
      SUP.Instance.ReadSUP(new BackgroundWorker { WorkerReportsProgress = false, WorkerSupportsCancellation = true }, e);
      return e;
    }

    [Theory]
    [InlineData(".sup")]
    [InlineData(".idx")]
    public void WrittenSubtitlesReadBackWithTheirTimesPositionsAndPixels(string kind)
    {
      Settings settings = Settings.Instance;
      RenderType old = settings.renderType;
      settings.renderType = RenderType.Simple;
      try
      {
        Subtitles subs = Rendered();
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + kind);
        // .sup files go through WriteSUP and .idx files through WriteVobSub.
        if (kind == ".sup") SUP.Instance.WriteSUP(subs, file, null);
        else SUP.Instance.WriteVobSub(subs, file, null);
        Read(file);

        SUP sup = SUP.Instance;
        Assert.Equal(2, sup.GetNoOfSubtitles());
        for (int i = 0; i < 2; i++)
        {
          Rectangle area = new Rectangle(), position = new Rectangle();
          // Rendered again as actual output to get the expected picture and position.
          Bitmap expected = subs[i].Render(RenderStyle.ActualOutput, ref area, ref position);
          Assert.Equal(subs[i].GetStartTime(), sup.GetStartTimeMsec(i));
          // The end read back may be up to 12 ms earlier than the one written, never later.
          Assert.InRange((sup.GetEndTime(i) - subs[i].EndTime).TotalMilliseconds, -12, 0);
          Assert.Equal(position, sup.GetBitmapPosition(i));
          Bitmap actual = sup.GetBitmap(i);
          // The picture holds the pixel types 0-3; its palette, the unit's colours and transparencies.
          Assert.Equal(System.Drawing.Imaging.PixelFormat.Format4bppIndexed, actual.PixelFormat);
          for (int type = 0; type < 4; type++)
            Assert.Equal(Color.FromArgb(sup.GetTransparency(i)[type] * 17, settings.Colors[sup.GetColors(i)[type]]).ToArgb(), actual.Palette.Entries[type].ToArgb());
          for (int y = 0; y < expected.Height; y++)
            for (int x = 0; x < expected.Width; x++)
            {
              Color a = expected.GetPixel(x, y), b = actual.GetPixel(x, y);
              // Transparent expected pixels only need to be transparent in the read picture too;
              // all others must match in colour and alpha.
              Assert.True(a.A == 0 ? b.A == 0 : a.ToArgb() == b.ToArgb(), string.Format("{0} {1}: {2} vs {3}", x, y, a, b));
            }
          // The unit's four colour indices, element 0 lowest, pack back into the subtitle's colour
          // index.
          Assert.Equal(subs[i].GetSubtitleSettings(false).ToColorIndex(), (ushort)(sup.GetColors(i)[3] << 12 | sup.GetColors(i)[2] << 8 | sup.GetColors(i)[1] << 4 | sup.GetColors(i)[0]));
        }
        // The subtitle rectangle is no wider than the bitmap.
        Assert.True(sup.GetSubtitleRectangle(0).Width < sup.GetBitmap(0).Width + 1);

        sup.ShiftTime(TimeSpan.FromSeconds(2));
        // 1000 ms plus 2 s gives 3000.
        Assert.Equal(3000, sup.GetStartTimeMsec(0));
      }
      finally
      {
        settings.renderType = old;
      }
    }

    [Fact]
    public void AFileCutShortKeepsTheUnitsBeforeAndAWrongStartCodeReadsNone()
    {
      Subtitles subs = Rendered();
      string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sup");
      SUP.Instance.WriteSUP(subs, file, null);
      byte[] data = File.ReadAllBytes(file);

      // Dropping the last 20 bytes cuts the second unit. The first unit still reads, and the read
      // is not cancelled.
      byte[] cut = new byte[data.Length - 20];
      Array.Copy(data, cut, cut.Length);
      File.WriteAllBytes(file, cut);
      Assert.False(Read(file).Cancel);
      Assert.Equal(1, SUP.Instance.GetNoOfSubtitles());

      // data still holds the whole file; only its first byte changes, which breaks the first start
      // code.
      data[0] = (byte)'X';
      File.WriteAllBytes(file, data);
      Read(file);
      Assert.Equal(0, SUP.Instance.GetNoOfSubtitles());

      string sub = Path.ChangeExtension(file, "sub");
      // A five-byte .sub file gives no subtitles either.
      File.WriteAllBytes(sub, new byte[] { 0, 0, 1, 0xBA, 0x44 });
      Read(sub);
      Assert.Equal(0, SUP.Instance.GetNoOfSubtitles());
    }

    [Fact]
    public void AnIfoGivesItsVideoAttributesPlaybackTimeAndPalette()
    {
      byte[] ifo = new byte[3 * 2048];
      ifo[0xCF] = 1;                       // program chains at sector 1
      ifo[0x200] = 0x1C;                   // MPEG-1 coding bits clear, PAL, 16:9, pan-scan and letterbox
      int pgci = 2048;
      ifo[pgci + 1] = 1;                   // one program chain
      ifo[pgci + 8 + 7] = 0x10;            // at offset 16
      int pgc = pgci + 16;
      ifo[pgc + 4] = 0x01; ifo[pgc + 5] = 0x42; ifo[pgc + 6] = 0x07;
      ifo[pgc + 0xA4 + 4 + 1] = 235; ifo[pgc + 0xA4 + 4 + 2] = 128; ifo[pgc + 0xA4 + 4 + 3] = 128;  // colour 1: white
      ifo[pgc + 0xA4 + 8 + 1] = 76; ifo[pgc + 0xA4 + 8 + 2] = 255; ifo[pgc + 0xA4 + 8 + 3] = 85;   // colour 2: red
      string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
      Directory.CreateDirectory(folder);
      File.WriteAllBytes(Path.Combine(folder, "VTS_01_0.IFO"), ifo);
      File.WriteAllBytes(Path.Combine(folder, "VTS_01_1.VOB"), new byte[10]);
      File.WriteAllBytes(Path.Combine(folder, "VTS_02_0.IFO"), new byte[10]);

      DVDinfo info = DVDinfo.Instance;
      // Of the two IFO files, only VTS_01 has a VOB beside it and a full-size IFO, and it must be
      // the one found.
      string movie = info.DetermineMovieIFO(folder);
      Assert.Equal("VTS_01_0.IFO", Path.GetFileName(movie));
      info.ReadIFO(movie);
      Assert.True(info.IsPAL);
      Assert.True(info.IsAnamorphic);
      // A 1 / DAR of 0.5625 is 9 / 16, matching the 16:9 flag set above.
      Assert.Equal(0.5625f, 1 / info.DAR);
      // The expected playback time of 1:42:07 comes from the three bytes set at pgc + 4.
      Assert.Equal(new TimeSpan(1, 42, 7), new TimeSpan(info.MoviePlaybackTime.Ticks));
      Assert.Equal(new Size(720, 576), new Size(info.VideoSizeX, info.VideoSizeY));

      // Colors is a shared setting: a copy is taken and written back before the asserts, so a
      // failing assert leaves no movie palette behind.
      Color[] old = (Color[])Settings.Instance.Colors.Clone();
      Settings.Instance.SetColorPaletteMovie(1);
      Color white = Settings.Instance.Colors[1], red = Settings.Instance.Colors[2];
      old.CopyTo(Settings.Instance.Colors, 0);
      // Colour 1 is expected as 235 on every channel.
      Assert.Equal(Color.FromArgb(235, 235, 235).ToArgb(), white.ToArgb());
      Assert.True(red.R > 230 && red.G < 30 && red.B < 30, red.ToString());
    }

    [Fact]
    public void AKaraokePartIsWrittenAsAColourChangeAndReadBackInItsColour()
    {
      Settings settings = Settings.Instance;
      RenderType old = settings.renderType;
      settings.renderType = RenderType.Simple;
      try
      {
        Subtitles subs = new Subtitles();
        // Only "Sing" is marked as karaoke.
        Subtitle sub = new Subtitle(Subtitle.DTOffset.AddMilliseconds(1000), Subtitle.DTOffset.AddMilliseconds(3000)) { Text = "<k>Sing</k> along with me" };
        subs.Add(sub);
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sup");
        SUP.Instance.WriteSUP(subs, file, null);
        Read(file);

        Color karaoke = settings.Colors[sub.GetSubtitleSettings(false).GetColorIndex(PixelType.Karaoke)];
        // The colour-change region is relative to the subtitle's X and Y, so offsetting it by them
        // gives frame coordinates.
        Rectangle region = sub.colCon.region;
        region.Offset(sub.GetSubtitleSettings(false).X, sub.GetSubtitleSettings(false).Y);
        Rectangle position = SUP.Instance.GetBitmapPosition(0);
        Bitmap bmp = SUP.Instance.GetBitmap(0);
        int inside = 0, outside = 0;
        for (int y = 0; y < bmp.Height; y++)
          for (int x = 0; x < bmp.Width; x++)
            if (bmp.GetPixel(x, y).A > 0 && bmp.GetPixel(x, y).ToArgb() == karaoke.ToArgb())
            {
              if (region.Contains(position.X + x, position.Y + y)) inside++;
              else outside++;
            }
        Assert.True(inside > 20, "karaoke pixels: " + inside);
        Assert.Equal(0, outside);
      }
      finally
      {
        settings.renderType = old;
      }
    }
  }
}
