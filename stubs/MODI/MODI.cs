// Stand-in for Office's OCR engine (MODI), which cannot be had here: it opens the pages of a
// multi-page TIFF and runs an "OCR" that recognises no text, so each page's Words is empty.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace MODI
{
  public enum MiLANGUAGES
  {
    miLANG_DANISH = 6, miLANG_DUTCH = 19, miLANG_ENGLISH = 9, miLANG_FRENCH = 12, miLANG_GERMAN = 7,
    miLANG_ITALIAN = 16, miLANG_PORTUGUESE = 22, miLANG_SPANISH = 10, miLANG_SWEDISH = 29
  }

  public delegate void _IDocumentEvents_OnOCRProgressEventHandler(int Progress, ref bool Cancel);

  public interface Document
  {
    Images Images { get; }
    event _IDocumentEvents_OnOCRProgressEventHandler OnOCRProgress;
    void Create(string file);
    void OCR(MiLANGUAGES language, bool withAutoRotation, bool withStraightenImage);
    void Close(bool saveChanges);
  }

  public class DocumentClass : Document
  {
    private Images images = new Images();

    public event _IDocumentEvents_OnOCRProgressEventHandler OnOCRProgress;

    public Images Images
    {
      get { return images; }
    }

    /// <summary>Opens the file's pages, one Image a page.</summary>
    public void Create(string file)
    {
      using (Bitmap tiff = new Bitmap(file))
      {
        int pages = tiff.GetFrameCount(FrameDimension.Page);
        for (int i = 0; i < pages; i++)
        {
          tiff.SelectActiveFrame(FrameDimension.Page, i);
          images.Add(new Image(new Bitmap(tiff)));
        }
      }
    }

    /// <summary>
    /// Unlike MODI's OCR, which fills each page's Layout, this only calls OnOCRProgress once per
    /// page with 100 * (i + 1) / Count (33, 66, 100 for three pages) until a handler sets Cancel.
    /// </summary>
    public void OCR(MiLANGUAGES language, bool withAutoRotation, bool withStraightenImage)
    {
      bool cancel = false;
      for (int i = 0; i < images.Count && !cancel; i++)
        if (OnOCRProgress != null) OnOCRProgress(100 * (i + 1) / images.Count, ref cancel);
    }

    /// <summary>
    /// Ignores saveChanges, whereas MODI's Close saves the document when asked.
    /// </summary>
    public void Close(bool saveChanges)
    {
      images.Clear();
    }
  }

  public class Images
  {
    private List<Image> pages = new List<Image>();

    public int Count
    {
      get { return pages.Count; }
    }

    public object this[int index]
    {
      get { return pages[index]; }
    }

    internal void Add(Image image)
    {
      pages.Add(image);
    }

    internal void Clear()
    {
      pages.Clear();
    }
  }

  public class Image
  {
    private Bitmap page;
    private Layout layout = new Layout();

    internal Image(Bitmap page)
    {
      this.page = page;
    }

    public Layout Layout
    {
      get { return layout; }
    }
  }

  public class Layout
  {
    private Words words = new Words();

    public string Text
    {
      get { return ""; }
    }

    public Words Words
    {
      get { return words; }
    }
  }

  public class Words
  {
    public int Count
    {
      get { return 0; }
    }
  }
}
