using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Diagnostics;

namespace Dornerex
{
    public partial class FrmRemoteLyricsMonitorSettings : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRemoteLyricsMonitorSettings));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxMyNickname = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.textBoxUnMaskPassword = new System.Windows.Forms.Button();
            this.textBoxPort = new System.Windows.Forms.NumericUpDown();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLMHighlightColour = new System.Windows.Forms.Button();
            this.btnLMBackColour = new System.Windows.Forms.Button();
            this.btnLMTextColour = new System.Windows.Forms.Button();
            this.panel48 = new System.Windows.Forms.Panel();
            this.toolStripFontStyle = new System.Windows.Forms.ToolStrip();
            this.LM_Bold = new System.Windows.Forms.ToolStripButton();
            this.LM_Italic = new System.Windows.Forms.ToolStripButton();
            this.LM_Underline = new System.Windows.Forms.ToolStripButton();
            this.LM_ShowNotations = new System.Windows.Forms.ToolStripButton();
            this.LMUpDownFontSize = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip18 = new System.Windows.Forms.ToolStrip();
            this.LMNotationsComboFont = new System.Windows.Forms.ToolStripComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.panel49 = new System.Windows.Forms.Panel();
            this.toolStrip15 = new System.Windows.Forms.ToolStrip();
            this.LMDisplayLayout = new System.Windows.Forms.ToolStripDropDownButton();
            this.LMDisplayLayout_Top = new System.Windows.Forms.ToolStripMenuItem();
            this.LMDisplayLayout_Left = new System.Windows.Forms.ToolStripMenuItem();
            this.LMDisplayLayout_Bottom = new System.Windows.Forms.ToolStripMenuItem();
            this.LMDisplayLayout_Right = new System.Windows.Forms.ToolStripMenuItem();
            this.LMUpDownMaxCharacters = new System.Windows.Forms.NumericUpDown();
            this.LMNotationsUpDownFontSize = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.LMUpDownSideFontSize = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.btnLMNotationsColour = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxQuickChat6 = new System.Windows.Forms.TextBox();
            this.labelQuickChat6 = new System.Windows.Forms.Label();
            this.textBoxQuickChat5 = new System.Windows.Forms.TextBox();
            this.labelQuickChat5 = new System.Windows.Forms.Label();
            this.textBoxQuickChat4 = new System.Windows.Forms.TextBox();
            this.labelQuickChat4 = new System.Windows.Forms.Label();
            this.textBoxQuickChat3 = new System.Windows.Forms.TextBox();
            this.labelQuickChat3 = new System.Windows.Forms.Label();
            this.textBoxQuickChat2 = new System.Windows.Forms.TextBox();
            this.labelQuickChat2 = new System.Windows.Forms.Label();
            this.textBoxQuickChat1 = new System.Windows.Forms.TextBox();
            this.labelQuickChat1 = new System.Windows.Forms.Label();
            this.labelChatMsg = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPort)).BeginInit();
            this.panel48.SuspendLayout();
            this.toolStripFontStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LMUpDownFontSize)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.toolStrip18.SuspendLayout();
            this.panel49.SuspendLayout();
            this.toolStrip15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LMUpDownMaxCharacters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LMNotationsUpDownFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LMUpDownSideFontSize)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBoxMyNickname);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBoxIP);
            this.groupBox2.Controls.Add(this.textBoxUnMaskPassword);
            this.groupBox2.Controls.Add(this.textBoxPort);
            this.groupBox2.Controls.Add(this.textBoxPassword);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(12, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(486, 85);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Connection Settings";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "My Nickname:";
            // 
            // textBoxMyNickname
            // 
            this.textBoxMyNickname.Location = new System.Drawing.Point(366, 53);
            this.textBoxMyNickname.Name = "textBoxMyNickname";
            this.textBoxMyNickname.Size = new System.Drawing.Size(109, 20);
            this.textBoxMyNickname.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "Netcast Server IP:";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(126, 27);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(109, 20);
            this.textBoxIP.TabIndex = 0;
            // 
            // textBoxUnMaskPassword
            // 
            this.textBoxUnMaskPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.textBoxUnMaskPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUnMaskPassword.Location = new System.Drawing.Point(219, 53);
            this.textBoxUnMaskPassword.Name = "textBoxUnMaskPassword";
            this.textBoxUnMaskPassword.Size = new System.Drawing.Size(16, 20);
            this.textBoxUnMaskPassword.TabIndex = 3;
            this.textBoxUnMaskPassword.Tag = "CAM";
            this.textBoxUnMaskPassword.Text = "*";
            this.textBoxUnMaskPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxUnMaskPassword_KeyUp);
            this.textBoxUnMaskPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxUnMaskPassword_MouseDown);
            this.textBoxUnMaskPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxUnMaskPassword_MouseUp);
            this.textBoxUnMaskPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxUnMaskPassword_KeyDown);
            // 
            // textBoxPort
            // 
            this.textBoxPort.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPort.Location = new System.Drawing.Point(366, 28);
            this.textBoxPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.textBoxPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(65, 20);
            this.textBoxPort.TabIndex = 1;
            this.textBoxPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPort.Value = new decimal(new int[] {
            8050,
            0,
            0,
            0});
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(126, 53);
            this.textBoxPassword.MaxLength = 50;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(92, 20);
            this.textBoxPassword.TabIndex = 2;
            this.textBoxPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 53;
            this.label8.Text = "Password:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "Port Number:";
            // 
            // btnLMHighlightColour
            // 
            this.btnLMHighlightColour.BackColor = System.Drawing.Color.LightGray;
            this.btnLMHighlightColour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLMHighlightColour.Location = new System.Drawing.Point(122, 133);
            this.btnLMHighlightColour.Name = "btnLMHighlightColour";
            this.btnLMHighlightColour.Size = new System.Drawing.Size(98, 25);
            this.btnLMHighlightColour.TabIndex = 5;
            this.btnLMHighlightColour.Text = "Selected Colour";
            this.btnLMHighlightColour.UseVisualStyleBackColor = false;
            this.btnLMHighlightColour.Click += new System.EventHandler(this.btnHighlightColour_Click);
            // 
            // btnLMBackColour
            // 
            this.btnLMBackColour.BackColor = System.Drawing.Color.LightGray;
            this.btnLMBackColour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLMBackColour.Location = new System.Drawing.Point(18, 164);
            this.btnLMBackColour.Name = "btnLMBackColour";
            this.btnLMBackColour.Size = new System.Drawing.Size(98, 25);
            this.btnLMBackColour.TabIndex = 6;
            this.btnLMBackColour.Text = "Back Colour";
            this.btnLMBackColour.UseVisualStyleBackColor = false;
            this.btnLMBackColour.Click += new System.EventHandler(this.btnBackColour_Click);
            // 
            // btnLMTextColour
            // 
            this.btnLMTextColour.BackColor = System.Drawing.Color.LightGray;
            this.btnLMTextColour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLMTextColour.Location = new System.Drawing.Point(18, 133);
            this.btnLMTextColour.Name = "btnLMTextColour";
            this.btnLMTextColour.Size = new System.Drawing.Size(98, 25);
            this.btnLMTextColour.TabIndex = 4;
            this.btnLMTextColour.Text = "Text Colour";
            this.btnLMTextColour.UseVisualStyleBackColor = false;
            this.btnLMTextColour.Click += new System.EventHandler(this.btnTextColour_Click);
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.toolStripFontStyle);
            this.panel48.Location = new System.Drawing.Point(148, 21);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(100, 22);
            this.panel48.TabIndex = 63;
            // 
            // toolStripFontStyle
            // 
            this.toolStripFontStyle.AutoSize = false;
            this.toolStripFontStyle.CanOverflow = false;
            this.toolStripFontStyle.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripFontStyle.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFontStyle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LM_Bold,
            this.LM_Italic,
            this.LM_Underline,
            this.LM_ShowNotations});
            this.toolStripFontStyle.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripFontStyle.Location = new System.Drawing.Point(0, -1);
            this.toolStripFontStyle.Name = "toolStripFontStyle";
            this.toolStripFontStyle.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripFontStyle.Size = new System.Drawing.Size(100, 25);
            this.toolStripFontStyle.TabIndex = 0;
            // 
            // LM_Bold
            // 
            this.LM_Bold.CheckOnClick = true;
            this.LM_Bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LM_Bold.Image = global::Dornerex.Properties.Resources.Bold;
            this.LM_Bold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LM_Bold.Name = "LM_Bold";
            this.LM_Bold.Size = new System.Drawing.Size(23, 22);
            // 
            // LM_Italic
            // 
            this.LM_Italic.CheckOnClick = true;
            this.LM_Italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LM_Italic.Image = global::Dornerex.Properties.Resources.Italic;
            this.LM_Italic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LM_Italic.Name = "LM_Italic";
            this.LM_Italic.Size = new System.Drawing.Size(23, 22);
            // 
            // LM_Underline
            // 
            this.LM_Underline.CheckOnClick = true;
            this.LM_Underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LM_Underline.Image = global::Dornerex.Properties.Resources.Underline;
            this.LM_Underline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LM_Underline.Name = "LM_Underline";
            this.LM_Underline.Size = new System.Drawing.Size(23, 22);
            // 
            // LM_ShowNotations
            // 
            this.LM_ShowNotations.CheckOnClick = true;
            this.LM_ShowNotations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LM_ShowNotations.Image = global::Dornerex.Properties.Resources.Notation;
            this.LM_ShowNotations.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LM_ShowNotations.Name = "LM_ShowNotations";
            this.LM_ShowNotations.Size = new System.Drawing.Size(23, 22);
            this.LM_ShowNotations.ToolTipText = "Show Notations";
            // 
            // LMUpDownFontSize
            // 
            this.LMUpDownFontSize.Location = new System.Drawing.Point(93, 21);
            this.LMUpDownFontSize.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.LMUpDownFontSize.Name = "LMUpDownFontSize";
            this.LMUpDownFontSize.Size = new System.Drawing.Size(49, 20);
            this.LMUpDownFontSize.TabIndex = 0;
            this.LMUpDownFontSize.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 25);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(80, 13);
            this.label49.TabIndex = 57;
            this.label49.Text = "Main Font Size:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toolStrip18);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label63);
            this.groupBox1.Controls.Add(this.panel49);
            this.groupBox1.Controls.Add(this.LMUpDownMaxCharacters);
            this.groupBox1.Controls.Add(this.LMNotationsUpDownFontSize);
            this.groupBox1.Controls.Add(this.label60);
            this.groupBox1.Controls.Add(this.LMUpDownSideFontSize);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.btnLMNotationsColour);
            this.groupBox1.Controls.Add(this.btnLMHighlightColour);
            this.groupBox1.Controls.Add(this.btnLMBackColour);
            this.groupBox1.Controls.Add(this.LMUpDownFontSize);
            this.groupBox1.Controls.Add(this.btnLMTextColour);
            this.groupBox1.Controls.Add(this.panel48);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Location = new System.Drawing.Point(12, 99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(254, 199);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display Settings";
            // 
            // toolStrip18
            // 
            this.toolStrip18.AutoSize = false;
            this.toolStrip18.CanOverflow = false;
            this.toolStrip18.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip18.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip18.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LMNotationsComboFont});
            this.toolStrip18.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip18.Location = new System.Drawing.Point(125, 95);
            this.toolStrip18.Name = "toolStrip18";
            this.toolStrip18.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip18.Size = new System.Drawing.Size(114, 23);
            this.toolStrip18.TabIndex = 75;
            // 
            // LMNotationsComboFont
            // 
            this.LMNotationsComboFont.AutoSize = false;
            this.LMNotationsComboFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LMNotationsComboFont.DropDownWidth = 115;
            this.LMNotationsComboFont.MaxDropDownItems = 12;
            this.LMNotationsComboFont.Name = "LMNotationsComboFont";
            this.LMNotationsComboFont.Size = new System.Drawing.Size(110, 23);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 73;
            this.label9.Text = "Notation:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(109, 101);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(15, 13);
            this.label63.TabIndex = 74;
            this.label63.Text = "%";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.toolStrip15);
            this.panel49.Location = new System.Drawing.Point(148, 45);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(45, 22);
            this.panel49.TabIndex = 72;
            // 
            // toolStrip15
            // 
            this.toolStrip15.AutoSize = false;
            this.toolStrip15.CanOverflow = false;
            this.toolStrip15.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip15.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip15.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LMDisplayLayout});
            this.toolStrip15.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip15.Location = new System.Drawing.Point(0, -1);
            this.toolStrip15.Name = "toolStrip15";
            this.toolStrip15.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip15.Size = new System.Drawing.Size(37, 25);
            this.toolStrip15.TabIndex = 0;
            // 
            // LMDisplayLayout
            // 
            this.LMDisplayLayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LMDisplayLayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LMDisplayLayout_Top,
            this.LMDisplayLayout_Left,
            this.LMDisplayLayout_Bottom,
            this.LMDisplayLayout_Right});
            this.LMDisplayLayout.Image = global::Dornerex.Properties.Resources.Sidebar_bottom;
            this.LMDisplayLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LMDisplayLayout.Name = "LMDisplayLayout";
            this.LMDisplayLayout.Size = new System.Drawing.Size(29, 22);
            this.LMDisplayLayout.Tag = "2";
            this.LMDisplayLayout.ToolTipText = "Vertical Alignment";
            this.LMDisplayLayout.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.LMDisplayLayout_DropDownItemClicked);
            // 
            // LMDisplayLayout_Top
            // 
            this.LMDisplayLayout_Top.Image = global::Dornerex.Properties.Resources.Sidebar_top;
            this.LMDisplayLayout_Top.Name = "LMDisplayLayout_Top";
            this.LMDisplayLayout_Top.Size = new System.Drawing.Size(156, 22);
            this.LMDisplayLayout_Top.Tag = "0";
            this.LMDisplayLayout_Top.Text = "Top Sidebar";
            // 
            // LMDisplayLayout_Left
            // 
            this.LMDisplayLayout_Left.Image = global::Dornerex.Properties.Resources.Sidebar_left;
            this.LMDisplayLayout_Left.Name = "LMDisplayLayout_Left";
            this.LMDisplayLayout_Left.Size = new System.Drawing.Size(156, 22);
            this.LMDisplayLayout_Left.Tag = "1";
            this.LMDisplayLayout_Left.Text = "Left Sidebar";
            // 
            // LMDisplayLayout_Bottom
            // 
            this.LMDisplayLayout_Bottom.Image = global::Dornerex.Properties.Resources.Sidebar_bottom;
            this.LMDisplayLayout_Bottom.Name = "LMDisplayLayout_Bottom";
            this.LMDisplayLayout_Bottom.Size = new System.Drawing.Size(156, 22);
            this.LMDisplayLayout_Bottom.Tag = "2";
            this.LMDisplayLayout_Bottom.Text = "Bottom Sidebar";
            // 
            // LMDisplayLayout_Right
            // 
            this.LMDisplayLayout_Right.Image = global::Dornerex.Properties.Resources.Sidebar_right;
            this.LMDisplayLayout_Right.Name = "LMDisplayLayout_Right";
            this.LMDisplayLayout_Right.Size = new System.Drawing.Size(156, 22);
            this.LMDisplayLayout_Right.Tag = "3";
            this.LMDisplayLayout_Right.Text = "Right Sidebar";
            // 
            // LMUpDownMaxCharacters
            // 
            this.LMUpDownMaxCharacters.Location = new System.Drawing.Point(93, 70);
            this.LMUpDownMaxCharacters.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.LMUpDownMaxCharacters.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LMUpDownMaxCharacters.Name = "LMUpDownMaxCharacters";
            this.LMUpDownMaxCharacters.Size = new System.Drawing.Size(49, 20);
            this.LMUpDownMaxCharacters.TabIndex = 3;
            this.LMUpDownMaxCharacters.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            // 
            // LMNotationsUpDownFontSize
            // 
            this.LMNotationsUpDownFontSize.Location = new System.Drawing.Point(67, 96);
            this.LMNotationsUpDownFontSize.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.LMNotationsUpDownFontSize.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.LMNotationsUpDownFontSize.Name = "LMNotationsUpDownFontSize";
            this.LMNotationsUpDownFontSize.Size = new System.Drawing.Size(40, 20);
            this.LMNotationsUpDownFontSize.TabIndex = 1;
            this.LMNotationsUpDownFontSize.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 72);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(60, 13);
            this.label60.TabIndex = 71;
            this.label60.Text = "Max Chars:";
            // 
            // LMUpDownSideFontSize
            // 
            this.LMUpDownSideFontSize.Location = new System.Drawing.Point(93, 45);
            this.LMUpDownSideFontSize.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.LMUpDownSideFontSize.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.LMUpDownSideFontSize.Name = "LMUpDownSideFontSize";
            this.LMUpDownSideFontSize.Size = new System.Drawing.Size(49, 20);
            this.LMUpDownSideFontSize.TabIndex = 2;
            this.LMUpDownSideFontSize.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 47);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(78, 13);
            this.label59.TabIndex = 69;
            this.label59.Text = "Side Font Size:";
            // 
            // btnLMNotationsColour
            // 
            this.btnLMNotationsColour.BackColor = System.Drawing.Color.LightGray;
            this.btnLMNotationsColour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLMNotationsColour.Location = new System.Drawing.Point(122, 164);
            this.btnLMNotationsColour.Name = "btnLMNotationsColour";
            this.btnLMNotationsColour.Size = new System.Drawing.Size(98, 25);
            this.btnLMNotationsColour.TabIndex = 7;
            this.btnLMNotationsColour.Text = "Notation Colour";
            this.btnLMNotationsColour.UseVisualStyleBackColor = false;
            this.btnLMNotationsColour.Click += new System.EventHandler(this.btnLMNotationsColour_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(418, 309);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 24);
            this.BtnCancel.TabIndex = 6;
            this.BtnCancel.Text = "Cancel";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(332, 309);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 24);
            this.BtnOK.TabIndex = 5;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxQuickChat6);
            this.groupBox3.Controls.Add(this.labelQuickChat6);
            this.groupBox3.Controls.Add(this.textBoxQuickChat5);
            this.groupBox3.Controls.Add(this.labelQuickChat5);
            this.groupBox3.Controls.Add(this.textBoxQuickChat4);
            this.groupBox3.Controls.Add(this.labelQuickChat4);
            this.groupBox3.Controls.Add(this.textBoxQuickChat3);
            this.groupBox3.Controls.Add(this.labelQuickChat3);
            this.groupBox3.Controls.Add(this.textBoxQuickChat2);
            this.groupBox3.Controls.Add(this.labelQuickChat2);
            this.groupBox3.Controls.Add(this.textBoxQuickChat1);
            this.groupBox3.Controls.Add(this.labelQuickChat1);
            this.groupBox3.Controls.Add(this.labelChatMsg);
            this.groupBox3.Location = new System.Drawing.Point(273, 99);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(225, 199);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Chat Settings";
            // 
            // textBoxQuickChat6
            // 
            this.textBoxQuickChat6.Location = new System.Drawing.Point(30, 171);
            this.textBoxQuickChat6.Name = "textBoxQuickChat6";
            this.textBoxQuickChat6.Size = new System.Drawing.Size(184, 20);
            this.textBoxQuickChat6.TabIndex = 17;
            // 
            // labelQuickChat6
            // 
            this.labelQuickChat6.AutoSize = true;
            this.labelQuickChat6.Location = new System.Drawing.Point(8, 174);
            this.labelQuickChat6.Name = "labelQuickChat6";
            this.labelQuickChat6.Size = new System.Drawing.Size(16, 13);
            this.labelQuickChat6.TabIndex = 16;
            this.labelQuickChat6.Text = "6.";
            // 
            // textBoxQuickChat5
            // 
            this.textBoxQuickChat5.Location = new System.Drawing.Point(30, 145);
            this.textBoxQuickChat5.Name = "textBoxQuickChat5";
            this.textBoxQuickChat5.Size = new System.Drawing.Size(184, 20);
            this.textBoxQuickChat5.TabIndex = 15;
            // 
            // labelQuickChat5
            // 
            this.labelQuickChat5.AutoSize = true;
            this.labelQuickChat5.Location = new System.Drawing.Point(8, 148);
            this.labelQuickChat5.Name = "labelQuickChat5";
            this.labelQuickChat5.Size = new System.Drawing.Size(16, 13);
            this.labelQuickChat5.TabIndex = 14;
            this.labelQuickChat5.Text = "5.";
            // 
            // textBoxQuickChat4
            // 
            this.textBoxQuickChat4.Location = new System.Drawing.Point(30, 119);
            this.textBoxQuickChat4.Name = "textBoxQuickChat4";
            this.textBoxQuickChat4.Size = new System.Drawing.Size(184, 20);
            this.textBoxQuickChat4.TabIndex = 13;
            // 
            // labelQuickChat4
            // 
            this.labelQuickChat4.AutoSize = true;
            this.labelQuickChat4.Location = new System.Drawing.Point(8, 122);
            this.labelQuickChat4.Name = "labelQuickChat4";
            this.labelQuickChat4.Size = new System.Drawing.Size(16, 13);
            this.labelQuickChat4.TabIndex = 12;
            this.labelQuickChat4.Text = "4.";
            // 
            // textBoxQuickChat3
            // 
            this.textBoxQuickChat3.Location = new System.Drawing.Point(30, 93);
            this.textBoxQuickChat3.Name = "textBoxQuickChat3";
            this.textBoxQuickChat3.Size = new System.Drawing.Size(184, 20);
            this.textBoxQuickChat3.TabIndex = 11;
            // 
            // labelQuickChat3
            // 
            this.labelQuickChat3.AutoSize = true;
            this.labelQuickChat3.Location = new System.Drawing.Point(8, 96);
            this.labelQuickChat3.Name = "labelQuickChat3";
            this.labelQuickChat3.Size = new System.Drawing.Size(16, 13);
            this.labelQuickChat3.TabIndex = 10;
            this.labelQuickChat3.Text = "3.";
            // 
            // textBoxQuickChat2
            // 
            this.textBoxQuickChat2.Location = new System.Drawing.Point(30, 67);
            this.textBoxQuickChat2.Name = "textBoxQuickChat2";
            this.textBoxQuickChat2.Size = new System.Drawing.Size(184, 20);
            this.textBoxQuickChat2.TabIndex = 9;
            // 
            // labelQuickChat2
            // 
            this.labelQuickChat2.AutoSize = true;
            this.labelQuickChat2.Location = new System.Drawing.Point(8, 70);
            this.labelQuickChat2.Name = "labelQuickChat2";
            this.labelQuickChat2.Size = new System.Drawing.Size(16, 13);
            this.labelQuickChat2.TabIndex = 8;
            this.labelQuickChat2.Text = "2.";
            // 
            // textBoxQuickChat1
            // 
            this.textBoxQuickChat1.Location = new System.Drawing.Point(30, 41);
            this.textBoxQuickChat1.Name = "textBoxQuickChat1";
            this.textBoxQuickChat1.Size = new System.Drawing.Size(184, 20);
            this.textBoxQuickChat1.TabIndex = 6;
            this.textBoxQuickChat1.Text = "I am connected!";
            // 
            // labelQuickChat1
            // 
            this.labelQuickChat1.AutoSize = true;
            this.labelQuickChat1.Location = new System.Drawing.Point(8, 44);
            this.labelQuickChat1.Name = "labelQuickChat1";
            this.labelQuickChat1.Size = new System.Drawing.Size(16, 13);
            this.labelQuickChat1.TabIndex = 0;
            this.labelQuickChat1.Text = "1.";
            // 
            // labelChatMsg
            // 
            this.labelChatMsg.AutoSize = true;
            this.labelChatMsg.Location = new System.Drawing.Point(8, 20);
            this.labelChatMsg.Name = "labelChatMsg";
            this.labelChatMsg.Size = new System.Drawing.Size(154, 13);
            this.labelChatMsg.TabIndex = 7;
            this.labelChatMsg.Text = "Assign Quick Message Buttons";
            // 
            // FrmRemoteLyricsMonitorSettings
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 348);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRemoteLyricsMonitorSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Lyrics Monitor Settings";
            this.Load += new System.EventHandler(this.FrmRemoteLyricsMonitorSettings_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPort)).EndInit();
            this.panel48.ResumeLayout(false);
            this.toolStripFontStyle.ResumeLayout(false);
            this.toolStripFontStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LMUpDownFontSize)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip18.ResumeLayout(false);
            this.toolStrip18.PerformLayout();
            this.panel49.ResumeLayout(false);
            this.toolStrip15.ResumeLayout(false);
            this.toolStrip15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LMUpDownMaxCharacters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LMNotationsUpDownFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LMUpDownSideFontSize)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button textBoxUnMaskPassword;
        private System.Windows.Forms.NumericUpDown textBoxPort;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Button btnLMHighlightColour;
        private System.Windows.Forms.Button btnLMBackColour;
        private System.Windows.Forms.Button btnLMTextColour;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.ToolStrip toolStripFontStyle;
        private System.Windows.Forms.ToolStripButton LM_Bold;
        private System.Windows.Forms.ToolStripButton LM_Italic;
        private System.Windows.Forms.ToolStripButton LM_Underline;
        private System.Windows.Forms.NumericUpDown LMUpDownFontSize;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.NumericUpDown LMNotationsUpDownFontSize;
        private System.Windows.Forms.Button btnLMNotationsColour;
        private System.Windows.Forms.NumericUpDown LMUpDownMaxCharacters;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown LMUpDownSideFontSize;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxMyNickname;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelQuickChat1;
        private System.Windows.Forms.Label labelChatMsg;
        private System.Windows.Forms.TextBox textBoxQuickChat1;
        private System.Windows.Forms.TextBox textBoxQuickChat5;
        private System.Windows.Forms.Label labelQuickChat5;
        private System.Windows.Forms.TextBox textBoxQuickChat4;
        private System.Windows.Forms.Label labelQuickChat4;
        private System.Windows.Forms.TextBox textBoxQuickChat3;
        private System.Windows.Forms.Label labelQuickChat3;
        private System.Windows.Forms.TextBox textBoxQuickChat2;
        private System.Windows.Forms.Label labelQuickChat2;
        private System.Windows.Forms.TextBox textBoxQuickChat6;
        private System.Windows.Forms.Label labelQuickChat6;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.ToolStrip toolStrip15;
        private System.Windows.Forms.ToolStripDropDownButton LMDisplayLayout;
        private System.Windows.Forms.ToolStripMenuItem LMDisplayLayout_Top;
        private System.Windows.Forms.ToolStripMenuItem LMDisplayLayout_Left;
        private System.Windows.Forms.ToolStripMenuItem LMDisplayLayout_Bottom;
        private System.Windows.Forms.ToolStripMenuItem LMDisplayLayout_Right;
        private System.Windows.Forms.ToolStripButton LM_ShowNotations;
        private System.Windows.Forms.ToolStrip toolStrip18;
        private System.Windows.Forms.ToolStripComboBox LMNotationsComboFont;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label63;
    }
}
