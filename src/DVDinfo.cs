using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace SubtitleCreator
{
  /// <summary>
  /// What a DVD's title set IFO says of its main movie: video standard and aspect, playback time
  /// and the colour palettes of its program chains.
  /// </summary>
  public class DVDinfo
  {
    static DVDinfo instance = new DVDinfo();

    public static DVDinfo Instance
    {
      get { return instance; }
    }

    public bool IsPAL = true;
    public bool IsAnamorphic = false;
    /// <summary>Display aspect ratio: 4/3 or 16/9 once an IFO is read, 1 before.</summary>
    public float DAR = 1.0f;
    public DateTime MoviePlaybackTime = new DateTime(0);
    /// <summary>The 16-colour palette of each program chain, in order.</summary>
    public List<Color[]> Palettes = new List<Color[]>();

    public int VideoSizeX
    {
      get { return 720; }
    }

    public int VideoSizeY
    {
      get { return IsPAL ? 576 : 480; }
    }

    /// <summary>
    /// The IFO of the title set with the most video in a VIDEO_TS folder: the main movie.
    /// </summary>
    public string DetermineMovieIFO(string folder)
    {
      string best = Path.Combine(folder, "VIDEO_TS.IFO");
      long bestSize = -1;
      foreach (string ifo in Directory.GetFiles(folder, "VTS_??_0.IFO"))
      {
        string prefix = Path.GetFileName(ifo).Substring(0, 7);
        long size = 0;
        foreach (string vob in Directory.GetFiles(folder, prefix + "*.VOB"))
          if (!vob.EndsWith("_0.VOB")) size += new FileInfo(vob).Length;
        if (size > bestSize)
        {
          bestSize = size;
          best = ifo;
        }
      }
      return best;
    }

    /// <summary>
    /// Reads a title set IFO: video attributes, the first program chain's playback time, and each
    /// program chain's palette.
    /// </summary>
    public void ReadIFO(string file)
    {
      byte[] ifo = File.ReadAllBytes(file);
      int attributes = ifo[0x200];
      IsPAL = ((attributes >> 4) & 3) == 1;
      bool wide = ((attributes >> 2) & 3) == 3;
      DAR = wide ? 16f / 9f : 4f / 3f;
      // A 16:9 picture is anamorphic unless only letterboxing is permitted.
      IsAnamorphic = wide && (attributes & 3) != 1;

      int pgci = BigEndian32(ifo, 0xCC) * 2048;
      int count = (ifo[pgci] << 8) | ifo[pgci + 1];
      Palettes.Clear();
      for (int i = 0; i < count; i++)
      {
        int pgc = pgci + BigEndian32(ifo, pgci + 8 + 8 * i + 4);
        if (i == 0)
          MoviePlaybackTime = new DateTime(0).AddHours(Bcd(ifo[pgc + 4])).AddMinutes(Bcd(ifo[pgc + 5])).AddSeconds(Bcd(ifo[pgc + 6]));
        Color[] palette = new Color[16];
        for (int c = 0; c < 16; c++)
        {
          int p = pgc + 0xA4 + 4 * c;
          palette[c] = FromYCrCb(ifo[p + 1], ifo[p + 2], ifo[p + 3]);
        }
        Palettes.Add(palette);
      }
    }

    private static int BigEndian32(byte[] data, int pos)
    {
      return (data[pos] << 24) | (data[pos + 1] << 16) | (data[pos + 2] << 8) | data[pos + 3];
    }

    private static int Bcd(byte b)
    {
      return (b >> 4) * 10 + (b & 0x0F);
    }

    private static Color FromYCrCb(int y, int cr, int cb)
    {
      return Color.FromArgb(Clamp(y + 1.402 * (cr - 128)), Clamp(y - 0.344136 * (cb - 128) - 0.714136 * (cr - 128)), Clamp(y + 1.772 * (cb - 128)));
    }

    private static int Clamp(double v)
    {
      return (int)Math.Max(0, Math.Min(255, Math.Round(v)));
    }
  }
}
