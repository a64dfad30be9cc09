/*
 * Declares one PDF processing call with an optional password. On success its Result carries a
 * string-to-string dictionary.
 */
using CSharpFunctionalExtensions;

namespace ApplicationLogic.Abstraction;

public interface IPdfService
{
    Task<Result<IReadOnlyDictionary<string, string>>> ProcessPdfAsync(byte[] pdf, string password = null, CancellationToken cancellationToken = default);
}
