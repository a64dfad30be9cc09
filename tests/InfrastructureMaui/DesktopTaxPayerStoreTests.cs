/*
 * Round-trips a tax payer through the desktop tax payer store: insert, read back equal, update in
 * place, remove, and a second remove that must fail. As with the credential tests, the constructor
 * redirects the XDG folders to a temporary one and Dispose restores the earlier values and deletes
 * that folder. The store is built with a stub geography service whose every lookup returns an
 * empty dictionary.
 */
using ApplicationLogic.Abstraction;
using Common;
using Infrastructure.Abstraction;
using Infrastructure.Maui.Stores;
using Microsoft.Extensions.Logging.Abstractions;

namespace Tests.InfrastructureMaui;

// Saved tax payers are picked into later returns, so what is stored must come back the same.
[Collection("User application data")]
public class DesktopTaxPayerStoreTests : IDisposable
{
    /// <summary>
    /// The Guid suffix keeps each test instance's store file apart from any other.
    /// </summary>
    private readonly string directory = Path.Combine(Path.GetTempPath(), "taxpayers-" + Guid.NewGuid());
    /// <summary>
    /// Captured before the constructor body changes it; a null here makes Dispose remove the
    /// variable again.
    /// </summary>
    private readonly string? configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
    private readonly string? dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

    public DesktopTaxPayerStoreTests()
    {
        // The store keeps its file in the user's application data; here that is a temporary folder.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateDirectory(Path.Combine(directory, "config")).FullName);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(directory, "data")).FullName);
        // Loading the geography binds it to TaxPayer, whose country and post code setters read it.
        _ = global::VELDANIA.Factories.Geography.Instance;
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
        if (Directory.Exists(directory))
            Directory.Delete(directory, true);
    }

    [Fact]
    public void StoredTaxPayerIsListedReplacedAndRemoved()
    {
        ITaxPayerStore store = new DesktopTaxPayerStore(NullLogger<DesktopTaxPayerStore>.Instance, new NoGeography());
        var taxPayer = new TaxPayer
        {
            Kraj = "PL",
            PierwszeImie = "Jan",
            Nazwisko = "Kowalski",
            PESEL = "44051401359",
            Miejscowosc = "Warszawa",
            KodPocztowy = "00-001",
            Ulica = "Marszałkowska",
            NrDomu = "1"
        };

        // The first Upsert for a new Id inserts, so Load holds exactly one record.
        Assert.True(store.Upsert(taxPayer));
        var listed = Assert.Single(store.Load());
        Assert.Equal(taxPayer.Id, listed.Id);
        // The Id is checked on its own and then the whole record through TaxPayer's equality, so
        // every field set above must come back.
        Assert.Equal(taxPayer, listed);

        // Same Id with a changed surname: the second Upsert must replace the record, which is why
        // Load is still single below.
        taxPayer.Nazwisko = "Nowak";
        Assert.True(store.Upsert(taxPayer));
        // "Nowak" is set but "NOWAK" is expected back, so the assertion depends on the surname
        // being upper-cased on its way through the model or store.
        Assert.Equal("NOWAK", Assert.Single(store.Load()).Nazwisko);

        Assert.True(store.Remove(taxPayer.Id).IsSuccess);
        Assert.Empty(store.Load());
        // Removing an Id that is no longer stored reports failure in its result instead of
        // throwing.
        Assert.True(store.Remove(taxPayer.Id).IsFailure);
    }

    /// <summary>
    /// Every member returns a new empty dictionary, so the store gets no countries, voivodeships or
    /// tax offices.
    /// </summary>
    private sealed class NoGeography : IGeographyDictionaryService
    {
        public IReadOnlyDictionary<string, string> GetCountries() => new Dictionary<string, string>();
        public IReadOnlyDictionary<string, string> GetVoivodeships() => new Dictionary<string, string>();
        public IReadOnlyDictionary<string, string> GetTaxOffices() => new Dictionary<string, string>();
        public IReadOnlyDictionary<string, string> GetTaxOfficeNames() => new Dictionary<string, string>();
    }
}
