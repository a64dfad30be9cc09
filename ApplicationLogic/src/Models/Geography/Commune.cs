/*
 * Commune node with a required name and optional localities beneath it.
 */
namespace ApplicationLogic.Models.Geography;

public class Commune
{
    public required string Name { get; init; }
    public IReadOnlyCollection<Locality>? Localities { get; init; }
}
