/*
 * Stores taxpayer credential entities in one preferences entry as a JSON dictionary keyed by
 * taxpayer hash. Every public method reloads the whole dictionary through LoadAll, and writers
 * change it in memory and then rewrite the full entry through WriteAll, so nothing is cached
 * between calls.
 */
using ApplicationLogic.Interfaces.TaxPayerCredentials;
using ApplicationLogic.TaxPayerCredentials.Dtos;
using CSharpFunctionalExtensions;
using Domain.Entities;
using Infrastructure.Maui.Services;

namespace Maui.Platforms.Windows.Services;

public sealed class TaxPayerCredentialsService
    (ILocalStorageService localStorageService) : ITaxPayerCredentialsService
{
    private const string _storageKey = "SavedTaxPayers";

    public TaxpayerCredentialsEntity? GetCredentials(string taxpayerHash) =>
        LoadAll().TryGetValue(taxpayerHash, out var entity) ? entity : null;

    public void SaveCredentials(TaxpayerCredentialsEntity entity)
    {
        var all = LoadAll();
        // The indexer assignment inserts or overwrites, so saving an entity whose hash is already
        // stored replaces the old one.
        all[entity.TaxpayerHash] = entity;
        WriteAll(all);
    }

    public Maybe<TaxpayerCredentialsEntity> DeleteCredentials(string taxpayerHash)
    {
        var all = LoadAll();
        Maybe<TaxpayerCredentialsEntity> deleted = all.TryGetValue(taxpayerHash, out var entity)
            ? Maybe.From(entity)
            : Maybe.None;
        // Remove does nothing for an unknown hash, but the dictionary is still written back.
        all.Remove(taxpayerHash);
        WriteAll(all);
        return deleted;
    }

    public IReadOnlyList<SavedTaxPayerDto> GetAllSavedTaxPayers() =>
        LoadAll()
            .Values
            .Select(e => new SavedTaxPayerDto(
                name: e.Name,
                taxNumber: e.TaxpayerHash,
                modificationDateTime: e.ModificationDateTime,
                userText: e.UserText))
            .ToList();

    private Dictionary<string, TaxpayerCredentialsEntity> LoadAll() =>
        localStorageService.Preferences.GetAsString(_storageKey)
            .Map(raw => System.Text.Json.JsonSerializer
                .Deserialize<Dictionary<string, TaxpayerCredentialsEntity>>(raw))
            .GetValueOrDefault([]);

    private void WriteAll(Dictionary<string, TaxpayerCredentialsEntity> entities) =>
        localStorageService.Preferences.Set(_storageKey, System.Text.Json.JsonSerializer.Serialize(entities));
}
