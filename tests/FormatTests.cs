/*
 * Checks the readers for MicroDVD, SAMI and two closed-caption formats by passing text or bytes
 * held in memory to Subtitles and comparing the texts and millisecond times that come out. The SCC
 * and raw tests share one caption table and one expected result, so both filters must decode the
 * same data the same way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SubtitleCreator.Tests
{
  [Collection("Program")]
  public class FormatTests
  {
    static StreamReader Reader(string text)
    {
      // Encodes the text as UTF-8 into a MemoryStream, so no file is touched.
      return new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(text)));
    }

    static string[] Texts(Subtitles subs)
    {
      // Keeps list order, so each assertion compares texts by index.
      return subs.ConvertAll(s => s.Text).ToArray();
    }

    [Fact]
    public void MicroDvdFramesAreReadAtTheGivenRate()
    {
      Subtitles subs = new Subtitles();
      // At 25 frames a second, frame 25 is 1000 ms and frame 150 is 6000 ms. The {y:i} code
      // becomes an <i> tag around the line, and | stays as the line break.
      Assert.True(subs.Read(Reader("{25}{75}{y:i}Hello|world\r\n{100}{150}Second\r\n"), false, 25f, new ProgressBar()));
      Assert.Equal(new[] { "<i>Hello|world</i>", "Second" }, Texts(subs));
      Assert.Equal(new[] { 1000, 3000, 4000, 6000 }, new[] { subs.GetStartTime(0), subs.GetEndTime(0), subs.GetStartTime(1), subs.GetEndTime(1) });
    }

    [Fact]
    public void SamiBlocksLastUntilTheNextSync()
    {
      string sami = "<SAMI><HEAD><TITLE>t</TITLE></HEAD><BODY>\r\n" +
        "<SYNC Start=1000><P Class=ENCC>Hello<br>world &amp; you\r\n" +
        "<SYNC Start=3000><P Class=ENCC>&nbsp;\r\n" +
        "<SYNC Start=4000><P Class=ENCC><i>Second</i>\r\n</BODY></SAMI>\r\n";
      Subtitles subs = new Subtitles();
      // SAMI times are already milliseconds, so the expected times equal the Start values and the
      // rate passed is 0.
      Assert.True(subs.Read(Reader(sami), false, 0f, new ProgressBar()));
      // The &nbsp; block ends the first subtitle at 3000 and adds no subtitle of its own; <br>
      // becomes | and &amp; becomes &.
      Assert.Equal(new[] { "Hello|world & you", "<i>Second</i>" }, Texts(subs));
      Assert.Equal(new[] { 1000, 3000, 4000 }, new[] { subs.GetStartTime(0), subs.GetEndTime(0), subs.GetStartTime(1) });
    }

    // A pop-on caption (RCL, ENM, PAC, text, PAC, text, EOC) erased by EDM, then roll-up (RU2, CR)
    // with a special character, erased by EDM. Control codes come twice.
    static readonly string[][] Scc = {
      new[] { "00:00:01:00", "9420 9420 94ae 94ae 9452 9452 97a1 97a1 c8e5 ecec ef80 9470 9470 f7ef f2ec 6480 942f 942f" },
      new[] { "00:00:04:00", "942c 942c" },
      new[] { "00:00:05:00", "9425 9425 942d 942d 9470 9470 c8e9 942d 942d 9137 9137 20f4 68e5 f2e5" },
      new[] { "00:00:08:00", "942c 942c" } };

    static double FrameMs(int frame)
    {
      // Frames run at 30000/1001 a second: frame 46 is 46 * 1001 / 30 = 1534.87 ms.
      return frame * 1001 / 30.0;
    }

    static void AssertCaptions(Subtitles subs)
    {
      Assert.Equal(new[] { "Hello|world", "Hi", "Hi|\u266A there" }, Texts(subs));
      int[] frames = { 46, 120, 156, 157, 157, 240 };
      for (int i = 0; i < 3; i++)
      {
        // Each time may be 1 ms off the exact frame time, because the read times are whole
        // milliseconds.
        Assert.InRange(subs.GetStartTime(i), FrameMs(frames[2 * i]) - 1, FrameMs(frames[2 * i]) + 1);
        Assert.InRange(subs.GetEndTime(i), FrameMs(frames[2 * i + 1]) - 1, FrameMs(frames[2 * i + 1]) + 1);
      }
    }

    [Fact]
    public void SccCaptionsAreDecodedForTheirService()
    {
      StringBuilder scc = new StringBuilder("Scenarist_SCC V1.0\r\n\r\n");
      foreach (string[] line in Scc) scc.Append(line[0] + "\t" + line[1] + "\r\n\r\n");
      Subtitles subs = new Subtitles();
      Assert.True(subs.ReadClosedCaptioning(new SCCFilter(Reader(scc.ToString())), ClosedCaptioningService.CC1, false));
      AssertCaptions(subs);
      // The same data holds nothing for CC2, so reading that service returns false.
      Assert.False(subs.ReadClosedCaptioning(new SCCFilter(Reader(scc.ToString())), ClosedCaptioningService.CC2, false));
    }

    [Fact]
    public void ARawFileGivesTheSameCaptionsAsTheScc()
    {
      List<byte> raw = new List<byte>();
      foreach (string[] line in Scc)
      {
        // The cast applies to TotalSeconds before the multiply: "00:00:05:00" gives 5 * 30 = frame
        // 150, and the frame field after the seconds is dropped.
        int frame = (int)TimeSpan.Parse(line[0].Substring(0, 8)).TotalSeconds * 30;
        while (raw.Count < 2 * frame) raw.Add(0x80);
        foreach (string word in line[1].Split(' '))
        {
          int value = int.Parse(word, NumberStyles.HexNumber);
          // Each four-digit hex word is added high byte first.
          raw.Add((byte)(value >> 8));
          raw.Add((byte)value);
        }
      }
      Subtitles subs = new Subtitles();
      Assert.True(subs.ReadClosedCaptioning(new CCRawFilter(new StreamReader(new MemoryStream(raw.ToArray()))), ClosedCaptioningService.CC1, false));
      AssertCaptions(subs);
    }
  }
}
