/*
 * Shows how long the subtitles would run at six frame rates, compares each with the DVD playback
 * time and preselects a rate; Continue then stores the chosen rate in Settings.Instance.fps and
 * closes the dialog. The radio buttons are numbered in the same order as the rates, 0 for 23.976
 * through 5 for 30, and both the constructor and the click handler depend on that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace SubtitleCreator
{
	public class dialogSubtitleFrameRate : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Label lTime23976;
		private Label lTime23978;
		private Label lTime24;
		private Label lTime25;
		private Label lTime2997;
		private Label lTime30;
		private Label lDvdDuration;
		private Button ContinueButton;
		private RadioButton radioButton3;
		private GroupBox groupBox1;
		private Label label1;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private RadioButton radioButton4;
		private RadioButton radioButton5;
		private RadioButton radioButton0;

		public dialogSubtitleFrameRate(int lastFrame)
		{
			InitializeComponent();
			// Stays at zero ticks when no DVD time is known, and the check before the switch tests
			// for that.
			DateTime dvdend = new DateTime(0);
			Settings settings = Settings.Instance;
			if (settings.myPreviewForm != null && settings.myPreviewForm.bWizard.Enabled)
			{
				lDvdDuration.Text = "DVD (HH:MM:SS): " + DVDinfo.Instance.MoviePlaybackTime.ToString(@"HH\:mm\:ss");
				dvdend = dvdend.AddTicks(DVDinfo.Instance.MoviePlaybackTime.Ticks);
			}
			// A negative frame number leaves the designer texts and the designer's default choice,
			// radioButton0, in place.
			if (lastFrame < 0)
				return;
			DateTime vend = new DateTime(0);
			// Each of the first five rates whose run time passes the DVD time raises this by one;
			// 30 fps is never counted. The switch then checks the radio button of that index, the
			// first rate at which the subtitles end within the DVD time.
			int hitcount = 0;
			// Example: lastFrame 36000 gives about 1501.5 s (00:25:01) here and 1440 s at 25 fps.
			// With a DVD time of 24:30, the first three rates run past it, so hitcount is 3 and 25
			// fps is chosen.
			lTime23976.Text = (vend = vend.AddSeconds(lastFrame * 1000 / 23976f)).ToString(@"HH\:mm\:ss");
			if (dvdend.Ticks - vend.Ticks < 0)
				hitcount++;
			vend = new DateTime(0);
			lTime23978.Text = (vend = vend.AddSeconds(lastFrame * 1000 / 23978f)).ToString(@"HH\:mm\:ss");
			if (dvdend.Ticks - vend.Ticks < 0)
				hitcount++;
			vend = new DateTime(0);
			lTime24.Text = (vend = vend.AddSeconds(lastFrame * 1000 / 24000f)).ToString(@"HH\:mm\:ss");
			if (dvdend.Ticks - vend.Ticks < 0)
				hitcount++;
			vend = new DateTime(0);
			lTime25.Text = (vend = vend.AddSeconds(lastFrame * 1000 / 25000f)).ToString(@"HH\:mm\:ss");
			if (dvdend.Ticks - vend.Ticks < 0)
				hitcount++;
			vend = new DateTime(0);
			lTime2997.Text = (vend = vend.AddSeconds(lastFrame * 1000 / 29970f)).ToString(@"HH\:mm\:ss");
			if (dvdend.Ticks - vend.Ticks < 0)
				hitcount++;
			vend = new DateTime(0);
			lTime30.Text = vend.AddSeconds(lastFrame * 1000 / 30000f).ToString(@"HH\:mm\:ss");
			// Without a DVD time, every positive run time would count as too long, so the lowest
			// rate is chosen instead.
			if (dvdend.Ticks == 0)
				hitcount = 0;
			switch (hitcount)
			{
				case 0:
					radioButton0.Checked = true;
					break;
				case 1:
					radioButton1.Checked = true;
					break;
				case 2:
					radioButton2.Checked = true;
					break;
				case 3:
					radioButton3.Checked = true;
					break;
				case 4:
					radioButton4.Checked = true;
					break;
				case 5:
					radioButton5.Checked = true;
					break;
			}
		}
		/// <summary>
		/// Maps the checked button's index to its rate. If no button is checked, fps keeps its
		/// previous value.
		/// </summary>
		private void ContinueButtonClick(object sender, EventArgs e)
		{
			Settings settings = Settings.Instance;
			if (radioButton0.Checked)
				settings.fps = 23.976f;
			if (radioButton1.Checked)
				settings.fps = 23.978f;
			if (radioButton2.Checked)
				settings.fps = 24;
			if (radioButton3.Checked)
				settings.fps = 25;
			if (radioButton4.Checked)
				settings.fps = 29.970f;
			if (radioButton5.Checked)
				settings.fps = 30;
			Close();
		}

		protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

		/// <summary>
		/// Positions and texts come from the form's resources through ApplyResources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dialogSubtitleFrameRate));
			this.radioButton0 = new RadioButton();
			this.radioButton5 = new RadioButton();
			this.ContinueButton = new Button();
			this.radioButton4 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton1 = new RadioButton();
			this.label1 = new Label();
			this.groupBox1 = new GroupBox();
			this.radioButton3 = new RadioButton();
			this.lTime23976 = new Label();
			this.lTime23978 = new Label();
			this.lTime24 = new Label();
			this.lTime25 = new Label();
			this.lTime2997 = new Label();
			this.lTime30 = new Label();
			this.lDvdDuration = new Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioButton0
			// 
			this.radioButton0.AccessibleDescription = null;
			this.radioButton0.AccessibleName = null;
			resources.ApplyResources(this.radioButton0, "radioButton0");
			this.radioButton0.BackgroundImage = null;
			this.radioButton0.Checked = true;
			this.radioButton0.Font = null;
			this.radioButton0.Name = "radioButton0";
			this.radioButton0.TabStop = true;
			// 
			// radioButton5
			// 
			this.radioButton5.AccessibleDescription = null;
			this.radioButton5.AccessibleName = null;
			resources.ApplyResources(this.radioButton5, "radioButton5");
			this.radioButton5.BackgroundImage = null;
			this.radioButton5.Font = null;
			this.radioButton5.Name = "radioButton5";
			// 
			// ContinueButton
			// 
			this.ContinueButton.AccessibleDescription = null;
			this.ContinueButton.AccessibleName = null;
			resources.ApplyResources(this.ContinueButton, "ContinueButton");
			this.ContinueButton.BackgroundImage = null;
			this.ContinueButton.DialogResult = DialogResult.OK;
			this.ContinueButton.Font = null;
			this.ContinueButton.Name = "ContinueButton";
			this.ContinueButton.Click += new System.EventHandler(this.ContinueButtonClick);
			// 
			// radioButton4
			// 
			this.radioButton4.AccessibleDescription = null;
			this.radioButton4.AccessibleName = null;
			resources.ApplyResources(this.radioButton4, "radioButton4");
			this.radioButton4.BackgroundImage = null;
			this.radioButton4.Font = null;
			this.radioButton4.Name = "radioButton4";
			// 
			// radioButton2
			// 
			this.radioButton2.AccessibleDescription = null;
			this.radioButton2.AccessibleName = null;
			resources.ApplyResources(this.radioButton2, "radioButton2");
			this.radioButton2.BackgroundImage = null;
			this.radioButton2.Font = null;
			this.radioButton2.Name = "radioButton2";
			// 
			// radioButton1
			// 
			this.radioButton1.AccessibleDescription = null;
			this.radioButton1.AccessibleName = null;
			resources.ApplyResources(this.radioButton1, "radioButton1");
			this.radioButton1.BackgroundImage = null;
			this.radioButton1.Font = null;
			this.radioButton1.Name = "radioButton1";
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = null;
			this.groupBox1.AccessibleName = null;
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.BackgroundImage = null;
			this.groupBox1.Controls.Add(this.lDvdDuration);
			this.groupBox1.Controls.Add(this.lTime30);
			this.groupBox1.Controls.Add(this.lTime2997);
			this.groupBox1.Controls.Add(this.lTime25);
			this.groupBox1.Controls.Add(this.lTime24);
			this.groupBox1.Controls.Add(this.lTime23978);
			this.groupBox1.Controls.Add(this.lTime23976);
			this.groupBox1.Controls.Add(this.radioButton0);
			this.groupBox1.Controls.Add(this.radioButton5);
			this.groupBox1.Controls.Add(this.radioButton4);
			this.groupBox1.Controls.Add(this.radioButton3);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Font = null;
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// radioButton3
			// 
			this.radioButton3.AccessibleDescription = null;
			this.radioButton3.AccessibleName = null;
			resources.ApplyResources(this.radioButton3, "radioButton3");
			this.radioButton3.BackgroundImage = null;
			this.radioButton3.Font = null;
			this.radioButton3.Name = "radioButton3";
			// 
			// lTime23976
			// 
			this.lTime23976.AccessibleDescription = null;
			this.lTime23976.AccessibleName = null;
			resources.ApplyResources(this.lTime23976, "lTime23976");
			this.lTime23976.Font = null;
			this.lTime23976.Name = "lTime23976";
			// 
			// lTime23978
			// 
			this.lTime23978.AccessibleDescription = null;
			this.lTime23978.AccessibleName = null;
			resources.ApplyResources(this.lTime23978, "lTime23978");
			this.lTime23978.Font = null;
			this.lTime23978.Name = "lTime23978";
			// 
			// lTime24
			// 
			this.lTime24.AccessibleDescription = null;
			this.lTime24.AccessibleName = null;
			resources.ApplyResources(this.lTime24, "lTime24");
			this.lTime24.Font = null;
			this.lTime24.Name = "lTime24";
			// 
			// lTime25
			// 
			this.lTime25.AccessibleDescription = null;
			this.lTime25.AccessibleName = null;
			resources.ApplyResources(this.lTime25, "lTime25");
			this.lTime25.Font = null;
			this.lTime25.Name = "lTime25";
			// 
			// lTime2997
			// 
			this.lTime2997.AccessibleDescription = null;
			this.lTime2997.AccessibleName = null;
			resources.ApplyResources(this.lTime2997, "lTime2997");
			this.lTime2997.Font = null;
			this.lTime2997.Name = "lTime2997";
			// 
			// lTime30
			// 
			this.lTime30.AccessibleDescription = null;
			this.lTime30.AccessibleName = null;
			resources.ApplyResources(this.lTime30, "lTime30");
			this.lTime30.Font = null;
			this.lTime30.Name = "lTime30";
			// 
			// lDvdDuration
			// 
			this.lDvdDuration.AccessibleDescription = null;
			this.lDvdDuration.AccessibleName = null;
			resources.ApplyResources(this.lDvdDuration, "lDvdDuration");
			this.lDvdDuration.Font = null;
			this.lDvdDuration.Name = "lDvdDuration";
			// 
			// dialogSubtitleFrameRate
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.ContinueButton);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Font = null;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dialogSubtitleFrameRate";
			this.ShowInTaskbar = false;
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
