/*
 * Top level under the tree root, with a name and optional counties.
 */
namespace ApplicationLogic.Models.Geography;

public class Voivodeship
{
    public required string Name { get; init; }
    public  IReadOnlyCollection<County>? Counties { get; init; }
}
