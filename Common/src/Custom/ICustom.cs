/*
 * Abstract base for a set of settings, screens and a list of OppInfo entries. Subclasses supply
 * the abstract values and fill the list through AddOpp. GetCustomization turns the default entry
 * into a Customization.
 */
namespace Common.Custom;

public abstract class ICustom
{
	public abstract string AnalyticsCode           { get; }
	public abstract int DefaultOpp                 { get; }
	public abstract Guid DistributionId            { get; }
	public abstract ImageString EndScreen          { get; }
	public abstract ImageString FooterScreen       { get; }
	public abstract ImageString FooterStartScreen  { get; }
	public abstract ImageString MigrationScreen    { get; }
	public abstract bool MigrationScreenEnabled    { get; }
	public abstract string MadeFor                 { get; }
	public abstract Uri OnlineUri                  { get; }
	public abstract ImageString SplashScreen       { get; }
	public abstract bool TechnicalSupport          { get; }
	public abstract bool IsEmptyCustom             { get; }

	/// <summary>
	/// Subclasses can only append to this list through AddOpp; readers see it read-only through
	/// OppList unless an override returns another list.
	/// </summary>
	readonly List<OppInfo> oppList = new List<OppInfo>();

	public virtual IReadOnlyList<OppInfo> OppList => oppList;

	protected void AddOpp(string name, string address, string krs, Uri uri, ImageString aboutFoundation, int defaultTax, TaxEditor taxEditor, string[] taxDestinations, ImageString foundationLogo)
	{
		var o = new OppInfo(name, address, krs, uri, aboutFoundation, defaultTax, taxEditor, taxDestinations, foundationLogo);
		oppList.Add(o);
	}

	/// <summary>
	/// Goes through OppList, so an overriding wrapper's list is used. The list must hold index
	/// DefaultOpp and that entry must have at least one tax destination, or an indexer throws.
	/// </summary>
	public Customization GetCustomization() => new Customization()
	{
		SkipOppScreen = true,
		KRS = OppList[DefaultOpp].KRS,
		CELOPP = OppList[DefaultOpp].TaxDestinations[0]
	};
}
