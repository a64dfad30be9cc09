/*
 * Supplies fixed key-value sets shaped like filled tax form pages for two people across two form
 * variants. First pages are keyed by field name, and later pages by numeric box keys. Every method
 * builds a fresh dictionary on each call, so a caller may change the result without affecting
 * later calls. The form 2 first-page methods return the form 1 first-page data, so both variants
 * share the same personal details.
 */
namespace Maui.Mocks;

using System.Collections.Generic;

/// <summary>
/// Static and internal, so the data needs no instance and is reachable only within this assembly.
/// </summary>
internal static class OcrMocks
{
    // --- Melsarel Page 1 ---
    public static Dictionary<string, string> Pit1_Page1_Melsarel() => new()
    {
        // Personal data
        ["Nazwisko"] = "Kowalski",
        ["PierwszeImie"] = "Jan",
        ["PESEL"] = "",
        ["NIP"] = "",
        ["DataUrodzenia"] = "1980-01-01",
        // Address
        ["Miejscowosc"] = "Warszawa",
        ["Wojewodztwo"] = "Mazowieckie",
        ["Powiat"] = "Warszawa",
        ["Gmina"] = "Warszawa",
        ["Kraj"] = "Polska",
        ["Ulica"] = "Testowa",
        ["NrDomu"] = "1",
        ["NrLokalu"] = "2",
        ["KodPocztowy"] = "00-001",
        // Contact
        ["Email"] = "jan.kowalski@example.com",
        ["Telefon"] = "123456789",
        // Tax office
        ["SelectedUS"] = "0224",
    };

    // --- Spouse Page 1 ---
    public static Dictionary<string, string> Pit1_Page1_Spouse() => new()
    {
        ["Nazwisko"] = "Kowalska",
        ["PierwszeImie"] = "Anna",
        ["PESEL"] = "82061611748",
        ["NIP"] = "",
        ["DataUrodzenia"] = "1982-02-02",
        ["Miejscowosc"] = "Kraków",
        ["Wojewodztwo"] = "Małopolskie",
        ["Powiat"] = "Kraków",
        ["Gmina"] = "Kraków",
        ["Kraj"] = "Polska",
        ["Ulica"] = "Spacerowa",
        ["NrDomu"] = "5",
        ["NrLokalu"] = "",
        ["KodPocztowy"] = "30-123",
        ["Email"] = "anna.kowalska@example.com",
        ["Telefon"] = "987654321",
        ["SelectedUS"] = "0224"
    };

    // --- Melsarel Page 2 ---
    public static Dictionary<string, string> Pit1_Page2_Melsarel() => new()
    {
        ["29"] = "120418.24",
        ["30"] = "3000",
        ["31"] = "117418,24",
        ["33"] = "8577"
    };

    // --- Melsarel Page 3 ---
    public static Dictionary<string, string> Pit1_Page3_Melsarel() => new()
    {
        ["95"] = "15936,32",
        ["122"] = "9075,48",
        ["123"] = "666"
    };

    // --- Melsarel for PIT-2 (form 2) ---
    public static Dictionary<string, string> Pit2_Page1_Melsarel() => Pit1_Page1_Melsarel();
    /// <summary>
    /// Amounts here keep the relation box 29 minus box 30 equals box 31: 20000.00 - 111.25 =
    /// 19888.75.
    /// </summary>
    public static Dictionary<string, string> Pit2_Page2_Melsarel() => new()
    {
        ["29"] = "20000.00",
        ["30"] = "111.25",
        ["31"] = "19888.75",
        ["33"] = "2800.00"
    };

    // --- Melsarel Page 3 for PIT-2 (form 2) ---
    public static Dictionary<string, string> Pit2_Page3_Melsarel() => new()
    {
        ["95"] = "1200.00"
    };

    // --- Spouse Page 1 ---
    public static Dictionary<string, string> Pit2_Page1_Spouse() => Pit1_Page1_Spouse();

    /// <summary>
    /// Follows the same relation: 60000.00 - 111.25 = 59888.75. Unlike page 2 for form 1, every
    /// amount here uses a dot as the decimal separator.
    /// </summary>
    public static Dictionary<string, string> Pit1_Page2_Spouse() => new()
    {
        ["29"] = "60000.00",
        ["30"] = "111.25",
        ["31"] = "59888.75",
        ["33"] = "8400.75",
    };

    /// <summary>
    /// Fills boxes 95 and 123 but not 122, which the first person's form 1 page 3 also includes.
    /// </summary>
    public static Dictionary<string, string> Pit1_Page3_Spouse() => new()
    {
        ["95"] = "4000.00",
        ["123"] = "777"
    };

    /// <summary>
    /// Keeps the same page 2 relation: 25000.00 - 111.25 = 24888.75.
    /// </summary>
    public static Dictionary<string, string> Pit2_Page2_Spouse() => new()
    {
        ["29"] = "25000.00",
        ["30"] = "111.25",
        ["31"] = "24888.75",
        ["33"] = "3500.25",
    };

    /// <summary>
    /// Holds only key 95, so the indexer throws KeyNotFoundException for any other key; use
    /// TryGetValue to read optional boxes.
    /// </summary>
    public static Dictionary<string, string> Pit2_Page3_Spouse() => new()
    {
        ["95"] = "1500.00",
    };
}
