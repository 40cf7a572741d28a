/*
 * Covers the user's jobs from end to end through the real forms: typing channels, the settings and
 * port dialogs, the band change and the language switch. Each test gets a fresh main window from
 * UiTest, types with Type and opens dialogs with WithDialog. It then checks both what the forms
 * show and what ModData holds.
 */
using System.Linq;
using System.Windows.Forms;
using Ku.util;
using Xunit;

namespace Radio.Tests
{
    /// <summary>
    /// One test a job, driven through the forms as FrmMain joins them.
    /// </summary>
    public class JobTests : UiTest
    {
        [Fact]
        public void Start_ShowsTheEmpty16ChannelGridInEnglish()
        {
            Assert.Equal(Config.appConfig.softname, this.main.Text);
            // A blank image still gives sixteen rows, each with an empty receive cell.
            Assert.Equal(16, this.grid.Rows.Count);
            Assert.Equal("Rx Freq", this.grid.Columns[GridColumn.Rx].HeaderText);
            Assert.Equal("Common Setting", Get<ToolStripMenuItem>(this.main, "mnuCommonSet").Text);
            Assert.All(this.grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("", r.Cells[GridColumn.Rx].Value));
        }

        [Fact]
        public void TypedChannel_IsSavedIntoTheImageAndReadBack()
        {
            // Typing only the receive frequency fills the rest of the row with defaults: the same
            // Tx frequency, no encode tone, High power and group 8.
            this.Type(GridColumn.Rx, 0, "446.00625");
            Assert.Equal("446.00625", this.Cell(GridColumn.Tx, 0));
            Assert.Equal("OFF", this.Cell(GridColumn.Enc, 0));
            Assert.Equal("High", this.Cell(GridColumn.Power, 0));
            Assert.Equal("8", this.Cell(GridColumn.ScrbGroup, 0));
            // Lower-case input is shown upper-case, and the encode cell follows the new decode
            // code.
            this.Type(GridColumn.Dec, 0, "d023i");
            Assert.Equal("D023I", this.Cell(GridColumn.Dec, 0));
            Assert.Equal("D023I", this.Cell(GridColumn.Enc, 0));
            // "D089N" is not in QtDqtCode, because 089 is not an entry of DcsCodes, so the cell
            // keeps its previous code.
            this.Type(GridColumn.Dec, 0, "d089n");
            Assert.Equal("D023I", this.Cell(GridColumn.Dec, 0));
            this.Type(GridColumn.ScrbGroup, 0, "3");
            // A snapshot of all eleven columns, compared again after the round trip through the
            // image.
            string[] row = Enumerable.Range(0, 11).Select(c => this.Cell(c, 0)).ToArray();

            this.channel.SaveData();
            // 446.00625 MHz is stored as the BCD number 44600625, lowest byte first, at the first
            // channel's address.
            Assert.Equal(new byte[] { 0x25, 0x06, 0x60, 0x44 }, ModData.dataBuffer.Skip(ModData.addrCh).Take(4));
            // Clearing the grid first proves that the row comes back from the image and not from
            // the cells.
            this.channel.ClearCH();
            this.channel.LoadData();

            Assert.Equal(row, Enumerable.Range(0, 11).Select(c => this.Cell(c, 0)));
            Assert.Equal("", this.Cell(GridColumn.Rx, 1));
        }

        [Fact]
        public void CommonSettings_SavedWithOk_LoadedAgain_NotSavedWithCancel()
        {
            this.WithDialog<FrmCommonSet>("mnuCommonSet", dlg =>
            {
                Assert.Equal("Off", Get<ComboBox>(dlg, "cboSideKey").Text);
                Get<ComboBox>(dlg, "cboSQL").SelectedIndex = 5;
                Get<ComboBox>(dlg, "cboTot").SelectedIndex = 8;
                // The side key is chosen by its text, and the image then holds code 8 for it.
                Get<ComboBox>(dlg, "cboSideKey").SelectedItem = "VOX";
                Get<CheckBox>(dlg, "chkVoxFunc").Checked = true;
                Click(dlg, "btnOk");
            });
            Assert.Equal(5, ModData.LoadSQL());
            Assert.Equal(8, ModData.LoadTOT());
            Assert.Equal(8, ModData.LoadSideKey());
            Assert.Equal(1, ModData.LoadVoxFunc());

            this.WithDialog<FrmCommonSet>("mnuCommonSet", dlg =>
            {
                Assert.Equal(5, Get<ComboBox>(dlg, "cboSQL").SelectedIndex);
                Assert.Equal("VOX", Get<ComboBox>(dlg, "cboSideKey").Text);
                // The VOX level list is enabled because the VOX function was saved as on.
                Assert.True(Get<ComboBox>(dlg, "cboVoxLevel").Enabled);
                Get<ComboBox>(dlg, "cboSQL").SelectedIndex = 2;
                // Cancel leaves the image at the value that OK saved.
                Click(dlg, "btnCancel");
            });
            Assert.Equal(5, ModData.LoadSQL());
        }

