/*
 * Asks, when the data folder is missing, whether to quit or to create or use another folder, and
 * which lyric sets to install if no database is found. Load sets the control texts through
 * DataFolderMissing_Loadui, then fills in a default path with only the English box ticked.
 * BtnOK_Click copies the five boxes into gf flags. It then either closes with Cancel or, once the
 * folder exists or has been created, stores it in gf.AssignedDorneRexDir, sets DataFolderChanged
 * and RestoreSongsDatabase, and closes with OK.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Dornerex
{
	/// <summary>
	/// Summary description for FrmDataFolderMissing.
	/// </summary>
	public class FrmDataFolderMissing : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button BtnOK;
		private System.Windows.Forms.Label labelMsg;
		/// <summary>
		/// Both radio buttons sit in groupBox1, so checking one clears the other; BtnOK_Click reads
		/// only OptionExit and treats anything else as the folder choice.
		/// </summary>
		private System.Windows.Forms.RadioButton OptionExit;
		private System.Windows.Forms.RadioButton OptionSelectLocation;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.ToolStripButton LocationBtn;
		private System.Windows.Forms.TextBox tbLocation;
		private System.Windows.Forms.CheckBox checkBoxMandarinEnglish;
		private System.Windows.Forms.CheckBox checkBoxMandarin;
		private System.Windows.Forms.CheckBox checkBoxCantoneseEnglish;
		private System.Windows.Forms.CheckBox checkBoxCantonese;
		private System.Windows.Forms.CheckBox checkBoxEnglish;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmDataFolderMissing()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDataFolderMissing));
			this.BtnOK = new System.Windows.Forms.Button();
			this.labelMsg = new System.Windows.Forms.Label();
			this.OptionExit = new System.Windows.Forms.RadioButton();
			this.OptionSelectLocation = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.LocationBtn = new System.Windows.Forms.ToolStripButton();
			this.tbLocation = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBoxEnglish = new System.Windows.Forms.CheckBox();
			this.checkBoxMandarinEnglish = new System.Windows.Forms.CheckBox();
			this.checkBoxCantonese = new System.Windows.Forms.CheckBox();
			this.checkBoxMandarin = new System.Windows.Forms.CheckBox();
			this.checkBoxCantoneseEnglish = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// BtnOK
			// 
			this.BtnOK.Location = new System.Drawing.Point(217, 222);
			this.BtnOK.Name = "BtnOK";
			this.BtnOK.Size = new System.Drawing.Size(80, 24);
			this.BtnOK.TabIndex = 0;
			this.BtnOK.Text = "OK";
			this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
			// 
			// labelMsg
			// 
			this.labelMsg.Location = new System.Drawing.Point(12, 20);
			this.labelMsg.Name = "labelMsg";
			this.labelMsg.Size = new System.Drawing.Size(448, 32);
			this.labelMsg.TabIndex = 9;
			this.labelMsg.Text = "The DorneRex Data Folder at C:\\DorneRexData is missing.  Please select one of" +
    " the following options and click OK.";
			// 
			// OptionExit
			// 
			this.OptionExit.AutoSize = true;
			this.OptionExit.Checked = true;
			this.OptionExit.Location = new System.Drawing.Point(19, 57);
			this.OptionExit.Name = "OptionExit";
			this.OptionExit.Size = new System.Drawing.Size(123, 17);
			this.OptionExit.TabIndex = 0;
			this.OptionExit.TabStop = true;
			this.OptionExit.Text = "Exit out of DorneRex";
			this.OptionExit.UseVisualStyleBackColor = true;
			// 
			// OptionSelectLocation
			// 
			this.OptionSelectLocation.AutoSize = true;
			this.OptionSelectLocation.Location = new System.Drawing.Point(19, 81);
			this.OptionSelectLocation.Name = "OptionSelectLocation";
			this.OptionSelectLocation.Size = new System.Drawing.Size(180, 17);
			this.OptionSelectLocation.TabIndex = 3;
			this.OptionSelectLocation.Text = "Create/Use the Following Folder:";
			this.OptionSelectLocation.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Controls.Add(this.tbLocation);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.OptionSelectLocation);
			this.groupBox1.Controls.Add(this.OptionExit);
			this.groupBox1.Controls.Add(this.labelMsg);
			this.groupBox1.Location = new System.Drawing.Point(10, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(479, 211);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Data Folder Options";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolStrip3);
			this.panel1.Location = new System.Drawing.Point(435, 102);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(23, 23);
			this.panel1.TabIndex = 65;
			// 
			// toolStrip3
			// 
			this.toolStrip3.AutoSize = false;
			this.toolStrip3.CanOverflow = false;
			this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LocationBtn});
			this.toolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.toolStrip3.Location = new System.Drawing.Point(1, 0);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip3.Size = new System.Drawing.Size(25, 30);
			this.toolStrip3.TabIndex = 0;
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
			this.LocationBtn.ToolTipText = "Media File Location";
			this.LocationBtn.Click += new System.EventHandler(this.LocationBtn_Click);
			// 
			// tbLocation
			// 
			this.tbLocation.Location = new System.Drawing.Point(18, 104);
			this.tbLocation.Name = "tbLocation";
			this.tbLocation.Size = new System.Drawing.Size(414, 20);
			this.tbLocation.TabIndex = 4;
			this.tbLocation.TextChanged += new System.EventHandler(this.tbLocation_TextChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBoxEnglish);
			this.groupBox2.Controls.Add(this.checkBoxMandarinEnglish);
			this.groupBox2.Controls.Add(this.checkBoxCantonese);
			this.groupBox2.Controls.Add(this.checkBoxMandarin);
			this.groupBox2.Controls.Add(this.checkBoxCantoneseEnglish);
			this.groupBox2.Location = new System.Drawing.Point(20, 130);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(441, 69);
			this.groupBox2.TabIndex = 71;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "If no database is found, install the following lyrics:";
			// 
			// checkBoxEnglish
			// 
			this.checkBoxEnglish.AutoSize = true;
			this.checkBoxEnglish.Location = new System.Drawing.Point(11, 20);
			this.checkBoxEnglish.Name = "checkBoxEnglish";
			this.checkBoxEnglish.Size = new System.Drawing.Size(60, 17);
			this.checkBoxEnglish.TabIndex = 66;
			this.checkBoxEnglish.Text = "English";
			this.checkBoxEnglish.UseVisualStyleBackColor = true;
			this.checkBoxEnglish.Click += new System.EventHandler(this.checkBox_Click);
			// 
			// checkBoxMandarinEnglish
			// 
			this.checkBoxMandarinEnglish.AutoSize = true;
			this.checkBoxMandarinEnglish.Location = new System.Drawing.Point(289, 43);
			this.checkBoxMandarinEnglish.Name = "checkBoxMandarinEnglish";
			this.checkBoxMandarinEnglish.Size = new System.Drawing.Size(109, 17);
			this.checkBoxMandarinEnglish.TabIndex = 70;
			this.checkBoxMandarinEnglish.Text = "Mandarin/English";
			this.checkBoxMandarinEnglish.UseVisualStyleBackColor = true;
			this.checkBoxMandarinEnglish.Click += new System.EventHandler(this.checkBox_Click);
			// 
			// checkBoxCantonese
			// 
			this.checkBoxCantonese.AutoSize = true;
			this.checkBoxCantonese.Location = new System.Drawing.Point(142, 20);
			this.checkBoxCantonese.Name = "checkBoxCantonese";
			this.checkBoxCantonese.Size = new System.Drawing.Size(77, 17);
			this.checkBoxCantonese.TabIndex = 67;
			this.checkBoxCantonese.Text = "Cantonese";
			this.checkBoxCantonese.UseVisualStyleBackColor = true;
			this.checkBoxCantonese.Click += new System.EventHandler(this.checkBox_Click);
			// 
			// checkBoxMandarin
			// 
			this.checkBoxMandarin.AutoSize = true;
			this.checkBoxMandarin.Location = new System.Drawing.Point(289, 20);
			this.checkBoxMandarin.Name = "checkBoxMandarin";
			this.checkBoxMandarin.Size = new System.Drawing.Size(70, 17);
			this.checkBoxMandarin.TabIndex = 69;
			this.checkBoxMandarin.Text = "Mandarin";
			this.checkBoxMandarin.UseVisualStyleBackColor = true;
			this.checkBoxMandarin.Click += new System.EventHandler(this.checkBox_Click);
			// 
			// checkBoxCantoneseEnglish
			// 
			this.checkBoxCantoneseEnglish.AutoSize = true;
			this.checkBoxCantoneseEnglish.Location = new System.Drawing.Point(142, 43);
			this.checkBoxCantoneseEnglish.Name = "checkBoxCantoneseEnglish";
			this.checkBoxCantoneseEnglish.Size = new System.Drawing.Size(116, 17);
			this.checkBoxCantoneseEnglish.TabIndex = 68;
			this.checkBoxCantoneseEnglish.Text = "Cantonese/English";
			this.checkBoxCantoneseEnglish.UseVisualStyleBackColor = true;
			this.checkBoxCantoneseEnglish.Click += new System.EventHandler(this.checkBox_Click);
			// 
			// FrmDataFolderMissing
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(501, 260);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.BtnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmDataFolderMissing";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Loading DorneRex ... Data Folder Missing!";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FrmDataFolderMissing_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void FrmDataFolderMissing_Load(object sender, System.EventArgs e)
		{
			DataFolderMissing_Loadui();

			// Assigning the text raises tbLocation_TextChanged, so OptionSelectLocation ends up
			// checked after loading although the designer checks OptionExit. Setting Checked on
			// the boxes below raises no Click, so those lines leave the radio buttons alone.
			tbLocation.Text = "C:\\DorneRexData\\"; 
			checkBoxEnglish.Checked=true;
			checkBoxCantonese.Checked=false;
			checkBoxMandarin.Checked=false;
			checkBoxCantoneseEnglish.Checked=false;
			checkBoxMandarinEnglish.Checked=false;
		}

		private void BtnOK_Click(object sender, System.EventArgs e)
		{
			// The lyric choices are stored before the option is examined, so they reach gf even
			// when the user exits or the folder is rejected.
			gf.InstallLyrics1English = checkBoxEnglish.Checked;
			gf.InstallLyrics2Cantonese = checkBoxCantonese.Checked;
			gf.InstallLyrics3Mandarin = checkBoxMandarin.Checked;
			gf.InstallLyrics4CantoneseEnglish = checkBoxCantoneseEnglish.Checked;
			gf.InstallLyrics5MandarinEnglish = checkBoxMandarinEnglish.Checked;
			
			if (OptionExit.Checked)
			{
				DialogResult = DialogResult.Cancel;
				this.Close();
			}
			else
			{
				string NewLocation = tbLocation.Text.Trim();

				// An empty or all-blank path shows a message and leaves the dialog open for
				// another try.
				if (NewLocation=="")
				{
					MessageBox.Show(gf.GetuiUserDefault(ui.DataFolderMissing_SelectValidFolder));
				}
				else
				{
					// A backslash is appended when the path does not already end in one, so a
					// browsed D:\Music becomes D:\Music\ before it is checked and stored.
					if (gf.Right(NewLocation, 1)!="\\") NewLocation+="\\";

					if (!System.IO.Directory.Exists(NewLocation))
					{
						// Answering No shows a message and keeps the dialog open; Yes tries to
						// create the folder.
						if (MessageBox.Show(gf.GetuiUserDefault(ui.DataFolderMissing_FolderNotExists, NewLocation),
												gf.GetuiUserDefault(ui.DataFolderMissing_CreateFolder), MessageBoxButtons.YesNo)==DialogResult.Yes)
						{
							// On failure CreateFolder has already shown an error, and the dialog
							// stays open with nothing stored.
							if (CreateFolder(NewLocation))
							{
								gf.AssignedDorneRexDir = NewLocation;
								gf.DataFolderChanged = true;
								gf.RestoreSongsDatabase = true;
								DialogResult = DialogResult.OK;
								this.Close();
							}
						}
						else
							MessageBox.Show(gf.GetuiUserDefault(ui.DataFolderMissing_FolderNotCreated));
					}
					else
					{
						// An existing folder gets the same three assignments and OK result as a
						// newly created one.
						gf.AssignedDorneRexDir = NewLocation;
						gf.DataFolderChanged = true;
						gf.RestoreSongsDatabase = true;
						DialogResult = DialogResult.OK;
						this.Close();
					}
				}
			}
		}

		private void LocationBtn_Click(object sender, System.EventArgs e)
		{
			//Open a folder browse window 
			FolderBrowserDialog FolderDialog = new FolderBrowserDialog();
			FolderDialog.SelectedPath = "C:\\";
			FolderDialog.Description = gf.GetuiUserDefault(ui.DataFolderMissing_SelectDataFolder);

			// Only OK copies the path, and the new text selects the folder option through
			// tbLocation_TextChanged.
			if (FolderDialog.ShowDialog() == DialogResult.OK)
				tbLocation.Text = FolderDialog.SelectedPath;
			FolderDialog.Dispose();
		}

		private bool CreateFolder(string NewLocation)
		{
			if (gf.MakeDir(NewLocation))
			{
				return true;
			}
			else
			{
				// The message names the path that failed to be created.
				MessageBox.Show(gf.GetuiUserDefault(ui.DataFolderMissing_ErrorCreateFolder, NewLocation));
				return false;
			}
		}

		private void tbLocation_TextChanged(object sender, System.EventArgs e)
		{
			OptionSelectLocation.Checked = true;	
		}

		/// <summary>
		/// Clicking any lyric box reuses the text-change handler, so it too selects the folder
		/// option.
		/// </summary>
		private void checkBox_Click(object sender, System.EventArgs e)
		{
			tbLocation_TextChanged(sender,e);
		}

		private void DataFolderMissing_Loadui()
		{
			this.Text = gf.GetuiUserDefault(ui.DataFolderMissing_FormTitleText);
			BtnOK.Text = gf.GetuiUserDefault(ui.DataFolderMissing_BtnOK);
			// The message is given gf.AssignedDorneRexDir as it stands before this dialog assigns
			// a new folder, in place of the fixed path in the designer text.
			labelMsg.Text = gf.GetuiUserDefault(ui.DataFolderMissing_labelMsg, gf.AssignedDorneRexDir);
			OptionExit.Text = gf.GetuiUserDefault(ui.DataFolderMissing_OptionExit);
			OptionSelectLocation.Text = gf.GetuiUserDefault(ui.DataFolderMissing_OptionSelectLocation);
			groupBox1.Text = gf.GetuiUserDefault(ui.DataFolderMissing_groupBox1);
			LocationBtn.ToolTipText = gf.GetuiUserDefault(ui.DataFolderMissing_LocationBtn_TTT);
			groupBox2.Text = gf.GetuiUserDefault(ui.DataFolderMissing_groupBox2);
			checkBoxEnglish.Text = gf.GetuiUserDefault(ui.DataFolderMissing_checkBoxEnglish);
			checkBoxCantonese.Text = gf.GetuiUserDefault(ui.DataFolderMissing_checkBoxCantonese);
			checkBoxCantoneseEnglish.Text = gf.GetuiUserDefault(ui.DataFolderMissing_checkBoxCantoneseEnglish);
			checkBoxMandarin.Text = gf.GetuiUserDefault(ui.DataFolderMissing_checkBoxMandarin);
			checkBoxMandarinEnglish.Text = gf.GetuiUserDefault(ui.DataFolderMissing_checkBoxMandarinEnglish);
		}

	}
}
