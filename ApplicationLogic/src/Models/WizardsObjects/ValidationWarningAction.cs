/*
 * Warning code plus a form hash code that, unlike the error record's, may be null.
 */
namespace ApplicationLogic.Models.WizardsObjects;

public record ValidationWarningAction(string Code, int? FormHashCode);
