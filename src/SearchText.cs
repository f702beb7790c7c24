using System.Drawing;
using System.Windows.Forms;

namespace SubtitleCreator
{
  /// <summary>
  /// Finds the text last asked for in FindText among the subtitles.
  /// </summary>
  public class SearchText
  {
    /// <summary>The text to find, as FindText was last closed with OK.</summary>
    public static string Text = "";
    public static bool MatchCase = false;

    /// <summary>The index of the first subtitle from start on that holds the text, -1 if none does.</summary>
    public int FindSubtitle(int start)
    {
      Subtitles subs = Settings.Instance.mainSubtitles;
      if (Text.Length == 0) return -1;
      for (int i = start; i < subs.Count; i++)
      {
        string s = subs[i].Text;
        if (MatchCase ? s.Contains(Text) : s.ToLower().Contains(Text.ToLower()))
          return i;
      }
      return -1;
    }
  }

  /// <summary>
  /// Asks for the text to find.
  /// </summary>
  public class FindText : Form
  {
    private TextBox tbText = new TextBox();
    private CheckBox cbMatchCase = new CheckBox();

    public FindText()
    {
      Text = Settings.Instance.rm.GetString("manFindTextTitle");
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MinimizeBox = MaximizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      ClientSize = new Size(320, 96);
      tbText.SetBounds(12, 12, 296, 20);
      tbText.Text = SearchText.Text;
      cbMatchCase.SetBounds(12, 40, 200, 20);
      cbMatchCase.Text = Settings.Instance.rm.GetString("manFindTextMatchCase");
      cbMatchCase.Checked = SearchText.MatchCase;
      Button bOK = new Button();
      bOK.SetBounds(152, 64, 75, 23);
      bOK.Text = "OK";
      bOK.DialogResult = DialogResult.OK;
      bOK.Click += delegate
      {
        SearchText.Text = tbText.Text;
        SearchText.MatchCase = cbMatchCase.Checked;
      };
      Button bCancel = new Button();
      bCancel.SetBounds(233, 64, 75, 23);
      bCancel.Text = Settings.Instance.rm.GetString("manCancel");
      bCancel.DialogResult = DialogResult.Cancel;
      Controls.AddRange(new Control[] { tbText, cbMatchCase, bOK, bCancel });
      AcceptButton = bOK;
      CancelButton = bCancel;
    }
  }
}
