/*
 * Carries a single flag that reports whether the user is logged in.
 */
namespace ApplicationLogic.Models.WizardsInputs;

public sealed record LoginScreenInput(
    bool LoggedIn
);
