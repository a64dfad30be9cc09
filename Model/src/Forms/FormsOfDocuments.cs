/*
 * Declares only enums and interfaces, with no behaviour: a list of form identifiers, generic
 * address shapes for domestic and foreign addresses, internal per-form error enums whose members
 * follow MissingValue_ and Sequence_ patterns, and a flags enum of income kinds that can be
 * combined bitwise.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Model.Forms
{
    /// <summary>
    /// Members take implicit values from 0 in declaration order, so PIT36 is 0, PITB is 11 and
    /// ORDZU is 19. Inserting or reordering members shifts the number of every later one.
    /// </summary>
    public enum FormName
    {
        PIT36,
        PIT37,
        PIT36L,
        PIT38,
        PIT39,
        PIT28,
        PIT28B,
        PITD,
        PIT2K,
        PITO,
        PITM,
        PITB,
        PITZ,
        PITZG,
        PITDS,
        PITWOT,
        PIT11,
        PIT40A11A,
        PIT8C,
        ORDZU,
    }
    /// <summary>
    /// KodKraju is the only member typed by the generic parameter. Every other address part is a
    /// string.
    /// </summary>
    interface IAdresPolski< TKodKrajuPolski >
    {
        TKodKrajuPolski KodKraju { get; set; }
        string Wojewodztwo { get; set; }
        string Powiat { get; set; }
        string Gmina { get; set; }
        string Ulica { get; set; }
        string NrDomu { get; set; }
        string NrLokalu { get; set; }
        string Miejscowosc { get; set; }
        string KodPocztowy { get; set; }
    }
    interface IAdresZagraniczny< TKodKrajuZagraniczny >
    {
        TKodKrajuZagraniczny KodKraju { get; set; }
        string KodPocztowy { get; set; }
        string Miejscowosc { get; set; }
        string Ulica { get; set; }
        string NrDomu { get; set; }
        string NrLokalu { get; set; }
    }
    /// <summary>
    /// Despite their names, the type parameters here type the whole AdresPol and AdresZagr
    /// properties, not a country code.
    /// </summary>
    interface IAdres< TKodKrajuPolski, TKodKrajuZagraniczny >
    {
        TKodKrajuPolski AdresPol { get; set; }
        TKodKrajuZagraniczny AdresZagr { get; set; }
    }
    /// <summary>
    /// Having no access modifier, this and the other error enums are internal. Their members are
    /// numbered implicitly from 0 in declaration order.
    /// </summary>
    enum PIT_B_Error
    {
        MissingValue_C11,
        MissingValue_C12,
        MissingValue_C14,
        MissingValue_C15,
        MissingValue_C16,
        MissingValue_C17,
        Sequence_9_With_10,
        Sequence_24_With_25,
        Sequence_27_With_28,
        Sequence_32_With_33,
    }
    enum PIT_DS_Error
    {
        MissingValue_25,
        MissingValue_26,
        MissingValue_27,
        MissingValue_28,
        MissingValue_B7,
        MissingValue_B8,
        MissingValue_B9,
        MissingValue_B10,
        MissingValue_B13,
        MissingValue_C14,
        MissingValue_C15,
        MissingValue_C16,
        MissingValue_C17,
        MissingValue_C18,
        MissingValue_C23,
        MissingValue_C24,
        Sequence_27_With_28,
    }
    enum PIT_O_Error
    {
        MissingValue_57,
        MissingValue_D1,
        MissingValue_D3,
        MissingValue_D4,
        MissingValue_E1,
        MissingValue_E2,
        MissingValue_E3,
        MissingValue_E4,
        MissingValue_E9,
        MissingValue_E11,
        Sequence_E1_With_E2_E3_E4,
    }
    enum PIT_ZG_Error
    {
        MissingValue_7,
        MissingValue_27,
        MissingValue_28,
        MissingValue_33,
        MissingValue_34,
    }
    enum PIT_Z_Error
    {
        MissingValue_27,
        MissingValue_28,
        MissingValue_29,
        MissingValue_30,
        MissingValue_35,
        MissingValue_36,
        MissingValue_37,
        MissingValue_38,
        MissingValue_39,
        Sequence_19_With_20,
    }
    /// <summary>
    /// Each of the 17 members is a distinct power of two from 1 to 65536, so they combine with |.
    /// For example, Praca | Dzialalnosc is 17. No member is 0, so default(Przychod) has no name.
    /// </summary>
    [Flags]
    public enum Przychod
    {
        Praca = 1,
        Zlecenie = 2,
        Praktyki = 4,
        Macierz = 8,
        Dzialalnosc = 16,
        Ryczalt3 = 32,
        Ryczalt55 = 64,
        Ryczalt85 = 128,
        Ryczalt10 = 256,
        Ryczalt12 = 512,
        Ryczalt125 = 1024,
        Ryczalt14 = 2048,
        Ryczalt15 = 4096,
        Ryczalt17 = 8192,
        Autor = 16384,
        Do26 = 32768,
        Emer = 65536,
    }
}
