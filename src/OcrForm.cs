/*
 * Dialog that shows OCR settings in a property grid and lets the user pick a file; choosing one
 * stores its path and closes the form with OK, after which the caller reads FileName and Settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SubtitleCreator {
	public class OcrForm : Form {
		private void OpenFileClick(object sender, EventArgs e)
		{
			// Cancelling leaves the form open and the stored path unchanged.
			if (openFileDialog.ShowDialog() != DialogResult.OK)
				return;
			_filename = openFileDialog.FileName;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		#region Controls

		private IContainer components;
		private DataView dataView2;
		private DataView dataView1;
		private Button openFile;
		private OpenFileDialog openFileDialog;
		private PropertyGrid propertyGrid1;
		
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OcrForm));
			this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.openFile = new System.Windows.Forms.Button();
			this.dataView1 = new System.Data.DataView();
			this.dataView2 = new System.Data.DataView();
			((System.ComponentModel.ISupportInitialize)(this.dataView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataView2)).BeginInit();
			this.SuspendLayout();
			// 
			// propertyGrid1
			// 
			resources.ApplyResources(this.propertyGrid1, "propertyGrid1");
			this.propertyGrid1.Name = "propertyGrid1";
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "sup";
			this.openFileDialog.FileName = "Subpictures_20.sup";
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			this.openFileDialog.RestoreDirectory = true;
			this.openFileDialog.ShowReadOnly = true;
			// 
			// openFile
			// 
			resources.ApplyResources(this.openFile, "openFile");
			this.openFile.Name = "openFile";
			this.openFile.UseVisualStyleBackColor = true;
			this.openFile.Click += new System.EventHandler(this.OpenFileClick);
			// 
			// OcrForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.openFile);
			this.Controls.Add(this.propertyGrid1);
			this.Name = "OcrForm";
			((System.ComponentModel.ISupportInitialize)(this.dataView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataView2)).EndInit();
			this.ResumeLayout(false);

		}
		
		MODIOCRArguments _settings = new MODIOCRArguments();
		
		public OcrForm()
		{
			InitializeComponent();
		}
		public string FileName
		{
			get	{
				return _filename;
			}
			set {
				_filename = value;
			}
		}
		public MODIOCRArguments Settings
		{
			get { return _settings;	}
			set {
				_settings = value;
				// Only this setter binds the grid, so the default settings stay off the grid until
				// Settings is assigned.
				propertyGrid1.SelectedObject = _settings;
			}
		}
		string _filename;
	}
}
