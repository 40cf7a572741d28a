/*
 * Converts between ints and packed BCD byte arrays in the layout the summary gives. For
 * non-negative values with at most 2*length digits, each method undoes the other.
 */
using System;

namespace Ku.util
{
    /// <summary>
    /// Packed BCD, two digits a byte, lowest byte first: 25 06 60 44 is 44600625.
    /// </summary>
    public static class KuConvert
    {
        public static int BcdToDec(byte[] data)
        {
            int value = 0;
            // Walks from the last byte, which holds the highest two digits: 25 06 60 44 gives 44,
            // then 4460, then 446006, then 44600625.
            for (int i = data.Length - 1; i >= 0; i--)
            {
                int high = data[i] >> 4;
                int low = data[i] & 0x0F;
                // An erased byte (0xFF) is no number.
                if (high > 9 || low > 9)
                {
                    throw new FormatException("Not a BCD byte: " + data[i].ToString("X2"));
                }
                value = value * 100 + high * 10 + low;
            }
            return value;
        }

        public static byte[] BcdFromDec(int value, int length)
        {
            byte[] data = new byte[length];
            for (int i = 0; i < length; i++)
            {
                // The tens digit goes to the high nibble and the units digit to the low one;
                // digits beyond 2*length are dropped.
                data[i] = (byte)((value / 10 % 10) << 4 | value % 10);
                value /= 100;
            }
            return data;
        }
    }
}
