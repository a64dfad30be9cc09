/*
 * Describes form fields and controls: where a control sits, how a field is shown and what value
 * and validators it carries. ControlPosition and FieldDefinition are immutable value types.
 * FieldDisplay is a mutable descriptor that is set up either through an object initializer or by
 * chaining its fluent methods, each of which returns the same instance. A FieldDefinition pairs
 * one FieldDisplay with a value string and an optional validator list. ControlObject is the
 * abstract contract for named controls that read and write themselves as XML, validate, and clear
 * cached state.
 */
using System.Xml;
using System.Collections.Generic;
using System.Linq;

namespace Common.Forms
{
    /// <summary>
    /// Readonly struct, so a position can't be changed after construction; default(ControlPosition)
    /// has all four values zero.
    /// </summary>
    public readonly struct ControlPosition
    {
        public int X { get; }
        public int Y { get; }
        public int Width { get; }
        public int Height { get; }

        public ControlPosition(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }

    /// <summary>
    /// Holds a reference to its FieldDisplay rather than a copy, so later changes to that
    /// descriptor show through every definition that shares it.
    /// </summary>
    public readonly struct FieldDefinition
    {
        public FieldDisplay FieldDisplay { get; }
        public string Value { get; }
        public string[] Validators { get; }

        public FieldDefinition(FieldDisplay fieldDisplay, string value)
        {
            FieldDisplay = fieldDisplay;
            Value = value;
            // Null, not an empty array, is how "no validators" is represented, so readers of
            // Validators must check for null.
            Validators = null;
        }

        public FieldDefinition(FieldDisplay fieldDisplay, string value, string[] validators)
        {
            FieldDisplay = fieldDisplay;
            Value = value;
            Validators = validators;
        }

        public FieldDefinition(FieldDisplay fieldDisplay, string value, IEnumerable<string> validators)
        {
            FieldDisplay = fieldDisplay;
            Value = value;
            // ToArray takes a snapshot, so later changes to the source sequence don't reach this
            // definition; a null sequence stays null.
            Validators = validators?.ToArray();
        }
    }

    /// <summary>
    /// FieldType has no setter and is fixed at construction, so the parameterless and help-only
    /// constructors leave it at its default. The other properties have internal setters, so code
    /// outside the assembly changes them only through the public fluent methods.
    /// </summary>
    public class FieldDisplay
    {
        public string Name { get; internal set; }
        public FieldType FieldType { get; }
        public ControlPosition ControlPosition { get; internal set; }
        public VerticalAlignment VerticalAlignment { get; internal set; }
        public HorizontalAlignment HorizontalAlignment { get; internal set; }
        public bool GreenField { get; internal set; }
        public bool SubWizardField { get; internal set; }
        public bool ReadOnly { get; internal set; }
        public string Help { get; internal set; }
        public string Tag { get; internal set; }
        public int? MinInclusive { get; internal set; }
        public int? MaxInclusive { get; internal set; }
        public int? MaxLength { get; internal set; }
        public string WizardMobileGroup { get; internal set; }
        public string WizardMobileName { get; internal set; }

        /// <summary>
        /// Overwrites both values, even with null, and returns this so further calls can be
        /// chained.
        /// </summary>
        public FieldDisplay AppendWizardMobile(string group, string name)
        {
            WizardMobileGroup = group;
            WizardMobileName = name;

            return this;
        }

        /// <summary>
        /// A placeholder whose properties are set by an initializer.
        /// </summary>
        public FieldDisplay()
        {
        }

        /// <summary>
        /// Where a field name is wanted, the descriptor stands for its Name.
        /// </summary>
        public static implicit operator string(FieldDisplay fieldDisplay) => fieldDisplay?.Name;

        /// <summary>
        /// Number and suffix identifying the field within its form; several fields may share one.
        /// </summary>
        public int? IdentNumber { get; internal set; }
        public string IdentExtension { get; internal set; }

        /// <summary>
        /// Converter the view applies to the field's value, if any.
        /// </summary>
        public object FieldConverter { get; internal set; }

        /// <summary>
        /// Name also drives the implicit string conversion, so a descriptor can be passed wherever
        /// a field name string is expected.
        /// </summary>
        public FieldDisplay(string name, FieldType fieldType)
        {
            Name = name;
            FieldType = fieldType;
        }

        /// <summary>
        /// Leaves Name null, so converting such a descriptor to string yields null.
        /// </summary>
        public FieldDisplay(string help)
        {
            Help = help;
        }

        /// <summary>
        /// Replaces the whole ControlPosition, because the struct's parts can't be set one at a
        /// time.
        /// </summary>
        public FieldDisplay Position(int x, int y, int width, int height)
        {
            ControlPosition = new ControlPosition(x, y, width, height);
            return this;
        }

        public FieldDisplay Position(ControlPosition position)
        {
            ControlPosition = position;
            return this;
        }

        public FieldDisplay Alignment(VerticalAlignment verticalAlignment, HorizontalAlignment horizontalAlignment)
        {
            VerticalAlignment = verticalAlignment;
            HorizontalAlignment = horizontalAlignment;
            return this;
        }

        /// <summary>
        /// Sets only the vertical alignment; the horizontal one stays as it is.
        /// </summary>
        public FieldDisplay Alignment(VerticalAlignment verticalAlignment)
        {
            VerticalAlignment = verticalAlignment;
            return this;
        }

        public FieldDisplay SetHelp(string help)
        {
            Help = help;
            return this;
        }

        public FieldDisplay AppendHelp(string help)
        {
            Help = help;
            return this;
        }

        public FieldDisplay SetTagName(string tag)
        {
            Tag = tag;
            return this;
        }

        /// <summary>
        /// With no argument these flag setters turn the flag on, so SetReadOnly() makes the field
        /// read-only; passing false clears it.
        /// </summary>
        public FieldDisplay SetSubWizardField(bool subWizardField = true)
        {
            SubWizardField = subWizardField;
            return this;
        }

        public FieldDisplay SetGreenField(bool greenField = true)
        {
            GreenField = greenField;
            return this;
        }

        public FieldDisplay SetReadOnly(bool readOnly = true)
        {
            ReadOnly = readOnly;
            return this;
        }

        /// <summary>
        /// The limits are nullable and null means unset; these setters always store a value, so
        /// once a limit is set they can't reset it to null.
        /// </summary>
        public FieldDisplay SetMinInclusive(int minInclusive)
        {
            MinInclusive = minInclusive;
            return this;
        }

        public FieldDisplay SetMaxInclusive(int maxInclusive)
        {
            MaxInclusive = maxInclusive;
            return this;
        }

        public FieldDisplay SetMaxLength(int maxLength)
        {
            MaxLength = maxLength;
            return this;
        }
    }

    /// <summary>
    /// Base for controls: Validate returns the control's messages as an array, and Deserialize also
    /// receives the name of the enclosing XML node.
    /// </summary>
    public abstract class ControlObject
    {
        public abstract string Name { get; }
        public abstract bool ShouldSerialize { get; }
        public abstract void Serialize(XmlWriter writer);
        public abstract void Deserialize(XmlReader reader, string parentNode);
        public abstract string[] Validate();
        public abstract void ClearCache();
    }
}
