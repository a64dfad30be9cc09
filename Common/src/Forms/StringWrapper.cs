/*
 * Wraps a string reached through getter and setter delegates and keeps the value read at
 * construction so that edits can be rolled back. Each longer constructor chains to the shorter one
 * and adds a validation delegate, then help text.
 */
namespace Common.Forms;

public class StringWrapper : StringWrapperRead
{
    public StringWrapper(Func<string> get, Action<string> set, Func<IEnumerable<string>> validate, string help)
        : this(get, set, validate) => this.help = help;

    public StringWrapper(Func<string> get, Action<string> set, Func<IEnumerable<string>> validate)
        : this(get, set)
    {
        isValidatable = true;
        this.validate = validate;
    }

    public StringWrapper(Func<string> get, Action<string> set)
    {
        this.get = get;
        this.set = set;

        // Snapshot taken once, which Rollback restores; the getter must already work when the
        // wrapper is built.
        copy = get();
    }

    /// <summary>
    /// Trims before storing, so "  abc " is stored as "abc"; a null value throws.
    /// </summary>
    public void SetValue(string value) => set(value.Trim());

    public void Rollback() => set(copy);

    /// <summary>
    /// Empties the snapshot before rolling back, so the stored value becomes empty and any later
    /// Rollback keeps it empty.
    /// </summary>
    public void ClearData()
    {
        copy = string.Empty;
        Rollback();
    }

    public StringWrapper SetMaxLength(int? maxLength)
    {
        MaxLength = maxLength;
        return this;
    }

    private Action<string>          set;
    public  string                  WizardFormReference;
    private string                  copy;
}
