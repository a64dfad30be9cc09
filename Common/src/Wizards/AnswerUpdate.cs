/*
 * Describes a change to one named answer: its value, visibility, editability, validators and
 * dropdown options. Each constructor first gives every property a default (null value, visible,
 * editable, null validators, a new empty option list) so the struct is fully assigned. It then
 * overrides only what that overload takes. Instances are immutable, and SetOptions attaches
 * options by returning a new copy.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.Wizards
{
    /// <summary>
    /// Previously designed to represent answer updates as changes in value, visibility, editable etc.
    /// </summary>
    public readonly struct AnswerUpdate
    {
        /// <summary>
        /// Name of the answer
        /// </summary>
        public string Name { get; init; }
        /// <summary>
        /// Value, optionally <field>null</field> to represent unchanged data.
        /// </summary>
        public string Value { get; init; }
        /// <summary>
        /// Visibility. True if should be visible.
        /// </summary>
        public bool Visible { get; init; }
        /// <summary>
        /// Editability. True if should be editable.
        /// </summary>
        public bool Editable { get; init; }
        /// <summary>
        /// Validators to trigger off on change
        /// </summary>
        public string[] Validators { get; init; }
        /// <summary>
        /// Optional dropdown options
        /// </summary>
        public IReadOnlyList<Option> Options { get; init; }

        /// <summary>
        /// With only a name, the update is visible and editable, with a null Value and no
        /// validators.
        /// </summary>
        public AnswerUpdate(string name)
        {
            Value = null;
            Visible = true;
            Editable = true;
            Validators = null;
            Options = new List<Option>();
            Name = name;
        }

        public AnswerUpdate(string name, string value)
        {
            // Value is first set to null and then reassigned below; the default line keeps the
            // struct fully assigned, and the later line wins.
            Value = null;
            Visible = true;
            Editable = true;
            Validators = null;
            Options = new List<Option>();
            Name = name;
            Value = value;
        }

        /// <summary>
        /// Changes only visibility; for example, new AnswerUpdate("x", false) hides x and leaves
        /// Value null.
        /// </summary>
        public AnswerUpdate(string name, bool visible)
        {
            Value = null;
            Visible = true;
            Editable = true;
            Validators = null;
            Options = new List<Option>();
            Name = name;
            Visible = visible;
        }

        public AnswerUpdate(string name, string value, bool visible)
        {
            Value = null;
            Visible = true;
            Editable = true;
            Validators = null;
            Options = new List<Option>();
            Name = name;
            Value = value;
            Visible = visible;
        }

        /// <summary>
        /// This is the only overload that sets Editable; all the others leave it true.
        /// </summary>
        public AnswerUpdate(string name, string value, bool visible, bool editable)
        {
            Value = null;
            Visible = true;
            Editable = true;
            Validators = null;
            Options = new List<Option>();
            Name = name;
            Value = value;
            Visible = visible;
            Editable = editable;
        }

        /// <summary>
        /// This overload, and the ones taking visible with a string array, keep the caller's array
        /// itself, so later changes to that array show through Validators.
        /// </summary>
        public AnswerUpdate(string name, string[] validators)
        {
            Value = null;
            Visible = true;
            Editable = true;
            Validators = null;
            Options = new List<Option>();
            Name = name;
            Validators = validators;
        }

        /// <summary>
        /// Here the array is copied with ToArray, so the caller may reuse it; a null array stays
        /// null.
        /// </summary>
        public AnswerUpdate(string name, string value, string[] validators)
        {
            Value = null;
            Visible = true;
            Editable = true;
            Validators = null;
            Options = new List<Option>();
            Name = name;
            Value = value;
            Validators = validators?.ToArray();
        }

        public AnswerUpdate(string name, bool visible, string[] validators)
        {
            Value = null;
            Visible = true;
            Editable = true;
            Validators = null;
            Options = new List<Option>();
            Name = name;
            Visible = visible;
            Validators = validators;
        }

        public AnswerUpdate(string name, string value, bool visible, string[] validators)
        {
            Value = null;
            Visible = true;
            Editable = true;
            Validators = null;
            Options = new List<Option>();
            Name = name;
            Value = value;
            Visible = visible;
            Validators = validators;
        }

        /// <summary>
        /// Any sequence is turned into a new array once, at construction; null stays null.
        /// </summary>
        public AnswerUpdate(string name, string value, IEnumerable<string> validators)
        {
            Value = null;
            Visible = true;
            Editable = true;
            Validators = null;
            Options = new List<Option>();
            Name = name;
            Value = value;
            Validators = validators?.ToArray();
        }

        public AnswerUpdate(string name, string value, bool visible, IEnumerable<string> validators)
        {
            Value = null;
            Visible = true;
            Editable = true;
            Validators = null;
            Options = new List<Option>();
            Name = name;
            Value = value;
            Visible = visible;
            Validators = validators?.ToArray();
        }

        /// <summary>
        /// Copies every property into a fresh instance and swaps in the new options. Passing null
        /// keeps the current list, and the original update stays unchanged either way.
        /// </summary>
        public AnswerUpdate SetOptions(IReadOnlyList<Option> options)
        {
            return new AnswerUpdate()
            {
                Name = this.Name,
                Value = this.Value,
                Visible = this.Visible,
                Editable = this.Editable,
                Validators = this.Validators,
                Options = options ?? this.Options
            };
        }
    }
}
