/*
 * Immutable records that carry the outcome of each sign-in step (account, one-time code, email and
 * Google) back to the caller, plus a suggested-email payload and a description of one income-help
 * form. Every step-result parameter defaults to null or false, so a producer sets only the members
 * that apply, and a consumer tells the outcomes apart by which members are non-null. As records,
 * they compare by value and can be copied with changes through `with` expressions. The income-help
 * record keeps its payer and partner field lists apart, so each tab reads only its own lists.
 */
using CSharpFunctionalExtensions;

using System.Collections.Generic;
using System.Collections.Immutable;

using ApplicationLogic.Models;

using SharedInterface.Enums;

namespace SharedInterface.Models;

/// <summary>
/// Captures the outcome of account validation.
/// Keep focused on server/registration semantics.
/// </summary>
public sealed record AccountStepResult(
    RegistrationErrors? Errors = null,
    ApiMessage? ApiError = null,
    LoginCompletion? Completion = null
);

/// <summary>
/// Captures the outcome of code validation.
/// Keep focused on 2FA/one-time-code semantics.
/// </summary>
public sealed record CodeStepResult(
    bool InvalidCode = false,
    ApiMessage? ApiError = null,
    LoginCompletion? Completion = null
);

/// <summary>
/// Lightweight payload used to display email suggestions.
/// </summary>
public sealed record EmailSuggestion(
    string? Local,
    string? Domain,
    bool MissingAt
)
{
    /// <summary>
    /// Recomputed on every read rather than stored, so it plays no part in record equality. A null
    /// part interpolates as an empty string: Local "ann" with Domain null gives "ann@". MissingAt
    /// does not affect the result.
    /// </summary>
    public string Email => $"{Local}@{Domain}";
}

/// <summary>
/// Captures the outcome of the email step.
/// Surfaces simple validation errors and carries the API error when present.
/// </summary>
public sealed record EmailStepResult(
    LoginValidationError? Error = null,
    EmailSuggestion? Suggestion = null,
    ApiMessage? ApiError = null,
    string? Email = null,
    LoginScreen? NextScreen = null
);

/// <summary>
/// Captures the outcome of the Google sign-in completion step:
/// API error, completion, next screen, email and pending ID token.
/// </summary>
public sealed record GoogleStepResult(
    ApiMessage? ApiError = null,
    LoginCompletion? Completion = null,
    LoginScreen? NextScreen = null,
    string? Email = null,
    string? PendingIdToken = null
);

/// <summary>
/// One income-help form and the body field names its checkboxes report,
/// split into the Single (payer) and Partner field lists, each with a
/// separate list of relief fields.
/// </summary>
/// <param name="FormName">Human-readable form name.</param>
/// <param name="LabelKey">Translation key for the checkbox's row label.</param>
/// <param name="PayerFields">Body field names for the Single tab.</param>
/// <param name="PayerReliefFields">Relief field names for the Single tab.</param>
/// <param name="PartnerFields">Body field names for the Partner tab.</param>
/// <param name="PartnerReliefFields">Relief field names for the Partner tab.</param>
public sealed record IncomeHelpFormItem(
    string FormName,
    string LabelKey,
    IReadOnlyList<string> PayerFields,
    IReadOnlyList<string> PayerReliefFields,
    IReadOnlyList<string> PartnerFields,
    IReadOnlyList<string> PartnerReliefFields
);
