using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SubtitleCreator
{
  /// <summary>
  /// The subtitles of a file, in the order they are shown. Times are read and written in milliseconds.
  /// </summary>
  public partial class Subtitles : List<Subtitle>
  {
    private static readonly Regex srtTime = new Regex(@"(\d+):(\d+):(\d+)[,.](\d+)\s*-->\s*(\d+):(\d+):(\d+)[,.](\d+)");
    private static readonly Regex settingsTag = new Regex(@"^<w (\d+),(\d+),(\d+),(\d+) ci=(\d+),(\d+),(\d+),(\d+),(\d+) t=(\d+),(\d+),(\d+),(\d+) /w>");

    public int GetNoOfSubtitles()
    {
      return Count;
    }

    public Subtitle GetSubtitle(int i)
    {
      return this[i];
    }

    public void SetSubtitle(int i, Subtitle sub)
    {
      this[i] = sub;
    }

    public void InsertSubtitle(int i, Subtitle sub)
    {
      Insert(i, sub);
    }

    public string GetSubtitleText(int i)
    {
      return this[i].Text;
    }

    public int GetStartTime(int i)
    {
      return this[i].GetStartTime();
    }

    public DateTime GetStartTime(int i, bool asDateTime)
    {
      return this[i].StartTime;
    }

    public int GetEndTime(int i)
    {
      return this[i].GetEndTime();
    }

    public DateTime GetEndTime(int i, bool asDateTime)
    {
      return this[i].EndTime;
    }

    public int GetDuration(int i)
    {
      return this[i].GetDuration();
    }

    public void SetIncludeSub(int i, bool include)
    {
      this[i].Include = include;
    }

    /// <summary>
    /// Moves every subtitle by the given time.
    /// </summary>
    public void ShiftTime(TimeSpan span)
    {
      foreach (Subtitle sub in this)
      {
        sub.StartTime = sub.StartTime.Add(span);
        sub.EndTime = sub.EndTime.Add(span);
      }
    }

    /// <summary>
    /// Maps the times of subtitles from up to (not including) to as t' = factor * t + summand, in milliseconds.
    /// </summary>
    public void AdjustTime(int from, int to, float factor, float summand)
    {
      for (int i = from; i < to; i++)
      {
        this[i].StartTime = Subtitle.DTOffset.AddMilliseconds(Math.Round(factor * this[i].GetStartTime() + summand));
        this[i].EndTime = Subtitle.DTOffset.AddMilliseconds(Math.Round(factor * this[i].GetEndTime() + summand));
      }
    }

    /// <summary>
    /// Returns the index of the subtitle shown at the given time, else the complement (~i) of the
    /// next one to be shown (of the last one when none follows).
    /// </summary>
    public int GetDisplayedSubtitle(DateTime time)
    {
      for (int i = 0; i < Count; i++)
      {
        if (time < this[i].StartTime)
          return ~i;
        if (time < this[i].EndTime)
          return i;
      }
      return ~Math.Max(0, Count - 1);
    }

    /// <summary>
    /// Reads a subtitle file; with add the subtitles read are appended, else they replace the current ones.
    /// </summary>
    /// <returns>Whether any subtitle was read.</returns>
    public bool Read(StreamReader input, bool add, float fps, ProgressBar progressBar)
    {
      if (!add) Clear();
      int before = Count;
      string text = input.ReadToEnd().TrimStart('\uFEFF');
      progressBar.Maximum = 100;
      // The content tells the format: MicroDVD lines start with a frame number in braces, SAMI
      // has its tag, and anything else is read as SRT.
      if (text.TrimStart().StartsWith("{"))
        ReadMicroDVD(text, fps, progressBar);
      else if (text.IndexOf("<SAMI", StringComparison.OrdinalIgnoreCase) >= 0)
        ReadSAMI(text, progressBar);
      else
        ReadSRT(text, progressBar);
      progressBar.Value = 0;
      return Count > before;
    }

    private void ReadSRT(string text, ProgressBar progressBar)
    {
      string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
      for (int i = 0; i < lines.Length; i++)
      {
        Match m = srtTime.Match(lines[i]);
        if (!m.Success) continue;
        Subtitle sub = new Subtitle(SrtTime(m, 1), SrtTime(m, 5));
        StringBuilder sb = new StringBuilder();
        // The text runs to the next blank line.
        while (i + 1 < lines.Length && lines[i + 1].Trim().Length > 0)
        {
          if (sb.Length > 0) sb.Append('|');
          sb.Append(lines[++i].TrimEnd());
        }
        sub.Text = ReadSubtitleSettings(sub, sb.ToString());
        Add(sub);
        progressBar.Value = (int)(100L * i / lines.Length);
      }
    }

    private static DateTime SrtTime(Match m, int group)
    {
      int[] v = new int[4];
      for (int i = 0; i < 4; i++) v[i] = int.Parse(m.Groups[group + i].Value, CultureInfo.InvariantCulture);
      return Subtitle.DTOffset.AddHours(v[0]).AddMinutes(v[1]).AddSeconds(v[2]).AddMilliseconds(v[3]);
    }

    /// <summary>
    /// A subtitle's own settings stand before its text in the form SubtitleSettings.ToString(true) writes.
    /// </summary>
    private static string ReadSubtitleSettings(Subtitle sub, string text)
    {
      Match m = settingsTag.Match(text);
      if (!m.Success) return text;
      int[] v = new int[13];
      for (int i = 0; i < 13; i++) v[i] = int.Parse(m.Groups[i + 1].Value, CultureInfo.InvariantCulture);
      SubtitleSettings ss = sub.GetSubtitleSettings(true);
      ss.X = v[0];
      ss.Y = v[1];
      ss.Width = v[2];
      ss.Lines = v[3];
      for (int i = 0; i < 5; i++) ss.SetColorIndex((PixelType)i, v[4 + i]);
      for (int i = 0; i < 4; i++) ss.SetTransparency((PixelType)i, v[9 + i]);
      return text.Substring(m.Length);
    }

    /// <summary>
    /// Writes the subtitles as SRT; an empty name writes to Settings.InputSRTFile. With
    /// Settings.CleanUp set, subtitles without text are left out.
    /// </summary>
    public void Save(string file)
    {
      Settings mySettings = Settings.Instance;
      if (file == "") file = mySettings.InputSRTFile;
      using (StreamWriter sw = new StreamWriter(file, false, Encoding.GetEncoding(mySettings.CodePage)))
      {
        int n = 0;
        foreach (Subtitle sub in this)
        {
          if (mySettings.CleanUp && sub.Text.Trim().Length == 0) continue;
          sw.WriteLine(++n);
          sw.WriteLine(SrtTime(sub.StartTime) + " --> " + SrtTime(sub.EndTime));
          string settings = sub.OverridesDefaultSubtitleSettings() ? sub.GetSubtitleSettings(false).ToString(true) : "";
          sw.WriteLine((settings + sub.Text).Replace("|", Environment.NewLine));
          sw.WriteLine();
        }
      }
    }

    private static string SrtTime(DateTime t)
    {
      return string.Format("{0:00}:{1:00}:{2:00},{3:000}", (int)(t.Ticks / TimeSpan.TicksPerHour), t.Minute, t.Second, t.Millisecond);
    }
  }
}
