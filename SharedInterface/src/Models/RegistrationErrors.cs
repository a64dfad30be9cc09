/*
 * Optional per-field registration errors, with a shared empty instance and a count of fields
 * holding an error.
 */
using System.Linq;
using SharedInterface.Enums;

namespace SharedInterface.Models;

/// <summary>
/// Inline-error bag for the registration form.
/// </summary>
public sealed record RegistrationErrors(
    LoginValidationError? Password = null,
    LoginValidationError? PasswordRepeat = null,
    LoginValidationError? Terms = null,
    LoginValidationError? DataSharing = null){
    public static RegistrationErrors None { get; } = new();

    /// <summary>
    /// E.g. Password and Terms set gives 2.
    /// </summary>
    public int Count => new[] { Password, PasswordRepeat, Terms, DataSharing }
        .Count(e => e is not null);
}
