using System.Collections.Generic;

namespace SubtitleCreator
{
  /// <summary>
  /// The most recently used files, newest first, which the File menu lists.
  /// </summary>
  public class MRU
  {
    private const int Size = 8;
    public List<string> Files = new List<string>();

    public void AddToMRU(string file)
    {
      Files.Remove(file);
      Files.Insert(0, file);
      if (Files.Count > Size) Files.RemoveAt(Size);
      Settings.Instance.WriteMRU();
    }

    public void RemoveFromMRU(string file)
    {
      Files.Remove(file);
      Settings.Instance.WriteMRU();
    }
  }
}
