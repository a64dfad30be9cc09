/*
 * Pairs an icon type with a line of text shown beside it.
 */
using ApplicationLogic.Enums;

namespace Maui.Models
{
    public class IconTextItem
    {
        public IconType Icon { get; set; }
        public string Text { get; set; }
    }
}
