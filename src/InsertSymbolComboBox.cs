/*
 * Shows the keys of Settings.Instance.SpecialKeys in an owner-drawn drop-down list, drawing each
 * entry as the symbol its value maps to. Values starting with "<f Name=" give a font name, a style
 * and the text to show, and measuring and drawing parse them the same way. OnMeasureItem keeps the
 * widest text in maxwid, which OnDropDown uses to size the list, and Populate fills the items and
 * picks a starting selection.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Timer=System.Windows.Forms.Timer;

namespace SubtitleCreator
{
	public class InsertSymbolComboBox: ComboBox
	{
		/// <summary>
		/// Largest measured item width in pixels; it only grows and is never reset.
		/// </summary>
		private int maxwid = 0;
		private Settings mySettings;
		private Font nfont;
		private System.ComponentModel.IContainer components;

		// Methods
		public InsertSymbolComboBox()
		{
			mySettings = Settings.Instance;
			MaxDropDownItems=20;
			IntegralHeight=false;
			Sorted=true;
			DropDownStyle=ComboBoxStyle.DropDownList;
			DrawMode=DrawMode.OwnerDrawVariable;
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if (e.Index > -1)
			{
				string fname = "Arial";
				FontStyle fstyle = FontStyle.Regular;
				float fsize = 12;

				// Items hold the keys, so each row's text is looked up by key in SpecialKeys.
				string ikey = mySettings.SpecialKeys[Items[e.Index].ToString()];

				if (ikey.StartsWith("<f Name=")) {
					try
					{
						// Splitting on single quotes puts the font name at strs[1] and the style
						// at strs[3]; any style other than regular or italic becomes Bold.
						string[] strs = ikey.Split(new char[] {'\''}, 7);
						if (strs[3].ToLower().Equals("regular"))
							fstyle = FontStyle.Regular;
						else if (strs[3].ToLower().Equals("italic"))
							fstyle = FontStyle.Italic;
						else
							fstyle = FontStyle.Bold;
						fname = strs[1];
						
						int strt = ikey.IndexOf('>') + 1;
						// Searching from index 1 skips the opening '<', so end - strt + 1 is the
						// length of the text between the first '>' and the next '<'.
						int end = ikey.Substring(1, ikey.Length-1).IndexOf('<');

						ikey = ikey.Substring(strt, end - strt + 1);
					}
					catch {}
				}

				// These escapes stand for angle brackets, which would otherwise clash with the
				// font markup.
				switch (ikey)
				{
					case "#lt;":
						ikey = "<";
						break;
					case "#gt;":
						ikey = ">";
						break;
				}

				nfont = new Font(fname, fsize, fstyle);

				if ((e.State & DrawItemState.Focus) == 0)
				{
					e.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds.X, e.Bounds.Y,
						e.Bounds.Width, e.Bounds.Height);
					e.Graphics.DrawString(
						ikey, nfont, SystemBrushes.WindowText, e.Bounds.X, e.Bounds.Y);
				}
				else
				{
					e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds.X, e.Bounds.Y,
						e.Bounds.Width, e.Bounds.Height);
					e.Graphics.DrawString(
						ikey, nfont, SystemBrushes.HighlightText, e.Bounds.X, e.Bounds.Y);
				}
				nfont.Dispose();
			}
			base.OnDrawItem(e);
		}

		protected override void OnDropDown(EventArgs e)
		{
			// The extra 30 pixels pad past the widest text measured so far.
			DropDownWidth = maxwid+30;
			base.OnDropDown(e);
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			if (e.Index > -1)
			{
				string fname = "Arial";
				FontStyle fstyle = FontStyle.Regular;
				float fsize = 12;
				int cwid = 0;

				string ikey = mySettings.SpecialKeys[Items[e.Index].ToString()];

				if (ikey.StartsWith("<f Name=")) {
					try
					{
						string[] strs = ikey.Split(new char[] {'\''}, 7);
						if (strs[3].ToLower().Equals("regular"))
							fstyle = FontStyle.Regular;
						else if (strs[3].ToLower().Equals("italic"))
							fstyle = FontStyle.Italic;
						else
							fstyle = FontStyle.Bold;
						fname = strs[1];
						
						int strt = ikey.IndexOf('>') + 1;
						int end = ikey.Substring(1, ikey.Length-1).IndexOf('<');

						ikey = ikey.Substring(strt, end - strt + 1);
					}
					catch {}
				}

				Graphics gr = this.CreateGraphics();
				nfont = new Font(fname, fsize, fstyle);
				// Row height follows the measured text, so each row fits its own font.
				e.ItemHeight = (int)gr.MeasureString(ikey, nfont).Height;
				cwid = (int)gr.MeasureString(ikey, nfont).Width;
				if (cwid > maxwid)
					maxwid = cwid;
				nfont.Dispose();
				gr.Dispose();
			}
			base.OnMeasureItem(e);
		}

		public void Populate()
		{	
			foreach (string x in mySettings.SpecialKeys.Keys) {	
				Items.Add(x);
			}
			// "M" is the preferred starting choice; otherwise the first sorted item is selected.
			if (Items.Contains("M"))
				SelectedItem = "M";
			else if (Items.Count > 0)
				SelectedIndex = 0;
		}

		// disposal and initialization

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			// 
			// InsertSymbolComboBox
			// 
			this.Name = "InsertSymbolComboBox";
		}
	}
}
