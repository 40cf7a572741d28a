using System.Windows.Forms;
using System.Drawing;

namespace Radio
{
    partial class FrmCommonSet
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblTot = new System.Windows.Forms.Label();
            this.cboTot = new System.Windows.Forms.ComboBox();
            this.lblSQL = new System.Windows.Forms.Label();
            this.cboSQL = new System.Windows.Forms.ComboBox();
            this.lblVoice = new System.Windows.Forms.Label();
            this.cboVoice = new System.Windows.Forms.ComboBox();
            this.lblTotWarnTime = new System.Windows.Forms.Label();
            this.cboTotWarnTime = new System.Windows.Forms.ComboBox();
            this.chkScramble = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboSideKey2 = new System.Windows.Forms.ComboBox();
            this.lblSideKey2 = new System.Windows.Forms.Label();
            this.chkVoxFunc = new System.Windows.Forms.CheckBox();
            this.chkCodeSwitch = new System.Windows.Forms.CheckBox();
            this.cboVoxLevel = new System.Windows.Forms.ComboBox();
            this.lblVoxLevel = new System.Windows.Forms.Label();
            this.cboSideKey = new System.Windows.Forms.ComboBox();
            this.lblSideKey = new System.Windows.Forms.Label();
            this.chkPowSave = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cboVoxDelay = new System.Windows.Forms.ComboBox();
            this.lblVoxDelay = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTot
            // 
            this.lblTot.Location = new System.Drawing.Point(13, 56);
            this.lblTot.Name = "lblTot";
            this.lblTot.Size = new System.Drawing.Size(110, 22);
            this.lblTot.TabIndex = 8;
            this.lblTot.Text = "Time Out Timer[s]";
            this.lblTot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboTot
            // 
            this.cboTot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTot.FormattingEnabled = true;
            this.cboTot.Location = new System.Drawing.Point(137, 56);
            this.cboTot.Name = "cboTot";
            this.cboTot.Size = new System.Drawing.Size(80, 22);
            this.cboTot.TabIndex = 0;
            // 
            // lblSQL
            // 
            this.lblSQL.Location = new System.Drawing.Point(13, 29);
            this.lblSQL.Name = "lblSQL";
            this.lblSQL.Size = new System.Drawing.Size(110, 22);
            this.lblSQL.TabIndex = 9;
            this.lblSQL.Text = "Squelch level";
            this.lblSQL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSQL
            // 
            this.cboSQL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSQL.FormattingEnabled = true;
            this.cboSQL.Location = new System.Drawing.Point(137, 29);
            this.cboSQL.Name = "cboSQL";
            this.cboSQL.Size = new System.Drawing.Size(80, 22);
            this.cboSQL.TabIndex = 1;
            // 
            // lblVoice
            // 
            this.lblVoice.Location = new System.Drawing.Point(14, 115);
            this.lblVoice.Name = "lblVoice";
            this.lblVoice.Size = new System.Drawing.Size(117, 22);
            this.lblVoice.TabIndex = 24;
            this.lblVoice.Text = "Voice Annunciation";
            this.lblVoice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboVoice
            // 
            this.cboVoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoice.FormattingEnabled = true;
            this.cboVoice.Location = new System.Drawing.Point(137, 115);
            this.cboVoice.Name = "cboVoice";
            this.cboVoice.Size = new System.Drawing.Size(80, 22);
            this.cboVoice.TabIndex = 2;
            // 
            // lblTotWarnTime
            // 
            this.lblTotWarnTime.Location = new System.Drawing.Point(13, 86);
            this.lblTotWarnTime.Name = "lblTotWarnTime";
            this.lblTotWarnTime.Size = new System.Drawing.Size(130, 22);
            this.lblTotWarnTime.TabIndex = 39;
            this.lblTotWarnTime.Text = "TOT Warning Time[S]";
            this.lblTotWarnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboTotWarnTime
            // 
            this.cboTotWarnTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTotWarnTime.FormattingEnabled = true;
            this.cboTotWarnTime.Location = new System.Drawing.Point(137, 86);
            this.cboTotWarnTime.Name = "cboTotWarnTime";
            this.cboTotWarnTime.Size = new System.Drawing.Size(80, 22);
            this.cboTotWarnTime.TabIndex = 3;
            // 
            // chkScramble
            // 
            this.chkScramble.Location = new System.Drawing.Point(442, 31);
            this.chkScramble.Name = "chkScramble";
            this.chkScramble.Size = new System.Drawing.Size(140, 18);
            this.chkScramble.TabIndex = 12;
            this.chkScramble.Text = "Scramble Enable";
            this.chkScramble.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboVoxDelay);
            this.groupBox2.Controls.Add(this.lblVoxDelay);
            this.groupBox2.Controls.Add(this.cboSideKey2);
            this.groupBox2.Controls.Add(this.lblSideKey2);
            this.groupBox2.Controls.Add(this.chkVoxFunc);
            this.groupBox2.Controls.Add(this.chkCodeSwitch);
            this.groupBox2.Controls.Add(this.cboVoxLevel);
            this.groupBox2.Controls.Add(this.lblVoxLevel);
            this.groupBox2.Controls.Add(this.cboSideKey);
            this.groupBox2.Controls.Add(this.lblSideKey);
            this.groupBox2.Controls.Add(this.chkPowSave);
            this.groupBox2.Controls.Add(this.chkScramble);
            this.groupBox2.Controls.Add(this.cboTotWarnTime);
            this.groupBox2.Controls.Add(this.lblTotWarnTime);
            this.groupBox2.Controls.Add(this.cboVoice);
            this.groupBox2.Controls.Add(this.lblVoice);
            this.groupBox2.Controls.Add(this.cboSQL);
            this.groupBox2.Controls.Add(this.lblSQL);
            this.groupBox2.Controls.Add(this.cboTot);
            this.groupBox2.Controls.Add(this.lblTot);
            this.groupBox2.Location = new System.Drawing.Point(310, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(732, 156);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            // 
            // cboSideKey2
            // 
            this.cboSideKey2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSideKey2.FormattingEnabled = true;
            this.cboSideKey2.Location = new System.Drawing.Point(345, 56);
            this.cboSideKey2.Name = "cboSideKey2";
            this.cboSideKey2.Size = new System.Drawing.Size(80, 22);
            this.cboSideKey2.TabIndex = 66;
            // 
            // lblSideKey2
            // 
            this.lblSideKey2.Location = new System.Drawing.Point(238, 56);
            this.lblSideKey2.Name = "lblSideKey2";
            this.lblSideKey2.Size = new System.Drawing.Size(110, 22);
            this.lblSideKey2.TabIndex = 67;
            this.lblSideKey2.Text = "Side Key2";
            this.lblSideKey2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkVoxFunc
            // 
            this.chkVoxFunc.AutoSize = true;
            this.chkVoxFunc.Location = new System.Drawing.Point(224, 91);
            this.chkVoxFunc.Name = "chkVoxFunc";
            this.chkVoxFunc.Size = new System.Drawing.Size(15, 14);
            this.chkVoxFunc.TabIndex = 63;
            this.chkVoxFunc.UseVisualStyleBackColor = true;
            // 
            // chkCodeSwitch
            // 
            this.chkCodeSwitch.Location = new System.Drawing.Point(442, 88);
            this.chkCodeSwitch.Name = "chkCodeSwitch";
            this.chkCodeSwitch.Size = new System.Drawing.Size(140, 18);
            this.chkCodeSwitch.TabIndex = 62;
            this.chkCodeSwitch.Text = "Code Switch";
            this.chkCodeSwitch.UseVisualStyleBackColor = true;
            this.chkCodeSwitch.Visible = false;
            // 
            // cboVoxLevel
            // 
            this.cboVoxLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoxLevel.FormattingEnabled = true;
            this.cboVoxLevel.Location = new System.Drawing.Point(345, 87);
            this.cboVoxLevel.Name = "cboVoxLevel";
            this.cboVoxLevel.Size = new System.Drawing.Size(80, 22);
            this.cboVoxLevel.TabIndex = 60;
            // 
            // lblVoxLevel
            // 
            this.lblVoxLevel.Location = new System.Drawing.Point(239, 87);
            this.lblVoxLevel.Name = "lblVoxLevel";
            this.lblVoxLevel.Size = new System.Drawing.Size(92, 22);
            this.lblVoxLevel.TabIndex = 61;
            this.lblVoxLevel.Text = "Vox Level";
            this.lblVoxLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSideKey
            // 
            this.cboSideKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSideKey.FormattingEnabled = true;
            this.cboSideKey.Location = new System.Drawing.Point(345, 29);
            this.cboSideKey.Name = "cboSideKey";
            this.cboSideKey.Size = new System.Drawing.Size(80, 22);
            this.cboSideKey.TabIndex = 4;
            // 
            // lblSideKey
            // 
            this.lblSideKey.Location = new System.Drawing.Point(238, 29);
            this.lblSideKey.Name = "lblSideKey";
            this.lblSideKey.Size = new System.Drawing.Size(110, 22);
            this.lblSideKey.TabIndex = 59;
            this.lblSideKey.Text = "Side Key";
            this.lblSideKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPowSave
            // 
            this.chkPowSave.Location = new System.Drawing.Point(442, 59);
            this.chkPowSave.Name = "chkPowSave";
            this.chkPowSave.Size = new System.Drawing.Size(140, 18);
            this.chkPowSave.TabIndex = 13;
            this.chkPowSave.Text = "Battery Save\t";
            this.chkPowSave.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles.Top));
            this.btnCancel.Location = new System.Drawing.Point(544, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((AnchorStyles.Top));
            this.btnOk.Location = new System.Drawing.Point(406, 180);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(105, 27);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(13, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(290, 70);
            this.panel1.TabIndex = 19;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(13, 97);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 71);
            this.panel2.TabIndex = 20;
            // 
            // cboVoxDelay
            // 
            this.cboVoxDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoxDelay.FormattingEnabled = true;
            this.cboVoxDelay.Location = new System.Drawing.Point(345, 116);
            this.cboVoxDelay.Name = "cboVoxDelay";
            this.cboVoxDelay.Size = new System.Drawing.Size(80, 22);
            this.cboVoxDelay.TabIndex = 68;
            // 
            // lblVoxDelay
            // 
            this.lblVoxDelay.Location = new System.Drawing.Point(239, 116);
            this.lblVoxDelay.Name = "lblVoxDelay";
            this.lblVoxDelay.Size = new System.Drawing.Size(92, 22);
            this.lblVoxDelay.TabIndex = 69;
            this.lblVoxDelay.Text = "Vox Delay";
            this.lblVoxDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmCommonSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 213);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmCommonSet";
            this.Padding = new System.Windows.Forms.Padding(10, 0, 10, 6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmCommonSet";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label lblTot;
        private ComboBox cboTot;
        private Label lblSQL;
        private ComboBox cboSQL;
        private Label lblVoice;
        private ComboBox cboVoice;
        private Label lblTotWarnTime;
        private ComboBox cboTotWarnTime;
        private CheckBox chkScramble;
        private GroupBox groupBox2;
        private CheckBox chkPowSave;
        private ComboBox cboSideKey;
        private Label lblSideKey;
        private Button btnCancel;
        private Button btnOk;
        private ComboBox cboVoxLevel;
        private Label lblVoxLevel;
        private Panel panel1;
        private Panel panel2;
        private CheckBox chkCodeSwitch;
        private CheckBox chkVoxFunc;
        private ComboBox cboSideKey2;
        private Label lblSideKey2;
        private ComboBox cboVoxDelay;
        private Label lblVoxDelay;
    }
}
