/*
 * One validation failure, naming a property along with its message and code.
 */
namespace Common.WebService.Exceptions;

public class PropertyValidatorError
{
    public string Property { get; set; }
    public string Message { get; set; }
    public string Code { get; set; }
}
