/*
 * A dialog for a missing lyrics database that lets the user choose which bundled lyric sets to
 * reinstall. On load, captions from gf.GetuiUserDefault replace the designer text, and only the
 * English box starts checked. When the form closes, each checkbox state is copied into its
 * matching gf.InstallLyrics flag, and gf.RestoreSongsDatabase is set, so other code can read the
 * choices afterwards.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.ComponentModel;
using Dornerex.Properties;

namespace Dornerex
{
	public class FrmDatabaseMissing : System.Windows.Forms.Form
	{
        private Button BtnOK;
        private System.Windows.Forms.CheckBox checkBoxMandarinEnglish;
        private System.Windows.Forms.CheckBox checkBoxMandarin;
        private System.Windows.Forms.CheckBox checkBoxCantoneseEnglish;
        private System.Windows.Forms.CheckBox checkBoxCantonese;
        private System.Windows.Forms.CheckBox checkBoxEnglish;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Label labelMsg;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;    
        public FrmDatabaseMissing()
    	{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		

		/// <summary>
		/// Load fires after InitializeComponent in the constructor, so the captions set here
		/// replace the designer's default English text.
		/// </summary>
		private void FrmDatabaseMissing_Load(object sender, System.EventArgs e)
		{
			DatabaseMissing_Loadui();

			// The defaults are fixed here and ignore any earlier gf.InstallLyrics values.
			checkBoxEnglish.Checked = true;
			checkBoxCantonese.Checked = false;
			checkBoxMandarin.Checked = false;
			checkBoxCantoneseEnglish.Checked = false;
			checkBoxMandarinEnglish.Checked = false;
		}		
		
		private void BtnOK_Click(object sender, System.EventArgs e)
		{
            // Closing raises FormClosing, and that handler stores the selections.
            this.Close();
		}
        /// <summary>
        /// Runs on every way of closing, including the title-bar close button, so the choices are
        /// saved and a restore is requested on each path, not only OK.
        /// </summary>
        private void FrmDatabaseMissing_FormClosing(object sender, FormClosingEventArgs e)
        {
            gf.InstallLyrics1English = checkBoxEnglish.Checked;
            gf.InstallLyrics2Cantonese = checkBoxCantonese.Checked;
            gf.InstallLyrics3Mandarin = checkBoxMandarin.Checked;
            gf.InstallLyrics4CantoneseEnglish = checkBoxCantoneseEnglish.Checked;
            gf.InstallLyrics5MandarinEnglish = checkBoxMandarinEnglish.Checked;
            // Set even when every box is unchecked.
            gf.RestoreSongsDatabase = true;            
        }

        private void DatabaseMissing_Loadui()
        {
            this.Text = gf.GetuiUserDefault(ui.DatabaseMissing_FormTitleText);

            BtnOK.Text = gf.GetuiUserDefault(ui.DatabaseMissing_BtnOK);
            labelMsg.Text = gf.GetuiUserDefault(ui.DatabaseMissing_labelMsg);

            // The checkbox captions come from the DataFolderMissing_ keys, not the
            // DatabaseMissing_ ones.
            checkBoxEnglish.Text = gf.GetuiUserDefault(ui.DataFolderMissing_checkBoxEnglish);
            checkBoxCantonese.Text = gf.GetuiUserDefault(ui.DataFolderMissing_checkBoxCantonese);
            checkBoxCantoneseEnglish.Text = gf.GetuiUserDefault(ui.DataFolderMissing_checkBoxCantoneseEnglish);
            checkBoxMandarin.Text = gf.GetuiUserDefault(ui.DataFolderMissing_checkBoxMandarin);
            checkBoxMandarinEnglish.Text = gf.GetuiUserDefault(ui.DataFolderMissing_checkBoxMandarinEnglish);
        }
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            this.BtnOK = new System.Windows.Forms.Button();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.checkBoxEnglish = new System.Windows.Forms.CheckBox();
            this.checkBoxMandarinEnglish = new System.Windows.Forms.CheckBox();
            this.checkBoxCantonese = new System.Windows.Forms.CheckBox();
            this.checkBoxMandarin = new System.Windows.Forms.CheckBox();
            this.checkBoxCantoneseEnglish = new System.Windows.Forms.CheckBox();
            this.labelMsg = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(216, 143);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 24);
            this.BtnOK.TabIndex = 0;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.checkBoxEnglish);
            this.groupBox.Controls.Add(this.checkBoxMandarinEnglish);
            this.groupBox.Controls.Add(this.checkBoxCantonese);
            this.groupBox.Controls.Add(this.checkBoxMandarin);
            this.groupBox.Controls.Add(this.checkBoxCantoneseEnglish);
            this.groupBox.Location = new System.Drawing.Point(12, 55);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(477, 77);
            this.groupBox.TabIndex = 71;
            this.groupBox.TabStop = false;
            // 
            // checkBoxEnglish
            // 
            this.checkBoxEnglish.AutoSize = true;
            this.checkBoxEnglish.Location = new System.Drawing.Point(22, 19);
            this.checkBoxEnglish.Name = "checkBoxEnglish";
            this.checkBoxEnglish.Size = new System.Drawing.Size(60, 17);
            this.checkBoxEnglish.TabIndex = 66;
            this.checkBoxEnglish.Text = "English";
            this.checkBoxEnglish.UseVisualStyleBackColor = true;
            // 
            // checkBoxMandarinEnglish
            // 
            this.checkBoxMandarinEnglish.AutoSize = true;
            this.checkBoxMandarinEnglish.Location = new System.Drawing.Point(300, 42);
            this.checkBoxMandarinEnglish.Name = "checkBoxMandarinEnglish";
            this.checkBoxMandarinEnglish.Size = new System.Drawing.Size(109, 17);
            this.checkBoxMandarinEnglish.TabIndex = 70;
            this.checkBoxMandarinEnglish.Text = "Mandarin/English";
            this.checkBoxMandarinEnglish.UseVisualStyleBackColor = true;
            // 
            // checkBoxCantonese
            // 
            this.checkBoxCantonese.AutoSize = true;
            this.checkBoxCantonese.Location = new System.Drawing.Point(153, 19);
            this.checkBoxCantonese.Name = "checkBoxCantonese";
            this.checkBoxCantonese.Size = new System.Drawing.Size(77, 17);
            this.checkBoxCantonese.TabIndex = 67;
            this.checkBoxCantonese.Text = "Cantonese";
            this.checkBoxCantonese.UseVisualStyleBackColor = true;
            // 
            // checkBoxMandarin
            // 
            this.checkBoxMandarin.AutoSize = true;
            this.checkBoxMandarin.Location = new System.Drawing.Point(300, 19);
            this.checkBoxMandarin.Name = "checkBoxMandarin";
            this.checkBoxMandarin.Size = new System.Drawing.Size(70, 17);
            this.checkBoxMandarin.TabIndex = 69;
            this.checkBoxMandarin.Text = "Mandarin";
            this.checkBoxMandarin.UseVisualStyleBackColor = true;
            // 
            // checkBoxCantoneseEnglish
            // 
            this.checkBoxCantoneseEnglish.AutoSize = true;
            this.checkBoxCantoneseEnglish.Location = new System.Drawing.Point(153, 42);
            this.checkBoxCantoneseEnglish.Name = "checkBoxCantoneseEnglish";
            this.checkBoxCantoneseEnglish.Size = new System.Drawing.Size(116, 17);
            this.checkBoxCantoneseEnglish.TabIndex = 68;
            this.checkBoxCantoneseEnglish.Text = "Cantonese/English";
            this.checkBoxCantoneseEnglish.UseVisualStyleBackColor = true;
            // 
            // labelMsg
            // 
            this.labelMsg.Location = new System.Drawing.Point(12, 10);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(477, 43);
            this.labelMsg.TabIndex = 72;
            this.labelMsg.Text = "The Lyrics Database is missing!  DorneRex will attempt to re-create the databas" +
    "e.  Please select the DorneRex-supplied public domain lyrics you wish to re-in" +
    "stall and press OK.";
            // 
            // FrmDatabaseMissing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 183);
            this.Controls.Add(this.labelMsg);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDatabaseMissing";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lyrics Database Missing!";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmDatabaseMissing_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDatabaseMissing_FormClosing);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
