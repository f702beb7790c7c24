// Stand-in for the web translation service (HttpUtils): no translator can be reached from here,
// so a text comes back unchanged, marked with the language it was to be translated into.
using System;

namespace HttpUtils
{
  public enum LangPair
  {
    EnglishToDutch, EnglishToFrench, EnglishToGerman, EnglishToItalian, EnglishToPortuguese, EnglishToSpanish,
    DutchToEnglish, FrenchToEnglish, GermanToEnglish, ItalianToEnglish, PortugueseToEnglish, SpanishToEnglish
  }

  public static class TranslateUtil
  {
    /// <summary>The pairs as a list shows them: "English to French".</summary>
    public static string[] GetLangPairs()
    {
      string[] names = Enum.GetNames(typeof(LangPair));
      for (int i = 0; i < names.Length; i++) names[i] = names[i].Replace("To", " to ");
      return names;
    }

    public static string GetTranslatedText(string text, LangPair pair)
    {
      string name = pair.ToString();
      return "[" + name.Substring(name.IndexOf("To") + 2) + "] " + text;
    }
  }
}
