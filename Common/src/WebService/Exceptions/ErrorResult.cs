/*
 * Error body that Client reads from 400 and 403 responses: a message, a code and, for validation
 * failures, per-property errors. The validation constructor sets Code to an empty string.
 */
using System.Collections.Generic;

namespace Common.WebService.Exceptions;

public class ErrorResult
{
    public ErrorResult()
    {
    }
    public ErrorResult(string message, string code)
    {
        Message = message;
        Code = code;
    }
    public ErrorResult(string message, List<PropertyValidatorError> propertyValidators)
    {
        Message = message;
        Code = string.Empty;
        ValidationErrors = propertyValidators;
    }
    public string Message { get; set; }
    public string Code { get; set; }
    public List<PropertyValidatorError> ValidationErrors { get; set; }
}
