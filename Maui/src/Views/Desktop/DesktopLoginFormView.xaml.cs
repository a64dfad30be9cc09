/*
 * Code-behind for a Grid whose markup is parsed at runtime, because XAML compilation is skipped
 * for this class.
 */
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.Desktop
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class DesktopLoginFormView : Grid
    {
        public DesktopLoginFormView()
        {
            // Builds the child elements from the markup; named elements stay null until this call
            // has run.
            InitializeComponent();
        }
    }
}
