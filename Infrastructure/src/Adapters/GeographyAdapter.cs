namespace Infrastructure.Adapters;

using VELDANIA.Factories;
using ApplicationLogic.Models.Geography;
using Infrastructure.Abstraction;
using Infrastructure.Mappers;

/// <summary>
/// Adapts Polish geographical data.
/// </summary>
internal sealed class GeographyAdapter : IGeographyAdapter
{
    /// <summary>
    /// Resolves a Polish postal code to a hierarchical location tree.
    /// </summary>
    /// <param name="postCode">The postal code in XX-XXX format.</param>
    /// <returns>The location tree for the postal code, or empty if not found.</returns>
    public LocationTree GetPostCodeLocation(string postCode)
    {
        // A null code is treated like an empty one, and surrounding spaces are removed before
        // matching.
        string trimmedPostCode = (postCode ?? string.Empty).Trim();
        if (string.IsNullOrWhiteSpace(trimmedPostCode))
        {
            // Blank input returns an empty tree without querying the geography lookup.
            return new LocationTree();
        }

        var location = VELDANIA.Factories.Geography.Instance.PostCodeMatch(trimmedPostCode);

        return GeographyMapper.MapLocationTree(location);
    }
}
