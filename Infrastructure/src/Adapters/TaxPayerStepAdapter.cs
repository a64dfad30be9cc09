/*
 * Turns tax-payer wizard elements and tax-payer sub-wizards into question-form UI steps, and
 * writes user answers back into them. Every entry point gets its ITaxPayer data object from the
 * shared cache, so building a step, applying input and clearing all act on whatever instance the
 * cache returns for that element. BuildStep reads the question form and may narrow it to one
 * question. It then passes each question's mapped fields through address, reversed-check and width
 * marking. ApplyToData finds the answer by name, maps the value and may reformat it, stores it,
 * and then turns the resulting updates into UI updates with validation messages, priority headers
 * and address lock flags.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using Common;
using Common.Forms;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Abstraction;
using Infrastructure.Consts;
using Infrastructure.Mappers;
using Infrastructure.Resources;
using Infrastructure.Wizards.TaxPayer;

namespace Infrastructure.Adapters
{
    /// <summary>
    /// Bound to ElementType.TaxPayerWizard and SubWizardType.TaxPayer through the base-class
    /// support properties; both the element path and the sub-wizard path end in the same private
    /// BuildStep and ApplyToData helpers.
    /// </summary>
    internal sealed class TaxPayerStepAdapter(
        IScreenCustomizationStrategy screenCustomizationStrategy,
        ITaxPayerDataCache dataCache)
        : WizardStepAdapterBase<ITaxPayerWizard, QuestionFormInput, TaxPayerFormStep>, ITaxPayerClearer
    {
        protected override ElementType? SupportedElementType => ElementType.TaxPayerWizard;
        protected override SubWizardType? SupportedSubWizardType => SubWizardType.TaxPayer;

        public override TaxPayerFormStep MapToStep(ITaxPayerWizard element, PitFormDraft draft) =>
            BuildStep(dataCache.GetOrCreate(element), element.Rodzaj, draft);

        protected override IWizardUiStep MapToStepFromSubWizard(ISubWizard subwizard, PitFormDraft draft)
        {
            // A hard cast, so a sub-wizard of another type throws here; ApplyInputFromSubWizard
            // instead returns StepApplyResult.Empty on a type mismatch.
            var tw = (ITaxPayerSubWizard)subwizard;
            return BuildStep(dataCache.GetOrCreateFromSubWizard(tw), tw.Rodzaj, draft);
        }

        public override StepApplyResult ApplyInput(ITaxPayerWizard element, QuestionFormInput input) =>
            ApplyToData(dataCache.GetOrCreate(element), input);

        protected override StepApplyResult ApplyInputFromSubWizard<TActualInput>(ISubWizard subwizard, TActualInput input) =>
            subwizard is ITaxPayerSubWizard tw && input is QuestionFormInput d
                ? ApplyToData(dataCache.GetOrCreateFromSubWizard(tw), d)
                : StepApplyResult.Empty;

        public void Clear(ITaxPayerWizard element) => ClearData(dataCache.GetOrCreate(element));
        public void ClearFromSubWizard(ITaxPayerSubWizard element) => ClearData(dataCache.GetOrCreateFromSubWizard(element));
        
        /// <summary>
        /// Clearing goes through the cached instance, so a later BuildStep for the same element
        /// reads the cleared data.
        /// </summary>
        private static void ClearData(ITaxPayer data) => data.Clear();

        private TaxPayerFormStep BuildStep(ITaxPayer d, Rodzaj rodzaj, PitFormDraft draft)
        {
            var allQuestions = d.GetQuestionForm();
            // Only Rodzaj.Melsarel maps to Taxpayer; every other value is treated as Spouse.
            var taxPayerType = rodzaj == Rodzaj.Melsarel ? TaxPayerType.Taxpayer : TaxPayerType.Spouse;

            // When the screen strategy splits questions, one question is shown:
            // CurrentSubWizardIndex wins and CurrentSubQuestionIndex is the fallback. For example,
            // null and 2 select the third question. An empty list skips the split and reaches the
            // empty-form branch.
            var questions = allQuestions switch
            {
                { Count: > 0 } when screenCustomizationStrategy.ShouldSplitQuestions
                    => [allQuestions.ElementAt(draft.CurrentSubWizardIndex ?? draft.CurrentSubQuestionIndex)],

                _ => allQuestions,
            };

            if (questions.Count == 0)
            {
                // A placeholder step with no questions, so the caller still receives a step when
                // the form is empty.
                return new TaxPayerFormStep(
                    "EmptyForm",
                    "EmptyForm",
                    "No questions available",
                    "EmptyForm",
                    [],
                    taxPayerType
                );
            }

            // Computed from all questions rather than the split subset, because with splitting the
            // Kraj answer can sit in a question that is not shown.
            var isPolishAddress = IsPolishAddress(allQuestions);
            var formQuestions = questions
                .Select(q =>
                {
                    var fields = QuestionsMapper.MapQuestionFields(q, screenCustomizationStrategy.ShouldHideGraphicalFields, null);
                    // Each marker returns either the same list or copies made with `with`. The
                    // three steps set different properties (address flags, reversed-check flags,
                    // width), so their order does not change the result.
                    var markedFields = MarkFieldWidths(MarkReversedCheckFields(MarkAddressFields(fields, isPolishAddress)));
                    return new FormQuestion(q.Name, q.DisplayText, markedFields, QuestionFormLayout.Standard, taxPayerType);
                })
                .ToList();

            // The title comes from the first shown question; the taxpayer or spouse suffix keeps
            // the two step ids distinct.
            return new TaxPayerFormStep(
		        $"{nameof(TaxPayerQuestionForm)}",
                $"{nameof(TaxPayerQuestionForm)}-{taxPayerType}",
                formQuestions[0].Title,
                nameof(TaxPayer),
                formQuestions,
                taxPayerType
            );
        }

        private static StepApplyResult ApplyToData(ITaxPayer d, QuestionFormInput input)
        {
            var allQuestions = d.GetQuestionForm();
            // The question is located by one of its answer names, not by its own name; the first
            // match wins.
            var question = allQuestions.FirstOrDefault(qq => qq.AnswerDefinitions.Any(a => a.Name == input.Name));
            if (Equals(question, default(QuestionDefinition))) return StepApplyResult.Empty;

            var answerDef = question.AnswerDefinitions.First(ans => ans.Name == input.Name);
            // The answer definition's type decides the field type, which controls how the raw
            // input string is converted.
            var (fieldType, fieldSubType, _) = FieldMapper.QuestionsMap(answerDef.AnswerType, answerDef.SelectFieldType, answerDef.Options);
            var mappedValue = FieldValueMapper.MapInputValue(fieldType, fieldSubType, input.Value);

            var normalized = false;
            // Changes to Kraj or KodPocztowy always produce a result, because the lock and
            // Polish-address flags depend on them even when SetValue reports nothing.
            var isAddress = input.Name == nameof(TaxPayerFields.Krs.Kraj)
                         || input.Name == nameof(TaxPayerFields.Krs.KodPocztowy);
            // IsPolishAddress reads the stored Kraj before SetValue runs, and an empty country
            // counts as Polish, so the postal code is formatted in that case too.
            if (input.Name == nameof(TaxPayerFields.Krs.KodPocztowy) && IsPolishAddress(allQuestions))
            {
                var formatted = FieldValueMapper.FormatPolishPostalCode(mappedValue);
                // Records whether formatting changed the text, so that the corrected value can be
                // sent back to the UI.
                normalized = formatted != mappedValue;
                mappedValue = formatted;
            }

            var postUpdates = d.SetValue(input.Name, mappedValue);
            // Nothing to report: no data-side updates, no reformatting and no address field
            // involved.
            if (postUpdates == null && !normalized && !isAddress) return StepApplyResult.Empty;

            // The extra slot is for the possible echo of the normalized value.
            var mappedUpdates = new List<WizardUpdate>((postUpdates?.Count ?? 0) + 1);
            var errors = new Dictionary<string, string>();

            // The normalized value is echoed only if SetValue's updates do not already carry this
            // field, so the field never gets two updates.
            if (normalized && (postUpdates == null || postUpdates.All(u => u.Name != input.Name)))
                mappedUpdates.Add(new WizardUpdate(input.Name, mappedValue, []));

            foreach (var update in postUpdates ?? [])
            {
                // Options are copied into a dictionary and missing options become empty; keys
                // flagged as priority are collected separately, in order.
                Dictionary<string, string>? options = update.Options?.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                options ??= [];
                var preferredOptions = update.Options?.Where(o => o.Priority).Select(o => o.Key).ToList();
                preferredOptions ??= [];
                // A header is requested only when priority options exist; PriorityHeaderFor
                // narrows this further to the UrzadSkarbowy field.
                PriorityHeader? priorityHeader = preferredOptions.Count > 0 ? PriorityHeaderFor(update.Name, allQuestions, input.Name, mappedValue) : null;
                mappedUpdates.Add(new WizardUpdate(update.Name, update.Value, update.Validators, options, update.Visible,
                    IsPolishAddress: null, Locked: null,
                    PriorityOptions: preferredOptions,
                    PriorityHeader: priorityHeader));

                // Only visible updates report errors. Blank validator strings are dropped and the
                // rest are joined with a blank line: ["A", " ", "B"] gives "A", an empty line,
                // then "B". If every entry is blank, no error entry is added.
                var message = update.Visible && update.Validators is { Length: > 0 }
                    ? string.Join(Environment.NewLine + Environment.NewLine, update.Validators.Where(v => !string.IsNullOrWhiteSpace(v)))
                    : string.Empty;

                if (!string.IsNullOrWhiteSpace(message))
                    errors[update.Name] = message;
            }

            // Runs after all updates are collected, so CurrentValue can prefer their pending
            // values over stored answers.
            if (isAddress)
                ApplyAddressState(allQuestions, mappedUpdates, input.Name, mappedValue);

            return new StepApplyResult
            {
                Update = new FieldStepUpdate(mappedUpdates),
                Errors = errors
            };
        }

        private static PriorityHeader? PriorityHeaderFor(
            string fieldName, IReadOnlyList<QuestionDefinition> questions, string changedName, string changedValue)
        {
            // The postal code checked is the incoming value when KodPocztowy itself changed,
            // otherwise the stored answer. The header appears only when that code is not blank.
            if (fieldName != nameof(TaxPayerFields.Krs.UrzadSkarbowy)) return null;

            return string.IsNullOrWhiteSpace(changedName == nameof(TaxPayerFields.Krs.KodPocztowy)
                    ? changedValue
                    : questions.SelectMany(q => q.AnswerDefinitions)
                      .FirstOrDefault(ans => ans.Name == nameof(TaxPayerFields.Krs.KodPocztowy)).Value)
                ? null
                : new PriorityHeader(AdaptersResources.TaxOfficesMatchingPostalCode, AdaptersResources.OtherTaxOffices);
        }

        private static void ApplyAddressState(
            IReadOnlyList<QuestionDefinition> questions, List<WizardUpdate> mappedUpdates, string changedName, string changedValue)
        {
            // The address question is the one holding KodPocztowy; without it, no address flags
            // are added.
            var addressQuestion = questions.FirstOrDefault(qq =>
                qq.AnswerDefinitions.Any(ans => ans.Name == nameof(TaxPayerFields.Krs.KodPocztowy)));
            if (Equals(addressQuestion, default(QuestionDefinition))) return;

            // Value lookup order: the just-changed input, then a pending update, then the stored
            // answer. First expects the name to be among the address question's answers and throws
            // otherwise.
            string CurrentValue(string name) =>
                name == changedName ? changedValue
                    : mappedUpdates.FirstOrDefault(u => u.Name == name)?.Value
                      ?? addressQuestion.AnswerDefinitions.First(ans => ans.Name == name).Value;

            var isPolishCountry = IsPolishCountry(CurrentValue(nameof(TaxPayerFields.Krs.Kraj)));
            // Details are locked while the country counts as Polish and the postal code is still
            // empty. For example, an empty Kraj with an empty code gives true, while a Polish
            // country with code "00-001" gives false.
            var lockDetails = isPolishCountry && string.IsNullOrEmpty(CurrentValue(nameof(TaxPayerFields.Krs.KodPocztowy)));
            foreach (var ans in addressQuestion.AnswerDefinitions)
            {
                var isPostalCode = ans.Name == nameof(TaxPayerFields.Krs.KodPocztowy);
                // Only KodPocztowy and the names in AddressDetailFields receive address state.
                if (!isPostalCode && !QuestionFormConsts.AddressDetailFields.Contains(ans.Name))
                    continue;

                var existingIndex = mappedUpdates.FindIndex(u => u.Name == ans.Name);
                if (existingIndex >= 0)
                {
                    // An existing update is replaced by a copy carrying the flag, which keeps its
                    // value, validators and options.
                    mappedUpdates[existingIndex] = isPostalCode
                        ? mappedUpdates[existingIndex] with { IsPolishAddress = isPolishCountry }
                        : mappedUpdates[existingIndex] with { Locked = lockDetails };
                }
                else
                {
                    // If no update exists yet, one is synthesized with the current value, so the
                    // UI still receives the flag.
                    var currentValue = ans.Name == changedName ? changedValue : ans.Value;
                    var additionalPostalCodeUpdate = isPostalCode
                        ? new WizardUpdate(ans.Name, currentValue, [], Visible: ans.Visible, IsPolishAddress: isPolishCountry)
                        : new WizardUpdate(ans.Name, currentValue, [], Visible: ans.Visible, Locked: lockDetails);
                    mappedUpdates.Add(additionalPostalCodeUpdate);
                }
            }
        }

        private static IReadOnlyList<WizardField> MarkAddressFields(
            IReadOnlyList<WizardField> fields, bool isPolishAddress)
        {
            var postalCode = fields.FirstOrDefault(f => f.Key == nameof(TaxPayerFields.Krs.KodPocztowy));
            // Returns the same list instance when the question has no postal-code field.
            if (postalCode is null) return fields;

            // Uses the same lock rule as ApplyAddressState, based on the displayed postal-code
            // value.
            var lockDetails = isPolishAddress && string.IsNullOrEmpty(postalCode.Value);
            var result = new List<WizardField>(fields.Count);
            foreach (var field in fields)
            {
                if (field.Key == nameof(TaxPayerFields.Krs.KodPocztowy))
                    result.Add(field with { IsPolishAddress = isPolishAddress });
                else
                    result.Add(QuestionFormConsts.AddressDetailFields.Contains(field.Key)
                        ? field with { Locked = lockDetails }
                        : field);
            }

            return result;
        }

        private static IReadOnlyList<WizardField> MarkReversedCheckFields(IReadOnlyList<WizardField> fields)
        {
            var check = fields.FirstOrDefault(f => f.Key == nameof(TaxPayerFields.Krs.MelsarelCheck));
            // Marking happens only when the MelsarelCheck field exists and has options. Identifier
            // fields listed in TaxpayerIdentifierFields then record that field's key as their
            // owner.
            if (check?.Options is null) return fields;

            var result = new List<WizardField>();
            result.AddRange(fields.Select(f => f.Key switch
            {
                nameof(TaxPayerFields.Krs.MelsarelCheck) => f with { ReversedCheckField = true },
                _ when QuestionFormConsts.TaxpayerIdentifierFields.Contains(f.Key) => f with { ReversedCheckOwner = check.Key },
                _ => f,
            }));

            return result;
        }

        private static IReadOnlyList<WizardField> MarkFieldWidths(IReadOnlyList<WizardField> fields)
        {
            var result = new List<WizardField>();
            result.AddRange(fields.Select(f =>
                QuestionFormConsts.TaxpayerFieldWidths.TryGetValue(f.Key, out var width)
                    ? f with { Width = width }
                    : f));

            return result;
        }

        private static bool IsPolishAddress(IReadOnlyList<QuestionDefinition> questions) =>
            IsPolishCountry(questions
                .SelectMany(q => q.AnswerDefinitions)
                .FirstOrDefault(a => a.Name == nameof(TaxPayerFields.Krs.Kraj)).Value);

        /// <summary>
        /// A null or empty country counts as Polish, so Polish-address behaviour is the default
        /// until another country is chosen.
        /// </summary>
        private static bool IsPolishCountry(string? value) =>
            string.IsNullOrEmpty(value) || FieldValueMapper.IsPoland(value);
    }
}
