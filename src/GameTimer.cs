using System.Diagnostics;

namespace SubtitleCreator
{
  /// <summary>
  /// Measures the time since it was made.
  /// </summary>
  public class GameTimer
  {
    private Stopwatch watch = Stopwatch.StartNew();

    /// <summary>The time since the timer was made, in seconds.</summary>
    public double GetElapsedTime()
    {
      return watch.Elapsed.TotalSeconds;
    }
  }
}
