/*
 * Holds two enums for API messages: the kinds of follow-up action and the severity levels.
 */
namespace ApplicationLogic.Enums;

public enum ApiMessageActionKind
{
    OpenUrl,
    ShowRegister,
    ShowLogin,
    ResendMfaCode,
    ResendActivation
}

public enum ApiMessageSeverity
{
    Error,
    Info,
    Success
}
