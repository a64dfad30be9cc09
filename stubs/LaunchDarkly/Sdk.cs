// Stand-in for LaunchDarkly.Sdk (LaunchDarkly client SDK, not served): the evaluation context and
// the JSON value type, with only the members the program calls.
namespace LaunchDarkly.Sdk;

/// <summary>
/// Who flags are evaluated for: a key and plain string attributes.
/// </summary>
public readonly struct Context
{
    internal Context(string key, IReadOnlyDictionary<string, string> attributes)
    {
        Key = key;
        Attributes = attributes;
    }

    public string Key { get; }

    public IReadOnlyDictionary<string, string> Attributes { get; }

    public static ContextBuilder Builder(string key) => new(key);
}

public sealed class ContextBuilder
{
    private readonly string key;
    private readonly Dictionary<string, string> attributes = new();

    internal ContextBuilder(string key)
    {
        this.key = key;
    }

    public ContextBuilder Set(string attributeName, string value)
    {
        attributes[attributeName] = value;
        return this;
    }

    public Context Build() => new(key, new Dictionary<string, string>(attributes));
}

/// <summary>
/// A JSON value sent with a tracked event; only null is used by the program.
/// </summary>
public readonly struct LdValue
{
    private LdValue(object? value)
    {
        Value = value;
    }

    public object? Value { get; }

    public bool IsNull => Value is null;

    public static LdValue Null => new(null);
}
