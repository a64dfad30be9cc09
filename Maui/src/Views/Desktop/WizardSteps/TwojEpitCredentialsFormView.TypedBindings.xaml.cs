/*
 * Builds compiled bindings from this form's XAML to DesktopTwojEpitCredentialsViewModel, with one
 * static factory per binding site, all going through a shared generic helper. Each factory
 * receives the parsed BindingExtension and copies at most one setting from it, Converter or Mode,
 * before returning the binding as BindingBase. A property bound at several sites, such as
 * IsPeselMode, gets a separate factory for each site so that each site can carry its own settings.
 */
using System;
using System.Windows.Input;
using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.Desktop.WizardSteps;

public partial class TwojEpitCredentialsFormView
{
    /// <summary>
    /// Wraps a getter and an optional setter into a TypedBinding on the view model. The getter
    /// result is paired with true, so every read counts as successful. The single handler entry
    /// points at the source object itself with propertyName, so only change notifications for that
    /// one property refresh the target. A null setter leaves the binding unable to write back into
    /// the view model.
    /// </summary>
    private static TypedBinding<DesktopTwojEpitCredentialsViewModel, TProperty> CreateBinding<TProperty>(
        Func<DesktopTwojEpitCredentialsViewModel, TProperty> getter,
        Action<DesktopTwojEpitCredentialsViewModel, TProperty>? setter,
        string propertyName)
    {
        return new TypedBinding<DesktopTwojEpitCredentialsViewModel, TProperty>(
            source => (getter(source), true),
            setter,
            new[] { new Tuple<Func<DesktopTwojEpitCredentialsViewModel, object>, string>(source => source, propertyName) });
    }

    /// <summary>
    /// Copies the markup's converter so this site can show the boolean in another form; the
    /// extension's Mode is not applied.
    /// </summary>
    internal static BindingBase CreateIsPeselModeBinding1(BindingExtension extension)
    {
        var binding = CreateBinding(source => source.IsPeselMode, (source, value) => source.IsPeselMode = value, nameof(DesktopTwojEpitCredentialsViewModel.IsPeselMode));
        binding.Converter = extension.Converter;
        return binding;
    }

    internal static BindingBase CreateBirthDateBinding(BindingExtension extension)
    {
        // The explicit DateTime? type argument keeps an empty date representable. Only Mode is
        // copied from the markup, so the direction follows the XAML.
        var binding = CreateBinding<DateTime?>(source => source.BirthDate, (source, value) => source.BirthDate = value, nameof(DesktopTwojEpitCredentialsViewModel.BirthDate));
        binding.Mode = extension.Mode;
        return binding;
    }

    internal static BindingBase CreateHasBirthDateErrorBinding(BindingExtension extension)
    {
        return CreateBinding(source => source.HasBirthDateError, (source, value) => source.HasBirthDateError = value, nameof(DesktopTwojEpitCredentialsViewModel.HasBirthDateError));
    }

    internal static BindingBase CreateBirthDateErrorBinding(BindingExtension extension)
    {
        return CreateBinding<string>(source => source.BirthDateError, (source, value) => source.BirthDateError = value, nameof(DesktopTwojEpitCredentialsViewModel.BirthDateError));
    }

    /// <summary>
    /// Same source and converter handling as the first IsPeselMode factory, kept separate for
    /// another binding site.
    /// </summary>
    internal static BindingBase CreateIsPeselModeBinding2(BindingExtension extension)
    {
        var binding = CreateBinding(source => source.IsPeselMode, (source, value) => source.IsPeselMode = value, nameof(DesktopTwojEpitCredentialsViewModel.IsPeselMode));
        binding.Converter = extension.Converter;
        return binding;
    }

    internal static BindingBase CreateIsPeselModeBinding3(BindingExtension extension)
    {
        // Unlike the first two IsPeselMode factories, this one copies no converter, so the target
        // receives the raw boolean.
        return CreateBinding(source => source.IsPeselMode, (source, value) => source.IsPeselMode = value, nameof(DesktopTwojEpitCredentialsViewModel.IsPeselMode));
    }

    internal static BindingBase CreateIncomePrevYearLabelBinding(BindingExtension extension)
    {
        // The null setter makes this a read-only source for the label text.
        return CreateBinding<string>(source => source.IncomePrevYearLabel, null, nameof(DesktopTwojEpitCredentialsViewModel.IncomePrevYearLabel));
    }

    internal static BindingBase CreateShowIncomePrevYearHelpCommandBinding(BindingExtension extension)
    {
        // Commands are only read from the view model, so no setter is supplied.
        return CreateBinding<ICommand>(source => source.ShowIncomePrevYearHelpCommand, null, nameof(DesktopTwojEpitCredentialsViewModel.ShowIncomePrevYearHelpCommand));
    }

    internal static BindingBase CreateIncomePrevYearBinding(BindingExtension extension)
    {
        // Copying Mode lets the entered text flow back through the setter when the XAML asks for
        // it.
        var binding = CreateBinding<string>(source => source.IncomePrevYear, (source, value) => source.IncomePrevYear = value, nameof(DesktopTwojEpitCredentialsViewModel.IncomePrevYear));
        binding.Mode = extension.Mode;
        return binding;
    }

    internal static BindingBase CreateIncomePrevYearBlurredCommandBinding(BindingExtension extension)
    {
        return CreateBinding<ICommand>(source => source.IncomePrevYearBlurredCommand, null, nameof(DesktopTwojEpitCredentialsViewModel.IncomePrevYearBlurredCommand));
    }

    internal static BindingBase CreateHasIncomePrevYearErrorBinding(BindingExtension extension)
    {
        return CreateBinding(source => source.HasIncomePrevYearError, (source, value) => source.HasIncomePrevYearError = value, nameof(DesktopTwojEpitCredentialsViewModel.HasIncomePrevYearError));
    }

    internal static BindingBase CreateIncomePrevYearErrorBinding(BindingExtension extension)
    {
        return CreateBinding<string>(source => source.IncomePrevYearError, (source, value) => source.IncomePrevYearError = value, nameof(DesktopTwojEpitCredentialsViewModel.IncomePrevYearError));
    }

    internal static BindingBase CreateIncomePrevYearZeroBinding(BindingExtension extension)
    {
        // A setter is supplied, but neither Mode nor Converter is copied, so the binding keeps
        // TypedBinding's own default mode.
        return CreateBinding(source => source.IncomePrevYearZero, (source, value) => source.IncomePrevYearZero = value, nameof(DesktopTwojEpitCredentialsViewModel.IncomePrevYearZero));
    }

    internal static BindingBase CreateSwitchToMObywatelCommandBinding(BindingExtension extension)
    {
        return CreateBinding<ICommand>(source => source.SwitchToMObywatelCommand, null, nameof(DesktopTwojEpitCredentialsViewModel.SwitchToMObywatelCommand));
    }

    internal static BindingBase CreateIsPeselModeBinding4(BindingExtension extension)
    {
        // Another IsPeselMode site with no converter or mode copied from its markup.
        return CreateBinding(source => source.IsPeselMode, (source, value) => source.IsPeselMode = value, nameof(DesktopTwojEpitCredentialsViewModel.IsPeselMode));
    }
}
