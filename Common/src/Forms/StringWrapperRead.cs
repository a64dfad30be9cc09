/*
 * Read-only view of a string form value through a getter delegate, with an optional validator,
 * help text and maximum length; it has no setter, snapshot or rollback.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Forms
{
    /// <summary>
    /// Readonly version of StringWrapper
    /// </summary>    
    public class StringWrapperRead
    {
        protected Func<string?> get;
        protected bool isValidatable;
        protected Func<IEnumerable<string>?> validate;
        protected string? help;
        public int? MaxLength { get; protected set; }

        public StringWrapperRead(Func<string?> get, Func<IEnumerable<string>?> validate) : this(get)
        {
            isValidatable = true;
            this.validate = validate;
        }
        public StringWrapperRead(Func<string?> get, string help) : this(get)
        {
            this.help = help;
        }

        public StringWrapperRead(Func<string?> get)
        {
            this.get = get;
        }

        protected StringWrapperRead()
        {

        }

        public string? GetValue()
        {
            return get();
        }

        public string[]? Validate()
        {
            if (isValidatable)
            {
                var output = validate();
                // An array result is reused, any other sequence is copied, and a null result stays
                // null.
                return output as string[] ?? output?.ToArray();
            }
            return null;
        }
        public string? GetHelp()
        {
            return help;
        }
        /// <summary>
        /// Only stores the limit, then returns this so the call can chain after a constructor or
        /// conversion.
        /// </summary>
        public StringWrapperRead SetMaxLength(int? maxLength)
        {
            MaxLength = maxLength;
            return this;
        }
        /// <summary>
        /// Wraps a constant string, null included. The result has no validator and no help.
        /// </summary>
        public static implicit operator StringWrapperRead(string? value)
        {
            return new StringWrapperRead(() => value);
        }
    }
}
