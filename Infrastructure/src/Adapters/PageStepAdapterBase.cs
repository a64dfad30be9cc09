/*
 * Maps a declaration page into WizardFields and step ids, while subclasses choose which pages to
 * claim (CanHandle) and which step type to build (CreateStep). MapToStep runs in four stages: it
 * fills the tax year on income forms, drops excluded fields when the strategy hides graphical
 * ones, maps each field through the overridable MapFieldType, and derives ids from the parent
 * form. ApplyInput works in the other direction: it checks date input, writes the value into the
 * page, and turns every change the page reports into updates and error messages.
 */
using Common.Wizards;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using Common;
using Common.Forms;
using Common.Navigation;
using Domain.Wizard;
using Infrastructure.Extensions;
using Infrastructure.Helpers;
using Infrastructure.Mappers;
using System.Collections.Generic;
using System.Linq;
using Infrastructure.Abstraction;
using FieldType = Common.Forms.FieldType;

namespace Infrastructure.Adapters;

/// <summary>
/// Shared logic for PagePreviewStepAdapter and PageFormStepAdapter.
/// </summary>
internal abstract partial class PageStepAdapterBase<TStep> : WizardStepAdapterBase<IPage, PageFieldInput, TStep>
{
    /// <summary>
    /// On income forms, the tax year lives in the field named "4"; PrepareIncomeForm fills it when
    /// it is empty.
    /// </summary>
    private const string taxYearFieldName = "4";
    protected readonly IScreenCustomizationStrategy screenCustomizationStrategy;

    protected abstract bool CanHandle(IPage page);
    protected abstract TStep CreateStep(IPage element, string stepId, string uniqueId, string title,
        IReadOnlyList<WizardField> fields, string formName, string taxPayer, string subName);
    public PageStepAdapterBase(IScreenCustomizationStrategy screenCustomizationStrategy)
    {
        this.screenCustomizationStrategy = screenCustomizationStrategy;
    }
    /// <summary>
    /// Both are null; this class selects pages through its CanMap override instead.
    /// </summary>
    protected override ElementType? SupportedElementType => null;
    protected override SubWizardType? SupportedSubWizardType => null;
    /// <summary>
    /// Page elements and income form pages (a PIT-11 and the like on the income step, whose type is
    /// WizardFormInput) are accepted, but only when they are IPage and the subclass claims them.
    /// </summary>
    public override bool CanMap(ElementType elementType, IElement element) =>
        elementType is ElementType.Page or ElementType.OcrPage or ElementType.WizardFormInput
        && element is IPage page
        && CanHandle(page);

    /// <summary>
    /// Applying requires the same page match as mapping, plus a PageFieldInput.
    /// </summary>
    public override bool CanApply<TInput>(ElementType elementType, IElement element, TInput input) =>
        CanMap(elementType, element) && input is PageFieldInput;

