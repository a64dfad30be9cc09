using Common.Exceptions;

namespace Infrastructure.Helpers;

internal static class WebServiceExceptionExtensions
{
    /// <summary>
    /// Returns true when the web service reported a technical failure rather than a user-side
    /// validation error: either no error code was given or the code is the communication error code.
    /// </summary>
    public static bool IsTechnicalFailure(this WebServiceException exception)
    {
        // The first validation error's code takes precedence over the error message's code.
        var code = exception.ValidationErrors?.FirstOrDefault()?.Code ?? exception.ErrorMessage?.Code;

        // A missing or empty code counts as technical, as does the communication error code. Any
        // other code is treated as a user-side validation error.
        return string.IsNullOrEmpty(code) || code == WebServiceException.CommunicationError.Code;
    }
}
