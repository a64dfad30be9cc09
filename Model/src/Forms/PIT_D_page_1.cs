/*
 * Page 1 of the PIT_D form model. It holds no field values of its own: every read and write goes
 * through the PIT_D instance passed to the constructor. GetPage and SetValue both turn the
 * parent's properties into display strings, adding a validation result for most fields. SetValue
 * takes an edit to one of fields 10–22, stores both the parsed value and the normalized text on
 * the parent, clears the form cache, and returns the refreshed state of all 26 page entries.
 * SubWizardClick opens a sub-wizard whose wrappers read and write the parent's properties through
 * closures, and Next and Back move through the parent wizard.
 */
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// Each instance is tied to one PIT_D instance and reflects that object's current state every time
/// it is asked. It keeps no snapshot.
/// </summary>
public class PIT_D_page_1 : APage
{
    /// <summary>
    /// Typed reference to the owning PIT_D, so members such as P_10, _p_10_user and the Validate
    /// methods can be reached without casting the base Parent.
    /// </summary>
    private readonly PIT_D _parent;
    /// <summary>
    /// The parent must not be null. Every member below dereferences _parent without a check.
    /// </summary>
    public PIT_D_page_1(PIT_D parent)
    {
        // Assigns the same object to both the base Parent and the typed field. The two must refer
        // to the same instance.
        Parent = _parent = parent;
    }

    /// <summary>
    /// Returns the file name of the image drawn behind this page's fields.
    /// </summary>
    public override string GetPageBackground()
    {
        return "PIT-D_str1.gif";
    }

    /// <summary>
    /// Builds the full field list for rendering, pairing each PIT_D field definition with its
    /// current display text and, for most fields, its validation result. Fields 1, 1_s, 3, 4, 5 and
    /// 6 are passed without a validation argument.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage()
    {
        // Holds exactly 26 entries, the same set and order that SetValue returns with plain string
        // ids. A field added to one list should be added to the other.
        return new List<FieldDefinition>(26)
        {
            new(PIT_D._field_p_1, _parent.P_1),
            new(PIT_D._field_p_1_s_NIP, _parent.P_1_s == PIT_D.P_1_s_radio.NIP ? "true" : "false"),
            new(PIT_D._field_p_1_s_Pesel, _parent.P_1_s == PIT_D.P_1_s_radio.Pesel ? "true" : "false"),
            new(PIT_D._field_p_2, _parent.P_2, _parent.P_2_Validate()),
            new(PIT_D._field_p_2_s_NIP, _parent.P_2_s == PIT_D.P_2_s_radio.NIP ? "true" : "false", _parent.P_2_s_Validate()),
            new(PIT_D._field_p_2_s_Pesel, _parent.P_2_s == PIT_D.P_2_s_radio.Pesel ? "true" : "false", _parent.P_2_s_Validate()),
            new(PIT_D._field_p_3, _parent.P_3.ToString(FieldType.Date_yyyy)),
            new(PIT_D._field_p_4, _parent.P_4),
            new(PIT_D._field_p_5, _parent.P_5),
            new(PIT_D._field_p_6, _parent.P_6.ToString(FieldType.Date_dd_mm_yyyy)),
            new(PIT_D._field_p_7, _parent.P_7, _parent.P_7_Validate()),
            new(PIT_D._field_p_8, _parent.P_8, _parent.P_8_Validate()),
            new(PIT_D._field_p_9, _parent.P_9.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_9_Validate()),
            new(PIT_D._field_p_10, _parent.P_10.ToString(FieldType.Currency), _parent.P_10_Validate()),
            new(PIT_D._field_p_11, _parent.P_11.ToString(FieldType.Currency), _parent.P_11_Validate()),
            new(PIT_D._field_p_12, _parent.P_12.ToString(FieldType.Currency), _parent.P_12_Validate()),
            new(PIT_D._field_p_13, _parent.P_13.ToString(FieldType.Currency), _parent.P_13_Validate()),
            new(PIT_D._field_p_14, _parent.P_14.ToString(FieldType.Currency), _parent.P_14_Validate()),
            new(PIT_D._field_p_15, _parent.P_15.ToString(FieldType.Currency), _parent.P_15_Validate()),
            new(PIT_D._field_p_16, _parent.P_16.ToString(FieldType.Currency), _parent.P_16_Validate()),
            new(PIT_D._field_p_17, _parent.P_17, _parent.P_17_Validate()),
            new(PIT_D._field_p_18, _parent.P_18.ToString(FieldType.Currency), _parent.P_18_Validate()),
            new(PIT_D._field_p_19, _parent.P_19.ToString(FieldType.Currency), _parent.P_19_Validate()),
            new(PIT_D._field_p_20, _parent.P_20.ToString(FieldType.Currency), _parent.P_20_Validate()),
            new(PIT_D._field_p_21, _parent.P_21.ToString(FieldType.Currency), _parent.P_21_Validate()),
            new(PIT_D._field_p_22, _parent.P_22.ToString(FieldType.Currency), _parent.P_22_Validate())
        };
    }