        [Fact]
        public void ClonePassword_StaysByteForByteThroughTheDialog()
        {
            // Four characters padded with 0xFF, the way an erased slot holds them.
            byte[] psw = { 0x31, 0x32, 0x33, 0x34, 0xFF, 0xFF };
            psw.CopyTo(ModData.dataBuffer, ModData.addrClonePsw);
            this.WithDialog<FrmCommonSet>("mnuCommonSet", dlg => Click(dlg, "btnOk"));
            Assert.Equal(psw, ModData.dataBuffer.Skip(ModData.addrClonePsw).Take(6));

            // On a fully erased image, OK leaves all six password bytes at 0xFF.
            ModData.Init();
            this.WithDialog<FrmCommonSet>("mnuCommonSet", dlg => Click(dlg, "btnOk"));
            Assert.All(ModData.dataBuffer.Skip(ModData.addrClonePsw).Take(6), b => Assert.Equal(0xFF, b));
        }

        [Fact]
        public void BandChange_EmptiesRowsOutsideIt_AndKeepsRowsTypedInIt()
        {
            this.Type(GridColumn.Rx, 0, "446.00625");
            this.WithDialog<FrmCommonSet>("mnuCommonSet", dlg =>
            {
                // Choosing the second band empties row 0 while the dialog is still open.
                Get<ComboBox>(Get<FrmModel>(dlg, "frmModel"), "cboFreq").SelectedIndex = 1;
                Assert.Equal("", this.Cell(GridColumn.Rx, 0));
                Click(dlg, "btnOk");
            });
            Assert.Equal(1, ModData.LoadFreqRange());

            // 145.5 now lies inside 136-174 MHz, so it is kept and not clamped.
            this.Type(GridColumn.Rx, 1, "145.5");
            Assert.Equal("145.50000", this.Cell(GridColumn.Rx, 1));
            this.WithDialog<FrmCommonSet>("mnuCommonSet", dlg =>
            {
                Assert.Equal("136-174MHz", Get<ComboBox>(Get<FrmModel>(dlg, "frmModel"), "cboFreq").Text);
                // Cancel neither restores the old band nor empties the row typed in the new one.
                Click(dlg, "btnCancel");
            });
            Assert.Equal("145.50000", this.Cell(GridColumn.Rx, 1));
            Assert.Equal("145.50000", ModData.LoadCH(1).RxFreq);
        }

        [Fact]
        public void Port_IsKeptFromTheComName()
        {
            // Windows lists COM names; Mono lists /dev/tty names.
            this.WithDialog<FrmPort>("mnuPort", dlg =>
            {
                ComboBox cbo = Get<ComboBox>(dlg, "cboPort");
                cbo.Items.Clear();
                // The stored port is the number after "COM", so "COM12" gives 12.
                cbo.Items.AddRange(new object[] { "COM3", "COM12" });
                cbo.SelectedItem = "COM12";
                Click(dlg, "btnClose");
            });
            Assert.Equal(12, Config.appConfig.port);

            this.WithDialog<FrmPort>("mnuPort", dlg =>
            {
                ComboBox cbo = Get<ComboBox>(dlg, "cboPort");
                cbo.Items.AddRange(new object[] { "COM3", "COM12" });
                // LoadData runs again once the names are listed and selects "COM12" from the
                // stored number 12.
                dlg.LoadData();
                Assert.Equal("COM12", cbo.Text);
            });
        }

        [Fact]
        public void LanguageButton_ShowsChineseInTheOpenGridAndDialog_AndStillSaves()
        {
            this.WithDialog<FrmCommonSet>("mnuCommonSet", dlg =>
            {
                // The language button's handler is invoked directly with a null sender. The grid
                // header, the dialog title and the dialog's labels all change while the dialog
                // stays open.
                Call(Get<FrmModel>(dlg, "frmModel"), "BtnLang_Click", null, System.EventArgs.Empty);
                Assert.Equal("CHS", Config.lang);
                Assert.Equal("接收频率", this.grid.Columns[GridColumn.Rx].HeaderText);
                Assert.Equal("常用设置", dlg.Text);
                Assert.Equal("静噪等级", Get<Label>(dlg, "lblSQL").Text);
                // Side key 2 is chosen by its Chinese text and is still saved as code 9.
                Get<ComboBox>(dlg, "cboSideKey2").SelectedItem = "报警";
                Click(dlg, "btnOk");
            });
            Assert.Equal(9, ModData.LoadSideKey2());
            Assert.Equal("常用设置", Get<ToolStripMenuItem>(this.main, "mnuCommonSet").Text);

            this.Type(GridColumn.Rx, 0, "430");
            this.channel.SaveData();
            this.channel.LoadData();
            Assert.Equal("430.00000", this.Cell(GridColumn.Rx, 0));
            // "OFF" reads the same in both languages, so the empty tone shows as it does in
            // English.
            Assert.Equal("OFF", this.Cell(GridColumn.Dec, 0));
        }
    }
}
