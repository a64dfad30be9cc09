/*
 * Wraps a NullableDateTime form value in get and set delegates, with an optional validator. Both
 * classes take a snapshot of the value when built. The writable class restores that snapshot with
 * Rollback and resets it to NullableDateTime.Empty with ClearData. It also holds optional
 * inclusive integer bounds that are set by chained calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Forms
{
    /// <summary>
    /// Readonly version of NullableDateTimeWrapper
    /// </summary>    
    public class NullableDateTimeWrapperRead
    {
        protected Func<NullableDateTime> get;
        protected bool isValidatable;
        protected Func<IEnumerable<string>?> validate;
        protected NullableDateTime copy;


        public NullableDateTimeWrapperRead(Func<NullableDateTime> get, Func<IEnumerable<string>?> validate) : this(get)
        {
            isValidatable = true;
            this.validate = validate;
        }
        public NullableDateTimeWrapperRead(Func<NullableDateTime> get)
        {
            this.get = get;
            this.copy = get();
        }

        protected NullableDateTimeWrapperRead()
        {

        }

        public NullableDateTime GetValue()
        {
            return get();
        }

        /// <summary>
        /// Returns null when there is no validator. An array result is returned as it is, any other
        /// sequence is copied into a new array, and a null result stays null.
        /// </summary>
        public string[]? Validate()
        {
            if (isValidatable)
            {
                var output = validate();
                return output as string[] ?? output?.ToArray();
            }
            return null;
        }
    }

    public class NullableDateTimeWrapper : NullableDateTimeWrapperRead
    {
        public int? MinInclusive { get; private set; }

        public int? MaxInclusive { get; private set; }

        private Action<NullableDateTime> set;

        public NullableDateTimeWrapper(Func<NullableDateTime> get, Action<NullableDateTime> set, Func<IEnumerable<string>?> validate) : this(get, set)
        {
            isValidatable = true;
            this.validate = validate;
        }
        /// <summary>
        /// Calls the parameterless base so the snapshot is taken once, here, after get has been
        /// stored.
        /// </summary>
        public NullableDateTimeWrapper(Func<NullableDateTime> get, Action<NullableDateTime> set) : base()
        {
            this.get = get;
            this.set = set;
            this.copy = get();
        }

        public void SetValue(NullableDateTime value)
        {
            set(value);
        }

        public void Rollback()
        {
            set(copy);
        }

        public void ClearData()
        {
            // Empty has no value and no text, so the field reads empty now and stays empty after
            // later Rollback calls.
            copy = NullableDateTime.Empty;
            Rollback();
        }

        /// <summary>
        /// Only stores the bound. Returning this lets the call chain with SetMaxInclusive after
        /// construction.
        /// </summary>
        public NullableDateTimeWrapper SetMinInclusive(int? minInclusive)
        {
            MinInclusive = minInclusive;
            return this;
        }

        public NullableDateTimeWrapper SetMaxInclusive(int? maxInclusive)
        {
            MaxInclusive = maxInclusive;

            return this;
        }
    }
}
