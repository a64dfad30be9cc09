/*
 * Represents one month as a bindable item: ToggleCommand flips IsSelected unless IsEnabled is
 * false, then passes this item to an optional external command so a parent can react.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Controls;
using System.Windows.Input;

namespace Maui.ViewModels.Controls;

public sealed partial class MonthItem : ObservableObject
{
	public int Number { get; }
	public string RomanNumeral { get; }
	public string Name { get; }

	[ObservableProperty]
	public partial bool IsSelected { get; set; }

	[ObservableProperty]
	public partial bool IsEnabled { get; set; } = true;

	public ICommand ToggleCommand { get; }

	public MonthItem(int number, string romanNumeral, string name, ICommand? externalSelectionChangedCommand = null)
	{
		Number = number;
		RomanNumeral = romanNumeral;
		Name = name;

		ToggleCommand = new Command(() =>
		{
			// A disabled item ignores the tap, so neither the selection nor the external command
			// is touched.
			if (!IsEnabled) return;

			IsSelected = !IsSelected;
			externalSelectionChangedCommand?.Execute(this);
		});
	}
}
