/*
 * Checks the byte-level rules behind the jobs: how ModData lays out and reads a channel, the scan
 * list, the side-key codes and the band byte, and how the grid clamps typed frequencies.
 * NewChannel builds a full row, so each test changes one field and then reads both the raw bytes
 * and the loaded channel.
 */
using System.Linq;
using System.Windows.Forms;
using Radio.Model;
using Xunit;

namespace Radio.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: the image's channel fields and the side-key codes.
    /// </summary>
    public class RuleTests : UiTest
    {
        /// <summary>
        /// Only the frequency comes from the caller; every other field holds a valid text.
        /// </summary>
        private static MemoryChannel NewChannel(string rx)
        {
            return new MemoryChannel
            {
                RxFreq = rx, TxFreq = rx, Dec = "OFF", Enc = "OFF", Power = "High", Wide = "Wide", Scan = "Add",
                Bcl = "OFF", ScrbGroup = "8", Compand = "OFF", CdcssMode = "Normal"
            };
        }

        [Fact]
        public void ErasedOrOutOfBandChannel_ReadsAsEmpty_AndAnEmptyRowErasesItsSlot()
        {
            // Channel 0 of a blank image reads as empty in the fields checked.
            Assert.Equal("", ModData.LoadCH(0).RxFreq);
            Assert.Equal("", ModData.LoadCH(0).Dec);

            // 145.5 lies outside the default 400-470 band, so the saved channel loads with an
            // empty power field.
            ModData.SaveCH(1, NewChannel("145.50000"));
            Assert.Equal("", ModData.LoadCH(1).Power);

            ModData.SaveCH(2, NewChannel("446.00625"));
            // Saving a cleared row over a filled slot sets its sixteen bytes back to 0xFF.
            ModData.SaveCH(2, new MemoryChannel().Clear());
            Assert.All(ModData.dataBuffer.Skip(ModData.addrCh * 3).Take(16), b => Assert.Equal(0xFF, b));
            // Only bit 1 stays set: channel 1 was saved with "Add", and channel 2's bit was
            // cleared along with its slot.
            Assert.Equal(0x02, ModData.dataBuffer[ModData.addrChScanList]);
        }

        /// <summary>
        /// The cases cover no tone, a CTCSS tone, the first normal DCS code and the last inverted
        /// DCS code, each held in the two bytes at offset 8.
        /// </summary>
        [Theory]
        [InlineData("OFF", 0xFF, 0xFF)]
        [InlineData("88.5", 0x75, 0x03)]
        [InlineData("D023N", 0x13, 0x20)]
        [InlineData("D754I", 0xEC, 0xA1)]
        public void QtDqtCode_IsStoredAndReadBack(string code, int low, int high)
        {
            MemoryChannel ch = NewChannel("446.00625");
            ch.Dec = code;
            ModData.SaveCH(0, ch);
            Assert.Equal(new byte[] { (byte)low, (byte)high }, ModData.dataBuffer.Skip(ModData.addrCh + 8).Take(2));
            Assert.Equal(code, ModData.LoadCH(0).Dec);
            Assert.Contains(code, MemoryChannel.QtDqtCode);
        }

        [Fact]
        public void TypedFrequency_IsBroughtInsideTheBand()
        {
            this.Type(GridColumn.Rx, 0, "500");
            Assert.Equal("470.00000", this.Cell(GridColumn.Rx, 0));
            // Val stops at the second point and reads 4.4, which rises to the band's low edge.
            this.Type(GridColumn.Rx, 1, "4.4.6");
            Assert.Equal("400.00000", this.Cell(GridColumn.Rx, 1));
            // A frequency inside the band keeps all five decimals unchanged.
            this.Type(GridColumn.Tx, 1, "446.00625");
            Assert.Equal("446.00625", this.Cell(GridColumn.Tx, 1));
        }

        [Fact]
        public void ScanList_HoldsOneBitPerChannel()
        {
            // Channel 10 is bit 2 (10 % 8) of scan byte 1 (10 / 8), hence 0x04.
            ModData.SaveCH(10, NewChannel("446.00625"));
            Assert.Equal(0x04, ModData.dataBuffer[ModData.addrChScanList + 1]);
            Assert.Equal("Add", ModData.LoadCH(10).Scan);

            MemoryChannel ch = NewChannel("446.00625");
            ch.Scan = "Del";
            ModData.SaveCH(10, ch);
            Assert.Equal(0, ModData.dataBuffer[ModData.addrChScanList + 1]);
            Assert.Equal("Del", ModData.LoadCH(10).Scan);
        }

        [Theory]
        [InlineData("Low", 0x40)]
        [InlineData("Middle", 0x00)]
        [InlineData("High", 0x20)]
        public void Power_IsStoredInBits5And6(string power, int bits)
        {
            MemoryChannel ch = NewChannel("446.00625");
            ch.Power = power;
            ModData.SaveCH(0, ch);
            // Masking with 0x60 keeps only bits 5 and 6, so the other flags in byte 13 do not
            // affect the check.
            Assert.Equal(bits, ModData.dataBuffer[ModData.addrCh + 13] & 0x60);
            Assert.Equal(power, ModData.LoadCH(0).Power);
        }

        [Fact]
        public void FlagBitsPastTheirList_ReadAsTheFirstItem()
        {
            ModData.SaveCH(0, NewChannel("446.00625"));
            // 0x18 sets bits 3 and 4 of byte 12 to 3, one past BclItems' last index, 2.
            ModData.dataBuffer[ModData.addrCh + 12] |= 0x18;
            Assert.Equal("OFF", ModData.LoadCH(0).Bcl);
        }

        [Fact]
        public void SideKeyCodes_ShowAsTheirFunctions_AndSaveBack()
        {
            // Codes 10 and 4 show as "Battery" and "Monitor" and are saved back unchanged by OK.
            ModData.SaveSideKey(10);
            ModData.SaveSideKey2(4);
            this.WithDialog<FrmCommonSet>("mnuCommonSet", dlg =>
            {
                Assert.Equal("Battery", Get<ComboBox>(dlg, "cboSideKey").Text);
                Assert.Equal("Monitor", Get<ComboBox>(dlg, "cboSideKey2").Text);
                Click(dlg, "btnOk");
            });
            Assert.Equal(10, ModData.LoadSideKey());
            Assert.Equal(4, ModData.LoadSideKey2());

            // Code 7 is not among the side-key choices, and after OK the image holds 0.
            ModData.SaveSideKey(7);
            this.WithDialog<FrmCommonSet>("mnuCommonSet", dlg => Click(dlg, "btnOk"));
            Assert.Equal(0, ModData.LoadSideKey());
        }

        [Fact]
        public void BandByte0x73_ReadsAs136To174_AndIsRewritten()
        {
            // Reading the band byte 0x73 gives band 1, rewrites the byte as 0x13 and switches
            // Common.freqRange to 136-174 MHz.
            ModData.dataBuffer[ModData.addrFreqRange + 5] = 0x73;
            Assert.Equal(1, ModData.LoadFreqRange());
            Assert.Equal(0x13, ModData.dataBuffer[ModData.addrFreqRange + 5]);
            Assert.Equal(136, Common.freqRange[0]);
        }
    }
}
