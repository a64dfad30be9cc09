/*
 * Two page models for one paged form whose values all live in a shared PIT_28 object, plus a
 * parsing extension for one of its enums. Page 9 lists its fields with display text and
 * validation, gives back the raw text a user typed, and parses new input into the parent. After
 * each edit it clears the form cache and returns fresh values for the whole page. Clicking a
 * grouped field opens a sub-wizard whose wrappers read and write the parent's properties through
 * lambdas. Navigation works by choosing an entry of the parent's Pages list, except on page 10,
 * whose Next hands control back to the form.
 */
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.SubWizards;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// Ninth page of the form; it stores no values of its own and reads and writes everything through
/// _parent.
/// </summary>
public class PIT_28_page_9 : APage
{
    /// <summary>
    /// Same object as the base Parent, kept with its concrete PIT_28 type so the page can reach the
    /// form's properties, validators and static field definitions.
    /// </summary>
    private readonly PIT_28 _parent;

    /// <summary>
    /// One chained assignment sets both the base Parent and the typed _parent, so the two always
    /// point to the same object.
    /// </summary>
    public PIT_28_page_9(PIT_28 parent)
    {
        Parent = _parent = parent;
    }

    public override string GetPageBackground() => "PIT-28_str9.gif";

    /// <summary>
    /// Field order here sets the order on the page. Currency amounts are formatted with
    /// FieldType.Currency, and entries built without a third argument carry no validation result.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage() =>
    [
        new(PIT_28._field_p_239, _parent.P_239.ToString(FieldType.Currency), _parent.P_239_Validate()),
        new(PIT_28._field_p_240, _parent.P_240.ToString(FieldType.Currency), _parent.P_240_Validate()),
        new(PIT_28._field_p_241, _parent.P_241.ToString(FieldType.Currency), _parent.P_241_Validate()),
        new(PIT_28._field_p_242, _parent.P_242.ToString(FieldType.Currency), _parent.P_242_Validate()),
        new(PIT_28._field_p_243, _parent.P_243.ToString(FieldType.Currency), _parent.P_243_Validate()),
        new(PIT_28._field_p_244, _parent.P_244.ToString(FieldType.Currency), _parent.P_244_Validate()),
        new(PIT_28._field_p_245, _parent.P_245.ToString(FieldType.Currency), _parent.P_245_Validate()),
        new(PIT_28._field_p_246, _parent.P_246.ToString(FieldType.Currency), _parent.P_246_Validate()),
        new(PIT_28._field_p_247, _parent.P_247.ToString(FieldType.Currency), _parent.P_247_Validate()),
        new(PIT_28._field_p_248, _parent.P_248.ToString(FieldType.Currency), _parent.P_248_Validate()),
        new(PIT_28._field_p_249, _parent.P_249.ToString(FieldType.Currency), _parent.P_249_Validate()),
        new(PIT_28._field_p_250, _parent.P_250.ToString(FieldType.Currency), _parent.P_250_Validate()),
        new(PIT_28._field_p_251, _parent.P_251.ToString(FieldType.Currency), _parent.P_251_Validate()),
        new(PIT_28._field_p_252, _parent.P_252.ToString(FieldType.Currency), _parent.P_252_Validate()),
        new(PIT_28._field_p_253, _parent.P_253, _parent.P_253_Validate()),
        new(PIT_28._field_p_254, _parent.P_254.ToString(FieldType.Currency)),
        new(PIT_28._field_p_255, _parent.P_255, _parent.P_255_Validate()),
        new(PIT_28._field_p_256, _parent.P_256.ToString()),
        new(PIT_28._field_p_257, _parent.P_257, _parent.P_257_Validate()),
        new(PIT_28._field_p_258, _parent.P_258, _parent.P_258_Validate()),
        new(PIT_28._field_p_259, _parent.P_259.ToString(FieldType.Currency)),
        new(PIT_28._field_p_260, _parent.P_260.ToString(FieldType.Currency)),
        new(PIT_28._field_p_261, _parent.P_261.ToString(FieldType.Currency)),
        new(PIT_28._field_p_262, _parent.P_262.ToString(FieldType.Currency)),
        new(PIT_28._field_p_263_1, _parent.P_263_1.ToString(), _parent.P_263_1_Validate()),
        new(PIT_28._field_p_263_2, _parent.P_263_2.ToString(), _parent.P_263_2_Validate()),
        new(PIT_28._field_p_264_1, _parent.P_264_1.ToString(), _parent.P_264_1_Validate()),
        new(PIT_28._field_p_264_2, _parent.P_264_2.ToString(), _parent.P_264_2_Validate()),
        new(PIT_28._field_p_264_3, _parent.P_264_3.ToString(), _parent.P_264_3_Validate()),
        new(PIT_28._field_p_265, _parent.P_265, _parent.P_265_Validate()),
        new(PIT_28._field_p_266, _parent.P_266.ToString()),
        new(PIT_28._field_p_267, _parent.P_267.ToString()),
        new(PIT_28._field_p_268, _parent.P_268.ToString()),
        new(PIT_28._field_p_269, _parent.P_269),
        new(PIT_28._field_p_270, _parent.P_270, _parent.P_270_Validate()),
        new(PIT_28._field_p_271_1, _parent.P_271_1, _parent.P_271_1_Validate()),
        new(PIT_28._field_p_271_2, _parent.P_271_2, _parent.P_271_2_Validate())
    ];

