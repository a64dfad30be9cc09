/*
 * Stores objects by key in a concurrent dictionary; Get yields default when the key is missing or
 * holds another type, e.g. an int read as string gives null.
 */
using Maui.Abstraction;
using System.Collections.Concurrent;

namespace Maui.Services;

public class MemoryCache : IMemoryCache
{
    private readonly ConcurrentDictionary<string, object> cache = new();

    public void Set<T>(string key, T value) => cache[key] = value!;

    public T? Get<T>(string key)
    {
        if (cache.TryGetValue(key, out var value) && value is T typedValue)
            return typedValue;

        return default;
    }

    public void Remove(string key) => cache.TryRemove(key, out _);

    public void Clear() => cache.Clear();
}
