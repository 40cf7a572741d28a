/*
 * Keeps an 8 KB image of the radio's memory in one shared static buffer and converts between its
 * raw bytes and the values the forms show. Fixed base addresses locate the channel records, the
 * three setting blocks, the scan-list bitmap, the band bytes and the clone password. Each Load
 * method reads from the buffer and its Save counterpart writes back, touching only its own bytes
 * or bits. Channel frequencies are stored as BCD and checked against Common.freqRange, which
 * LoadFreqRange and SaveFreqRange set, so the band has to be in place before channels are read.
 * Init resets the image to an erased state.
 */
using System;
using Ku.util;
using Radio.Model;

namespace Radio
{
    class ModData
    {
        /// <summary>
        /// Every address constant below is an offset into this 0x2000-byte (8192-byte) image, which
        /// all accessors share.
        /// </summary>
        public static byte[] dataBuffer = new byte[0x2000];

        /// <summary>
        /// This value is both the address of channel 0 and the size of one channel record, 16
        /// bytes.
        /// </summary>
        public const int addrCh = 0x0010;
        public const int addrMainSet = 0x0110;
        public const int addrMainSet2 = 0x0120;
        public const int addrMainSet3 = 0x0130;
        /// <summary>
        /// Scan-list bitmap with one bit per channel and eight channels per byte.
        /// </summary>
        public const int addrChScanList = 0x017E;
        public const int addrFreqRange = 0x1B8;
        public const int addrClonePsw = 0x02F0;

        internal static void Init()
        {
            for (var i = 0; i < dataBuffer.Length; i++)
            {
                dataBuffer[i] = 0xFF;
            }
            // The scan bitmap starts cleared rather than 0xFF, so a blank image has no channel on
            // the scan list; these two bytes cover channels 0 to 15.
            ModData.dataBuffer[addrChScanList] = 0;
            ModData.dataBuffer[addrChScanList + 1] = 0;
        }

        // ---------- MainSetting                 

        internal static int LoadSideKey()
        {
            return ModData.dataBuffer[addrMainSet + 13];
        }
        internal static void SaveSideKey(int v)
        {
            // Byte-wide settings are stored raw; the cast keeps only the low eight bits of any
            // value above 255.
            ModData.dataBuffer[addrMainSet + 13] = (byte)v;
        }


        internal static int LoadSideKey2()
        {
            return ModData.dataBuffer[addrMainSet + 14];
        }
        internal static void SaveSideKey2(int v)
        {
            ModData.dataBuffer[addrMainSet + 14] = (byte)v;
        }

        internal static int LoadScrambleEnable()
        {
            // Single-bit settings read and write one bit of the byte through KuFunction, so the
            // other bits of the shared byte are kept.
            return KuFunction.GetBit(ModData.dataBuffer[addrMainSet2 + 12], 0, 1);
        }
        internal static void SaveScrambleEnable(int v)
        {
            KuFunction.SetBit(ref ModData.dataBuffer[addrMainSet2 + 12], 0, v, 1);
        }

        internal static int LoadVoice()
        {
            return ModData.dataBuffer[addrMainSet2 + 15];
        }
        internal static void SaveVoice(int v)
        {
            ModData.dataBuffer[addrMainSet2 + 15] = (byte)v;
        }

        internal static int LoadTOT()
        {
            return ModData.dataBuffer[addrMainSet3];
        }
        internal static void SaveTOT(int v)
        {
            ModData.dataBuffer[addrMainSet3] = (byte)v;
        }

        internal static int LoadTotWarnTime()
        {
            return ModData.dataBuffer[addrMainSet3 + 1];
        }
        internal static void SaveTotWarnTime(int v)
        {
            ModData.dataBuffer[addrMainSet3 + 1] = (byte)v;
        }

        internal static int LoadCodeSwitch()
        {
            return KuFunction.GetBit(ModData.dataBuffer[addrMainSet3 + 2], 0, 1);
        }
        internal static void SaveCodeSwitch(int v)
        {
            KuFunction.SetBit(ref ModData.dataBuffer[addrMainSet3 + 2], 0, v, 1);
        }

        internal static int LoadSQL()
        {
            return ModData.dataBuffer[addrMainSet3 + 4];
        }
        internal static void SaveSQL(int v)
        {
            ModData.dataBuffer[addrMainSet3 + 4] = (byte)v;
        }

