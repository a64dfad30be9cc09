/*
 * Wraps a bool form value in get and set delegates, with an optional validator, help text and form
 * reference. The read-only base has a Rollback and ClearData that do nothing. The writable
 * subclass takes a snapshot when built and hides both methods with versions that write it back;
 * its ClearData first sets the snapshot to false. Each constructor overload chains toward the
 * getter-only or getter-and-setter one and keeps whatever fields the overload it calls has set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Forms
{
    /// <summary>
    /// Readonly version of BoolWrapper
    /// </summary>
    public class BoolWrapperRead
    {
        protected Func<bool> get;
        public string? WizardFormReference;
        protected bool isValidatable;
        protected Func<IEnumerable<string>?> validate;
        protected string? help;

        /// <summary>
        /// Chains through the form-reference-and-validator overload, so all three optional parts
        /// end up set.
        /// </summary>
        public BoolWrapperRead(Func<bool> get, string wizardFormReference, Func<IEnumerable<string>?> validate, string help) : this(get, wizardFormReference, validate)
        {
            this.help = help;
        }

        public BoolWrapperRead(Func<bool> get, string wizardFormReference, Func<IEnumerable<string>?> validate) : this(get, wizardFormReference)
        {
            isValidatable = true;
            this.validate = validate;
        }

        public BoolWrapperRead(Func<bool> get, Func<IEnumerable<string>?> validate, string help) : this(get, validate)
        {
            this.help = help;
        }

        public BoolWrapperRead(Func<bool> get, Func<IEnumerable<string>?> validate) : this(get)
        {
            isValidatable = true;
            this.validate = validate;
        }
        public BoolWrapperRead(Func<bool> get, string wizardFormReference) : this(get)
        {
            WizardFormReference = wizardFormReference;
        }

        public BoolWrapperRead(Func<bool> get, string wizardFormReference, string help) : this(get, wizardFormReference)
        {
            this.help = help;
        }

        public BoolWrapperRead(Func<bool> get)
        {
            this.get = get;
        }

        protected BoolWrapperRead()
        {

        }

        /// <summary>
        /// Wraps a constant, so GetValue always returns it and Validate returns null.
        /// </summary>
        public static implicit operator BoolWrapperRead(bool value)
        {
            return new BoolWrapperRead(() => value);
        }
        public bool GetValue()
        {
            return get();
        }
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

        /// <summary>
        /// BoolWrapper hides these methods rather than overriding them, so a call through a
        /// BoolWrapperRead reference runs these empty bodies whatever the object is.
        /// </summary>
        public void Rollback() { }//Nothing
        public void ClearData() { }//Nothing
    }

    public class BoolWrapper : BoolWrapperRead
    {

        private Action<bool> set;
        private bool copy;
        public BoolWrapper(Func<bool> get, Action<bool> set, string wizardFormReference, Func<IEnumerable<string>?> validate) : this(get, set)
        {
            isValidatable = true;
            WizardFormReference = wizardFormReference;
            this.validate = validate;
        }
        public BoolWrapper(Func<bool> get, Action<bool> set, Func<IEnumerable<string>?> validate) : this(get, set)
        {
            isValidatable = true;
            this.validate = validate;
        }
        public BoolWrapper(Func<bool> get, Action<bool> set, Func<IEnumerable<string>?> validate, string help) : this(get, set, help)
        {
            isValidatable = true;
            this.validate = validate;
        }

        /// <summary>
        /// Chains through the validator-and-help overload and then the help overload, so the
        /// instance ends with form reference, validator and help all set.
        /// </summary>
        public BoolWrapper(Func<bool> get, Action<bool> set, string wizardFormReference, Func<IEnumerable<string>?> validate, string help) : this(get, set, validate, help)
        {
            WizardFormReference = wizardFormReference;
        }

        public BoolWrapper(Func<bool> get, Action<bool> set, string wizardFormReference, string help) : this(get, set)
        {
            WizardFormReference = wizardFormReference;
            this.help = help;
        }

        public BoolWrapper(Func<bool> get, Action<bool> set, string help) : this(get, set)
        {
            this.help = help;
        }


        /// <summary>
        /// Every writable overload ends here. The snapshot is read after both delegates are stored.
        /// </summary>
        public BoolWrapper(Func<bool> get, Action<bool> set)
        {
            this.get = get;
            this.set = set;

            copy = get();
        }

        public void SetValue(bool value)
        {
            set(value);
        }

        /// <summary>
        /// Writes the snapshot through the setter even when the current value already matches it.
        /// </summary>
        new public void Rollback()
        {
            set(copy);
        }
        new public void ClearData()
        {
            // false becomes the new snapshot, so the field reads false now and after any later
            // Rollback call.
            copy = false;
            Rollback();
        }
    }
}
