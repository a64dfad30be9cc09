/*
 * Positional record of search criteria: an int tax year, a DateTime date of birth and seventeen
 * string fields, with no Id.
 */
using System;

namespace ApplicationLogic.Models;

/// <summary>
/// Unlike TaxPayer this record is not sealed, so derived records may extend it; generated equality
/// also requires matching runtime types.
/// </summary>
public record class TaxPayerSearch(
      int TaxYear
    , string LastName
    , string FirstName
    , string TaxIdentificationNumber
    , string PersonalIdentificationNumber
    , DateTime DateOfBirth
    , string Country
    , string Province
    , string County
    , string Municipality
    , string Street
    , string HouseNumber
    , string ApartmentNumber
    , string City
    , string PostalCode
    , string PostOffice
    , string Email
    , string PhoneNumber
    , string TaxOffice
    );