        internal static int LoadPowSave()
        {
            return KuFunction.GetBit(ModData.dataBuffer[addrMainSet3 + 5], 0, 1);
        }
        internal static void SavePowSave(int v)
        {
            KuFunction.SetBit(ref ModData.dataBuffer[addrMainSet3 + 5], 0, v, 1);
        }

        internal static int LoadVoxFunc()
        {
            return KuFunction.GetBit(ModData.dataBuffer[addrMainSet3 + 9], 0, 1);
        }
        internal static void SaveVoxFunc(int v)
        {
            KuFunction.SetBit(ref ModData.dataBuffer[addrMainSet3 + 9], 0, v, 1);
        }

        internal static int LoadVoxLevel()
        {
            return ModData.dataBuffer[addrMainSet3 + 10];
        }
        internal static void SaveVoxLevel(int v)
        {
            ModData.dataBuffer[addrMainSet3 + 10] = (byte)v;
        }

        internal static int LoadVoxDelay()
        {
            return ModData.dataBuffer[addrMainSet3 + 11];
        }
        internal static void SaveVoxDelay(int v)
        {
            ModData.dataBuffer[addrMainSet3 + 11] = (byte)v;
        }

        internal static int LoadLang()
        {
            // The language flag is bit 5 of the third byte of the main settings block.
            return KuFunction.GetBit(ModData.dataBuffer[addrMainSet + 2], 5, 1);
        }
        internal static void SaveLang(int v)
        {
            KuFunction.SetBit(ref ModData.dataBuffer[addrMainSet + 2], 5, v, 1);
        }

        // ---------- end MainSetting

        /// <summary>
        /// The clone password: up to 6 ASCII characters, 0xFF in every unused byte.
        /// </summary>
        internal static string LoadClonePsw()
        {
            string psw = "";
            // Reading stops at the first 0xFF or after six bytes, so a fully erased field gives an
            // empty string.
            for (int i = 0; i < 6 && ModData.dataBuffer[addrClonePsw + i] != 0xFF; i++)
            {
                psw += (char)ModData.dataBuffer[addrClonePsw + i];
            }
            return psw;
        }
        internal static void SaveClonePsw(string psw)
        {
            for (int i = 0; i < 6; i++)
            {
                // A longer password is cut to six characters and a shorter one is padded with
                // 0xFF, so "1234" fills four bytes and leaves two 0xFF. Each char is cast to byte,
                // keeping only its low eight bits.
                ModData.dataBuffer[addrClonePsw + i] = (byte)(i < psw.Length ? psw[i] : 0xFF);
            }
        }

        internal static int LoadFreqRange()
        {
            // The band index is the position of the band byte in this table, and SaveFreqRange
            // uses the same table.
            byte[] bandBytes = new byte[] { 0x01, 0x13 };
            int i = 0;
            // A band byte of 0x73 is rewritten in the image as 0x13, so it maps to index 1;
            // loading therefore changes the buffer.
            if (ModData.dataBuffer[addrFreqRange + 5] == 0x73)
                ModData.dataBuffer[addrFreqRange + 5] = 0x13;
            for (; i < bandBytes.Length; i++)
            {
                if (ModData.dataBuffer[addrFreqRange + 5] == bandBytes[i])
                {
                    break;
                }
            }
            // An unrecognised band byte falls back to index 0.
            if (i >= bandBytes.Length)
                i = 0;
            // FreqFromData accepts or rejects channel frequencies against this range, so channels
            // read after this call use the loaded band.
            Common.freqRange = Common.freqRanges[i];
            return i;
        }
        internal static void SaveFreqRange(int freqIndex)
        {
            byte[] bandBytes = new byte[] { 0x01, 0x13 };
            // The index must be 0 or 1 to fit bandBytes; updating Common.freqRange here means that
            // later channel reads use the new range.
            Common.freqRange = Common.freqRanges[freqIndex];
            // Fills an eight-byte block at the band address in which only byte 1 and byte 5 depend
            // on the band index.
            ModData.dataBuffer[addrFreqRange + 0] = 0x50;
            ModData.dataBuffer[addrFreqRange + 1] = (byte)(freqIndex == 0 ? 0x32 : 0x33);
            ModData.dataBuffer[addrFreqRange + 2] = 0x32;
            ModData.dataBuffer[addrFreqRange + 3] = 0x30;
            ModData.dataBuffer[addrFreqRange + 4] = 0x37;
            ModData.dataBuffer[addrFreqRange + 5] = bandBytes[freqIndex];
            ModData.dataBuffer[addrFreqRange + 6] = 0xF8;
            ModData.dataBuffer[addrFreqRange + 7] = 0xFF;
        }

