/*
 * Serves four lookup tables: countries, voivodeships, tax office short names and tax office full
 * names. Each table is built on first request and then reused for the life of the instance.
 * Countries come from FieldMapper; the other three are built here from the geography data and the
 * tax office list.
 */
using VELDANIA.Controllers;
using VELDANIA.Factories;
using ApplicationLogic.Abstraction;
using Common.Geography;
using Infrastructure.Mappers;
using System;
using System.Collections.Generic;

namespace Infrastructure.Services;

internal sealed class GeographyDictionaryService : IGeographyDictionaryService
{
    private readonly Lazy<IReadOnlyDictionary<string, string>> countries;
    private readonly Lazy<IReadOnlyDictionary<string, string>> voivodeships;
    private readonly Lazy<IReadOnlyDictionary<string, string>> taxOffices;
    private readonly Lazy<IReadOnlyDictionary<string, string>> taxOfficeNames;

    public GeographyDictionaryService()
    {
        // In its default mode, Lazy builds each table at most once, even when first calls arrive
        // concurrently; a builder that throws has its exception cached, so later calls rethrow it.
        countries = new Lazy<IReadOnlyDictionary<string, string>>(FieldMapper.BuildCountriesDictionary);
        voivodeships = new Lazy<IReadOnlyDictionary<string, string>>(BuildVoivodeshipsDictionary);
        taxOffices = new Lazy<IReadOnlyDictionary<string, string>>(BuildTaxOfficesDictionary);
        taxOfficeNames = new Lazy<IReadOnlyDictionary<string, string>>(BuildTaxOfficeNamesDictionary);
    }

    public IReadOnlyDictionary<string, string> GetCountries()
    {
        return countries.Value;
    }

    public IReadOnlyDictionary<string, string> GetVoivodeships()
    {
        return voivodeships.Value;
    }

    public IReadOnlyDictionary<string, string> GetTaxOffices()
    {
        return taxOffices.Value;
    }

    public IReadOnlyDictionary<string, string> GetTaxOfficeNames()
    {
        return taxOfficeNames.Value;
    }

    private static Dictionary<string, string> BuildVoivodeshipsDictionary()
    {
        // Each name maps to itself with case-insensitive keys, so the table accepts any casing of
        // a voivodeship name; two names that differ only in case would make ToDictionary throw.
        return Geography.Instance.Polska.Wojewodztwa
            .ToDictionary(w => w.Name, w => w.Name, StringComparer.OrdinalIgnoreCase);
    }

    private static Dictionary<string, string> BuildTaxOfficesDictionary()
    {
        var taxOffices = TaxOffice.TaxOfficesList;
        // The table is keyed by office ID with the default comparer, so a duplicate ID throws
        // ArgumentException on first use.
        return taxOffices.ToDictionary(us => us.ID, us => us.ShortName);
    }

    private static Dictionary<string, string> BuildTaxOfficeNamesDictionary()
    {
        var taxOffices = TaxOffice.TaxOfficesList;
        // The keys are the same as in BuildTaxOfficesDictionary, but the value is the full name
        // instead of the short one.
        return taxOffices.ToDictionary(us => us.ID, us => us.Name);
    }
}
