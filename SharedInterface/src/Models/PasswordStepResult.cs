using ApplicationLogic.Models;
using SharedInterface.Enums;

namespace SharedInterface.Models;

/// <summary>
/// Outcome of the password step.
/// </summary>
public sealed record PasswordStepResult(
    LoginValidationError? Error = null,
    bool WrongPassword = false,
    ApiMessage? ApiError = null,
    LoginCompletion? Completion = null,
    LoginScreen? NextScreen = null,
    DateTimeOffset? CodeResendAvailableAt = null);
