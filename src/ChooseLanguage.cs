/*
 * Shows a dialog where the user picks a subtitle stream language, either from the given list or
 * from 139 resource strings. Pressing OK stores the chosen index and text in VobSub.Instance.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Resources;

namespace SubtitleCreator
{
	public partial class ChooseLanguage : Form
	{
		public ChooseLanguage(string[] LanguageTable)
		{
			if (Settings.Instance.UseCulture != "ignore") {
				// Set before InitializeComponent so the form's resources load in this culture.
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Instance.UseCulture);
			}
			
			InitializeComponent();
			// TableOfAllLanguages reads this static field, so it must be assigned first.
			resources = Settings.Instance.rm;
			
			//Populate ComboBox
			if (LanguageTable != null) {
				cbStreamLanguage.Items.AddRange(LanguageTable);
			}
			else {
				cbStreamLanguage.Items.AddRange(TableOfAllLanguages());
			}
			
			// LanguageTable must hold at least one entry for index 0 to exist.
			cbStreamLanguage.SelectedIndex = 0;
		}
		
		string[] TableOfAllLanguages()
		{
			string[] tempTable = new String[139];
			
			for (Int32 count = 0; count < tempTable.Length; count++)
			{
				// Keys run from cbSubtitleLanguage.Items0 to cbSubtitleLanguage.Items138.
				tempTable[count] = resources.GetString("cbSubtitleLanguage.Items" + count);
			}
			
			return tempTable;
		}
		
		void BCancelClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		
		void bOKClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			
			VobSub.Instance.StreamIndex = cbStreamLanguage.SelectedIndex;
			VobSub.Instance.StreamString = cbStreamLanguage.Text;
			
			Close();
		}
	}
}
