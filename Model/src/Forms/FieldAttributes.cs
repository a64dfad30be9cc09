using System;

namespace Model.Forms
{
    /// <summary>
    /// Marks a form property as the field of the given name (PIT_ZG.cs); help says the field has
    /// help text, independent that its value is not derived from another form.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    internal sealed class FieldAttribute(string name, bool independent = false, bool help = false) : Attribute
    {
        public string Name { get; } = name;
        public bool Independent { get; } = independent;
        public bool Help { get; } = help;
    }

    /// <summary>
    /// How a property is carried over when a form is transferred (PIT_36.Fields_P_247-P_300.cs).
    /// </summary>
    public enum TransferMethod
    {
        Skip
    }
}

namespace xmllib
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    internal sealed class TransferMethodAttribute(Model.Forms.TransferMethod method) : Attribute
    {
        public Model.Forms.TransferMethod Method { get; } = method;
    }
}
