using System;

namespace Model.WizardsWizard
{
    // Markers on the wizard's field properties (Wizard_PIT_36.RentyMalzonek_Zasilki_ZlecenieDzielo.cs). They record which fields
    // take part in validation, when a value is required or emptied, and which form field a
    // value is edited in and copied to.

    [AttributeUsage(AttributeTargets.Property)]
    internal sealed class IncludeInFieldsValidationAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    internal sealed class RequiredAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    internal sealed class EmptyStringIfAttribute(string property) : Attribute
    {
        public string Property { get; } = property;
    }

    [AttributeUsage(AttributeTargets.Property)]
    internal sealed class ValueIsAttribute(string property, string values) : Attribute
    {
        public string Property { get; } = property;
        public string Values { get; } = values;
    }

    [AttributeUsage(AttributeTargets.Property)]
    internal sealed class ValueEditableAttribute(string form, string field) : Attribute
    {
        public string Form { get; } = form;
        public string Field { get; } = field;
    }

    [AttributeUsage(AttributeTargets.Property)]
    internal sealed class ValueCopyAttribute(string form, string field) : Attribute
    {
        public string Form { get; } = form;
        public string Field { get; } = field;
    }
}
