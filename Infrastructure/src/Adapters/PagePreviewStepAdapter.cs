/*
 * Builds a PagePreviewStep for pages that are not shown as page forms. Besides the base field
 * list, the step carries several extras: the page's background image from embedded resources,
 * render data that places each field on that image, the payer name field when it is editable, a
 * list of generated main forms, and the income form type whose info is not yet recorded as shown.
 * Both notices are read from the current draft. Building the step has a side effect: when
 * TakeGeneratedForms returns names, it marks the draft.
 */
using ApplicationLogic.Consts;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Forms;
using Common.Navigation;
using Domain.Wizard;
using Infrastructure.Abstraction;
using Infrastructure.Extensions;
using Infrastructure.Mappers;
using Microsoft.Extensions.Logging;
using FieldType = Common.Forms.FieldType;

namespace Infrastructure.Adapters;

internal sealed class PagePreviewStepAdapter : PageStepAdapterBase<PagePreviewStep>
{
    private readonly IWizardPersistenceService persistence;
    private readonly ILogger<PagePreviewStepAdapter> logger;

    public PagePreviewStepAdapter(
        IWizardPersistenceService persistence,
        ILogger<PagePreviewStepAdapter> logger,
        IScreenCustomizationStrategy screenCustomizationStrategy) : base(screenCustomizationStrategy)
    {
        this.persistence = persistence;
        this.logger = logger;
    }

    /// <summary>
    /// Claims all non-income pages, and also income pages whenever page forms are turned off.
    /// </summary>
    protected override bool CanHandle(IPage page) =>
        !screenCustomizationStrategy.ShouldUsePageForm || !IsIncomeForm(page);

    /// <summary>
    /// Keys equal values: an empty entry first, then the current tax year Y and the five before it
    /// ("", "Y", "Y-1" … "Y-5"), so an empty year is also a valid choice.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, string> recentTaxYears = Enumerable
        .Range(0, 6)
        .Select(offset => (YearConsts.CurrentTaxYear - offset).ToString())
        .Prepend(string.Empty)
        .ToDictionary(year => year, year => year);

    /// <summary>
    /// Date_yyyy fields become a dropdown limited to those years. BuildRenderFields calls
    /// FieldMapper.PageMap directly, so this override affects only the WizardField list.
    /// </summary>
    protected override FieldMapper.TypeMapping MapFieldType(FieldType fieldType)
        => fieldType is FieldType.Date_yyyy
            ? new(ApplicationLogic.Enums.FieldType.Dropdown, FieldSubType.None, recentTaxYears)
            : base.MapFieldType(fieldType);

    protected override PagePreviewStep CreateStep(IPage element, string stepId, string uniqueId, string title,
        IReadOnlyList<WizardField> fields, string formName, string taxPayer, string subName)
    {
        // The payer field is passed only if it survived the base filtering and is editable;
        // otherwise null is passed.
        var payerNameField = element.Parent.GetPayerNameField();
        var hasPayerNameField = fields.Any(f => f.Key == payerNameField && f.Editable);
        var editablePayerNameField = hasPayerNameField ? payerNameField : null;

        return new PagePreviewStep(
            stepId, uniqueId, title, fields, formName, taxPayer, subName,
            LoadBackgroundImage(element),
            BuildRenderFields(element),
            editablePayerNameField,
            TakeGeneratedForms(element),
            PendingIncomeFormType(element));
    }

    /// <summary>
    /// Returns the parent's income form type until the draft records its info as shown. Unlike
    /// TakeGeneratedForms, this method does not mark the draft itself.
    /// </summary>
    private FormType? PendingIncomeFormType(IPage element)
    {
        var incomeFormType = element.Parent.GetIncomeFormType();
        if (incomeFormType is not FormType formType)
            return null;
        return persistence.GetCurrentDraft().IsIncomeFormInfoShown(formType.ToString())
            ? null
            : formType;
    }

