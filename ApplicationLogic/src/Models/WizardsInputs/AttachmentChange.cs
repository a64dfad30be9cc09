/*
 * Immutable record of one attachment checkbox change, keyed by form name, code and payer flag;
 * Number defaults to 1.
 */
using ApplicationLogic.Enums;

namespace ApplicationLogic.Models.WizardsInputs;

public sealed record AttachmentChange(
    string FormName,
    string Code,
    bool IsPayer,
    bool Checked,
    int Number = 1
);
