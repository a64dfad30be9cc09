/*
 * Declares one photo processing call with optional metadata. On success its Result carries a
 * string-to-string dictionary.
 */
namespace ApplicationLogic.Abstraction;

using CSharpFunctionalExtensions;

public interface IPhotoService
{
    Task<Result<IReadOnlyDictionary<string, string>>> ProcessPhotoAsync(byte[] photo, Dictionary<string, string>? metadata = null, CancellationToken cancellationToken = default);
}
