// Stand-in for the outside in-place-editing list view control (ListViewEx): a small working
// replacement written for this program, since the original is not to be had here.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ListViewEx
{
  public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);

  public class SubItemEventArgs : EventArgs
  {
    private ListViewItem item;
    private int subItem;

    public SubItemEventArgs(ListViewItem item, int subItem)
    {
      this.item = item;
      this.subItem = subItem;
    }

    public ListViewItem Item
    {
      get { return item; }
    }

    public int SubItem
    {
      get { return subItem; }
    }
  }

  /// <summary>
  /// A list view that tells which cell was clicked (or double-clicked, with DoubleClickActivation)
  /// and edits a cell's text in an editor control laid over it.
  /// </summary>
  public class ListViewEx : ListView
  {
    private bool doubleClickActivation;
    private Control editor;
    private ListViewItem editItem;
    private int editSubItem;

    public event SubItemEventHandler SubItemClicked;

    public bool DoubleClickActivation
    {
      get { return doubleClickActivation; }
      set { doubleClickActivation = value; }
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
      base.OnMouseClick(e);
      if (!doubleClickActivation) RaiseSubItemClicked(e.Location);
    }

    protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
      base.OnMouseDoubleClick(e);
      if (doubleClickActivation) RaiseSubItemClicked(e.Location);
    }

    private void RaiseSubItemClicked(Point p)
    {
      ListViewItem item = GetItemAt(p.X, p.Y);
      if (item == null) item = GetItemAt(1, p.Y);
      int column = ColumnAt(p.X);
      if (item != null && column >= 0 && SubItemClicked != null)
        SubItemClicked(this, new SubItemEventArgs(item, column));
    }

    /// <summary>The column under the x coordinate, -1 past the last one.</summary>
    private int ColumnAt(int x)
    {
      int left = 0;
      for (int i = 0; i < Columns.Count; i++)
      {
        left += Columns[i].Width;
        if (x < left) return i;
      }
      return -1;
    }

    private Rectangle CellBounds(ListViewItem item, int subItem)
    {
      Rectangle row = item.Bounds;
      int left = row.X;
      for (int i = 0; i < subItem; i++) left += Columns[i].Width;
      return new Rectangle(left, row.Y, Columns[subItem].Width, row.Height);
    }

    /// <summary>
    /// Lays the editor over the cell with the cell's text; Enter or leaving the editor writes its
    /// text into the cell, Escape leaves the cell as it was.
    /// </summary>
    public void StartEditing(Control editor, ListViewItem item, int subItem)
    {
      EndEditing(true);
      if (editor == null) return;
      Rectangle cell = CellBounds(item, subItem);
      Point p = editor.Parent == null ? cell.Location : editor.Parent.PointToClient(PointToScreen(cell.Location));
      editor.Bounds = new Rectangle(p, cell.Size);
      editor.Text = item.SubItems[subItem].Text;
      editor.Visible = true;
      editor.BringToFront();
      editor.Focus();
      this.editor = editor;
      editItem = item;
      editSubItem = subItem;
      editor.Leave += EditorLeave;
      editor.KeyPress += EditorKeyPress;
    }

    private void EditorLeave(object sender, EventArgs e)
    {
      EndEditing(true);
    }

    private void EditorKeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Return)
      {
        EndEditing(true);
        e.Handled = true;
      }
      else if (e.KeyChar == (char)Keys.Escape)
      {
        EndEditing(false);
        e.Handled = true;
      }
    }

    private void EndEditing(bool accept)
    {
      if (editor == null) return;
      Control ended = editor;
      editor = null;
      ended.Leave -= EditorLeave;
      ended.KeyPress -= EditorKeyPress;
      if (accept) editItem.SubItems[editSubItem].Text = ended.Text;
      ended.Visible = false;
    }
  }
}
