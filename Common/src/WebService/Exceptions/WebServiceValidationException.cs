/*
 * Exception for a rejected request, carrying the ErrorResult's message and its per-property
 * errors, which stay null when the body has none.
 */
using System;
using System.Collections.Generic;

namespace Common.WebService.Exceptions;

public class WebServiceValidationException : Exception
{
    public List<PropertyValidatorError> ValidationErrors { get; set; }
    public WebServiceValidationException(ErrorResult errorResult) : base(errorResult.Message)
    {
        ValidationErrors = errorResult.ValidationErrors;
    }
}
