using System.Collections.Generic;

namespace Radio
{
    public static class Common
    {
        /// <summary>
        /// The bands as {low, high} in MHz, by the index that ModData.SaveFreqRange stores.
        /// </summary>
        public static double[][] freqRanges = new double[][] { new double[] { 400, 470 }, new double[] { 136, 174 } };

        /// <summary>
        /// The image's band; FreqFromData and AdjustFreq keep frequencies inside it.
        /// </summary>
        public static double[] freqRange = freqRanges[0];

        /// <summary>
        /// The current language's texts by key; FrmMain.SetLang fills it.
        /// </summary>
        public static Dictionary<string, string> dictLang = new Dictionary<string, string>();

        public static string FormatFreqRange(double[] range)
        {
            return string.Format("{0}-{1}MHz", range[0], range[1]);
        }
    }
}
