/*
 * Declares the pieces PreviewForm shares with a native subtitle filter: a Guid constant, the COM
 * interface the preview calls through, and enums for list columns, menu mode, playback state and
 * caption-update triggers.
 */
using System;
using System.Windows.Forms;
using DirectShowLib;
using System.Runtime.InteropServices;

namespace SubtitleCreator
{
  /// <summary>
  /// Wrapper class which displays a Form to show a preview of the Subtitle
  /// </summary>
  public partial class PreviewForm : Form
  {
    public static readonly Guid GUIDSCSubtitleFilter =
      new Guid(0x98d7bac8,
        (ushort)0x96d6,
        (ushort)0x427f,
        0xa7, 0x3f, 0x1b, 0x73, 0x64, 0xa5, 0x9d, 0x7d);

    /// <summary>
    /// Static, so every PreviewForm shares the one SUP.Instance.
    /// </summary>
    private static SUP mySUPs = SUP.Instance;

    /// <summary>
    /// IUnknown-based COM import: the methods bind by vtable slot, so their declared order must not
    /// change.
    /// </summary>
    [ComImport, ComVisible(true),
    Guid("AA11C9FC-FB79-4e28-A33F-69C0C8AEE061"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISCSubtitleFilter
    {
      /// <summary>
      /// PreserveSig makes each call return the raw HRESULT int instead of throwing on failure.
      /// </summary>
      [PreserveSig]
      int SetSubtitleInfo(int Xpos, int Ypos, int XImgSize, int YImgSize, IntPtr pRGBABuffer);
      [PreserveSig]
      int SCmalloc(int Nbbytes);
      [PreserveSig]
      int GetVersion();
      [PreserveSig]
      int DisplayOsd(int ON_OFF);
      [PreserveSig]
      int GetVideoProps();
      [PreserveSig]

      int ScreenCopy(IntPtr pFileName);
    }

    public enum ListViewColumns
    {
      /// <summary>
      /// Checkbox aliases First at 0, and Last aliases Text, so a First..Last loop visits every
      /// column.
      /// </summary>
      First = 0, Checkbox = 0, LineNumber, Show, Hide, Override, Text, Last = Text
    }

    internal enum MenuMode { No, Buttons, Still }

    internal enum PlayState { Init, Playing, Paused, Stopped, PlayingBackwards, ABrepeat }

    internal enum UpdateFrameCaptionEvent { DVDevent, ForceOverlay, TimerTick }
  }
}
