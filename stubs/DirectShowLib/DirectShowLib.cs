// Stand-in for DirectShow and its DVD playback (DirectShowLib, DirectShowLib.Dvd): a renderer and
// a device that this machine does not have. It answers as a player with no picture would: calls
// succeed (HRESULT 0) and keep the state they set; a folder without VIDEO_TS.IFO is refused. The
// navigator keeps a play clock that runs while the graph runs, reads the picture's attributes, the
// chapters and the audio and subtitle languages from the title set's IFO, and the graph posts its
// events to the window that asked for them, as DirectShow does.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DirectShowLib.Dvd;

namespace DirectShowLib
{
  public enum OABool { False = 0, True = -1 }

  [Flags]
  public enum WindowStyle { Child = 0x40000000, ClipChildren = 0x02000000, ClipSiblings = 0x04000000 }

  public enum VMRAspectRatioMode { None, LetterBox }

  public enum EventCode
  {
    DvdDomainChange = 0x101, DvdTitleChange, DvdChapterStart, DvdAudioStreamChange, DvdSubPicictureStreamChange,
    DvdAngleChange, DvdButtonChange, DvdValidUopsChange, DvdStillOn, DvdStillOff, DvdCurrentTime, DvdError,
    DvdWarning, DvdChapterAutoStop, DvdNoFpPgc, DvdPlaybackRateChange, DvdParentalLevelChange, DvdPlaybackStopped,
    DvdAnglesAvailable, DvdPlayPeriodAutoStop, DvdButtonAutoActivated, DvdCmdStart, DvdCmdEnd, DvdDiscEjected,
    DvdDiscInserted, DvdCurrentHmsfTime, DvdKaraokeMode
  }

  public struct FilterInfo
  {
    public string achName;
    public IFilterGraph pGraph;
  }

  public interface IPin
  {
  }

  public interface IBaseFilter
  {
    int QueryFilterInfo(out FilterInfo info);
  }

  public interface IEnumFilters
  {
    int Next(int count, IBaseFilter[] filters, IntPtr fetched);
  }

  public interface IFilterGraph
  {
    int AddFilter(IBaseFilter filter, string name);
    int EnumFilters(out IEnumFilters enumFilters);
  }

  public interface IGraphBuilder : IFilterGraph
  {
    int Render(IPin pin);
    int RenderFile(string file, string playList);
  }

  public interface IFilterGraph2 : IGraphBuilder
  {
  }

  public interface IMediaControl
  {
    int Run();
    int Pause();
    int Stop();
  }

  public interface IMediaEventEx
  {
    int SetNotifyWindow(IntPtr hwnd, int message, IntPtr instanceData);
    int GetEvent(out EventCode eventCode, out IntPtr param1, out IntPtr param2, int timeout);
    int FreeEventParams(EventCode eventCode, IntPtr param1, IntPtr param2);
  }

  public interface IMediaPosition
  {
    int get_Duration(out double length);
  }

  [Guid("55669982-37ff-4f87-9721-cc40b7e8646e")]
  public interface IVideoWindow
  {
    int put_Owner(IntPtr owner);
    int put_WindowStyle(WindowStyle style);
    int SetWindowPosition(int left, int top, int width, int height);
    int put_MessageDrain(IntPtr drain);
    int put_Visible(OABool visible);
    int get_FullScreenMode(out OABool fullScreen);
    int put_FullScreenMode(OABool fullScreen);
  }

  public interface IVideoFrameStep
  {
    int Step(int frames, object stepObject);
    int CanStep(int multiple, object stepObject);
  }

  public interface IVMRAspectRatioControl9
  {
    int SetAspectRatioMode(VMRAspectRatioMode mode);
  }

  public static class DsError
  {
    public static void ThrowExceptionForHR(int hr)
    {
      if (hr < 0) throw new COMException(string.Format("DirectShow error 0x{0:X8}", hr), hr);
    }
  }

  public static class DsFindPin
  {
    public static IPin ByName(IBaseFilter filter, string name)
    {
      // The filter and the name are ignored and a new pin comes back on every call, while
      // DirectShowLib returns the filter's pin of that name, or null when the filter has none.
      return new Pin();
    }

    private class Pin : IPin
    {
    }
  }

  /// <summary>Registers a graph for outside tools; there are none here.</summary>
  public class DsROTEntry : IDisposable
  {
    public DsROTEntry(IFilterGraph graph)
    {
    }

    public void Dispose()
    {
    }
  }

