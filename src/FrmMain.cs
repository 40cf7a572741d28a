/*
 * Hosts the channel editor and opens the settings and port dialogs from its menu. The constructor
 * sets pMain, wires both menu items, resets the image with ModData.Init and loads the texts with
 * SetLang. Only then does it embed FrmChannel in panelChannel and fill it. SetLang rebuilds
 * Common.dictLang from langTexts and passes the new texts to the embedded grid and to the settings
 * dialog, if one is open; that is why frmCommonSet is held in a field only while the dialog is
 * shown. NewFreqRange passes the grid through the image so that a band change takes effect at
 * once.
 */
using Ku.util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Radio
{
    /// <summary>
    /// The main window: the channel grid below a menu for the common settings and the port.
    /// </summary>
    public class FrmMain : Form
    {
        /// <summary>
        /// Every constructor sets it, so it refers to the last main window built; each UiTest
        /// builds a new one.
        /// </summary>
        public static FrmMain pMain;

        /// <summary>
        /// The interface texts by key: [0] English ("ENG"), [1] Chinese ("CHS").
        /// </summary>
        private static readonly Dictionary<string, string[]> langTexts = new Dictionary<string, string[]>
        {
            { "1013", new string[] { "Chinese", "中文" } },
            { "1014", new string[] { "English", "英文" } },
            { "1017", new string[] { "Common Setting", "常用设置" } },
            { "1020", new string[] { "Off", "关闭" } },
            // FrmChannel turns 1341 into 1028, which must be MemoryChannel.QtDqtCode[0].
            { "1028", new string[] { "OFF", "OFF" } },
            { "1030", new string[] { "Close", "关闭" } },
            { "1031", new string[] { "OK", "确定" } },
            { "1032", new string[] { "Cancel", "取消" } },
            { "1100", new string[] { "Rx Freq", "接收频率" } },
            { "1101", new string[] { "Tx Freq", "发射频率" } },
            { "1102", new string[] { "Decode QT/DQT", "接收亚音" } },
            { "1103", new string[] { "Encode QT/DQT", "发射亚音" } },
            { "1104", new string[] { "Busy Lock", "繁忙锁定" } },
            { "1105", new string[] { "Bandwidth", "带宽" } },
            { "1106", new string[] { "Power", "功率" } },
            { "1107", new string[] { "Scan Add", "扫描添加" } },
            { "1108", new string[] { "VOX", "声控" } },
            { "1109", new string[] { "Compander", "压扩" } },
            { "1110", new string[] { "Scramble Group", "加扰组" } },
            { "1116", new string[] { "CDCSS Mode", "数字亚音模式" } },
            { "1203", new string[] { "Scan", "扫描" } },
            { "1204", new string[] { "Alarm", "报警" } },
            { "1221", new string[] { "Battery", "电量" } },
            { "1300", new string[] { "Frequency", "频段" } },
            { "1301", new string[] { "Squelch Level", "静噪等级" } },
            { "1302", new string[] { "Time Out Timer[s]", "发射限时[秒]" } },
            { "1303", new string[] { "VOX Level", "声控等级" } },
            { "1304", new string[] { "VOX Delay[s]", "声控延时[秒]" } },
            { "1313", new string[] { "Voice Prompt", "语音提示" } },
            { "1318", new string[] { "Battery Save", "省电" } },
            { "1326", new string[] { "Model", "机型" } },
            { "1328", new string[] { "Monitor", "监听" } },
            { "1337", new string[] { "TOT Warning Time[s]", "超时提示时间[秒]" } },
            { "1338", new string[] { "Scramble Enable", "加扰使能" } },
            { "1341", new string[] { "Off", "关" } },
            { "1342", new string[] { "Code Switch", "编码开关" } },
        };

        private IContainer components;
        private MenuStrip menuMain;
        private ToolStripMenuItem mnuCommonSet;
        private ToolStripMenuItem mnuPort;
        private Panel panelChannel;
        private FrmChannel frmChannel;
        /// <summary>
        /// Non-null only while the settings dialog is open; SetLang uses it to redraw that dialog
        /// in the new language.
        /// </summary>
        private FrmCommonSet frmCommonSet;

        public FrmMain()
        {
            pMain = this;
            this.InitializeComponent();
            this.mnuCommonSet.Click += new EventHandler(this.MnuCommonSet_Click);
            this.mnuPort.Click += new EventHandler(this.MnuPort_Click);

            // The image is reset before SetLang and before the grid reads it, so a new window
            // starts on a blank image; the tests rely on this for a clean start.
            ModData.Init();
            // Every form reads Common.dictLang, so the texts come before the first form.
            this.SetLang(Config.lang);

            this.frmChannel = new FrmChannel();
            // TopLevel must be false before a control can be set as the form's Parent; Windows
            // Forms does not let a top-level form be placed inside another control.
            this.frmChannel.TopLevel = false;
            this.frmChannel.Parent = this.panelChannel;
            this.frmChannel.FormBorderStyle = FormBorderStyle.None;
            this.frmChannel.Dock = DockStyle.Fill;
            this.frmChannel.Show();
            this.frmChannel.RefreshAll();
        }

        private void MnuCommonSet_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns, whether it was closed
            // with OK, Cancel or its frame.
            using (this.frmCommonSet = new FrmCommonSet())
            {
                // Attached after the dialog's own Load handler, which creates frmModel.
                this.frmCommonSet.Load += new EventHandler(this.FrmCommonSet_Load);
                this.frmCommonSet.ShowDialog(this);
            }
            // Cleared so that a later SetLang does not call Display on the disposed dialog.
            this.frmCommonSet = null;
        }

        private void FrmCommonSet_Load(object sender, EventArgs e)
        {
            this.frmCommonSet.RefreshAll();
        }

        private void MnuPort_Click(object sender, EventArgs e)
        {
            // The port dialog is not kept in a field, so SetLang never redraws it while it is
            // open.
            using (FrmPort frm = new FrmPort())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Sets the language and shows its texts in what is open.
        /// </summary>
        public void SetLang(string lang)
        {
            Config.lang = lang;
            // Only the exact string "CHS" picks the Chinese column; "ENG", null and any other
            // value give English.
            int col = "CHS".Equals(lang) ? 1 : 0;
            // Each call builds a new dictionary with exactly the keys of langTexts and replaces
            // the old reference.
            Common.dictLang = langTexts.ToDictionary(p => p.Key, p => p.Value[col]);

            this.Text = Config.appConfig.softname;
            this.mnuCommonSet.Text = Common.dictLang["1017"];
            // Null during the constructor's own call, which comes before the grid form exists.
            if (this.frmChannel != null)
            {
                this.frmChannel.Display();
            }
            if (this.frmCommonSet != null)
            {
                this.frmCommonSet.Display();
            }
        }

        /// <summary>
        /// After a band change: the grid goes into the image and back, so channels outside the
        /// new band show as empty.
        /// </summary>
        public void NewFreqRange()
        {
            // Saving first keeps the rows typed since the last save, because loading first would
            // replace them with what the image held. With freqRange already switched, a row such
            // as 446.00625 comes back empty after a move to 136-174 MHz, as the band-change test
            // shows.
            this.frmChannel.SaveData();
            this.frmChannel.LoadData();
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
        /// Designer layout: a 24-pixel menu strip at the top and the channel panel filling the rest
        /// of the 1054x470 client area. The panel is added before the menu, so the menu docks first
        /// and the filled panel takes the space that is left. SetLang replaces the text given to
        /// mnuCommonSet here.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuMain = new MenuStrip();
            this.mnuCommonSet = new ToolStripMenuItem();
            this.mnuPort = new ToolStripMenuItem();
            this.panelChannel = new Panel();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new ToolStripItem[] {
            this.mnuCommonSet,
            this.mnuPort});
            this.menuMain.Location = new Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new Size(1054, 24);
            this.menuMain.TabIndex = 0;
            // 
            // mnuCommonSet
            // 
            this.mnuCommonSet.Name = "mnuCommonSet";
            this.mnuCommonSet.Size = new Size(110, 20);
            this.mnuCommonSet.Text = "Common Setting";
            // 
            // mnuPort
            // 
            this.mnuPort.Name = "mnuPort";
            this.mnuPort.Size = new Size(40, 20);
            this.mnuPort.Text = "Port";
            // 
            // panelChannel
            // 
            this.panelChannel.Dock = DockStyle.Fill;
            this.panelChannel.Location = new Point(0, 24);
            this.panelChannel.Name = "panelChannel";
            this.panelChannel.Size = new Size(1054, 446);
            this.panelChannel.TabIndex = 1;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1054, 470);
            this.Controls.Add(this.panelChannel);
            this.Controls.Add(this.menuMain);
            this.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menuMain;
            this.Name = "FrmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmMain";
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
