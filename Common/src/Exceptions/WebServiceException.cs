/*
 * Exception for web service failures that always holds an ApiMessage. That message is built from
 * plain text with an empty code, passed in directly, or taken from the first validation error. Two
 * shared messages cover communication errors and unauthorized responses.
 */
using Common.WebService.Exceptions;
using Common.WebService.Model;

namespace Common.Exceptions;

public class WebServiceException : Exception
{
	public static ApiMessage CommunicationError { get; } = new ApiMessage("WEBSERVICE.COMMUNICATION_ERROR", "Wystąpił problem z połączeniem. Sprawdź swoje połączenie internetowe i spróbuj ponownie", null);
	public static ApiMessage Unauthorized { get; } = new ApiMessage("WEBSERVICE.UNAUTHORIZED", "Zostałeś automatycznie wylogowany. Aby kontynuować, zaloguj się ponownie.", null);

	public WebServiceException(string message) : base(message) => ErrorMessage = new ApiMessage(string.Empty, message, null);
	public WebServiceException(ApiMessage message, Exception ex = null) : base(message.Message, ex) => ErrorMessage = message;
	/// <summary>
	/// The base message joins all messages with ". ", so "A" and "B" give "A. B". ErrorMessage
	/// keeps only the first error's code and text. With an empty list, ToMessage yields an empty
	/// string and then First throws.
	/// </summary>
	public WebServiceException(List<PropertyValidatorError> errors) : base(ToMessage(errors))
	{
		var firstError = errors.First();

		ErrorMessage = new ApiMessage(firstError.Code, firstError.Message, null);
		ValidationErrors = errors;
	}
	public WebServiceException(string message, Exception ex) : base(message, ex) => ErrorMessage = new ApiMessage(string.Empty, message, null);

	public ApiMessage ErrorMessage { get; set; }
	public List<PropertyValidatorError> ValidationErrors { get; set; }

	private static string ToMessage(List<PropertyValidatorError> errors) => String.Join(". ", errors.Select(ve => ve.Message));
}
