// Stand-in for DirectShow and its DVD playback (DirectShowLib, DirectShowLib.Dvd): a renderer and
// a device that this machine does not have. It answers as a player with no picture would: calls
// succeed (HRESULT 0) and keep the state they set; a folder without VIDEO_TS.IFO is refused.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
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
  /// A filter graph that holds its filters and its play state, and plays nothing.
  /// </summary>
  public class FilterGraph : IFilterGraph2, IMediaControl, IMediaEventEx, IMediaPosition, IVideoWindow, IVideoFrameStep
  {
    private const int E_ABORT = unchecked((int)0x80004004);
    private const int S_FALSE = 1;
    private List<IBaseFilter> filters = new List<IBaseFilter>();
    internal Queue<EventCode> events = new Queue<EventCode>();
    public string State = "Stopped";
    private OABool fullScreen = OABool.False;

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
      return 0;
    }

    /// <summary>A media file plays for no time here.</summary>
    public int RenderFile(string file, string playList)
    {
      return File.Exists(file) ? 0 : unchecked((int)0x80070002);
    }

    public int get_Duration(out double length)
    {
      length = 0;
      return 0;
    }

    public int Run()
    {
      State = "Running";
      return 0;
    }

    public int Pause()
    {
      State = "Paused";
      return 0;
    }

    public int Stop()
    {
      State = "Stopped";
      return 0;
    }

    public int SetNotifyWindow(IntPtr hwnd, int message, IntPtr instanceData)
    {
      return 0;
    }

    public int GetEvent(out EventCode eventCode, out IntPtr param1, out IntPtr param2, int timeout)
    {
      param1 = param2 = IntPtr.Zero;
      if (events.Count == 0)
      {
        eventCode = 0;
        return E_ABORT;
      }
      eventCode = events.Dequeue();
      return 0;
    }

    public int FreeEventParams(EventCode eventCode, IntPtr param1, IntPtr param2)
    {
      return 0;
    }

    public int put_Owner(IntPtr owner)
    {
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

  /// <summary>The DVD navigator: keeps the folder, the options and the position it is sent to.</summary>
  public class DVDNavigator : Filter, IDvdControl2, IDvdInfo2
  {
    public string Folder;
    public DvdHMSFTimeCode Position;
    public int Title, Chapter;
    public double Rate = 1.0;
    private Dictionary<DvdOptionFlag, bool> options = new Dictionary<DvdOptionFlag, bool>();

    public int SetDVDDirectory(string path)
    {
      string folder = File.Exists(path) ? Path.GetDirectoryName(path) : path;
      if (folder == null || !File.Exists(Path.Combine(folder, "VIDEO_TS.IFO")))
        return unchecked((int)0x80040290);
      Folder = folder;
      return 0;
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
      return 0;
    }

    public int PlayAtTime(DvdHMSFTimeCode time, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Position = time;
      if (graph != null) graph.events.Enqueue(EventCode.DvdCurrentHmsfTime);
      return Done(out cmd);
    }

    public int PlayForwards(double speed, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Rate = speed;
      return Done(out cmd);
    }

    public int PlayBackwards(double speed, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Rate = -speed;
      return Done(out cmd);
    }

    public int PlayTitle(int title, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Title = title;
      Chapter = 1;
      return Done(out cmd);
    }

    public int PlayNextChapter(DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Chapter++;
      return Done(out cmd);
    }

    public int PlayPrevChapter(DvdCmdFlags flags, out IDvdCmd cmd)
    {
      Chapter = Math.Max(1, Chapter - 1);
      return Done(out cmd);
    }

    public int ShowMenu(DvdMenuId menu, DvdCmdFlags flags, out IDvdCmd cmd)
    {
      return Done(out cmd);
    }

    public int Pause(bool pause)
    {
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
      cmd = null;
      return 0;
    }

    /// <summary>The attributes of the picture the folder's IFO describes: 720 wide, PAL or NTSC.</summary>
    public int GetCurrentVideoAttributes(out DvdVideoAttributes attributes)
    {
      attributes = new DvdVideoAttributes();
      attributes.sourceResolutionX = 720;
      attributes.sourceResolutionY = 576;
      attributes.aspectX = 4;
      attributes.aspectY = 3;
      attributes.frameRate = 25;
      attributes.compression = DvdVideoCompression.Mpeg2;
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
      if (hr >= 0) graph.AddFilter(navigator, "DVD Navigator");
      return hr;
    }

    /// <summary>The interface asked for by its GUID: the navigator's, or the graph's video window.</summary>
    public int GetDvdInterface(Guid riid, out object unknown)
    {
      if (riid == typeof(IDvdControl2).GUID || riid == typeof(IDvdInfo2).GUID)
        unknown = navigator;
      else
        unknown = graph;
      return 0;
    }
  }
}
