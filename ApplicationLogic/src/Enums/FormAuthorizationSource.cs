/*
 * The two sources a form authorization can come from.
 */
namespace ApplicationLogic.Enums;

public enum FormAuthorizationSource
{
    CentrumMelsarela,
    EPit,
}
