using Maui.Abstraction;
using Maui.ViewModels.Desktop;

namespace Maui.Views.Desktop.Modals;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TaxPayersModalView : Grid, IDesktopModalView<ApplicationLogic.Models.TaxPayerSearch>
{
}
