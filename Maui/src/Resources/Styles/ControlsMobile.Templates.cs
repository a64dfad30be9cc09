/*
 * Each Load method builds a new TemplateBuilder on this dictionary and returns the tree that
 * builder creates. The three that need a template first read it from this dictionary by key and
 * cast it, so the entry under that key must exist and be of that type. The four binding factories
 * all produce the same binding. It carries the extension's path, mode, converter, converter
 * parameter and string format, and takes its source from the templated parent.
 */
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Resources.Styles;

/* What the template builders (TemplateBuilder, in the Controls.Mobile template pieces) need: the Load methods
   InitializeComponent hands to the templates, the dictionary and template each builder looks its
   resources up through, and the template bindings of the checkbox template no other piece holds. */
public partial class ControlsMobile
{
	/// <summary>
	/// Builders are never reused: each call gets its own builder and, with it, a new NameScope.
	/// </summary>
	private object LoadRadioControlTemplate() => new TemplateBuilder(this).CreateTree();

	private object LoadCheckboxControlTemplate() => new TemplateBuilder(this) { checkboxControlTemplate = (ControlTemplate)this["CheckboxControlTemplate"] }.CreateCheckboxControlTree();

	private object LoadRadioGroupWithHelpItemTemplate() => new TemplateBuilder(this).CreateRadioGroupWithHelpItem();

	private object LoadRadioGroupWithoutHelpItemTemplate() => new TemplateBuilder(this).CreateRadioGroupWithoutHelpItem();

	private object LoadHorizontalRadioGroupItemTemplate() => new TemplateBuilder(this) { horizontalRadioGroupItemTemplate = (DataTemplate)this["HorizontalRadioGroupItemTemplate"] }.CreateHorizontalRadioGroupItem();

	private object LoadSubwizardFieldTemplate() => new TemplateBuilder(this) { subwizardFieldTemplate = (DataTemplate)this["SubwizardFieldTemplate"] }.CreateSubwizardFieldButton();

	/// <summary>
	/// ToggleCommand, IsChecked and HasError of the templated CheckboxControlView, read from the
	/// templated parent with the extension's mode and converter.
	/// </summary>
	internal static BindingBase CreateToggleCommandBinding(TemplateBindingExtension ext) => TemplatedParentBinding(ext);

	internal static BindingBase CreateIsCheckedTriggerBinding(TemplateBindingExtension ext) => TemplatedParentBinding(ext);

	internal static BindingBase CreateHasErrorTriggerBinding(TemplateBindingExtension ext) => TemplatedParentBinding(ext);

	internal static BindingBase CreateIsCheckedBinding(TemplateBindingExtension ext) => TemplatedParentBinding(ext);

	/// <summary>
	/// RelativeBindingSource.TemplatedParent makes the path resolve against the control the
	/// template is applied to, not against the BindingContext.
	/// </summary>
	private static BindingBase TemplatedParentBinding(TemplateBindingExtension ext)
		=> new Binding(ext.Path, ext.Mode, ext.Converter, ext.ConverterParameter, ext.StringFormat, RelativeBindingSource.TemplatedParent);

	private sealed partial class TemplateBuilder
	{
		/// <summary>
		/// __root and rootObject hold the same dictionary. The three template fields stay null
		/// unless the Load method that needs them sets one.
		/// </summary>
		private readonly ControlsMobile __root;
		private readonly object rootObject;
		private readonly INameScope iNameScope = new NameScope();
		internal ControlTemplate? checkboxControlTemplate;
		internal DataTemplate? horizontalRadioGroupItemTemplate;
		internal DataTemplate? subwizardFieldTemplate;

		internal TemplateBuilder(ControlsMobile root)
		{
			__root = root;
			rootObject = root;
		}
	}
}
