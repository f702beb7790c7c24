// Stand-ins for the DirectShow filters that the program creates by name: the subtitle overlay
// filter and the preferred DVD decoders. They draw nothing: the overlay filter keeps the last
// subtitle it was given and can write it to a picture file.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using SubtitleCreator;

namespace DirectShowLib
{
  /// <summary>
  /// The subtitle overlay filter. Its answers are addresses held in an int, as the native filter's
  /// are, so its memory is taken from the lowest 2 GB of the address space.
  /// </summary>
  public class SCSubtitleFilter : Filter, PreviewForm.ISCSubtitleFilter
  {
    [DllImport("libc", SetLastError = true)]
    private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

    [DllImport("libc")]
    private static extern int munmap(IntPtr addr, UIntPtr length);

    private const int PROT_READ_WRITE = 3, MAP_PRIVATE_ANONYMOUS = 0x02 | 0x20;
    private const string Version = "stand-in 1.0";
    private static long nextHint = 0x10000000;
    private int version, videoProps;
    private Rectangle overlay;
    private IntPtr overlayPixels = IntPtr.Zero;
    private bool osd = true;

    /// <summary>
    /// Memory below 2 GB, asked for at rising addresses until the system gives one there; 0 when
    /// none can be had.
    /// </summary>
    private static int Allocate(int bytes)
    {
      UIntPtr length = (UIntPtr)(uint)Math.Max(1, bytes);
      for (int tries = 0; tries < 64; tries++)
      {
        long hint = nextHint;
        nextHint += (Math.Max(1, bytes) + 0xFFFF) & ~0xFFFF;
        if (nextHint >= int.MaxValue) nextHint = 0x10000000;
        IntPtr p = mmap((IntPtr)hint, length, PROT_READ_WRITE, MAP_PRIVATE_ANONYMOUS, -1, IntPtr.Zero);
        if (p.ToInt64() == -1) return 0;
        if (p.ToInt64() + bytes < int.MaxValue) return (int)p.ToInt64();
        munmap(p, length);
      }
      return 0;
    }

    public SCSubtitleFilter()
    {
      version = Allocate(Version.Length + 1);
      byte[] text = System.Text.Encoding.ASCII.GetBytes(Version + "\0");
      Marshal.Copy(text, 0, (IntPtr)version, text.Length);
      // The video's width and height, as two uints.
      videoProps = Allocate(8);
      Marshal.WriteInt32((IntPtr)videoProps, DVDinfo.Instance.VideoSizeX);
      Marshal.WriteInt32((IntPtr)(videoProps + 4), DVDinfo.Instance.VideoSizeY);
    }

    public int SetSubtitleInfo(int Xpos, int Ypos, int XImgSize, int YImgSize, IntPtr pRGBABuffer)
    {
      overlay = new Rectangle(Xpos, Ypos, XImgSize, YImgSize);
      overlayPixels = pRGBABuffer;
      return 0;
    }

    public int SCmalloc(int Nbbytes)
    {
      return Allocate(Nbbytes);
    }

    public int GetVersion()
    {
      return version;
    }

    public int DisplayOsd(int ON_OFF)
    {
      osd = ON_OFF != 0;
      return 0;
    }

    public int GetVideoProps()
    {
      return videoProps;
    }

    /// <summary>Writes the frame, black with the last overlay on it, to the file named.</summary>
    public int ScreenCopy(IntPtr pFileName)
    {
      string file = Marshal.PtrToStringAnsi(pFileName);
      using (Bitmap frame = new Bitmap(DVDinfo.Instance.VideoSizeX, DVDinfo.Instance.VideoSizeY))
      {
        using (Graphics g = Graphics.FromImage(frame))
        {
          g.Clear(Color.Black);
          if (osd && overlayPixels != IntPtr.Zero && overlay.Width > 0)
            using (Bitmap sub = new Bitmap(overlay.Width, overlay.Height, overlay.Width * 4, PixelFormat.Format32bppArgb, overlayPixels))
              g.DrawImage(sub, overlay.X, overlay.Y);
        }
        frame.Save(file, ImageFormat.Bmp);
      }
      return 0;
    }
  }

  /// <summary>The preferred DVD decoder: not installed here, so making one fails.</summary>
  public class PreferredDVDDecoder1 : Filter
  {
    public PreferredDVDDecoder1()
    {
      throw new COMException("The preferred DVD decoder is not installed", unchecked((int)0x80040154));
    }
  }

  /// <summary>The other preferred DVD decoder: not installed here either.</summary>
  public class PreferredDVDDecoder2 : Filter
  {
    public PreferredDVDDecoder2()
    {
      throw new COMException("The preferred DVD decoder is not installed", unchecked((int)0x80040154));
    }
  }
}
