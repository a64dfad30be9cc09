namespace Domain.Entities;

/// <summary>
/// Glyphs of the Material Design Icons font that the tax payer list shows as label text.
/// </summary>
public static class MaterialDesignIcons
{
    public const string AccountGroup = "\U000F0849";
    public const string Search = "\U000F0349";
    public const string Login = "\U000F0342";
    public const string Logout = "\U000F0343";
}
