/*
 * Immutable positional record carrying a Guid Id and eighteen string fields, with no validation or
 * parsing of their contents.
 */
using System;

namespace ApplicationLogic.Models;

/// <summary>
/// Record equality compares every member, so two instances with identical strings but different Id
/// values are not equal.
/// </summary>
public sealed record class TaxPayer(
      Guid Id
    , string Nazwisko
    , string PierwszeImie
    , string NIP
    , string PESEL
    , string DataUrodzenia
    , string Kraj
    , string Wojewodztwo
    , string Powiat
    , string Gmina
    , string Ulica
    , string NrDomu
    , string NrLokalu
    , string Miejscowosc
    , string KodPocztowy
    , string Poczta
    , string Email
    , string Telefon
    , string UrzadSkarbowy
    );
