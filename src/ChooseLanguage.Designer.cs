namespace SubtitleCreator
{
	partial class ChooseLanguage
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button bCancel;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.ComboBox cbStreamLanguage;
		private static System.Resources.ResourceManager resources;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseLanguage));
			this.bOK = new System.Windows.Forms.Button();
			this.cbStreamLanguage = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.bCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// bOK
			// 
			this.bOK.AccessibleDescription = null;
			this.bOK.AccessibleName = null;
			this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResources.GetObject("bOK.Anchor")));
			this.bOK.AutoSize = ((bool)(componentResources.GetObject("bOK.AutoSize")));
			this.bOK.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(componentResources.GetObject("bOK.AutoSizeMode")));
			this.bOK.BackgroundImage = null;
			this.bOK.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(componentResources.GetObject("bOK.BackgroundImageLayout")));
			this.bOK.Dock = ((System.Windows.Forms.DockStyle)(componentResources.GetObject("bOK.Dock")));
			this.bOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(componentResources.GetObject("bOK.FlatStyle")));
			this.bOK.Font = null;
			this.bOK.ImageAlign = ((System.Drawing.ContentAlignment)(componentResources.GetObject("bOK.ImageAlign")));
			this.bOK.ImageIndex = ((int)(componentResources.GetObject("bOK.ImageIndex")));
			this.bOK.ImageKey = componentResources.GetString("bOK.ImageKey");
			this.bOK.ImeMode = ((System.Windows.Forms.ImeMode)(componentResources.GetObject("bOK.ImeMode")));
			this.bOK.Location = ((System.Drawing.Point)(componentResources.GetObject("bOK.Location")));
			this.bOK.Name = "bOK";
			this.bOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResources.GetObject("bOK.RightToLeft")));
			this.bOK.Size = ((System.Drawing.Size)(componentResources.GetObject("bOK.Size")));
			this.bOK.TabIndex = ((int)(componentResources.GetObject("bOK.TabIndex")));
			this.bOK.Text = componentResources.GetString("bOK.Text");
			this.bOK.TextAlign = ((System.Drawing.ContentAlignment)(componentResources.GetObject("bOK.TextAlign")));
			this.bOK.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(componentResources.GetObject("bOK.TextImageRelation")));
			this.bOK.UseVisualStyleBackColor = true;
			this.bOK.Click += new System.EventHandler(this.bOKClick);
			// 
			// cbStreamLanguage
			// 
			this.cbStreamLanguage.AccessibleDescription = null;
			this.cbStreamLanguage.AccessibleName = null;
			this.cbStreamLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResources.GetObject("cbStreamLanguage.Anchor")));
			this.cbStreamLanguage.BackgroundImage = null;
			this.cbStreamLanguage.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(componentResources.GetObject("cbStreamLanguage.BackgroundImageLayout")));
			this.cbStreamLanguage.Dock = ((System.Windows.Forms.DockStyle)(componentResources.GetObject("cbStreamLanguage.Dock")));
			this.cbStreamLanguage.FlatStyle = ((System.Windows.Forms.FlatStyle)(componentResources.GetObject("cbStreamLanguage.FlatStyle")));
			this.cbStreamLanguage.Font = null;
			this.cbStreamLanguage.FormattingEnabled = true;
			this.cbStreamLanguage.ImeMode = ((System.Windows.Forms.ImeMode)(componentResources.GetObject("cbStreamLanguage.ImeMode")));
			this.cbStreamLanguage.IntegralHeight = ((bool)(componentResources.GetObject("cbStreamLanguage.IntegralHeight")));
			this.cbStreamLanguage.Location = ((System.Drawing.Point)(componentResources.GetObject("cbStreamLanguage.Location")));
			this.cbStreamLanguage.MaxDropDownItems = ((int)(componentResources.GetObject("cbStreamLanguage.MaxDropDownItems")));
			this.cbStreamLanguage.MaxLength = ((int)(componentResources.GetObject("cbStreamLanguage.MaxLength")));
			this.cbStreamLanguage.Name = "cbStreamLanguage";
			this.cbStreamLanguage.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResources.GetObject("cbStreamLanguage.RightToLeft")));
			this.cbStreamLanguage.Size = ((System.Drawing.Size)(componentResources.GetObject("cbStreamLanguage.Size")));
			this.cbStreamLanguage.TabIndex = ((int)(componentResources.GetObject("cbStreamLanguage.TabIndex")));
			// 
			// Label1
			// 
			this.Label1.AccessibleDescription = null;
			this.Label1.AccessibleName = null;
			this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResources.GetObject("Label1.Anchor")));
			this.Label1.AutoSize = ((bool)(componentResources.GetObject("Label1.AutoSize")));
			this.Label1.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(componentResources.GetObject("Label1.BackgroundImageLayout")));
			this.Label1.Dock = ((System.Windows.Forms.DockStyle)(componentResources.GetObject("Label1.Dock")));
			this.Label1.Font = null;
			this.Label1.ImageAlign = ((System.Drawing.ContentAlignment)(componentResources.GetObject("Label1.ImageAlign")));
			this.Label1.ImageIndex = ((int)(componentResources.GetObject("Label1.ImageIndex")));
			this.Label1.ImageKey = componentResources.GetString("Label1.ImageKey");
			this.Label1.ImeMode = ((System.Windows.Forms.ImeMode)(componentResources.GetObject("Label1.ImeMode")));
			this.Label1.Location = ((System.Drawing.Point)(componentResources.GetObject("Label1.Location")));
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResources.GetObject("Label1.RightToLeft")));
			this.Label1.Size = ((System.Drawing.Size)(componentResources.GetObject("Label1.Size")));
			this.Label1.TabIndex = ((int)(componentResources.GetObject("Label1.TabIndex")));
			this.Label1.Text = componentResources.GetString("Label1.Text");
			this.Label1.TextAlign = ((System.Drawing.ContentAlignment)(componentResources.GetObject("Label1.TextAlign")));
			// 
			// bCancel
			// 
			this.bCancel.AccessibleDescription = null;
			this.bCancel.AccessibleName = null;
			this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResources.GetObject("bCancel.Anchor")));
			this.bCancel.AutoSize = ((bool)(componentResources.GetObject("bCancel.AutoSize")));
			this.bCancel.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(componentResources.GetObject("bCancel.AutoSizeMode")));
			this.bCancel.BackgroundImage = null;
			this.bCancel.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(componentResources.GetObject("bCancel.BackgroundImageLayout")));
			this.bCancel.Dock = ((System.Windows.Forms.DockStyle)(componentResources.GetObject("bCancel.Dock")));
			this.bCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(componentResources.GetObject("bCancel.FlatStyle")));
			this.bCancel.Font = null;
			this.bCancel.ImageAlign = ((System.Drawing.ContentAlignment)(componentResources.GetObject("bCancel.ImageAlign")));
			this.bCancel.ImageIndex = ((int)(componentResources.GetObject("bCancel.ImageIndex")));
			this.bCancel.ImageKey = componentResources.GetString("bCancel.ImageKey");
			this.bCancel.ImeMode = ((System.Windows.Forms.ImeMode)(componentResources.GetObject("bCancel.ImeMode")));
			this.bCancel.Location = ((System.Drawing.Point)(componentResources.GetObject("bCancel.Location")));
			this.bCancel.Name = "bCancel";
			this.bCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResources.GetObject("bCancel.RightToLeft")));
			this.bCancel.Size = ((System.Drawing.Size)(componentResources.GetObject("bCancel.Size")));
			this.bCancel.TabIndex = ((int)(componentResources.GetObject("bCancel.TabIndex")));
			this.bCancel.Text = componentResources.GetString("bCancel.Text");
			this.bCancel.TextAlign = ((System.Drawing.ContentAlignment)(componentResources.GetObject("bCancel.TextAlign")));
			this.bCancel.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(componentResources.GetObject("bCancel.TextImageRelation")));
			this.bCancel.UseVisualStyleBackColor = true;
			this.bCancel.Click += new System.EventHandler(this.BCancelClick);
			// 
			// ChooseLanguage
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			this.AutoScaleDimensions = ((System.Drawing.SizeF)(componentResources.GetObject("$this.AutoScaleDimensions")));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = ((bool)(componentResources.GetObject("$this.AutoScroll")));
			this.AutoSize = ((bool)(componentResources.GetObject("$this.AutoSize")));
			this.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(componentResources.GetObject("$this.AutoSizeMode")));
			this.BackgroundImage = null;
			this.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(componentResources.GetObject("$this.BackgroundImageLayout")));
			this.ClientSize = ((System.Drawing.Size)(componentResources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.cbStreamLanguage);
			this.Controls.Add(this.bOK);
			this.Font = null;
			this.Icon = ((System.Drawing.Icon)(componentResources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(componentResources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(componentResources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(componentResources.GetObject("$this.MaximumSize")));
			this.Name = "ChooseLanguage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResources.GetObject("$this.RightToLeft")));
			this.RightToLeftLayout = ((bool)(componentResources.GetObject("$this.RightToLeftLayout")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(componentResources.GetObject("$this.StartPosition")));
			this.Text = componentResources.GetString("$this.Text");
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
