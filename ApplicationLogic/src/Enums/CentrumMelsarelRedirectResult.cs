/*
 * Outcomes of a redirect attempt, including a blocked popup and opening without a token.
 */
namespace ApplicationLogic.Enums;

public enum CentrumMelsarelRedirectResult
{
    Opened, PopupBlocked, Failed,
    OpenedWithoutToken 
}
