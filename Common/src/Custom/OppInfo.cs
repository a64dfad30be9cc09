/*
 * Immutable record of one entry: name, address, KRS, link, images, default tax destination index,
 * editor type and its tax destination strings.
 */
namespace Common.Custom;

public class OppInfo
{
	public OppInfo(string name, string address, string krs, Uri uri, ImageString aboutFoundation, int defaultTax, TaxEditor taxEditor, string[] taxDestinations, ImageString foundationLogo)
	{
		Name = name;
		Address = address;
		KRS = krs;
		Url = uri;
		AboutFoundation = aboutFoundation;
		DefaultTaxDestination = defaultTax;
		TaxEditorType = taxEditor;
		// Copies the array, so later changes to the caller's array don't reach this entry; a null
		// array throws here.
		_taxDestinations = new List<string>(taxDestinations);
		FoundationLogo = foundationLogo;
	}

	/// <summary>
	/// The constructor, which is the only one, always replaces this initial empty list with its
	/// copy.
	/// </summary>
	private List<string> _taxDestinations = new List<string>();

	public string Name { get; }
	public string KRS { get; }
	public string Address { get; }
	public Uri Url { get; }
	public ImageString AboutFoundation { get; }
	public int DefaultTaxDestination { get; }
	public IReadOnlyList<string> TaxDestinations => _taxDestinations;
	public TaxEditor TaxEditorType { get; }
	public ImageString FoundationLogo { get; }
}
