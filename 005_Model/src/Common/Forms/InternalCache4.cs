namespace Common.Forms
{
    /// <summary>
    /// Holds 4 slots; each slot index spans all arrays together.
    /// </summary>
    internal unsafe struct InternalCache4
    {
        private const int size = 4;

        private fixed bool containsKey[size];
        private fixed bool hasValue[size];
        private fixed byte fieldType[size];
        /// <summary>
        /// Two ulongs per slot: 4 slots take 8 elements, 64 bytes.
        /// </summary>
        private fixed ulong buffer[size * 2];
    }
}
