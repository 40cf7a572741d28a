/*
 * Builds the common radio settings dialog. The constructor fills each combo box with a fixed list
 * of options. Form_Load embeds a FrmModel inside panel1 and creates a FrmPassword. LoadData copies
 * values from ModData into the controls, and the OK button calls SaveData to write them back.
 * Display swaps in localized text from Common.dictLang without rebuilding the lists. Form_Load
 * must run before Display, LoadData or SaveData, because all three call the child forms it
 * creates.
 */
using System;
using System.Windows.Forms;

namespace Radio
{
    public partial class FrmCommonSet : Form
    {
        /// <summary>
        /// Created in Form_Load and hosted in panel1; this form's Display, LoadData and SaveData
        /// call the matching methods on it first.
        /// </summary>
        private FrmModel frmModel;
        /// <summary>
        /// Created in Form_Load but never placed in a panel; only its LoadData and SaveData are
        /// called from here.
        /// </summary>
        private FrmPassword frmPassword;


        public FrmCommonSet()
        {
            InitializeComponent();

            this.Load += new EventHandler(Form_Load);
            this.btnOk.Click += new EventHandler(Btn_Click);
            this.btnCancel.Click += new EventHandler(Btn_Click);
            this.chkVoxFunc.CheckedChanged += new EventHandler(ChkVoxFunc_CheckedChanged);

            //结束电台超时时间 （120s）/15
            this.cboTot.Items.Add(Common.dictLang["1020"]);
            // Index 0 is the localized "1020" entry and indices 1..40 show multiples of 15, so a
            // stored index n shows n*15 seconds; for example, index 4 shows 60.
            for (int i = 1; i <= 40; i++)
            {
                this.cboTot.Items.Add(i * 15);
            }


            //静噪
            for (int i = 0; i <= 9; i++)
            {
                // Squelch entries are the integers 0..9, so each list position equals the level it
                // shows.
                this.cboSQL.Items.Add(i);
            }

            //语音提示
            this.cboVoice.Items.Add(Common.dictLang["1020"]);
            this.cboVoice.Items.Add(Common.dictLang["1013"]);
            this.cboVoice.Items.Add(Common.dictLang["1014"]);

            //电台超时提示时间
            this.cboTotWarnTime.Items.Add(Common.dictLang["1020"]);
            // As with the timer, index 0 is the "1020" entry and indices 1..10 show the same
            // number as their position.
            for (int i = 1; i <= 10; i++)
            {
                this.cboTotWarnTime.Items.Add(i);
            }

            //PF侧边键
            string[] items = this.GetSideKeyItems();
            // Both PF combos get the same entries in the same order, so the position lookup in
            // SaveData works the same way for either key.
            for (int i = 0; i < items.Length; i++)
            {
                this.cboSideKey.Items.Add(items[i]);
                this.cboSideKey2.Items.Add(items[i]);
            }

            //vox level
            this.cboVoxLevel.Items.Add(Common.dictLang["1020"]);
            // Index 0 is the "1020" entry and indices 1..9 show levels equal to their position.
            for (int i = 1; i <= 9; i++)
            {
                this.cboVoxLevel.Items.Add(i);
            }

            //vox Delay
            decimal value = 0.5m;
            // Five entries, 0.5 to 2.5, so index i shows (i+1)*0.5; for example, index 3 shows
            // "2.0". Decimal keeps each step exact before F1 formatting.
            for (int i = 0; i < 5; i++)
            {
                this.cboVoxDelay.Items.Add(string.Format("{0:F1}", value));
                value += 0.5m;
            }

        }

        //窗体加载
        private void Form_Load(object sender, EventArgs e)
        {
            //加载model
            this.frmModel = new FrmModel();
            this.ShowForm(this.panel1, frmModel);

            this.frmPassword = new FrmPassword();
        }

        //显示窗体
        private void ShowForm(Panel panel, Form frm)
        {
            // A top-level form cannot be added as a child control, so TopLevel must be cleared
            // before Parent is set.
            frm.TopLevel = false;
            frm.Parent = panel;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            frm.Show();
        }

