using ApplicationLogic.Models.Geography;
using Common.Geography;

namespace Infrastructure.Mappers;

/// <summary>
/// Builds the location tree of a postal code from its rows in the postal code list.
/// </summary>
internal static class GeographyMapper
{
    /// <summary>
    /// Rows are grouped by voivodeship, county, commune and locality, in the order they first
    /// appear. A row without a street adds only its locality; the number ranges of one street are
    /// collected under it.
    /// </summary>
    public static LocationTree MapLocationTree(IReadOnlyList<PNA> rows)
    {
        return new LocationTree
        {
            Voivodeships = rows
                .GroupBy(r => r.wojewodztwo)
                .Select(v => new Voivodeship
                {
                    Name = v.Key,
                    Counties = v
                        .GroupBy(r => r.powiat)
                        .Select(c => new County
                        {
                            Name = c.Key,
                            Communes = c
                                .GroupBy(r => r.gmina)
                                .Select(g => new Commune
                                {
                                    Name = g.Key,
                                    Localities = g
                                        .GroupBy(r => r.miasto)
                                        .Select(MapLocality)
                                        .ToList()
                                })
                                .ToList()
                        })
                        .ToList()
                })
                .ToList()
        };
    }

    private static Locality MapLocality(IGrouping<string, PNA> rows) => new()
    {
        Name = rows.Key,
        Streets = rows
            .Where(r => !string.IsNullOrEmpty(r.ulica))
            .GroupBy(r => r.ulica)
            .Select(s => new Street
            {
                Name = s.Key,
                Numbers = s.Select(r => r.numery).Where(n => !string.IsNullOrEmpty(n)).Distinct().ToList()
            })
            .ToList()
    };
}
