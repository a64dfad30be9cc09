/*
 * Locality node with a required name and optional streets beneath it.
 */
namespace ApplicationLogic.Models.Geography;

public class Locality
{
    public required string Name { get; init; }
    public IReadOnlyCollection<Street>? Streets { get; init; }
}
