namespace Common.Forms;

public static class RodzajExtension
{
	/// <summary>
	/// Direct cast with no offset, unlike CelZlozenia.ToSbyte.
	/// </summary>
	public static sbyte ToSbyte(this Rodzaj rodzaj) => (sbyte)rodzaj;

	public static Rodzaj Parse(this Rodzaj _, string value) => Enum.Parse<Rodzaj>(value);

	/// <summary>
	/// Polish nominative forms; values other than Melsarel and Malzonek give an empty string, as do
	/// the other case helpers.
	/// </summary>
	public static string KtoCo(this Rodzaj rodzaj) => rodzaj switch
	{
		Rodzaj.Melsarel => "melsarel",
		Rodzaj.Malzonek => "małżonek",
		_ => string.Empty
	};

	public static string KogoCzego(this Rodzaj rodzaj) => rodzaj switch
	{
		Rodzaj.Melsarel => "melsarela",
		Rodzaj.Malzonek => "małżonka",
		_ => string.Empty
	};

	public static string KomuCzemu(this Rodzaj rodzaj) => rodzaj switch
	{
		Rodzaj.Melsarel => "melsarelowi",
		Rodzaj.Malzonek => "małżonkowi",
		_ => string.Empty
	};

	/// <summary>
	/// Null and empty strings are returned unchanged; only the first character is uppercased, e.g.
	/// "melsarel" becomes "Melsarel".
	/// </summary>
	public static string FirstUpCase(this string s) => s is null or "" ? s : char.ToUpper(s[0]) + s.Substring(1);

	/// <summary>
	/// Single-letter codes; any other value gives an empty string.
	/// </summary>
	public static string NameMF(this Rodzaj rodzaj) => rodzaj switch
	{
		Rodzaj.Melsarel => "P",
		Rodzaj.Malzonek => "M",
		_ => string.Empty
	};
}
