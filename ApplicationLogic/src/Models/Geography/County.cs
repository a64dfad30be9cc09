/*
 * County node holding its name and an optional list of communes.
 */
namespace ApplicationLogic.Models.Geography;

public class County
{
    public required string Name { get; init; }
    public IReadOnlyCollection<Commune>? Communes { get; init; }
}
