/*
 * Records for stored data: platform auth options, an email/password pair, and an all-string copy
 * of a tax payer. TaxPayerEntry.From and ToTaxPayer copy field by field in both directions; only
 * DataUrodzenia changes form, becoming text and being parsed back, while the Id carries over
 * unchanged.
 */
using Common;
using Common.Forms;
using Common.WebService.Model;
using Common.WebService.Model.Account;
using System.Diagnostics.CodeAnalysis;

namespace Infrastructure.Models;

/// <summary>
/// Both members are required, so every initializer must set them.
/// </summary>
internal sealed record PlatformAuthOptions
{
	public required TokenForEnum TokenFor { get; init; }
	public required AppTypeEnum AppType { get; init; }
}

/// <summary>
/// Positional record, so equality compares Email and Password by value.
/// </summary>
public sealed record StoredCredential(string Email, string Password);

internal sealed record TaxPayerEntry(Guid Id,
	string Nazwisko, string PierwszeImie, string NIP, string PESEL, string DataUrodzenia,
	string Kraj, string Wojewodztwo, string Powiat, string Gmina, string Ulica,
	string NrDomu, string NrLokalu, string Miejscowosc, string KodPocztowy, string Poczta,
	string Email, string Telefon, string UrzadSkarbowy)
{
	/// <summary>
	/// DataUrodzenia is stored as text formatted with FieldType.Date_dd_mm_yyyy; ToTaxPayer parses it back
	/// with the same field type, so both must change together.
	/// </summary>
	public static TaxPayerEntry From(TaxPayer tp) => new TaxPayerEntry(tp.Id,
		tp.Nazwisko, tp.PierwszeImie, tp.NIP, tp.PESEL, tp.DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy),
		tp.Kraj, tp.Wojewodztwo, tp.Powiat, tp.Gmina, tp.Ulica,
		tp.NrDomu, tp.NrLokalu, tp.Miejscowosc, tp.KodPocztowy, tp.Poczta,
		tp.Email, tp.Telefon, tp.UrzadSkarbowy);

	/// <summary>
	/// A TaxPayer field missing from this record or from either conversion is lost on a round trip.
	/// </summary>
	public TaxPayer ToTaxPayer() => new TaxPayer
	{
		Id = Id,
		Nazwisko = Nazwisko,
		PierwszeImie = PierwszeImie,
		NIP = NIP,
		PESEL = PESEL,
		DataUrodzenia = new NullableDateTime(DataUrodzenia, FieldType.Date_dd_mm_yyyy),
		Kraj = Kraj,
		Wojewodztwo = Wojewodztwo,
		Powiat = Powiat,
		Gmina = Gmina,
		Ulica = Ulica,
		NrDomu = NrDomu,
		NrLokalu = NrLokalu,
		Miejscowosc = Miejscowosc,
		KodPocztowy = KodPocztowy,
		Poczta = Poczta,
		Email = Email,
		Telefon = Telefon,
		UrzadSkarbowy = UrzadSkarbowy
	};
}
