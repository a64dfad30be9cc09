/*
 * Holds the optional, mutable title and text of one tutorial tile.
 */
namespace Maui.Models;

public class TutorialTile
{
    public string? Title { get; set; }
    public string? Text { get; set; }
}
