using System.Runtime.CompilerServices;
using ApplicationLogic.Domain.Responses;
using Maui.Attributes;
using Maui.Models;
using Maui.Platforms.Windows.Models;
using Microsoft.Extensions.Logging;
using SharedInterface.AppServices.Uities;
using SharedInterface.Domain;
using SharedInterface.Extensions;
using SharedInterface.Helpers;
using static SharedInterface.DependencyInjection.Services;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// Desktop tax payer field view model that proxies all input behavior to a shared <see cref="TaxPayerFieldViewModel"/>.
/// </summary>
public class DesktopTaxPayerFieldViewModel : ObservableData
{
    private readonly ILogger<DesktopTaxPayerFieldViewModel> _logger =
        Get<ILoggerFactory>().CreateLogger<DesktopTaxPayerFieldViewModel>();

    /// <summary>
    /// Each nullable backing field means "not yet taken from Inner", which is why null acts as
    /// unset rather than as a stored value.
    /// </summary>
    private bool? _isReadOnly;
    private int? _maxLength;
    private IReadOnlyList<DesktopTaxPayerNameHintItem>? _hintItems;
    private bool? _fieldVisible;
    private int? _span;

    /// <summary>
    /// Gets the shared tax payer input view model that holds the wizard logic.
    /// </summary>
    public TaxPayerFieldViewModel Inner { get; }

    /// <summary>
    /// Gets or sets a value indicating whether the input field view is marked as read-only.
    /// </summary>
    public bool IsReadOnly
    {
        // The first read caches the Inner value, so later changes on Inner are not seen here until
        // a setter replaces the cached value; setting null makes the next read take Inner's value
        // again.
        get => _isReadOnly ??= Inner.IsReadOnly;
        set => SetField(ref _isReadOnly, value);
    }

    /// <summary>
    /// Gets or sets the maximum allowed character length for the input.
    /// </summary>
    public int? MaxLength
    {
        get => _maxLength ??= Inner.MaxLength;
        set => SetField(ref _maxLength, value);
    }

    /// <summary>
    /// Gets a value indicating whether the field has platform field hints.
    /// </summary>
    public bool HasHints
    {
        // HasHints reads Inner directly, not the cached HintItems, so it can disagree with
        // HintItems after HintItems is set to an empty or different list.
        get => !Inner.HintItems.IsNullOrEmpty();
    }

    /// <summary>
    /// Gets or sets the collection of rich platform field hints.
    /// </summary>
    public IReadOnlyList<DesktopTaxPayerNameHintItem>? HintItems
    {
        // The rich list is built once from Inner's hints and kept; a null or empty Inner list
        // leaves HintItems null or empty, and a null result is rebuilt on the next read.
        get => _hintItems ??= Inner.HintItems?.ToRich();
        set => SetField(ref _hintItems, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the field row should be visible.
    /// </summary>
    public bool IsFieldVisible
    {
        // IsFieldVisible is cached like the others, while the view binds visibility to
        // Inner.IsFieldVisible, so setting it here does not move the bound row.
        get => _fieldVisible ??= Inner.IsFieldVisible;
        set => SetField(ref _fieldVisible, value);
    }

    /// <summary>
    /// Gets or sets the horizontal column span of the input field.
    /// </summary>
    public int Span
    {
        get => _span ??= Inner.Span;
        set => SetField(ref _span, value);
    }
}