    public override TStep MapToStep(IPage element, PitFormDraft draft)
    {
        // The year must be written before GetPage below, so that the filled-in year appears in the
        // mapped fields.
        if (IsIncomeForm(element))
            PrepareIncomeForm(element);

        var excludedFields = element.Parent.GetExcludedFields();
        var hideGraphicalFields = screenCustomizationStrategy.ShouldHideGraphicalFields;

        // Excluded fields are dropped only when the strategy hides graphical fields; otherwise
        // every field is kept.
        var fields = element.GetPage()
            .Where(fd => !hideGraphicalFields || !excludedFields.Contains(fd.FieldDisplay.Name))
            .Select(fd =>
            {
                var (fieldType, fieldSubType, options) = MapFieldType(fd.FieldDisplay.FieldType);
                // For Select, Radio and Year subtypes, value shows the option label while
                // defaultValue keeps the raw key. An unmatched key or null options leaves the raw
                // value in place.
                string renderedValue = fieldSubType is FieldSubType.Select or FieldSubType.Radio or FieldSubType.Year
                    ? options?.FirstOrDefault(o => o.Key == fd.Value).Value ?? fd.Value
                    : fd.Value;

                // Validator messages are joined with a blank line between them; a null or empty
                // array gives null. The same text is also used as the validation warnings.
                string? validationErrors = fd.Validators is { Length: > 0 }
                    ? string.Join("\n\n", fd.Validators)
                    : null;

                var key = fd.FieldDisplay.Name;
                var labelMobile = fd.FieldDisplay.WizardMobileName;
                var groupLabelMobile = fd.FieldDisplay.WizardMobileGroup;
                var type = fieldType;
                var subType = fieldSubType;
                var defaultValue = fd.Value;
                var value = renderedValue;
                var canModify = !fd.FieldDisplay.ReadOnly;
                var claimed = true;
                var hasValidators = fd.Validators is { Length: > 0 };
                var line = fd.FieldDisplay.SubWizardField;
                var headerText = fd.FieldDisplay.Help;
                var headerLink = (string?)null;
                var minInclusive = fd.FieldDisplay.MinInclusive;
                var maxInclusive = fd.FieldDisplay.MaxInclusive;
                var items = options;
                var icon = IconType.None;
                var resetToDefault = true;
                var requiresUserCorrection = false;
                var validationWarnings = validationErrors;
                var required = false;
                var inputModeGreenBackground = fd.FieldDisplay.GreenField;
                var isArrow = false;
                var isWarning = false;
                var isLink = false;
                var link = (string?)null;
                var width = FieldWidth.Wide;
                // Only editable fields that do not come from a sub-wizard get the user's own value
                // read through UserValueReader; all other fields get null.
                var inputModeOnly = !fd.FieldDisplay.ReadOnly && !fd.FieldDisplay.SubWizardField
                                 ? UserValueReader.Read(element, fd.FieldDisplay.Name, fd.FieldDisplay.FieldType)
                                 : null;
                var isSecondary = false;
                var restrictToValues = (IReadOnlyCollection<string>?)null;
                var priorityHeader = (PriorityHeader?)null;
                var isSensitive = FieldMapper.IsSensitive(fd.FieldDisplay.Name, fieldType);

                return new WizardField(
                    key,
                    labelMobile,
                    groupLabelMobile,
                    type,
                    subType,
                    defaultValue,
                    value,
                    canModify,
                    claimed,
                    hasValidators,
                    line,
                    headerText,
                    headerLink,
                    minInclusive,
                    maxInclusive,
                    items,
                    icon,
                    resetToDefault,
                    requiresUserCorrection,
                    validationWarnings,
                    required,
                    inputModeGreenBackground,
                    isArrow,
                    isWarning,
                    isLink,
                    link,
                    width,
                    inputModeOnly,
                    isSecondary,
                    restrictToValues,
                    priorityHeader,
                    isSensitive
                );
            })
            .ToList();

        var formName = element.Parent.FormName;
        var taxPayer = element.Parent.Rodzaj.ToString();
        // Spaces in the page ID become underscores, and the taxpayer suffix is added only when
        // Rodzaj is not its default. For example, ID "P 1" with Rodzaj X gives "Page:P_1-X", and
        // with the default Rodzaj it gives "Page:P_1".
        var pageId = element.ID.Replace(' ', '_');
        var uniqueId = element.Parent.Rodzaj != default(Rodzaj)
                   ? $"Page:{pageId}-{taxPayer}"
                   : $"Page:{pageId}";

        // The step id uses the parent's ToString, so its text depends on that type.
        return CreateStep(element, $"Page:{element.Parent}", uniqueId, $"Deklaracja – {formName}", fields, formName, taxPayer, element.Name);
    }

    protected virtual FieldMapper.TypeMapping MapFieldType(FieldType fieldType) =>
        FieldMapper.PageMap(fieldType);

    /// <summary>
    /// Pages of the income information forms (PIT-11, PIT-8C, PIT-40A/11A).
    /// </summary>
    protected static bool IsIncomeForm(IPage page) => page.Parent.GetIncomeFormType() is not null;

    /// <summary>
    /// Fills the year field from the parent's Rok only when the field is null or empty, so a year
    /// the user entered is kept.
    /// </summary>
    private static void PrepareIncomeForm(IPage element)
    {
        var fields = element.GetPage();
        var yearField = fields.FirstOrDefault(fd => fd.FieldDisplay.Name == taxYearFieldName);

        if (string.IsNullOrEmpty(yearField.Value))
        {
            element.SetValue(taxYearFieldName, element.Parent.Rok.Year.ToString());
        }
    }

    public override StepApplyResult ApplyInput(IPage element, PageFieldInput input)
    {
        // First throws InvalidOperationException when no field on the page has the input's name.
        var fieldDef = element.GetPage().First(f => f.FieldDisplay.Name == input.Name);

        // Only dd-mm-yyyy dates are checked here. An error returns early, so the page is not
        // changed.
        if (fieldDef.FieldDisplay.FieldType == FieldType.Date_dd_mm_yyyy)
        {
            var error = input.Value.DateInputError();
            if (error is not null)
            {
                var errors = new Dictionary<string, string> { { input.Name, error } };
                return StepApplyResult.WithErrors(errors);
            }
        }
        var setResult = element.SetValue(input.Name, input.Value);

        // Every entry returned by SetValue becomes an update with no options and Visible set to
        // true.
        var updates = new List<WizardUpdate>(setResult.Count);
        var errorsMap = new Dictionary<string, string>();
        foreach (var upd in setResult)
        {
            updates.Add(new WizardUpdate(
                Name: upd.Name,
                Value: upd.Value,
                Validators: upd.Validators,
                Options: null,
                Visible: true,
                PriorityHeader: null
            ));

            if (upd.Validators?.Length > 0)
            {
                // Messages are joined with two Environment.NewLine sequences, which is not the
                // "\n\n" separator MapToStep uses.
                errorsMap[upd.Name] = string.Join($"{Environment.NewLine}{Environment.NewLine}", upd.Validators);
            }
        }
        // Errors is an empty dictionary, not null, when no update has validators.
        return new StepApplyResult
        {
            Update = new FieldStepUpdate(updates),
            Errors = errorsMap
        };
    }
}
