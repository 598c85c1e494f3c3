/*
 * Builds a modal dialog for the two netcast services, Lyrics Monitor and Live Show: a server name,
 * and per service an enable flag, port, client limit and password. On Load, captions come from
 * gf.GetuiUserDefault, values are copied from gf fields, and ShowNetcastStatus queries gf for each
 * service's running state and client list. ShowNetcastStatus runs again after every enable toggle
 * and Start/Stop click, so it alone decides labels, button captions, button Tags and which inputs
 * are locked. SaveVariables writes the form back to gf and is called by OK and before any Start;
 * Cancel writes nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Dornerex
{
	public class FrmNetcastSettings : System.Windows.Forms.Form
	{
		
#region Designer Code

		private System.Windows.Forms.Button BtnCancel;

		private System.Windows.Forms.Button BtnOK;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.NumericUpDown NetcastTxMaxCAMClientsUpDown;

		private System.Windows.Forms.Label label5;

		private System.Windows.Forms.TextBox NetcastTxServerName;

		private System.Windows.Forms.GroupBox groupBox2;

		private System.Windows.Forms.GroupBox groupBox3;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.NumericUpDown NetcastTxMaxPublicClientsUpDown;

		/// <summary>
		/// Each enable checkbox only gates its Start/Stop button through ShowNetcastStatus; it does
		/// not start or stop a service itself.
		/// </summary>
		private System.Windows.Forms.CheckBox NetcastTxEnableCAMcheckbox;
		private System.Windows.Forms.CheckBox NetcastTxEnablePubliccheckbox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label NetcastTxCAMLiveClients;
		private System.Windows.Forms.Label NetcastTxCAMStatus;
		private System.Windows.Forms.Label NetcastTxPublicLiveClients;
		private System.Windows.Forms.Label NetcastTxPublicStatus;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Each Start/Stop button's Tag holds "1" when a click should start the service and "0"
		/// when it should stop it, as set by ShowNetcastStatus.
		/// </summary>
		private System.Windows.Forms.Button NetcastTxCAMStartStopBtn;
		private System.Windows.Forms.Button NetcastTxPublicStartStopBtn;
		private System.Windows.Forms.TextBox NetcastTxCAMPassword;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox NetcastTxPublicPassword;
		private System.Windows.Forms.NumericUpDown NetcastTxCAMPort;
		private System.Windows.Forms.NumericUpDown NetcastTxPublicPort;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// The two unmask buttons share one set of handlers and are told apart by their designer
		/// Tag, "CAM" or "Public".
		/// </summary>
		private System.Windows.Forms.Button NetcastTxCAMUnMaskPassword;
		private System.Windows.Forms.Button NetcastTxPublicUnMaskPassword;
		private System.Windows.Forms.Label NetcastTxServerIP;
		private System.Windows.Forms.Label label9;
		private ToolTip toolTip1;
		/// <summary>
		/// Both client lists get three columns of width 0 in the designer; SetClientsListViews
		/// sizes them at Load.
		/// </summary>
		private ListView LyricsMonitorClientsList;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ListView LiveShowClientsList;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		
		/// <summary>
		/// Disposes the designer container, which owns toolTip1, then lets the base form dispose
		/// its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The designer values here are only defaults, such as ports 9701 and 9702, 5 clients and
		/// English captions. Load replaces them from gf. The port boxes accept 1 to 65535 and the
		/// client limits 1 to 10000.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dornerex.FrmNetcastSettings));
			this.BtnCancel = new System.Windows.Forms.Button();
			this.BtnOK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.NetcastTxServerIP = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.NetcastTxServerName = new System.Windows.Forms.TextBox();
			this.NetcastTxMaxCAMClientsUpDown = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.LyricsMonitorClientsList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.NetcastTxCAMUnMaskPassword = new System.Windows.Forms.Button();
			this.NetcastTxCAMPort = new System.Windows.Forms.NumericUpDown();
			this.NetcastTxCAMPassword = new System.Windows.Forms.TextBox();
			this.NetcastTxCAMStartStopBtn = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.NetcastTxCAMLiveClients = new System.Windows.Forms.Label();
			this.NetcastTxCAMStatus = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.NetcastTxEnableCAMcheckbox = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.LiveShowClientsList = new System.Windows.Forms.ListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.NetcastTxPublicUnMaskPassword = new System.Windows.Forms.Button();
			this.NetcastTxPublicPort = new System.Windows.Forms.NumericUpDown();
			this.NetcastTxPublicPassword = new System.Windows.Forms.TextBox();
			this.NetcastTxPublicStartStopBtn = new System.Windows.Forms.Button();
			this.NetcastTxPublicLiveClients = new System.Windows.Forms.Label();
			this.NetcastTxPublicStatus = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.NetcastTxEnablePubliccheckbox = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.NetcastTxMaxPublicClientsUpDown = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NetcastTxMaxCAMClientsUpDown)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NetcastTxCAMPort)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NetcastTxPublicPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NetcastTxMaxPublicClientsUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// BtnCancel
			// 
			this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnCancel.Location = new System.Drawing.Point(303, 340);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(80, 24);
			this.BtnCancel.TabIndex = 1;
			this.BtnCancel.Text = "Cancel";
			this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// BtnOK
			// 
			this.BtnOK.Location = new System.Drawing.Point(207, 340);
			this.BtnOK.Name = "BtnOK";
			this.BtnOK.Size = new System.Drawing.Size(80, 24);
			this.BtnOK.TabIndex = 0;
			this.BtnOK.Text = "OK";
			this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.NetcastTxServerIP);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.NetcastTxServerName);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(540, 54);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Server Details";
			// 
			// NetcastTxServerIP
			// 
			this.NetcastTxServerIP.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NetcastTxServerIP.Location = new System.Drawing.Point(369, 26);
			this.NetcastTxServerIP.Name = "NetcastTxServerIP";
			this.NetcastTxServerIP.Size = new System.Drawing.Size(159, 17);
			this.NetcastTxServerIP.TabIndex = 59;
			this.NetcastTxServerIP.Text = "127.0.0.1";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(294, 27);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(54, 13);
			this.label9.TabIndex = 58;
			this.label9.Text = "Server IP:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 27);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 13);
			this.label5.TabIndex = 57;
			this.label5.Text = "Server Name:";
			// 
			// NetcastTxServerName
			// 
			this.NetcastTxServerName.Location = new System.Drawing.Point(101, 24);
			this.NetcastTxServerName.MaxLength = 50;
			this.NetcastTxServerName.Name = "NetcastTxServerName";
			this.NetcastTxServerName.Size = new System.Drawing.Size(174, 20);
			this.NetcastTxServerName.TabIndex = 0;
			// 
			// NetcastTxMaxCAMClientsUpDown
			// 
			this.NetcastTxMaxCAMClientsUpDown.BackColor = System.Drawing.SystemColors.Window;
			this.NetcastTxMaxCAMClientsUpDown.Location = new System.Drawing.Point(111, 67);
			this.NetcastTxMaxCAMClientsUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.NetcastTxMaxCAMClientsUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.NetcastTxMaxCAMClientsUpDown.Name = "NetcastTxMaxCAMClientsUpDown";
			this.NetcastTxMaxCAMClientsUpDown.Size = new System.Drawing.Size(65, 20);
			this.NetcastTxMaxCAMClientsUpDown.TabIndex = 2;
			this.NetcastTxMaxCAMClientsUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NetcastTxMaxCAMClientsUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 70);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 13);
			this.label3.TabIndex = 53;
			this.label3.Text = "Maximum Clients:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 13);
			this.label2.TabIndex = 51;
			this.label2.Text = "Port Number:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.LyricsMonitorClientsList);
			this.groupBox2.Controls.Add(this.NetcastTxCAMUnMaskPassword);
			this.groupBox2.Controls.Add(this.NetcastTxCAMPort);
			this.groupBox2.Controls.Add(this.NetcastTxCAMPassword);
			this.groupBox2.Controls.Add(this.NetcastTxCAMStartStopBtn);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.NetcastTxCAMLiveClients);
			this.groupBox2.Controls.Add(this.NetcastTxCAMStatus);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.NetcastTxEnableCAMcheckbox);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.NetcastTxMaxCAMClientsUpDown);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Location = new System.Drawing.Point(12, 72);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(540, 126);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Lyrics Monitor";
			// 
			// LyricsMonitorClientsList
			// 
			this.LyricsMonitorClientsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.LyricsMonitorClientsList.FullRowSelect = true;
			this.LyricsMonitorClientsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.LyricsMonitorClientsList.HideSelection = false;
			this.LyricsMonitorClientsList.LabelWrap = false;
			this.LyricsMonitorClientsList.Location = new System.Drawing.Point(204, 42);
			this.LyricsMonitorClientsList.Name = "LyricsMonitorClientsList";
			this.LyricsMonitorClientsList.ShowItemToolTips = true;
			this.LyricsMonitorClientsList.Size = new System.Drawing.Size(324, 70);
			this.LyricsMonitorClientsList.TabIndex = 64;
			this.LyricsMonitorClientsList.UseCompatibleStateImageBehavior = false;
			this.LyricsMonitorClientsList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 0;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Width = 0;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Width = 0;
			// 
			// NetcastTxCAMUnMaskPassword
			// 
			this.NetcastTxCAMUnMaskPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NetcastTxCAMUnMaskPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NetcastTxCAMUnMaskPassword.Location = new System.Drawing.Point(160, 92);
			this.NetcastTxCAMUnMaskPassword.Name = "NetcastTxCAMUnMaskPassword";
			this.NetcastTxCAMUnMaskPassword.Size = new System.Drawing.Size(16, 20);
			this.NetcastTxCAMUnMaskPassword.TabIndex = 4;
			this.NetcastTxCAMUnMaskPassword.Tag = "CAM";
			this.NetcastTxCAMUnMaskPassword.Text = "*";
			this.toolTip1.SetToolTip(this.NetcastTxCAMUnMaskPassword, "Show Password");
			this.NetcastTxCAMUnMaskPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NetcastTxUnMaskPassword_KeyUp);
			this.NetcastTxCAMUnMaskPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NetcastTxUnMaskPassword_MouseDown);
			this.NetcastTxCAMUnMaskPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NetcastTxUnMaskPassword_MouseUp);
			this.NetcastTxCAMUnMaskPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NetcastTxUnMaskPassword_KeyDown);
			// 
			// NetcastTxCAMPort
			// 
			this.NetcastTxCAMPort.BackColor = System.Drawing.SystemColors.Window;
			this.NetcastTxCAMPort.Location = new System.Drawing.Point(111, 42);
			this.NetcastTxCAMPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.NetcastTxCAMPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.NetcastTxCAMPort.Name = "NetcastTxCAMPort";
			this.NetcastTxCAMPort.Size = new System.Drawing.Size(65, 20);
			this.NetcastTxCAMPort.TabIndex = 1;
			this.NetcastTxCAMPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NetcastTxCAMPort.Value = new decimal(new int[] {
            9701,
            0,
            0,
            0});
			// 
			// NetcastTxCAMPassword
			// 
			this.NetcastTxCAMPassword.Location = new System.Drawing.Point(77, 92);
			this.NetcastTxCAMPassword.MaxLength = 50;
			this.NetcastTxCAMPassword.Name = "NetcastTxCAMPassword";
			this.NetcastTxCAMPassword.Size = new System.Drawing.Size(83, 20);
			this.NetcastTxCAMPassword.TabIndex = 3;
			this.NetcastTxCAMPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NetcastTxCAMPassword.UseSystemPasswordChar = true;
			// 
			// NetcastTxCAMStartStopBtn
			// 
			this.NetcastTxCAMStartStopBtn.Location = new System.Drawing.Point(204, 14);
			this.NetcastTxCAMStartStopBtn.Name = "NetcastTxCAMStartStopBtn";
			this.NetcastTxCAMStartStopBtn.Size = new System.Drawing.Size(80, 24);
			this.NetcastTxCAMStartStopBtn.TabIndex = 7;
			this.NetcastTxCAMStartStopBtn.Text = "Start";
			this.NetcastTxCAMStartStopBtn.Click += new System.EventHandler(this.NetcastTxCAMStartStopBtn_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 95);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 13);
			this.label8.TabIndex = 53;
			this.label8.Text = "Password:";
			// 
			// NetcastTxCAMLiveClients
			// 
			this.NetcastTxCAMLiveClients.AutoSize = true;
			this.NetcastTxCAMLiveClients.Location = new System.Drawing.Point(351, 19);
			this.NetcastTxCAMLiveClients.Name = "NetcastTxCAMLiveClients";
			this.NetcastTxCAMLiveClients.Size = new System.Drawing.Size(13, 13);
			this.NetcastTxCAMLiveClients.TabIndex = 6;
			this.NetcastTxCAMLiveClients.Text = "0";
			// 
			// NetcastTxCAMStatus
			// 
			this.NetcastTxCAMStatus.AutoSize = true;
			this.NetcastTxCAMStatus.Location = new System.Drawing.Point(443, 19);
			this.NetcastTxCAMStatus.Name = "NetcastTxCAMStatus";
			this.NetcastTxCAMStatus.Size = new System.Drawing.Size(58, 13);
			this.NetcastTxCAMStatus.TabIndex = 5;
			this.NetcastTxCAMStatus.Text = "STOPPED";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(294, 19);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(41, 13);
			this.label7.TabIndex = 56;
			this.label7.Text = "Clients:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(386, 19);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(40, 13);
			this.label6.TabIndex = 55;
			this.label6.Text = "Status:";
			// 
			// NetcastTxEnableCAMcheckbox
			// 
			this.NetcastTxEnableCAMcheckbox.AutoSize = true;
			this.NetcastTxEnableCAMcheckbox.Location = new System.Drawing.Point(13, 21);
			this.NetcastTxEnableCAMcheckbox.Name = "NetcastTxEnableCAMcheckbox";
			this.NetcastTxEnableCAMcheckbox.Size = new System.Drawing.Size(167, 17);
			this.NetcastTxEnableCAMcheckbox.TabIndex = 0;
			this.NetcastTxEnableCAMcheckbox.Text = "Enable Lyrics Monitor Netcast";
			this.NetcastTxEnableCAMcheckbox.UseVisualStyleBackColor = true;
			this.NetcastTxEnableCAMcheckbox.CheckStateChanged += new System.EventHandler(this.NetcastTxEnableCAMcheckbox_CheckStateChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.LiveShowClientsList);
			this.groupBox3.Controls.Add(this.NetcastTxPublicUnMaskPassword);
			this.groupBox3.Controls.Add(this.NetcastTxPublicPort);
			this.groupBox3.Controls.Add(this.NetcastTxPublicPassword);
			this.groupBox3.Controls.Add(this.NetcastTxPublicStartStopBtn);
			this.groupBox3.Controls.Add(this.NetcastTxPublicLiveClients);
			this.groupBox3.Controls.Add(this.NetcastTxPublicStatus);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.NetcastTxEnablePubliccheckbox);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.NetcastTxMaxPublicClientsUpDown);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Location = new System.Drawing.Point(12, 204);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(540, 126);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Live Show";
			// 
			// LiveShowClientsList
			// 
			this.LiveShowClientsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
			this.LiveShowClientsList.FullRowSelect = true;
			this.LiveShowClientsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.LiveShowClientsList.HideSelection = false;
			this.LiveShowClientsList.LabelWrap = false;
			this.LiveShowClientsList.Location = new System.Drawing.Point(204, 42);
			this.LiveShowClientsList.Name = "LiveShowClientsList";
			this.LiveShowClientsList.ShowItemToolTips = true;
			this.LiveShowClientsList.Size = new System.Drawing.Size(324, 70);
			this.LiveShowClientsList.TabIndex = 65;
			this.LiveShowClientsList.UseCompatibleStateImageBehavior = false;
			this.LiveShowClientsList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Width = 0;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Width = 0;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Width = 0;
			// 
			// NetcastTxPublicUnMaskPassword
			// 
			this.NetcastTxPublicUnMaskPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NetcastTxPublicUnMaskPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NetcastTxPublicUnMaskPassword.Location = new System.Drawing.Point(160, 92);
			this.NetcastTxPublicUnMaskPassword.Name = "NetcastTxPublicUnMaskPassword";
			this.NetcastTxPublicUnMaskPassword.Size = new System.Drawing.Size(16, 20);
			this.NetcastTxPublicUnMaskPassword.TabIndex = 4;
			this.NetcastTxPublicUnMaskPassword.Tag = "Public";
			this.NetcastTxPublicUnMaskPassword.Text = "*";
			this.toolTip1.SetToolTip(this.NetcastTxPublicUnMaskPassword, "Show Password");
			this.NetcastTxPublicUnMaskPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NetcastTxUnMaskPassword_KeyUp);
			this.NetcastTxPublicUnMaskPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NetcastTxUnMaskPassword_MouseDown);
			this.NetcastTxPublicUnMaskPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NetcastTxUnMaskPassword_MouseUp);
			this.NetcastTxPublicUnMaskPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NetcastTxUnMaskPassword_KeyDown);
			// 
			// NetcastTxPublicPort
			// 
			this.NetcastTxPublicPort.BackColor = System.Drawing.SystemColors.Window;
			this.NetcastTxPublicPort.Location = new System.Drawing.Point(111, 42);
			this.NetcastTxPublicPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.NetcastTxPublicPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.NetcastTxPublicPort.Name = "NetcastTxPublicPort";
			this.NetcastTxPublicPort.Size = new System.Drawing.Size(65, 20);
			this.NetcastTxPublicPort.TabIndex = 1;
			this.NetcastTxPublicPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NetcastTxPublicPort.Value = new decimal(new int[] {
            9702,
            0,
            0,
            0});
			// 
			// NetcastTxPublicPassword
			// 
			this.NetcastTxPublicPassword.Location = new System.Drawing.Point(77, 92);
			this.NetcastTxPublicPassword.MaxLength = 50;
			this.NetcastTxPublicPassword.Name = "NetcastTxPublicPassword";
			this.NetcastTxPublicPassword.Size = new System.Drawing.Size(83, 20);
			this.NetcastTxPublicPassword.TabIndex = 3;
			this.NetcastTxPublicPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NetcastTxPublicPassword.UseSystemPasswordChar = true;
			// 
			// NetcastTxPublicStartStopBtn
			// 
			this.NetcastTxPublicStartStopBtn.Location = new System.Drawing.Point(204, 14);
			this.NetcastTxPublicStartStopBtn.Name = "NetcastTxPublicStartStopBtn";
			this.NetcastTxPublicStartStopBtn.Size = new System.Drawing.Size(80, 24);
			this.NetcastTxPublicStartStopBtn.TabIndex = 7;
			this.NetcastTxPublicStartStopBtn.Text = "Start";
			this.NetcastTxPublicStartStopBtn.Click += new System.EventHandler(this.NetcastTxPublicStartStopBtn_Click);
			// 
			// NetcastTxPublicLiveClients
			// 
			this.NetcastTxPublicLiveClients.AutoSize = true;
			this.NetcastTxPublicLiveClients.Location = new System.Drawing.Point(351, 19);
			this.NetcastTxPublicLiveClients.Name = "NetcastTxPublicLiveClients";
			this.NetcastTxPublicLiveClients.Size = new System.Drawing.Size(13, 13);
			this.NetcastTxPublicLiveClients.TabIndex = 6;
			this.NetcastTxPublicLiveClients.Text = "0";
			// 
			// NetcastTxPublicStatus
			// 
			this.NetcastTxPublicStatus.AutoSize = true;
			this.NetcastTxPublicStatus.Location = new System.Drawing.Point(443, 19);
			this.NetcastTxPublicStatus.Name = "NetcastTxPublicStatus";
			this.NetcastTxPublicStatus.Size = new System.Drawing.Size(58, 13);
			this.NetcastTxPublicStatus.TabIndex = 5;
			this.NetcastTxPublicStatus.Text = "STOPPED";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(294, 19);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(41, 13);
			this.label12.TabIndex = 60;
			this.label12.Text = "Clients:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(386, 19);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(40, 13);
			this.label13.TabIndex = 59;
			this.label13.Text = "Status:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(9, 95);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 13);
			this.label10.TabIndex = 63;
			this.label10.Text = "Password:";
			// 
			// NetcastTxEnablePubliccheckbox
			// 
			this.NetcastTxEnablePubliccheckbox.AutoSize = true;
			this.NetcastTxEnablePubliccheckbox.Location = new System.Drawing.Point(12, 21);
			this.NetcastTxEnablePubliccheckbox.Name = "NetcastTxEnablePubliccheckbox";
			this.NetcastTxEnablePubliccheckbox.Size = new System.Drawing.Size(152, 17);
			this.NetcastTxEnablePubliccheckbox.TabIndex = 0;
			this.NetcastTxEnablePubliccheckbox.Text = "Enable Live Show Netcast";
			this.NetcastTxEnablePubliccheckbox.UseVisualStyleBackColor = true;
			this.NetcastTxEnablePubliccheckbox.CheckStateChanged += new System.EventHandler(this.NetcastTxEnablePubliccheckbox_CheckStateChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 13);
			this.label1.TabIndex = 51;
			this.label1.Text = "Port Number:";
			// 
			// NetcastTxMaxPublicClientsUpDown
			// 
			this.NetcastTxMaxPublicClientsUpDown.BackColor = System.Drawing.SystemColors.Window;
			this.NetcastTxMaxPublicClientsUpDown.Location = new System.Drawing.Point(111, 67);
			this.NetcastTxMaxPublicClientsUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.NetcastTxMaxPublicClientsUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.NetcastTxMaxPublicClientsUpDown.Name = "NetcastTxMaxPublicClientsUpDown";
			this.NetcastTxMaxPublicClientsUpDown.Size = new System.Drawing.Size(65, 20);
			this.NetcastTxMaxPublicClientsUpDown.TabIndex = 2;
			this.NetcastTxMaxPublicClientsUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NetcastTxMaxPublicClientsUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 70);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 13);
			this.label4.TabIndex = 53;
			this.label4.Text = "Maximum Clients:";
			// 
			// FrmNetcastSettings
			// 
			this.AcceptButton = this.BtnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(565, 381);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.BtnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmNetcastSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Netcast Server Settings";
			this.Load += new System.EventHandler(this.FrmNetcastSettings_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmNetcastSettings_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NetcastTxMaxCAMClientsUpDown)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NetcastTxCAMPort)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NetcastTxPublicPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NetcastTxMaxPublicClientsUpDown)).EndInit();
			this.ResumeLayout(false);
			
		}

		private System.ComponentModel.IContainer components = null;
#endregion
		
		public FrmNetcastSettings()
		{
			InitializeComponent();
		}

		#region Methods
		
		/// <summary>
		/// Captions must be set before the values, because NetcastSettings_Loadui also writes the
		/// server IP and status labels, and the later lines overwrite them. Setting a checkbox to
		/// true raises CheckStateChanged and so calls ShowNetcastStatus early, before the ports are
		/// loaded. A stored port or client limit outside its box's Minimum to Maximum range makes
		/// the Value assignment throw.
		/// </summary>
		void FrmNetcastSettings_Load(object sender, System.EventArgs e)
		{
			NetcastSettings_Loadui();
			
			NetcastTxServerName.Text = gf.NetcastServerName;
			NetcastTxServerIP.Text = gf.GetIP().ToString();
			
			NetcastTxEnableCAMcheckbox.Checked = gf.NetcastTxEnableLM;
			NetcastTxCAMPort.Value = gf.NetcastTxLMPort;
			NetcastTxMaxCAMClientsUpDown.Value = gf.NetcastTxMaxLMClients;
			NetcastTxCAMPassword.Text = gf.NetcastTxLMPassword;
			
			NetcastTxEnablePubliccheckbox.Checked = gf.NetcastTxEnableLS;
			NetcastTxPublicPort.Value = gf.NetcastTxLSPort;
			NetcastTxPublicPassword.Text = gf.NetcastTxLSPassword;
			NetcastTxMaxPublicClientsUpDown.Value = gf.NetcastTxMaxLSClients;

			SetClientsListViews();

			ShowNetcastStatus();
			
		}

		/// <summary>
		/// gf.SetListViewColumns is asked for three columns, then fixed widths of 10, 130 and 150
		/// pixels are applied. If a column index is missing or a width assignment throws, the
		/// exception is ignored and the remaining widths keep their earlier values.
		/// </summary>
		private void SetClientsListViews()
		{
			gf.SetListViewColumns(LyricsMonitorClientsList, 3);
			gf.SetListViewColumns(LiveShowClientsList, 3);
			try {
				LyricsMonitorClientsList.Columns[0].Width = 10;
				LyricsMonitorClientsList.Columns[1].Width = 130;
				LyricsMonitorClientsList.Columns[2].Width = 150;

				LiveShowClientsList.Columns[0].Width = 10;
				LiveShowClientsList.Columns[1].Width = 130;
				LiveShowClientsList.Columns[2].Width = 150;
			} catch {}
		}

		/// <summary>
		/// The status code 0 means stopped and 1 means running. Any other value shows Unknown but
		/// leaves the button set to Start, with Tag "1", as if the service were stopped. Running is
		/// shown in red; the other states reuse label6's colour.
		/// </summary>
		private void ShowNetcastStatus()
		{
			switch (gf.NetcastRunningStatus(gf.NetcastService.LyricsMonitor)) 
			{
				case 0:
					NetcastTxCAMStatus.Text = gf.GetuiUserDefault(ui.NetcastSettings_Stopped);
					NetcastTxCAMStatus.ForeColor = label6.ForeColor;
					NetcastTxCAMStartStopBtn.Text = gf.GetuiUserDefault(ui.NetcastSettings_Start);
					NetcastTxCAMStartStopBtn.Tag = "1";
					break;
				case 1:
					NetcastTxCAMStatus.Text = gf.GetuiUserDefault(ui.NetcastSettings_Running);
					NetcastTxCAMStatus.ForeColor = System.Drawing.Color.Red;
					NetcastTxCAMStartStopBtn.Text = gf.GetuiUserDefault(ui.NetcastSettings_Stop);
					NetcastTxCAMStartStopBtn.Tag = "0";
					break;
				default:
					NetcastTxCAMStatus.Text = gf.GetuiUserDefault(ui.NetcastSettings_Unknown);
					NetcastTxCAMStatus.ForeColor = label6.ForeColor;
					NetcastTxCAMStartStopBtn.Text = gf.GetuiUserDefault(ui.NetcastSettings_Start);
					NetcastTxCAMStartStopBtn.Tag = "1";
					break;
			}
			
			switch (gf.NetcastRunningStatus(gf.NetcastService.LiveShow)) 
			{
				case 0:
					NetcastTxPublicStatus.Text = gf.GetuiUserDefault(ui.NetcastSettings_Stopped);
					NetcastTxPublicStatus.ForeColor = label6.ForeColor;
					NetcastTxPublicStartStopBtn.Text = gf.GetuiUserDefault(ui.NetcastSettings_Start);
					NetcastTxPublicStartStopBtn.Tag = "1";
					break;
				case 1:
					NetcastTxPublicStatus.Text = gf.GetuiUserDefault(ui.NetcastSettings_Running);
					NetcastTxPublicStatus.ForeColor = System.Drawing.Color.Red;
					NetcastTxPublicStartStopBtn.Text = gf.GetuiUserDefault(ui.NetcastSettings_Stop);
					NetcastTxPublicStartStopBtn.Tag = "0";
					break;
				default:
					NetcastTxPublicStatus.Text = gf.GetuiUserDefault(ui.NetcastSettings_Unknown);
					NetcastTxPublicStatus.ForeColor = label6.ForeColor;
					NetcastTxPublicStartStopBtn.Text = gf.GetuiUserDefault(ui.NetcastSettings_Start);
					NetcastTxPublicStartStopBtn.Tag = "1";
					break;
			}
			
			// gf.NetcastLiveClientCount receives the list view by ref and returns the count shown.
			// When the count text is "0", the list is emptied here, so stale rows from a stopped
			// service disappear.
			NetcastTxCAMLiveClients.Text = gf.NetcastLiveClientCount(gf.NetcastService.LyricsMonitor, ref LyricsMonitorClientsList).ToString();
			if (NetcastTxCAMLiveClients.Text == "0") {
				LyricsMonitorClientsList.Items.Clear();
			}
			NetcastTxPublicLiveClients.Text = gf.NetcastLiveClientCount(gf.NetcastService.LiveShow, ref LiveShowClientsList).ToString();
			if (NetcastTxPublicLiveClients.Text == "0") {
				LiveShowClientsList.Items.Clear();
			}

			NetcastTxCAMPort.Enabled = !gf.LyricsMonitorNetcastRunning; //Can't change port number if the netcast is currently running
			NetcastTxCAMPassword.ReadOnly = gf.LyricsMonitorNetcastRunning; //Can't change password if the netcast is currently running
			
			NetcastTxPublicPort.Enabled = !gf.LiveShowNetcastRunning; //Can't change port number if the netcast is currently running
			NetcastTxPublicPassword.ReadOnly = gf.LiveShowNetcastRunning; //Can't change password if the netcast is currently running
			
			// Start/Stop is enabled when the service is enabled or already running. A running
			// netcast can therefore still be stopped after its checkbox is cleared.
			NetcastTxCAMStartStopBtn.Enabled = (NetcastTxEnableCAMcheckbox.Checked || gf.LyricsMonitorNetcastRunning);
			NetcastTxPublicStartStopBtn.Enabled = (NetcastTxEnablePubliccheckbox.Checked || gf.LiveShowNetcastRunning);
		}

		/// <summary>
		/// The server name is trimmed, and decimal spinner values are cast to int; they always fit
		/// because of the designer ranges. Connection details are updated on gf before the data is
		/// saved.
		/// </summary>
		private void SaveVariables()
		{
			gf.NetcastServerName = NetcastTxServerName.Text.Trim();
			gf.NetcastTxEnableLM = NetcastTxEnableCAMcheckbox.Checked;
			gf.NetcastTxEnableLS = NetcastTxEnablePubliccheckbox.Checked;

			gf.NetcastTxLMPort = (int)NetcastTxCAMPort.Value;
			gf.NetcastTxLMPassword = NetcastTxCAMPassword.Text;
			gf.NetcastTxMaxLMClients = (int)NetcastTxMaxCAMClientsUpDown.Value;

			gf.NetcastTxLSPort = (int)NetcastTxPublicPort.Value;
			gf.NetcastTxLSPassword = NetcastTxPublicPassword.Text;
			gf.NetcastTxMaxLSClients = (int)NetcastTxMaxPublicClientsUpDown.Value;

			gf.UpdateNetcastServersConnectionDetails();

			gf.SaveNetcastData();
		}

		/// <summary>
		/// Saves before closing, so DialogResult.OK always means gf holds the form's values.
		/// </summary>
		private void BtnOK_Click(object sender, System.EventArgs e)
		{
			SaveVariables();
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Cancel does not undo values that a Start click has already saved through SaveVariables.
		/// </summary>
		private void BtnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion
		
		/// <summary>
		/// Re-evaluating the status is what enables or disables the Start/Stop button when the box
		/// is toggled.
		/// </summary>
		private void NetcastTxEnableCAMcheckbox_CheckStateChanged(object sender, System.EventArgs e)
		{
			ShowNetcastStatus();
		}
		
		private void NetcastTxEnablePubliccheckbox_CheckStateChanged(object sender, System.EventArgs e)
		{
			ShowNetcastStatus();
		}
		
		/// <summary>
		/// The Tag is read as set by the last ShowNetcastStatus call, which Load guarantees has
		/// run. A Start first saves the form, so the service uses the values on screen. The status
		/// is then refreshed, which flips the Tag and the caption.
		/// </summary>
		private void NetcastTxCAMStartStopBtn_Click(object sender, System.EventArgs e)
		{
			if (NetcastTxCAMStartStopBtn.Tag.ToString() == "1") {
				SaveVariables();

				gf.StartNetcast(gf.NetcastService.LyricsMonitor);
			} else {
				gf.StopNetcast(gf.NetcastService.LyricsMonitor);
			}
			ShowNetcastStatus();
		}
		
		private void NetcastTxPublicStartStopBtn_Click(object sender, System.EventArgs e)
		{
			if (NetcastTxPublicStartStopBtn.Tag.ToString() == "1") {
				SaveVariables();

				gf.StartNetcast(gf.NetcastService.LiveShow);
			} else {
				gf.StopNetcast(gf.NetcastService.LiveShow);
			}
			ShowNetcastStatus();
		}
		
		/// <summary>
		/// Pressing a key on the unmask button reveals the password, and releasing it masks it
		/// again, in the same way as the mouse handlers below.
		/// </summary>
		private void NetcastTxUnMaskPassword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Control ctl = (Control)sender;
			NetcastTxUnMaskPassword(Convert.ToString(ctl.Tag), false);
		}
		
		private void NetcastTxUnMaskPassword_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Control ctl = (Control)sender;
			NetcastTxUnMaskPassword(Convert.ToString(ctl.Tag), true);
		}
		
		private void NetcastTxUnMaskPassword_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Control ctl = (Control)sender;
			NetcastTxUnMaskPassword(Convert.ToString(ctl.Tag), false);
		}
		
		private void NetcastTxUnMaskPassword_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Control ctl = (Control)sender;
			NetcastTxUnMaskPassword(Convert.ToString(ctl.Tag), true);
		}
		
		/// <summary>
		/// A false argument shows the plain text and true masks it again. "CAM" selects the Lyrics
		/// Monitor password; any other string, including "Public", selects the Live Show password.
		/// </summary>
		private void NetcastTxUnMaskPassword(string InString, bool MaskPassword)
		{
			switch (InString) {
				case "CAM":
					NetcastTxCAMPassword.UseSystemPasswordChar = MaskPassword;
					break;
			default:
					NetcastTxPublicPassword.UseSystemPasswordChar = MaskPassword;
					break;
			}
		}
		
		/// <summary>
		/// Both passwords are re-masked on close, in case a mouse or key release was never received
		/// by the button.
		/// </summary>
		private void FrmNetcastSettings_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			NetcastTxUnMaskPassword("CAM", true);
			NetcastTxUnMaskPassword("Public", true);
		}
		
		/// <summary>
		/// Replaces every designer caption with gf.GetuiUserDefault lookups keyed by
		/// ui.NetcastSettings_ entries. The server IP, client counts, statuses and Start/Stop
		/// captions set here are overwritten later in Load by live values.
		/// </summary>
		private void NetcastSettings_Loadui()
		{
			this.Text = gf.GetuiUserDefault(ui.NetcastSettings_FormTitleText);
			BtnCancel.Text = gf.GetuiUserDefault(ui.NetcastSettings_BtnCancel);
			BtnOK.Text = gf.GetuiUserDefault(ui.NetcastSettings_BtnOK);
			groupBox1.Text = gf.GetuiUserDefault(ui.NetcastSettings_groupBox1);
			NetcastTxServerIP.Text = gf.GetuiUserDefault(ui.NetcastSettings_NetcastTxServerIP);
			label9.Text = gf.GetuiUserDefault(ui.NetcastSettings_label9);
			label5.Text = gf.GetuiUserDefault(ui.NetcastSettings_label5);
			label3.Text = gf.GetuiUserDefault(ui.NetcastSettings_label3);
			label2.Text = gf.GetuiUserDefault(ui.NetcastSettings_label2);
			groupBox2.Text = gf.GetuiUserDefault(ui.NetcastSettings_groupBox2);
			NetcastTxCAMUnMaskPassword.Text = gf.GetuiUserDefault(ui.NetcastSettings_NetcastTxCAMUnMaskPassword);
			NetcastTxCAMStartStopBtn.Text = gf.GetuiUserDefault(ui.NetcastSettings_NetcastTxCAMStartStopBtn);
			label8.Text = gf.GetuiUserDefault(ui.NetcastSettings_label8);
			NetcastTxCAMLiveClients.Text = gf.GetuiUserDefault(ui.NetcastSettings_NetcastTxCAMLiveClients);
			NetcastTxCAMStatus.Text = gf.GetuiUserDefault(ui.NetcastSettings_NetcastTxCAMStatus);
			label7.Text = gf.GetuiUserDefault(ui.NetcastSettings_label7);
			label6.Text = gf.GetuiUserDefault(ui.NetcastSettings_label6);
			NetcastTxEnableCAMcheckbox.Text = gf.GetuiUserDefault(ui.NetcastSettings_NetcastTxEnableCAMcheckbox);
			groupBox3.Text = gf.GetuiUserDefault(ui.NetcastSettings_groupBox3);
			NetcastTxPublicUnMaskPassword.Text = gf.GetuiUserDefault(ui.NetcastSettings_NetcastTxPublicUnMaskPassword);
			NetcastTxPublicStartStopBtn.Text = gf.GetuiUserDefault(ui.NetcastSettings_NetcastTxPublicStartStopBtn);
			NetcastTxPublicLiveClients.Text = gf.GetuiUserDefault(ui.NetcastSettings_NetcastTxPublicLiveClients);
			NetcastTxPublicStatus.Text = gf.GetuiUserDefault(ui.NetcastSettings_NetcastTxPublicStatus);
			label12.Text = gf.GetuiUserDefault(ui.NetcastSettings_label12);
			label13.Text = gf.GetuiUserDefault(ui.NetcastSettings_label13);
			label10.Text = gf.GetuiUserDefault(ui.NetcastSettings_label10);
			NetcastTxEnablePubliccheckbox.Text = gf.GetuiUserDefault(ui.NetcastSettings_NetcastTxEnablePubliccheckbox);
			label1.Text = gf.GetuiUserDefault(ui.NetcastSettings_label1);
			label4.Text = gf.GetuiUserDefault(ui.NetcastSettings_label4);
		}
	}
}
