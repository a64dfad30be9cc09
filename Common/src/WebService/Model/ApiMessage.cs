/*
 * Immutable message with a required code and text and an optional argument dictionary. The
 * constructor throws ArgumentNullException when code or message is null, while args may stay null.
 */
using System;
using System.Collections.Generic;

namespace Common.WebService.Model
{
    public class ApiMessage
    {
        public string Code { get; }
        public string Message { get; }

        public Dictionary<string, object> Args { get; }


        public ApiMessage(string code, string message, Dictionary<string, object> args = null)
        {
            Code = code ?? throw new ArgumentNullException(nameof(code));
            Message = message ?? throw new ArgumentNullException(nameof(message));
            Args = args;
        }
    }
}