  /// <summary>A filter with a name, which a graph names it by when it is added.</summary>
  public class Filter : IBaseFilter
  {
    internal string name;
    internal FilterGraph graph;

    public int QueryFilterInfo(out FilterInfo info)
    {
      info.achName = name;
      info.pGraph = graph;
      return 0;
    }
  }

  /// <summary>
  /// A filter graph that holds its filters and its play state, and plays nothing. While it runs, its
  /// DVD navigators tell their time once a second; each event queued is posted to the notify window.
  /// </summary>
  public class FilterGraph : IFilterGraph2, IMediaControl, IMediaEventEx, IMediaPosition, IVideoWindow, IVideoFrameStep
  {
    private const int E_ABORT = unchecked((int)0x80004004);
    private const int S_FALSE = 1;
    private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
    private List<IBaseFilter> filters = new List<IBaseFilter>();
    private Queue<int[]> events = new Queue<int[]>();
    private IntPtr notifyWindow = IntPtr.Zero;
    private int notifyMessage;
    private Timer clock = new Timer();
    public string State = "Stopped";
    private OABool fullScreen = OABool.False;

    public FilterGraph()
    {
      clock.Interval = 1000;
      clock.Tick += delegate { foreach (DVDNavigator n in Navigators()) n.Tell(); };
    }

    private IEnumerable<DVDNavigator> Navigators()
    {
      foreach (IBaseFilter f in filters)
        if (f is DVDNavigator) yield return (DVDNavigator)f;
    }

    /// <summary>Queues an event and posts the notify message to the window's thread.</summary>
    internal void Queue(EventCode code, int param1)
    {
      events.Enqueue(new int[] { (int)code, param1 });
      Control window = notifyWindow == IntPtr.Zero ? null : Control.FromHandle(notifyWindow);
      int message = notifyMessage;
      if (window != null && window.IsHandleCreated)
        window.BeginInvoke((MethodInvoker)delegate
        {
          // The message reaches the window by calling its WndProc through BeginInvoke, not by
          // being posted to its message queue as DirectShow does.
          if (!window.IsDisposed) WndProc.Invoke(window, new object[] { Message.Create(window.Handle, message, IntPtr.Zero, IntPtr.Zero) });
        });
    }

    /// <summary>The navigators' clocks stop where they are, the state changes, and they tell it.</summary>
    private int SetState(string state)
    {
      foreach (DVDNavigator n in Navigators()) n.Hold();
      State = state;
      clock.Enabled = state == "Running";
      foreach (DVDNavigator n in Navigators()) n.Tell();
      return 0;
    }

    public int AddFilter(IBaseFilter filter, string name)
    {
      Filter f = filter as Filter;
      if (f != null)
      {
        f.name = name;
        f.graph = this;
      }
      filters.Add(filter);
      return 0;
    }

    /// <summary>The stand-in's filters are not COM objects, so it hands none out.</summary>
    public int EnumFilters(out IEnumFilters enumFilters)
    {
      enumFilters = null;
      return S_FALSE;
    }

    public int Render(IPin pin)
    {
      // Nothing is connected: the pin is ignored and success is returned.
      return 0;
    }

    /// <summary>A media file plays for no time here.</summary>
    public int RenderFile(string file, string playList)
    {
      // No filters are built and nothing ever plays. The only check is that the file exists.
      return File.Exists(file) ? 0 : unchecked((int)0x80070002);
    }

    public int get_Duration(out double length)
    {
      // Always zero, whatever was rendered.
      length = 0;
      return 0;
    }

    public int Run()
    {
      return SetState("Running");
    }

    public int Pause()
    {
      return SetState("Paused");
    }

    public int Stop()
    {
      return SetState("Stopped");
    }

    public int SetNotifyWindow(IntPtr hwnd, int message, IntPtr instanceData)
    {
      // instanceData is dropped, so the notify message goes out with zero wParam and lParam.
      // DirectShow passes instanceData as the message's lParam.
      notifyWindow = hwnd;
      notifyMessage = message;
      return 0;
    }

    public int GetEvent(out EventCode eventCode, out IntPtr param1, out IntPtr param2, int timeout)
    {
      param1 = param2 = IntPtr.Zero;
      // The timeout is not waited out. An empty queue gives E_ABORT at once, where DirectShow
      // returns it only after the timeout passes with no event. param2 is always zero here.
      if (events.Count == 0)
      {
        eventCode = 0;
        return E_ABORT;
      }
      int[] e = events.Dequeue();
      eventCode = (EventCode)e[0];
      param1 = (IntPtr)e[1];
      return 0;
    }

