using System;

namespace SolreRia
{
    public partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.logo = new System.Windows.Forms.PictureBox();
            this.linkHomepage = new System.Windows.Forms.LinkLabel();
            this.textSupportCode = new System.Windows.Forms.TextBox();
            this.btnApplyCaseInfo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textSecretCode = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textCaseStatus = new System.Windows.Forms.TextBox();
            this.textStatusAccessReq = new System.Windows.Forms.TextBox();
            this.textStatusSupportCaseId = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnShowLog = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.rbRemoteAccessAllow = new System.Windows.Forms.RadioButton();
            this.rbRemoteAccessDisable = new System.Windows.Forms.RadioButton();
            this.cbAutoStart = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.picAccessRequested = new System.Windows.Forms.PictureBox();
            this.btnRestartSession = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.updateDataTimer = new System.Windows.Forms.Timer(this.components);
            this.tbLog = new System.Windows.Forms.TextBox();
            this.btnSupportStatusPopup = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbPktLossInfo = new System.Windows.Forms.TextBox();
            this.btnResetNetStats = new System.Windows.Forms.Button();
            this.tbLatencyInfo = new System.Windows.Forms.TextBox();
            this.btnUpdateNetStats = new System.Windows.Forms.Button();
            this.cbAutoUpdateNetStats = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAccessRequested)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // logo
            // 
            this.logo.ErrorImage = null;
            this.logo.Image = global::SolreRia.Properties.Resources.logo;
            this.logo.InitialImage = null;
            this.logo.Location = new System.Drawing.Point(12, 1);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(654, 309);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logo.TabIndex = 0;
            this.logo.TabStop = false;
            // 
            // linkHomepage
            // 
            this.linkHomepage.AutoSize = true;
            this.linkHomepage.Location = new System.Drawing.Point(274, 610);
            this.linkHomepage.Name = "linkHomepage";
            this.linkHomepage.Size = new System.Drawing.Size(140, 13);
            this.linkHomepage.TabIndex = 1;
            this.linkHomepage.TabStop = true;
            this.linkHomepage.Text = "SolreRia.com";
            this.linkHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHomepage_LinkClicked);
            // 
            // textSupportCode
            // 
            this.textSupportCode.Location = new System.Drawing.Point(18, 45);
            this.textSupportCode.Name = "textSupportCode";
            this.textSupportCode.Size = new System.Drawing.Size(113, 20);
            this.textSupportCode.TabIndex = 0;
            // 
            // btnApplyCaseInfo
            // 
            this.btnApplyCaseInfo.Location = new System.Drawing.Point(28, 125);
            this.btnApplyCaseInfo.Name = "btnApplyCaseInfo";
            this.btnApplyCaseInfo.Size = new System.Drawing.Size(90, 20);
            this.btnApplyCaseInfo.TabIndex = 2;
            this.btnApplyCaseInfo.Text = "Apply/Update";
            this.btnApplyCaseInfo.UseVisualStyleBackColor = true;
            this.btnApplyCaseInfo.Click += new System.EventHandler(this.btnApplyCaseInfo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Support Case ID:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Secret Code:";
            // 
            // textSecretCode
            // 
            this.textSecretCode.Location = new System.Drawing.Point(18, 89);
            this.textSecretCode.Name = "textSecretCode";
            this.textSecretCode.PasswordChar = '*';
            this.textSecretCode.Size = new System.Drawing.Size(113, 20);
            this.textSecretCode.TabIndex = 1;
            this.textSecretCode.UseSystemPasswordChar = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnApplyCaseInfo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textSupportCode);
            this.groupBox1.Controls.Add(this.textSecretCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 316);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(153, 163);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Help Us Find Your Case";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textCaseStatus);
            this.groupBox2.Controls.Add(this.textStatusAccessReq);
            this.groupBox2.Controls.Add(this.textStatusSupportCaseId);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(171, 316);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(243, 163);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Support Case Info";
            // 
            // textCaseStatus
            // 
            this.textCaseStatus.Location = new System.Drawing.Point(16, 89);
            this.textCaseStatus.Multiline = true;
            this.textCaseStatus.Name = "textCaseStatus";
            this.textCaseStatus.ReadOnly = true;
            this.textCaseStatus.Size = new System.Drawing.Size(220, 68);
            this.textCaseStatus.TabIndex = 3;
            // 
            // textStatusAccessReq
            // 
            this.textStatusAccessReq.Location = new System.Drawing.Point(154, 49);
            this.textStatusAccessReq.Name = "textStatusAccessReq";
            this.textStatusAccessReq.ReadOnly = true;
            this.textStatusAccessReq.Size = new System.Drawing.Size(82, 20);
            this.textStatusAccessReq.TabIndex = 2;
            // 
            // textStatusSupportCaseId
            // 
            this.textStatusSupportCaseId.Location = new System.Drawing.Point(145, 26);
            this.textStatusSupportCaseId.Name = "textStatusSupportCaseId";
            this.textStatusSupportCaseId.ReadOnly = true;
            this.textStatusSupportCaseId.Size = new System.Drawing.Size(91, 20);
            this.textStatusSupportCaseId.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Remote Access Requested:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Case Status:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Support Case ID:";
            // 
            // btnShowLog
            // 
            this.btnShowLog.Location = new System.Drawing.Point(73, 138);
            this.btnShowLog.Name = "btnShowLog";
            this.btnShowLog.Size = new System.Drawing.Size(75, 23);
            this.btnShowLog.TabIndex = 2;
            this.btnShowLog.Text = "Show Log";
            this.btnShowLog.UseVisualStyleBackColor = true;
            this.btnShowLog.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(169, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Allow Technician Remote Access:";
            // 
            // rbRemoteAccessAllow
            // 
            this.rbRemoteAccessAllow.AutoSize = true;
            this.rbRemoteAccessAllow.Location = new System.Drawing.Point(25, 29);
            this.rbRemoteAccessAllow.Name = "rbRemoteAccessAllow";
            this.rbRemoteAccessAllow.Size = new System.Drawing.Size(50, 17);
            this.rbRemoteAccessAllow.TabIndex = 1;
            this.rbRemoteAccessAllow.Text = "Allow";
            this.rbRemoteAccessAllow.UseVisualStyleBackColor = true;
            this.rbRemoteAccessAllow.CheckedChanged += new System.EventHandler(this.rbRemoteAccessAllow_CheckedChanged);
            // 
            // rbRemoteAccessDisable
            // 
            this.rbRemoteAccessDisable.AutoSize = true;
            this.rbRemoteAccessDisable.Checked = true;
            this.rbRemoteAccessDisable.Location = new System.Drawing.Point(99, 29);
            this.rbRemoteAccessDisable.Name = "rbRemoteAccessDisable";
            this.rbRemoteAccessDisable.Size = new System.Drawing.Size(60, 17);
            this.rbRemoteAccessDisable.TabIndex = 2;
            this.rbRemoteAccessDisable.TabStop = true;
            this.rbRemoteAccessDisable.Text = "Disable";
            this.rbRemoteAccessDisable.UseVisualStyleBackColor = true;
            // 
            // cbAutoStart
            // 
            this.cbAutoStart.AutoSize = true;
            this.cbAutoStart.Location = new System.Drawing.Point(56, 140);
            this.cbAutoStart.Name = "cbAutoStart";
            this.cbAutoStart.Size = new System.Drawing.Size(110, 17);
            this.cbAutoStart.TabIndex = 2;
            this.cbAutoStart.Text = "Auto-start on boot";
            this.cbAutoStart.UseVisualStyleBackColor = true;
            this.cbAutoStart.CheckedChanged += new System.EventHandler(this.cbAutoStart_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.picAccessRequested);
            this.groupBox3.Controls.Add(this.btnRestartSession);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.cbAutoStart);
            this.groupBox3.Controls.Add(this.btnShowLog);
            this.groupBox3.Location = new System.Drawing.Point(420, 316);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(246, 163);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Settings";
            // 
            // picAccessRequested
            // 
            this.picAccessRequested.Image = ((System.Drawing.Image)(resources.GetObject("picAccessRequested.Image")));
            this.picAccessRequested.Location = new System.Drawing.Point(54, 8);
            this.picAccessRequested.Name = "picAccessRequested";
            this.picAccessRequested.Size = new System.Drawing.Size(134, 38);
            this.picAccessRequested.TabIndex = 3;
            this.picAccessRequested.TabStop = false;
            this.picAccessRequested.Visible = false;
            // 
            // btnRestartSession
            // 
            this.btnRestartSession.Location = new System.Drawing.Point(58, 103);
            this.btnRestartSession.Name = "btnRestartSession";
            this.btnRestartSession.Size = new System.Drawing.Size(105, 25);
            this.btnRestartSession.TabIndex = 1;
            this.btnRestartSession.Text = "Restart Session";
            this.btnRestartSession.UseVisualStyleBackColor = true;
            this.btnRestartSession.Click += new System.EventHandler(this.btnRestartSession_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbRemoteAccessAllow);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.rbRemoteAccessDisable);
            this.panel1.Location = new System.Drawing.Point(29, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 54);
            this.panel1.TabIndex = 0;
            // 
            // updateDataTimer
            // 
            this.updateDataTimer.Interval = 60000;
            this.updateDataTimer.Tick += new System.EventHandler(this.updateDataTimer_Tick);
            // 
            // tbLog
            // 
            this.tbLog.Location = new System.Drawing.Point(12, 485);
            this.tbLog.Multiline = true;
            this.tbLog.Name = "tbLog";
            this.tbLog.ReadOnly = true;
            this.tbLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbLog.Size = new System.Drawing.Size(365, 122);
            this.tbLog.TabIndex = 3;
            this.tbLog.WordWrap = false;
            // 
            // btnSupportStatusPopup
            // 
            this.btnSupportStatusPopup.Location = new System.Drawing.Point(533, 97);
            this.btnSupportStatusPopup.Name = "btnSupportStatusPopup";
            this.btnSupportStatusPopup.Size = new System.Drawing.Size(75, 23);
            this.btnSupportStatusPopup.TabIndex = 4;
            this.btnSupportStatusPopup.Text = "button1";
            this.btnSupportStatusPopup.UseVisualStyleBackColor = true;
            this.btnSupportStatusPopup.Visible = false;
            this.btnSupportStatusPopup.Click += new System.EventHandler(this.btnSupportStatusPopup_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.tbPktLossInfo);
            this.groupBox4.Controls.Add(this.btnResetNetStats);
            this.groupBox4.Controls.Add(this.tbLatencyInfo);
            this.groupBox4.Controls.Add(this.btnUpdateNetStats);
            this.groupBox4.Controls.Add(this.cbAutoUpdateNetStats);
            this.groupBox4.Location = new System.Drawing.Point(383, 487);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(282, 119);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Network Status";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 91);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Packet Loss Info:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Latency Info:";
            // 
            // tbPktLossInfo
            // 
            this.tbPktLossInfo.Location = new System.Drawing.Point(100, 88);
            this.tbPktLossInfo.Name = "tbPktLossInfo";
            this.tbPktLossInfo.ReadOnly = true;
            this.tbPktLossInfo.Size = new System.Drawing.Size(179, 20);
            this.tbPktLossInfo.TabIndex = 4;
            // 
            // btnResetNetStats
            // 
            this.btnResetNetStats.Location = new System.Drawing.Point(196, 20);
            this.btnResetNetStats.Name = "btnResetNetStats";
            this.btnResetNetStats.Size = new System.Drawing.Size(75, 23);
            this.btnResetNetStats.TabIndex = 3;
            this.btnResetNetStats.Text = "Reset";
            this.btnResetNetStats.UseVisualStyleBackColor = true;
            this.btnResetNetStats.Click += new System.EventHandler(this.btnResetNetStats_Click);
            // 
            // tbLatencyInfo
            // 
            this.tbLatencyInfo.Location = new System.Drawing.Point(100, 63);
            this.tbLatencyInfo.Name = "tbLatencyInfo";
            this.tbLatencyInfo.ReadOnly = true;
            this.tbLatencyInfo.Size = new System.Drawing.Size(179, 20);
            this.tbLatencyInfo.TabIndex = 2;
            // 
            // btnUpdateNetStats
            // 
            this.btnUpdateNetStats.Location = new System.Drawing.Point(115, 20);
            this.btnUpdateNetStats.Name = "btnUpdateNetStats";
            this.btnUpdateNetStats.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateNetStats.TabIndex = 1;
            this.btnUpdateNetStats.Text = "Update";
            this.btnUpdateNetStats.UseVisualStyleBackColor = true;
            this.btnUpdateNetStats.Click += new System.EventHandler(this.btnUpdateNetStats_Click);
            // 
            // cbAutoUpdateNetStats
            // 
            this.cbAutoUpdateNetStats.AutoSize = true;
            this.cbAutoUpdateNetStats.Location = new System.Drawing.Point(17, 24);
            this.cbAutoUpdateNetStats.Name = "cbAutoUpdateNetStats";
            this.cbAutoUpdateNetStats.Size = new System.Drawing.Size(86, 17);
            this.cbAutoUpdateNetStats.TabIndex = 0;
            this.cbAutoUpdateNetStats.Text = "Auto Update";
            this.cbAutoUpdateNetStats.UseVisualStyleBackColor = true;
            this.cbAutoUpdateNetStats.CheckedChanged += new System.EventHandler(this.cbAutoUpdateNetStats_CheckedChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 626);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnSupportStatusPopup);
            this.Controls.Add(this.tbLog);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.linkHomepage);
            this.Controls.Add(this.logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolreRia.com Support Utility";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAccessRequested)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.LinkLabel linkHomepage;
        private System.Windows.Forms.TextBox textSupportCode;
        private System.Windows.Forms.Button btnApplyCaseInfo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textSecretCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnShowLog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rbRemoteAccessAllow;
        private System.Windows.Forms.RadioButton rbRemoteAccessDisable;
        private System.Windows.Forms.CheckBox cbAutoStart;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textCaseStatus;
        private System.Windows.Forms.TextBox textStatusAccessReq;
        private System.Windows.Forms.TextBox textStatusSupportCaseId;
        private System.Windows.Forms.Timer updateDataTimer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRestartSession;
        private System.Windows.Forms.PictureBox picAccessRequested;
        private System.Windows.Forms.TextBox tbLog;
        private System.Windows.Forms.Button btnSupportStatusPopup;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnUpdateNetStats;
        private System.Windows.Forms.CheckBox cbAutoUpdateNetStats;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbPktLossInfo;
        private System.Windows.Forms.Button btnResetNetStats;
        private System.Windows.Forms.TextBox tbLatencyInfo;
    }
}
