using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Resources.Styles;

/* What the template builders (gx, in the Controls.Mobile template pieces) need: the Load methods
   InitializeComponent hands to the templates, the dictionary and template each builder looks its
   resources up through, and the template bindings of the checkbox template no other piece holds. */
public partial class ControlsMobile
{
	private object LoadRadioControlTemplate() => new gx(this).CreateTree();

	private object LoadCheckboxControlTemplate() => new gx(this) { controlTemplate1 = (ControlTemplate)this["CheckboxControlTemplate"] }.fro();

	private object LoadRadioGroupWithHelpItemTemplate() => new gx(this).frp();

	private object LoadRadioGroupWithoutHelpItemTemplate() => new gx(this).frq();

	private object LoadHorizontalRadioGroupItemTemplate() => new gx(this) { dataTemplate2 = (DataTemplate)this["HorizontalRadioGroupItemTemplate"] }.frr();

	private object LoadSubwizardFieldTemplate() => new gx(this) { dataTemplate3 = (DataTemplate)this["SubwizardFieldTemplate"] }.frs();

	/// <summary>
	/// ToggleCommand, IsChecked and HasError of the templated CheckboxControlView, read from the
	/// templated parent with the extension's mode and converter.
	/// </summary>
	internal static BindingBase CreateToggleCommandBinding(TemplateBindingExtension ext) => TemplatedParentBinding(ext);

	internal static BindingBase CreateIsCheckedTriggerBinding(TemplateBindingExtension ext) => TemplatedParentBinding(ext);

	internal static BindingBase CreateHasErrorTriggerBinding(TemplateBindingExtension ext) => TemplatedParentBinding(ext);

	internal static BindingBase CreateIsCheckedBinding(TemplateBindingExtension ext) => TemplatedParentBinding(ext);

	private static BindingBase TemplatedParentBinding(TemplateBindingExtension ext)
		=> new Binding(ext.Path, ext.Mode, ext.Converter, ext.ConverterParameter, ext.StringFormat, RelativeBindingSource.TemplatedParent);

	private sealed partial class gx
	{
		private readonly ControlsMobile __root;
		private readonly object frm;
		private readonly INameScope iNameScope = new NameScope();
		internal ControlTemplate? controlTemplate1;
		internal DataTemplate? dataTemplate2;
		internal DataTemplate? dataTemplate3;

		internal gx(ControlsMobile root)
		{
			__root = root;
			frm = root;
		}
	}
}
