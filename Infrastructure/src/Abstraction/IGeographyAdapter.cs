/*
 * Declares a lookup from a post code to a LocationTree.
 */
using ApplicationLogic.Models.Geography;

namespace Infrastructure.Abstraction;
internal interface IGeographyAdapter
{
    LocationTree GetPostCodeLocation(string postCode);
}
