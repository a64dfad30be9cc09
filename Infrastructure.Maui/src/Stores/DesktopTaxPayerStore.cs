/*
 * Keeps the tax payer list in one file written through DpApiFileProtector and rewrites the whole
 * list on every change. Each public operation takes the same lock, reads the full file with
 * LoadAllUnsafe, changes the list in memory and writes it back with SaveAll. Plaintext JSON bytes
 * are zeroed after use. ImportLegacyAsync moves an old plaintext XML file into the store, matches
 * each country against the geography dictionary, and then deletes the XML. Failures are logged and
 * returned as an empty list, false or a failed Result rather than thrown.
 */
using System.Xml.Linq;
using ApplicationLogic.Abstraction;
using Common;
using Common.Forms;
using CSharpFunctionalExtensions;
using Infrastructure.Abstraction;
using Infrastructure.Maui.Helpers;
using Infrastructure.Models;
using Infrastructure.Resources;
using Microsoft.Extensions.Logging;

namespace Infrastructure.Maui.Stores
{
    /// <summary>
    /// <see cref="ITaxPayerStore"/> implementation that keeps taxpayers in a single protected JSON file
    /// under %AppData%\Melsarel.info. The legacy Podatnicy.xml plaintext file is migrated once and deleted.
    /// </summary>
    internal sealed class DesktopTaxPayerStore : ITaxPayerStore
    {
        private readonly ILogger<DesktopTaxPayerStore> logger;
        private readonly IGeographyDictionaryService geographyDictionaryService;

        /// <summary>
        /// The paths are recomputed on each access, under the current user's application data
        /// folder.
        /// </summary>
        private static string DirPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Melsarel.info");
        private static string StorePath => Path.Combine(DirPath, "taxpayers.dat");
        private static string LegacyPath => Path.Combine(DirPath, "Podatnicy.xml");

        /// <summary>
        /// Serializes every read-modify-write so that two updates cannot interleave and lose a
        /// change. The lock covers only this instance.
        /// </summary>
        private readonly Lock fileLock = new();

        public DesktopTaxPayerStore(ILogger<DesktopTaxPayerStore> logger, IGeographyDictionaryService geographyDictionaryService)
        {
            this.logger = logger;
            this.geographyDictionaryService = geographyDictionaryService;
        }

        public IReadOnlyCollection<TaxPayer> Load()
        {
            using var _ = fileLock.EnterScope();

            try
            {
                return LoadAllUnsafe();
            }
            catch (Exception ex)
            {
                // Any read or parse failure is logged and reported as no tax payers, so callers
                // cannot tell a damaged file from an empty one.
                logger.LogWarning(ex, "Failed to load tax payers, returning empty list");

                return Array.Empty<TaxPayer>();
            }
        }

        public bool Upsert(TaxPayer taxPayer)
        {
            using var _ = fileLock.EnterScope();

            try
            {
                var payers = LoadAllUnsafe();
                // Payers are matched by Id. An existing entry is replaced in its position;
                // otherwise the new payer is appended.
                var index = payers.FindIndex(t => t.Id == taxPayer.Id);

                if (index >= 0)
                {
                    payers[index] = taxPayer;
                }
                else
                {
                    payers.Add(taxPayer);
                }

                // The whole list is written back, not just the changed entry.
                SaveAll(payers);

                return true;
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to upsert tax payer");

                return false;
            }
        }

        public Result Remove(Guid id)
        {
            using var _ = fileLock.EnterScope();

            try
            {
                var payers = LoadAllUnsafe();
                // RemoveAll deletes every entry with this id, so duplicates go together. When
                // nothing matches, the method returns the not-found failure without rewriting the
                // file.
                var removed = payers.RemoveAll(t => t.Id == id);

                if (removed == 0)
                {
                    return Result.Failure(ErrorResources.TaxPayerNotFound);
                }

                SaveAll(payers);

                return Result.Success();
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to remove tax payer");

                return Result.Failure(ErrorResources.FailedToRemoveTaxPayer);
            }
        }

        /// <summary>
        /// Runs on the thread pool and holds the store lock for the whole import.
        /// </summary>
        public Task ImportLegacyAsync() => Task.Run(() =>
        {
            using var _ = fileLock.EnterScope();

            try
            {
                if (!File.Exists(LegacyPath))
                {
                    return;
                }

                // A blank legacy file has nothing to import and is simply deleted.
                if (string.IsNullOrWhiteSpace(File.ReadAllText(LegacyPath)))
                {
                    File.Delete(LegacyPath);
                    return;
                }

                var payers = ReadLegacyXml();

                // Imported payers are written only when there are some and no store file exists
                // yet, so an existing store is never overwritten. The XML is deleted in both
                // cases.
                if (payers.Count > 0 && !File.Exists(StorePath))
                {
                    SaveAll(payers);
                }

                File.Delete(LegacyPath);
            }
            catch (Exception ex)
            {
                // After a failure the legacy file is still in place, so a later call tries the
                // import again.
                logger.LogError(ex, "Legacy tax payer import failed");
            }
        });

