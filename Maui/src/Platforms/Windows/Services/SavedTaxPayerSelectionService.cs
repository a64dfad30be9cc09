/*
 * Keeps in memory, per draft and taxpayer type, the id of the chosen taxpayer and a separate
 * temporary TaxPayer object; the two dictionaries are independent, and both exist only as long as
 * this instance does.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models;

namespace Maui.Platforms.Windows.Services;

public sealed class SavedTaxPayerSelectionService
{
    private readonly Dictionary<(Guid DraftId, TaxPayerType Type), Guid> selections = new( );
    private readonly Dictionary<(Guid DraftId, TaxPayerType Type), TaxPayer> temporaryTaxPayers = new( );

    public Guid? GetSelection( Guid draftId, TaxPayerType type )
    {
        return selections.TryGetValue( (draftId, type), out var taxPayerId ) ? taxPayerId : null;
    }

    public void SetSelection( Guid draftId, TaxPayerType type, Guid? taxPayerId )
    {
        // A null id clears the entry, so GetSelection returns null afterwards.
        if( taxPayerId.HasValue )
        {
            selections[(draftId, type)] = taxPayerId.Value;
            return;
        }

        selections.Remove( (draftId, type) );
    }

    public bool TryGetTemporaryTaxPayer( Guid draftId, TaxPayerType type, out TaxPayer? taxPayer )
    {
        return temporaryTaxPayers.TryGetValue( (draftId, type), out taxPayer );
    }

    public void SetTemporaryTaxPayer( Guid draftId, TaxPayerType type, TaxPayer taxPayer )
    {
        // Replaces any temporary taxpayer already stored for the same draft and type.
        temporaryTaxPayers[(draftId, type)] = taxPayer;
    }
}