    public int FreeEventParams(EventCode eventCode, IntPtr param1, IntPtr param2)
    {
      return 0;
    }

    public int put_Owner(IntPtr owner)
    {
      // This and the other video window calls only return success: no window is owned, styled,
      // placed, shown or given a message drain. Only the full-screen flag is kept, so reading it
      // back gives what was last set.
      return 0;
    }

    public int put_WindowStyle(WindowStyle style)
    {
      return 0;
    }

    public int SetWindowPosition(int left, int top, int width, int height)
    {
      return 0;
    }

    public int put_MessageDrain(IntPtr drain)
    {
      return 0;
    }

    public int put_Visible(OABool visible)
    {
      return 0;
    }

    public int get_FullScreenMode(out OABool fullScreen)
    {
      fullScreen = this.fullScreen;
      return 0;
    }

    public int put_FullScreenMode(OABool fullScreen)
    {
      this.fullScreen = fullScreen;
      return 0;
    }

    public int Step(int frames, object stepObject)
    {
      // No frame is stepped and no step-complete event is queued, unlike DirectShow.
      return 0;
    }

    public int CanStep(int multiple, object stepObject)
    {
      return 0;
    }
  }

  public class VideoMixingRenderer9 : Filter, IVMRAspectRatioControl9
  {
    public VMRAspectRatioMode Mode;

    public int SetAspectRatioMode(VMRAspectRatioMode mode)
    {
      Mode = mode;
      return 0;
    }
  }

  /// <summary>
  /// The DVD navigator. It plays the title set it is given (VTS_nn_0.IFO, title nn) or the first
  /// one of the folder: its clock runs at the play rate while the graph runs, and the calls that
  /// seek set it. Picture attributes, chapters and stream languages are the title set IFO's.
  /// </summary>
  public class DVDNavigator : Filter, IDvdControl2, IDvdInfo2
  {
    private const int E_INVALIDARG = unchecked((int)0x80070057);
    public string Folder;
    public int Title = 1;
    public double Rate = 1.0;
    public DvdDomain Domain = DvdDomain.FirstPlay;
    public DvdMenuId Menu;
    private Dictionary<DvdOptionFlag, bool> options = new Dictionary<DvdOptionFlag, bool>();
    private TimeSpan at = TimeSpan.Zero;
    private DateTime since = DateTime.UtcNow;
    private int toldTitle, toldChapter;
    private DvdDomain toldDomain = DvdDomain.FirstPlay;
    private bool pal = true, wide, mpeg1;
    private int resolution;
    private List<TimeSpan> chapters = new List<TimeSpan>();
    private List<string> audio = new List<string>(), subpictures = new List<string>();
    private int currentAudio, currentSubpicture;
    private bool subpicturesOn;

    /// <summary>The play position: where it was set, and the time run since at the play rate while the graph runs.</summary>
    public TimeSpan Time
    {
      get
      {
        TimeSpan t = at;
        if (graph != null && graph.State == "Running")
          t += TimeSpan.FromTicks((long)((DateTime.UtcNow - since).Ticks * Rate));
        return t < TimeSpan.Zero ? TimeSpan.Zero : t;
      }
    }

    /// <summary>The number of the last chapter that starts at or before the play position.</summary>
    public int Chapter
    {
      get
      {
        int chapter = 1;
        while (chapter < chapters.Count && chapters[chapter] <= Time) chapter++;
        return chapter;
      }
    }

    private void Seek(TimeSpan time)
    {
      at = time;
      since = DateTime.UtcNow;
    }

    /// <summary>Keeps the present position, so that the clock goes on from it.</summary>
    internal void Hold()
    {
      Seek(Time);
    }

    /// <summary>Queues the time, and the domain, title and chapter where they changed.</summary>
    internal void Tell()
    {
      if (graph == null) return;
      if (graph.State == "Running" && (Domain == DvdDomain.FirstPlay || Domain == DvdDomain.Stop)) Domain = DvdDomain.Title;
      if (graph.State == "Stopped" && toldDomain != DvdDomain.FirstPlay) Domain = DvdDomain.Stop;
      if (Domain != toldDomain) graph.Queue(EventCode.DvdDomainChange, (int)(toldDomain = Domain));
      if (Domain == DvdDomain.FirstPlay) return;
      if (Title != toldTitle) graph.Queue(EventCode.DvdTitleChange, toldTitle = Title);
      if (Chapter != toldChapter) graph.Queue(EventCode.DvdChapterStart, toldChapter = Chapter);
      TimeSpan t = Time;
      int frames = t.Milliseconds * (pal ? 25 : 30) / 1000;
      graph.Queue(EventCode.DvdCurrentHmsfTime, (int)t.TotalHours | t.Minutes << 8 | t.Seconds << 16 | frames << 24);
    }

