/*
 * Builds two template view trees in code: a grid that pairs a warning icon with a radio control
 * for a horizontal radio group item, and a styled button that opens a sub-wizard. Each method
 * creates its views and gives the root a fresh name scope. It then resolves a keyed style through
 * a StaticResourceExtension whose service provider is told the target object and property. Finally
 * it wires bindings through ControlsMobile helper methods and returns the root view. Every call
 * creates new view objects, and the two methods only read TemplateBuilder fields, so they can be
 * called in any order.
 */
namespace Maui.Resources.Styles;

public partial class ControlsMobile : ResourceDictionary
{
	private sealed partial class TemplateBuilder
	{
		/// <summary>
		/// Returns the grid root as object. Column 0 is sized Auto, so it shrinks to the
		/// 20-unit-wide warning icon, and column 1 uses Star to give the radio control all
		/// remaining width.
		/// </summary>
		internal object CreateHorizontalRadioGroupItem()
		{
			Microsoft.Maui.Controls.Xaml.StaticResourceExtension staticResourceExtension = new Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
			Microsoft.Maui.Controls.Xaml.BindingExtension isVisibleBinding = new Microsoft.Maui.Controls.Xaml.BindingExtension();
			Microsoft.Maui.Controls.Xaml.BindingExtension iconHasErrorBinding = new Microsoft.Maui.Controls.Xaml.BindingExtension();
			Maui.Views.IconView iconView = new Maui.Views.IconView();
			Microsoft.Maui.Controls.Xaml.BindingExtension isSelectedBinding = new Microsoft.Maui.Controls.Xaml.BindingExtension();
			Microsoft.Maui.Controls.Xaml.BindingExtension textBinding = new Microsoft.Maui.Controls.Xaml.BindingExtension();
			Microsoft.Maui.Controls.Xaml.BindingExtension radioHasErrorBinding = new Microsoft.Maui.Controls.Xaml.BindingExtension();
			Microsoft.Maui.Controls.Xaml.BindingExtension errorMessageBinding = new Microsoft.Maui.Controls.Xaml.BindingExtension();
			Maui.Views.RadioControlView radioControlView = new Maui.Views.RadioControlView();
			Microsoft.Maui.Controls.Grid grid = new Microsoft.Maui.Controls.Grid();
			// The grid's new scope is also assigned to both child views, so the icon and the radio
			// control share one scope per created item.
			Microsoft.Maui.Controls.Internals.INameScope nameScope = new Microsoft.Maui.Controls.Internals.NameScope();
			Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(grid, nameScope);
			iconView.transientNamescope = nameScope;
			radioControlView.transientNamescope = nameScope;
			staticResourceExtension.Key = "HorizontalRadioItemStyle";
			Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider xamlServiceProvider = new Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider(rootObject);
			// The target provider lists the grid, the template and the root as parent objects with
			// StyleProperty as the target property, and it searches the new scope before
			// iNameScope; ProvideValue resolves the style in this context.
			Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider item = new Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[3]
			{
				grid,
				horizontalRadioGroupItemTemplate,
				__root
			}, VisualElement.StyleProperty, new Microsoft.Maui.Controls.Internals.INameScope[2] { nameScope, iNameScope }, rootObject);
			xamlServiceProvider.Add(typeof(Microsoft.Maui.Controls.Xaml.IReferenceProvider), item);
			xamlServiceProvider.Add(typeof(Microsoft.Maui.Controls.Xaml.IProvideValueTarget), item);
			xamlServiceProvider.Add(typeof(Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new Microsoft.Maui.Controls.Xaml.XmlLineInfo(216, 15)));
			// StaticResourceExtension throws when the key cannot be found, so
			// "HorizontalRadioItemStyle" must exist in a dictionary reachable from this context.
			object value = staticResourceExtension.ProvideValue(xamlServiceProvider);
			grid.SetValue(VisualElement.StyleProperty, value);
			grid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star)));
			grid.HorizontalOptions = LayoutOptions.Fill;
			isVisibleBinding.Path = "IsVisible";
			// The extension only carries the path; the ControlsMobile helper receives it and
			// returns the binding that is actually applied to IsVisible.
			grid.SetBinding(VisualElement.IsVisibleProperty, ControlsMobile.CreateRowIsVisibleBinding(isVisibleBinding));
			iconView.SetValue(Grid.ColumnProperty, 0);
			iconView.SetValue(Maui.Views.IconView.IconProperty, ApplicationLogic.Enums.IconType.Warning);
			iconHasErrorBinding.Path = "HasError";
			// The warning icon's visibility follows the item's HasError, and the radio control
			// gets a separate HasError binding for its own error state.
			iconView.SetBinding(VisualElement.IsVisibleProperty, ControlsMobile.CreateIconHasErrorBinding(iconHasErrorBinding));
			iconView.VerticalOptions = LayoutOptions.Center;
			iconView.SetValue(VisualElement.WidthRequestProperty, 20.0);
			grid.Children.Add(iconView);
			radioControlView.SetValue(Grid.ColumnProperty, 1);
			textBinding.Path = "Text";
			radioControlView.SetBinding(Maui.Views.RadioControlView.TextProperty, ControlsMobile.CreateRadioTextBinding(textBinding));
			// The mode is set on the extension before the helper call, so TwoWay is already
			// present in what CreateRadioIsSelectedBinding receives.
			isSelectedBinding.Mode = BindingMode.TwoWay;
			isSelectedBinding.Path = "IsSelected";
			radioControlView.SetBinding(RadioButton.IsCheckedProperty, ControlsMobile.CreateRadioIsSelectedBinding(isSelectedBinding));
			radioHasErrorBinding.Path = "HasError";
			radioControlView.SetBinding(Maui.Views.RadioControlView.HasErrorProperty, ControlsMobile.CreateRadioHasErrorBinding(radioHasErrorBinding));
			errorMessageBinding.Path = "ErrorMessage";
			radioControlView.SetBinding(Maui.Views.RadioControlView.ErrorMessageProperty, ControlsMobile.CreateRadioErrorMessageBinding(errorMessageBinding));
			radioControlView.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Fill);
			radioControlView.VerticalOptions = LayoutOptions.Center;
			grid.Children.Add(radioControlView);
			return grid;
		}

		/// <summary>
		/// The ButtonView is itself the template root, so the name scope attaches directly to the
		/// button instead of to a container.
		/// </summary>
		internal object CreateSubwizardFieldButton()
		{
			Microsoft.Maui.Controls.Xaml.BindingExtension textBinding = new Microsoft.Maui.Controls.Xaml.BindingExtension();
			Microsoft.Maui.Controls.Xaml.StaticResourceExtension staticResourceExtension = new Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
			Microsoft.Maui.Controls.Xaml.BindingExtension commandBinding = new Microsoft.Maui.Controls.Xaml.BindingExtension();
			Maui.Views.ButtonView buttonView = new Maui.Views.ButtonView();
			Microsoft.Maui.Controls.Internals.INameScope nameScope = new Microsoft.Maui.Controls.Internals.NameScope();
			Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(buttonView, nameScope);
			textBinding.Path = "ButtonLabelWithSuffix";
			buttonView.SetBinding(Maui.Views.ButtonView.TextProperty, ControlsMobile.CreateButtonLabelWithSuffixBinding(textBinding));
			// The style lookup works the same way as in the radio item, with the button and
			// subwizardFieldTemplate as the parent objects.
			staticResourceExtension.Key = "WhiteButtonStyle";
			Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider xamlServiceProvider = new Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider(rootObject);
			Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider item = new Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[3]
			{
				buttonView,
				subwizardFieldTemplate,
				__root
			}, VisualElement.StyleProperty, new Microsoft.Maui.Controls.Internals.INameScope[2] { nameScope, iNameScope }, rootObject);
			xamlServiceProvider.Add(typeof(Microsoft.Maui.Controls.Xaml.IReferenceProvider), item);
			xamlServiceProvider.Add(typeof(Microsoft.Maui.Controls.Xaml.IProvideValueTarget), item);
			xamlServiceProvider.Add(typeof(Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new Microsoft.Maui.Controls.Xaml.XmlLineInfo(238, 27)));
			object value = staticResourceExtension.ProvideValue(xamlServiceProvider);
			buttonView.SetValue(VisualElement.StyleProperty, value);
			// Edit is set as a local value, so it takes precedence over any IconProperty value the
			// resolved style sets.
			buttonView.SetValue(Maui.Views.ButtonView.IconProperty, ApplicationLogic.Enums.IconType.Edit);
			commandBinding.Path = "OpenSubWizardCommand";
			// Tapping the button runs the command exposed as OpenSubWizardCommand on the binding
			// context. No command parameter is bound.
			buttonView.SetBinding(Maui.Views.ButtonView.CommandProperty, ControlsMobile.CreateOpenSubWizardCommandBinding(commandBinding));
			return buttonView;
		}
	}
}
