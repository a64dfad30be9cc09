/*
 * Builds the data bindings that tie the question row's parts to a QuestionFieldViewModel, with one
 * static factory per bound member. Each factory takes the BindingExtension in use and returns a
 * new Binding whose path is a view-model member name, with no source set. The second group serves
 * the row that can hide sensitive values. Apart from the IsSensitive path, it calls straight into
 * the first group, so both rows bind identical paths.
 */
using Maui.ViewModels.Wizard;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.WizardSteps;

/// <summary>
/// A reusable question row view.
/// Layout: [label] | [input (flex)] | [DOB mask?] | [error icon] | [help icon]
/// </summary>
public partial class QuestionFieldView : ContentView
{
	// Bindings of the standard input row.

	internal static BindingBase CreateLabelBinding(BindingExtension extension) =>
		new Binding($"{nameof(QuestionFieldViewModel.Field)}.Label");

	/// <summary>
	/// Only this factory passes extension.Mode through; the others keep Binding's default mode, so
	/// the caller decides how edits in the input flow to FieldValue.
	/// </summary>
	internal static BindingBase CreateFieldValueBinding(BindingExtension extension) =>
		new Binding(nameof(QuestionFieldViewModel.FieldValue), extension.Mode);

	/// <summary>
	/// nameof ties the path to the view-model member, so renaming that member changes the path at
	/// compile time instead of leaving a stale string.
	/// </summary>
	internal static BindingBase CreateInputFilterBinding(BindingExtension extension) =>
		new Binding(nameof(QuestionFieldViewModel.InputFilter));

	internal static BindingBase CreateErrorMessageBinding(BindingExtension extension) =>
		new Binding(nameof(QuestionFieldViewModel.ErrorMessage));

	internal static BindingBase CreateHasErrorBinding(BindingExtension extension) =>
		new Binding(nameof(QuestionFieldViewModel.HasError));

	internal static BindingBase CreateHasHelpBinding(BindingExtension extension) =>
		new Binding(nameof(QuestionFieldViewModel.HasHelp));

	internal static BindingBase CreateShowHelpCommandBinding(BindingExtension extension) =>
		new Binding(nameof(QuestionFieldViewModel.ShowHelpCommand));

	internal static BindingBase CreateShowErrorCommandBinding(BindingExtension extension) =>
		new Binding(nameof(QuestionFieldViewModel.ShowErrorCommand));

	internal static BindingBase CreateFieldFocusedCommandBinding(BindingExtension extension) =>
		new Binding(nameof(QuestionFieldViewModel.FieldFocusedCommand));

	internal static BindingBase CreateFieldUnfocusedCommandBinding(BindingExtension extension) =>
		new Binding(nameof(QuestionFieldViewModel.FieldUnfocusedCommand));

	// Bindings of the input row that can hide sensitive values.

	internal static BindingBase CreateSecureLabelBinding(BindingExtension extension) =>
		CreateLabelBinding(extension);

	/// <summary>
	/// The path is nested, as in the label binding: it reads IsSensitive from the object held in
	/// Field.
	/// </summary>
	internal static BindingBase CreateSecureIsSensitiveBinding(BindingExtension extension) =>
		new Binding($"{nameof(QuestionFieldViewModel.Field)}.IsSensitive");

	/// <summary>
	/// This delegates, so the sensitive row keeps the caller's mode for FieldValue.
	/// </summary>
	internal static BindingBase CreateSecureFieldValueBinding(BindingExtension extension) =>
		CreateFieldValueBinding(extension);

	internal static BindingBase CreateSecureInputFilterBinding(BindingExtension extension) =>
		CreateInputFilterBinding(extension);

	internal static BindingBase CreateSecureErrorMessageBinding(BindingExtension extension) =>
		CreateErrorMessageBinding(extension);

	internal static BindingBase CreateSecureHasErrorBinding(BindingExtension extension) =>
		CreateHasErrorBinding(extension);

	internal static BindingBase CreateSecureHasHelpBinding(BindingExtension extension) =>
		CreateHasHelpBinding(extension);

	internal static BindingBase CreateSecureShowHelpCommandBinding(BindingExtension extension) =>
		CreateShowHelpCommandBinding(extension);

	internal static BindingBase CreateSecureShowErrorCommandBinding(BindingExtension extension) =>
		CreateShowErrorCommandBinding(extension);

	/// <summary>
	/// It returns the same unfocused-command path as the standard row.
	/// </summary>
	internal static BindingBase CreateSecureFieldUnfocusedCommandBinding(BindingExtension extension) =>
		CreateFieldUnfocusedCommandBinding(extension);
}
