using Common;

using CSharpFunctionalExtensions;

using Infrastructure.Abstraction;
using Infrastructure.Models;

namespace Infrastructure.Services;

/// <summary>
/// No-operation taxpayer store. <see cref="Upsert"/> stores nothing and returns <c>false</c>;
/// <see cref="Load"/> finds nothing to restore.
/// </summary>
internal sealed class NullTaxPayerStore : ITaxPayerStore
{
    /// <summary>
    /// Always empty, so callers see no saved taxpayers.
    /// </summary>
    public IReadOnlyCollection<TaxPayer> Load() => Array.Empty<TaxPayer>();

    /// <summary>
    /// False tells the caller that nothing was stored.
    /// </summary>
    public bool Upsert(TaxPayer taxPayer) => false;

    /// <summary>
    /// Removal always succeeds, even for an id that was never stored.
    /// </summary>
    public Result Remove(Guid id) => Result.Success();

    public Task ImportLegacyAsync() => Task.CompletedTask;
}
