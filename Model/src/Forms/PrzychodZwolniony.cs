/*
 * Splits one exemption limit across several income types and remembers, for each type, the exempt
 * income and the matching share of its costs. A caller registers a delegate with FormuleBuilder.
 * The first query runs that delegate and fills both the cache and the running totals; later
 * queries read the cache until ClearCache empties it. Incomes flagged Do26 or Emer are totalled
 * apart from the rest, and the two Udzial properties turn those totals into fractions.
 */
using Common.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Model.Forms;

public class PrzychodZwolniony<TPit> : ControlObject
    where TPit : APit
{
    /// <summary>
    /// Set only by FormuleBuilder. Calculate invokes it without a null check, so a query made
    /// before FormuleBuilder throws NullReferenceException.
    /// </summary>
    private Func<(NullableDecimal, (Przychod Przychod, bool Zwolniony, NullableDecimal Przych, NullableDecimal Koszt)[])>? GetArgs;
    private NullableDecimal przychodCalkowity;
    private NullableDecimal przychodCalkowity26E;
    private NullableDecimal przychodZwolniony;
    private NullableDecimal przychodZwolniony26E;
    private readonly Dictionary<Przychod, (NullableDecimal, NullableDecimal)> cache = [];
    public PrzychodZwolniony(TPit thisPit)
    {
    }
    public PrzychodZwolniony<TPit> FormuleBuilder(Func<(NullableDecimal Zrodlo, (Przychod Przychod, bool Zwolniony, NullableDecimal Przych, NullableDecimal Koszt)[] Args)> args)
    {
        GetArgs = args;
        return this;
    }

    public static PrzychodZwolniony<TPit> Empty => null!;

    public NullableDecimal Przychod(Przychod przychod) => Calculate(przychod).Item1;
    public NullableDecimal Koszty(Przychod przychod) => Calculate(przychod).Item2;
    public NullableDecimal UdzialPrzychodZwolniony
    {
        get
        {
            _ = Calculate(Model.Forms.Przychod.Praca);
            // Gives the part of the total income that is not exempt: a total of 200 with 50 exempt
            // gives 150 / 200 = 0.75, and a total of zero or less gives 1. The Calculate call
            // fills the totals first, and it throws KeyNotFoundException if Praca was not among
            // the arguments.
            return przychodCalkowity > 0 ? (przychodCalkowity - przychodZwolniony) / przychodCalkowity : 1;
        }
    }
    public NullableDecimal UdzialPrzychodZwolniony26E
    {
        get
        {
            _ = Calculate(Model.Forms.Przychod.Praca);
            return przychodCalkowity26E > 0 ? (przychodCalkowity26E - przychodZwolniony26E) / przychodCalkowity26E : 1;
        }
    }
    private (NullableDecimal, NullableDecimal) Calculate(Przychod calculateType)
    {
        if (!cache.Any())
        {
            var (zrodlo, przychody) = GetArgs!();
            przychodCalkowity = NullableDecimal.Empty;
            przychodCalkowity26E = NullableDecimal.Empty;
            przychodZwolniony = NullableDecimal.Empty;
            przychodZwolniony26E = NullableDecimal.Empty;
            // Incomes with the highest cost-to-income ratio are served first, so they use up the
            // limit before the others. OrderByDescending is stable, so equal ratios keep their
            // input order.
            var przychodyOrdered = przychody.OrderByDescending(p => p.Koszt / p.Przych).ToList();
            foreach (var (Przychod, Zwolniony, Przych, Koszt) in przychodyOrdered)
            {
                bool is26E = Przychod.HasFlag(Model.Forms.Przychod.Do26) || Przychod.HasFlag(Model.Forms.Przychod.Emer);

                if (is26E) przychodCalkowity26E += Przych; else przychodCalkowity += Przych;
                // Incomes that are not exempt, and any reached after the limit is used up, still
                // count toward the totals but get an Empty pair.
                if (!Zwolniony || zrodlo <= 0 || Przych <= 0)
                {
                    // Dictionary.Add throws ArgumentException if the same Przychod appears twice
                    // in the arguments.
                    cache.Add(Przychod, (NullableDecimal.Empty, NullableDecimal.Empty));
                }
                else
                {
                    // Example: a limit of 100, income of 150 and cost of 30. Then 100 is exempt,
                    // the limit drops to 0, udzial is 2/3, and 20 is passed to CEILING with 2. Any
                    // later income finds the limit at 0.
                    var przychZwolniony = APit.MIN(Przych, zrodlo);
                    zrodlo -= przychZwolniony;
                    var udzial = przychZwolniony / Przych;
                    cache.Add(Przychod, (przychZwolniony, APit.CEILING(Koszt * udzial, 2)));
                    if (is26E) przychodZwolniony26E += przychZwolniony; else przychodZwolniony += przychZwolniony;
                }
            }
        }
        // Throws KeyNotFoundException for a type that was not among the arguments.
        return cache[calculateType];
    }

    public override string Name => "PrzychodZwolniony";

    public override bool ShouldSerialize => false;
    public override void Serialize(XmlWriter writer) { }
    public override void Deserialize(XmlReader reader, string parentNode) { }
    public override string[] Validate() => [];
    /// <summary>
    /// Only the cache is emptied; the four totals keep their old values until the next query
    /// recomputes them.
    /// </summary>
    public override void ClearCache() => cache.Clear();
}
