/*
 * Sealed exception carrying only a message and an optional inner exception, with no data of its
 * own.
 */
namespace ApplicationLogic.Exceptions;

public sealed class WizardSessionExpiredException : Exception
{
    public WizardSessionExpiredException(string message) : base(message)
    {
    }

    public WizardSessionExpiredException(string message, Exception inner) : base(message, inner)
    {
    }
}
