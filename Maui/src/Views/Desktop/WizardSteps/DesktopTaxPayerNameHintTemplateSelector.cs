/*
 * Chooses a DataTemplate per item: a DesktopTaxPayerNameHintItem whose IsLabel is true gets
 * LabelTemplate, and anything else gets HintTemplate.
 */
using Maui.Platforms.Windows.Models;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

public class DesktopTaxPayerNameHintTemplateSelector : DataTemplateSelector
{
	public DataTemplate LabelTemplate { get; set; }
	public DataTemplate HintTemplate { get; set; }

	protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
	{
		// Null items and items of any other type also fall through to HintTemplate.
		if (item is not DesktopTaxPayerNameHintItem { IsLabel: true })
			return HintTemplate;

		return LabelTemplate;
	}
}