        internal static MemoryChannel LoadCH(int index)
        {
            // Records are 16 bytes long and start at 0x10, so index 3 starts at 0x40 and index 15
            // at 0x100, ending just before the main settings at 0x110.
            int addr = addrCh + ModData.addrCh * (index);
            MemoryChannel ch = new MemoryChannel();
            try
            {
                // Fields are copied into a local array because QtDqtFromData masks data[1] in
                // place, and the copy keeps the image unchanged.
                byte[] data = new byte[4];
                Buffer.BlockCopy(ModData.dataBuffer, addr, data, 0, 4);
                ch.RxFreq = FreqFromData(data);
                // An Rx frequency that fails to convert or lies outside Common.freqRange marks the
                // channel as empty, and the rest of the record is ignored.
                if (string.IsNullOrEmpty(ch.RxFreq))
                {
                    return ch.Clear();
                }
                Buffer.BlockCopy(ModData.dataBuffer, addr + 4, data, 0, 4);
                ch.TxFreq = FreqFromData(data);
                data = new byte[2];
                Buffer.BlockCopy(ModData.dataBuffer, addr + 8, data, 0, 2);
                ch.Dec = QtDqtFromData(data);
                // Without a valid Tx frequency the encode tone is blanked, while the decode tone
                // read above is kept.
                if (string.IsNullOrEmpty(ch.TxFreq))
                {
                    ch.Enc = "";
                }
                else
                {
                    Buffer.BlockCopy(ModData.dataBuffer, addr + 10, data, 0, 2);
                    ch.Enc = QtDqtFromData(data);
                }
                //Bcl
                int bcl = KuFunction.GetBit(ModData.dataBuffer[addr + 12], 3, 2);
                // The two-bit field holds 0 to 3, so a value with no entry in BclItems falls back
                // to the first entry.
                if (bcl >= MemoryChannel.BclItems.Length)
                    bcl = 0;
                ch.Bcl = MemoryChannel.BclItems[bcl];
                //compand
                int comp = KuFunction.GetBit(ModData.dataBuffer[addr + 12], 5, 1);
                ch.Compand = MemoryChannel.CommonItems[comp];
                //Cdcss Mode
                int cd = KuFunction.GetBit(ModData.dataBuffer[addr + 13], 0, 1);
                ch.CdcssMode = MemoryChannel.CdcssModeItems[cd];
                //Width
                int wide = KuFunction.GetBit(ModData.dataBuffer[addr + 13], 4, 1);
                ch.Wide = MemoryChannel.WideItems[wide];
                //Power
                int power = KuFunction.GetBit(ModData.dataBuffer[addr + 13], 5, 1);
                // Bit 5 set selects PowerItems[2]; otherwise bit 6 chooses the entry, with 1
                // giving PowerItems[0] and 0 giving PowerItems[1].
                if (power == 1)
                {
                    ch.Power = MemoryChannel.PowerItems[2];
                }
                else
                {
                    int low = KuFunction.GetBit(ModData.dataBuffer[addr + 13], 6, 1);
                    ch.Power = MemoryChannel.PowerItems[1 - low];
                }
                //ScrbGroup
                int grp = KuFunction.GetBit(ModData.dataBuffer[addr + 15], 0, 3);
                ch.ScrbGroup = MemoryChannel.ScrbGroupItems[grp];
                //Scan List
                int scan = GetScanFlag(index);
                ch.Scan = MemoryChannel.ScanItems[scan];
            }
            catch
            {
                // Any exception while decoding returns a cleared channel rather than a partly
                // filled one.
                return ch.Clear();
            }
            return ch;
        }
        internal static void SaveCH(int index, MemoryChannel ch)
        {
            int addr = addrCh + ModData.addrCh * (index);
            // An empty Rx frequency erases the whole 16-byte record to 0xFF and takes the channel
            // off the scan list.
            if (string.IsNullOrEmpty(ch.RxFreq))
            {
                for (int j = 0; j < addrCh; j++)
                {
                    ModData.dataBuffer[addr + j] = 0xFF;
                }
                SetScanFlag(index, 0);
                return;
            }
            else
            {
                // Bit 6 of byte 15 is set for every stored channel; SetBit changes only the bits
                // it is given, so the group bits written below leave it in place.
                KuFunction.SetBit(ref ModData.dataBuffer[addr + 15], 6, 1, 1);
                byte[] data = FreqToData(ch.RxFreq);
                for (int j = 0; j < data.Length; j++)
                {
                    ModData.dataBuffer[addr + j] = data[j];
                }
                // Tx text that does not parse is written as four 0xFF bytes, which LoadCH later
                // reads as no Tx frequency.
                data = FreqToData(ch.TxFreq);
                for (int j = 0; j < data.Length; j++)
                {
                    ModData.dataBuffer[addr + 4 + j] = data[j];
                }
                data = QtDqtToData(ch.Dec);
                for (int j = 0; j < data.Length; j++)
                {
                    ModData.dataBuffer[addr + 8 + j] = data[j];
                }
                data = QtDqtToData(ch.Enc);
                for (int j = 0; j < data.Length; j++)
                {
                    ModData.dataBuffer[addr + 10 + j] = data[j];
                }
                //Bcl
                for (int j = 0; j < MemoryChannel.BclItems.Length; j++)
                {
                    // If Bcl matches no entry, the two-bit field keeps the bits it already had;
                    // the same holds for Compand, Wide and ScrbGroup below.
                    if (ch.Bcl.Equals(MemoryChannel.BclItems[j]))
                    {
                        KuFunction.SetBit(ref ModData.dataBuffer[addr + 12], 3, j, 2);
                        break;
                    }
                }
                //Compand
                for (int j = 0; j < MemoryChannel.CommonItems.Length; j++)
                {
                    if (ch.Compand.Equals(MemoryChannel.CommonItems[j]))
                    {
                        KuFunction.SetBit(ref ModData.dataBuffer[addr + 12], 5, j, 1);
                        break;
                    }
                }
                //Cdcss Mode
                int cd = ch.CdcssMode.Equals(MemoryChannel.CdcssModeItems[0]) ? 0 : 1;
                // Any mode other than the first CdcssModeItems entry is stored as 1.
                KuFunction.SetBit(ref ModData.dataBuffer[addr + 13], 0, cd, 1);
                //Wide
                for (int j = 0; j < MemoryChannel.WideItems.Length; j++)
                {
                    if (ch.Wide.Equals(MemoryChannel.WideItems[j]))
                    {
                        KuFunction.SetBit(ref ModData.dataBuffer[addr + 13], 4, j, 1);
                        break;
                    }
                }
                //Power
                KuFunction.SetBit(ref ModData.dataBuffer[addr + 13], 5, 0, 2);
                for (int j = 0; j < MemoryChannel.PowerItems.Length; j++)
                {
                    if (ch.Power.Equals(MemoryChannel.PowerItems[j]))
                    {
                        if (j == 0)
                        {
                            KuFunction.SetBit(ref ModData.dataBuffer[addr + 13], 6, 1, 1);
                        }
                        else if (j == 2)
                        {
                            KuFunction.SetBit(ref ModData.dataBuffer[addr + 13], 5, 1, 1);
                        }
                        break;
                    }
                }
                //ScrbGroup
                for (int j = 0; j < MemoryChannel.ScrbGroupItems.Length; j++)
                {
                    if (ch.ScrbGroup.Equals(MemoryChannel.ScrbGroupItems[j]))
                    {
                        KuFunction.SetBit(ref ModData.dataBuffer[addr + 15], 0, j, 3);
                        break;
                    }
                }
                //Scan List
                for (int j = 0; j < MemoryChannel.ScanItems.Length; j++)
                {
                    if (ch.Scan.Equals(MemoryChannel.ScanItems[j]))
                    {
                        // The position of the entry in ScanItems becomes the bitmap bit, so only
                        // entries 0 and 1 map to a valid flag.
                        SetScanFlag(index, j);
                        break;
                    }
                }
            }
        }

