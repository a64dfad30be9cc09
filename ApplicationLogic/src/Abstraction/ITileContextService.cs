/*
 * Declares a setter and a getter for a tile name, a comment and a partner flag.
 */
namespace ApplicationLogic.Abstraction;

public interface ITileContextService
{
    void SetTileContext(string? name, string? comment, bool isPartner);
    (string? Name, string? Comment, bool IsPartner) GetTileContext();
}