    /// <summary>
    /// Returns the text last stored for an editable field, rather than the formatted value. For
    /// example, after SetValue("12", " 100 "), this returns "100" instead of the currency-formatted
    /// P_12.
    /// </summary>
    public override string GetUserValue(string field)
    {
        // Covers the same ids as SetValue, 10 through 22. Field 17 reads _p_17 directly because
        // SetValue keeps no separate user-text copy for it. Any other id throws
        // FieldNotFoundException.
        return field switch
        {
            "10" => this._parent._p_10_user,
            "11" => this._parent._p_11_user,
            "12" => this._parent._p_12_user,
            "13" => this._parent._p_13_user,
            "14" => this._parent._p_14_user,
            "15" => this._parent._p_15_user,
            "16" => this._parent._p_16_user,
            "17" => this._parent._p_17,
            "18" => this._parent._p_18_user,
            "19" => this._parent._p_19_user,
            "20" => this._parent._p_20_user,
            "21" => this._parent._p_21_user,
            "22" => this._parent._p_22_user,
            _ => throw new FieldNotFoundException(field, this)
        };
    }

    /// <summary>
    /// Applies one user edit to the parent and returns the refreshed values of every entry on the
    /// page. A change to one field can therefore update the displayed values and validation results
    /// of others in the same round trip.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Normalizes input before storing it: it is upper-cased using Polish culture rules and
        // then trimmed, so " 12,50 " becomes "12,50". The normalized text is both parsed and kept
        // as the user text, so GetUserValue never returns the surrounding whitespace.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        // Each currency field is parsed into a NullableDecimal of type Currency, and the same
        // normalized string is saved in its matching _p_N_user field. The two assignments must
        // stay paired so that GetUserValue and the parsed value describe the same input.
        switch (field)
        {
            case "10":
                this._parent.P_10 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_10_user = value;
                break;
            case "11":
                this._parent.P_11 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_11_user = value;
                break;
            case "12":
                this._parent.P_12 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_12_user = value;
                break;
            case "13":
                this._parent.P_13 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_13_user = value;
                break;
            case "14":
                this._parent.P_14 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_14_user = value;
                break;
            case "15":
                this._parent.P_15 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_15_user = value;
                break;
            case "16":
                this._parent.P_16 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_16_user = value;
                break;
            // Field 17 is held as plain text on the parent, so there is no parsing and no separate
            // user copy.
            case "17":
                this._parent.P_17 = value;
                break;
            case "18":
                this._parent.P_18 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_18_user = value;
                break;
            case "19":
                this._parent.P_19 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_19_user = value;
                break;
            case "20":
                this._parent.P_20 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_20_user = value;
                break;
            case "21":
                this._parent.P_21 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_21_user = value;
                break;
            case "22":
                this._parent.P_22 = new NullableDecimal(FieldType.Currency, value);
                this._parent._p_22_user = value;
                break;
            // Ids outside 10–22, including the read-only fields 1–9, throw before the cache is
            // cleared or anything is returned.
            default:
                throw new FieldNotFoundException(field, this);
        }
        // Runs after the parent has been updated and before any values are read back, so anything
        // the form has cached is rebuilt from the new value rather than served from before the
        // edit.
        _parent._form.ClearCache();
        // Mirrors GetPage entry for entry, but keys each update by the short field id. The radio
        // pairs are sent as the ids "1_s:NIP"/"1_s:Pesel" and "2_s:NIP"/"2_s:Pesel", each carrying
        // "true" or "false".
        return new List<FieldUpdate>(26)
        {
            new("1", _parent.P_1),
            new("1_s:NIP", _parent.P_1_s == PIT_D.P_1_s_radio.NIP ? "true" : "false"),
            new("1_s:Pesel", _parent.P_1_s == PIT_D.P_1_s_radio.Pesel ? "true" : "false"),
            new("2", _parent.P_2, _parent.P_2_Validate()),
            new("2_s:NIP", _parent.P_2_s == PIT_D.P_2_s_radio.NIP ? "true" : "false", _parent.P_2_s_Validate()),
            new("2_s:Pesel", _parent.P_2_s == PIT_D.P_2_s_radio.Pesel ? "true" : "false", _parent.P_2_s_Validate()),
            new("3", _parent.P_3.ToString(FieldType.Date_yyyy)),
            new("4", _parent.P_4),
            new("5", _parent.P_5),
            new("6", _parent.P_6.ToString(FieldType.Date_dd_mm_yyyy)),
            new("7", _parent.P_7, _parent.P_7_Validate()),
            new("8", _parent.P_8, _parent.P_8_Validate()),
            new("9", _parent.P_9.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_9_Validate()),
            new("10", _parent.P_10.ToString(FieldType.Currency), _parent.P_10_Validate()),
            new("11", _parent.P_11.ToString(FieldType.Currency), _parent.P_11_Validate()),
            new("12", _parent.P_12.ToString(FieldType.Currency), _parent.P_12_Validate()),
            new("13", _parent.P_13.ToString(FieldType.Currency), _parent.P_13_Validate()),
            new("14", _parent.P_14.ToString(FieldType.Currency), _parent.P_14_Validate()),
            new("15", _parent.P_15.ToString(FieldType.Currency), _parent.P_15_Validate()),
            new("16", _parent.P_16.ToString(FieldType.Currency), _parent.P_16_Validate()),
            new("17", _parent.P_17, _parent.P_17_Validate()),
            new("18", _parent.P_18.ToString(FieldType.Currency), _parent.P_18_Validate()),
            new("19", _parent.P_19.ToString(FieldType.Currency), _parent.P_19_Validate()),
            new("20", _parent.P_20.ToString(FieldType.Currency), _parent.P_20_Validate()),
            new("21", _parent.P_21.ToString(FieldType.Currency), _parent.P_21_Validate()),
            new("22", _parent.P_22.ToString(FieldType.Currency), _parent.P_22_Validate())
        };
    }

    /// <summary>
    /// Chooses a sub-wizard for the clicked field and makes it the parent wizard's current
    /// sub-wizard. The wrappers handed to each sub-wizard capture _parent in lambdas, so edits made
    /// inside the sub-wizard land directly on the PIT_D properties.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // Every branch of the switch either assigns this or throws, which is why it can be used
        // unconditionally after the switch.
        ISubWizard wizard;
        switch (field)
        {
            // Fields 1, 4, 5 and 6 and both 1_s radio options open the same sub-wizard, which
            // receives only the parent wizard and no wrappers over PIT_D values.
            case "1_s:NIP":
            case "1_s:Pesel":
            case "1":
            case "4":
            case "5":
            case "6":
                wizard = new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard);
                break;
            // Fields 2, 7, 8 and 9 and both 2_s radio options share one sub-wizard. It is bound to
            // the parent's Malzonek properties, not to P_2, P_7, P_8 or P_9 themselves.
            case "2_s:NIP":
            case "2_s:Pesel":
            case "2":
            case "7":
            case "8":
            case "9":
                // The string wrappers pass the validator as a third delegate. The two name
                // wrappers also take their maximum length from the matching PIT_D field
                // definitions. P_9_MalzonekDataUrodzeniaPesel is given through a read-only
                // wrapper, so this sub-wizard can show it but not set it.
                wizard = new Wizard_SubWizardDaneOsoboweZalacznikDodanie(
                    new BoolWrapper(
                        () => _parent.P_2_MalzonekDodany,
                        value => _parent.P_2_MalzonekDodany = value),
                    new EnumWrapper<MalzonekDodany>(
                        () => _parent.P_2_MalzonekCheck,
                        value => _parent.P_2_MalzonekCheck = value),
                    new StringWrapper(
                        () => _parent.P_2_MalzonekNIP,
                        value => _parent.P_2_MalzonekNIP = value,
                        () => _parent.P_2_MalzonekNIP_Validate()),
                    new StringWrapper(
                        () => _parent.P_2_MalzonekPESEL,
                        value => _parent.P_2_MalzonekPESEL = value,
                        () => _parent.P_2_MalzonekPESEL_Validate()),
                    new StringWrapper(
                        () => _parent.P_7_MalzonekNazwisko,
                        value => _parent.P_7_MalzonekNazwisko = value,
                        () => _parent.P_7_MalzonekNazwisko_Validate()).SetMaxLength(PIT_D._field_p_7_MalzonekNazwisko.MaxLength),
                    new StringWrapper(
                        () => _parent.P_8_MalzonekImie,
                        value => _parent.P_8_MalzonekImie = value,
                        () => _parent.P_8_MalzonekImie_Validate()).SetMaxLength(PIT_D._field_p_8_MalzonekImie.MaxLength),
                    new NullableDateTimeWrapperRead(() => _parent.P_9_MalzonekDataUrodzeniaPesel),
                    new NullableDateTimeWrapper(
                        () => _parent.P_9_MalzonekDataUrodzenia,
                        value => _parent.P_9_MalzonekDataUrodzenia = value,
                        () => _parent.P_9_MalzonekDataUrodzenia_Validate()),
                    _parent._form.parent.wizard);
                break;
            // The year field opens a sub-wizard that receives only the parent wizard and no PIT_D
            // wrappers.
            case "3":
                wizard = new Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard);
                break;
            // Field 10 opens a sub-wizard bound to the P_10 detail properties and to P_10 itself.
            case "10":
                // Each NullableDecimalWrapper takes five delegates: getter and setter for the
                // parsed value, getter and setter for its _user text, and the validator. This
                // keeps the value and its text in step, the same way SetValue does. The three year
                // wrappers also carry the min and max bounds declared on their PIT_D field
                // definitions.
                wizard = new Wizard_SubWizardPITDUlgaOdsetkowa(
                    new BoolWrapper(
                        () => _parent.P_10_SamOblicze,
                        value => _parent.P_10_SamOblicze = value),
                    new NullableDecimalWrapper(
                        () => _parent.P_10_WlasnaKwota,
                        value => _parent.P_10_WlasnaKwota = value,
                        () => _parent._p_10_WlasnaKwota_user,
                        value => _parent._p_10_WlasnaKwota_user = value,
                        () => _parent.P_10_WlasnaKwota_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_10_KwotaKredytu,
                        value => _parent.P_10_KwotaKredytu = value,
                        () => _parent._p_10_KwotaKredytu_user,
                        value => _parent._p_10_KwotaKredytu_user = value,
                        () => _parent.P_10_KwotaKredytu_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_10_WydatkiInne,
                        value => _parent.P_10_WydatkiInne = value,
                        () => _parent._p_10_WydatkiInne_user,
                        value => _parent._p_10_WydatkiInne_user = value,
                        () => _parent.P_10_WydatkiInne_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_10_Odsetki,
                        value => _parent.P_10_Odsetki = value,
                        () => _parent._p_10_Odsetki_user,
                        value => _parent._p_10_Odsetki_user = value,
                        () => _parent.P_10_Odsetki_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_10_KwotaInwestycji,
                        value => _parent.P_10_KwotaInwestycji = value,
                        () => _parent._p_10_KwotaInwestycji_user,
                        value => _parent._p_10_KwotaInwestycji_user = value,
                        () => _parent.P_10_KwotaInwestycji_Validate()),
                    new NullableDateTimeWrapper(
                        () => _parent.P_10_RokZakonczenia,
                        value => _parent.P_10_RokZakonczenia = value,
                        () => _parent.P_10_RokZakonczenia_Validate())
                        .SetMinInclusive(PIT_D._field_p_10_RokZakonczenia.MinInclusive)
                        .SetMaxInclusive(PIT_D._field_p_10_RokZakonczenia.MaxInclusive),
                    new NullableDecimalWrapper(
                        () => _parent.P_10,
                        value => _parent.P_10 = value,
                        () => _parent._p_10_user,
                        value => _parent._p_10_user = value,
                        () => _parent.P_10_Validate()),
                    new EnumWrapper<PIT_D.P_10_RodzajInwestycji_radio>(
                        () => _parent.P_10_RodzajInwestycji,
                        value => _parent.P_10_RodzajInwestycji = value),
                    new NullableDecimalWrapper(
                        () => _parent.P_10_KwotaFaktur, 
                        value => _parent.P_10_KwotaFaktur = value,
                        () => _parent._p_10_KwotaFaktur_user,
                        value => _parent._p_10_KwotaFaktur_user = value,
                        () => _parent.P_10_KwotaFaktur_Validate()),
                    new NullableDateTimeWrapper(
                        () => _parent.P_10_RokRozpoczecia,
                        value => _parent.P_10_RokRozpoczecia = value,
                        () => _parent.P_10_RokRozpoczecia_Validate())
                        .SetMinInclusive(PIT_D._field_p_10_RokRozpoczecia.MinInclusive)
                        .SetMaxInclusive(PIT_D._field_p_10_RokRozpoczecia.MaxInclusive),
                    new NullableDateTimeWrapper(
                        () => _parent.P_10_RokKredytu,
                        value => _parent.P_10_RokKredytu = value,
                        () => _parent.P_10_RokKredytu_Validate())
                        .SetMinInclusive(PIT_D._field_p_10_RokKredytu.MinInclusive)
                        .SetMaxInclusive(PIT_D._field_p_10_RokKredytu.MaxInclusive),
                    new BoolWrapper(
                        () => _parent.P_10_CzyPIT2K,
                        value => _parent.P_10_CzyPIT2K = value),
                    _parent._form.parent.wizard);
                break;
            // Fields 11 through 16 all open one sub-wizard. It is bound to P_10, its
            // P_10_SamPodziele flag, and the P_11 to P_16 breakdown properties.
            case "11":
            case "12":
            case "13":
            case "14":
            case "15":
            case "16":
                // The wrappers are passed in this order: P_10 value, split flag, P_11_DoPIT28,
                // P_12_DoPIT3637, the P_12 separate-spouse flag, then P_13 to P_16. The branch for
                // fields 21 and 22 uses the same constructor with every number shifted by ten.
                wizard = new Wizard_SubWizardPITDDolaczanie(
                    new NullableDecimalWrapper(
                        () => _parent.P_10,
                        value => _parent.P_10 = value,
                        () => _parent._p_10_user,
                        value => _parent._p_10_user = value,
                        () => _parent.P_10_Validate()),
                    new BoolWrapper(
                        () => _parent.P_10_SamPodziele,
                        value => _parent.P_10_SamPodziele = value),

                    new NullableDecimalWrapper(
                        () => _parent.P_11_DoPIT28,
                        value => _parent.P_11_DoPIT28 = value,
                        () => _parent._p_11_DoPIT28_user,
                        value => _parent._p_11_DoPIT28_user = value,
                        () => _parent.P_11_DoPIT28_Validate()),

                    new NullableDecimalWrapper(
                        () => _parent.P_12_DoPIT3637,
                        value => _parent.P_12_DoPIT3637 = value,
                        () => _parent._p_12_DoPIT3637_user,
                        value => _parent._p_12_DoPIT3637_user = value,
                        () => _parent.P_12_DoPIT3637_Validate()
                        ),
                    new BoolWrapper(
                        () => _parent.P_12_WspolmalzonekOsobno,
                        value => _parent.P_12_WspolmalzonekOsobno = value),

                    new NullableDecimalWrapper(
                        () => _parent.P_13_Pit28melsarel,
                        value => _parent.P_13_Pit28melsarel = value,
                        () => _parent._p_13_Pit28melsarel_user,
                        value => _parent._p_13_Pit28melsarel_user = value,
                        () => _parent.P_13_Pit28melsarel_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_14_Pit28malzonek,
                        value => _parent.P_14_Pit28malzonek = value,
                        () => _parent._p_14_Pit28malzonek_user,
                        value => _parent._p_14_Pit28malzonek_user = value,
                        () => _parent.P_14_Pit28malzonek_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_15_Pit3637melsarel,
                        value => _parent.P_15_Pit3637melsarel = value,
                        () => _parent._p_15_Pit3637melsarel_user,
                        value => _parent._p_15_Pit3637melsarel_user = value,
                        () => _parent.P_15_Pit3637melsarel_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_16_Pit3637malzonek,
                        value => _parent.P_16_Pit3637malzonek = value,
                        () => _parent._p_16_Pit3637malzonek_user,
                        value => _parent._p_16_Pit3637malzonek_user = value,
                        () => _parent.P_16_Pit3637malzonek_Validate()),
                    _parent._form.parent.wizard);
                break;
            // Fields 21 and 22 use the same sub-wizard type as 11–16, bound to P_20 and the P_21
            // to P_26 properties. Fields 17 through 20 have no case here and fall to the
            // exception.
            case "21":
            case "22":
                // The argument order must match the 11–16 branch position for position. The
                // constructor relies on position, so a swapped pair of wrappers would bind the
                // wrong properties.
                wizard = new Wizard_SubWizardPITDDolaczanie(
                    new NullableDecimalWrapper(
                        () => _parent.P_20,
                        value => _parent.P_20 = value,
                        () => _parent._p_20_user,
                        value => _parent._p_20_user = value,
                        () => _parent.P_20_Validate()),
                    new BoolWrapper(
                        () => _parent.P_20_SamPodziele,
                        value => _parent.P_20_SamPodziele = value),

                    new NullableDecimalWrapper(
                        () => _parent.P_21_DoPIT28,
                        value => _parent.P_21_DoPIT28 = value,
                        () => _parent._p_21_DoPIT28_user,
                        value => _parent._p_21_DoPIT28_user = value,
                        () => _parent.P_21_DoPIT28_Validate()),

                    new NullableDecimalWrapper(
                        () => _parent.P_22_DoPIT3637,
                        value => _parent.P_22_DoPIT3637 = value,
                        () => _parent._p_22_DoPIT3637_user,
                        value => _parent._p_22_DoPIT3637_user = value,
                        () => _parent.P_22_DoPIT3637_Validate()
                        ),
                    new BoolWrapper(
                        () => _parent.P_22_WspolmalzonekOsobno,
                        value => _parent.P_22_WspolmalzonekOsobno = value),

                    new NullableDecimalWrapper(
                        () => _parent.P_23_Pit28melsarel,
                        value => _parent.P_23_Pit28melsarel = value,
                        () => _parent._p_23_Pit28melsarel_user,
                        value => _parent._p_23_Pit28melsarel_user = value,
                        () => _parent.P_23_Pit28melsarel_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_24_Pit28malzonek,
                        value => _parent.P_24_Pit28malzonek = value,
                        () => _parent._p_24_Pit28malzonek_user,
                        value => _parent._p_24_Pit28malzonek_user = value,
                        () => _parent.P_24_Pit28malzonek_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_25_Pit3637melsarel,
                        value => _parent.P_25_Pit3637melsarel = value,
                        () => _parent._p_25_Pit3637melsarel_user,
                        value => _parent._p_25_Pit3637melsarel_user = value,
                        () => _parent.P_25_Pit3637melsarel_Validate()),
                    new NullableDecimalWrapper(
                        () => _parent.P_26_Pit3637malzonek,
                        value => _parent.P_26_Pit3637malzonek = value,
                        () => _parent._p_26_Pit3637malzonek_user,
                        value => _parent._p_26_Pit3637malzonek_user = value,
                        () => _parent.P_26_Pit3637malzonek_Validate()),
                    _parent._form.parent.wizard);
                break;
            // Any id without a case, including 17–20, throws before a sub-wizard is set, leaving
            // the current sub-wizard unchanged.
            default:
                throw new FieldNotFoundException(field, this);
        }
        // Hands the newly built sub-wizard to the parent wizard, which then treats it as the
        // active sub-wizard.
        _parent._form.parent.SetCurrentSubWizardClass(wizard);
    }

    /// <summary>
    /// Moves the parent wizard to the next page by setting the page at index 1 of the parent's
    /// Pages as the current model class. It always returns null.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        // Index 1 assumes this page sits at index 0 of Pages and that at least two pages exist.
        // Otherwise the indexer throws.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
        return null;
    }
    /// <summary>
    /// Delegates to the form's Back, passing the owning PIT_D so the form can decide where to
    /// return.
    /// </summary>
    public override void Back()
    {
        _parent._form.Back(_parent);
    }

    /// <summary>
    /// Fixed display name for this page, used as given.
    /// </summary>
    public override string Name => "Strona nr 1";
    /// <summary>
    /// True only while this exact page instance is the parent wizard's current model class.
    /// </summary>
    public override bool Clicked
    {
        // Uses a reference comparison, so another page object of the same type, or a second
        // instance of this page, never counts as current.
        get { return ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass()); }
    }
}
