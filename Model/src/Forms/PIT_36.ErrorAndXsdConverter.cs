/// <summary>
/// (3) Definicja obiektu: PIT-36.
/// Model.Forms.PIT_36
/// </summary>
namespace Model.Forms;

using System;
using Common.Forms;
using System.Xml.Serialization;

public partial class PIT_36 : PIT_36_dummy
{
    /// <summary>
    /// Members named MissingValue carry one number, and members named Sequence join two groups of
    /// numbers with "With"; the enum is private to PIT_36, so only code inside that class can use
    /// these values.
    /// </summary>
    private enum Error
    {
        MissingValue_6,
        MissingValue_292,
        MissingValue_295,
        MissingValue_296,
        MissingValue_301,
        MissingValue_304,
        MissingValue_306,
        MissingValue_308,
        MissingValue_309,
        MissingValue_433,
        MissingValue_435,
        MissingValue_522,
        MissingValue_533,
        MissingValue_534,
        Sequence_46_With_48,
        Sequence_47_With_49,
        Sequence_52_With_54,
        Sequence_53_With_55,
        Sequence_59_71_With_65,
        Sequence_60_72_With_66,
        Sequence_308_With_309,
        Sequence_433_With_435,
        Sequence_522_523_With_533_534_535,
    }
}

/// <summary>
/// Extension helpers that fill person-identifier objects of the PIT36 XSD types, returning the same
/// instance so calls can be chained.
/// </summary>
internal static class PIT_36_XsdConverter
{
    /// <summary>
    /// Checks identifier, surname, first name and birth date in that order and throws
    /// ArgumentException on the first one that is missing, before any property of osoba is written,
    /// so a failed call leaves osoba untouched.
    /// </summary>
    internal static TIdentyfiaktor FillIdentyfikator1<TIdentyfiaktor>(this TIdentyfiaktor osoba, string identyfikator, string nazwisko, string imie, NullableDateTime data_urodzenia, bool isNip)
        where TIdentyfiaktor : Model.FormsXsd.PIT36.TIdentyfikatorOsobyFizycznej1
    {
        if (String.IsNullOrEmpty(identyfikator))
        {
            throw new ArgumentException("Nie podano numeru NIP lub PESEL.");
        }

        if (String.IsNullOrEmpty(nazwisko))
        {
            throw new ArgumentException("Nie podano nazwiska.");
        }

        if (String.IsNullOrEmpty(imie))
        {
            throw new ArgumentException("Nie podano imienia.");
        }

        // NullableDateTime reports absence through hasValue rather than null, so an unset date is
        // caught here.
        if (!data_urodzenia.hasValue)
        {
            throw new ArgumentException("Nie podano daty urodzenia.");
        }

        // Only one of NIP or PESEL is assigned: with isNip false, PESEL receives the cleaned
        // identifier and NIP keeps whatever it held before.
        if (isNip)
        {
            osoba.NIP = XsdConverter.ClearIdent(identyfikator);
        }
        else
        {
            osoba.PESEL = XsdConverter.ClearIdent(identyfikator);
        }
        osoba.ImiePierwsze = imie;
        osoba.Nazwisko = nazwisko;
        // Each call replaces DataUrodzenia with a new wrapper object instead of updating the
        // existing one.
        osoba.DataUrodzenia = new Model.FormsXsd.PIT36.TIdentyfikatorOsobyFizycznej1DataUrodzenia()
        {
            Value = data_urodzenia.value
        };
        return osoba;
    }

    /// <summary>
    /// Same steps and messages as FillIdentyfikator1, but for the type-3 identifier and its own
    /// date wrapper type; a change to one method should be mirrored in the other.
    /// </summary>
    internal static TIdentyfiaktor FillIdentyfikator3<TIdentyfiaktor>(this TIdentyfiaktor osoba, string identyfikator, string nazwisko, string imie, NullableDateTime data_urodzenia, bool isNip)
        where TIdentyfiaktor : Model.FormsXsd.PIT36.TIdentyfikatorOsobyFizycznej3
    {
        if (String.IsNullOrEmpty(identyfikator))
        {
            throw new ArgumentException("Nie podano numeru NIP lub PESEL.");
        }

        if (String.IsNullOrEmpty(nazwisko))
        {
            throw new ArgumentException("Nie podano nazwiska.");
        }

        if (String.IsNullOrEmpty(imie))
        {
            throw new ArgumentException("Nie podano imienia.");
        }

        if (!data_urodzenia.hasValue)
        {
            throw new ArgumentException("Nie podano daty urodzenia.");
        }

        if (isNip)
        {
            osoba.NIP = XsdConverter.ClearIdent(identyfikator);
        }
        else
        {
            osoba.PESEL = XsdConverter.ClearIdent(identyfikator);
        }
        osoba.ImiePierwsze = imie;
        osoba.Nazwisko = nazwisko;
        osoba.DataUrodzenia = new Model.FormsXsd.PIT36.TIdentyfikatorOsobyFizycznej3DataUrodzenia()
        {
            Value = data_urodzenia.value
        };
        return osoba;
    }
}