        //按钮事件
        private void Btn_Click(object sender, EventArgs e)
        {
            // Dispatch uses the Name strings set in the designer, so renaming either button
            // silently stops its handler.
            switch ((sender as Button).Name)
            {
                case "btnOk":
                    // Saving happens before Close, so the controls still hold the user's choices
                    // when SaveData reads them.
                    this.SaveData();
                    this.Close();
                    break;

                case "btnCancel":
                    this.Close();
                    break;

            }
        }

        private void ChkVoxFunc_CheckedChanged(object sender, EventArgs e)
        {
            // The level and delay combos follow the VOX checkbox; LoadData repeats this after
            // setting Checked, because CheckedChanged fires only when the value actually changes.
            this.cboVoxDelay.Enabled = this.cboVoxLevel.Enabled = this.chkVoxFunc.Checked;
        }

        //显示
        internal void Display()
        {
            //Model
            this.frmModel.Display();

            // Layout is suspended while many labels change text, then resumed once at the end.
            this.SuspendLayout();

            //窗口
            this.Text = Common.dictLang["1017"];
            this.btnOk.Text = Common.dictLang["1031"] + "(&O)";
            this.btnCancel.Text = Common.dictLang["1032"] + "(&C)";

            //分组
            this.lblSQL.Text = Common.dictLang["1301"];
            this.lblTot.Text = Common.dictLang["1302"];
            this.lblVoice.Text = Common.dictLang["1313"];
            this.lblTotWarnTime.Text = Common.dictLang["1337"];
            this.lblSideKey.Text = "PF1";
            this.lblSideKey2.Text = "PF2";
            this.lblVoxLevel.Text = Common.dictLang["1303"];
            this.lblVoxDelay.Text = Common.dictLang["1304"];
            this.chkScramble.Text = Common.dictLang["1338"];
            this.chkPowSave.Text = Common.dictLang["1318"];
            this.chkCodeSwitch.Text = Common.dictLang["1342"];

            //combox
            this.cboTot.Items[0] = Common.dictLang["1020"];
            this.cboVoice.Items[0] = Common.dictLang["1020"];
            this.cboVoice.Items[1] = Common.dictLang["1013"];
            this.cboVoice.Items[2] = Common.dictLang["1014"];
            this.cboTotWarnTime.Items[0] = Common.dictLang["1020"];
            string[] items = this.GetSideKeyItems();
            for (int i = 0; i < items.Length; i++)
            {
                this.cboSideKey.Items[i] = items[i];
                this.cboSideKey2.Items[i] = items[i];
            }

            this.ResumeLayout();
        }

        //侧边键
        public string[] GetSideKeyItems()
        {
            // The order of these entries matters: LoadData and SaveData convert between a stored
            // key code and a position in this array.
            return new string[]{
                 Common.dictLang["1020"],
                Common.dictLang["1328"],
                Common.dictLang["1203"],
                Common.dictLang["1108"],
                Common.dictLang["1204"],
                Common.dictLang["1221"]};

        }

