/*
 * Leaf level of the hierarchy: a street name plus optional numbers kept as strings.
 */
namespace ApplicationLogic.Models.Geography;

public class Street
{
    public required string Name { get; init; }

    public IReadOnlyCollection<string>? Numbers { get; init; }
}
