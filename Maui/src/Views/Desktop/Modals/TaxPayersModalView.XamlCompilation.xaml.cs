using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text.Json;
using ApplicationLogic;
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using Maui.Abstraction;
using Maui.FreakyControls;
using Maui.ViewModels.Desktop;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Storage;
using Path = System.IO.Path;


namespace Maui.Views.Desktop.Modals;

[XamlCompilation(XamlCompilationOptions.Compile)]
[SuppressMessage("ReSharper", "CsharpWarnings::CS1591")]
public partial class TaxPayersModalView : IDesktopModalView<TaxPayerSearch>
{
}
