namespace Model.Forms
{
    /// <summary>
    /// Converter set on some of PIT_28's field descriptors (FieldDisplay.FieldConverter); it carries
    /// no settings.
    /// </summary>
    internal sealed class EnableIfV2Converter
    {
    }
}
