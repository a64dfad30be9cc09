/*
 * Defines a saved-declaration row and a page of such rows with its total count and tax years.
 */
namespace ApplicationLogic.Models
{
    /// <summary>
    /// One "Saved declarations" row.
    /// </summary>
    public record SavedDeclaration(string Token, string? Md5, string? Forms, string? Description, DateTime Created);

    /// <summary>
    /// TotalItems is set independently of Declarations.Count.
    /// </summary>
    public record SavedDeclarationsPage(
        int TotalItems,
        IReadOnlyList<int> TaxYears,
        IReadOnlyList<SavedDeclaration> Declarations);
}
