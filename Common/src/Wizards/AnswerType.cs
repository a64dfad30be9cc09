/*
 * Byte-backed kinds of wizard answer input. Values start at zero, so Unknown is the default, and
 * adding members at the end keeps existing values.
 */
namespace Common.Wizards
{
    public enum AnswerType : byte
    {
        Unknown,
        DateTime,
        DateYear,
        Text,
        TextMultiline,
        Checkbox,
        Decimal,
        Integer,
        Radio,
        DropDown,
        ComboBox,
        Select,
        Pesel,
        Nrb,
        Nip,
        Regon,
        Button,
        FileDialog,
        Append,
        Label,
        TextBox
    }
}