        //加载数据
        internal void LoadData()
        {
            //model
            this.frmModel.LoadData();
            this.frmPassword.LoadData();

            this.SuspendLayout();

            //超时时间
            int num = ModData.LoadTOT();
            // A stored value at or beyond the item count falls back to index 0.
            this.cboTot.SelectedIndex = num >= this.cboTot.Items.Count ? 0 : num;

            //静噪
            num = ModData.LoadSQL();
            this.cboSQL.SelectedIndex = num >= this.cboSQL.Items.Count ? 0 : num;

            //语音提示
            num = ModData.LoadVoice();
            this.cboVoice.SelectedIndex = num >= this.cboVoice.Items.Count ? 0 : num;

            //电台发射超时提示
            num = ModData.LoadTotWarnTime();
            this.cboTotWarnTime.SelectedIndex = num >= this.cboTotWarnTime.Items.Count ? 0 : num;

            string[] items = this.GetSideKeyItems();
            //PF侧边键
            num = ModData.LoadSideKey();
            // Converts a stored key code to a list position: 4→1, 6→2, 8→3, 9→4 and 10→5; any
            // other code shows entry 0.
            if (num == 4)
                num = 1;
            else if (num == 6)
                num = 2;
            else if (num == 8)
                num = 3;
            else if (num >= 9 && num <= 10)
                num -= 5;
            else
                num = 0;
            // On a DropDownList combo, setting Text selects the item with that exact text. This
            // works only if the items already hold the current language's strings.
            this.cboSideKey.Text = items[num];

            num = ModData.LoadSideKey2();
            if (num == 4)
                num = 1;
            else if (num == 6)
                num = 2;
            else if (num == 8)
                num = 3;
            else if (num >= 9 && num <= 10)
                num -= 5;
            else
                num = 0;
            this.cboSideKey2.Text = items[num];

            //加扰
            num = ModData.LoadScrambleEnable();
            // A stored value of 1 means checked; any other value leaves the box unchecked.
            this.chkScramble.Checked = (num == 1);

            //省电器
            num = ModData.LoadPowSave();
            this.chkPowSave.Checked = (num == 1);

            //code switch
            num = ModData.LoadCodeSwitch();
            this.chkCodeSwitch.Checked = (num == 1);

            //vox level
            num = ModData.LoadVoxLevel();
            this.cboVoxLevel.SelectedIndex = num >= this.cboVoxLevel.Items.Count ? 0 : num;

            //vox delay
            num = ModData.LoadVoxDelay();
            this.cboVoxDelay.SelectedIndex = num >= this.cboVoxDelay.Items.Count ? 0 : num;

            //vox
            num = ModData.LoadVoxFunc();
            this.chkVoxFunc.Checked = (num == 1);

            //vox
            this.cboVoxDelay.Enabled = this.cboVoxLevel.Enabled = this.chkVoxFunc.Checked;

            this.ResumeLayout();
        }

        //保存数据
        internal void SaveData()
        {
            //model
            this.frmModel.SaveData();
            this.frmPassword.SaveData();

            //超时时间
            ModData.SaveTOT(this.cboTot.SelectedIndex);


            //静噪
            ModData.SaveSQL(this.cboSQL.SelectedIndex);

            //语音提示
            ModData.SaveVoice(this.cboVoice.SelectedIndex);

            //电台超时提示
            ModData.SaveTotWarnTime(this.cboTotWarnTime.SelectedIndex);

            //PF侧边键
            int index;
            string value;
            string[] items = this.GetSideKeyItems();
            // This reads the selection made in LoadData; SelectedItem is null if nothing has been
            // selected.
            value = this.cboSideKey.SelectedItem.ToString();
            // Finds the selected entry's position by comparing text. If no entry matches, the loop
            // ends with index equal to items.Length (6), which the >=4 branch turns into 11.
            for (index = 0; index < items.Length; index++)
            {
                if (value.Equals(items[index])) break;
            }
            // Reverses the LoadData mapping: positions 1..3 become (index+1)*2, giving 4, 6 and 8,
            // and positions 4..5 gain 5, giving 9 and 10. For example, position 2 gives 6, and
            // position 0 stays 0.
            if (index >= 1 && index <= 3)
                index = (index + 1) * 2;
            else if (index >= 4)
                index += 5;
            ModData.SaveSideKey(index);

            //PF侧边键
            value = this.cboSideKey2.SelectedItem.ToString();
            for (index = 0; index < items.Length; index++)
            {
                if (value.Equals(items[index])) break;
            }
            if (index >= 1 && index <= 3)
                index = (index + 1) * 2;
            else if (index >= 4)
                index += 5;
            // PF2 goes through the same search and mapping as PF1 above.
            ModData.SaveSideKey2(index);

            //vox level
            ModData.SaveVoxLevel(this.cboVoxLevel.SelectedIndex);

            //vox Delay
            ModData.SaveVoxDelay(this.cboVoxDelay.SelectedIndex);


            //加扰
            ModData.SaveScrambleEnable(this.chkScramble.Checked ? 1 : 0);

            //省电
            ModData.SavePowSave(this.chkPowSave.Checked ? 1 : 0);

            //code switch
            ModData.SaveCodeSwitch(this.chkCodeSwitch.Checked ? 1 : 0);

            //vox
            ModData.SaveVoxFunc(this.chkVoxFunc.Checked ? 1 : 0);

        }

        //刷新
        internal void RefreshAll()
        {
            // Display runs first so the combo items already hold the current language's text when
            // LoadData sets the side key combos' Text by matching against it.
            this.Display();
            this.LoadData();
        }
    }
}
