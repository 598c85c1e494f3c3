/*
 * Shows the remote lyrics monitor and netcast settings stored in gf and writes any edits back. On
 * Load, captions are localised first and then each control is filled from gf. Pressing OK or F1
 * runs SaveSettings, which copies every control back into gf and calls gf.SaveNetcastData before
 * the dialog closes with OK. Each colour button keeps its chosen colour in ForeColor. The sidebar
 * drop-down keeps its choice in its Tag, which is read when saving.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Dornerex
{
    public partial class FrmRemoteLyricsMonitorSettings : Form
    {
        private void FrmRemoteLyricsMonitorSettings_Load(object sender, EventArgs e)
        {
            // Captions are set before values; LoadSettings then overwrites only values, never the
            // localised text.
            RemoteLyricsMonitorSettings_Loadui();
            // Load Net Settings
            LoadSettings();
        }

        private void LoadSettings()
        {
            textBoxIP.Text = gf.RemoteLMIP;
            textBoxPort.Value = gf.RemoteLMPort;
            textBoxPassword.Text = gf.RemoteLMPassword;
            textBoxMyNickname.Text = gf.NetcastLMNickname;

            // The font list must be filled before LMNotationsComboFont.Text is set further down,
            // because a DropDownList combo can only show an entry that is already in its list.
            gf.BuildFontsList(ref LMNotationsComboFont);
            btnLMTextColour.ForeColor = gf.LMTextColour;
            btnLMHighlightColour.ForeColor = gf.LMHighlightColour;
            btnLMBackColour.ForeColor = gf.LMBackColour;
            btnLMNotationsColour.ForeColor = gf.LMNotationsColour;

            // A stored size outside 8–100 falls back to 40; for example, a stored 5 or 120 shows
            // as 40. The range 8–100 matches this control's Minimum of 8 and its default Maximum
            // of 100.
            LMUpDownFontSize.Value = (gf.LMMainFontSize < 8) || (gf.LMMainFontSize > 100) ? 40 : gf.LMMainFontSize;
            // The factor is stored as a fraction but shown as a percent in the range 20–200. For
            // example, 0.8 shows as 80, while 2.5 gives 250, which is out of range, so 75 is
            // shown.
            LMNotationsUpDownFontSize.Value = (gf.LMNotationFontFactor * 100 >= 20) && (gf.LMNotationFontFactor * 100 <= 200) ? (int)Math.Round(gf.LMNotationFontFactor * 100) : 75;
            LM_ShowNotations.Checked = gf.LMShowNotations;
            LM_Bold.Checked = gf.LMFontBold;
            LM_Italic.Checked = gf.LMFontItalic;
            LM_Underline.Checked = gf.LMFontUnderline;
            // These two values are not range-checked like the ones above. A NumericUpDown throws
            // ArgumentOutOfRangeException if Value falls outside Minimum/Maximum, which are 8–40
            // here and 1–3000 below.
            LMUpDownSideFontSize.Value = gf.LMSideFontSize;
            LMUpDownMaxCharacters.Value = gf.LMMaxCharacters;
            LMNotationsComboFont.Text = gf.LMNotationsFontName;
            string uiKeyLayout = "";
            // Any LMSidebar value other than Top, Left or Bottom selects the Right item.
            switch (gf.LMSidebar)
            {
                case (int)gf.LMSidebarOption.Top:
                    uiKeyLayout = LMDisplayLayout_Top.Name;
                    break;
                case (int)gf.LMSidebarOption.Left:
                    uiKeyLayout = LMDisplayLayout_Left.Name;
                    break;
                case (int)gf.LMSidebarOption.Bottom:
                    uiKeyLayout = LMDisplayLayout_Bottom.Name;
                    break;
                default:
                    uiKeyLayout = LMDisplayLayout_Right.Name;
                    break;
            }
            // SaveSettings reads the sidebar back from LMDisplayLayout.Tag, so the button's Tag is
            // what carries the choice between load and save.
            gf.AssignDropDownItem(ref LMDisplayLayout, uiKeyLayout, LMDisplayLayout_Top, LMDisplayLayout_Left, LMDisplayLayout_Bottom, LMDisplayLayout_Right);

            textBoxQuickChat1.Text = gf.NetcastChatText1;
            textBoxQuickChat2.Text = gf.NetcastChatText2;
            textBoxQuickChat3.Text = gf.NetcastChatText3;
            textBoxQuickChat4.Text = gf.NetcastChatText4;
            textBoxQuickChat5.Text = gf.NetcastChatText5;
            textBoxQuickChat6.Text = gf.NetcastChatText6;
        }

        private void SaveSettings()
        {
            gf.RemoteLMIP = textBoxIP.Text;
            gf.RemoteLMPort = (int)textBoxPort.Value;
            gf.RemoteLMPassword = textBoxPassword.Text;
            // Only the nickname is trimmed; the IP, password and chat texts are stored exactly as
            // typed.
            gf.NetcastLMNickname = textBoxMyNickname.Text.Trim();

            gf.LMTextColour = btnLMTextColour.ForeColor;
            gf.LMHighlightColour = btnLMHighlightColour.ForeColor;
            gf.LMBackColour = btnLMBackColour.ForeColor;
            gf.LMNotationsColour = btnLMNotationsColour.ForeColor;
            gf.LMShowNotations = LM_ShowNotations.Checked;

            gf.LMMainFontSize = (int)LMUpDownFontSize.Value;
            // Converts the percent back to a fraction; for example, 75 becomes 0.75.
            gf.LMNotationFontFactor = (double)LMNotationsUpDownFontSize.Value / 100;
            gf.LMFontBold = LM_Bold.Checked;
            gf.LMFontItalic = LM_Italic.Checked;
            gf.LMFontUnderline = LM_Underline.Checked;
            // Packs the three styles as bit flags: bold is 1, italic is 2 and underline is 4. For
            // example, bold plus underline gives 5.
            gf.LMFontFormat = (gf.LMFontBold ? 1 : 0) + (gf.LMFontItalic ? 1 : 0) * 2 + (gf.LMFontUnderline ? 1 : 0) * 4;
            gf.LMSideFontSize = (int)LMUpDownSideFontSize.Value;
            gf.LMMaxCharacters = (int)LMUpDownMaxCharacters.Value;
            // The menu items carry Tags "0" to "3" for Top, Left, Bottom and Right.
            gf.LMSidebar = gf.ObjToInt(LMDisplayLayout.Tag);
            // An empty selection is stored as a fixed default font name rather than an empty
            // string.
            gf.LMNotationsFontName = (LMNotationsComboFont.Text != "") ? LMNotationsComboFont.Text : "Microsoft Sans Serif";

            gf.NetcastChatText1 = textBoxQuickChat1.Text;
            gf.NetcastChatText2 = textBoxQuickChat2.Text;
            gf.NetcastChatText3 = textBoxQuickChat3.Text;
            gf.NetcastChatText4 = textBoxQuickChat4.Text;
            gf.NetcastChatText5 = textBoxQuickChat5.Text;
            gf.NetcastChatText6 = textBoxQuickChat6.Text;

            // Persists only after every gf field above has been assigned.
            gf.SaveNetcastData();

        }

        /// <summary>
        /// Holding a key or mouse button on the "*" button shows the password in plain text;
        /// releasing it masks the password again.
        /// </summary>
        private void textBoxUnMaskPassword_KeyDown(object sender, KeyEventArgs e)
        {
            Control Sndr = (Control)sender;
            UnMaskPassword(Convert.ToString(Sndr.Tag), false);
        }

        private void textBoxUnMaskPassword_KeyUp(object sender, KeyEventArgs e)
        {
            Control Sndr = (Control)sender;
            UnMaskPassword(Convert.ToString(Sndr.Tag), true);
        }

        private void textBoxUnMaskPassword_MouseDown(object sender, MouseEventArgs e)
        {
            Control Sndr = (Control)sender;
            UnMaskPassword(Convert.ToString(Sndr.Tag), false);
        }

        private void textBoxUnMaskPassword_MouseUp(object sender, MouseEventArgs e)
        {
            Control Sndr = (Control)sender;
            UnMaskPassword(Convert.ToString(Sndr.Tag), true);
        }

        /// <summary>
        /// A MaskPassword value of true restores the system password character, while false reveals
        /// the text.
        /// </summary>
        private void UnMaskPassword(string InString, bool MaskPassword)
        {
            // Temporarily Unmask the password textbox controls
            switch (InString)
            {
                case "CAM":
                    textBoxPassword.UseSystemPasswordChar = MaskPassword;
                    break;
                default:
                    textBoxPassword.UseSystemPasswordChar = MaskPassword;
                    break;
            }
        }

        /// <summary>
        /// The current ForeColor is passed by ref together with the button. SaveSettings later
        /// reads the colour back from ForeColor, not from the local variable.
        /// </summary>
        private void btnTextColour_Click(object sender, EventArgs e)
        {
            Color Colour = btnLMTextColour.ForeColor;
            gf.SelectColorFromBtn(ref btnLMTextColour, ref Colour);
        }

        private void btnHighlightColour_Click(object sender, EventArgs e)
        {
            Color Colour = btnLMHighlightColour.ForeColor;
            gf.SelectColorFromBtn(ref btnLMHighlightColour, ref Colour);
        }

        private void btnBackColour_Click(object sender, EventArgs e)
        {
            Color Colour = btnLMBackColour.ForeColor;
            gf.SelectColorFromBtn(ref btnLMBackColour, ref Colour);
        }

        private void btnLMNotationsColour_Click(object sender, EventArgs e)
        {
            Color Colour = btnLMNotationsColour.ForeColor;
            gf.SelectColorFromBtn(ref btnLMNotationsColour, ref Colour);
        }

        /// <summary>
        /// Every command key passes through here first. base is still called so normal key
        /// handling, such as Enter for AcceptButton, keeps working.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            ItemKeyPressed(gf.RemoteLiveItem, keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ItemKeyPressed(gf.SongSettings InItem, Keys KeyCode)
        {
            // ReMapKeyBoard can replace KeyCode through ref, so the F1 test sees the remapped key.
            gf.ReMapKeyBoard(ref KeyCode);
            if (KeyCode == Keys.F1)
            {
                FormOK();
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            FormOK();
        }

        private void FormOK()
        {
            // Settings are saved before DialogResult is set, so a caller that sees OK finds gf
            // already updated.
            SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void LMDisplayLayout_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked item's Name picks which of the four items is applied to the button.
            gf.AssignDropDownItem(ref LMDisplayLayout, e.ClickedItem.Name, LMDisplayLayout_Top, LMDisplayLayout_Left, LMDisplayLayout_Bottom, LMDisplayLayout_Right);
        }

        //Remote Lyrics Monitor Server Client Settings Dialog
        public FrmRemoteLyricsMonitorSettings()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Only these captions are localised. groupBox3 with its labels, label9, label59, label60
        /// and label63 keep their designer text.
        /// </summary>
        private void RemoteLyricsMonitorSettings_Loadui()
        {
            Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_FormTitleText);
            groupBox2.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_groupBox2);
            label1.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_label1);
            textBoxUnMaskPassword.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_textBoxUnMaskPassword);
            label8.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_label8);
            label3.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_label3);
            label2.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_label2);
            btnLMHighlightColour.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_btnLMHighlightColour);
            btnLMBackColour.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_btnLMBackColour);
            btnLMTextColour.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_btnLMTextColour);
            btnLMNotationsColour.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_btnLMNotationsColour);
            LM_ShowNotations.ToolTipText = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_LMShowNotations);
            label49.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_label49);
            groupBox1.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_groupBox1);
            BtnCancel.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_BtnCancel);
            BtnOK.Text = gf.GetuiUserDefault(ui.RemoteLyricsMonitorSettings_BtnOK);
        }
    }
}
