using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace SubtitleCreator
{
  /// <summary>
  /// DVD bitmap subtitles: reads a .sup (each sub-picture unit behind "SP" and its presentation
  /// time) or a VobSub .idx with its .sub (an MPEG program stream carrying the units in
  /// private-stream-1 packets), decodes them into bitmaps, and writes both forms.
  /// </summary>
  public class SUP
  {
    static SUP instance = new SUP();

    public static SUP Instance
    {
      get { return instance; }
    }

    /// <summary>The file ReadSUP reads: a .sup, an .idx or a VobSub .sub.</summary>
    public string Filename;

    private List<SubPicture> pictures = new List<SubPicture>();

    private class SubPicture
    {
      public DateTime Start, End;
      public Rectangle Position;
      public byte[] Colors = new byte[4];
      public byte[] Transparency = new byte[4];
      public Bitmap Bmp;
    }

    /// <summary>Length of a control sequence's delay unit, in 90 kHz clock ticks.</summary>
    private const int DelayUnit = 1024;
    private const int PackSize = 2048;

    public int GetNoOfSubtitles()
    {
      return pictures.Count;
    }

    public Bitmap GetBitmap(int i)
    {
      return pictures[i].Bmp;
    }

    public Rectangle GetBitmapPosition(int i)
    {
      return pictures[i].Position;
    }

    /// <summary>
    /// The part of the bitmap that holds visible pixels (the whole bitmap when none are).
    /// </summary>
    public Rectangle GetSubtitleRectangle(int i)
    {
      Bitmap bmp = pictures[i].Bmp;
      int left = bmp.Width, top = bmp.Height, right = -1, bottom = -1;
      for (int y = 0; y < bmp.Height; y++)
        for (int x = 0; x < bmp.Width; x++)
          if (bmp.GetPixel(x, y).A != 0)
          {
            left = Math.Min(left, x);
            right = Math.Max(right, x);
            top = Math.Min(top, y);
            bottom = Math.Max(bottom, y);
          }
      if (right < 0) return new Rectangle(0, 0, bmp.Width, bmp.Height);
      return Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
    }

    public byte[] GetColors(int i)
    {
      return pictures[i].Colors;
    }

    public byte[] GetTransparency(int i)
    {
      return pictures[i].Transparency;
    }

    public DateTime GetStartTime(int i)
    {
      return pictures[i].Start;
    }

    public int GetStartTimeMsec(int i)
    {
      return (int)(pictures[i].Start.Ticks / TimeSpan.TicksPerMillisecond);
    }

    public DateTime GetEndTime(int i)
    {
      return pictures[i].End;
    }

    public void ShiftTime(TimeSpan span)
    {
      foreach (SubPicture p in pictures)
      {
        p.Start = p.Start.Add(span);
        p.End = p.End.Add(span);
      }
    }

    #region Reading

    /// <summary>
    /// BackgroundWorker DoWork handler: reads Filename, reporting progress 0-100. It stops when
    /// cancelled, and at the first unit that is cut short or malformed, keeping what came before.
    /// </summary>
    public void ReadSUP(object sender, DoWorkEventArgs e)
    {
      BackgroundWorker bw = sender as BackgroundWorker;
      List<SubPicture> read = new List<SubPicture>();
      pictures = read;
      string ext = Path.GetExtension(Filename).ToLower();
      try
      {
        if (ext == ".sup")
          ReadSupFile(File.ReadAllBytes(Filename), read, bw, e);
        else
        {
          string idx = Path.ChangeExtension(Filename, "idx");
          int stream = File.Exists(idx) ? ReadIdx(idx) : 0;
          ReadSubFile(File.ReadAllBytes(Path.ChangeExtension(Filename, "sub")), stream, read, bw, e);
        }
      }
      catch (Exception ex)
      {
        if (!(ex is IndexOutOfRangeException || ex is ArgumentException || ex is InvalidDataException))
          throw;
      }
    }

    private static void Report(BackgroundWorker bw, long pos, long length)
    {
      if (bw != null && bw.WorkerReportsProgress)
        bw.ReportProgress((int)(100 * pos / Math.Max(1, length)));
    }

    private static bool Cancelled(BackgroundWorker bw, DoWorkEventArgs e)
    {
      if (bw == null || !bw.CancellationPending) return false;
      e.Cancel = true;
      return true;
    }

    private static void ReadSupFile(byte[] data, List<SubPicture> read, BackgroundWorker bw, DoWorkEventArgs e)
    {
      int pos = 0;
      while (pos + 12 <= data.Length && !Cancelled(bw, e))
      {
        if (data[pos] != 'S' || data[pos + 1] != 'P')
          throw new InvalidDataException("No SP start code at " + pos);
        long pts = BitConverter.ToUInt32(data, pos + 2);
        int size = BigEndian16(data, pos + 10);
        if (pos + 10 + size > data.Length)
          throw new InvalidDataException("Unit cut short at " + pos);
        byte[] spu = new byte[size];
        Array.Copy(data, pos + 10, spu, 0, size);
        read.Add(Decode(spu, pts));
        pos += 10 + size;
        Report(bw, pos, data.Length);
      }
    }

    /// <summary>
    /// Reads the .idx: the frame size (PAL or NTSC), the palette into Settings.Colors and the first
    /// language stream, whose index it returns.
    /// </summary>
    private static int ReadIdx(string idx)
    {
      int stream = -1;
      foreach (string line in File.ReadAllLines(idx))
      {
        if (line.StartsWith("size:"))
          DVDinfo.Instance.IsPAL = line.Trim().EndsWith("576");
        else if (line.StartsWith("palette:"))
        {
          string[] colors = line.Substring(8).Split(',');
          for (int i = 0; i < 16 && i < colors.Length; i++)
            Settings.Instance.Colors[i] = Color.FromArgb(int.Parse(colors[i].Trim(), NumberStyles.HexNumber) | unchecked((int)0xFF000000));
        }
        else if (stream < 0 && line.StartsWith("id:"))
        {
          Match m = Regex.Match(line, @"index:\s*(\d+)");
          if (m.Success) stream = int.Parse(m.Groups[1].Value);
        }
      }
      return Math.Max(0, stream);
    }

    /// <summary>
    /// Walks the program stream's packs and gathers the sub-picture units of one stream from its
    /// private-stream-1 packets; a unit starts in a packet with a time stamp.
    /// </summary>
    private static void ReadSubFile(byte[] data, int stream, List<SubPicture> read, BackgroundWorker bw, DoWorkEventArgs e)
    {
      int pos = 0;
      MemoryStream unit = null;
      long pts = 0;
      int unitSize = 0;
      while (pos + 4 <= data.Length && !Cancelled(bw, e))
      {
        if (data[pos] != 0 || data[pos + 1] != 0 || data[pos + 2] != 1)
          throw new InvalidDataException("No start code at " + pos);
        int id = data[pos + 3];
        if (id == 0xBA)
        {
          // MPEG-2 pack header with its stuffing, or the 12-byte MPEG-1 one.
          pos += (data[pos + 4] & 0xC0) == 0x40 ? 14 + (data[pos + 13] & 7) : 12;
          continue;
        }
        int length = BigEndian16(data, pos + 4);
        int payload = pos + 6;
        int end = payload + length;
        if (end > data.Length)
          throw new InvalidDataException("Packet cut short at " + pos);
        if (id == 0xBD)
        {
          bool hasPts = (data[payload + 1] & 0x80) != 0;
          if (hasPts)
            pts = ((long)(data[payload + 3] & 0x0E) << 29) | ((long)data[payload + 4] << 22) | ((long)(data[payload + 5] & 0xFE) << 14)
              | ((long)data[payload + 6] << 7) | ((long)data[payload + 7] >> 1);
          int start = payload + 3 + data[payload + 2];
          if (data[start] == 0x20 + stream && (unit != null || hasPts))
          {
            if (unit == null)
            {
              unit = new MemoryStream();
              unitSize = BigEndian16(data, start + 1);
            }
            unit.Write(data, start + 1, end - start - 1);
            if (unit.Length >= unitSize)
            {
              read.Add(Decode(unit.ToArray(), pts));
              unit = null;
            }
          }
        }
        pos = end;
        Report(bw, pos, data.Length);
      }
      if (unit != null)
        throw new InvalidDataException("Last unit cut short");
    }

    private static int BigEndian16(byte[] data, int pos)
    {
      return (data[pos] << 8) | data[pos + 1];
    }

    /// <summary>
    /// Decodes one sub-picture unit: its control sequences (display start and stop delays, colours,
    /// contrasts, area, field offsets, colour changes) and its two interlaced fields of 2-bit
    /// run-length coded pixels.
    /// </summary>
    private static SubPicture Decode(byte[] spu, long pts)
    {
      int size = BigEndian16(spu, 0);
      if (size > spu.Length) throw new InvalidDataException("Unit cut short");
      SubPicture p = new SubPicture();
      int startDelay = 0, stopDelay = -1;
      int[] fieldOffset = new int[2];
      List<int[]> colourChanges = new List<int[]>();
      int last = -1, seq = BigEndian16(spu, 2);
      while (seq != last)
      {
        int delay = BigEndian16(spu, seq);
        int next = BigEndian16(spu, seq + 2);
        int c = seq + 4;
        for (bool done = false; !done; )
        {
          switch (spu[c++])
          {
            case 0x00:
            case 0x01:
              startDelay = delay;
              break;
            case 0x02:
              stopDelay = delay;
              break;
            case 0x03:
              SplitNibbles(spu, c, p.Colors);
              c += 2;
              break;
            case 0x04:
              SplitNibbles(spu, c, p.Transparency);
              c += 2;
              break;
            case 0x05:
              int x1 = (spu[c] << 4) | (spu[c + 1] >> 4), x2 = ((spu[c + 1] & 0x0F) << 8) | spu[c + 2];
              int y1 = (spu[c + 3] << 4) | (spu[c + 4] >> 4), y2 = ((spu[c + 4] & 0x0F) << 8) | spu[c + 5];
              p.Position = new Rectangle(x1, y1, x2 - x1 + 1, y2 - y1 + 1);
              c += 6;
              break;
            case 0x06:
              fieldOffset[0] = BigEndian16(spu, c);
              fieldOffset[1] = BigEndian16(spu, c + 2);
              c += 4;
              break;
            case 0x07:
              ReadColourChanges(spu, c + 2, colourChanges);
              c += BigEndian16(spu, c);
              break;
            case 0xFF:
              done = true;
              break;
            default:
              throw new InvalidDataException("Unknown control command");
          }
        }
        last = seq;
        seq = next;
      }

      p.Start = Subtitle.DTOffset.AddMilliseconds((pts + (long)startDelay * DelayUnit) / 90.0);
      p.End = stopDelay < 0 ? p.Start : Subtitle.DTOffset.AddMilliseconds((pts + (long)stopDelay * DelayUnit) / 90.0);
      p.Bmp = DecodePixels(spu, p, fieldOffset, colourChanges);
      return p;
    }

    /// <summary>The four nibbles of a colour or contrast command, pixel type 3 first.</summary>
    private static void SplitNibbles(byte[] data, int pos, byte[] values)
    {
      values[3] = (byte)(data[pos] >> 4);
      values[2] = (byte)(data[pos] & 0x0F);
      values[1] = (byte)(data[pos + 1] >> 4);
      values[0] = (byte)(data[pos + 1] & 0x0F);
    }

    /// <summary>
    /// Each change: first line, last line, then per column it starts at: the column, 4 colours and 4 contrasts.
    /// </summary>
    private static void ReadColourChanges(byte[] spu, int c, List<int[]> changes)
    {
      while (!(spu[c] == 0x0F && spu[c + 1] == 0xFF && spu[c + 2] == 0xFF && spu[c + 3] == 0xFF))
      {
        int count = spu[c + 2] >> 4;
        int[] change = new int[2 + count * 9];
        change[0] = ((spu[c] & 0x0F) << 8) | spu[c + 1];
        change[1] = ((spu[c + 2] & 0x0F) << 8) | spu[c + 3];
        c += 4;
        byte[] values = new byte[4];
        for (int i = 0; i < count; i++, c += 6)
        {
          change[2 + i * 9] = BigEndian16(spu, c) & 0x3FF;
          SplitNibbles(spu, c + 2, values);
          for (int j = 0; j < 4; j++) change[3 + i * 9 + j] = values[j];
          SplitNibbles(spu, c + 4, values);
          for (int j = 0; j < 4; j++) change[7 + i * 9 + j] = values[j];
        }
        changes.Add(change);
      }
    }

    /// <summary>
    /// Makes a 4-bit picture of the pixels' indices: entries 0-3 of its palette are the unit's four
    /// colours with their transparencies, and a colour change's colours are added after them.
    /// </summary>
    private static Bitmap DecodePixels(byte[] spu, SubPicture p, int[] fieldOffset, List<int[]> colourChanges)
    {
      int width = Math.Max(1, p.Position.Width), height = Math.Max(1, p.Position.Height);
      Bitmap bmp = new Bitmap(width, height, PixelFormat.Format4bppIndexed);
      BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format4bppIndexed);
      byte[] pixels = new byte[data.Stride * height];
      // An entry is a colour index and a transparency, as colour << 4 | transparency.
      List<int> entries = new List<int>();
      for (int type = 0; type < 4; type++) entries.Add(p.Colors[type] << 4 | p.Transparency[type]);
      int[] nibble = new int[] { fieldOffset[0] * 2, fieldOffset[1] * 2 };
      for (int y = 0; y < p.Position.Height; y++)
      {
        int field = y % 2;
        int x = 0;
        while (x < p.Position.Width)
        {
          int code = ReadNibble(spu, ref nibble[field]);
          // A code has 1 to 4 nibbles: each leading zero pair of bits adds one.
          for (int nibbles = 1, limit = 0x4; nibbles < 4 && code < limit; nibbles++, limit <<= 2)
            code = (code << 4) | ReadNibble(spu, ref nibble[field]);
          int run = code >> 2, type = code & 3;
          if (run == 0) run = p.Position.Width - x;
          for (int end = Math.Min(p.Position.Width, x + run); x < end; x++)
          {
            int entry = type;
            int[] change = FindColourChange(colourChanges, p.Position.Y + y, p.Position.X + x);
            if (change != null)
            {
              int changed = change[type] << 4 | change[4 + type];
              entry = entries.IndexOf(changed);
              if (entry < 0 && entries.Count < 16)
              {
                entries.Add(changed);
                entry = entries.Count - 1;
              }
              if (entry < 0) entry = type;
            }
            pixels[y * data.Stride + x / 2] |= (byte)(x % 2 == 0 ? entry << 4 : entry);
          }
        }
        // Each line starts on a byte boundary.
        nibble[field] += nibble[field] & 1;
      }
      Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
      bmp.UnlockBits(data);
      ColorPalette palette = bmp.Palette;
      for (int i = 0; i < entries.Count; i++)
        palette.Entries[i] = Color.FromArgb((entries[i] & 0x0F) * 17, Settings.Instance.Colors[entries[i] >> 4]);
      // The palette says that its colours have alpha, so that drawing the picture keeps them transparent.
      FieldInfo flags = typeof(ColorPalette).GetField("_flags", BindingFlags.NonPublic | BindingFlags.Instance) ?? typeof(ColorPalette).GetField("flags", BindingFlags.NonPublic | BindingFlags.Instance);
      if (flags != null) flags.SetValue(palette, 1);
      bmp.Palette = palette;
      return bmp;
    }

    private static int ReadNibble(byte[] data, ref int nibble)
    {
      int b = data[nibble / 2];
      int value = nibble % 2 == 0 ? b >> 4 : b & 0x0F;
      nibble++;
      return value;
    }

    /// <summary>The colours and contrasts (8 values) a colour change sets for that pixel, if any.</summary>
    private static int[] FindColourChange(List<int[]> changes, int line, int column)
    {
      foreach (int[] change in changes)
      {
        if (line < change[0] || line > change[1]) continue;
        int[] found = null;
        for (int i = 2; i < change.Length; i += 9)
          if (column >= change[i])
          {
            found = new int[8];
            Array.Copy(change, i + 1, found, 0, 8);
          }
        return found;
      }
      return null;
    }

    #endregion

    #region Writing

    /// <summary>
    /// Writes every included subtitle, rendered as actual output, into a .sup.
    /// </summary>
    public void WriteSUP(Subtitles subs, string file, BackgroundWorker bw)
    {
      using (FileStream fs = new FileStream(file, FileMode.Create))
      {
        for (int i = 0; i < subs.Count; i++)
        {
          if (!subs[i].Include) continue;
          long pts;
          byte[] spu = Encode(subs[i], out pts);
          fs.WriteByte((byte)'S');
          fs.WriteByte((byte)'P');
          fs.Write(BitConverter.GetBytes((uint)pts), 0, 4);
          fs.Write(new byte[4], 0, 4);
          fs.Write(spu, 0, spu.Length);
          Report(bw, i + 1, subs.Count);
        }
      }
    }

    /// <summary>
    /// Writes every included subtitle into a VobSub: the .sub program stream and the .idx with the
    /// frame size, the palette of Settings.Colors and the language stream of VobSub.
    /// </summary>
    public void WriteVobSub(Subtitles subs, string idxFile, BackgroundWorker bw)
    {
      StringBuilder idx = new StringBuilder();
      idx.AppendLine("# VobSub index file, v7 (do not modify this line!)");
      idx.AppendLine(string.Format("size: {0}x{1}", DVDinfo.Instance.VideoSizeX, DVDinfo.Instance.VideoSizeY));
      string[] palette = new string[16];
      for (int i = 0; i < 16; i++)
        palette[i] = (Settings.Instance.Colors[i].ToArgb() & 0xFFFFFF).ToString("x6");
      idx.AppendLine("palette: " + string.Join(", ", palette));
      idx.AppendLine("langidx: 0");
      idx.AppendLine(string.Format("# {0}", VobSub.Instance.StreamString));
      idx.AppendLine(string.Format("id: {0}, index: 0", VobSub.Instance.LanguageCode));
      using (FileStream sub = new FileStream(Path.ChangeExtension(idxFile, "sub"), FileMode.Create))
      {
        for (int i = 0; i < subs.Count; i++)
        {
          if (!subs[i].Include) continue;
          long pts;
          byte[] spu = Encode(subs[i], out pts);
          TimeSpan t = TimeSpan.FromMilliseconds(pts / 90.0);
          idx.AppendLine(string.Format("timestamp: {0:00}:{1:00}:{2:00}:{3:000}, filepos: {4:X9}", (int)t.TotalHours, t.Minutes, t.Seconds, t.Milliseconds, sub.Position));
          WritePacks(sub, spu, pts);
          Report(bw, i + 1, subs.Count);
        }
      }
      File.WriteAllText(idxFile, idx.ToString());
    }

    /// <summary>
    /// Splits a unit over 2048-byte packs: pack header, private-stream-1 packet (the first one
    /// with the time stamp), sub-stream 0x20, and padding to the pack's end.
    /// </summary>
    private static void WritePacks(Stream sub, byte[] spu, long pts)
    {
      for (int done = 0; done < spu.Length; )
      {
        bool first = done == 0;
        int header = first ? 5 : 0;
        int room = PackSize - 14 - 9 - header - 1;
        int chunk = Math.Min(room, spu.Length - done);
        int left = room - chunk;
        // A rest too small for a padding packet goes into the packet header as stuffing.
        if (left > 0 && left < 6)
        {
          header += left;
          left = 0;
        }
        MemoryStream pack = new MemoryStream();
        long scr = pts;
        pack.Write(new byte[] { 0, 0, 1, 0xBA,
          (byte)(0x44 | ((scr >> 27) & 0x38) | ((scr >> 28) & 0x03)), (byte)(scr >> 20),
          (byte)(0x04 | ((scr >> 12) & 0xF8) | ((scr >> 13) & 0x03)), (byte)(scr >> 5),
          (byte)(0x04 | ((scr << 3) & 0xF8)), 0x01, 0x01, 0x89, 0xC3, 0xF8 }, 0, 14);
        int length = 3 + header + 1 + chunk;
        pack.Write(new byte[] { 0, 0, 1, 0xBD, (byte)(length >> 8), (byte)length, 0x81, (byte)(first ? 0x80 : 0), (byte)header }, 0, 9);
        if (first)
          pack.Write(new byte[] { (byte)(0x21 | ((pts >> 29) & 0x0E)), (byte)(pts >> 22), (byte)(0x01 | ((pts >> 14) & 0xFE)), (byte)(pts >> 7), (byte)(0x01 | ((pts << 1) & 0xFE)) }, 0, 5);
        for (int i = first ? 5 : 0; i < header; i++) pack.WriteByte(0xFF);
        pack.WriteByte(0x20);
        pack.Write(spu, done, chunk);
        if (left > 0)
        {
          pack.Write(new byte[] { 0, 0, 1, 0xBE, (byte)((left - 6) >> 8), (byte)(left - 6) }, 0, 6);
          for (int i = 6; i < left; i++) pack.WriteByte(0xFF);
        }
        pack.WriteTo(sub);
        done += chunk;
      }
    }

    /// <summary>
    /// Renders a subtitle as actual output and encodes it into a sub-picture unit; pts gets its
    /// start in 90 kHz ticks.
    /// </summary>
    private static byte[] Encode(Subtitle sub, out long pts)
    {
      Rectangle area = new Rectangle(), position = new Rectangle();
      Bitmap bmp = sub.Render(RenderStyle.ActualOutput, ref area, ref position);
      SubtitleSettings ss = sub.GetSubtitleSettings(false);
      Color[] types = new Color[] { ss.BackgroundARGBColor, ss.ForegroundARGBColor, ss.OutlineARGBColor, ss.AntiAliasARGBColor };
      int karaoke = sub.colCon != null ? ss.KaroakeColor.ToArgb() : 0;

      MemoryStream data = new MemoryStream();
      data.Write(new byte[4], 0, 4);
      int[] fieldOffset = new int[2];
      for (int field = 0; field < 2; field++)
      {
        fieldOffset[field] = (int)data.Length;
        NibbleWriter w = new NibbleWriter(data);
        for (int y = field; y < bmp.Height; y += 2)
        {
          int x = 0;
          while (x < bmp.Width)
          {
            int type = PixelTypeOf(bmp.GetPixel(x, y), types, karaoke);
            int run = 1;
            while (x + run < bmp.Width && run < 255 && PixelTypeOf(bmp.GetPixel(x + run, y), types, karaoke) == type) run++;
            int code = (run << 2) | type;
            if (run >= 64) w.Write(code, 4);
            else if (run >= 16) w.Write(code, 3);
            else if (run >= 4) w.Write(code, 2);
            else w.Write(code, 1);
            x += run;
          }
          w.Align();
        }
      }

      pts = sub.StartTime.Ticks / TimeSpan.TicksPerMillisecond * 90;
      int control = (int)data.Length;
      int stopDelay = (int)(sub.GetDuration() * 90L / DelayUnit);
      MemoryStream c = new MemoryStream();
      int second = control + 4 + 1 + 3 + 3 + 7 + 5 + 1 + ColourChangeLength(sub);
      c.Write(new byte[] { 0, 0, (byte)(second >> 8), (byte)second, 0x01 }, 0, 5);
      ushort colours = ss.ToColorIndex(), contrast = ss.ToTransparencyIndex();
      c.Write(new byte[] { 0x03, (byte)(colours >> 8), (byte)colours, 0x04, (byte)(contrast >> 8), (byte)contrast }, 0, 6);
      int x2 = position.X + bmp.Width - 1, y2 = position.Y + bmp.Height - 1;
      c.Write(new byte[] { 0x05, (byte)(position.X >> 4), (byte)(((position.X & 0x0F) << 4) | (x2 >> 8)), (byte)x2,
        (byte)(position.Y >> 4), (byte)(((position.Y & 0x0F) << 4) | (y2 >> 8)), (byte)y2 }, 0, 7);
      c.Write(new byte[] { 0x06, (byte)(fieldOffset[0] >> 8), (byte)fieldOffset[0], (byte)(fieldOffset[1] >> 8), (byte)fieldOffset[1] }, 0, 5);
      WriteColourChange(c, sub, ss, position);
      c.WriteByte(0xFF);
      c.Write(new byte[] { (byte)(stopDelay >> 8), (byte)stopDelay, (byte)(second >> 8), (byte)second, 0x02, 0xFF }, 0, 6);
      c.WriteTo(data);

      byte[] spu = data.ToArray();
      spu[0] = (byte)(spu.Length >> 8);
      spu[1] = (byte)spu.Length;
      spu[2] = (byte)(control >> 8);
      spu[3] = (byte)control;
      return spu;
    }

    /// <summary>The pixel's type: the nearest of the four colours; the karaoke colour counts as foreground.</summary>
    private static int PixelTypeOf(Color c, Color[] types, int karaoke)
    {
      if (c.A == 0) return 0;
      if (karaoke != 0 && (c.ToArgb() & 0xFFFFFF) == (karaoke & 0xFFFFFF)) return 1;
      int best = 0, bestDistance = int.MaxValue;
      for (int i = 0; i < 4; i++)
      {
        int d = Sqr(c.A - types[i].A) + Sqr(c.R - types[i].R) + Sqr(c.G - types[i].G) + Sqr(c.B - types[i].B);
        if (d < bestDistance)
        {
          bestDistance = d;
          best = i;
        }
      }
      return best;
    }

    private static int Sqr(int x)
    {
      return x * x;
    }

    private static int ColourChangeLength(Subtitle sub)
    {
      return sub.colCon == null ? 0 : 1 + 2 + 4 + 2 * 6 + 4;
    }

    /// <summary>
    /// The karaoke region of a subtitle becomes a colour change: its lines show the karaoke colour
    /// from its left column, and the normal colours again after its right one.
    /// </summary>
    private static void WriteColourChange(Stream c, Subtitle sub, SubtitleSettings ss, Rectangle position)
    {
      if (sub.colCon == null) return;
      Rectangle r = sub.colCon.region;
      if (Settings.Instance.renderType != RenderType.AntiAlias)
        r.Offset(ss.X, ss.Y);
      int length = ColourChangeLength(sub) - 1;
      int top = Math.Max(position.Top, r.Top), bottom = Math.Min(position.Bottom - 1, r.Bottom - 1);
      ushort kc = ss.ToKaroakeColorIndex(), kt = ss.ToKaraokeTransparencyIndex(), nc = ss.ToColorIndex(), nt = ss.ToTransparencyIndex();
      int left = Math.Max(0, r.Left), right = Math.Min(0x3FF, r.Right);
      c.Write(new byte[] { 0x07, (byte)(length >> 8), (byte)length,
        (byte)(top >> 8), (byte)top, (byte)(0x20 | (bottom >> 8)), (byte)bottom,
        (byte)(left >> 8), (byte)left, (byte)(kc >> 8), (byte)kc, (byte)(kt >> 8), (byte)kt,
        (byte)(right >> 8), (byte)right, (byte)(nc >> 8), (byte)nc, (byte)(nt >> 8), (byte)nt,
        0x0F, 0xFF, 0xFF, 0xFF }, 0, length + 1);
    }

    private class NibbleWriter
    {
      private Stream s;
      private int pending = -1;

      public NibbleWriter(Stream s)
      {
        this.s = s;
      }

      public void Write(int code, int nibbles)
      {
        for (int i = nibbles - 1; i >= 0; i--)
        {
          int n = (code >> (4 * i)) & 0x0F;
          if (pending < 0) pending = n;
          else
          {
            s.WriteByte((byte)((pending << 4) | n));
            pending = -1;
          }
        }
      }

      public void Align()
      {
        if (pending >= 0) Write(0, 1);
      }
    }

    #endregion
  }
}
