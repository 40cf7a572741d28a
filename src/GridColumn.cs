/*
 * Indexes of the channel grid's eleven columns, from the receive frequency first to the CDCSS mode
 * last; the tests read a whole row with Enumerable.Range(0, 11).
 */
namespace Radio
{
    /// <summary>
    /// The channel grid's column indexes.
    /// </summary>
    public static class GridColumn
    {
        public const int Rx = 0;
        public const int Tx = 1;
        public const int Dec = 2;
        public const int Enc = 3;
        public const int Power = 4;
        public const int Wide = 5;
        public const int Scan = 6;
        public const int Bcl = 7;
        public const int ScrbGroup = 8;
        public const int Compand = 9;
        public const int CdcssMode = 10;
    }
}
