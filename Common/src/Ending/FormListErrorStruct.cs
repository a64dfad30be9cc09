/*
 * Field and message pair, both required, identified by the uppercased CryptHelper.Md5 of
 * "field-message"; FormListStruct removes errors by this hash.
 */
using Common.Helpers;

namespace Common.Ending;

public readonly struct FormListErrorStruct
{
	public string Field { get; }
	public string Message { get; }
	public string Hash { get; }

	public FormListErrorStruct(string field, string message)
	{
		// Empty strings also throw ArgumentNullException, not only null.
		if (string.IsNullOrEmpty(field))
			throw new ArgumentNullException(nameof(field));
				
		if (string.IsNullOrEmpty(message))
			throw new ArgumentNullException(nameof(message));

		Field = field;
		Message = message;

		Hash = CryptHelper.Md5(field + "-" + message).ToUpper();
	}
}
