/*
 * Holds one carousel page's content, and PageIndex decides which of the three page-kind flags is
 * true.
 */
using ApplicationLogic.Enums;

namespace Maui.Models
{
    public class CarouselItem
    {
        public string Image { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public int PageIndex { get; set; }
        public bool IsWelcomePage => PageIndex == 0;
        public bool IsStepsPage => PageIndex == 1;
        /// <summary>
        /// Indexes 2 and above all count as photo pages, while a negative index sets none of the
        /// three flags.
        /// </summary>
        public bool IsPhotoPage => PageIndex > 1;
        public bool IsWrong { get; set; }
        public List<TutorialTile> Tiles { get; set; }
        public List<IconTextItem> IconItems { get; set; }

    }
}
