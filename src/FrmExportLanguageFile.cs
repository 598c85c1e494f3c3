/*
 * Exports the interface text table in gf.UiDisplay.uiArray to tab-separated files in
 * gf.ExtractTextDir. The constructor works out the file name for gf.SelectedLanguage, sets the
 * control texts and picks the export folder, which the folder button can change. The Export button
 * writes the current language file; with KeyPreview on, Ctrl+L and Ctrl+E write english_enum.txt
 * and english.txt. Each export builds four header lines plus one line per qualifying row, writes
 * it through gf.CreateNewFile and hands the file to gf.RunProcess.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Dornerex
{
	/// <summary>
	/// Summary description for FrmExportLanguageFile.
	/// </summary>
	public class FrmExportLanguageFile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton LocationBtn;
		private System.Windows.Forms.Label tbExportLocation;
		private System.Windows.Forms.OpenFileDialog OpenFileDialog1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Button BtnCancel;
		private System.Windows.Forms.Button BtnOK;
		private System.Windows.Forms.Label labelExportTo;
		
		string CurrentLanguageFileName="";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmExportLanguageFile()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must be set before ExportLanguageFile_Loadui, which puts this name into
			// labelExportTo.
			CurrentLanguageFileName = GetCurrentLanguageFileName() + ".txt";
			ExportLanguageFile_Loadui();

			// An empty gf.ExtractTextDir falls back to gf.DocumentsDir; the export methods read
			// gf.ExtractTextDir, not the label.
			if (gf.ExtractTextDir=="") gf.ExtractTextDir = gf.DocumentsDir;
			tbExportLocation.Text = gf.ExtractTextDir;
		}

		/// <summary>
		/// Gives "english" when the trimmed language name is English in any casing. Otherwise it
		/// takes column 1 of the matching gf.LanguagesList row with "SysLang\" removed, so a row
		/// {"Deutsch", "SysLang\german"} yields "german" and thus german.txt.
		/// </summary>
		private string GetCurrentLanguageFileName()
		{
			string ResultStr="";
		
			if (gf.SelectedLanguage.ToLower().Trim()=="english")
			{
				return "english";
			}
			else
			{
				// Row 0 is skipped, names must match column 0 exactly, and a later match
				// overwrites an earlier one.
				for (int LangCntr=1;LangCntr<gf.TotalLanguages;LangCntr++)
				{
					if (gf.LanguagesList[LangCntr,0]==gf.SelectedLanguage)
						ResultStr=gf.LanguagesList[LangCntr,1].Replace("SysLang\\","");
				}
				// A blank or "*" entry, or no match at all, falls back to the language name
				// itself.
				return (ResultStr.Trim()=="" || ResultStr.Trim()=="*") ? gf.SelectedLanguage : ResultStr;
			}
		}

		

		private void LocationBtn_Click(object sender, System.EventArgs e)
		{
			folderBrowserDialog1.SelectedPath = (gf.Trim(tbExportLocation.Text) != "") ? gf.Trim(tbExportLocation.Text) : gf.ExtractTextDir;
			folderBrowserDialog1.Description = gf.GetuiUserDefault(ui.ExportLanguageFile_labelExportTo);

			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				tbExportLocation.Text = folderBrowserDialog1.SelectedPath;
				// Label and gf.ExtractTextDir change together, so the next export goes to the
				// chosen folder; cancelling the browser changes neither.
				gf.ExtractTextDir = tbExportLocation.Text;
			}
		}

		/// <summary>
		/// Writes english.txt with two fields per line, so a row 12 holding "Open" gives
		/// "12\tOpen".
		/// </summary>
		private void ExportEnglishOnly()
		{
			string targetFile = Path.Combine(gf.ExtractTextDir, "english.txt");
			int colEng = (int)LanguageInterface.DataType.DefaultEnglish;
			int colSystemOnly = (int)LanguageInterface.DataType.SystemOnly;
			string TheText = "1\tdornerex\tdornerex" +
				"\r\n2\t4.1\t4.1\r\n3\tName of Language\tEnglish\r\n4\tTranslation By\t" +
				gf.UiDisplay.uiArray[4,colEng] + "\r\n";
			int TextArrayIndex=0;

			// All 20000 rows are scanned. Only rows with English text that are not marked
			// system-only are written.
			for (TextArrayIndex=0; TextArrayIndex < 20000; TextArrayIndex++)
			{
				if (gf.UiDisplay.uiArray[TextArrayIndex, colEng] != "" &&
					gf.UiDisplay.uiArray[TextArrayIndex, colSystemOnly] == "")
				{
					TheText = TheText + TextArrayIndex + "\t" + gf.UiDisplay.uiArray[TextArrayIndex, colEng] + "\r\n";
				}
			}
			gf.CreateNewFile(targetFile, gf.FileContentsType.DoubleByte, TheText);
			gf.RunProcess(targetFile);
		}

		/// <summary>
		/// Like ExportEnglishOnly, but puts the ui enum name between number and text; a row number
		/// with no enum member is written as the number itself.
		/// </summary>
		private void ExportLabels()
		{
			string targetFile = Path.Combine(gf.ExtractTextDir, "english_enum.txt");
			int colEng = (int)LanguageInterface.DataType.DefaultEnglish;
			int colSystemOnly = (int)LanguageInterface.DataType.SystemOnly;
			string TheText = "1\tdornerex\tdornerex" +
				"\r\n2\t4.1\t4.1\r\n3\tName of Language\tEnglish\r\n4\tTranslation By\t" +
				gf.UiDisplay.uiArray[4,colEng] + "\r\n";
			int TextArrayIndex=0;

			for (TextArrayIndex=0; TextArrayIndex < 20000; TextArrayIndex++)
			{
				if (gf.UiDisplay.uiArray[TextArrayIndex, colEng] != "" &&
					gf.UiDisplay.uiArray[TextArrayIndex, colSystemOnly] == "")
				{
					TheText = TheText + TextArrayIndex + "\t" + (ui)TextArrayIndex + "\t" + gf.UiDisplay.uiArray[TextArrayIndex, colEng] + "\r\n";
				}
			}
			gf.CreateNewFile(targetFile, gf.FileContentsType.DoubleByte, TheText);
			gf.RunProcess(targetFile);
		}



		/// <summary>
		/// Writes the file named by CurrentLanguageFileName with three fields per line: row number,
		/// English text and translation, e.g. "12\tOpen\tÖffnen".
		/// </summary>
		private void ExportCurrentLanguage()
		{
			string targetFile = Path.Combine(gf.ExtractTextDir, CurrentLanguageFileName);
			int colEng = (int)LanguageInterface.DataType.DefaultEnglish;
			int colSystemOnly = (int)LanguageInterface.DataType.SystemOnly;
			int colTrans = (int)LanguageInterface.DataType.UserDefault;

			string TheText = "1\tdornerex\tdornerex" +
				"\r\n2\t4.1\t4.1\r\n3\tName of Language\t" + gf.SelectedLanguage + 
				"\r\n4\tTranslation By\t" + gf.UiDisplay.uiArray[4, colTrans] + "\r\n";

			int TextArrayIndex=0;

			// Each row's translation is written only when the row is flagged as translated;
			// otherwise the third field is left blank.
			for (TextArrayIndex=0; TextArrayIndex < 20000; TextArrayIndex++)
			    if (gf.UiDisplay.uiArray[TextArrayIndex, colEng] != "" && gf.UiDisplay.uiArray[TextArrayIndex, colSystemOnly] == "") 
				    TheText = TheText + TextArrayIndex + "\t" + gf.UiDisplay.uiArray[TextArrayIndex, colEng] + "\t" + 
					    ((gf.UiDisplay.uiArray[TextArrayIndex, (int)LanguageInterface.DataType.DataPresent] != "") ? gf.UiDisplay.uiArray[TextArrayIndex, colTrans] : "") + "\r\n";
			
			gf.CreateNewFile(targetFile, gf.FileContentsType.DoubleByte, TheText);
			gf.RunProcess(targetFile);
			
		}

		/// <summary>
		/// The button has no DialogResult, so the form stays open after exporting.
		/// </summary>
		private void BtnOK_Click(object sender, System.EventArgs e)
		{
			ExportCurrentLanguage();
		}

		private void FrmExportLanguageFile_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The two checks are independent and test only the Control bit, so Ctrl+Shift+L also
			// runs ExportLabels.
			if (((e.Modifiers & Keys.Control) == Keys.Control) && (e.KeyCode == Keys.L))		ExportLabels();
			if (((e.Modifiers & Keys.Control) == Keys.Control) && (e.KeyCode == Keys.E))		ExportEnglishOnly();
		}

		private void ExportLanguageFile_Loadui()
		{
			this.Text = gf.GetuiUserDefault(ui.ExportLanguageFile_FormTitleText);
			labelExportTo.Text = gf.GetuiUserDefault(ui.ExportLanguageFile_labelExportTo, CurrentLanguageFileName);
			BtnOK.Text = gf.GetuiUserDefault(ui.ExportLanguageFile_BtnOK);
			BtnCancel.Text = gf.GetuiUserDefault(ui.ExportLanguageFile_BtnCancel);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExportLanguageFile));
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.LocationBtn = new System.Windows.Forms.ToolStripButton();
			this.tbExportLocation = new System.Windows.Forms.Label();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.BtnCancel = new System.Windows.Forms.Button();
			this.BtnOK = new System.Windows.Forms.Button();
			this.labelExportTo = new System.Windows.Forms.Label();
			this.toolStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip2
			// 
			this.toolStrip2.AutoSize = false;
			this.toolStrip2.CanOverflow = false;
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.LocationBtn});
			this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.toolStrip2.Location = new System.Drawing.Point(448, 41);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip2.Size = new System.Drawing.Size(25, 24);
			this.toolStrip2.TabIndex = 51;
			// 
			// LocationBtn
			// 
			this.LocationBtn.AutoSize = false;
			this.LocationBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;			
			this.LocationBtn.Image = global::Dornerex.Properties.Resources.folder;
			this.LocationBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.LocationBtn.Name = "LocationBtn";
			this.LocationBtn.Size = new System.Drawing.Size(22, 22);
			this.LocationBtn.Tag = "";
			this.LocationBtn.Click += new System.EventHandler(this.LocationBtn_Click);
			// 
			// tbExportLocation
			// 
			this.tbExportLocation.BackColor = System.Drawing.SystemColors.Control;
			this.tbExportLocation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tbExportLocation.Location = new System.Drawing.Point(38, 43);
			this.tbExportLocation.Name = "tbExportLocation";
			this.tbExportLocation.Size = new System.Drawing.Size(407, 22);
			this.tbExportLocation.TabIndex = 52;
			this.tbExportLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OpenFileDialog1
			// 
			this.OpenFileDialog1.FileName = "openFileDialog1";
			// 
			// BtnCancel
			// 
			this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnCancel.Location = new System.Drawing.Point(262, 81);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(80, 24);
			this.BtnCancel.TabIndex = 60;
			this.BtnCancel.Text = "Cancel";
			// 
			// BtnOK
			// 
			this.BtnOK.Location = new System.Drawing.Point(166, 81);
			this.BtnOK.Name = "BtnOK";
			this.BtnOK.Size = new System.Drawing.Size(80, 24);
			this.BtnOK.TabIndex = 59;
			this.BtnOK.Text = "Export";
			this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
			// 
			// labelExportTo
			// 
			this.labelExportTo.AutoSize = true;
			this.labelExportTo.Location = new System.Drawing.Point(36, 23);
			this.labelExportTo.Name = "labelExportTo";
			this.labelExportTo.Size = new System.Drawing.Size(126, 13);
			this.labelExportTo.TabIndex = 61;
			this.labelExportTo.Text = "Export Language File To:";
			// 
			// FrmExportLanguageFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(497, 134);
			this.Controls.Add(this.labelExportTo);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.BtnOK);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.tbExportLocation);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "FrmExportLanguageFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Export Language File";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmExportLanguageFile_KeyDown);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
