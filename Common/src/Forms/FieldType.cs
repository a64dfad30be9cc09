/*
 * Enumerates field input kinds as byte values, each number set explicitly and running from 0 to 26
 * without gaps.
 */
namespace Common.Forms
{
    /// <summary>
    /// Kind of input a field takes, which sets its validation and editor.
    /// </summary>
    public enum FieldType : byte
    {
        /// <summary>
        /// Because every value is explicit, moving a member keeps its number; the byte base limits
        /// values to 0 through 255.
        /// </summary>
        Checkbox = 0,
        Radio = 1,
        GenericText = 2,
        TextMultiline = 3,
        Nip = 4,
        Pesel = 5,
        Regon = 6,
        Nrb = 7,
        Krs = 8,
        Email = 9,
        Postcode = 10,
        GenericNumber = 11,
        Currency = 12,
        Do10groszy = 13,
        Integer = 14,
        Percent = 15,
        Date_dd_mm_yyyy = 16,
        Date_yyyy = 17,
        SelectKraj = 18,
        SelectUrządSkarbowy = 19,
        /// <summary>
        /// Matches the SelectKrajNonPL type argument, a country list without Poland.
        /// </summary>
        SelectKrajNonPL = 20,
        ButtonField = 21,
        QuestionSectionField = 22,
        SelectSectionField = 23,
        SubwizardYear = 24,
        Input100Combo = 25,
        Input100TypeCombo = 26
    }
}
