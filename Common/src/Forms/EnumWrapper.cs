/*
 * Wraps an enum form value in get and set delegates so callers can read and write it without
 * holding the owner. The read-only base can also validate. The writable subclass takes a snapshot
 * when it is built, and Rollback writes that snapshot back.
 */
using System;

namespace Common.Forms
{
    /// <summary>
    /// Readonly version of EnumWrapper
    /// </summary>
    /// <typeparam name="TEnum"></typeparam>
    public class EnumWrapperRead<TEnum>
    {
        protected Func<TEnum> get;
        protected bool isValidatable;
        protected Func<string[]?> validate;

        public EnumWrapperRead(Func<TEnum> get, Func<string[]?> validate) : this(get)
        {
            isValidatable = true;
            this.validate = validate;
        }

        public EnumWrapperRead(Func<TEnum> get)
        {
            this.get = get;
        }

        protected EnumWrapperRead()
        {

        }

        public TEnum GetValue()
        {
            return get();
        }

        public string[]? Validate()
        {
            if (isValidatable)
            {
                return validate();
            }
            return null;
        }

        /// <summary>
        /// Lets a plain constant stand where a read-only wrapper is expected. The lambda captures
        /// it, so GetValue always returns it and Validate returns null.
        /// </summary>
        public static implicit operator EnumWrapperRead<TEnum>(TEnum value)
        {
            return new EnumWrapperRead<TEnum>(() => value);
        }

    }

    public class EnumWrapper<TEnum> : EnumWrapperRead<TEnum>
    {
        private Action<TEnum> set;
        private TEnum copy;

        public EnumWrapper(Func<TEnum> get, Action<TEnum> set, Func<string[]?> validate) : this(get, set)
        {
            isValidatable = true;
            this.validate = validate;
        }

        public EnumWrapper(Func<TEnum> get, Action<TEnum> set)
        {
            this.get = get;
            this.set = set;

            // The snapshot is read once, here, so later writes do not move the point that Rollback
            // returns to.
            copy = get();
        }

        public void SetValue(TEnum value)
        {
            set(value);
        }

        public void Rollback()
        {
            set(copy);
        }
        public void ClearData()
        {
            // default(TEnum) is the enum's zero value and becomes the new snapshot for later
            // Rollback calls too.
            copy = default!;
            Rollback();
        }
    }
}
