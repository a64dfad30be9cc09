/*
 * Wraps a NullableDecimal form value together with a second string value, each behind its own get
 * and set delegates. The read-only base exposes the decimal, an optional validator and a help
 * text. The writable subclass takes snapshots of both values when built. Rollback writes both
 * snapshots back, decimal first, and ClearData resets them to NullableDecimal.Empty and null
 * before doing so. Constructor overloads chain down to the four-delegate one, then add the form
 * reference, validator and help.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Forms
{
    /// <summary>
    /// Readonly version of NullableDecimalWrapper
    /// </summary>     
    public class NullableDecimalWrapperRead
    {
        protected Func<NullableDecimal> get;
        protected bool isValidatable;
        protected Func<IEnumerable<string>?> validate;
        protected string? help;
        /// <summary>
        /// Chains through the validator overload, so the instance is validatable and also has help.
        /// </summary>
        public NullableDecimalWrapperRead(Func<NullableDecimal> get, Func<IEnumerable<string>?> validate, string help) : this(get, validate)
        {
            this.help = help;
        }

        public NullableDecimalWrapperRead(Func<NullableDecimal> get, string help) : this(get)
        {
            this.help = help;
        }

        public NullableDecimalWrapperRead(Func<NullableDecimal> get, Func<IEnumerable<string>?> validate) : this(get)
        {
            isValidatable = true;
            this.validate = validate;
        }

        public NullableDecimalWrapperRead(Func<NullableDecimal> get)
        {
            this.get = get;
        }

        protected NullableDecimalWrapperRead()
        {

        }

        public NullableDecimal GetValue()
        {
            return get();
        }

        /// <summary>
        /// Returns null when there is no validator. Array results are reused, other sequences are
        /// copied, and null passes through.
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

        public string? GetHelp()
        {
            return help;
        }
    }

    public class NullableDecimalWrapper : NullableDecimalWrapperRead
    {
        private Action<NullableDecimal> set;
        /// <summary>
        /// Getter for the separate string value, which Rollback and ClearData restore and clear
        /// together with the decimal.
        /// </summary>
        protected Func<string?> get_user;
        private Action<string?> set_user;
        public string? WizardFormReference;

        private string? copyString;

        public NullableDecimalWrapper(Func<NullableDecimal> get, Action<NullableDecimal> set, Func<string?> get_user, Action<string?> set_user, string wizardFormReference, Func<IEnumerable<string>?> validate, string help) : this(get, set, get_user, set_user, wizardFormReference, validate)
        {
            this.help = help;
        }
        public NullableDecimalWrapper(Func<NullableDecimal> get, Action<NullableDecimal> set, Func<string?> get_user, Action<string?> set_user, Func<IEnumerable<string>?> validate, string help) : this(get, set, get_user, set_user, validate)
        {
            this.help = help;
        }

        public NullableDecimalWrapper(Func<NullableDecimal> get, Action<NullableDecimal> set, Func<string?> get_user, Action<string?> set_user, string wizardFormReference, Func<IEnumerable<string>?> validate) : this(get, set, get_user, set_user, wizardFormReference)
        {
            isValidatable = true;
            this.validate = validate;
        }

        public NullableDecimalWrapper(Func<NullableDecimal> get, Action<NullableDecimal> set, Func<string?> get_user, Action<string?> set_user, Func<IEnumerable<string>?> validate) : this(get, set, get_user, set_user)
        {
            isValidatable = true;
            this.validate = validate;
        }

        public NullableDecimalWrapper(Func<NullableDecimal> get, Action<NullableDecimal> set, Func<string?> get_user, Action<string?> set_user, string wizardFormReference) : this(get, set, get_user, set_user)
        {
            WizardFormReference = wizardFormReference;
        }


        /// <summary>
        /// Set to Empty before any constructor body runs; the four-delegate constructor then
        /// replaces it with the current value.
        /// </summary>
        NullableDecimal copyDecimal = NullableDecimal.Empty;

        /// <summary>
        /// Every writable overload ends here, so both snapshots are always taken, after the
        /// delegates are stored.
        /// </summary>
        public NullableDecimalWrapper(Func<NullableDecimal> get, Action<NullableDecimal> set, Func<string?> get_user, Action<string?> set_user)
        {
            this.get = get;
            this.set = set;

            this.get_user = get_user;
            this.set_user = set_user;

            copyString = get_user();
            copyDecimal = get();
        }

        public void SetValue(NullableDecimal value)
        {
            set(value);
        }

        public string? GetValueUser()
        {
            return get_user();
        }

        public void SetValueUser(string? value)
        {
            set_user(value);
        }

        /// <summary>
        /// Writes the decimal snapshot, then the string one. Each setter runs even if its value has
        /// not changed.
        /// </summary>
        public void Rollback()
        {
            set(copyDecimal);
            set_user(copyString);
        }
        /// <summary>
        /// The cleared snapshots become the new restore point, so later Rollback calls also leave
        /// the field empty.
        /// </summary>
        public void ClearData()
        {
            copyString = null;
            copyDecimal = NullableDecimal.Empty;
            Rollback();
        }
    }
}
