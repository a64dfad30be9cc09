/*
 * Declares four read-only string-to-string dictionaries, for countries, voivodeships, tax offices
 * and tax office names, all returned synchronously.
 */
namespace ApplicationLogic.Abstraction;

public interface IGeographyDictionaryService
{
    IReadOnlyDictionary<string, string> GetCountries();
    IReadOnlyDictionary<string, string> GetVoivodeships();
    IReadOnlyDictionary<string, string> GetTaxOffices();
    IReadOnlyDictionary<string, string> GetTaxOfficeNames();
}
