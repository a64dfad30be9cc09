/*
 * Declares a TaxPayer store: load all, an upsert that returns a bool, a remove by id that returns
 * a Result, and an async legacy import.
 */
using Common;
using CSharpFunctionalExtensions;
using Infrastructure.Models;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Infrastructure.Abstraction;

internal interface ITaxPayerStore
{
    IReadOnlyCollection<TaxPayer> Load();
    bool Upsert(TaxPayer taxPayer);
    Result Remove(Guid id);
    Task ImportLegacyAsync();
}
