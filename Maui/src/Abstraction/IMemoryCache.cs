/*
 * Declares a generic string-keyed cache with set, nullable get and remove.
 */
namespace Maui.Abstraction;

public interface IMemoryCache
{
    void Set<T>(string key, T value);
    T? Get<T>(string key);
    void Remove(string key);
}