    /// <summary>
    /// For the currency fields this returns the _p_xxx_user text exactly as the user typed it, not
    /// the parsed and formatted amount. So "12,5" comes back as "12,5" even if the page shows it in
    /// currency form. Fields 257 and 258 return their backing fields, and the three flags return
    /// bool.ToString text ("True" or "False"). Any field missing from the switch throws
    /// FieldNotFoundException, including ones listed in GetPage, such as 253.
    /// </summary>
    public override string GetUserValue(string field)
    {
        return field switch
        {
            "239" => _parent._p_239_user,
            "240" => _parent._p_240_user,
            "241" => _parent._p_241_user,
            "242" => _parent._p_242_user,
            "243" => _parent._p_243_user,
            "244" => _parent._p_244_user,
            "245" => _parent._p_245_user,
            "246" => _parent._p_246_user,
            "247" => _parent._p_247_user,
            "248" => _parent._p_248_user,
            "249" => _parent._p_249_user,
            "250" => _parent._p_250_user,
            "251" => _parent._p_251_user,
            "252" => _parent._p_252_user,
            "257" => _parent._p_257,
            "258" => _parent._p_258,
            "266" => _parent._p_266.ToString(),
            "267" => _parent._p_267.ToString(),
            "268" => _parent._p_268.ToString(),
            _ => throw new FieldNotFoundException(field, this)
        };
    }

    /// <summary>
    /// Accepts only the fields in the switch below and throws for all others. On success it returns
    /// the state of the whole page, not just the edited field.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Input is upper-cased with Polish culture rules and trimmed before use, so "  true "
        // becomes "TRUE" and "  12,50 " becomes "12,50". The trimmed, upper-cased form is also
        // what gets stored as the user text.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

