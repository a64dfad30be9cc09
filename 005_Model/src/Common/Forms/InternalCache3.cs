namespace Common.Forms
{
    /// <summary>
    /// Holds 3 slots; each slot index spans all arrays together.
    /// </summary>
    internal unsafe struct InternalCache3
    {
        private const int size = 3;

        private fixed bool containsKey[size];
        private fixed bool hasValue[size];
        private fixed byte fieldType[size];
        /// <summary>
        /// Two ulongs per slot: 3 slots take 6 elements, 48 bytes.
        /// </summary>
        private fixed ulong buffer[size * 2];
    }
}
