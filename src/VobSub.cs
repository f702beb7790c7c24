using System.Globalization;

namespace SubtitleCreator
{
  /// <summary>
  /// The language stream that a VobSub is written with, as picked in ChooseLanguage.
  /// </summary>
  public class VobSub
  {
    static VobSub instance = new VobSub();

    public static VobSub Instance
    {
      get { return instance; }
    }

    public int StreamIndex = 0;
    public string StreamString = "English";

    /// <summary>
    /// The two-letter code of the stream's language, which the .idx names it by.
    /// </summary>
    public string LanguageCode
    {
      get
      {
        foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
          if (ci.EnglishName == StreamString && ci.TwoLetterISOLanguageName.Length == 2)
            return ci.TwoLetterISOLanguageName;
        return StreamString.Length >= 2 ? StreamString.Substring(0, 2).ToLower() : "en";
      }
    }
  }
}
