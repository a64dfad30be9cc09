namespace Common.Forms
{
    /// <summary>
    /// Holds 249 slots; each slot index spans all four arrays together.
    /// </summary>
    internal unsafe struct InternalCache249
    {
        private const int size = 249;

        private fixed bool containsKey[size];
        private fixed bool hasValue[size];
        private fixed byte fieldType[size];
        /// <summary>
        /// Two ulongs per slot: 249 slots take 498 elements, 3984 bytes.
        /// </summary>
        private fixed ulong buffer[size * 2];
    }
}