        switch (field)
        {
            // Each currency case sets two things: the parsed NullableDecimal on the parent, and
            // the same text in the matching _user field, which GetUserValue later returns.
            case "239":
                _parent.P_239 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_239_user = value;
                break;
            case "240":
                _parent.P_240 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_240_user = value;
                break;
            case "241":
                _parent.P_241 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_241_user = value;
                break;
            case "242":
                _parent.P_242 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_242_user = value;
                break;
            case "243":
                _parent.P_243 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_243_user = value;
                break;
            case "244":
                _parent.P_244 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_244_user = value;
                break;
            case "245":
                _parent.P_245 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_245_user = value;
                break;
            case "246":
                _parent.P_246 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_246_user = value;
                break;
            case "247":
                _parent.P_247 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_247_user = value;
                break;
            case "248":
                _parent.P_248 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_248_user = value;
                break;
            case "249":
                _parent.P_249 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_249_user = value;
                break;
            case "250":
                _parent.P_250 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_250_user = value;
                break;
            case "251":
                _parent.P_251 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_251_user = value;
                break;
            case "252":
                _parent.P_252 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_252_user = value;
                break;
            // Text fields go through the parent's property setter and have no separate user copy.
            case "257":
                _parent.P_257 = value;
                break;
            case "258":
                _parent.P_258 = value;
                break;
            // bool.Parse ignores case and surrounding spaces, so "TRUE" from the upper-casing step
            // is accepted. Any other text throws FormatException, which leaves this method before
            // the cache is cleared.
            case "266":
                _parent.P_266 = bool.Parse(value);
                break;
            case "267":
                _parent.P_267 = bool.Parse(value);
                break;
            case "268":
                _parent.P_268 = bool.Parse(value);
                break;
            // An unknown field throws here, before ClearCache runs and before any parent value has
            // changed.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // Runs after every successful write and before the update list below reads values back, so
        // nothing cached from before the edit is reused.
        _parent._form.ClearCache();

        // Covers every field of the page with the same formatting and validation calls as GetPage,
        // so the caller can refresh fields that the edited one may affect. The keys are plain
        // strings and must match the names that GetUserValue and SetValue switch on.
        return new List<FieldUpdate>
        {
            new("239", _parent.P_239.ToString(FieldType.Currency), _parent.P_239_Validate()),
            new("240", _parent.P_240.ToString(FieldType.Currency), _parent.P_240_Validate()),
            new("241", _parent.P_241.ToString(FieldType.Currency), _parent.P_241_Validate()),
            new("242", _parent.P_242.ToString(FieldType.Currency), _parent.P_242_Validate()),
            new("243", _parent.P_243.ToString(FieldType.Currency), _parent.P_243_Validate()),
            new("244", _parent.P_244.ToString(FieldType.Currency), _parent.P_244_Validate()),
            new("245", _parent.P_245.ToString(FieldType.Currency), _parent.P_245_Validate()),
            new("246", _parent.P_246.ToString(FieldType.Currency), _parent.P_246_Validate()),
            new("247", _parent.P_247.ToString(FieldType.Currency), _parent.P_247_Validate()),
            new("248", _parent.P_248.ToString(FieldType.Currency), _parent.P_248_Validate()),
            new("249", _parent.P_249.ToString(FieldType.Currency), _parent.P_249_Validate()),
            new("250", _parent.P_250.ToString(FieldType.Currency), _parent.P_250_Validate()),
            new("251", _parent.P_251.ToString(FieldType.Currency), _parent.P_251_Validate()),
            new("252", _parent.P_252.ToString(FieldType.Currency), _parent.P_252_Validate()),
            new("253", _parent.P_253, _parent.P_253_Validate()),
            new("254", _parent.P_254.ToString(FieldType.Currency)),
            new("255", _parent.P_255, _parent.P_255_Validate()),
            new("256", _parent.P_256.ToString()),
            new("257", _parent.P_257, _parent.P_257_Validate()),
            new("258", _parent.P_258, _parent.P_258_Validate()),
            new("259", _parent.P_259.ToString(FieldType.Currency)),
            new("260", _parent.P_260.ToString(FieldType.Currency)),
            new("261", _parent.P_261.ToString(FieldType.Currency)),
            new("262", _parent.P_262.ToString(FieldType.Currency)),
            new("263_1", _parent.P_263_1.ToString(), _parent.P_263_1_Validate()),
            new("263_2", _parent.P_263_2.ToString(), _parent.P_263_2_Validate()),
            new("264_1", _parent.P_264_1.ToString(), _parent.P_264_1_Validate()),
            new("264_2", _parent.P_264_2.ToString(), _parent.P_264_2_Validate()),
            new("264_3", _parent.P_264_3.ToString(), _parent.P_264_3_Validate()),
            new("265", _parent.P_265, _parent.P_265_Validate()),
            new("266", _parent.P_266.ToString()),
            new("267", _parent.P_267.ToString()),
            new("268", _parent.P_268.ToString()),
            new("269", _parent.P_269),
            new("270", _parent.P_270, _parent.P_270_Validate()),
            new("271_1", _parent.P_271_1, _parent.P_271_1_Validate()),
            new("271_2", _parent.P_271_2, _parent.P_271_2_Validate())
        };
    }

