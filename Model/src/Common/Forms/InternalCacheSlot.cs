using System;

namespace Common.Forms
{
    /// <summary>
    /// Packs one cached NullableDecimal into an InternalCacheN slot (has-value flag, field type and
    /// the decimal's four 32-bit parts in two ulongs) and back. The typed text is not kept: only
    /// computed values are cached.
    /// </summary>
    internal static class InternalCacheSlot
    {
        public static NullableDecimal Read(bool hasValue, byte fieldType, ulong low, ulong high)
        {
            NullableDecimal nd = hasValue
                ? new NullableDecimal(new decimal(new[] { (int)low, (int)(low >> 32), (int)high, (int)(high >> 32) }))
                : NullableDecimal.Empty;
            // The field-type constructor re-applies the rounding the value already had.
            return nd.fieldType == (FieldType)fieldType ? nd : new NullableDecimal((FieldType)fieldType, nd);
        }

        public static void Write(NullableDecimal value, out bool hasValue, out byte fieldType, out ulong low, out ulong high)
        {
            int[] bits = decimal.GetBits(value.value);
            hasValue = value.hasValue;
            fieldType = (byte)value.fieldType;
            low = (uint)bits[0] | (ulong)(uint)bits[1] << 32;
            high = (uint)bits[2] | (ulong)(uint)bits[3] << 32;
        }
    }
}