    public int SetDVDDirectory(string path)
    {
      string folder = File.Exists(path) ? Path.GetDirectoryName(path) : path;
      if (folder == null || !File.Exists(Path.Combine(folder, "VIDEO_TS.IFO")))
        return unchecked((int)0x80040290);
      Folder = folder;
      string[] sets = Directory.GetFiles(folder, "VTS_??_0.IFO");
      Array.Sort(sets);
      string set = Path.GetFileName(path).ToUpper().StartsWith("VTS_") ? path : sets.Length > 0 ? sets[0] : null;
      if (set != null) ReadTitleSet(set);
      return 0;
    }

    /// <summary>Reads the video attributes, the stream languages and the first program chain's chapters.</summary>
    private void ReadTitleSet(string file)
    {
      byte[] ifo = File.ReadAllBytes(file);
      Title = int.Parse(Path.GetFileName(file).Substring(4, 2));
      mpeg1 = (ifo[0x200] >> 6) == 0;
      pal = ((ifo[0x200] >> 4) & 3) == 1;
      wide = ((ifo[0x200] >> 2) & 3) == 3;
      resolution = (ifo[0x201] >> 3) & 7;
      audio = Languages(ifo, 0x202, 8, 2);
      subpictures = Languages(ifo, 0x254, 6, 0);
      chapters.Clear();
      int pgci = BigEndian32(ifo, 0xCC) * 2048;
      int pgc = pgci + BigEndian32(ifo, pgci + 12);
      int map = pgc + (ifo[pgc + 0xE6] << 8 | ifo[pgc + 0xE7]), cells = pgc + (ifo[pgc + 0xE8] << 8 | ifo[pgc + 0xE9]);
      TimeSpan start = TimeSpan.Zero;
      for (int program = 0, cell = 1; program < ifo[pgc + 2]; program++)
      {
        for (; cell < ifo[map + program]; cell++) start += Hmsf(ifo, cells + 24 * (cell - 1) + 4);
        chapters.Add(start);
      }
      if (chapters.Count == 0) chapters.Add(TimeSpan.Zero);
    }

    /// <summary>The two-letter language codes of a stream table: a count, then the streams' attributes.</summary>
    private static List<string> Languages(byte[] ifo, int table, int size, int typeShift)
    {
      List<string> languages = new List<string>();
      int count = ifo[table] << 8 | ifo[table + 1];
      for (int i = 0; i < count; i++)
      {
        int p = table + 2 + size * i;
        languages.Add(((ifo[p] >> typeShift) & 3) == 1 ? Encoding.ASCII.GetString(ifo, p + 2, 2) : "");
      }
      return languages;
    }

    private static int BigEndian32(byte[] data, int pos)
    {
      return (data[pos] << 24) | (data[pos + 1] << 16) | (data[pos + 2] << 8) | data[pos + 3];
    }

    /// <summary>A BCD time: hours, minutes, seconds, and frames with the frame rate in the top two bits.</summary>
    private static TimeSpan Hmsf(byte[] data, int pos)
    {
      Func<int, int> bcd = b => (b >> 4) * 10 + (b & 0x0F);
      int fps = (data[pos + 3] >> 6) == 1 ? 25 : 30;
      return new TimeSpan(0, bcd(data[pos]), bcd(data[pos + 1]), bcd(data[pos + 2]), bcd(data[pos + 3] & 0x3F) * 1000 / fps);
    }

    /// <summary>The Windows language identifier of a two-letter code, 0 for none.</summary>
    private static int Lcid(string code)
    {
      try
      {
        return code.Length == 0 ? 0 : new CultureInfo(code).LCID;
      }
      catch (ArgumentException)
      {
        return 0;
      }
    }

    public bool GetOption(DvdOptionFlag flag)
    {
      bool value;
      return options.TryGetValue(flag, out value) && value;
    }

    public int SetOption(DvdOptionFlag flag, bool value)
    {
      options[flag] = value;
      return 0;
    }

    private int Done(out IDvdCmd cmd)
    {
      cmd = null;
      Tell();
      return 0;
    }