    /// <summary>
    /// Picks the sub-wizard for the group that contains the clicked field, so any field in a group
    /// opens the same editor. The wrappers get getter and setter lambdas over the parent's
    /// properties, so the sub-wizard changes the parent's live values directly. Those changes do
    /// not pass through SetValue, so that method's cache clearing does not apply to them. An
    /// unknown field throws before any sub-wizard is created or registered.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // The order of the wrapper arguments in each constructor call matters, since each
        // constructor binds them by position. Max lengths come from the static field definitions
        // on PIT_28, so the sub-wizard enforces the same limits as the page.
        ISubWizard subWizard = field switch
        {
            "253" or "254" or "255" or "256" =>
                new OppSubWizard(_parent, _parent._form.parent.wizard),

            "259" or "260" or "261" or "262" =>
                new AttachmentSubWizard(
                    _parent,
                    new NullableDecimalWrapperRead(() => _parent.P_259),
                    new NullableDecimalWrapperRead(() => _parent.P_260),
                    new NullableDecimalWrapperRead(() => _parent.P_261),
                    new NullableDecimalWrapperRead(() => _parent.P_262),
                    _parent._form.parent.wizard),

            "265" or "263_1" or "264_1" or "263_2" or "264_2" or "264_3" => new Wizard_SubWizardEdytorPITD(
                new BoolWrapper(
                    () => _parent.P_263_MelsarelInne,
                    value => _parent.P_263_MelsarelInne = value,
                    _parent.P_263_MelsarelInne_Validate),
                new BoolWrapper(() => _parent.P_263_MalzonekInne,
                    value => _parent.P_263_MalzonekInne = value,
                    _parent.P_263_MalzonekInne_Validate),
                new EnumWrapper<EdytorPITD>(() => _parent.P_264_PitDw,
                    value => _parent.P_264_PitDw = value),
                new StringWrapper(
                        () => _parent.P_265_DaneMalzonka,
                        value => _parent.P_265_DaneMalzonka = value,
                        _parent.P_265_DaneMalzonka_Validate)
                    .SetMaxLength(PIT_28._field_p_265_DaneMalzonka.MaxLength),
                new NullableDecimalWrapper(
                    () => _parent.P_265_KwotaB1malzonka,
                    value => _parent.P_265_KwotaB1malzonka = value,
                    () => _parent._p_265_KwotaB1malzonka_user,
                    value => _parent._p_265_KwotaB1malzonka_user = value,
                    _parent.P_265_KwotaB1malzonka_Validate),
                new NullableDecimalWrapper(
                    () => _parent.P_265_KwotaB3malzonka,
                    value => _parent.P_265_KwotaB3malzonka = value,
                    () => _parent._p_265_KwotaB3malzonka_user,
                    value => _parent._p_265_KwotaB3malzonka_user = value,
                    _parent.P_265_KwotaB3malzonka_Validate),
                new NullableDecimalWrapper(
                    () => _parent.P_265_KwotaC2malzonka,
                    value => _parent.P_265_KwotaC2malzonka = value,
                    () => _parent._p_265_KwotaC2malzonka_user,
                    value => _parent._p_265_KwotaC2malzonka_user = value,
                    _parent.P_265_KwotaC2malzonka_Validate),
                new NullableDecimalWrapper(
                    () => _parent.P_265_KwotaB1malzonka,
                    value => _parent.P_265_KwotaB1malzonka = value,
                    () => _parent._p_265_KwotaB1malzonka_user,
                    value => _parent._p_265_KwotaB1malzonka_user = value,
                    _parent.P_265_KwotaB1malzonka_Validate),
                new NullableDecimalWrapper(
                    () => _parent.P_265_KwotaB3malzonka,
                    value => _parent.P_265_KwotaB3malzonka = value,
                    () => _parent._p_265_KwotaB3malzonka_user,
                    value => _parent._p_265_KwotaB3malzonka_user = value,
                    _parent.P_265_KwotaB3malzonka_Validate),
                new NullableDecimalWrapper(
                    () => _parent.P_265_KwotaC2malzonka,
                    value => _parent.P_265_KwotaC2malzonka = value,
                    () => _parent._p_265_KwotaC2malzonka_user,
                    value => _parent._p_265_KwotaC2malzonka_user = value,
                    _parent.P_265_KwotaC2malzonka_Validate),
                "28",
                _parent._form.parent.wizard
            ),

            "269" or "270" or "271_1" or "271_2" => new Wizard_SubWizardKontoBankowe(
                new BoolWrapper(() => _parent.P_269_melsarel,
                    value => _parent.P_269_melsarel = value),
                new BoolWrapper(() => _parent.P_269_melsarel,
                    value => _parent.P_269_melsarel = value),
                new StringWrapper(() => _parent.P_271_IBAN,
                        value => _parent.P_271_IBAN = value,
                        _parent.P_271_IBAN_Validate),
                new StringWrapper(() => _parent.P_271_SWIFT,
                        value => _parent.P_271_SWIFT = value,
                        _parent.P_271_SWIFT_Validate)
                    .SetMaxLength(PIT_28._field_p_271_SWIFT.MaxLength),

                new SelectWrapperRead<SelectKraj>(() => _parent.P_269, PIT_28._field_p_269.Help),
                new BoolWrapper(() => _parent.P_270_WalutaPLN,
                    value => _parent.P_270_WalutaPLN = value),
                new StringWrapper(() => _parent.P_270_Waluta,
                        value => _parent.P_270_Waluta = value,
                        _parent.P_270_Waluta_Validate)
                    .SetMaxLength(PIT_28._field_p_270_Waluta.MaxLength),
                (BoolWrapperRead)false,
                _parent._form.parent.wizard
            ),

            _ => throw new FieldNotFoundException(field, this)
        };

