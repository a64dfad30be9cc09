/*
 * Immutable display row pairing a form name with its preformatted amount text.
 */
namespace Maui.Platforms.Windows.Models;

public sealed record OppPercentItem(string FormName, string AmountText);
