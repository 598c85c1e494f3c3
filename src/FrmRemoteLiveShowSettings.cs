/*
 * Lets the user edit the address, port and password the remote Live Show window connects with,
 * kept in gf.RemoteLSIP, gf.RemoteLSPort and gf.RemoteLSPassword. On Load the captions are first
 * replaced with the user's interface strings, then the stored values are copied into the controls.
 * OK, Enter (the AcceptButton) or F1 writes the values back, saves all netcast values through
 * gf.SaveNetcastData and closes with DialogResult.OK. Cancel saves nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dornerex
{
    //Remote Live Show Server Client Settings Dialog
    public class FrmRemoteLiveShowSettings : Form
    {
        private GroupBox groupBox2;
        private Label label1;
        private TextBox textBoxIP;
        private Label label8;
        private TextBox textBoxPassword;
        private Button textBoxUnMaskPassword;
        private Label label2;
        private NumericUpDown textBoxPort;
        private GroupBox groupBoxKeys;
        private Label labelKeys;
        private Button BtnCancel;
        private Button BtnOK;

        public FrmRemoteLiveShowSettings()
        {
            InitializeComponent();
        }

        private void FrmRemoteLiveShowSettings_Load(object sender, EventArgs e)
        {
            RemoteLiveShowSettings_Loadui();
            LoadSettings();
        }

        private void LoadSettings()
        {
            textBoxIP.Text = gf.RemoteLSIP;
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside its 1 to 65535
            // range, so a stored port of 0 fails here.
            textBoxPort.Value = gf.RemoteLSPort;
            textBoxPassword.Text = gf.RemoteLSPassword;
        }

        private void SaveSettings()
        {
            gf.RemoteLSIP = textBoxIP.Text;
            gf.RemoteLSPort = (int)textBoxPort.Value;
            gf.RemoteLSPassword = textBoxPassword.Text;
            // Persists every netcast and monitor value, not only the three just copied.
            gf.SaveNetcastData();
        }

        private void textBoxUnMaskPassword_MouseDown(object sender, MouseEventArgs e)
        {
            // Holding the button down shows the password, and MouseUp masks it again.
            textBoxPassword.UseSystemPasswordChar = false;
        }

        private void textBoxUnMaskPassword_MouseUp(object sender, MouseEventArgs e)
        {
            textBoxPassword.UseSystemPasswordChar = true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys KeyCode = keyData;
            // F1 is tested after the remap, so a key the user mapped to F1 also confirms the
            // dialog; the unmapped keyData is still passed on to the base.
            gf.ReMapKeyBoard(ref KeyCode);
            if (KeyCode == Keys.F1)
            {
                FormOK();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            FormOK();
        }

        private void FormOK()
        {
            SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void RemoteLiveShowSettings_Loadui()
        {
            Text = gf.GetuiUserDefault(ui.RemoteLiveShowSettings_FormTitleText);
            groupBox2.Text = gf.GetuiUserDefault(ui.RemoteLiveShowSettings_groupBox2);
            label1.Text = gf.GetuiUserDefault(ui.RemoteLiveShowSettings_label1);
            textBoxUnMaskPassword.Text = gf.GetuiUserDefault(ui.RemoteLiveShowSettings_textBoxUnMaskPassword);
            label8.Text = gf.GetuiUserDefault(ui.RemoteLiveShowSettings_label8);
            label2.Text = gf.GetuiUserDefault(ui.RemoteLiveShowSettings_label2);
            groupBoxKeys.Text = gf.GetuiUserDefault(ui.RemoteLiveShowSettings_groupBoxKeys);
            // The four function-key messages go one per line into labelKeys.
            labelKeys.Text = gf.GetuiUserDefault(ui.RemoteLiveShow_ConnectMessage) + "\n" + gf.GetuiUserDefault(ui.RemoteLiveShow_SettingsMessage) + "\n" +
                gf.GetuiUserDefault(ui.RemoteLiveShow_ReloadMessage) + "\n" + gf.GetuiUserDefault(ui.RemoteLiveShow_ExitMessage);
            BtnCancel.Text = gf.GetuiUserDefault(ui.RemoteLiveShowSettings_BtnCancel);
            BtnOK.Text = gf.GetuiUserDefault(ui.RemoteLiveShowSettings_BtnOK);
        }

        private void InitializeComponent()
        {
            this.groupBox2 = new GroupBox();
            this.label1 = new Label();
            this.textBoxIP = new TextBox();
            this.label8 = new Label();
            this.textBoxPassword = new TextBox();
            this.textBoxUnMaskPassword = new Button();
            this.label2 = new Label();
            this.textBoxPort = new NumericUpDown();
            this.groupBoxKeys = new GroupBox();
            this.labelKeys = new Label();
            this.BtnCancel = new Button();
            this.BtnOK = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPort)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBoxKeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBoxIP);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBoxPassword);
            this.groupBox2.Controls.Add(this.textBoxUnMaskPassword);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBoxPort);
            this.groupBox2.Location = new Point(12, 12);
            this.groupBox2.Size = new Size(300, 110);
            this.groupBox2.Text = "Connection Settings";
            // 
            // label1
            // 
            this.label1.Location = new Point(10, 22);
            this.label1.Size = new Size(110, 20);
            this.label1.Text = "Netcast Server IP:";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new Point(125, 20);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new Size(160, 20);
            // 
            // label8
            // 
            this.label8.Location = new Point(10, 50);
            this.label8.Size = new Size(110, 20);
            this.label8.Text = "Password:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new Point(125, 48);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new Size(134, 20);
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // textBoxUnMaskPassword
            // 
            this.textBoxUnMaskPassword.Location = new Point(262, 47);
            this.textBoxUnMaskPassword.Size = new Size(23, 22);
            this.textBoxUnMaskPassword.Text = "*";
            this.textBoxUnMaskPassword.MouseDown += new MouseEventHandler(this.textBoxUnMaskPassword_MouseDown);
            this.textBoxUnMaskPassword.MouseUp += new MouseEventHandler(this.textBoxUnMaskPassword_MouseUp);
            // 
            // label2
            // 
            this.label2.Location = new Point(10, 78);
            this.label2.Size = new Size(110, 20);
            this.label2.Text = "Port Number:";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new Point(125, 76);
            this.textBoxPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.textBoxPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new Size(80, 20);
            this.textBoxPort.Value = new decimal(new int[] { 9702, 0, 0, 0 });
            // 
            // groupBoxKeys
            // 
            this.groupBoxKeys.Controls.Add(this.labelKeys);
            this.groupBoxKeys.Location = new Point(12, 128);
            this.groupBoxKeys.Size = new Size(300, 90);
            this.groupBoxKeys.Text = "Available Function Keys";
            // 
            // labelKeys
            // 
            this.labelKeys.Location = new Point(10, 18);
            this.labelKeys.Size = new Size(280, 66);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = DialogResult.Cancel;
            this.BtnCancel.Location = new Point(156, 226);
            this.BtnCancel.Size = new Size(75, 25);
            this.BtnCancel.Text = "Cancel";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new Point(237, 226);
            this.BtnOK.Size = new Size(75, 25);
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new EventHandler(this.BtnOK_Click);
            // 
            // FrmRemoteLiveShowSettings
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new Size(324, 262);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxKeys);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRemoteLiveShowSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Remote Live Show Settings";
            this.TopMost = true;
            this.Load += new EventHandler(this.FrmRemoteLiveShowSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPort)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxKeys.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
