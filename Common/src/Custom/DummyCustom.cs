/*
 * Wraps another ICustom and passes every setting through to it, except the OppInfo list and the
 * default index. Those two either pass through unchanged or, when randomOpp is set, shrink to one
 * entry chosen in the constructor. The choice then stays fixed for the wrapper's lifetime.
 */
namespace Common.Custom;

public class DummyCustom : ICustom
{
	private readonly ICustom baseCustom;
	private readonly IReadOnlyList<OppInfo> oppList;
	private readonly int defaultOpp;

	/// <summary>
	/// Shared by all instances; the constructor calls Next on it while it holds a lock on the
	/// wrapped object.
	/// </summary>
	private static Random random = new Random();

	public DummyCustom(ICustom custom, bool randomOpp)
	{
		baseCustom = custom;

		// Example: with three base entries, Next(3) gives 0, 1 or 2, and that entry becomes the
		// only element, so DefaultOpp must be 0 to point at it. An empty base list makes Next(0)
		// return 0, and the indexer then throws.
		if (randomOpp)
		{
			lock (this.baseCustom)
			{
				oppList = new List<OppInfo>() { custom.OppList[random.Next(custom.OppList.Count)] };
				defaultOpp = 0;
			}
		}
		else
		{
			oppList = custom.OppList;
			defaultOpp = custom.DefaultOpp;
		}
	}

	public override string AnalyticsCode           => baseCustom.AnalyticsCode;
	public override int DefaultOpp                 => defaultOpp;
	public override Guid DistributionId            => baseCustom.DistributionId;
	public override ImageString EndScreen          => baseCustom.EndScreen;
	public override ImageString FooterScreen       => baseCustom.FooterScreen;
	public override ImageString FooterStartScreen  => baseCustom.FooterStartScreen;
	public override ImageString MigrationScreen    => baseCustom.MigrationScreen;
	public override bool MigrationScreenEnabled    => baseCustom.MigrationScreenEnabled;
	public override string MadeFor                 => baseCustom.MadeFor;
	public override Uri OnlineUri                  => baseCustom.OnlineUri;
	public override IReadOnlyList<OppInfo> OppList => oppList;
	public override ImageString SplashScreen       => baseCustom.SplashScreen;
	public override bool TechnicalSupport          => baseCustom.TechnicalSupport;
	public override bool IsEmptyCustom             => baseCustom.IsEmptyCustom;
}
