/*
 * Root of the location hierarchy, going from voivodeships through counties, communes and
 * localities down to streets.
 */
using ApplicationLogic.Models.WizardsObjects;

namespace ApplicationLogic.Models.Geography;

public class LocationTree
{
    public IReadOnlyCollection<Voivodeship>? Voivodeships { get; init; }
}
