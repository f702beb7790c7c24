using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SubtitleCreator
{
  /// <summary>The four closed-caption services; CC1 and CC2 are the two data channels of field 1.</summary>
  public enum ClosedCaptioningService { CC1, CC2, CC3, CC4 }

  public partial class Subtitles
  {
    private static readonly Regex microDvdLine = new Regex(@"^\{(\d+)\}\{(\d*)\}(.*)$");
    private static readonly Regex samiSync = new Regex(@"<SYNC\s+Start\s*=\s*""?(\d+)""?[^>]*>", RegexOptions.IgnoreCase);
    private static readonly Regex samiBreak = new Regex(@"<br\s*/?>", RegexOptions.IgnoreCase);
    private static readonly Regex samiTag = new Regex(@"<(?!/?[biu]>)[^>]*>", RegexOptions.IgnoreCase);

    /// <summary>
    /// MicroDVD: "{start}{end}text" with frame numbers at fps, '|' between lines and {y:i} style codes.
    /// </summary>
    private void ReadMicroDVD(string text, float fps, System.Windows.Forms.ProgressBar progressBar)
    {
      if (fps <= 0) fps = Settings.Instance.fps;
      string[] lines = text.Replace("\r", "").Split('\n');
      for (int i = 0; i < lines.Length; i++)
      {
        Match m = microDvdLine.Match(lines[i].Trim());
        if (!m.Success) continue;
        int start = int.Parse(m.Groups[1].Value);
        int end = m.Groups[2].Value.Length > 0 ? int.Parse(m.Groups[2].Value) : start;
        string line = m.Groups[3].Value;
        // A style code such as {y:i} or {Y:b,u} wraps the text in the project's own tags.
        Match style = Regex.Match(line, @"^\{[yY]:([biu,]+)\}");
        if (style.Success)
        {
          line = line.Substring(style.Length);
          foreach (string s in style.Groups[1].Value.Split(','))
            if (s.Length > 0) line = "<" + s + ">" + line + "</" + s + ">";
        }
        Subtitle sub = new Subtitle(Subtitle.DTOffset.AddMilliseconds(Math.Round(start * 1000.0 / fps)), Subtitle.DTOffset.AddMilliseconds(Math.Round(end * 1000.0 / fps)));
        sub.Text = Regex.Replace(line, @"\{[^}]*\}", "");
        Add(sub);
        progressBar.Value = (int)(100L * i / lines.Length);
      }
    }

    /// <summary>
    /// SAMI: each &lt;SYNC Start=ms&gt; block shows its text until the next block; a blank block
    /// (&amp;nbsp;) only ends the one before.
    /// </summary>
    private void ReadSAMI(string text, System.Windows.Forms.ProgressBar progressBar)
    {
      MatchCollection syncs = samiSync.Matches(text);
      for (int i = 0; i < syncs.Count; i++)
      {
        int from = syncs[i].Index + syncs[i].Length;
        int to = i + 1 < syncs.Count ? syncs[i + 1].Index : text.Length;
        string block = text.Substring(from, to - from);
        int bodyEnd = block.IndexOf("</BODY", StringComparison.OrdinalIgnoreCase);
        if (bodyEnd >= 0) block = block.Substring(0, bodyEnd);
        block = samiBreak.Replace(block.Replace("\r", "").Replace("\n", " "), "|");
        block = samiTag.Replace(block, "").Replace("&nbsp;", " ").Replace("&lt;", "#lt;").Replace("&gt;", "#gt;").Replace("&amp;", "&");
        string[] parts = block.Split('|');
        for (int j = 0; j < parts.Length; j++) parts[j] = Regex.Replace(parts[j], @"\s+", " ").Trim();
        string line = string.Join("|", parts).Trim('|');
        if (line.Length == 0) continue;
        int start = int.Parse(syncs[i].Groups[1].Value);
        int end = i + 1 < syncs.Count ? int.Parse(syncs[i + 1].Groups[1].Value) : start + 2000;
        Add(new Subtitle(Subtitle.DTOffset.AddMilliseconds(start), Subtitle.DTOffset.AddMilliseconds(end)) { Text = line });
        progressBar.Value = (int)(100L * i / syncs.Count);
      }
    }

    /// <summary>
    /// Hands out closed-caption byte pairs (parity bits included) with the time of their frame.
    /// </summary>
    public abstract class ClosedCaptioningFilter
    {
      /// <summary>Time of NTSC frame n (29.97 frames a second).</summary>
      protected static DateTime FrameTime(long frame)
      {
        return Subtitle.DTOffset.AddTicks(frame * 1001 * TimeSpan.TicksPerSecond / 30000);
      }

      /// <summary>The next pair, false at the end.</summary>
      public abstract bool Next(out DateTime time, out byte first, out byte second);
    }

    /// <summary>
    /// Decodes the CEA-608 captions of one service into subtitles: pop-on, roll-up and paint-on.
    /// Each caption lasts from the moment it is shown to the moment it is erased.
    /// </summary>
    public bool ReadClosedCaptioning(ClosedCaptioningFilter filter, ClosedCaptioningService service, bool add)
    {
      if (!add) Clear();
      int before = Count;
      CaptionDecoder decoder = new CaptionDecoder(this, service);
      DateTime time, last = Subtitle.DTOffset;
      byte first, second;
      while (filter.Next(out time, out first, out second))
      {
        decoder.Decode(time, first, second);
        last = time;
      }
      decoder.Erase(last);
      return Count > before;
    }

    private class CaptionDecoder
    {
      private const string Special = "®°½¿™¢£♪à èâêîôû";
      private const string Extended1 = "ÁÉÓÚÜü‘¡*'—©℠•“”ÀÂÇÈÊËëÎÏïÔÙùÛ«»";
      private const string Extended2 = "ÃãÍÌìÒòÕõ{}\\^_|~ÄäÖöß¥¤│ÅåØø┌┐└┘";

      private Subtitles subs;
      private int channel;
      private int currentChannel = 1;
      private List<StringBuilder> displayed = new List<StringBuilder>(), hidden = new List<StringBuilder>();
      private DateTime shownAt;
      private bool popOn = true, rollUp;
      private int rollRows = 2;
      private int lastControl = -1;

      public CaptionDecoder(Subtitles subs, ClosedCaptioningService service)
      {
        this.subs = subs;
        // The files hold field 1 only, which carries CC1 and CC2.
        channel = service == ClosedCaptioningService.CC1 ? 1 : service == ClosedCaptioningService.CC2 ? 2 : 0;
      }

      private List<StringBuilder> Target
      {
        get { return popOn ? hidden : displayed; }
      }

      private static bool HasText(List<StringBuilder> memory)
      {
        foreach (StringBuilder row in memory)
          if (row.ToString().Trim().Length > 0) return true;
        return false;
      }

      /// <summary>Ends the caption on screen, if any, at the given time.</summary>
      public void Erase(DateTime time)
      {
        if (HasText(displayed))
        {
          List<string> rows = new List<string>();
          foreach (StringBuilder row in displayed)
            if (row.ToString().Trim().Length > 0) rows.Add(row.ToString().Trim());
          subs.Add(new Subtitle(shownAt, time) { Text = string.Join("|", rows.ToArray()) });
        }
        displayed.Clear();
      }

      private void Write(DateTime time, string text)
      {
        if (currentChannel != channel) return;
        if (!popOn && !HasText(displayed)) shownAt = time;
        List<StringBuilder> target = Target;
        if (target.Count == 0) target.Add(new StringBuilder());
        target[target.Count - 1].Append(text);
      }

      private void Backspace()
      {
        List<StringBuilder> target = Target;
        if (currentChannel == channel && target.Count > 0 && target[target.Count - 1].Length > 0)
          target[target.Count - 1].Length--;
      }

      public void Decode(DateTime time, byte b1, byte b2)
      {
        int c1 = b1 & 0x7F, c2 = b2 & 0x7F;
        if (c1 == 0 && c2 == 0) return;
        if (c1 >= 0x10 && c1 <= 0x1F)
        {
          // A control code is sent twice; the second counts only when it differs.
          int control = (c1 << 8) | c2;
          if (control == lastControl)
          {
            lastControl = -1;
            return;
          }
          lastControl = control;
          currentChannel = (c1 & 0x08) != 0 ? 2 : 1;
          Control(time, c1 & 0x17, c2);
          return;
        }
        lastControl = -1;
        if (c1 >= 0x20) Write(time, Standard(c1) + (c2 >= 0x20 ? Standard(c2) : ""));
      }

      private static string Standard(int c)
      {
        switch (c)
        {
          case 0x2A: return "á";
          case 0x5C: return "é";
          case 0x5E: return "í";
          case 0x5F: return "ó";
          case 0x60: return "ú";
          case 0x7B: return "ç";
          case 0x7C: return "÷";
          case 0x7D: return "Ñ";
          case 0x7E: return "ñ";
          case 0x7F: return "█";
          case '<': return "#lt;";
          case '>': return "#gt;";
          default: return ((char)c).ToString();
        }
      }

      private void Control(DateTime time, int c1, int c2)
      {
        if (c2 >= 0x40)
        {
          // A preamble address code starts a new row.
          List<StringBuilder> target = Target;
          if (currentChannel == channel && (target.Count == 0 || target[target.Count - 1].Length > 0))
            target.Add(new StringBuilder());
          return;
        }
        if (c1 == 0x11 && c2 >= 0x30)
          Write(time, Special[c2 - 0x30].ToString());
        else if (c1 == 0x11 && c2 >= 0x20)
          Write(time, " ");
        else if ((c1 == 0x12 || c1 == 0x13) && c2 >= 0x20 && c2 < 0x40)
        {
          // An extended character replaces the standard one sent before it.
          Backspace();
          Write(time, (c1 == 0x12 ? Extended1 : Extended2)[c2 - 0x20].ToString());
        }
        else if (c1 == 0x14 && currentChannel == channel)
          Command(time, c2);
      }

      private void Command(DateTime time, int c2)
      {
        switch (c2)
        {
          case 0x20: // RCL: pop-on
            popOn = true;
            rollUp = false;
            break;
          case 0x21: // BS
            Backspace();
            break;
          case 0x25: // RU2 to RU4: roll-up
          case 0x26:
          case 0x27:
            if (popOn) Erase(time);
            popOn = false;
            rollUp = true;
            rollRows = c2 - 0x23;
            break;
          case 0x29: // RDC: paint-on
            popOn = false;
            rollUp = false;
            break;
          case 0x2C: // EDM
            Erase(time);
            break;
          case 0x2D: // CR: a roll-up caption moves up a row
            if (rollUp && HasText(displayed))
            {
              List<StringBuilder> rows = new List<StringBuilder>(displayed);
              Erase(time);
              displayed = rows.GetRange(Math.Max(0, rows.Count - rollRows + 1), Math.Min(rows.Count, rollRows - 1));
              displayed.Add(new StringBuilder());
              shownAt = time;
            }
            break;
          case 0x2E: // ENM
            hidden.Clear();
            break;
          case 0x2F: // EOC: the loaded caption is shown
            Erase(time);
            displayed = hidden;
            hidden = new List<StringBuilder>();
            shownAt = time;
            break;
        }
      }
    }
  }

  /// <summary>
  /// A Scenarist .scc file: a header line, then lines of a time code, a tab and hex words, one
  /// byte pair a frame from that time code on.
  /// </summary>
  public class SCCFilter : Subtitles.ClosedCaptioningFilter
  {
    private static readonly Regex line = new Regex(@"^(\d+):(\d+):(\d+)([:;.,])(\d+)\s+(.*)$");
    private StreamReader input;
    private Queue<string> words = new Queue<string>();
    private long frame;

    public SCCFilter(StreamReader input)
    {
      this.input = input;
      input.ReadLine();
    }

    public override bool Next(out DateTime time, out byte first, out byte second)
    {
      while (words.Count == 0)
      {
        string text = input.ReadLine();
        if (text == null)
        {
          time = Subtitle.DTOffset;
          first = second = 0;
          return false;
        }
        Match m = line.Match(text.Trim());
        if (!m.Success) continue;
        int h = int.Parse(m.Groups[1].Value), min = int.Parse(m.Groups[2].Value), s = int.Parse(m.Groups[3].Value), f = int.Parse(m.Groups[5].Value);
        frame = ((h * 60L + min) * 60 + s) * 30 + f;
        // A drop-frame time code (';') skips two frame numbers every minute but each tenth.
        if (m.Groups[4].Value != ":")
        {
          long minutes = h * 60L + min;
          frame -= 2 * (minutes - minutes / 10);
        }
        foreach (string word in m.Groups[6].Value.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
          words.Enqueue(word);
      }
      int value = int.Parse(words.Dequeue(), NumberStyles.HexNumber);
      time = FrameTime(frame++);
      first = (byte)(value >> 8);
      second = (byte)value;
      return true;
    }
  }

  /// <summary>
  /// A raw closed-caption file: the byte pairs of field 1, one pair for each NTSC frame.
  /// </summary>
  public class CCRawFilter : Subtitles.ClosedCaptioningFilter
  {
    private Stream input;
    private long frame;

    public CCRawFilter(StreamReader input)
    {
      this.input = input.BaseStream;
      this.input.Seek(0, SeekOrigin.Begin);
    }

    public override bool Next(out DateTime time, out byte first, out byte second)
    {
      int b1 = input.ReadByte(), b2 = input.ReadByte();
      time = FrameTime(frame++);
      first = (byte)b1;
      second = (byte)b2;
      return b2 >= 0;
    }
  }
}
