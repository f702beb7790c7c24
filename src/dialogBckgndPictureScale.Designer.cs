using System.Drawing;
using System.Windows.Forms;

namespace SubtitleCreator
{
    public partial class dialogBckgndPictureScale
    {
        private System.ComponentModel.IContainer components = null;
        private Button bOK;
        private RadioButton rb100;
        private RadioButton rb133;
        private RadioButton rb185;
        private RadioButton rb235;
        private RadioButton rb276;
        private RadioButton rb166;
        private RadioButton rb178;
        private RadioButton rb221;
        private GroupBox groupBox;
        private RadioButton rbLetterbox;
        private RadioButton rbAnamorphic;
        private GroupBox groupBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dialogBckgndPictureScale));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbAnamorphic = new System.Windows.Forms.RadioButton();
            this.rbLetterbox = new System.Windows.Forms.RadioButton();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.rb221 = new System.Windows.Forms.RadioButton();
            this.rb178 = new System.Windows.Forms.RadioButton();
            this.rb166 = new System.Windows.Forms.RadioButton();
            this.rb276 = new System.Windows.Forms.RadioButton();
            this.rb235 = new System.Windows.Forms.RadioButton();
            this.rb185 = new System.Windows.Forms.RadioButton();
            this.rb133 = new System.Windows.Forms.RadioButton();
            this.rb100 = new System.Windows.Forms.RadioButton();
            this.bOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.rbAnamorphic);
            this.groupBox1.Controls.Add(this.rbLetterbox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            resources.ApplyResources(this.rbAnamorphic, "rbAnamorphic");
            this.rbAnamorphic.Name = "rbAnamorphic";
            this.rbAnamorphic.CheckedChanged += new System.EventHandler(this.RbAnamorphicCheckedChanged);
            resources.ApplyResources(this.rbLetterbox, "rbLetterbox");
            this.rbLetterbox.Checked = true;
            this.rbLetterbox.Name = "rbLetterbox";
            this.rbLetterbox.TabStop = true;
            this.groupBox.Controls.Add(this.rb221);
            this.groupBox.Controls.Add(this.rb178);
            this.groupBox.Controls.Add(this.rb166);
            this.groupBox.Controls.Add(this.rb276);
            this.groupBox.Controls.Add(this.rb235);
            this.groupBox.Controls.Add(this.rb185);
            this.groupBox.Controls.Add(this.rb133);
            this.groupBox.Controls.Add(this.rb100);
            resources.ApplyResources(this.groupBox, "groupBox");
            this.groupBox.Name = "groupBox";
            this.groupBox.TabStop = false;
            resources.ApplyResources(this.rb221, "rb221");
            this.rb221.Name = "rb221";
            this.rb221.CheckedChanged += new System.EventHandler(this.rbScale_CheckedChanged);
            resources.ApplyResources(this.rb178, "rb178");
            this.rb178.Name = "rb178";
            this.rb178.CheckedChanged += new System.EventHandler(this.rbScale_CheckedChanged);
            resources.ApplyResources(this.rb166, "rb166");
            this.rb166.Name = "rb166";
            this.rb166.CheckedChanged += new System.EventHandler(this.rbScale_CheckedChanged);
            resources.ApplyResources(this.rb276, "rb276");
            this.rb276.Name = "rb276";
            this.rb276.CheckedChanged += new System.EventHandler(this.rbScale_CheckedChanged);
            resources.ApplyResources(this.rb235, "rb235");
            this.rb235.Name = "rb235";
            this.rb235.CheckedChanged += new System.EventHandler(this.rbScale_CheckedChanged);
            resources.ApplyResources(this.rb185, "rb185");
            this.rb185.Name = "rb185";
            this.rb185.CheckedChanged += new System.EventHandler(this.rbScale_CheckedChanged);
            resources.ApplyResources(this.rb133, "rb133");
            this.rb133.Name = "rb133";
            this.rb133.CheckedChanged += new System.EventHandler(this.rbScale_CheckedChanged);
            resources.ApplyResources(this.rb100, "rb100");
            this.rb100.Checked = true;
            this.rb100.Name = "rb100";
            this.rb100.TabStop = true;
            this.rb100.CheckedChanged += new System.EventHandler(this.rbScale_CheckedChanged);
            resources.ApplyResources(this.bOK, "bOK");
            this.bOK.Name = "bOK";
            this.bOK.Click += new System.EventHandler(this.BOKClick);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dialogBckgndPictureScale";
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
