using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SharedInterface.Resources.Translations.Wizard;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using Maui.Helpers;
using Maui.Platforms.Windows.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>One editable field of the fix-and-resend step.</summary>
//SavedValue is the last value applied to the model; Text diverges while the user is typing.
public sealed partial class DesktopFixAndResendFieldViewModel : ObservableObject
{
	/// <summary>
	/// SavedValue and Text start equal, so a save without edits sends nothing.
	/// </summary>
	public DesktopFixAndResendFieldViewModel(WizardField field, string? description, bool isLoadIncomeVisible)
	{
		Key = field.Key;
		Label = field.Label;
		Description = description;
		IsLoadIncomeVisible = isLoadIncomeVisible;
		IsDate = field.DataType == FieldType.Date;
		// Decimal fields always use the "amount" filter; other types defer to InputFilters.
		InputFilter = field.DataType == FieldType.Decimal ? "amount" : InputFilters.For(field);
		SavedValue = field.Value ?? string.Empty;
		Text = SavedValue;
	}

	public string Key { get; }
	public string Label { get; }
	public bool IsDate { get; }
	public string InputFilter { get; }
	public string? Description { get; }
	public bool IsLoadIncomeVisible { get; }
	public string SavedValue { get; set; }

	[ObservableProperty] public partial string Text { get; set; }

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(HasError))]
	public partial string? Error { get; set; }

	public bool HasError => !string.IsNullOrEmpty(Error);

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(HasHints))]
	public partial IReadOnlyCollection<string> Hints { get; set; } = [];

	public bool HasHints => Hints.Count > 0;

	/// <remarks>The "did you mean?" header is the first row of the same list, followed by the suggestions.</remarks>
	[ObservableProperty] public partial IReadOnlyList<DesktopTaxPayerNameHintItem> HintItems { get; set; } = [];

	/// <summary>
	/// An empty list yields no header row, so the "did you mean?" label never appears alone; e.g.
	/// two hints give three rows.
	/// </summary>
	partial void OnHintsChanged(IReadOnlyCollection<string> value) => HintItems = value.Count == 0
		? []
		: [
			  new(TaxPayerFormViewResources.DidYouMean, true),
			  .. value.Select(h => new DesktopTaxPayerNameHintItem(h, false))
		  ];

	/// <summary>Raised to persist <see cref="Text" />.</summary>
	public event EventHandler? SaveRequested;

	/// <summary>Raised after a name hint is applied to <see cref="Text" />.</summary>
	public event EventHandler<string>? HintApplied;

	/// <summary>Raised by the income-load button (authorization field of an active user).</summary>
	public event Action<DesktopFixAndResendFieldViewModel>? LoadIncomeRequested;

	[RelayCommand]
	private void Save() => SaveRequested?.Invoke(this, EventArgs.Empty);

	[RelayCommand]
	private void ApplyHint(string hint) => HintApplied?.Invoke(this, hint);

	[RelayCommand]
	private void LoadIncome() => LoadIncomeRequested?.Invoke(this);
}
