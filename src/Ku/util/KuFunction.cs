namespace Ku.util
{
    /// <summary>
    /// Bit fields inside one byte; bit 0 is the lowest.
    /// </summary>
    public static class KuFunction
    {
        /// <summary>
        /// The count bits starting at bit start, e.g. GetBit(0x18, 3, 2) = 3.
        /// </summary>
        public static int GetBit(byte value, int start, int count)
        {
            return (value >> start) & ((1 << count) - 1);
        }

        /// <summary>
        /// Writes bits into the count bits starting at bit start and keeps every other bit.
        /// </summary>
        public static void SetBit(ref byte value, int start, int bits, int count)
        {
            int mask = ((1 << count) - 1) << start;
            value = (byte)((value & ~mask) | ((bits << start) & mask));
        }
    }
}
