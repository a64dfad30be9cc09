/*
 * Immutable record for one tile: icons, texts, button visibility and text, an optional button Uri,
 * and a correction flag.
 */
using ApplicationLogic.Enums;

namespace ApplicationLogic.Models.WizardsObjects;

public record UltimateEndTile(TaxSendIcons HeaderIcon, TaxSendIcons Icon, string HeaderName, string Name,
    string Comment, string AdditionalInfo, bool ButtonVisible, string ButtonText, Uri? ButtonUri, bool IsCorrection);
