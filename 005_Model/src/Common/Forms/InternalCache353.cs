namespace Common.Forms
{
    /// <summary>
    /// Holds 353 slots; each slot index spans all four arrays together.
    /// </summary>
    internal unsafe struct InternalCache353
    {
        private const int size = 353;

        private fixed bool containsKey[size];
        private fixed bool hasValue[size];
        private fixed byte fieldType[size];
        /// <summary>
        /// Two ulongs per slot: 353 slots take 706 elements, 5648 bytes.
        /// </summary>
        private fixed ulong buffer[size * 2];
    }
}
