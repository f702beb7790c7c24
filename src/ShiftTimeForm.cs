/*
 * Dialog that edits a signed time offset in a fixed mask of a sign followed by HH:mm:ss,fff, then
 * applies it either to the main subtitles or to the SUP instance. Key handlers drive the text box.
 * KeyDown moves the one-character selection, steps the value or overwrites a digit. KeyPress
 * clamps fields and turns Enter into the shift. Mouse and focus handlers keep the selection on a
 * digit. The button handler converts the mask to milliseconds and shifts the chosen target.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;


namespace SubtitleCreator
{
	public class ShiftTimeForm : Form
	{
		/// <summary>
		/// Static, so every instance shares it; each constructor overwrites it from the settings
		/// singleton.
		/// </summary>
		static ResourceManager resources;
		static Settings mySettings;

		/// <summary>
		/// Chooses the SUP target in BShiftTimeClick; only the second constructor can set it.
		/// </summary>
		bool ShiftSUP; 

		#region Controles
		private IContainer components;
		private Label label2;
		private TextBox textBoxTimeOffset;
		private Button bShiftTime;
		private Label label1;
		#endregion
		
		public ShiftTimeForm()
		{
			InitializeComponent();
			mySettings = Settings.Instance;
			resources = mySettings.rm;
		}
		
		public ShiftTimeForm(bool ShiftSUP)
		{
			InitializeComponent();
			mySettings = Settings.Instance;
			resources = mySettings.rm;
			if (ShiftSUP)
				this.ShiftSUP = true;
		}
		
		void TextBoxTimeOffsetKeyDown(object sender, KeyEventArgs e)
		{
			TextBox textbox = (TextBox) sender;
			// Keeping a one-character selection lets a typed digit replace the character under it.
			textbox.SelectionLength = 1;

			// Only top-row digits, plus, minus, the arrows and Enter get
			// through; any other key is undone.
			if ( (e.KeyValue<(int)Keys.D0)||(e.KeyValue>(int)Keys.D9) )
				if ( (e.KeyCode != Keys.Left) && (e.KeyCode != Keys.Right) && 
				     (e.KeyCode != Keys.Up) && (e.KeyCode != Keys.Down) && (e.KeyCode != Keys.Enter) &&
				     (e.KeyValue != (int)Keys.OemMinus) && (e.KeyValue != (int)Keys.Oemplus) ) 
				{
					textbox.Undo();
					e.Handled = true;
					return;
				}


			// Drops the sign and splits into hours, minutes, seconds and milliseconds, e.g.
			// "+01:30:00,500" gives 01, 30, 00, 500.
			string text = textbox.Text.Substring(1,textbox.Text.Length-1);
			string[] timer_parts = text.Split(new char[]{':',','});
			
			DateTime a;
			try
			{
	            // Year 2 leaves room to step below midnight without leaving DateTime's range; an
	            // unparsable or out-of-range field throws and the key is undone.
	            a = new DateTime(2, 1, 1,
	                                int.Parse(timer_parts[0]),
	                                int.Parse(timer_parts[1]),
	                                int.Parse(timer_parts[2]),
	                                int.Parse(timer_parts[3]));	
			}
			catch
			{
				textbox.Undo();
				e.Handled = true;
				return;
			}
			
			int offset;
			switch (e.KeyCode) {
				case Keys.Left:
					if (textbox.SelectionStart>0)
					{
						textbox.SelectionStart = textbox.SelectionStart-1;
						// Positions 3, 6 and 9 hold separators, so the caret jumps over them.
						if ((textbox.SelectionStart == 3) || (textbox.SelectionStart == 6) || (textbox.SelectionStart == 9))
							textbox.SelectionStart = textbox.SelectionStart-1;
					}
					textbox.SelectionLength = 1;
					break;
				case Keys.Right:
					if (textbox.SelectionStart<textbox.Text.Length-1)
					{
						textbox.SelectionStart = textbox.SelectionStart+1;
						if ((textbox.SelectionStart == 0) || (textbox.SelectionStart == 3) || (textbox.SelectionStart == 6) || (textbox.SelectionStart == 9))
							textbox.SelectionStart = textbox.SelectionStart+1;
					}
					textbox.SelectionLength = 1;
					break;
				case Keys.Up:
					if (textbox.Text[0]=='+')
						offset = 100;
					else
						offset = -100;
					a=a.AddMilliseconds(offset);
					// Stepping below zero wraps to hour 23 of the previous day; the value is then
					// reset to zero with a plus sign, e.g. -00:00:00,050 going up becomes
					// +00:00:00,000.
					if (a.Hour == 23)
						textbox.Text = "+00:00:00,000";
					else
						textbox.Text = string.Format("{0}{1:HH\\:mm\\:ss,fff}", textbox.Text[0], a);
					// Position 10 is the hundreds digit of the milliseconds, the digit the 100 ms
					// step changes.
					textbox.SelectionStart = 10;
					textbox.SelectionLength = 1;
					break;
				case Keys.Down:
					if (textbox.Text[0]=='+')
						offset = -100;
					else
						offset = 100;
					a=a.AddMilliseconds(offset);
					// Crossing zero going down likewise resets, here to a minus zero.
					if (a.Hour == 23)
						textbox.Text = "-00:00:00,000";
					else	
						textbox.Text = string.Format("{0}{1:HH\\:mm\\:ss,fff}", textbox.Text[0], a);
					textbox.SelectionStart = 10;
					textbox.SelectionLength = 1;
					break;
				default:
					if (textbox.SelectionStart==0)
					{
						if (e.KeyCode == Keys.Oemplus)
							textbox.SelectedText = "+";
						if (e.KeyCode == Keys.OemMinus)
							textbox.SelectedText = "-";
						textbox.SelectionStart = 0;
						textbox.SelectionLength = 1;
					}
					else
						if ((e.KeyValue>=(int)Keys.D0)&&(e.KeyValue<=(int)Keys.D9))
						{
							textbox.SelectedText = String.Format("{0}",(char)e.KeyValue);
							// Setting SelectedText moves the caret past the new digit; stepping
							// back keeps the selection on it.
							textbox.SelectionStart = textbox.SelectionStart-1;
							textbox.SelectionLength = 1;
						}
						
					break;
			}
			e.Handled = true;
		}

		void BShiftTimeClick(object sender, EventArgs e)
		{
			Subtitles subt = mySettings.mainSubtitles;				

			// Falls back to this form's own resources when the settings carry none.
			if ( resources == null )
				resources =  new ComponentResourceManager(typeof(ShiftTimeForm));
			string text = textBoxTimeOffset.Text;

			long mseconds = 0;
			// factor is the milliseconds per unit of the current field and decimals the weight of
			// the digit within it; e.g. "+01:30:00,500" sums 1*3600000 + 3*60000*10 + 5*100 =
			// 5400500.
			int factor=3600000;
			int decimals = 10;
			
			for (int i = 1; i < text.Length; i++) {
				switch (text[i]) {
					case ',':
						factor=1;
						decimals = 100;
						break;
					case ':':
						factor/=60;
						decimals = 10;
						break;
					default:
						string digit = new string(text[i],1);
						mseconds += Int32.Parse(digit)*factor*decimals;
						decimals /= 10;
						break;
				}
			}
			if (text[0]=='-')
				mseconds = -mseconds;
			
			if (!ShiftSUP)
			{
				// Only the subtitle path checks that the start time at index 0 plus the offset
				// stays above zero.
				if (subt.GetStartTime(0)+mseconds>0)
				{
					subt.ShiftTime(new TimeSpan(TimeSpan.TicksPerMillisecond * mseconds)); //Converting from ms to 100ns
					// The form is hidden before the message box and closed with OK once it is
					// dismissed.
					this.Hide();
					MessageBox.Show(String.Format(resources.GetString("manMbShiftTimeText"),mseconds),resources.GetString("manMbShiftTimeTitle"),MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show(String.Format(resources.GetString("manMbShiftTimeText2"),mseconds),resources.GetString("manMbShiftTimeTitle2"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
					// The form stays open, so the offset can be corrected.
					return;
				}
			}
			else
			{
				SUP thisSUP = SUP.Instance;
				thisSUP.ShiftTime(new TimeSpan(TimeSpan.TicksPerMillisecond * mseconds));
				this.Hide();
				MessageBox.Show(String.Format(resources.GetString("manMbShiftTimeText"),mseconds),resources.GetString("manMbShiftTimeTitle"),MessageBoxButtons.OK,MessageBoxIcon.Information);
			}

			DialogResult = DialogResult.OK;
			Close();			
		}

		void ShiftTimeFormEnter(object sender, EventArgs e)
		{
			// Starts with the selection on the units digit of the seconds.
			textBoxTimeOffset.SelectionStart = 8;
			textBoxTimeOffset.SelectionLength = 1;
		}

		void TextBoxTimeOffsetMouseDown(object sender, MouseEventArgs e)
		{
			textBoxTimeOffset.SelectionLength = 1;
			// A click on a separator moves the selection to the digit after it.
			if (textBoxTimeOffset.SelectionStart!=12)
				if ((textBoxTimeOffset.SelectionStart == 3) || (textBoxTimeOffset.SelectionStart == 6) || (textBoxTimeOffset.SelectionStart == 9))
					textBoxTimeOffset.SelectionStart = textBoxTimeOffset.SelectionStart+1;
		}

		void TextBoxTimeOffsetKeyPress(object sender, KeyPressEventArgs e)
		{
			// Every character is marked handled, so the text box never inserts it itself; edits
			// come only from the KeyDown handler.
			e.Handled = true;
			TextBox textbox = (TextBox) sender;
			string text = textbox.Text.Substring(1,textbox.Text.Length-1);
			string[] timer_parts;
			int pos;
			
			timer_parts = text.Split(new char[]{':',','});
			// KeyDown parses the text before writing a digit, so a digit can push a field out of
			// range; each such field is clamped and the selection moves to the last one clamped,
			// e.g. hours 25 become 23 with the caret at 1.
			if ((int.Parse(timer_parts[0])>=24)||(int.Parse(timer_parts[1])>=60)||(int.Parse(timer_parts[2])>=60)||(int.Parse(timer_parts[3])>=999))
			{
				pos = 0;
				if (int.Parse(timer_parts[0])>=24)
				{
					pos = 1;
					timer_parts[0]= "23";
				}
				if (int.Parse(timer_parts[1])>=60)
				{
					pos = 4;
					timer_parts[1]= "59";
				}
				if (int.Parse(timer_parts[2])>=60)
				{
					pos = 7;
					timer_parts[2]= "59";
				}
				if (int.Parse(timer_parts[3])>=999)
				{
					pos = 10;
					timer_parts[3]= "999";
				}
				textbox.Text = textbox.Text[0]+timer_parts[0]+":"+timer_parts[1]+":"+timer_parts[2]+","+timer_parts[3];
				textbox.SelectionStart = pos;
				textbox.SelectionLength = 1;
			}
			else
			{
				// Enter applies the shift only when no field needed clamping.
				if (e.KeyChar=='\r')
					BShiftTimeClick(sender, null);
			}
		}

		#region CodigoGenerado por InitializeComponent
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de segundo método con el editor de código.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ShiftTimeForm));
			this.label1 = new System.Windows.Forms.Label();
			this.bShiftTime = new System.Windows.Forms.Button();
			this.textBoxTimeOffset = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// bShiftTime
			// 
			resources.ApplyResources(this.bShiftTime, "bShiftTime");
			this.bShiftTime.Name = "bShiftTime";
			this.bShiftTime.Click += new System.EventHandler(this.BShiftTimeClick);
			// 
			// textBoxTimeOffset
			// 
			resources.ApplyResources(this.textBoxTimeOffset, "textBoxTimeOffset");
			this.textBoxTimeOffset.Name = "textBoxTimeOffset";
			this.textBoxTimeOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxTimeOffsetKeyPress);
			this.textBoxTimeOffset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxTimeOffsetKeyDown);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// ShiftTimeForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.bShiftTime);
			this.Controls.Add(this.textBoxTimeOffset);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ShiftTimeForm";
			this.Enter += new System.EventHandler(this.ShiftTimeFormEnter);
			this.textBoxTimeOffset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxTimeOffsetMouseDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}

}