    private List<string>? TakeGeneratedForms(IPage element)
    {
        var draft = persistence.GetCurrentDraft();
        // Nothing is offered once the notice was shown, or while SettlementMode still holds its
        // default value.
        if (draft.GeneratedFormsInfoShown || draft.SettlementMode == default(SettlementMode))
            return null;
        if (persistence.GetMenus()[(int)AccordionGroupType.Forms] is not IFormsMenu formsMenu)
            return null;
        // The list is attached only to the forms menu's first step, matched by reference identity
        // rather than by equality.
        if (!ReferenceEquals(element, formsMenu.GetFirstStep()))
            return null;

        // Collects the names of main forms, dropping blank names and duplicates.
        var names = formsMenu.PitList
            .Where(pit => pit.IsMainForm)
            .Select(pit => pit.FormName)
            .Where(name => !string.IsNullOrWhiteSpace(name))
            .Distinct()
            .ToList();
        // An empty list returns without marking the draft, so a later call can still show the
        // notice.
        if (names.Count == 0)
            return null;

        // The draft is marked only when there is something to show.
        draft.MarkGeneratedFormsInfoShown();
        return names;
    }

    /// <summary>
    /// Produces one FieldRenderData for every field on the page, including fields that MapToStep
    /// excludes from the wizard list, because no exclusion filter is applied here.
    /// </summary>
    private static List<FieldRenderData> BuildRenderFields(IPage element)
    {
        var result = new List<FieldRenderData>();
        foreach (var fd in element.GetPage())
        {
            var display = fd.FieldDisplay;
            var value = fd.Value;
            FieldRenderType type;

            switch (display.FieldType)
            {
                // Checkboxes and radios are both drawn as Radio.
                case FieldType.Checkbox:
                case FieldType.Radio:
                    type = FieldRenderType.Radio;
                    break;
                case FieldType.SelectKraj:
                case FieldType.Date_yyyy:
                case FieldType.SubwizardYear:
                {
                    // For select-like types, the option label is shown for the stored key: a value
                    // K with option K→L renders L. With no matching option, the default pair has a
                    // null Value, so the raw value is kept; null options also keep it.
                    var (_, _, options) = FieldMapper.PageMap(display.FieldType);
                    value = options?.FirstOrDefault(o => o.Key == value).Value ?? value;
                    type = FieldRenderType.Text;
                    break;
                }
                default:
                    type = FieldRenderType.Text;
                    break;
            }

            var controlPosition = display.ControlPosition;
            // Unknown alignments fall back to Left here and to Top below.
            var horizontalAlignment = display.HorizontalAlignment switch
            {
                HorizontalAlignment.Center => RenderHAlign.Center,
                HorizontalAlignment.Right => RenderHAlign.Right,
                _ => RenderHAlign.Left
            };
            var verticalAlignment = display.VerticalAlignment switch
            {
                VerticalAlignment.Center => RenderVAlign.Center,
                VerticalAlignment.Bottom => RenderVAlign.Bottom,
                _ => RenderVAlign.Top
            };

            result.Add(new FieldRenderData(
                controlPosition.X,
                controlPosition.Y,
                controlPosition.Width,
                controlPosition.Height,
                value,
                type,
                horizontalAlignment,
                verticalAlignment,
                fd.FieldDisplay.Name,
                false));
        }
        return result;
    }

    /// <summary>
    /// Reads the embedded resource "Model.Images.&lt;name&gt;" from the assembly that defines the
    /// page's runtime type. A blank name, a missing resource or any exception gives null.
    /// Exceptions are logged, not rethrown, so a bad image leaves the step without a background.
    /// </summary>
    private byte[]? LoadBackgroundImage(IPage element)
    {
        try
        {
            var backgroundFileName = element.GetPageBackground();
            if (string.IsNullOrEmpty(backgroundFileName))
                return null;

            var resourceName = $"Model.Images.{backgroundFileName}";
            var assembly = element.GetType().Assembly;
            using var stream = assembly.GetManifestResourceStream(resourceName);

            if (stream == null)
            {
                logger.LogWarning("Background image resource not found: {ResourceName}", resourceName);
                return null;
            }

            using var ms = new MemoryStream();
            stream.CopyTo(ms);
            return ms.ToArray();
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to load background image");
            return null;
        }
    }
}