        /// <summary>
        /// Takes no lock, so callers must already hold fileLock.
        /// </summary>
        private static List<TaxPayer> LoadAllUnsafe()
        {
            var json = DpApiFileProtector.ReadProtected(StorePath);

            if (json is null)
            {
                return [];
            }

            try
            {
                var entries = System.Text.Json.JsonSerializer.Deserialize<List<TaxPayerEntry>>(json) ?? [];

                return entries.Select(e => e.ToTaxPayer()).ToList();
            }
            finally
            {
                // The decrypted bytes are wiped even if deserialization throws.
                System.Security.Cryptography.CryptographicOperations.ZeroMemory(json);
            }
        }

        private static void SaveAll(List<TaxPayer> taxPayers)
        {
            // Payers are mapped to TaxPayerEntry before serializing, which is the shape
            // LoadAllUnsafe reads back.
            var json = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(taxPayers.Select(TaxPayerEntry.From).ToList());

            try
            {
                DpApiFileProtector.WriteProtected(StorePath, json);
            }
            finally
            {
                // The plaintext JSON buffer is wiped whether or not the write succeeds.
                System.Security.Cryptography.CryptographicOperations.ZeroMemory(json);
            }
        }

        /// <summary>
        /// Reads the legacy plaintext Podatnicy.xml. DataUrodzenia is parsed through
        /// <see cref="NullableDateTime"/> and Kraj is resolved through the geography dictionary.
        /// </summary>
        private List<TaxPayer> ReadLegacyXml()
        {
            var document = XDocument.Load(LegacyPath);
            var taxPayers = new List<TaxPayer>();

            // A document without a root yields no payers. Each Osoba element becomes one TaxPayer.
            foreach (var osoba in document.Root?.Elements("Osoba") ?? Array.Empty<XElement>())
            {
                // Returns the text of the first listed child element that exists, or an empty
                // string. For example, Value("PierwszeImie", "PierwszeImię") tries the spelling
                // without diacritics first.
                string Value(params string[] names) =>
                    names.Select(n => (string?) osoba.Element(n)).FirstOrDefault(v => v is not null)
                    ?? string.Empty;

                // An Id that is not a valid GUID is replaced with a new one, so that record gets a
                // fresh identity on import.
                var idText = Value("Id");

                var taxPayer = new TaxPayer
                {
                    Id = Guid.TryParse(idText, out var id) ? id : Guid.NewGuid(),
                    Nazwisko = Value("Nazwisko"),
                    PierwszeImie = Value("PierwszeImie", "PierwszeImię"),
                    NIP = Value("NIP"),
                    PESEL = Value("PESEL"),
                    DataUrodzenia = new NullableDateTime(Value("DataUrodzenia"), FieldType.Date_dd_mm_yyyy),
                    Kraj = Value("Kraj"),
                    Wojewodztwo = Value("Wojewodztwo", "Województwo"),
                    Powiat = Value("Powiat"),
                    Gmina = Value("Gmina"),
                    Ulica = Value("Ulica"),
                    NrDomu = Value("NrDomu"),
                    NrLokalu = Value("NrLokalu"),
                    Miejscowosc = Value("Miejscowosc", "Miejscowość"),
                    KodPocztowy = Value("KodPocztowy"),
                    Poczta = Value("Poczta"),
                    Email = Value("Email"),
                    Telefon = Value("Telefon"),
                    UrzadSkarbowy = Value("UrzadSkarbowy")
                };

                // The raw country text is replaced by a key from the geography dictionary.
                taxPayer.Kraj = ReadCountry(taxPayer.Kraj);

                taxPayers.Add(taxPayer);
            }

            return taxPayers;
        }

        private string ReadCountry(string countryUserValue)
        {
            var countries = geographyDictionaryService.GetCountries();

            // Matches a dictionary entry by key or by value, ignoring case, and returns its key.
            // For example, text equal to an entry's value comes back as that entry's key, and text
            // that matches nothing becomes an empty string.
            return countries
                .Where(c => string.Equals(c.Key, countryUserValue, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(c.Value, countryUserValue, StringComparison.OrdinalIgnoreCase))
                .Select(c => c.Key).FirstOrDefault() ?? string.Empty;
        }
    }
}
