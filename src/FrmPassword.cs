/*
 * Edits the clone password. LoadData copies the value from the image into the text box and
 * SaveData writes the box back, so FrmCommonSet decides when each happens.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Radio
{
    /// <summary>
    /// The clone password in the image; FrmCommonSet runs its LoadData and SaveData.
    /// </summary>
    public class FrmPassword : Form
    {
        private IContainer components;
        private TextBox txtPassword;

        public FrmPassword()
        {
            this.InitializeComponent();
        }

        public void LoadData()
        {
            this.txtPassword.Text = ModData.LoadClonePsw();
        }
        public void SaveData()
        {
            ModData.SaveClonePsw(this.txtPassword.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out one text box limited to six characters; the tests read the password slot as six
        /// bytes.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPassword = new TextBox();
            this.SuspendLayout();
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(20, 20);
            this.txtPassword.MaxLength = 6;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(120, 22);
            this.txtPassword.TabIndex = 0;
            // 
            // FrmPassword
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(160, 62);
            this.Controls.Add(this.txtPassword);
            this.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmPassword";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
