using System.ComponentModel;
using MODI;

namespace SubtitleCreator
{
  /// <summary>
  /// The OCR options that OcrForm shows in its property grid.
  /// </summary>
  public class MODIOCRArguments
  {
    private MiLANGUAGES language = MiLANGUAGES.miLANG_ENGLISH;
    private bool withAutoRotation = true;
    private bool withStraightenImage = true;

    [Description("The language of the subtitles' text.")]
    public MiLANGUAGES Language
    {
      get { return language; }
      set { language = value; }
    }

    [Description("Turn pages that lie sideways or upside down.")]
    public bool WithAutoRotation
    {
      get { return withAutoRotation; }
      set { withAutoRotation = value; }
    }

    [Description("Straighten pages that lie at a slant.")]
    public bool WithStraightenImage
    {
      get { return withStraightenImage; }
      set { withStraightenImage = value; }
    }
  }

  public partial class ModiDocumentProcessing
  {
    /// <summary>
    /// Runs the OCR on the document with the chosen options, showing its progress, and saves
    /// the recognised texts as subtitles.
    /// </summary>
    private void Analyze()
    {
      if (myDoc == null) return;
      myDoc.OnOCRProgress += ShowProgress;
      myDoc.OCR(_MODIParameters.Language, _MODIParameters.WithAutoRotation, _MODIParameters.WithStraightenImage);
      myDoc.OnOCRProgress -= ShowProgress;
      SaveSubtitlesToFile();
    }
  }
}
