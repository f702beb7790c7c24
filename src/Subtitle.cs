using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SubtitleCreator
{
  public class Subtitle
  {
    /// <summary>
    /// Times are offsets from tick zero, so Ticks / TimeSpan.TicksPerMillisecond gives milliseconds directly.
    /// </summary>
    public static readonly DateTime DTOffset = new DateTime(0);

    public bool Include;
    public DateTime EndTime = DTOffset;
    public DateTime StartTime = DTOffset;
    public string Text = "";
    private Bitmap bmp;
    private SubtitleSettings ss;

    public ColCon colCon = null;
    private static Settings mySettings = Settings.Instance;

    private const int HA_CENTER = 0;
    private const int HA_LEFT = 1;
    private const int HA_RIGHT = 2;

    /// <summary>
    /// Constructor.
    /// </summary>
    public Subtitle()
    {
      // Include stays false here, unlike the two-argument constructor, which sets it to true.
      ResetSubtitleSettings();
    } // end constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="StartTime">The subtitle's start time.</param>
    /// <param name="EndTime">The subtitle's end time.</param>
    public Subtitle(DateTime StartTime, DateTime EndTime)
    {
      // init text
      this.Text = "";

      // Set default checkbox value to true
      this.Include = true;

      // Assign initial start and end time
      this.StartTime = StartTime;
      this.EndTime = EndTime;

    } // end constructor

    /// <summary>
    /// Gets or sets the subtitle image.
    /// </summary>
    /// <value>The subtitle image.</value>
    public Bitmap Bmp
    {
      get
      {
        return bmp;
      }
      set
      {
        bmp = value;
      }
    }

    /// <summary>
    /// If we are rendering a line with <I> or </I>, etc they do not occupy the same positions in the rendered
    /// line as they do in the unrendered line. So to search the unrendered line with the rendered one, we need
    /// to map the <I> and </I> away when we are searching.
    /// </summary>
    /// <param name="line">an unrendered subtitle line.</param>
    /// <param name="pos">the position in the rendered line.</param>
    /// <returns>the equivalent position in the unrendered line.</returns>
    private int EquivalentPositionInFormattedLine(string line, int pos)
    {
      // Without any '<' the rendered and unrendered positions are identical.
      if (line.IndexOfAny("<".ToCharArray()) == -1)
        return pos;

      int p = 0;
      bool on = true;
      int i;
      for (i = 0; i < line.Length; i++)
      {
        if (line[i] == '<')
          on = false;
        else if (line[i] == '>')
          on = true;
        else if (on)
          p++;

        // Returns the raw index of the pos-th visible char; for "<i>ab</i>", pos 2 gives 4 (the
        // 'b'). Past the last visible char the result is line.Length.
        if (p == pos)
          return i;
      }

      return i;
    }

    /// <summary>
    /// Converts special chars from a representation as
    /// all chars occur in an .idx file.
    /// The number between the <s and /> is the decimal number of the char.
    /// </summary>
    /// <param name="str">The represenation of a char as in an .idx file.</param>
    /// <returns>The char.</returns>
    private string translateChar(string str)
    {
      // With an empty map no "<s .../>" sequence is replaced.
      if (mySettings.SpecialKeys.Count == 0)
        return str;

      foreach (string key in mySettings.SpecialKeys.Keys)
      {
        // Each key k replaces the literal sequence "<s k/>" with its mapped string.
        string lookup = "<s " + key + "/>";
        str = str.Replace(lookup, mySettings.SpecialKeys[key]);
      }
      return str;
    }

    /// <summary>
    /// Accurately calculates the bounds, based on a copy of the subtitle.
    /// </summary>
    /// <returns></returns>
    public Rectangle GetBounds()
    {
      Rectangle newBounds = GetSubtitleArea();
      int lines = GetSubtitleLines();
      // We can only calculate the real area for simple subtitles (not having an alpha channel)
      if (!GetSubtitleSettings(false).IsTransparent(PixelType.First))
        return newBounds;

      // The 1x1 bitmap only supplies a Graphics for laying out the path.
      Bitmap dummyImage = new Bitmap(1, 1);
      Graphics gr = Graphics.FromImage(dummyImage);
      // The path is laid out at the origin, so realBounds is relative to the subtitle area.
      GraphicsPath gp = this.String2Path(gr, new Rectangle(0, 0, newBounds.Width, newBounds.Height), lines);
      RectangleF realBounds = gp.GetBounds();

      // Left and top grow by half the outline and are clamped at 0; right and bottom grow by the
      // full outline and are clamped to the area. With outline 4, X 10.3 and width 100: x = 8,
      // right = 115, width = 107.
      Rectangle bounds = new Rectangle(
        (int)(Math.Max(0, Math.Floor(realBounds.X - mySettings.outlineWidth / 2))),
        (int)(Math.Max(0, Math.Floor(realBounds.Y - mySettings.outlineWidth / 2))),
        (int)(Math.Min(newBounds.Width, Math.Ceiling(realBounds.X + realBounds.Width + mySettings.outlineWidth)) -
        Math.Max(0, Math.Floor(realBounds.X - mySettings.outlineWidth / 2))),
        (int)(Math.Min(newBounds.Height, Math.Ceiling(realBounds.Y + realBounds.Height + mySettings.outlineWidth)) -
        Math.Max(0, Math.Floor(realBounds.Y - mySettings.outlineWidth / 2)))
        );

      // The tight box is shifted into the area's coordinates, replacing its size.
      newBounds.X += bounds.X;
      newBounds.Y += bounds.Y;
      newBounds.Width = bounds.Width;
      newBounds.Height = bounds.Height;
      gp.Dispose();
      dummyImage.Dispose();
      gr.Dispose();

      return newBounds;
    }

    /// <summary>
    /// Method that returns the duration of the subtitle.
    /// </summary>
    /// <returns>Returns the subtitle's duration.</returns>
    public int GetDuration()
    {
      // Ticks are 100 ns, so 2.5 s (25,000,000 ticks) gives 2500. The int result holds at most
      // about 24.8 days.
      return (int)((EndTime.Ticks - StartTime.Ticks) / TimeSpan.TicksPerMillisecond);
    } // end method GetDuration

    /// <summary>
    /// Method that returns the subtitles exit time
    /// </summary>
    /// <returns>Returns the subtitle's exit time in millis.</returns>
    public int GetEndTime()
    {
      return (int)(EndTime.Ticks / TimeSpan.TicksPerMillisecond);
    }

    /// <summary>
    /// Method that returns the subtitles entry time
    /// </summary>
    /// <returns>Returns the subtitle's entry time in millis.</returns>
    public int GetStartTime()
    {
      return (int)(StartTime.Ticks / TimeSpan.TicksPerMillisecond);
    }

    /// <summary>
    /// Gets the subtitle area.
    /// </summary>
    /// <returns></returns>
    public Rectangle GetSubtitleArea()
    {
      return GetSubtitleSettings(false).GetSubtitleArea();
    }

    /// <summary>
    /// Gets the subtitle lines.
    /// </summary>
    /// <returns></returns>
    public int GetSubtitleLines()
    {
      return GetSubtitleSettings(false).Lines;
    }

    /// <summary>
    /// Once ss exists it is returned whatever the flag says. Passing true creates a per-subtitle
    /// clone. Passing false otherwise returns the shared default object, so changing it affects
    /// every subtitle without its own settings.
    /// </summary>
    public SubtitleSettings GetSubtitleSettings(bool isEditingCurrent)
    {
      if (ss != null) return ss;
      if (isEditingCurrent)
      {
        ss = mySettings.defaultSubtitleSettings.Clone();
        return ss;
      }
      else
      {
        return mySettings.defaultSubtitleSettings;
      }
    }

    /// <summary>
    /// Check to see if a char at pos is nested inside <>.
    /// </summary>
    /// <param name="line">The line with formatting.</param>
    /// <param name="pos">The position to inspect.</param>
    /// <returns>True if pos is nested inside<>.</returns>
    public bool InsideCommandSequence(string line, int pos)
    {
      // Counts unmatched '<' before pos, with the char at pos excluded; for "<b>x", pos 2 is
      // inside and pos 3 is not.
      int depth = 0;
      for (int i = 0; i < Math.Min(line.Length, pos); i++)
      {
        if (line[i] == '<')
          depth++;
        else if (line[i] == '>')
          depth--;
      }
      if (depth > 0)
        return true;
      else
        return false;
    }

    /// <summary>
    /// Returns the right edge of the measured range within a 3000 x 300 layout box, so any leading
    /// offset is included.
    /// </summary>
    public static float MeasureDisplayStringWidth(Graphics g, string text, Font font, StringFormat format)
    {
      RectangleF rect = new RectangleF(0, 0, 3000, 300);
      System.Drawing.CharacterRange[] ranges =
         { new System.Drawing.CharacterRange(0, text.Length) };
      Region[] regions = new Region[1];

      // This changes the caller's StringFormat, and the ranges stay on it after the call.
      format.SetMeasurableCharacterRanges(ranges);

      // Empty text returns 0 without measuring.
      if (text.Equals(""))
        return 0;

      regions = g.MeasureCharacterRanges(text, font, rect, format);
      rect = regions[0].GetBounds(g);
      regions[0].Dispose();

      return rect.Right;
    }

    /// <summary>
    /// Check to see if the subtitle overrides the default subtitle settings.
    /// </summary>
    /// <returns>True if default subtitle settings have been overridden for subtitle.</returns>
    public bool OverridesDefaultSubtitleSettings()
    {
      return ss != null;
    }

    /// <summary>
    /// Remove the formatting commands for italic and bold.
    /// </summary>
    /// <param name="line">The subtitle line.</param>
    /// <returns>A cleaned up subtitle line.</returns>
    public string RemoveFormatting(string line)
    {
      // '|' is the line-break marker and becomes a real newline before tags are stripped.
      line = line.Replace("|", Environment.NewLine);
      if (line.IndexOf("<") < 0)
        return line;

      StringBuilder sb = new StringBuilder();
      for (int i = 0; i < line.Length; i++)
      {
        if (line[i] == '<')
        { // find first '>' and move i there; an unclosed '<' drops the rest of the line
          while (++i < line.Length && line[i] != '>') ;
        }
        else
        {
          sb.Append(line[i]);
        }
      }
      return sb.ToString();
    }

    /// <summary>
    /// Method that handles the subtitle rendering stage.
    /// </summary>
    public Bitmap Render()
    {
      // The caller gets no area or position back from this overload.
      Rectangle bitmapPosition = new Rectangle();
      Rectangle subtitleArea = new Rectangle();
      return
        Render(mySettings.ShowActualOutput ? RenderStyle.ActualOutput : RenderStyle.FullWithBackground,
        ref subtitleArea, ref bitmapPosition);
    }

    /// <summary>
    /// Method that handles the subtitle rendering stage.
    /// </summary>
    public Bitmap Render(ref Rectangle subtitleArea, ref Rectangle bitmapPosition)
    {
      return
        Render(mySettings.ShowActualOutput ?
          RenderStyle.ActualOutput : RenderStyle.FullWithBackground,
        ref subtitleArea,
        ref bitmapPosition);
    }

    public Bitmap Render(RenderStyle renderStyle,
      ref Rectangle subtitleArea, ref Rectangle bitmapPosition)
    {
      // "<p>" anywhere selects the image renderer. Only the exact text "<p/>" with a bitmap
      // selects SUP. Otherwise renderType decides, and any other type falls through to antialias.
      if (Text.Contains("<p>"))
      {
        return RenderImage.Instance.Render(renderStyle, ref subtitleArea, ref bitmapPosition, this);
      }
      else if (bmp != null && Text.Equals("<p/>"))
      {
        return RenderSUP.Instance.Render(renderStyle, ref subtitleArea, ref bitmapPosition, this);
      }
      else
      {
        switch (mySettings.renderType)
        {
          case RenderType.Simple:
            return RenderSimple.Instance.Render(renderStyle, ref subtitleArea, ref bitmapPosition, this);
          case RenderType.AntiAlias:
            return RenderAntialias.Instance.Render(renderStyle, ref subtitleArea, ref bitmapPosition, this);
          case RenderType.Shadow:
            return RenderShadow.Instance.Render(renderStyle, ref subtitleArea, ref bitmapPosition, this);
        }
      }
      return RenderAntialias.Instance.Render(renderStyle, ref subtitleArea, ref bitmapPosition, this);
    }

    /// <summary>
    /// Reset the subtitle's SubtitleSettings, so that
    /// the default subtitle settings apply again.
    /// </summary>
    public void ResetSubtitleSettings()
    {
      ss = null;
    } // end method ResetSubtitleSettings

    /// <summary>
    /// Builds the whole subtitle as one path inside subWindow: wrapping, tags, per-line alignment,
    /// karaoke, stretch, fit-to-window scaling and final placement. As a side effect, colCon is set
    /// or cleared.
    /// </summary>
    public GraphicsPath String2Path(Graphics g, Rectangle subWindow, int lines)
    {
      // If it is a vertical font 
      string orgString = Text;
      // Vertical fonts bypass wrapping, tag commands and karaoke entirely.
      if (mySettings.IsVerticalFont) return VerticalString2Path(Text, g, subWindow, lines);

      // Path & Format
      GraphicsPath subPath = new GraphicsPath(FillMode.Winding); // the subs
      GraphicsPath linePath = new GraphicsPath(); // the sub
      // Both brackets are separators; together with the "<\" escape below, command pieces start
      // with '\' and text pieces do not.
      string seperator = "<>";
      char[] sepChar = seperator.ToCharArray();

      // Settings
      PointF orgPoint = new Point(subWindow.X, subWindow.Y);
      PointF drawPoint = orgPoint;
      RectangleF bounds;

      // auxilliary variables
      int nrLines = 0; // how many lines are there?
      int align = HA_CENTER;
      // Tag handling disposes and replaces fontCopy, so the shared drawFont is never touched.
      Font fontCopy = (Font)mySettings.drawFont.Clone();
      Font workingCopy = null;
      Font tallestUsedFont = (Font)fontCopy.Clone();
      int storedWorkingStyle = 0;

      StringFormat myStrFormat = StringFormat.GenericTypographic;
      // Trailing spaces must count, because each text piece is measured separately and drawn right
      // after the previous one.
      myStrFormat.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
      myStrFormat.Alignment = StringAlignment.Near;
      // Lines break only at '|', never inside AddString.
      myStrFormat.FormatFlags |= StringFormatFlags.NoWrap;
      Matrix transMatrix = new Matrix();

      // karaoke init
      bool isInKaraokeTag = false;
      // kLine records the line holding the opening karaoke tag, so only that line's alignment
      // shift moves the highlight start.
      int kLeft = 0, kLine = 0;
      int kRight = 0;
      int kBottom = 0;
      int highlightIndex = mySettings.preferedKaraokeIndex;
      int kTop = 0;

      string[] splitString = orgString.Split('|');
      int blockAlignment = HA_CENTER;
      try
      {
        if (mySettings.IsWrap)
        {
          // Rewrapping happens only when there are no breaks, or when there are more breaks than
          // allowed lines; in the latter case the breaks become spaces first.
          if (splitString.Length == 1 || // no breaks in string
            splitString.Length > lines) // but more lines than the user wants
          {
            if (splitString.Length > lines)
            {
              orgString = orgString.Replace("|", " ");
            }
            float width = 0;
            bool storedOn = true;
            int textLength = 0;
            if (orgString.IndexOfAny("<".ToCharArray(), 0, orgString.Length) != -1) // make sure orgString does not contain formatting before calculating width
            {
              string tmpString = this.RemoveFormatting(orgString);
              width = MeasureDisplayStringWidth(g, tmpString, fontCopy, myStrFormat);
              textLength = tmpString.Length;
            }
            else
            {
              width = MeasureDisplayStringWidth(g, orgString, fontCopy, myStrFormat);
              textLength = orgString.Length;
            }

            width *= mySettings.StretchInX;
            float charWidth = width / textLength;
            if (width > GetSubtitleSettings(false).Width || splitString.Length > lines)
            {
              int nrOfLines;
              if (splitString.Length > lines)
                nrOfLines = lines;
              else
              {
                // calculate how many lines it will take to represent the width
                nrOfLines = (int)Math.Min(lines, Math.Ceiling((charWidth * textLength) / GetSubtitleSettings(false).Width));
              }
              // Text with a space breaks at words; text without one is cut at evenly spaced chars.
              if (orgString.Trim().Contains(" "))
              {
                for (int i = 1; i < nrOfLines; i++)
                {
                  // The targets are evenly spaced in visible chars and then mapped to raw indexes;
                  // 30 chars on 3 lines give targets 10 and 20.
                  int index = EquivalentPositionInFormattedLine(orgString, i * textLength / nrOfLines);
                  int breakAt = 0;
                  storedOn = true;
                  // Finds the last visible space before the target, skipping tag contents; breakAt
                  // stays 0 if there is none.
                  for (int j = 0; j < index; j++)
                  {
                    if (orgString[j] == '<')
                      storedOn = false;
                    else if (orgString[j] == '>')
                      storedOn = true;
                    else if (storedOn && orgString[j] == ' ')
                      breakAt = j;
                  }
                  int spaceBefore = breakAt;
                  // Looks forward for a space no farther past the target than the backward one
                  // lies before it, and not past the end.
                  for (int j = breakAt + 1; j < Math.Min(orgString.Length, index + (index - breakAt) + 1); j++)
                  {
                    if (orgString[j] == '<')
                      storedOn = false;
                    else if (orgString[j] == '>')
                      storedOn = true;
                    else if (storedOn && orgString[j] == ' ')
                    {
                      breakAt = j;
                      break;
                    }
                  }
                  // The nearer space wins, and ties go forward; with no forward space breakAt still
                  // equals spaceBefore. With no space on either side this line is not broken.
                  if (index - spaceBefore < breakAt - index)
                    breakAt = spaceBefore;
                  if (orgString[breakAt] != ' ')
                    continue;

                  // Swapping one char keeps the length unchanged, so later targets still map
                  // correctly.
                  orgString = orgString.Remove(breakAt, 1);
                  orgString = orgString.Insert(breakAt, "|");
                }
              }
              else
              {
                for (int i = 1; i < nrOfLines; i++)
                {
                  // Each insert lengthens the string, so later positions use the new length:
                  // "abcdefghi" on 3 lines becomes "abc|de|fghi".
                  orgString = orgString.Insert(i * orgString.Length / nrOfLines, "|");
                }
              }
              splitString = orgString.Split('|');
            }
          }
        }
        // The style is set once, so a tag left open carries on into the following lines.
        int workingStyle = (int)fontCopy.Style;
        for (int lineIndex = 0; lineIndex < splitString.Length; lineIndex++)
        {
          // loop for each row / line
          string tmpLine = splitString[lineIndex];

          // Special chars are translated before splitting, so "<s n/>" is never treated as a
          // command.
          if (tmpLine.IndexOf("<s", 0, tmpLine.Length) >= 0)
          { //special char for replacing
            tmpLine = translateChar(tmpLine);
          }
          // "a<b>c" becomes "a<\b>c" and splits into "a", "\b", "c". An empty "<>" leaves a bare
          // "\", which throws at [1] and reaches the catch below.
          tmpLine = tmpLine.Replace("<", "<\\");
          // insert a split on all commands
          string[] pieces = tmpLine.Split(sepChar, 100);
          if (pieces.Length > 1)
          {
            for (int i = 0; i < pieces.Length; i++)
            {
              if (pieces[i].Length > 0)
              {
                if (pieces[i][0] == '\\')
                {
                  switch (pieces[i][1])
                  {
                    // Closing tags restore each style bit to the base font's setting.
                    case '/':
                      switch (pieces[i][2])
                      {
                        case 'b':
                          if (fontCopy.Bold)
                            workingStyle |= (int)FontStyle.Bold;
                          else
                            workingStyle &= ~(int)FontStyle.Bold;
                          break;
                        case 'i':
                          if (fontCopy.Italic) workingStyle |= (int)FontStyle.Italic;
                          else workingStyle &= ~(int)FontStyle.Italic;
                          break;
                        case 'u':
                          if (fontCopy.Underline) workingStyle |= (int)FontStyle.Underline;
                          else workingStyle &= ~(int)FontStyle.Underline;
                          break;

                        // kRight takes the current x as the highlight's right edge; kTop and
                        // kBottom take the top and bottom of the current line.
                        case 'k':
                          bounds = linePath.GetBounds();
                          kTop = (int)drawPoint.Y;
                          kBottom = kTop + (int)(fontCopy.GetHeight() * mySettings.lineHeight);
                          kRight = (int)drawPoint.X + 1;
                          break;
                        // Only the most recently opened size or font tag is saved, so a closing
                        // tag restores that one font and style.
                        case 'L':
                        case 'f':
                        case 'l':
                        case 's':
                          if (workingCopy != null)
                          {
                            try
                            {
                              Font closed = fontCopy;
                              fontCopy = (Font)workingCopy.Clone();
                              closed.Dispose();
                              workingStyle = storedWorkingStyle;
                              workingCopy.Dispose();
                            }
                            catch
                            {
                            }
                          }
                          break;
                        default:
                          break;
                      }
                      break;

                    default:
                      switch (pieces[i][1])
                      {
                        case 'b':
                          // Opening tags flip the style relative to the base font, so "<b>" on a
                          // bold base font removes bold.
                          if (fontCopy.Bold) workingStyle &= ~(int)FontStyle.Bold;
                          else workingStyle |= (int)FontStyle.Bold;

                          break;
                        case 'i':
                          if (fontCopy.Italic) workingStyle &= ~(int)FontStyle.Italic;
                          else workingStyle |= (int)FontStyle.Italic;
                          break;
                        case 'u':
                          if (fontCopy.Underline) workingStyle &= ~(int)FontStyle.Underline;
                          else workingStyle |= (int)FontStyle.Underline;
                          break;

                        case 'a': //  alignment command
                          // For "<a left/>" the piece "\a left/" is trimmed to end in "left". Any
                          // other word centres the line.
                          if (pieces[i].ToLower().TrimEnd(new char[] { ' ', '/' }).EndsWith("left"))
                            align = HA_LEFT;
                          else if (pieces[i].ToLower().TrimEnd(new char[] { ' ', '/' }).EndsWith("right"))
                            align = HA_RIGHT;
                          else
                            align = HA_CENTER;

                          if ((align != HA_CENTER) && (blockAlignment == HA_CENTER))
                          {
                            blockAlignment = align;
                          } 
                         else if (blockAlignment != align)
                         {
                           blockAlignment = HA_CENTER;
                         }
                          break;

                        // The new font drops style, but workingStyle still supplies style to
                        // AddString. A smaller size never raises tallestUsedFont.
                        case 's':
                          if (workingCopy != null) workingCopy.Dispose();
                          workingCopy = (Font)fontCopy.Clone();
                          storedWorkingStyle = workingStyle;
                          fontCopy.Dispose();
                          fontCopy = new Font(workingCopy.FontFamily, workingCopy.Size - 2);
                          break;
                        case 'k':
                          isInKaraokeTag = true;
                          // kLeft is the highlight's left edge, before any alignment shift.
                          kLeft = (int)drawPoint.X;
                          kLine = lineIndex;
                          break;
                        case 'l':
                          // large
                          if (workingCopy != null) workingCopy.Dispose();
                          workingCopy = (Font)fontCopy.Clone();
                          storedWorkingStyle = workingStyle;
                          fontCopy.Dispose();
                          fontCopy = new Font(workingCopy.FontFamily, workingCopy.Size + 2);
                          // tallestUsedFont sets how much height is reserved per line in the
                          // reference path below.
                          tallestUsedFont.Dispose();
                          tallestUsedFont = (Font)fontCopy.Clone();
                          break;
                        case 'L':
                          // extra large
                          if (workingCopy != null) workingCopy.Dispose();
                          workingCopy = (Font)fontCopy.Clone();
                          storedWorkingStyle = workingStyle;
                          fontCopy.Dispose();
                          fontCopy = new Font(workingCopy.FontFamily, workingCopy.Size + 4);
                          tallestUsedFont.Dispose();
                          tallestUsedFont = (Font)fontCopy.Clone();
                          break;
                        case 'f': // font information similar to this: <font face='Arial' size='16'>
                          // Pieces starting with "font" are skipped. The handled form has quoted
                          // face, style and size: "\f 'Arial' 'italic' '16'" splits into items 1,
                          // 3 and 5.
                          if (pieces[i].Substring(1).StartsWith("font"))
                          {
                            break;
                          }
                          if (workingCopy != null) workingCopy.Dispose();
                          workingCopy = (Font)fontCopy.Clone();
                          storedWorkingStyle = workingStyle;
                          fontCopy.Dispose();
                          try {
                            string[] strSplit = pieces[i].Split(new char[] { '\'' },
                              7); // split on single quote and get max 7 strings

                            // font-name = strSplit[1],
                            // float.Parse(strSplit[5]) = size
                            fontCopy = new Font(strSplit[1],
                              float.Parse(strSplit[5]));
                            if (strSplit[3].ToLower().Equals("regular"))
                            {
                              workingStyle = (int)FontStyle.Regular;
                            }
                            else if (strSplit[3].ToLower().Equals("italic"))
                            {
                              workingStyle = (int)FontStyle.Italic;
                            }
                            else
                            {
                              // Any style word other than regular or italic gives bold.
                              workingStyle = (int)FontStyle.Bold;
                            }
                            if (fontCopy.Size > tallestUsedFont.Size)
                            {
                              tallestUsedFont.Dispose();
                              tallestUsedFont = (Font)fontCopy.Clone();
                            }
                          } 
                          catch 
                          {
                            // A tag that can't be read leaves the font as it was.
                            fontCopy = (Font)workingCopy.Clone();
                          }
                          break;
                        default:
                          break;
                      }
                      break;
                  } // end switch pieces[i][1]
                } // end if pieces[i][0]
                else
                {
                  // remove escaped formatting symbols
                  string displayText =
                    pieces[i].Replace("#lt;", "<");
                  displayText = displayText.Replace("#gt;", ">");

                  // add string
                  linePath.AddString(displayText, fontCopy.FontFamily, workingStyle,
                    fontCopy.GetHeight() / 1.15f, drawPoint, myStrFormat);

                  // move to next string
                  Font widthFont = new Font(fontCopy.FontFamily, fontCopy.Size, (FontStyle)workingStyle);
                  // The advance is measured with the current style, since bold or italic changes
                  // the width.
                  drawPoint.X += MeasureDisplayStringWidth(g, displayText, widthFont, myStrFormat);
                  widthFont.Dispose();

                }
              } // end if pieces[i].Length
            } // end for each command split
          } // end if split resulted in more than one split
          else
          {
            tmpLine = tmpLine.Replace("#lt;", "<");
            tmpLine = tmpLine.Replace("#gt;", ">");
            linePath.AddString(tmpLine, fontCopy.FontFamily, workingStyle,
              fontCopy.GetHeight() / 1.15f, drawPoint, myStrFormat);
          }
          /* 
          * Misc
          */
          bounds = linePath.GetBounds();

          if (align == HA_CENTER)
          {
            // Each line is centred on its own, and the karaoke x values move by the same amount
            // only on the line holding the opening tag.
            transMatrix.Translate((subWindow.Width - bounds.Width) / 2, 0);
            linePath.Transform(transMatrix);

            if (isInKaraokeTag && kLine == lineIndex)
            {
              kLeft += (int)((subWindow.Width - bounds.Width) / 2);
              kRight += (int)((subWindow.Width - bounds.Width) / 2);
            }
          }
          else if (align == HA_RIGHT)
          {
            transMatrix.Translate(subWindow.Width - bounds.Width, 0);
            linePath.Transform(transMatrix);
            if (isInKaraokeTag && kLine == lineIndex)
            {
              kLeft += (int)(subWindow.Width - bounds.Width);
              kRight += (int)(subWindow.Width - bounds.Width);
            }

          }
          // Empty lines add no path but still count, and they still advance drawPoint.Y.
          if (bounds.Height != 0)
            subPath.AddPath(linePath, false);
          nrLines++;
          // Alignment tags apply to one line only.
          align = HA_CENTER; // reset to center align
          transMatrix.Reset();
          linePath.Reset();
          drawPoint.X = orgPoint.X;
          // Line spacing uses whatever font is current at the end of the line.
          drawPoint.Y += fontCopy.GetHeight() * mySettings.lineHeight;

        } // end use each line

      } // end try
      catch
      {
        // After any layout error the message is shown once, and the lines built so far are still
        // used.
        MessageBox.Show("Subtitle contains illegal characters, e.g. non closing brackets <. Please fix before continuing!", "Illegal characters encountered!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      // handle rescaling

      //use bottom 2 lines and top line to assure size of subs will fit every movie
      GraphicsPath referencePath = new GraphicsPath();
      PointF referencePoint = orgPoint;
      for (int i = 0; i < nrLines; i++)
      {
        if (tallestUsedFont.Size > fontCopy.Size)
        {
          referencePath.AddString("ÎÂþçgjpqy",
            tallestUsedFont.FontFamily, 0, tallestUsedFont.GetHeight() / 1.15f, referencePoint, myStrFormat);
          referencePoint.Y += tallestUsedFont.GetHeight() * mySettings.lineHeight;
        }
        else
        {
          referencePath.AddString("ÎÂþçgjpqy",
            fontCopy.FontFamily, 0, fontCopy.GetHeight() / 1.15f, referencePoint, myStrFormat);
          referencePoint.Y += fontCopy.GetHeight() * mySettings.lineHeight;
        }
      }

      // stretch
      if (mySettings.StretchInX != 1f || mySettings.StretchInY != 1f)
      {
        transMatrix.Scale(mySettings.StretchInX, mySettings.StretchInY);
        subPath.Transform(transMatrix);
        referencePath.Transform(transMatrix);
        transMatrix.Reset();

        if (isInKaraokeTag)
        {
          kLeft = (int)(mySettings.StretchInX * kLeft);
          kRight = (int)(mySettings.StretchInX * kRight);

          kTop = (int)(mySettings.StretchInY * kTop);
          kBottom = (int)(mySettings.StretchInY * kBottom);
        }
      }
      bounds = subPath.GetBounds();
      bounds.Height += 4;
      RectangleF referenceBounds = referencePath.GetBounds();
      referenceBounds.Height += 5;
      // Scaling is uniform, by the smaller factor, so the aspect ratio is kept; a 796-wide path in
      // a 720 window gives 720 / 800 = 0.9.
      if (bounds.Width >= subWindow.Width || referenceBounds.Height >= subWindow.Height)
      {
        transMatrix.Reset();
        float xScale = subWindow.Width / (bounds.Width + 4);
        float yScale = subWindow.Height / (referenceBounds.Height + 10);
        if (xScale < yScale)
          transMatrix.Scale(xScale, xScale);
        else
          transMatrix.Scale(yScale, yScale);

        subPath.Transform(transMatrix);
        referencePath.Transform(transMatrix);
        transMatrix.Reset();

        if (isInKaraokeTag)
        {
          float s = yScale;
          if (xScale < yScale) s = xScale;
          kLeft = (int)(s * kLeft);
          // The +1 pads the right and bottom edges after truncation.
          kRight = (int)(s * kRight) + 1;

          kTop = (int)(s * kTop);
          kBottom = (int)(s * kBottom) + 1;
        }
      }

      bounds = subPath.GetBounds();
      referenceBounds = referencePath.GetBounds();

      float xOffset = 0;
      // HA_CENTER centres the block, HA_LEFT puts it at the left edge, and anything else puts
      // it at the right edge.
      if (blockAlignment == HA_CENTER)
        xOffset = (subWindow.Width - bounds.Width) / 2 - bounds.X + orgPoint.X;
      else if(blockAlignment == HA_LEFT)
        xOffset = -bounds.X + orgPoint.X;
      else
        xOffset = subWindow.Width - bounds.Width - bounds.X + orgPoint.X;

      float yOffset = 0;
      // The reference path, not the text, sets the vertical position. A value of 3 puts it at the
      // bottom with a 7 px margin, 2 centres it, and any other value puts it at the top 5 px down.
      if (mySettings.VerticalAlignment == 3)
        yOffset = subWindow.Height - referenceBounds.Height - referenceBounds.Y + orgPoint.Y - 7;
      else if (mySettings.VerticalAlignment == 2)
        yOffset = (subWindow.Height - referenceBounds.Height) / 2 - referenceBounds.Y + orgPoint.Y;
      else
        yOffset = -referenceBounds.Y + orgPoint.Y + 5;
      transMatrix.Translate(xOffset, yOffset);
      subPath.Transform(transMatrix);

      if (isInKaraokeTag)
      {
        kLeft += (int)xOffset;
        kRight += (int)xOffset;
        kTop += (int)yOffset;
        kBottom += (int)yOffset;

        if (mySettings.renderType == RenderType.AntiAlias)
        {
          try
          {
            // When ss is null, the catch below takes the shared defaults' place without storing
            // them as this subtitle's own settings.
            kLeft += ss.X;
            kRight += ss.X;
            kTop += ss.Y;
            kBottom += ss.Y;
          }
          catch
          {
            SubtitleSettings defaults = GetSubtitleSettings(false);
            kLeft += defaults.X;
            kRight += defaults.X;
            kTop += defaults.Y;
            kBottom += defaults.Y;
          }
        }
        colCon = new ColCon();
        // The size is inclusive of both edges: kLeft 100 and kRight 180 give width 81.
        colCon.region = new Rectangle(kLeft, kTop, kRight - kLeft + 1, kBottom - kTop + 1);
        colCon.highlightColor = highlightIndex;
      }
      else
      {
        // Without a karaoke tag, any previous highlight region is cleared.
        colCon = null;
      }

      myStrFormat.Dispose();
      fontCopy.Dispose();
      tallestUsedFont.Dispose();
      linePath.Dispose();
      referencePath.Dispose();
      if (workingCopy != null) workingCopy.Dispose();
      transMatrix.Dispose();

      return subPath;
    }

    public string SubtitleSettingsToString()
    {
      if (ss == null)
      {
        // No override leaves nothing to store.
        return string.Empty;
      }
      else
      {
        return ss.ToString(false);
      }
    }

    public GraphicsPath VerticalString2Path(string orgString, Graphics g, Rectangle subWindow, int lines)
    {
      // The window narrows by the outline width on each side.
      subWindow.X += (int)mySettings.outlineWidth;
      subWindow.Width -= (int)(2 * mySettings.outlineWidth);
      StringFormat myStrFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical);

      GraphicsPath my_path = new GraphicsPath();

      int working_style = (int)mySettings.drawFont.Style;

      // Only a leading "<i>" or "<b>" sets the style; every other tag is just removed.
      if (orgString.StartsWith("<i>"))
        working_style = (int)FontStyle.Italic;
      if (orgString.StartsWith("<b>"))
        working_style = (int)FontStyle.Bold;

      my_path.AddString(RemoveFormatting(orgString),
        mySettings.drawFont.FontFamily, working_style,
        mySettings.drawFont.Size, subWindow, myStrFormat);

      return my_path;
    }
  } // end class Subtitle
} // end namespace SubtitleCreator
