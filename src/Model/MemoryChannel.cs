/*
 * Defines the texts a channel cell may hold and the row object that the grid and the image
 * exchange. The static arrays list the allowed texts of each field in index order, and QtDqtCode
 * is built once from the tone and code lists. Instances carry only strings: Clear blanks them, and
 * AdjustFreq clamps and formats a typed frequency against Common.freqRange.
 */
using System.Linq;
using Microsoft.VisualBasic;

namespace Radio.Model
{
    /// <summary>
    /// One channel as the grid shows it; every field is display text.
    /// </summary>
    public class MemoryChannel
    {
        /// <summary>
        /// CTCSS tones in Hz as text, in the order they take in QtDqtCode right after "OFF";
        /// "88.5", for example, lands at index 9.
        /// </summary>
        private static readonly string[] Tones = ("67.0 69.3 71.9 74.4 77.0 79.7 82.5 85.4 88.5 91.5 94.8 97.4 100.0 103.5 " +
            "107.2 110.9 114.8 118.8 123.0 127.3 131.8 136.5 141.3 146.2 150.0 151.4 156.7 159.8 162.2 165.5 167.9 171.3 " +
            "173.8 177.3 179.9 183.5 186.2 189.9 192.8 196.6 199.5 203.5 206.5 210.7 218.1 225.7 229.1 233.6 241.8 250.3 254.1").Split(' ');
        private static readonly string[] DcsCodes = ("023 025 026 031 032 036 043 047 051 053 054 065 071 072 073 074 114 115 116 " +
            "122 125 131 132 134 143 145 152 155 156 162 165 172 174 205 212 223 225 226 243 244 245 246 251 252 255 261 263 " +
            "265 266 271 274 306 311 315 325 331 332 343 346 351 356 364 365 371 411 412 413 423 431 432 445 446 452 454 455 " +
            "462 464 465 466 503 506 516 523 526 532 546 565 606 612 624 627 631 632 654 662 664 703 712 723 731 732 734 743 754").Split(' ');

        /// <summary>
        /// [0] is no tone; then the CTCSS tones, the DCS codes normal and the DCS codes inverted.
        /// </summary>
        public static string[] QtDqtCode = new string[] { "OFF" }.Concat(Tones)
            .Concat(DcsCodes.Select(c => "D" + c + "N")).Concat(DcsCodes.Select(c => "D" + c + "I")).ToArray();
        /// <summary>
        /// The list index is not the stored value: RuleTests show Middle stored as 0 in bits 5-6
        /// and High as 0x20.
        /// </summary>
        public static string[] PowerItems = new string[] { "Low", "Middle", "High" };
        public static string[] WideItems = new string[] { "Narrow", "Wide" };
        // [0] is outside the scan list.
        public static string[] ScanItems = new string[] { "Del", "Add" };
        public static string[] BclItems = new string[] { "OFF", "Carrier", "QT/DQT" };
        public static string[] CommonItems = new string[] { "OFF", "ON" };
        public static string[] CdcssModeItems = new string[] { "Normal", "Quick" };
        public static string[] ScrbGroupItems = new string[] { "1", "2", "3", "4", "5", "6", "7", "8" };

        public string RxFreq { get; set; }
        public string TxFreq { get; set; }
        public string Dec { get; set; }
        public string Enc { get; set; }
        public string Power { get; set; }
        public string Wide { get; set; }
        public string Scan { get; set; }
        public string Bcl { get; set; }
        public string ScrbGroup { get; set; }
        public string Compand { get; set; }
        public string CdcssMode { get; set; }

        public MemoryChannel Clear()
        {
            // Empty strings, not null, mark an empty row; RuleTests show that saving such a
            // channel erases its slot.
            this.RxFreq = this.TxFreq = this.Dec = this.Enc = this.Power = this.Wide = "";
            this.Scan = this.Bcl = this.ScrbGroup = this.Compand = this.CdcssMode = "";
            return this;
        }

        /// <summary>
        /// The typed frequency with five decimals, brought inside Common.freqRange: "500" gives
        /// "470.00000" in the 400-470 band.
        /// </summary>
        public static string AdjustFreq(string text)
        {
            // Val reads the leading number and ignores the rest, so "4.4.6" gives 4.4, and an
            // empty or non-numeric text gives 0; each of these then rises to the low edge of the
            // band.
            decimal freq = (decimal)Conversion.Val(text);
            if (freq < (decimal)Common.freqRange[0])
            {
                freq = (decimal)Common.freqRange[0];
            }
            else if (freq > (decimal)Common.freqRange[1])
            {
                freq = (decimal)Common.freqRange[1];
            }
            // Five decimals, so 145.5 shows as "145.50000".
            return freq.ToString("F5");
        }
    }
}
