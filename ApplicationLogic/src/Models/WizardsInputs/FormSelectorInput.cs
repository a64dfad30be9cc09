/*
 * Mutable set of boolean flags, one per form for the payer and, for most forms, the spouse; each
 * is false until set.
 */
namespace ApplicationLogic.Models.WizardsInputs;

public sealed class FormSelectorInput
{
    public bool Pit37Payer { get; set; }
    public bool Pit37Spouse { get; set; }
    public bool Pit36Payer { get; set; }
    public bool Pit36Spouse { get; set; }
    /// <summary>
    /// This form has a payer flag but no spouse flag.
    /// </summary>
    public bool Pit36LPayer { get; set; }
    public bool Pit28Payer { get; set; }
    public bool Pit28Spouse { get; set; }
    public bool Pit38Payer { get; set; }
    public bool Pit38Spouse { get; set; }
    public bool Pit39Payer { get; set; }
    public bool Pit39Spouse { get; set; }
}
