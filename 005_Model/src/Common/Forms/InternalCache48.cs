namespace Common.Forms
{
    /// <summary>
    /// Holds 48 slots; each slot index spans all four arrays together.
    /// </summary>
    internal unsafe struct InternalCache48
    {
        private const int size = 48;

        private fixed bool containsKey[size];
        private fixed bool hasValue[size];
        private fixed byte fieldType[size];
        /// <summary>
        /// Two ulongs per slot, so slot i uses elements 2i and 2i+1.
        /// </summary>
        private fixed ulong buffer[size * 2];
    }
}
