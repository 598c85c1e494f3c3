using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace Dornerex
{
    public partial class FrmInstallDataFolder : Form
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        /// 
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Label labelMsg1;
        private System.Windows.Forms.RadioButton OptionSelectLocation;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton LocationBtn;
        private TextBox tbLocation;
        private System.Windows.Forms.RadioButton OptionDefault;
        private GroupBox groupBox2;
        private Label labelMsg2;
        private CheckBox checkBoxMandarinEnglish;
        private CheckBox checkBoxMandarin;
        private CheckBox checkBoxCantoneseEnglish;
        private CheckBox checkBoxCantonese;
        private CheckBox checkBoxEnglish;
        private System.ComponentModel.IContainer components = null;


        public FrmInstallDataFolder()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()

        { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInstallDataFolder));
            this.BtnOK = new System.Windows.Forms.Button();
            this.labelMsg1 = new System.Windows.Forms.Label();
            this.OptionSelectLocation = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.OptionDefault = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.LocationBtn = new System.Windows.Forms.ToolStripButton();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxMandarinEnglish = new System.Windows.Forms.CheckBox();
            this.checkBoxMandarin = new System.Windows.Forms.CheckBox();
            this.checkBoxCantoneseEnglish = new System.Windows.Forms.CheckBox();
            this.checkBoxCantonese = new System.Windows.Forms.CheckBox();
            this.checkBoxEnglish = new System.Windows.Forms.CheckBox();
            this.labelMsg2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // BtnOK
            //
            this.BtnOK.Location = new System.Drawing.Point(211, 262);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 24);
            this.BtnOK.TabIndex = 0;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            //
            // labelMsg1
            //
            this.labelMsg1.Location = new System.Drawing.Point(12, 20);
            this.labelMsg1.Name = "labelMsg1";
            this.labelMsg1.Size = new System.Drawing.Size(461, 33);
            this.labelMsg1.TabIndex = 9;
            this.labelMsg1.Text = "DorneRex will need to install a Folder called \'DorneRexData\' to hold EasiSli" +
                                      "des data items.  Please select the location for \'DorneRexData\' as appropriate" +
                                      ":";
            //
            // OptionSelectLocation
            //
            this.OptionSelectLocation.AutoSize = true;
            this.OptionSelectLocation.Location = new System.Drawing.Point(19, 79);
            this.OptionSelectLocation.Name = "OptionSelectLocation";
            this.OptionSelectLocation.Size = new System.Drawing.Size(177, 17);
            this.OptionSelectLocation.TabIndex = 3;
            this.OptionSelectLocation.Text = "Install \'DorneRexData\' Folder at:";
            this.OptionSelectLocation.UseVisualStyleBackColor = true;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.OptionDefault);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.tbLocation);
            this.groupBox1.Controls.Add(this.OptionSelectLocation);
            this.groupBox1.Controls.Add(this.labelMsg1);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(479, 140);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data Folder";
            this.OptionDefault.AutoSize = true;
            this.OptionDefault.Checked = true;
            this.OptionDefault.Location = new System.Drawing.Point(19, 56);
            this.OptionDefault.Name = "OptionDefault";
            this.OptionDefault.Size = new System.Drawing.Size(295, 17);
            this.OptionDefault.TabIndex = 2;
            this.OptionDefault.TabStop = true;
            this.OptionDefault.Text = "Install at \'DorneRexData\' Folder at \'C:\\\'   (Recommended)";
            this.OptionDefault.UseVisualStyleBackColor = true;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.toolStrip3);
            this.panel1.Location = new System.Drawing.Point(434, 102);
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
            this.groupBox2.Controls.Add(this.checkBoxMandarinEnglish);
            this.groupBox2.Controls.Add(this.checkBoxMandarin);
            this.groupBox2.Controls.Add(this.checkBoxCantoneseEnglish);
            this.groupBox2.Controls.Add(this.checkBoxCantonese);
            this.groupBox2.Controls.Add(this.checkBoxEnglish);
            this.groupBox2.Controls.Add(this.labelMsg2);
            this.groupBox2.Location = new System.Drawing.Point(10, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(479, 104);
            this.groupBox2.TabIndex = 66;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Public Domain Lyrics";
            //
            // checkBoxMandarinEnglish
            //
            this.checkBoxMandarinEnglish.AutoSize = true;
            this.checkBoxMandarinEnglish.Location = new System.Drawing.Point(298, 78);
            this.checkBoxMandarinEnglish.Name = "checkBoxMandarinEnglish";
            this.checkBoxMandarinEnglish.Size = new System.Drawing.Size(109, 17);
            this.checkBoxMandarinEnglish.TabIndex = 75;
            this.checkBoxMandarinEnglish.Text = "Mandarin/English";
            this.checkBoxMandarinEnglish.UseVisualStyleBackColor = true;
            //
            // checkBoxMandarin
            //
            this.checkBoxMandarin.AutoSize = true;
            this.checkBoxMandarin.Location = new System.Drawing.Point(298, 55);
            this.checkBoxMandarin.Name = "checkBoxMandarin";
            this.checkBoxMandarin.Size = new System.Drawing.Size(70, 17);
            this.checkBoxMandarin.TabIndex = 74;
            this.checkBoxMandarin.Text = "Mandarin";
            this.checkBoxMandarin.UseVisualStyleBackColor = true;
            //
            // checkBoxCantoneseEnglish
            //
            this.checkBoxCantoneseEnglish.AutoSize = true;
            this.checkBoxCantoneseEnglish.Location = new System.Drawing.Point(151, 78);
            this.checkBoxCantoneseEnglish.Name = "checkBoxCantoneseEnglish";
            this.checkBoxCantoneseEnglish.Size = new System.Drawing.Size(116, 17);
            this.checkBoxCantoneseEnglish.TabIndex = 73;
            this.checkBoxCantoneseEnglish.Text = "Cantonese/English";
            this.checkBoxCantoneseEnglish.UseVisualStyleBackColor = true;
            //
            // checkBoxCantonese
            //
            this.checkBoxCantonese.AutoSize = true;
            this.checkBoxCantonese.Location = new System.Drawing.Point(151, 55);
            this.checkBoxCantonese.Name = "checkBoxCantonese";
            this.checkBoxCantonese.Size = new System.Drawing.Size(77, 17);
            this.checkBoxCantonese.TabIndex = 72;
            this.checkBoxCantonese.Text = "Cantonese";
            this.checkBoxCantonese.UseVisualStyleBackColor = true;
            //
            // checkBoxEnglish
            //
            this.checkBoxEnglish.AutoSize = true;
            this.checkBoxEnglish.Location = new System.Drawing.Point(20, 55);
            this.checkBoxEnglish.Name = "checkBoxEnglish";
            this.checkBoxEnglish.Size = new System.Drawing.Size(60, 17);
            this.checkBoxEnglish.TabIndex = 71;
            this.checkBoxEnglish.Text = "English";
            this.checkBoxEnglish.UseVisualStyleBackColor = true;
            //
            // labelMsg2
            //
            this.labelMsg2.Location = new System.Drawing.Point(16, 22);
            this.labelMsg2.Name = "labelMsg2";
            this.labelMsg2.Size = new System.Drawing.Size(444, 31);
            this.labelMsg2.TabIndex = 0;
            this.labelMsg2.Text = "If the selected folder is newly created or does not have a lyrics database, EasiS" +
                              "lides will install the following selected lyrics:";
            //
            // FrmInstallDataFolder
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 300);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmInstallDataFolder";
            this.ShowInTaskbar = false;
            this.Text = "Install DorneRex Data Folder and Lyrics";
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new System.EventHandler(this.FrmInstallDataFolder_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
