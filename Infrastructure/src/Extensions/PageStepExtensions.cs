/*
 * Maps a tax form object to form-specific settings by matching its runtime type against the PIT
 * classes. The settings are an income form type, the field key that holds the payer name, and the
 * list of fields to exclude. Each mapping is a switch whose arms are tried from top to bottom, and
 * any type not listed falls through to null or an empty list.
 */
using ApplicationLogic.Enums;
using Common.Forms;
using Model.Forms;

namespace Infrastructure.Extensions;

internal static class PageStepExtensions
{
    /// <summary>
    /// Field keys take one of two shapes: a bare field identifier, or a field and one of its
    /// options joined by a colon, as in 121:Tak. These lists are created once and shared by every
    /// call.
    /// </summary>
    private static readonly List<string> pit11Fields = new()
    {
        "114_informacja", "121_informacja", "121:Nie", "121:Tak"
    };

    private static readonly List<string> pit40A11AFields = new()
    {
        "Wybierz_Rodzaj_PIT", "19", "37", "57", "RodzajPit:PIT11A", "RodzajPit:PIT40A"
    };

    private static readonly List<string> pit28Fields = new()
    {
        "1_s:NIP", "1_s:Pesel", "6:Korekta", "6:Zlozenie", "7:Normalna", "7:UnikanieOpodatkowania",
        "256", "259", "260", "261", "262"
    };

    private static readonly List<string> pit36Fields = new()
    {
        "1_s:NIP", "1_s:Pesel", "2_s:NIP", "2_s:Pesel", "3", "4", "6:Indywidualnie", "6:SamotneMatki",
        "6:Wspolnie", "6:ZeZmarlym", "10:Korekta", "10:Zlozenie", "11:Normalna", "11:UnikanieOpodatkowania",
        "510", "511", "512", "513", "516x", "517", "518x", "519", "520", "521", "522", "523", "524", "525",
        "526", "527", "528", "529x", "530", "531", "532"
    };

    private static readonly List<string> pit36LFields = new()
    {
        "6:Korekta", "6:Zlozenie", "7:Normalna", "7:UnikanieOpodatkowania",
        "178", "179", "180", "181", "182", "183", "184", "185", "186", "187", "188", "189"
    };

    private static readonly List<string> pit37Fields = new()
    {
        "1_s:NIP", "1_s:Pesel", "2_s:NIP", "2_s:Pesel", "3", "4", "7:Korekta", "7:Zlozenie", "8:Normalna",
        "8:UnikanieOpodatkowania", "9:Indywidualnie", "9:SamotneMatki", "9:Wspolnie", "9:ZeZmarlym", "9_5", "9_6",
        "154", "155", "156", "157", "158", "159_1", "159_2", "160_1", "160_2", "160_3", "161"
    };

    private static readonly List<string> pit38Fields = new()
    {
        "1_s:NIP", "1_s:Pesel", "6:Korekta", "6:Zlozenie", "7:Normalna", "7:UnikanieOpodatkowania", "69", "72"
    };

    private static readonly List<string> pit39Fields = new()
    {
        "1_s:NIP", "1_s:Pesel", "6:Korekta", "6:Zlozenie", "7:Normalna", "7:UnikanieOpodatkowania", "53"
    };

    private static readonly List<string> pitOFields = new()
    {
        "1_s:NIP", "1_s:Pesel", "2_s:NIP", "2_s:Pesel"
    };

    private static readonly List<string> pitZGFields = new()
    {
        "1_s:NIP", "1_s:Pesel"
    };

    private static readonly List<string> pitOrdZuFields = new()
    {
        "1_s:NIP", "1_s:Pesel"
    };

    /// <summary>
    /// Only PIT_11, PIT_8C and PIT_40A_11A yield a form type. Every other form, including PIT_37,
    /// returns null, so callers must handle the missing value.
    /// </summary>
    public static FormType? GetIncomeFormType(this IPit pit)
    {
        return pit switch
        {
            PIT_11 => FormType.PIT11,
            PIT_8C => FormType.PIT8C,
            PIT_40A_11A => FormType.PIT40A11A,
            _ => null
        };
    }

    /// <summary>
    /// This covers the same three types as GetIncomeFormType, so a form with an income type also
    /// gets a payer field key. PIT_8C and PIT_40A_11A share key 8, and every other form gets null.
    /// </summary>
    public static string GetPayerNameField(this IPit pit)
    {
        return pit switch
        {
            PIT_11 => "9",
            PIT_8C => "8",
            PIT_40A_11A => "8",
            _ => null
        };
    }
    /// <summary>
    /// For a listed type, every call returns the same static list object, so callers must not
    /// change it through a cast. PIT_8C and unlisted types get a new empty list on each call.
    /// </summary>
    public static IReadOnlyCollection<string> GetExcludedFields(this IPit pit)
    {
        return pit switch
        {
            PIT_11 => pit11Fields,
            PIT_40A_11A => pit40A11AFields,
            PIT_28 => pit28Fields,
            PIT_36 => pit36Fields,
            PIT_36L => pit36LFields,
            PIT_37 => pit37Fields,
            PIT_38 => pit38Fields,
            PIT_39 => pit39Fields,
            PIT_O => pitOFields,
            PIT_ZG => pitZGFields,
            ORD_ZU => pitOrdZuFields,
            _ => new List<string>()
        };

    }
}