        private static int GetScanFlag(int index)
        {
            // Channel 10, for example, is bit 2 of the byte at 0x17E + 1 = 0x17F.
            int idx = index / 8;
            int bit = index % 8;
            return KuFunction.GetBit(ModData.dataBuffer[addrChScanList + idx], bit, 1);
        }
        private static void SetScanFlag(int index, int value)
        {
            int idx = index / 8;
            int bit = index % 8;
            KuFunction.SetBit(ref ModData.dataBuffer[addrChScanList + idx], bit, value, 1);
        }
        private static string FreqFromData(byte[] data)
        {
            try
            {
                // Dividing by 100000 gives five decimals, so a BCD value of 43512500 becomes
                // 435.12500.
                decimal d = (decimal)KuConvert.BcdToDec(data) / 100000;
                if (d < (decimal)Common.freqRange[0] || d > (decimal)Common.freqRange[1])
                {
                    // The throw only sends out-of-range values to the catch, so callers get an
                    // empty string for both bad BCD and frequencies outside the current band.
                    throw new Exception("Frequency out of range!");
                }
                return d.ToString("F5");
            }
            catch
            {
                return "";
            }
        }
        private static byte[] FreqToData(string text)
        {
            byte[] dat = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
            try
            {
                // "435.125" becomes 43512500, packed into four BCD bytes; the int cast drops
                // digits past the fifth decimal, and text that fails to parse leaves the 0xFF
                // default.
                dat = KuConvert.BcdFromDec((int)(decimal.Parse(text) * 100000), 4);
            }
            catch { }
            return dat;
        }

