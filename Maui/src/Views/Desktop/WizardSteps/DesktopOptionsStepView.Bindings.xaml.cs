/*
 * Builds the bindings for the desktop options wizard step view, one static factory per bound
 * property. Each factory returns a BindingBase that reads a property through a typed delegate on a
 * known view-model type, rather than walking a string path. Three source types are covered: a
 * question radio group, an options section, and the step view model itself. Every factory pairs a
 * getter that always reports success, an optional setter, and one change handler that watches the
 * source object for PropertyChanged under the bound property's name. Factories with a null setter
 * give read-only bindings. Only the two Converted variants take anything from the markup
 * extension.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;
using SkiaSharp;
using SkiaSharp.Views.Maui;
using Maui.ViewModels.Wizard;
using Maui.ViewModels;
using Maui.Views.WizardSteps;
using Maui.Views.Desktop.WizardSteps;
using Maui.Views;
using Maui.Platforms.Windows.ViewModels.Steps;

#pragma warning disable
namespace Maui.Views.Desktop.WizardSteps
{
	public partial class DesktopOptionsStepView : BaseWizardFlowView
	{
		/// <summary>
		/// Binds the radio group's IsVisible both ways. The extension argument is not read, so a
		/// Converter or ConverterParameter on the markup has no effect through this binding.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateRadioGroupIsVisibleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			// This setter lets the binding push a bool back into the view model. That happens in
			// TwoWay or OneWayToSource mode, for example when the target's IsVisible is changed
			// from code.
			var setter = (Action<global::Maui.ViewModels.Wizard.QuestionRadioGroupViewModel, bool>)((global::Maui.ViewModels.Wizard.QuestionRadioGroupViewModel source, bool value) => source.IsVisible = value);
			// The getter returns the tuple (value, true), and the true marks the read as
			// successful, so whatever IsVisible holds is passed on as is. The handler array holds
			// one pair: a function yielding the object to observe, here the source itself, and the
			// property name "IsVisible". The binding re-reads only when that object raises
			// PropertyChanged with that exact name, so a mismatched name would leave the view
			// stale.
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionRadioGroupViewModel, bool>(static (global::Maui.ViewModels.Wizard.QuestionRadioGroupViewModel source) => (source.IsVisible, true), setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionRadioGroupViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionRadioGroupViewModel, object>, string>(static (global::Maui.ViewModels.Wizard.QuestionRadioGroupViewModel source) => source, "IsVisible") });
		}

		/// <summary>
		/// Section-level visibility binding, read and written on DesktopOptionsSectionViewModel. It
		/// follows the same pattern as the radio group factory above but uses a different source
		/// type, so it only works where the binding context is a section.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateSectionIsVisibleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			// A writable setter means a two-way binding can change the section's IsVisible, and
			// any listener to that property in the view model will then see the change.
			var setter = (Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, bool>)((global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source, bool value) => source.IsVisible = value);
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, bool>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => (source.IsVisible, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => source, "IsVisible") });
		}

		/// <summary>
		/// Read-only binding to the section's Label. The getter is the only path data can take,
		/// from view model to view.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateSectionLabelBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			// A null setter means the binding has no way to write back. A TwoWay mode set on the
			// markup therefore cannot update Label on the section.
			Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>? setter = null;
			// Only "Label" on the section object is observed. If Label were computed from other
			// properties, the section must raise PropertyChanged for "Label" itself, or the
			// displayed text will not refresh.
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => (source.Label, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => source, "Label") });
		}

		/// <summary>
		/// Same read path as CreateSectionLabelBinding, but the result also carries the converter
		/// given on the markup. Use this variant where the XAML supplies a Converter for Label.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateConvertedSectionLabelBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>? setter = null;
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => (source.Label, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => source, "Label") })
			{
				// Only Converter is copied from the extension. ConverterParameter, StringFormat,
				// Mode and FallbackValue set on the markup are not carried over here. If the
				// extension's Converter is null, the binding behaves like the plain Label binding.
				Converter = @extension.Converter
			};
		}

		/// <summary>
		/// Read-only binding to the section's Title. With no setter and no converter, the value
		/// reaches the target exactly as the view model stores it, null included.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateSectionTitleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>? setter = null;
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => (source.Title, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => source, "Title") });
		}

		/// <summary>
		/// Two-way-capable binding to the section's ErrorMessage. A target that edits this text can
		/// write straight into the section view model.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateSectionErrorMessageBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			// Assigning through this setter sets ErrorMessage on the section. Any logic in that
			// property setter, such as raising PropertyChanged, runs as part of the binding's
			// write-back.
			var setter = (Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>)((global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source, string value) => source.ErrorMessage = value);
			// The getter and the handler both name ErrorMessage. A raised
			// PropertyChanged("ErrorMessage") on the section re-runs the getter and refreshes the
			// target.
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => (source.ErrorMessage, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => source, "ErrorMessage") });
		}

		/// <summary>
		/// Read-only binding to the section's Description, the unconverted counterpart of the next
		/// factory.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateSectionDescriptionBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>? setter = null;
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => (source.Description, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => source, "Description") });
		}

		/// <summary>
		/// Description with the markup's Converter attached. It keeps the same null setter, so
		/// conversion only runs from source to target.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateConvertedSectionDescriptionBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>? setter = null;
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => (source.Description, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => source, "Description") })
			{
				// The converter instance is shared by reference from the extension. Every binding
				// created from the same markup element uses the same converter object.
				Converter = @extension.Converter
			};
		}

		/// <summary>
		/// Read-only binding to the section's Fields collection of IWizardFieldViewModel items.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateSectionFieldsBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, global::System.Collections.ObjectModel.ObservableCollection<global::ApplicationLogic.Models.WizardsObjects.IWizardFieldViewModel>>? setter = null;
			// The handler watches only the Fields property reference on the section. Adding or
			// removing items inside the ObservableCollection does not go through this binding; a
			// collection control sees those changes through the collection's own CollectionChanged
			// events. Replacing the whole collection requires PropertyChanged("Fields") to reach
			// the view.
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, global::System.Collections.ObjectModel.ObservableCollection<global::ApplicationLogic.Models.WizardsObjects.IWizardFieldViewModel>>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => (source.Fields, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsSectionViewModel source) => source, "Fields") });
		}

		/// <summary>
		/// The remaining factories bind to DesktopOptionsStepViewModel, the step-level view model.
		/// This one binds HasEntries as a writable bool.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateHasEntriesBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			var setter = (Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, bool>)((global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source, bool value) => source.HasEntries = value);
			// Each step-level binding observes the step object directly under its own property
			// name. A derived flag like HasEntries refreshes only when the step raises
			// PropertyChanged for "HasEntries", not when Entries changes.
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, bool>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => (source.HasEntries, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => source, "HasEntries") });
		}

		/// <summary>
		/// Writable string binding to the step's ListSectionTitle, with getter, setter and handler
		/// all naming the same property.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateListSectionTitleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			var setter = (Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, string>)((global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source, string value) => source.ListSectionTitle = value);
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => (source.ListSectionTitle, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => source, "ListSectionTitle") });
		}

		/// <summary>
		/// Binds the step's Entries collection of OptionsEntryItem and, unlike the section's Fields
		/// binding, includes a setter.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateEntriesBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			// The setter assigns a whole collection reference, not individual items. A write-back
			// replaces Entries on the step with the target's collection instance.
			var setter = (Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, global::System.Collections.ObjectModel.ObservableCollection<global::Maui.Platforms.Windows.Models.OptionsEntryItem>>)((global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source, global::System.Collections.ObjectModel.ObservableCollection<global::Maui.Platforms.Windows.Models.OptionsEntryItem> value) => source.Entries = value);
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, global::System.Collections.ObjectModel.ObservableCollection<global::Maui.Platforms.Windows.Models.OptionsEntryItem>>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => (source.Entries, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => source, "Entries") });
		}

		/// <summary>
		/// Writable binding to EntriesCountText. The text is read as stored. Nothing here derives
		/// it from Entries, so the step must update it and raise
		/// PropertyChanged("EntriesCountText") when entries change.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateEntriesCountTextBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			var setter = (Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, string>)((global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source, string value) => source.EntriesCountText = value);
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => (source.EntriesCountText, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => source, "EntriesCountText") });
		}

		/// <summary>
		/// Writable binding to EntriesSumText, following the same rule as the count text: it
		/// refreshes only on PropertyChanged for "EntriesSumText" from the step.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateEntriesSumTextBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			var setter = (Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, string>)((global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source, string value) => source.EntriesSumText = value);
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => (source.EntriesSumText, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => source, "EntriesSumText") });
		}

		/// <summary>
		/// Writable bool binding to the step's HasButtons flag.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateHasButtonsBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			var setter = (Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, bool>)((global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source, bool value) => source.HasButtons = value);
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, bool>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => (source.HasButtons, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => source, "HasButtons") });
		}

		/// <summary>
		/// Writable string binding to the step's ButtonSectionTitle.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateButtonSectionTitleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			var setter = (Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, string>)((global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source, string value) => source.ButtonSectionTitle = value);
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => (source.ButtonSectionTitle, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => source, "ButtonSectionTitle") });
		}

		/// <summary>
		/// Writable bool binding to the step's HasImportButtons flag.
		/// </summary>
		internal static global::Microsoft.Maui.Controls.BindingBase CreateHasImportButtonsBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
		{
			var setter = (Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, bool>)((global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source, bool value) => source.HasImportButtons = value);
			// The handler pair names "HasImportButtons", matching the getter. Renaming the
			// property requires changing the getter, the setter and this string together, or
			// change notifications will stop reaching the view.
			return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, bool>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => (source.HasImportButtons, true), setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>[] { new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel source) => source, "HasImportButtons") });
		}
	}
}
