/*
 * Holds up to 22 cached NullableDecimal values inline, one slot per key from 0 to 21. Setting a
 * key stores the value through InternalCacheSlot and marks the key present, and TryGet returns
 * null until that happens.
 */
namespace Common.Forms
{
    internal unsafe struct InternalCache22
    {
        private const int size = 22;

        private fixed bool containsKey[size];
        private fixed bool hasValue[size];
        private fixed byte fieldType[size];
        private fixed ulong buffer[size * 2];

        public bool ContainsKey(int key) => containsKey[key];

        public NullableDecimal? TryGet(int key) => containsKey[key] ? this[key] : null;

        public NullableDecimal this[int key]
        {
            get => InternalCacheSlot.Read(hasValue[key], fieldType[key], buffer[key * 2], buffer[key * 2 + 1]);
            set
            {
                InternalCacheSlot.Write(value, out hasValue[key], out fieldType[key], out buffer[key * 2], out buffer[key * 2 + 1]);
                containsKey[key] = true;
            }
        }

        /// <summary>
        /// Resets only the presence flags. Slot data stays in place, so the bare indexer getter
        /// still reads it while ContainsKey and TryGet report the key absent.
        /// </summary>
        public void ClearCache()
        {
            for (int i = 0; i < size; i++)
            {
                containsKey[i] = false;
            }
        }
    }
}
