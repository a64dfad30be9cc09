/*
 * Builds, in code, a DataTemplate that renders each DesktopUltimateEndPanelItem as a bordered card
 * with a stacked icon, eyebrow, tags row, who line and pill. The returned factory creates new
 * controls for every item, and all bindings resolve against that item as binding context. A single
 * tone value is passed through the tone converter to color the icon text, the pill background and
 * the card outline.
 */
using ApplicationLogic.Enums;
using Maui.Platforms.Windows.Models;
using SharedInterface.Enums;

namespace Maui.Views.Desktop.WizardSteps {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DesktopUltimateEndPanelView : ContentView {
        /// <summary>
        /// Both converters are captured by the factory closure and shared by every card the
        /// template creates.
        /// </summary>
        internal static DataTemplate CreatePanelItemTemplate(IValueConverter toneToBrushConverter, IValueConverter textToVisibilityConverter) {
            // The lambda runs once per rendered item, so cards never share control instances.
            return new DataTemplate(() => {
                var icon = new Label();
                icon.SetBinding(Label.TextProperty, BindingBase.Create(static (DesktopUltimateEndPanelItem item) => item.HeroIcon));
                icon.SetBinding(Label.TextColorProperty, BindingBase.Create(static (DesktopUltimateEndPanelItem item) => item.Panel.Tone, converter: toneToBrushConverter));

                var eyebrow = new Label();
                eyebrow.SetBinding(Label.TextProperty, BindingBase.Create(static (DesktopUltimateEndPanelItem item) => item.Panel.Eyebrow));
                // Eyebrow, who and pill each hide through the text converter based on their own
                // text, while the tags row uses a boolean from the item directly.
                eyebrow.SetBinding(IsVisibleProperty, BindingBase.Create(static (DesktopUltimateEndPanelItem item) => item.Panel.Eyebrow, converter: textToVisibilityConverter));

                // No children are added to this stack here; only its visibility is bound.
                var tags = new HorizontalStackLayout();
                tags.SetBinding(IsVisibleProperty, BindingBase.Create(static (DesktopUltimateEndPanelItem item) => item.IsTagsVisible));

                var who = new Label();
                who.SetBinding(IsVisibleProperty, BindingBase.Create(static (DesktopUltimateEndPanelItem item) => item.Panel.Who, converter: textToVisibilityConverter));
                who.SetBinding(Label.TextProperty, BindingBase.Create(static (DesktopUltimateEndPanelItem item) => item.Panel.Who));

                var pill = new Label();
                pill.SetBinding(IsVisibleProperty, BindingBase.Create(static (DesktopUltimateEndPanelItem item) => item.Panel.Pill, converter: textToVisibilityConverter));
                pill.SetBinding(Label.TextProperty, BindingBase.Create(static (DesktopUltimateEndPanelItem item) => item.Panel.Pill));

                var pillBorder = new Border { Content = pill };
                pillBorder.SetBinding(Border.BackgroundProperty, BindingBase.Create(static (DesktopUltimateEndPanelItem item) => item.Panel.Tone, converter: toneToBrushConverter));

                var layout = new VerticalStackLayout { Children = { icon, eyebrow, tags, who, pillBorder } };

                var card = new Border { Content = layout };
                // The outline reuses the tone converter, so the icon, the pill and the card edge
                // all follow the same tone.
                card.SetBinding(Border.StrokeProperty, BindingBase.Create(static (DesktopUltimateEndPanelItem item) => item.Panel.Tone, converter: toneToBrushConverter));
                return card;
            });
        }
    }
}