    public int PlayAtTime(DvdHMSFTimeCode time, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Seek(new TimeSpan(0, time.bHours, time.bMinutes, time.bSeconds, time.bFrames * 1000 / (pal ? 25 : 30)));
      return Done(out cmd);
    }

    public int PlayForwards(double speed, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Hold();
      Rate = speed;
      return Done(out cmd);
    }

    public int PlayBackwards(double speed, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Hold();
      Rate = -speed;
      return Done(out cmd);
    }

    public int PlayTitle(int title, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Title = title;
      Seek(TimeSpan.Zero);
      return Done(out cmd);
    }

    public int PlayNextChapter(DvdCmdFlags flags, out IDvdCmd cmd)
    {
      if (Chapter < chapters.Count) Seek(chapters[Chapter]);
      return Done(out cmd);
    }

    public int PlayPrevChapter(DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Seek(chapters[Math.Max(0, Chapter - 2)]);
      return Done(out cmd);
    }

    /// <summary>A menu has no buttons here: the domain changes and the title plays on.</summary>
    public int ShowMenu(DvdMenuId menu, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Menu = menu;
      Domain = menu == DvdMenuId.Title ? DvdDomain.VideoManagerMenu : DvdDomain.VideoTitleSetMenu;
      return Done(out cmd);
    }

    public int SelectAudioStream(int stream, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      return Select(audio, stream, ref currentAudio, EventCode.DvdAudioStreamChange, out cmd);
    }

    public int SelectSubpictureStream(int stream, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      return Select(subpictures, stream, ref currentSubpicture, EventCode.DvdSubPicictureStreamChange, out cmd);
    }

    /// <summary>Makes one of the streams the current one and tells the change.</summary>
    private int Select(List<string> streams, int stream, ref int current, EventCode change, out IDvdCmd cmd)
    {
      cmd = null;
      if (stream < 0 || stream >= streams.Count) return E_INVALIDARG;
      current = stream;
      if (graph != null) graph.Queue(change, stream);
      return 0;
    }

    public int SetSubpictureState(bool on, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      cmd = null;
      subpicturesOn = on;
      return 0;
    }

    public int Pause(bool pause)
    {
      // Pausing, StillOff and the two position calls do nothing in this stub and report success.
      return 0;
    }

    public int StillOff()
    {
      return 0;
    }

    public int SelectAtPosition(Point point)
    {
      return 0;
    }

    public int ActivateAtPosition(Point point)
    {
      return 0;
    }

    public int GetCmdFromEvent(IntPtr param, out IDvdCmd cmd)
    {
      // cmd is always null, so no command object can be matched to an event.
      cmd = null;
      return 0;
    }

    /// <summary>The attributes of the title set's picture.</summary>
    public int GetCurrentVideoAttributes(out DvdVideoAttributes attributes)
    {
      attributes = new DvdVideoAttributes();
      attributes.sourceResolutionX = resolution == 0 ? 720 : resolution == 1 ? 704 : 352;
      attributes.sourceResolutionY = (pal ? 576 : 480) / (resolution == 3 ? 2 : 1);
      attributes.aspectX = wide ? 16 : 4;
      attributes.aspectY = wide ? 9 : 3;
      attributes.frameRate = pal ? 25 : 30;
      attributes.compression = mpeg1 ? DvdVideoCompression.Mpeg1 : DvdVideoCompression.Mpeg2;
      return 0;
    }

    public int GetCurrentAudio(out int available, out int current)
    {
      available = audio.Count;
      current = currentAudio;
      return 0;
    }

    public int GetAudioLanguage(int stream, out int language)
    {
      language = stream >= 0 && stream < audio.Count ? Lcid(audio[stream]) : 0;
      return 0;
    }

    public int GetCurrentSubpicture(out int available, out int current, out bool disabled)
    {
      available = subpictures.Count;
      current = currentSubpicture;
      disabled = !subpicturesOn;
      return 0;
    }

    public int GetSubpictureLanguage(int stream, out int language)
    {
      language = stream >= 0 && stream < subpictures.Count ? Lcid(subpictures[stream]) : 0;
      return 0;
    }
  }
}

namespace DirectShowLib.Dvd
{
  [Flags]
  public enum DvdCmdFlags { None = 0, Flush = 1, SendEvents = 2, Block = 4, StartWhenRendered = 8, EndAfterRendered = 16 }

  public enum DvdOptionFlag { ResetOnStop = 1, NotifyParentalLevelChange, HMSFTimeCodeEvents, AudioDuringFFwdRew }

