/*
 * A bordered control that builds its XAML tree and exposes three bindable properties: an icon
 * choice, a command and a command parameter. This class never reads these values back, so they
 * take effect only where other code or markup binds to them.
 */
using ApplicationLogic.Enums;
using Maui.Behaviors;
using Microsoft.Maui.Controls;
using System.Windows.Input;

namespace Maui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IconButtonView : Border
    {
        public IconButtonView()
        {
            // This call must run first so that the compiled XAML elements exist before anything
            // touches them.
            InitializeComponent();
        }

        /// <summary>
        /// The default is default(IconType), which is the enum member with value zero.
        /// </summary>
        public static readonly BindableProperty IconProperty =
            BindableProperty.Create(
                nameof(Icon),
                typeof(IconType),
                typeof(IconButtonView),
                default(IconType));

        public IconType Icon
        {
            get => (IconType)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        /// <summary>
        /// A null default means a new button starts with no command attached.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(
                nameof(Command),
                typeof(ICommand),
                typeof(IconButtonView),
                null);

        public ICommand? Command
        {
            get => (ICommand?)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// This property is typed as object, so any value, including null, can be passed along with
        /// the command.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(
                nameof(CommandParameter),
                typeof(object),
                typeof(IconButtonView),
                null);

        public object? CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }
    }
}
