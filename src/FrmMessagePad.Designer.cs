using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Dornerex.Properties;

namespace Dornerex
{
	partial class FrmMessagePad
	{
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMessagePad));
            this.btnClearHistoryMessage = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStripMessageBtns = new System.Windows.Forms.ToolStrip();
            this.Message_Scroll = new System.Windows.Forms.ToolStripButton();
            this.Message_Flash = new System.Windows.Forms.ToolStripButton();
            this.Message_Transparent = new System.Windows.Forms.ToolStripButton();
            this.cbMessageAlert = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MessageShow = new System.Windows.Forms.Button();
            this.BtnStop1 = new System.Windows.Forms.Button();
            this.btnClearHistoryParental = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripParentalBtns = new System.Windows.Forms.ToolStrip();
            this.Parental_Scroll = new System.Windows.Forms.ToolStripButton();
            this.Parental_Flash = new System.Windows.Forms.ToolStripButton();
            this.Parental_Transparent = new System.Windows.Forms.ToolStripButton();
            this.cbParentalAlert = new System.Windows.Forms.ComboBox();
            this.BtnStop2 = new System.Windows.Forms.Button();
            this.ParentalPrefix = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ParentalShow = new System.Windows.Forms.Button();
            this.TimerRestoreWindow = new System.Windows.Forms.Timer(this.components);
            this.BtnCancel = new System.Windows.Forms.Button();
            this.groupBoxQuickMessage = new System.Windows.Forms.GroupBox();
            this.tbQuickMessage = new System.Windows.Forms.TextBox();
            this.btnUndoClearQuickMessage = new System.Windows.Forms.Button();
            this.QuickMessageShow = new System.Windows.Forms.Button();
            this.btnClearQuickMessage = new System.Windows.Forms.Button();
            this.groupBoxGeneralAlert = new System.Windows.Forms.GroupBox();
            this.groupBoxParentalAlert = new System.Windows.Forms.GroupBox();
            this.panel2.SuspendLayout();
            this.toolStripMessageBtns.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStripParentalBtns.SuspendLayout();
            this.groupBoxQuickMessage.SuspendLayout();
            this.groupBoxGeneralAlert.SuspendLayout();
            this.groupBoxParentalAlert.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClearHistoryMessage
            // 
            this.btnClearHistoryMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearHistoryMessage.Location = new System.Drawing.Point(125, 63);
            this.btnClearHistoryMessage.Name = "btnClearHistoryMessage";
            this.btnClearHistoryMessage.Size = new System.Drawing.Size(87, 24);
            this.btnClearHistoryMessage.TabIndex = 9;
            this.btnClearHistoryMessage.Text = "Clear History";
            this.btnClearHistoryMessage.Click += new System.EventHandler(this.btnClearHistoryMessage_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStripMessageBtns);
            this.panel2.Location = new System.Drawing.Point(15, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(76, 22);
            this.panel2.TabIndex = 8;
            // 
            // toolStripMessageBtns
            // 
            this.toolStripMessageBtns.AutoSize = false;
            this.toolStripMessageBtns.CanOverflow = false;
            this.toolStripMessageBtns.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripMessageBtns.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMessageBtns.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Message_Scroll,
            this.Message_Flash,
            this.Message_Transparent});
            this.toolStripMessageBtns.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripMessageBtns.Location = new System.Drawing.Point(0, -1);
            this.toolStripMessageBtns.Name = "toolStripMessageBtns";
            this.toolStripMessageBtns.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripMessageBtns.Size = new System.Drawing.Size(81, 25);
            this.toolStripMessageBtns.TabIndex = 0;
            // 
            // Message_Scroll
            // 
            this.Message_Scroll.CheckOnClick = true;
            this.Message_Scroll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Message_Scroll.Image = global::Dornerex.Properties.Resources.Scroll;
            this.Message_Scroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Message_Scroll.Name = "Message_Scroll";
            this.Message_Scroll.Size = new System.Drawing.Size(23, 22);
            this.Message_Scroll.Tag = "";
            this.Message_Scroll.ToolTipText = "Scroll";
            this.Message_Scroll.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // Message_Flash
            // 
            this.Message_Flash.CheckOnClick = true;
            this.Message_Flash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Message_Flash.Image = global::Dornerex.Properties.Resources.Flash;
            this.Message_Flash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Message_Flash.Name = "Message_Flash";
            this.Message_Flash.Size = new System.Drawing.Size(23, 22);
            this.Message_Flash.Tag = "";
            this.Message_Flash.ToolTipText = "Flash";
            this.Message_Flash.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // Message_Transparent
            // 
            this.Message_Transparent.CheckOnClick = true;
            this.Message_Transparent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Message_Transparent.Image = global::Dornerex.Properties.Resources.Transparent;
            this.Message_Transparent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Message_Transparent.Name = "Message_Transparent";
            this.Message_Transparent.Size = new System.Drawing.Size(23, 22);
            this.Message_Transparent.ToolTipText = "Transparent";
            this.Message_Transparent.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // cbMessageAlert
            // 
            this.cbMessageAlert.FormattingEnabled = true;
            this.cbMessageAlert.Location = new System.Drawing.Point(10, 37);
            this.cbMessageAlert.Name = "cbMessageAlert";
            this.cbMessageAlert.Size = new System.Drawing.Size(202, 21);
            this.cbMessageAlert.TabIndex = 0;
            this.cbMessageAlert.Enter += new System.EventHandler(this.cbMessageAlert_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Alert:";
            // 
            // MessageShow
            // 
            this.MessageShow.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MessageShow.Location = new System.Drawing.Point(218, 36);
            this.MessageShow.Name = "MessageShow";
            this.MessageShow.Size = new System.Drawing.Size(81, 24);
            this.MessageShow.TabIndex = 3;
            this.MessageShow.Text = "Go Live";
            this.MessageShow.Click += new System.EventHandler(this.MessageShow_Click);
            // 
            // BtnStop1
            // 
            this.BtnStop1.Location = new System.Drawing.Point(218, 64);
            this.BtnStop1.Name = "BtnStop1";
            this.BtnStop1.Size = new System.Drawing.Size(81, 24);
            this.BtnStop1.TabIndex = 2;
            this.BtnStop1.Text = "Stop Alert";
            this.BtnStop1.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // btnClearHistoryParental
            // 
            this.btnClearHistoryParental.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearHistoryParental.Location = new System.Drawing.Point(125, 63);
            this.btnClearHistoryParental.Name = "btnClearHistoryParental";
            this.btnClearHistoryParental.Size = new System.Drawing.Size(87, 24);
            this.btnClearHistoryParental.TabIndex = 14;
            this.btnClearHistoryParental.Text = "Clear History";
            this.btnClearHistoryParental.Click += new System.EventHandler(this.btnClearHistoryParental_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStripParentalBtns);
            this.panel1.Location = new System.Drawing.Point(15, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(77, 22);
            this.panel1.TabIndex = 13;
            // 
            // toolStripParentalBtns
            // 
            this.toolStripParentalBtns.AutoSize = false;
            this.toolStripParentalBtns.CanOverflow = false;
            this.toolStripParentalBtns.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripParentalBtns.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripParentalBtns.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Parental_Scroll,
            this.Parental_Flash,
            this.Parental_Transparent});
            this.toolStripParentalBtns.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripParentalBtns.Location = new System.Drawing.Point(0, -1);
            this.toolStripParentalBtns.Name = "toolStripParentalBtns";
            this.toolStripParentalBtns.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripParentalBtns.Size = new System.Drawing.Size(81, 25);
            this.toolStripParentalBtns.TabIndex = 1;
            // 
            // Parental_Scroll
            // 
            this.Parental_Scroll.CheckOnClick = true;
            this.Parental_Scroll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Parental_Scroll.Image = global::Dornerex.Properties.Resources.Scroll;
            this.Parental_Scroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Parental_Scroll.Name = "Parental_Scroll";
            this.Parental_Scroll.Size = new System.Drawing.Size(23, 22);
            this.Parental_Scroll.Tag = "";
            this.Parental_Scroll.ToolTipText = "Scroll";
            this.Parental_Scroll.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // Parental_Flash
            // 
            this.Parental_Flash.CheckOnClick = true;
            this.Parental_Flash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Parental_Flash.Image = global::Dornerex.Properties.Resources.Flash;
            this.Parental_Flash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Parental_Flash.Name = "Parental_Flash";
            this.Parental_Flash.Size = new System.Drawing.Size(23, 22);
            this.Parental_Flash.Tag = "";
            this.Parental_Flash.ToolTipText = "Flash";
            this.Parental_Flash.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // Parental_Transparent
            // 
            this.Parental_Transparent.CheckOnClick = true;
            this.Parental_Transparent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Parental_Transparent.Image = global::Dornerex.Properties.Resources.Transparent;
            this.Parental_Transparent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Parental_Transparent.Name = "Parental_Transparent";
            this.Parental_Transparent.Size = new System.Drawing.Size(23, 22);
            this.Parental_Transparent.ToolTipText = "Transparent";
            this.Parental_Transparent.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // cbParentalAlert
            // 
            this.cbParentalAlert.FormattingEnabled = true;
            this.cbParentalAlert.Location = new System.Drawing.Point(120, 37);
            this.cbParentalAlert.Name = "cbParentalAlert";
            this.cbParentalAlert.Size = new System.Drawing.Size(92, 21);
            this.cbParentalAlert.TabIndex = 0;
            this.cbParentalAlert.Enter += new System.EventHandler(this.cbParentalAlert_Enter);
            // 
            // BtnStop2
            // 
            this.BtnStop2.Location = new System.Drawing.Point(218, 64);
            this.BtnStop2.Name = "BtnStop2";
            this.BtnStop2.Size = new System.Drawing.Size(81, 24);
            this.BtnStop2.TabIndex = 5;
            this.BtnStop2.Text = "Stop Alert";
            this.BtnStop2.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // ParentalPrefix
            // 
            this.ParentalPrefix.BackColor = System.Drawing.SystemColors.Control;
            this.ParentalPrefix.Location = new System.Drawing.Point(10, 38);
            this.ParentalPrefix.Name = "ParentalPrefix";
            this.ParentalPrefix.ReadOnly = true;
            this.ParentalPrefix.Size = new System.Drawing.Size(104, 20);
            this.ParentalPrefix.TabIndex = 1;
            this.ParentalPrefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(122, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Alert:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Prefix:";
            // 
            // ParentalShow
            // 
            this.ParentalShow.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ParentalShow.Location = new System.Drawing.Point(218, 36);
            this.ParentalShow.Name = "ParentalShow";
            this.ParentalShow.Size = new System.Drawing.Size(81, 24);
            this.ParentalShow.TabIndex = 4;
            this.ParentalShow.Text = "Go Live";
            this.ParentalShow.Click += new System.EventHandler(this.ParentalShow_Click);
            // 
            // TimerRestoreWindow
            // 
            this.TimerRestoreWindow.Interval = 1000;
            this.TimerRestoreWindow.Tick += new System.EventHandler(this.TimerRestoreWindow_Tick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(128, 339);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 24);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "Close";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // groupBoxQuickMessage
            // 
            this.groupBoxQuickMessage.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxQuickMessage.Controls.Add(this.tbQuickMessage);
            this.groupBoxQuickMessage.Controls.Add(this.btnUndoClearQuickMessage);
            this.groupBoxQuickMessage.Controls.Add(this.QuickMessageShow);
            this.groupBoxQuickMessage.Controls.Add(this.btnClearQuickMessage);
            this.groupBoxQuickMessage.Location = new System.Drawing.Point(12, 8);
            this.groupBoxQuickMessage.Name = "groupBoxQuickMessage";
            this.groupBoxQuickMessage.Size = new System.Drawing.Size(311, 109);
            this.groupBoxQuickMessage.TabIndex = 7;
            this.groupBoxQuickMessage.TabStop = false;
            this.groupBoxQuickMessage.Text = "Quick Message";
            // 
            // tbQuickMessage
            // 
            this.tbQuickMessage.Location = new System.Drawing.Point(10, 22);
            this.tbQuickMessage.Multiline = true;
            this.tbQuickMessage.Name = "tbQuickMessage";
            this.tbQuickMessage.Size = new System.Drawing.Size(202, 78);
            this.tbQuickMessage.TabIndex = 10;
            this.tbQuickMessage.Enter += new System.EventHandler(this.tbLiveMessage_Enter);
            // 
            // btnUndoClearQuickMessage
            // 
            this.btnUndoClearQuickMessage.Location = new System.Drawing.Point(218, 22);
            this.btnUndoClearQuickMessage.Name = "btnUndoClearQuickMessage";
            this.btnUndoClearQuickMessage.Size = new System.Drawing.Size(81, 24);
            this.btnUndoClearQuickMessage.TabIndex = 9;
            this.btnUndoClearQuickMessage.Text = "Undo Clear";
            this.btnUndoClearQuickMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUndoClearQuickMessage.Click += new System.EventHandler(this.btnUndoClearQuickMessage_Click);
            // 
            // QuickMessageShow
            // 
            this.QuickMessageShow.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.QuickMessageShow.Location = new System.Drawing.Point(218, 76);
            this.QuickMessageShow.Name = "QuickMessageShow";
            this.QuickMessageShow.Size = new System.Drawing.Size(81, 24);
            this.QuickMessageShow.TabIndex = 7;
            this.QuickMessageShow.Text = "Go Live";
            this.QuickMessageShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.QuickMessageShow.Click += new System.EventHandler(this.QuickMessageShow_Click);
            // 
            // btnClearQuickMessage
            // 
            this.btnClearQuickMessage.Location = new System.Drawing.Point(218, 49);
            this.btnClearQuickMessage.Name = "btnClearQuickMessage";
            this.btnClearQuickMessage.Size = new System.Drawing.Size(81, 24);
            this.btnClearQuickMessage.TabIndex = 8;
            this.btnClearQuickMessage.Text = "Clear";
            this.btnClearQuickMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClearQuickMessage.Click += new System.EventHandler(this.btnClearQuickMessage_Click);
            // 
            // groupBoxGeneralAlert
            // 
            this.groupBoxGeneralAlert.Controls.Add(this.btnClearHistoryMessage);
            this.groupBoxGeneralAlert.Controls.Add(this.cbMessageAlert);
            this.groupBoxGeneralAlert.Controls.Add(this.panel2);
            this.groupBoxGeneralAlert.Controls.Add(this.label1);
            this.groupBoxGeneralAlert.Controls.Add(this.BtnStop1);
            this.groupBoxGeneralAlert.Controls.Add(this.MessageShow);
            this.groupBoxGeneralAlert.Location = new System.Drawing.Point(12, 123);
            this.groupBoxGeneralAlert.Name = "groupBoxGeneralAlert";
            this.groupBoxGeneralAlert.Size = new System.Drawing.Size(311, 100);
            this.groupBoxGeneralAlert.TabIndex = 9;
            this.groupBoxGeneralAlert.TabStop = false;
            this.groupBoxGeneralAlert.Text = "General Alert";
            // 
            // groupBoxParentalAlert
            // 
            this.groupBoxParentalAlert.Controls.Add(this.btnClearHistoryParental);
            this.groupBoxParentalAlert.Controls.Add(this.ParentalPrefix);
            this.groupBoxParentalAlert.Controls.Add(this.label3);
            this.groupBoxParentalAlert.Controls.Add(this.BtnStop2);
            this.groupBoxParentalAlert.Controls.Add(this.panel1);
            this.groupBoxParentalAlert.Controls.Add(this.ParentalShow);
            this.groupBoxParentalAlert.Controls.Add(this.cbParentalAlert);
            this.groupBoxParentalAlert.Controls.Add(this.label2);
            this.groupBoxParentalAlert.Location = new System.Drawing.Point(12, 229);
            this.groupBoxParentalAlert.Name = "groupBoxParentalAlert";
            this.groupBoxParentalAlert.Size = new System.Drawing.Size(311, 99);
            this.groupBoxParentalAlert.TabIndex = 10;
            this.groupBoxParentalAlert.TabStop = false;
            this.groupBoxParentalAlert.Text = "Parental Alert";
            // 
            // FrmMessagePad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 376);
            this.Controls.Add(this.groupBoxParentalAlert);
            this.Controls.Add(this.groupBoxGeneralAlert);
            this.Controls.Add(this.groupBoxQuickMessage);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMessagePad";
            this.Text = "Message Pad";
            this.Load += new System.EventHandler(this.FrmMessagePad_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMessagePad_FormClosing);
            this.panel2.ResumeLayout(false);
            this.toolStripMessageBtns.ResumeLayout(false);
            this.toolStripMessageBtns.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStripParentalBtns.ResumeLayout(false);
            this.toolStripParentalBtns.PerformLayout();
            this.groupBoxQuickMessage.ResumeLayout(false);
            this.groupBoxQuickMessage.PerformLayout();
            this.groupBoxGeneralAlert.ResumeLayout(false);
            this.groupBoxGeneralAlert.PerformLayout();
            this.groupBoxParentalAlert.ResumeLayout(false);
            this.groupBoxParentalAlert.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		public delegate void Message(int MsgCode, string MsgString);
		public event Message OnMessage;
	}
}
