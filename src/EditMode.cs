namespace SubtitleCreator
{
  /// <summary>
  /// What an edit of position or colour changes: the selected subtitle only, every subtitle
  /// without settings of its own, or all subtitles (cbEditMode's items 0, 1 and 2).
  /// </summary>
  public enum EditMode { ChangeCurrentSubtitle, ChangeSimilarSubtitles, ChangeAllSubtitles }
}
