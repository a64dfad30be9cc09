using ApplicationLogic.Models;
using Maui.Abstraction;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.Modals;

public partial class SavedDeclarationsModalView : Grid, IDesktopModalView<SavedDeclaration>, IDesktopModalView
{
}