        private static string QtDqtFromData(byte[] data)
        {
            string ret;
            string pre = "";
            string suffix = "";
            try
            {
                // A high byte of 0xFF means no code and yields the first QtDqtCode entry.
                if (data[1] == 0xFF)
                {
                    return Radio.Model.MemoryChannel.QtDqtCode[0];
                }
                //judge normal or quick
                if (data[1] >= 0xa0)
                {
                    // A high byte from 0xA0 up gets suffix I, and one from 0x20 up gets suffix N;
                    // only bit 0 is kept as part of the number, so codes up to 0x1FF fit.
                    pre = "D";
                    suffix = "I";
                    data[1] &= 0x01;
                }
                else if (data[1] >= 0x20)
                {
                    pre = "D";
                    suffix = "N";
                    data[1] &= 0x01;
                }
                int value = data[1] * 0x100 + data[0];
                if (string.IsNullOrEmpty(pre))
                {
                    // Without a suffix the value is in tenths, so {0x75, 0x03} gives 0x375 = 885,
                    // shown as "88.5".
                    ret = (value / 10.0).ToString("F1");
                }
                else
                {
                    // Coded values print as three octal digits, so {0x13, 0x20} gives suffix N,
                    // high byte 0, value 19, shown as "D023N".
                    ret = pre + Convert.ToString(value, 8).PadLeft(3, '0') + suffix;
                }
                return ret;
            }
            catch
            {
                return Radio.Model.MemoryChannel.QtDqtCode[0];
            }
        }
        internal static byte[] QtDqtToData(string value)
        {
            byte[] data = new byte[2];
            // Empty text and the first code entry both store 0xFF 0xFF, which QtDqtFromData reads
            // back as that entry.
            if (string.IsNullOrEmpty(value) || value.Equals(MemoryChannel.QtDqtCode[0]))
            {
                return new byte[] { 0xFF, 0xFF };
            }
            //judge normal or quick
            byte pre = 0x00;
            int num;
            if (value.EndsWith("N"))
            {
                pre = 0x20;
                // The three characters after the leading letter are parsed as octal, so "D023N"
                // gives 19.
                num = Convert.ToInt16(value.Substring(1, 3), 8);
            }
            else if (value.EndsWith("I"))
            {
                pre = 0xa0;
                num = Convert.ToInt16(value.Substring(1, 3), 8);
            }
            else
            {
                pre = 0x00;
                // Plain tones are stored as tenths, so "88.5" gives 885.
                num = (int)(double.Parse(value) * 10);
            }
            // The low byte comes first, then the high byte plus the marker: 885 gives {0x75, 0x03}
            // and "D023N" gives {0x13, 0x20}.
            data[0] = (byte)(num % 0x100);
            data[1] = (byte)(num / 0x100);
            data[1] = (byte)(data[1] + pre);
            return data;
        }
    }
}
