/*
 * Declares one asynchronous open of a migration token. The returned Result carries a
 * MigrationTokenOpenResult on success.
 */
using ApplicationLogic.Models;
using CSharpFunctionalExtensions;

namespace ApplicationLogic.Abstraction;

public interface IMigrationTokenOpenService
{
    Task<Result<MigrationTokenOpenResult>> OpenAsync(string migrationToken,
        CancellationToken cancellationToken = default);
}
