/*
 * Holds three NullableDecimal values inside the struct itself, so a copy of the struct has its own
 * separate slots. The indexer setter packs a value into the slot's fields through
 * InternalCacheSlot.Write and marks the slot, and TryGet reads back only marked slots.
 */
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

        public bool ContainsKey(int key) => containsKey[key];

        public NullableDecimal? TryGet(int key) => containsKey[key] ? this[key] : null;

        public NullableDecimal this[int key]
        {
            // The getter does not check containsKey, so it decodes whatever the slot holds even if
            // it was cleared; key 2 reads buffer[4] and buffer[5].
            get => InternalCacheSlot.Read(hasValue[key], fieldType[key], buffer[key * 2], buffer[key * 2 + 1]);
            set
            {
                InternalCacheSlot.Write(value, out hasValue[key], out fieldType[key], out buffer[key * 2], out buffer[key * 2 + 1]);
                containsKey[key] = true;
            }
        }

        public void ClearCache()
        {
            for (int i = 0; i < size; i++)
            {
                containsKey[i] = false;
            }
        }
    }
}
