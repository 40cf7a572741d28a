/*
 * Shows a small tool window where the user picks the radio model and the frequency band. The band
 * list comes from Common.freqRanges, and the chosen index is written into the memory image through
 * ModData. Changing the band saves it at once and tells the main form to rebuild for the new
 * range. Display sets the captions for the current language, and LoadData sets the selections from
 * the image.
 */
using Ku.util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Radio
{
    public class FrmModel : Form
    {
        private IContainer components;
        private ComboBox cboModel;
        private Label lblModel;
        private ComboBox cboFreq;
        private Label lblFreq;
        private Button btnLang;

        public FrmModel()
        {
            this.InitializeComponent();
            // The model list holds only the configured software name, which is why LoadData can
            // always select index 0.
            this.cboModel.Items.Add(Config.appConfig.softname);
            for (int i = 0; i < Common.freqRanges.GetLength(0); i++)
            {
                this.cboFreq.Items.Add(Common.FormatFreqRange(Common.freqRanges[i]));
            }
            // The first band is selected before the handler below is attached, so this initial
            // choice neither writes to the memory image nor calls the main form.
            cboFreq.SelectedIndex = 0;
            this.cboFreq.SelectedIndexChanged += new EventHandler(this.CboFreq_SelectedIndexChanged);
            btnLang.Click += new EventHandler(this.BtnLang_Click);
            btnLang.Visible = false;
        }

        private void BtnLang_Click(object sender, EventArgs e)
        {
            // Any language other than CHS switches to CHS, so repeated clicks toggle between the
            // two languages.
            if ("CHS".Equals(Config.lang))
                FrmMain.pMain.SetLang("ENG");
            else
                FrmMain.pMain.SetLang("CHS");
        }

        private void CboFreq_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The band is saved first so that Common.freqRange already holds the new range when
            // the main form reacts to the change.
            this.SaveData();
            FrmMain.pMain.NewFreqRange();
        }
        
        public void Display()
        {
            lblModel.Text = Common.dictLang["1326"];
            lblFreq.Text = Common.dictLang["1300"];
            // The button caption names the language that a click would switch to.
            if ("CHS".Equals(Config.lang))
                btnLang.Text = "英文";
            else if ("ENG".Equals(Config.lang))
                btnLang.Text = "Chinese";
        }
        public void LoadData()
        {
            this.cboModel.SelectedIndex = 0;
            // The change handler is attached by now, so a stored band that differs from the
            // current selection fires CboFreq_SelectedIndexChanged, which writes the band back and
            // calls FrmMain.pMain.NewFreqRange.
            this.cboFreq.SelectedIndex = ModData.LoadFreqRange();
        }
        public void SaveData()
        {
            ModData.SaveFreqRange(cboFreq.SelectedIndex);
        }
        public void RefreshAll()
        {
            this.Display();
            this.LoadData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cboModel = new ComboBox();
            this.lblModel = new Label();
            this.cboFreq = new ComboBox();
            this.lblFreq = new Label();
            this.btnLang = new Button();
            this.SuspendLayout();
            // 
            // cboModel
            // 
            this.cboModel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboModel.FormattingEnabled = true;
            this.cboModel.Location = new Point(125, 11);
            this.cboModel.Name = "cboModel";
            this.cboModel.Size = new Size(120, 22);
            this.cboModel.TabIndex = 9;
            // 
            // lblModel
            // 
            this.lblModel.Location = new Point(20, 10);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new Size(85, 22);
            this.lblModel.TabIndex = 10;
            this.lblModel.Text = "Model";
            this.lblModel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboFreq
            // 
            this.cboFreq.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFreq.FormattingEnabled = true;
            this.cboFreq.Location = new Point(125, 43);
            this.cboFreq.Name = "cboFreq";
            this.cboFreq.Size = new Size(120, 22);
            this.cboFreq.TabIndex = 11;
            // 
            // lblFreq
            // 
            this.lblFreq.Location = new Point(20, 43);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Size = new Size(86, 22);
            this.lblFreq.TabIndex = 12;
            this.lblFreq.Text = "Frequency";
            this.lblFreq.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnLang
            // 
            this.btnLang.Anchor = AnchorStyles.Right;
            this.btnLang.Location = new Point(377, 25);
            this.btnLang.Name = "btnLang";
            this.btnLang.Size = new Size(63, 35);
            this.btnLang.TabIndex = 13;
            this.btnLang.Text = "English";
            this.btnLang.UseVisualStyleBackColor = true;
            // 
            // FrmModel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(452, 124);
            this.Controls.Add(this.btnLang);
            this.Controls.Add(this.cboFreq);
            this.Controls.Add(this.lblFreq);
            this.Controls.Add(this.cboModel);
            this.Controls.Add(this.lblModel);
            this.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmModel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
