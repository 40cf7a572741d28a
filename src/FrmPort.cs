/*
 * Lets the user pick one of the serial ports the system reports, and stores the choice in the
 * shared configuration. The constructor fills the list, then loads the saved port and the
 * captions. Closing the form by any route, including the close button, saves the selection through
 * the FormClosing handler.
 */
using Ku.util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Radio
{
    /// <summary>
    /// Port settings form; the chosen port is kept in Config.appConfig.port as a bare number.
    /// </summary>
    public class FrmPort : Form
    {
        private IContainer components;
        private Button btnClose;
        private ComboBox cboPort;
        private Label lblPort;

        public FrmPort()
        {
            this.InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(this.FrmPort_FormClosing);
            this.cboPort.Items.Clear();
            // The port list is read only here, so ports that appear after the form is built are
            // not offered until a new form is created.
            this.cboPort.Items.AddRange(SerialPort.GetPortNames());
            this.RefreshAll();
        }

        private void FrmPort_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void Display()
        {
            // The "&C" makes C the button's keyboard access key.
            this.btnClose.Text = Common.dictLang["1030"] + "(&C)";
        }
        public void LoadData()
        {
            // The list holds names such as "COM3", so the stored number gets its prefix back to
            // match an entry.
            this.cboPort.Text = "COM" + Config.appConfig.port;
        }
        public void SaveData()
        {
            // An empty selection leaves the stored port unchanged; otherwise the first three
            // characters are dropped, so "COM12" stores 12.
            if (!string.IsNullOrEmpty(this.cboPort.Text))
                Config.appConfig.port = int.Parse(this.cboPort.Text.Substring(3));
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
            this.btnClose = new Button();
            this.cboPort = new ComboBox();
            this.lblPort = new Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Location = new Point(154, 143);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(105, 27);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // cboPort
            // 
            this.cboPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new Point(205, 66);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new Size(120, 22);
            this.cboPort.TabIndex = 10;
            // 
            // lblPort
            // 
            this.lblPort.ImageAlign = ContentAlignment.MiddleRight;
            this.lblPort.Location = new Point(60, 66);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new Size(118, 22);
            this.lblPort.TabIndex = 11;
            this.lblPort.Text = "Port";
            this.lblPort.TextAlign = ContentAlignment.MiddleRight;
            // 
            // FrmPort
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(412, 201);
            this.Controls.Add(this.cboPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmPort";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
