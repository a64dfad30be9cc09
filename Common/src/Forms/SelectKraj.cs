namespace Common.Forms
{
    /// <summary>
    /// Type argument of SelectWrapper / SelectWrapperRead for a country picked from the list of
    /// countries (FieldType.SelectKraj).
    /// </summary>
    public sealed class SelectKraj { }

    /// <summary>
    /// Type argument for a country picked from the list without Poland
    /// (FieldType.SelectKrajNonPL).
    /// </summary>
    public sealed class SelectKrajNonPL { }
}