        // Registers the new sub-wizard with the host wizard; this method does not show it itself.
        _parent._form.parent.SetCurrentSubWizardClass(subWizard);
    }

    /// <summary>
    /// Moves forward by making Pages[9] the current model. It returns null, so no extra data goes
    /// back to the caller.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[9]);
        return null;
    }

    /// <summary>
    /// Moves back by making Pages[7] current. Together with Next, the indices here and on page 10
    /// are one apart on either side of this page.
    /// </summary>
    public override void Back() => _parent._form.parent.SetCurrentModelClass(_parent.Pages[7]);


    /// <summary>
    /// Display name shown for the page.
    /// </summary>
    public override string Name => "Strona nr 9";

    /// <summary>
    /// True only while this page is the host's current model, which Next and Back on neighbouring
    /// pages change.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}

/// <summary>
/// Tenth page, which has only a background image and no fields. Every field operation throws, and
/// only navigation does anything.
/// </summary>
public class PIT_28_page_10 : APage
{
    private readonly PIT_28 _parent;

    public PIT_28_page_10(PIT_28 parent)
    {
        Parent = _parent = parent;
    }

    public override string GetPageBackground() => "PIT-28_str10.gif";

    /// <summary>
    /// The empty list means the page renders with no editable fields.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage() => [];

    /// <summary>
    /// No field exists on this page, so every field name throws FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string field) => throw new FieldNotFoundException(field, this);

    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value) =>
        throw new FieldNotFoundException(field, this);

    /// <summary>
    /// Like the other field operations, a sub-wizard click always throws here.
    /// </summary>
    public override void SubWizardClick(string field) => throw new FieldNotFoundException(field, this);
    /// <summary>
    /// Unlike page 9, this does not select another page; it passes the parent to the form's own
    /// Next and lets the form decide what follows.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        _parent._form.Next(_parent);
        return null;
    }
    /// <summary>
    /// Returns to Pages[8], the entry that page 9 does not name in its own Next or Back, so it is
    /// page 9's own slot.
    /// </summary>
    public override void Back() => _parent._form.parent.SetCurrentModelClass(_parent.Pages[8]);


    /// <summary>
    /// Display name shown for the page.
    /// </summary>
    public override string Name => "Strona nr 10";

    /// <summary>
    /// True only while this page is the host's current model.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}

/// <summary>
/// Adds an instance-style Parse to the P_235_radio enum so callers can write value-based parsing on
/// an existing enum variable.
/// </summary>
public static class PIT_28_P_235_radio_Extension
{
    /// <summary>
    /// The receiver's own value plays no part; the result comes only from value. Enum.Parse matches
    /// member names case-sensitively, also accepts numeric text, and throws ArgumentException on
    /// text that matches neither.
    /// </summary>
    public static PIT_28.P_235_radio Parse(this PIT_28.P_235_radio a, string value) => System
        .Enum
        .Parse<PIT_28.P_235_radio>(value);
}
