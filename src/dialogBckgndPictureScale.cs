/*
 * Lets the user pick a background picture scale from a fixed set of ratios and mark the video as
 * letterboxed or anamorphic. Both choices are kept in the shared Settings and DVDinfo singletons.
 * The constructor derives the scale from the display aspect ratio when that ratio isn't 1, then
 * checks the matching radio button. The checked-changed handlers write each later choice back, set
 * ReloadBackground and invalidate a preview form so it redraws. Checking buttons in the
 * constructor already raises those handlers, so opening the dialog can itself rewrite the
 * settings.
 */
using System;
using System.Windows.Forms;

namespace SubtitleCreator
{
    public partial class dialogBckgndPictureScale : Form
    {
        public dialogBckgndPictureScale()
        {
            InitializeComponent();
            Settings setting = Settings.Instance;
            DVDinfo info = DVDinfo.Instance;

            // Unchecking the buttons raises rbScale_CheckedChanged, which stores nothing for a
            // button being unchecked, so the scale chosen before stays.
            this.rb100.Checked = false;
            this.rb133.Checked = false;
            this.rb166.Checked = false;
            this.rb185.Checked = false;
            this.rb178.Checked = false;
            this.rb221.Checked = false;
            this.rb235.Checked = false;
            this.rb276.Checked = false;
            // A DAR of 1 leaves the stored scale alone; any other DAR replaces it with its
            // reciprocal, e.g. a DAR of 2 gives 0.5.
            if (info.DAR != 1.0f)
                setting.bckgndPicScale = 1 / info.DAR;
            // Matching uses exact float equality against the constants the handler writes. A value
            // that matches none of them, such as 0.5, checks rb276, and rbScale_CheckedChanged
            // then overwrites the setting with 0.36231884.
            if (setting.bckgndPicScale == 1.0f)
                this.rb100.Checked = true;
            else if (setting.bckgndPicScale == 0.75f)
                this.rb133.Checked = true;
            else if (setting.bckgndPicScale == 0.60240966f)
                this.rb166.Checked = true;
            else if (setting.bckgndPicScale == 0.5405405f)
                this.rb185.Checked = true;
            else if (setting.bckgndPicScale == 0.5625f)
                this.rb178.Checked = true;
            else if (setting.bckgndPicScale == 0.4524887f)
                this.rb221.Checked = true;
            else if (setting.bckgndPicScale == 0.42553192f)
                this.rb235.Checked = true;
            else
                this.rb276.Checked = true;

            // Checking rbAnamorphic raises its handler, which writes the same flag back to DVDinfo
            // and sets ReloadBackground.
            this.rbLetterbox.Checked = false;
            this.rbAnamorphic.Checked = false;
            if (info.IsAnamorphic)
                this.rbAnamorphic.Checked = true;
            else
                this.rbLetterbox.Checked = true;
        }

        private void BOKClick(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets the caller of ShowDialog read OK.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void RbAnamorphicCheckedChanged(object sender, EventArgs e)
        {
            Settings setting = Settings.Instance;
            DVDinfo info = DVDinfo.Instance;

            if (rbAnamorphic.Checked)
                info.IsAnamorphic = true;
            else
                info.IsAnamorphic = false;

            // The preview form, when one is set, is invalidated so it repaints with the new
            // aspect.
            setting.ReloadBackground = true;
            if (setting.myPreviewForm != null)
                setting.myPreviewForm.Invalidate();
        }

        private void rbScale_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton inputRadioButton = (RadioButton)sender;
            Settings setting = Settings.Instance;

            // This runs for both the button being unchecked and the one being checked; only the
            // one being checked stores its scale, read from the group's state.
            if (!inputRadioButton.Checked)
                return;
            // Only one button in the group is checked, so the test order doesn't matter; when none
            // of these seven is checked, rb100 is the checked one and the scale is 1.0.
            if (rb185.Checked)
                setting.bckgndPicScale = 0.5405405f;
            else if (rb133.Checked)
                setting.bckgndPicScale = 0.75f;
            else if (rb166.Checked)
                setting.bckgndPicScale = 0.60240966f;
            else if (rb178.Checked)
                setting.bckgndPicScale = 0.5625f;
            else if (rb221.Checked)
                setting.bckgndPicScale = 0.4524887f;
            else if (rb235.Checked)
                setting.bckgndPicScale = 0.42553192f;
            else if (rb276.Checked)
                setting.bckgndPicScale = 0.36231884f;
            else
                setting.bckgndPicScale = 1.0f;

            setting.ReloadBackground = true;

            // With no myPreviewForm, SUPPreviewForm is repainted instead.
            if (setting.myPreviewForm != null)
                setting.myPreviewForm.Invalidate();
            else
                setting.SUPPreviewForm.Invalidate();
        }
    }
}
