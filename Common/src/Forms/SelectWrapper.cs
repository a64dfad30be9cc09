/*
 * Wraps a string selection field in get and set delegates, with an optional validator, help text,
 * form reference and maximum length. The read-only base has a Rollback and ClearData that do
 * nothing. The writable subclass takes a snapshot when built and hides those two methods with
 * versions that write the snapshot back; its ClearData first resets the snapshot to an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Forms
{
    /// <summary>
    /// Readonly version of SelectWrapper
    /// </summary>
    /// <typeparam name="TSelect">Typ tylko w celu rozpoznania po strukturze danych</typeparam>
    public class SelectWrapperRead<TSelect>
    {
        protected Func<string?> get;
        public string? WizardFormReference;
        protected bool isValidatable;
        protected Func<IEnumerable<string>?> validate;
        protected string? help;
        public int? MaxLength;

        public SelectWrapperRead(Func<string?> get, string wizardFormReference, Func<IEnumerable<string>?> validate) : this(get, wizardFormReference)
        {
            isValidatable = true;
            this.validate = validate;
        }

        public SelectWrapperRead(Func<string?> get, Func<IEnumerable<string>?> validate) : this(get)
        {
            isValidatable = true;
            this.validate = validate;
        }
        public SelectWrapperRead(Func<string?> get, string wizardFormReference) : this(get)
        {
            WizardFormReference = wizardFormReference;
        }

        public SelectWrapperRead(Func<string?> get)
        {
            this.get = get;
        }

        protected SelectWrapperRead()
        {

        }

        /// <summary>
        /// Wraps a constant, so GetValue always returns it, and there is no validator and no help.
        /// </summary>
        public static implicit operator SelectWrapperRead<TSelect>(string? value)
        {
            return new SelectWrapperRead<TSelect>(() => value);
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
                return output as string[] ?? output?.ToArray();
            }
            return null;
        }

        public string? GetHelp()
        {
            return help;
        }

        /// <summary>
        /// SelectWrapper hides these methods rather than overriding them. A call through a
        /// SelectWrapperRead reference therefore runs this empty body even when the object is a
        /// SelectWrapper.
        /// </summary>
        public void Rollback() { }//Nothing
        public void ClearData() { }//Nothing
    }

    public class SelectWrapper<TSelect> : SelectWrapperRead<TSelect>
    {

        private Action<string?> set;


        private string? copy;

        public SelectWrapper(Func<string?> get, Action<string?> set, string wizardFormReference, Func<IEnumerable<string>?> validate) : this(get, set)
        {
            isValidatable = true;
            WizardFormReference = wizardFormReference;
            this.validate = validate;
        }

        public SelectWrapper(Func<string?> get, Action<string?> set, Func<IEnumerable<string>?> validate) : this(get, set)
        {
            isValidatable = true;
            this.validate = validate;
        }
        /// <summary>
        /// Chains through the help overload, so the instance gets help and a validator but no form
        /// reference.
        /// </summary>
        public SelectWrapper(Func<string?> get, Action<string?> set, Func<IEnumerable<string>?> validate, string help) : this(get, set, help)
        {
            isValidatable = true;
            this.validate = validate;
        }

        public SelectWrapper(Func<string?> get, Action<string?> set, string wizardFormReference, string help) : this(get, set)
        {
            WizardFormReference = wizardFormReference;
            this.help = help;
        }

        public SelectWrapper(Func<string?> get, Action<string?> set, string help) : this(get, set)
        {
            this.help = help;
        }

        /// <summary>
        /// Every other writable overload ends here. The snapshot is taken after the delegates are
        /// stored.
        /// </summary>
        public SelectWrapper(Func<string?> get, Action<string?> set)
        {
            this.get = get;
            this.set = set;

            copy = get();
        }

        public void SetValue(string? value)
        {
            set(value);
        }

        new public void Rollback()
        {
            set(copy);
        }
        new public void ClearData()
        {
            // An empty string, not null, is passed to the setter and stays the snapshot for later
            // Rollback calls.
            copy = string.Empty;
            Rollback();
        }
    }
}
