/*
 * Dictionary helpers: add a pair, and look up string keys with a chosen comparison by scanning
 * every entry instead of using the hash lookup.
 */
namespace Common.Extensions;

public static class KeyValuePairExtension
{
	/// <summary>
	/// Throws on a duplicate key, as Dictionary.Add does.
	/// </summary>
	public static void Add<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, KeyValuePair<TKey, TValue> element) => dictionary.Add(element.Key, element.Value);

	/// <summary>
	/// Linear scan, so with OrdinalIgnoreCase the key "abc" finds an entry stored as "ABC".
	/// </summary>
	public static bool HasAnyKey<TValue>(this Dictionary<string, TValue> dictionary, StringComparison stringComparison, string key) => dictionary.Any(kvp => kvp.Key.Equals(key, stringComparison));

	public static bool HasAnyKey<TValue>(this Dictionary<string, TValue> dictionary, StringComparison stringComparison, params string[] keys) => dictionary.Any(kvp => keys.Any(key => kvp.Key.Equals(key, stringComparison)));

	public static TValue GetFirstValue<TValue>(this Dictionary<string, TValue> dictionary, StringComparison stringComparison, string key) => dictionary.First(kvp => kvp.Key.Equals(key, stringComparison)).Value;

	/// <summary>
	/// Returns the value of the first entry, in enumeration order, whose key matches any of keys;
	/// throws InvalidOperationException when none matches, as does the single-key overload.
	/// </summary>
	public static TValue GetFirstValue<TValue>(this Dictionary<string, TValue> dictionary, StringComparison stringComparison, params string[] keys) => dictionary.First(kvp => keys.Any(key => kvp.Key.Equals(key, stringComparison))).Value;
}
