/*
 * Holds the fixed help-form entries, one per listed tax form plus a final "None" entry with empty
 * lists. Each entry pairs a form label and a second identifier string with four lists of field
 * numbers stored as strings. Only PIT-37 and PIT-36 fill all four lists.
 */
using SharedInterface.Models;

namespace SharedInterface.Helpers;

public static class IncomeHelpForms
{
    public static IReadOnlyList<IncomeHelpFormItem> All { get; } =
    [
        new(
            "PIT-37", "HelpFormPit37",
            ["83"],
            ["42", "44", "46", "48"],
            ["118"],
            ["43", "45", "47", "49"]),
        new(
            "PIT-36", "HelpFormPit36",
            ["131"],
            ["67", "69", "71", "73", "75"],
            ["189"],
            ["68", "70", "72", "74", "76"]),
        new(
            "PIT-36L", "HelpFormPit36L",
            ["28", "33"],
            [],
            [],
            []),
        new(
            "PIT-38", "HelpFormPit38",
            ["24"],
            [],
            [],
            []),
        new(
            "PIT-39", "HelpFormPit39",
            ["20"],
            [],
            [],
            []),
        new(
            "PIT-28", "HelpFormPit28",
            ["62"],
            [],
            [],
            []),
        new("None", "HelpFormNone", [], [], [], [])
    ];
}
