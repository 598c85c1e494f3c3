/*
 * Shows a dialog for choosing where the data folder goes and which lyric sets to install, and
 * records the choices in gf for the caller. Typing or browsing a path selects the custom-location
 * option through TextChanged. OK either creates the default folder or checks the typed one,
 * creating it if the user confirms. The dialog closes with DialogResult.OK only once a folder
 * exists, so each failing path leaves it open.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace Dornerex
{
    public partial class FrmInstallDataFolder : Form
    {
        private void FrmInstallDataFolder_Load(object sender, System.EventArgs e)
        {
            InstallDataFolder_Loadui();
            // Setting this text raises tbLocation_TextChanged, which selects OptionSelectLocation,
            // so OptionDefault must be checked after it or the dialog would open on the custom
            // option.
            tbLocation.Text = "C:\\DorneRexData\\";
            OptionDefault.Checked = true;
            checkBoxEnglish.Checked = true;
            checkBoxCantonese.Checked = false;
            checkBoxMandarin.Checked = false;
            checkBoxCantoneseEnglish.Checked = false;
            checkBoxMandarinEnglish.Checked = false;
        }

        private void BtnOK_Click(object sender, System.EventArgs e)
        {
            // The lyric choices are stored first, so they are set even when the dialog stays open
            // after a failure.
            gf.InstallLyrics1English = checkBoxEnglish.Checked;
            gf.InstallLyrics2Cantonese = checkBoxCantonese.Checked;
            gf.InstallLyrics3Mandarin = checkBoxMandarin.Checked;
            gf.InstallLyrics4CantoneseEnglish = checkBoxCantoneseEnglish.Checked;
            gf.InstallLyrics5MandarinEnglish = checkBoxMandarinEnglish.Checked;

            // The default branch keeps gf.AssignedDorneRexDir as it is and leaves
            // DataFolderChanged unset. If the folder cannot be made, CreateFolder has already
            // shown the error and the dialog stays open.
            if (OptionDefault.Checked)
            {
                if (CreateFolder(gf.AssignedDorneRexDir))
                {
                    gf.RestoreSongsDatabase = true;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                return;
            }

            // Trimming makes a path of only spaces count as empty.
            string newLocation = tbLocation.Text.Trim();
            if (newLocation == "")
            {
                MessageBox.Show(gf.GetuiUserDefault(ui.InstallDataFolder_SelectValidFolder));
                return;
            }

            // A backslash is added when this check fails, so a browsed D:\Data is stored as
            // D:\Data\, the same form as the default C:\DorneRexData\.
            if (gf.Right(newLocation, 1) != "\\")
            {
                newLocation += "\\";
            }

            // An existing folder is accepted without creating anything.
            if (Directory.Exists(newLocation))
            {
                gf.AssignedDorneRexDir = newLocation;
                gf.DataFolderChanged = true;
                gf.RestoreSongsDatabase = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (MessageBox.Show(gf.GetuiUserDefault(ui.InstallDataFolder_FolderNotExists, newLocation), gf.GetuiUserDefault(ui.InstallDataFolder_CreateFolder), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The folder is made only after a Yes; on failure CreateFolder has already shown
                // the error and the dialog stays open.
                if (CreateFolder(newLocation))
                {
                    gf.AssignedDorneRexDir = newLocation;
                    gf.DataFolderChanged = true;
                    gf.RestoreSongsDatabase = true;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                MessageBox.Show(gf.GetuiUserDefault(ui.InstallDataFolder_FolderNotCreated));
            }
        }

        private void LocationBtn_Click(object sender, System.EventArgs e)
        {
            // On OK the chosen path goes into tbLocation, which also switches to
            // OptionSelectLocation; Cancel leaves the text as it was.
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.SelectedPath = "C:\\";
            folderDialog.Description = gf.GetuiUserDefault(ui.InstallDataFolder_SelectDataFolder);
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                tbLocation.Text = folderDialog.SelectedPath;
            }
            folderDialog.Dispose();
        }

        /// <summary>
        /// Returns gf.MakeDir's result and, on failure, shows the error with the path, so callers
        /// show no message of their own.
        /// </summary>
        private bool CreateFolder(string NewLocation)
        {
            if (gf.MakeDir(NewLocation))
            {
                return true;
            }

            MessageBox.Show(gf.GetuiUserDefault(ui.InstallDataFolder_ErrorCreateFolder, NewLocation));
            return false;
        }

        private void tbLocation_TextChanged(object sender, System.EventArgs e)
        {
            // Any change of the text, including one made in code, selects the custom-location
            // option.
            OptionSelectLocation.Checked = true;
        }

        /// <summary>
        /// Replaces the designer captions with localized texts from gf.GetuiUserDefault, passing
        /// the folder name or default path as an extra argument for two of them.
        /// </summary>
        private void InstallDataFolder_Loadui()
        {
            this.Text = gf.GetuiUserDefault(ui.InstallDataFolder_FormTitleText);
            BtnOK.Text = gf.GetuiUserDefault(ui.InstallDataFolder_BtnOK);
            labelMsg1.Text = gf.GetuiUserDefault(ui.InstallDataFolder_labelMsg1, "DorneRexData");
            OptionDefault.Text = gf.GetuiUserDefault(ui.InstallDataFolder_OptionDefault, "C:\\DorneRexData\\");
            OptionSelectLocation.Text = gf.GetuiUserDefault(ui.InstallDataFolder_OptionSelectLocation);
            groupBox1.Text = gf.GetuiUserDefault(ui.InstallDataFolder_groupBox1);
            LocationBtn.ToolTipText = gf.GetuiUserDefault(ui.InstallDataFolder_LocationBtn_TTT);
            labelMsg2.Text = gf.GetuiUserDefault(ui.InstallDataFolder_labelMsg2);
            groupBox2.Text = gf.GetuiUserDefault(ui.InstallDataFolder_groupBox2);
            checkBoxEnglish.Text = gf.GetuiUserDefault(ui.InstallDataFolder_checkBoxEnglish);
            checkBoxCantonese.Text = gf.GetuiUserDefault(ui.InstallDataFolder_checkBoxCantonese);
            checkBoxCantoneseEnglish.Text = gf.GetuiUserDefault(ui.InstallDataFolder_checkBoxCantoneseEnglish);
            checkBoxMandarin.Text = gf.GetuiUserDefault(ui.InstallDataFolder_checkBoxMandarin);
            checkBoxMandarinEnglish.Text = gf.GetuiUserDefault(ui.InstallDataFolder_checkBoxMandarinEnglish);
        }
    }
}
