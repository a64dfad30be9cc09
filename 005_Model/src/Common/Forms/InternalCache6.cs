namespace Common.Forms
{
    /// <summary>
    /// Holds 6 slots; each slot index spans all arrays together.
    /// </summary>
    internal unsafe struct InternalCache6
    {
        private const int size = 6;

        private fixed bool containsKey[size];
        private fixed bool hasValue[size];
        private fixed byte fieldType[size];
        /// <summary>
        /// Two ulongs per slot: 6 slots take 12 elements, 96 bytes.
        /// </summary>
        private fixed ulong buffer[size * 2];
    }
}
