/*
 * Immutable item pairing display text with a flag marking it as a label.
 */
namespace Maui.Platforms.Windows.Models;

public sealed record DesktopTaxPayerNameHintItem(string Text, bool IsLabel);