  public enum DvdMenuId { Title = 2, Root = 3, Subpicture, Audio, Angle, Chapter }

  public enum DvdDomain { FirstPlay = 1, VideoManagerMenu, VideoTitleSetMenu, Title, Stop }

  public enum DvdVideoCompression { Other, Mpeg1, Mpeg2 }

  public enum AMDvdGraphFlags { None = 0 }

  public struct AMDvdRenderStatus
  {
    public int hrVPEStatus;
    public bool bDvdVolInvalid;
  }

  public struct DvdHMSFTimeCode
  {
    public byte bHours;
    public byte bMinutes;
    public byte bSeconds;
    public byte bFrames;
  }

  public struct DvdVideoAttributes
  {
    public int sourceResolutionX;
    public int sourceResolutionY;
    public int aspectX;
    public int aspectY;
    public int frameRate;
    public DvdVideoCompression compression;
  }

  public interface IDvdCmd
  {
  }

  [Guid("f4bd408f-53e3-4c53-b13a-283b52d7af7c")]
  public interface IDvdControl2
  {
    int SetDVDDirectory(string path);
    int SetOption(DvdOptionFlag flag, bool value);
    int PlayAtTime(DvdHMSFTimeCode time, DvdCmdFlags flags, out IDvdCmd cmd);
    int PlayForwards(double speed, DvdCmdFlags flags, out IDvdCmd cmd);
    int PlayBackwards(double speed, DvdCmdFlags flags, out IDvdCmd cmd);
    int PlayTitle(int title, DvdCmdFlags flags, out IDvdCmd cmd);
    int PlayNextChapter(DvdCmdFlags flags, out IDvdCmd cmd);
    int PlayPrevChapter(DvdCmdFlags flags, out IDvdCmd cmd);
    int ShowMenu(DvdMenuId menu, DvdCmdFlags flags, out IDvdCmd cmd);
    int SelectAudioStream(int stream, DvdCmdFlags flags, out IDvdCmd cmd);
    int SelectSubpictureStream(int stream, DvdCmdFlags flags, out IDvdCmd cmd);
    int SetSubpictureState(bool on, DvdCmdFlags flags, out IDvdCmd cmd);
    int Pause(bool pause);
    int StillOff();
    int SelectAtPosition(Point point);
    int ActivateAtPosition(Point point);
  }

  [Guid("b22a32ad-e389-4726-a4bf-5bd2daa5a4a6")]
  public interface IDvdInfo2
  {
    int GetCmdFromEvent(IntPtr param, out IDvdCmd cmd);
    int GetCurrentVideoAttributes(out DvdVideoAttributes attributes);
    int GetCurrentAudio(out int available, out int current);
    int GetAudioLanguage(int stream, out int language);
    int GetCurrentSubpicture(out int available, out int current, out bool disabled);
    int GetSubpictureLanguage(int stream, out int language);
  }

  public interface IDvdGraphBuilder
  {
    int GetFiltergraph(out IGraphBuilder graph);
    int RenderDvdVideoVolume(string path, AMDvdGraphFlags flags, out AMDvdRenderStatus status);
    int GetDvdInterface(Guid riid, out object unknown);
  }

  /// <summary>Builds a graph of a DVD navigator and a renderer for a DVD folder.</summary>
  public class DvdGraphBuilder : IDvdGraphBuilder
  {
    private FilterGraph graph = new FilterGraph();
    private DVDNavigator navigator = new DVDNavigator();

    public int GetFiltergraph(out IGraphBuilder graph)
    {
      graph = this.graph;
      return 0;
    }

    public int RenderDvdVideoVolume(string path, AMDvdGraphFlags flags, out AMDvdRenderStatus status)
    {
      status = new AMDvdRenderStatus();
      int hr = navigator.SetDVDDirectory(path);
      status.bDvdVolInvalid = hr < 0;
      // Only the navigator joins the graph. No decoders or renderer are added, unlike DirectShow's
      // builder.
      if (hr >= 0) graph.AddFilter(navigator, "DVD Navigator");
      return hr;
    }

    /// <summary>The interface asked for by its GUID: the navigator's, or the graph's video window.</summary>
    public int GetDvdInterface(Guid riid, out object unknown)
    {
      // Any other GUID gets the graph with success, where DirectShow's builder fails for an
      // interface it cannot supply.
      if (riid == typeof(IDvdControl2).GUID || riid == typeof(IDvdInfo2).GUID)
        unknown = navigator;
      else
        unknown = graph;
      return 0;
    }
  }
}
