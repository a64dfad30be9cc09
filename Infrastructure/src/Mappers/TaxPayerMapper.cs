using ApplicationLogic.Models;
using Common.Forms;

namespace Infrastructure.Mappers;

/// <summary>
/// Converts tax payers between the model's TaxPayer and the application's records. The birth date
/// travels as text formatted with FieldType.Date_dd_mm_yyyy, as in the local store.
/// </summary>
internal static class TaxPayerMapper
{
    /// <summary>
    /// A tax payer found on the account; the tax year it came with is not part of the tax payer.
    /// </summary>
    public static Common.TaxPayer ToVeldania(TaxPayerSearch source) => new Common.TaxPayer
    {
        Nazwisko = source.LastName,
        PierwszeImie = source.FirstName,
        NIP = source.TaxIdentificationNumber,
        PESEL = source.PersonalIdentificationNumber,
        DataUrodzenia = new NullableDateTime(source.DateOfBirth),
        Kraj = source.Country,
        Wojewodztwo = source.Province,
        Powiat = source.County,
        Gmina = source.Municipality,
        Ulica = source.Street,
        NrDomu = source.HouseNumber,
        NrLokalu = source.ApartmentNumber,
        Miejscowosc = source.City,
        KodPocztowy = source.PostalCode,
        Poczta = source.PostOffice,
        Email = source.Email,
        Telefon = source.PhoneNumber,
        UrzadSkarbowy = source.TaxOffice
    };

    public static Common.TaxPayer ToVeldania(TaxPayer source) => new Common.TaxPayer
    {
        Id = source.Id,
        Nazwisko = source.Nazwisko,
        PierwszeImie = source.PierwszeImie,
        NIP = source.NIP,
        PESEL = source.PESEL,
        DataUrodzenia = new NullableDateTime(source.DataUrodzenia, FieldType.Date_dd_mm_yyyy),
        Kraj = source.Kraj,
        Wojewodztwo = source.Wojewodztwo,
        Powiat = source.Powiat,
        Gmina = source.Gmina,
        Ulica = source.Ulica,
        NrDomu = source.NrDomu,
        NrLokalu = source.NrLokalu,
        Miejscowosc = source.Miejscowosc,
        KodPocztowy = source.KodPocztowy,
        Poczta = source.Poczta,
        Email = source.Email,
        Telefon = source.Telefon,
        UrzadSkarbowy = source.UrzadSkarbowy
    };

    public static TaxPayer ToDomain(Common.TaxPayer source) => new TaxPayer(
        source.Id,
        source.Nazwisko,
        source.PierwszeImie,
        source.NIP,
        source.PESEL,
        source.DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy),
        source.Kraj,
        source.Wojewodztwo,
        source.Powiat,
        source.Gmina,
        source.Ulica,
        source.NrDomu,
        source.NrLokalu,
        source.Miejscowosc,
        source.KodPocztowy,
        source.Poczta,
        source.Email,
        source.Telefon,
        source.UrzadSkarbowy);
}
