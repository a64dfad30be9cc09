/*
 * Exposes the fields of a PIT_O form to seven question forms. Value properties read and write
 * straight through to _p_PIT_O, or to its parent PIT_36 or PIT_37 form for the health contribution
 * amounts. The _Visible properties decide which inputs appear, using answers held in the
 * Wizard_SMelsarel, Wizard_SMalzonek and Wizard_SOdliczenia models, which they read through
 * WizardWizard.GetValueFrom. Commit, Rollback and ClearData hand control back to the owning
 * IInternalWizard and rebuild its pit list. Serialize stores the form's position, the committed
 * flag, one extra boolean and each question form's Enabled state. Deserialize reads these back and
 * ends with DeserializeFinalize, which derives the boolean for data saved at or below a version
 * threshold.
 */
namespace Model.WizardsWizard;

using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using global::Model.Forms;
using global::Model.Wizard;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

public class Wizard_PIT_O : AWizard
{
    /// <summary>
    /// Owning wizard collection, assigned in the constructor before the argument check. Commit,
    /// Rollback and ClearData call into it, Serialize reads its PitList, and Clicked compares
    /// against its current class model.
    /// </summary>
    internal IInternalWizard _wizards;
    /// <summary>
    /// Backing field for the WizardWizard property. It stays null until the first access finds that
    /// _wizards really is a WizardWizard.
    /// </summary>
    private WizardWizard _wizardWizard;
    /// <summary>
    /// Set only by Commit or read back from the "C" attribute. While it is false, Rollback and
    /// ClearData skip rebuilding the pit list and clearing the cache.
    /// </summary>
    private bool _committed;

    /// <summary>
    /// Runs on both exit paths of Deserialize, after the stored elements are read, so it can only
    /// add to what was loaded. It never sets the flag back to false. For example, if the saved data
    /// carries a version below DodatkoweOdliczenieDzieciChangeVersion and has a PIT_37 parent with
    /// P_144_SpolZdrowInne = 100, the flag becomes true even if the element was absent.
    /// </summary>
    private void DeserializeFinalize()
    {
        // System.Version comparison, so data saved exactly at the threshold version is also
        // treated this way. Later versions rely only on the serialized element.
        if (WizardWizard.parent.Version <= DodatkoweOdliczenieDzieciChangeVersion)
        {
            // The PIT_36 and PIT_37 checks are independent. Either one is enough to set the flag,
            // and a positive amount in either spouse's field triggers it.
            if (this._p_PIT_O.ParentIs<PIT_36>(out var pit36) && (pit36.P_414_SpolZdrowInne > 0 || pit36.P_415_SpolZdrowInne > 0))
            {
                this._p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie = true;
            }
            if (this._p_PIT_O.ParentIs<PIT_37>(out var pit37) && (pit37.P_144_SpolZdrowInne > 0 || pit37.P_145_SpolZdrowInne > 0))
            {
                this._p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie = true;
            }
        }
    }

    /// <summary>
    /// Lazily casts _wizards with "as". Every visibility property dereferences the result, so those
    /// properties need _wizards to be a WizardWizard. While the cast yields null, each access
    /// retries it.
    /// </summary>
    internal WizardWizard WizardWizard
    {
        get
        {
            if (this._wizardWizard == null)
            {
                this._wizardWizard = this._wizards as WizardWizard;
            }
            return this._wizardWizard;
        }
    }

    /// <summary>
    /// The form whose fields this wizard edits. Almost every property below forwards to it or to
    /// its parent form.
    /// </summary>
    internal PIT_O _p_PIT_O;

    public override IPit FormReference => _p_PIT_O;

    /// <summary>
    /// The argument must be non-null and report Exists. Otherwise an ArgumentException is thrown,
    /// after _wizards has already been stored. The accepted object is then cast to PIT_O.
    /// </summary>
    public Wizard_PIT_O(PIT_O_dummy _p_PIT_O, IInternalWizard wizards)
    {
        this._wizards = wizards;
        if (_p_PIT_O == null || !_p_PIT_O.Exists)
        {
            throw new ArgumentException("_p_PIT_O is null or dummy");
        }
        this._p_PIT_O = _p_PIT_O as PIT_O;
        // Array order defines the QF0–QF6 attribute indexes used by Serialize and Deserialize.
        // Reordering or inserting forms would apply previously saved Enabled states to the wrong
        // forms.
        questionForms = new AQuestionForm[]
        {
            new QuestionForm_PIT_O_Ulga_prorodzinna(this),
            new QuestionForm_PIT_O_Cele_rehabilitacyjne(this),
            new QuestionForm_PIT_O_Darowizny(this),
            new QuestionForm_PIT_O_Termomodernizacja(this),
            new QuestionForm_PIT_O_Internet(this),
            new QuestionForm_PIT_O_Wplaty_na_IKZE(this),
            new QuestionForm_PIT_O_Inne_ulgi(this)
        };
    }

    /// <summary>
    /// Gates the four parent-specific health contribution groups and the notice group. It is
    /// written by Deserialize and DeserializeFinalize, and saved as an empty element only when it
    /// is true.
    /// </summary>
    internal bool _p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie;

    /// <summary>
    /// Marks the wizard committed before anything else, so later Rollback or ClearData calls also
    /// rebuild the pit list. It then clears the current sub-wizard model, regenerates the pit list
    /// and clears the cache, in that order.
    /// </summary>
    public override void Commit(Customization customization)
    {
        _committed = true;
        _wizards.SetCurrentSubWizardModel(null);
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// Always detaches this wizard as the current sub-wizard model. The pit list is regenerated and
    /// the cache cleared only if a Commit happened earlier or a committed state was loaded.
    /// </summary>
    public override void Rollback()
    {
        _wizards.SetCurrentSubWizardModel(null);
        if (_committed)
        {
            this._wizards.GeneratePitList();
            _wizards.ClearCache();
        }
    }

    /// <summary>
    /// Same sequence as Rollback. The field values on _p_PIT_O are not touched here.
    /// </summary>
    public override void ClearData()
    {
        _wizards.SetCurrentSubWizardModel(null);
        if (_committed)
        {
            this._wizards.GeneratePitList();
            _wizards.ClearCache();
        }
    }

    /// <summary>
    /// True only when at least one spouse chose UlgaProrodzinna, exactly one child is declared, and
    /// P_E_CzyLimit1DzieckoSpelniony is false. For example, one child with the limit not met gives
    /// true, while two children give false regardless of the limit.
    /// </summary>
    internal bool P_BlokadaDziecko1_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna)) && WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) == 1 && !_p_PIT_O.P_E_CzyLimit1DzieckoSpelniony; } }
    /// <summary>
    /// Builds the message from the current individual and joint limit values of the form, so it
    /// changes whenever those computed values change.
    /// </summary>
    internal string P_BlokadaDziecko1_DisplayText { get { return "Odliczenie jednego dziecka nie jest możliwe, kiedy dochód przekracza " + _p_PIT_O.P_E_LimitIndywidualnie1dziecko + " zł (rozliczenie indywidualne) lub " + _p_PIT_O.P_E_LimitWspolnie1dziecko + " zł (rozliczenie wspólne)"; } }
    /// <summary>
    /// Two-way mapping onto P_49, which the validation of the first child's data also reads.
    /// </summary>
    internal bool _p_Ulga_prorodzinna_BlokadaDziecko1_49 { get { return _p_PIT_O.P_49; } set { _p_PIT_O.P_49 = value; } }
    /// <summary>
    /// If neither spouse chose UlgaProrodzinna or UlgaRodzina4, the result is false. With a count
    /// of 0 or 1 it is P_E_CzyUlgaNa1dziecko, and with two or more children it is always true.
    /// </summary>
    internal bool P_Dziecko1_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) <= 1 ? _p_PIT_O.P_E_CzyUlgaNa1dziecko : true : false; } }
    internal string _p_Ulga_prorodzinna_Dziecko1_E_1_daneDziecka { get { return _p_PIT_O.P_E_1_daneDziecka; } }
    /// <summary>
    /// Returns an empty array when valid. The only rule: when P_49 is set and P_48 is not greater
    /// than zero, one message is returned. For example, P_49 = true and P_48 = 0 gives one entry,
    /// while P_49 = false gives none whatever P_48 holds.
    /// </summary>
    internal string[] _p_Ulga_prorodzinna_Dziecko1_E_1_daneDziecka_Validate()
    {
        List<String> validationList = new List<String>();

        if (!(_p_PIT_O.P_48 > 0) && _p_PIT_O.P_49)
            validationList.Add("Zaznaczając opcję odliczenia jednego dziecka posiadającego orzeczenie o niepełnosprawności należy uzupełnić dane dziecka. Jeśli nie posiadasz danego orzeczenia odznacz powyżej zaznaczoną opcję o niepełnosprawności dziecka i przejdź dalej.");

        return validationList.ToArray();
    }
    /// <summary>
    /// Slots 2 to 8 follow one pattern: slot n is shown when either spouse has UlgaProrodzinna or
    /// UlgaRodzina4 and the declared child count exceeds n−1. With three children, slots 2 and 3
    /// show and slot 4 does not. The daneDziecka properties are read-only strings taken from the
    /// form.
    /// </summary>
    internal bool P_Dziecko2_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 1 : false; } }
    internal string _p_Ulga_prorodzinna_Dziecko2_E_2_daneDziecka { get { return _p_PIT_O.P_E_2_daneDziecka; } }
    internal bool P_Dziecko3_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 2 : false; } }
    internal string _p_Ulga_prorodzinna_Dziecko3_E_3_daneDziecka { get { return _p_PIT_O.P_E_3_daneDziecka; } }
    internal bool P_Dziecko4_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 3 : false; } }
    internal string _p_Ulga_prorodzinna_Dziecko4_E_4_daneDziecka { get { return _p_PIT_O.P_E_4_daneDziecka; } }
    internal bool P_Dziecko5_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 4 : false; } }
    internal string _p_Ulga_prorodzinna_Dziecko5_E_5_daneDziecka { get { return _p_PIT_O.P_E_5_daneDziecka; } }
    internal bool P_Dziecko6_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 5 : false; } }
    internal string _p_Ulga_prorodzinna_Dziecko6_E_6_daneDziecka { get { return _p_PIT_O.P_E_6_daneDziecka; } }
    internal bool P_Dziecko7_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 6 : false; } }
    internal string _p_Ulga_prorodzinna_Dziecko7_E_7_daneDziecka { get { return _p_PIT_O.P_E_7_daneDziecka; } }
    internal bool P_Dziecko8_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 7 : false; } }
    internal string _p_Ulga_prorodzinna_Dziecko8_E_8_daneDziecka { get { return _p_PIT_O.P_E_8_daneDziecka; } }
    /// <summary>
    /// Shown only when more than eight children are declared, beyond the eight individual slots.
    /// </summary>
    internal bool P_DzieciKolejne_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 8 : false; } }

    /// <summary>
    /// Uses the same spouse condition as the child slots, including UlgaRodzina4. Two or more
    /// children give true; otherwise P_E_CzyUlgaNa1dziecko decides.
    /// </summary>
    internal bool P_DodatkoweOdliczenie_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna || w._p_Odliczenia_Odliczenia_UlgaRodzina4) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 1 ? true : _p_PIT_O.P_E_CzyUlgaNa1dziecko : false; } }
    /// <summary>
    /// False unless the parent is PIT_36. Unlike the group above, only the UlgaProrodzinna flags
    /// count. With more than one child or P_E_CzyUlgaNa1dziecko, the result is the stored flag. The
    /// Malzonek36 condition below is identical, and the two PIT_37 ones differ only in the parent
    /// type.
    /// </summary>
    internal bool P_DodatkoweOdliczenieMelsarel36_Visible { get { return _p_PIT_O.ParentIs<PIT_36>() ? (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 1 || _p_PIT_O.P_E_CzyUlgaNa1dziecko ? _p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie : false : false) : false; } }
    /// <summary>
    /// Despite 424 in the name, this reads the parent's P_414_SpolZdrow. It falls back to
    /// NullableDecimal.Empty when the parent is not a PIT_36.
    /// </summary>
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424_SpolZdrow { get { return _p_PIT_O.ParentAs<PIT_36>()?.P_414_SpolZdrow ?? NullableDecimal.Empty; } }
    /// <summary>
    /// Dereferences ParentAs&lt;PIT_36&gt;() with no null check, so both getter and setter assume a
    /// PIT_36 parent. Its visibility property is false for any other parent.
    /// </summary>
    internal string _p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424_SpolZdrowInne_user { get { return _p_PIT_O.ParentAs<PIT_36>()._p_414_SpolZdrowInne_user; } set { _p_PIT_O.ParentAs<PIT_36>()._p_414_SpolZdrowInne_user = value; } }
    /// <summary>
    /// The setter silently drops the value when there is no PIT_36 parent. The getter falls back to
    /// Empty.
    /// </summary>
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424_SpolZdrowInne { get { return _p_PIT_O.ParentAs<PIT_36>()?.P_414_SpolZdrowInne ?? NullableDecimal.Empty; } set { if (_p_PIT_O.ParentAs<PIT_36>() != null) _p_PIT_O.ParentAs<PIT_36>().P_414_SpolZdrowInne = value; } }
    /// <summary>
    /// Read-only total from the parent's P_414, Empty when the parent is not a PIT_36.
    /// </summary>
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424 { get { return _p_PIT_O.ParentAs<PIT_36>()?.P_414 ?? NullableDecimal.Empty; } }
    internal bool P_DodatkoweOdliczenieMalzonek36_Visible { get { return _p_PIT_O.ParentIs<PIT_36>() ? (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 1 || _p_PIT_O.P_E_CzyUlgaNa1dziecko ? _p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie : false : false) : false; } }
    /// <summary>
    /// Maps to the parent's P_415 fields, not 425, with the same null handling as the 414 group
    /// above.
    /// </summary>
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425_SpolZdrow { get { return _p_PIT_O.ParentAs<PIT_36>()?.P_415_SpolZdrow ?? NullableDecimal.Empty; } }
    internal string _p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425_SpolZdrowInne_user { get { return _p_PIT_O.ParentAs<PIT_36>()._p_415_SpolZdrowInne_user; } set { _p_PIT_O.ParentAs<PIT_36>()._p_415_SpolZdrowInne_user = value; } }
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425_SpolZdrowInne { get { return _p_PIT_O.ParentAs<PIT_36>()?.P_415_SpolZdrowInne ?? NullableDecimal.Empty; } set { if (_p_PIT_O.ParentAs<PIT_36>() != null) _p_PIT_O.ParentAs<PIT_36>().P_415_SpolZdrowInne = value; } }
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425 { get { return _p_PIT_O.ParentAs<PIT_36>()?.P_415 ?? NullableDecimal.Empty; } }
    /// <summary>
    /// PIT_37 counterpart of the PIT_36 groups. The 140 and 141 properties map to the parent's
    /// P_144 and P_145 fields.
    /// </summary>
    internal bool P_DodatkoweOdliczenieMelsarel37_Visible { get { return _p_PIT_O.ParentIs<PIT_37>() ? (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 1 || _p_PIT_O.P_E_CzyUlgaNa1dziecko ? _p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie : false : false) : false; } }
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140_SpolZdrow { get { return _p_PIT_O.ParentAs<PIT_37>()?.P_144_SpolZdrow ?? NullableDecimal.Empty; } }
    /// <summary>
    /// Same unguarded parent access as the PIT_36 _user properties, so a PIT_37 parent is assumed.
    /// </summary>
    internal string _p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140_SpolZdrowInne_user { get { return _p_PIT_O.ParentAs<PIT_37>()._p_144_SpolZdrowInne_user; } set { _p_PIT_O.ParentAs<PIT_37>()._p_144_SpolZdrowInne_user = value; } }
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140_SpolZdrowInne { get { return _p_PIT_O.ParentAs<PIT_37>()?.P_144_SpolZdrowInne ?? NullableDecimal.Empty; } set { if (_p_PIT_O.ParentAs<PIT_37>() != null) _p_PIT_O.ParentAs<PIT_37>().P_144_SpolZdrowInne = value; } }
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140 { get { return _p_PIT_O.ParentAs<PIT_37>()?.P_144 ?? NullableDecimal.Empty; } }
    internal bool P_DodatkoweOdliczenieMalzonek37_Visible { get { return _p_PIT_O.ParentIs<PIT_37>() ? (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 1 || _p_PIT_O.P_E_CzyUlgaNa1dziecko ? _p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie : false : false) : false; } }
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141_SpolZdrow { get { return _p_PIT_O.ParentAs<PIT_37>()?.P_145_SpolZdrow ?? NullableDecimal.Empty; } }
    internal string _p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141_SpolZdrowInne_user { get { return _p_PIT_O.ParentAs<PIT_37>()._p_145_SpolZdrowInne_user; } set { _p_PIT_O.ParentAs<PIT_37>()._p_145_SpolZdrowInne_user = value; } }
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141_SpolZdrowInne { get { return _p_PIT_O.ParentAs<PIT_37>()?.P_145_SpolZdrowInne ?? NullableDecimal.Empty; } set { if (_p_PIT_O.ParentAs<PIT_37>() != null) _p_PIT_O.ParentAs<PIT_37>().P_145_SpolZdrowInne = value; } }
    internal NullableDecimal _p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141 { get { return _p_PIT_O.ParentAs<PIT_37>()?.P_145 ?? NullableDecimal.Empty; } }

    /// <summary>
    /// Same condition as the four parent-specific groups but without the parent type check. It is
    /// therefore shown for any parent once the flag is set.
    /// </summary>
    internal bool P_DodatkoweOdliczenieUwaga_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaProrodzinna) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 1 || _p_PIT_O.P_E_CzyUlgaNa1dziecko ? _p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie : false : false; } }
    /// <summary>
    /// From here on, each relief has an overall visibility and separate Melsarel and Malzonek
    /// columns. Each column is gated by only its own model's flag and is backed by a pair of PIT_O
    /// members: the raw text (_p_N_user) and the parsed amount (P_N). Rehabilitation uses 23 and
    /// 24.
    /// </summary>
    internal bool P_Rehabilitacja_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Rehabilitacja); } }
    /// <summary>
    /// Raw text as entered, kept next to the NullableDecimal value of the same field.
    /// </summary>
    internal string _p_Cele_rehabilitacyjne_Rehabilitacja_23_user { get { return _p_PIT_O._p_23_user; } set { _p_PIT_O._p_23_user = value; } }
    internal NullableDecimal _p_Cele_rehabilitacyjne_Rehabilitacja_23 { get { return _p_PIT_O.P_23; } set { _p_PIT_O.P_23 = value; } }
    internal bool P_RehabilitacjaMazlonek_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Rehabilitacja); } }
    internal string _p_Cele_rehabilitacyjne_RehabilitacjaMazlonek_24_user { get { return _p_PIT_O._p_24_user; } set { _p_PIT_O._p_24_user = value; } }
    internal NullableDecimal _p_Cele_rehabilitacyjne_RehabilitacjaMazlonek_24 { get { return _p_PIT_O.P_24; } set { _p_PIT_O.P_24 = value; } }
    /// <summary>
    /// Donation slot n is shown when either spouse chose Darowizny and the number of institutions
    /// exceeds n−1. For example, two institutions show slots 1 and 2. In each slot, D_n_1 is free
    /// text, D_n_4 is Melsarel's amount and D_n_5 is Malzonek's.
    /// </summary>
    internal bool P_Darowizna1_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 0 : false; } }
    internal string _p_Darowizny_Darowizna1_D_1_1 { get { return _p_PIT_O.P_D_1_1; } set { _p_PIT_O.P_D_1_1 = value; } }
    internal string _p_Darowizny_Darowizna1_D_1_4_user { get { return _p_PIT_O._p_D_1_4_user; } set { _p_PIT_O._p_D_1_4_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna1_D_1_4 { get { return _p_PIT_O.P_D_1_4; } set { _p_PIT_O.P_D_1_4 = value; } }
    /// <summary>
    /// Column visibility depends only on Melsarel's own Darowizny choice, not on the institution
    /// count. The slot visibility above already covers the count.
    /// </summary>
    internal bool P_Darowizna1_D_1_4_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal string _p_Darowizny_Darowizna1_D_1_5_user { get { return _p_PIT_O._p_D_1_5_user; } set { _p_PIT_O._p_D_1_5_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna1_D_1_5 { get { return _p_PIT_O.P_D_1_5; } set { _p_PIT_O.P_D_1_5 = value; } }
    /// <summary>
    /// Malzonek's column, gated only by that model's Darowizny choice.
    /// </summary>
    internal bool P_Darowizna1_D_1_5_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal bool P_Darowizna2_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 1 : false; } }
    internal string _p_Darowizny_Darowizna2_D_2_1 { get { return _p_PIT_O.P_D_2_1; } set { _p_PIT_O.P_D_2_1 = value; } }
    internal string _p_Darowizny_Darowizna2_D_2_4_user { get { return _p_PIT_O._p_D_2_4_user; } set { _p_PIT_O._p_D_2_4_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna2_D_2_4 { get { return _p_PIT_O.P_D_2_4; } set { _p_PIT_O.P_D_2_4 = value; } }
    internal bool P_Darowizna2_D_2_4_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal string _p_Darowizny_Darowizna2_D_2_5_user { get { return _p_PIT_O._p_D_2_5_user; } set { _p_PIT_O._p_D_2_5_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna2_D_2_5 { get { return _p_PIT_O.P_D_2_5; } set { _p_PIT_O.P_D_2_5 = value; } }
    internal bool P_Darowizna2_D_2_5_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal bool P_Darowizna3_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 2 : false; } }
    internal string _p_Darowizny_Darowizna3_D_3_1 { get { return _p_PIT_O.P_D_3_1; } set { _p_PIT_O.P_D_3_1 = value; } }
    internal string _p_Darowizny_Darowizna3_D_3_4_user { get { return _p_PIT_O._p_D_3_4_user; } set { _p_PIT_O._p_D_3_4_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna3_D_3_4 { get { return _p_PIT_O.P_D_3_4; } set { _p_PIT_O.P_D_3_4 = value; } }
    internal bool P_Darowizna3_D_3_4_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal string _p_Darowizny_Darowizna3_D_3_5_user { get { return _p_PIT_O._p_D_3_5_user; } set { _p_PIT_O._p_D_3_5_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna3_D_3_5 { get { return _p_PIT_O.P_D_3_5; } set { _p_PIT_O.P_D_3_5 = value; } }
    internal bool P_Darowizna3_D_3_5_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal bool P_Darowizna4_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 3 : false; } }
    internal string _p_Darowizny_Darowizna4_D_4_1 { get { return _p_PIT_O.P_D_4_1; } set { _p_PIT_O.P_D_4_1 = value; } }
    internal string _p_Darowizny_Darowizna4_D_4_4_user { get { return _p_PIT_O._p_D_4_4_user; } set { _p_PIT_O._p_D_4_4_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna4_D_4_4 { get { return _p_PIT_O.P_D_4_4; } set { _p_PIT_O.P_D_4_4 = value; } }
    internal bool P_Darowizna4_D_4_4_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal string _p_Darowizny_Darowizna4_D_4_5_user { get { return _p_PIT_O._p_D_4_5_user; } set { _p_PIT_O._p_D_4_5_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna4_D_4_5 { get { return _p_PIT_O.P_D_4_5; } set { _p_PIT_O.P_D_4_5 = value; } }
    internal bool P_Darowizna4_D_4_5_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal bool P_Darowizna5_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 4 : false; } }
    internal string _p_Darowizny_Darowizna5_D_5_1 { get { return _p_PIT_O.P_D_5_1; } set { _p_PIT_O.P_D_5_1 = value; } }
    internal string _p_Darowizny_Darowizna5_D_5_4_user { get { return _p_PIT_O._p_D_5_4_user; } set { _p_PIT_O._p_D_5_4_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna5_D_5_4 { get { return _p_PIT_O.P_D_5_4; } set { _p_PIT_O.P_D_5_4 = value; } }
    internal bool P_Darowizna5_D_5_4_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal string _p_Darowizny_Darowizna5_D_5_5_user { get { return _p_PIT_O._p_D_5_5_user; } set { _p_PIT_O._p_D_5_5_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna5_D_5_5 { get { return _p_PIT_O.P_D_5_5; } set { _p_PIT_O.P_D_5_5 = value; } }
    internal bool P_Darowizna5_D_5_5_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal bool P_Darowizna6_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 5 : false; } }
    internal string _p_Darowizny_Darowizna6_D_6_1 { get { return _p_PIT_O.P_D_6_1; } set { _p_PIT_O.P_D_6_1 = value; } }
    internal string _p_Darowizny_Darowizna6_D_6_4_user { get { return _p_PIT_O._p_D_6_4_user; } set { _p_PIT_O._p_D_6_4_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna6_D_6_4 { get { return _p_PIT_O.P_D_6_4; } set { _p_PIT_O.P_D_6_4 = value; } }
    internal bool P_Darowizna6_D_6_4_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal string _p_Darowizny_Darowizna6_D_6_5_user { get { return _p_PIT_O._p_D_6_5_user; } set { _p_PIT_O._p_D_6_5_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna6_D_6_5 { get { return _p_PIT_O.P_D_6_5; } set { _p_PIT_O.P_D_6_5 = value; } }
    internal bool P_Darowizna6_D_6_5_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal bool P_Darowizna7_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 6 : false; } }
    internal string _p_Darowizny_Darowizna7_D_7_1 { get { return _p_PIT_O.P_D_7_1; } set { _p_PIT_O.P_D_7_1 = value; } }
    internal string _p_Darowizny_Darowizna7_D_7_4_user { get { return _p_PIT_O._p_D_7_4_user; } set { _p_PIT_O._p_D_7_4_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna7_D_7_4 { get { return _p_PIT_O.P_D_7_4; } set { _p_PIT_O.P_D_7_4 = value; } }
    internal bool P_Darowizna7_D_7_4_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal string _p_Darowizny_Darowizna7_D_7_5_user { get { return _p_PIT_O._p_D_7_5_user; } set { _p_PIT_O._p_D_7_5_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna7_D_7_5 { get { return _p_PIT_O.P_D_7_5; } set { _p_PIT_O.P_D_7_5 = value; } }
    internal bool P_Darowizna7_D_7_5_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal bool P_Darowizna8_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 7 : false; } }
    internal string _p_Darowizny_Darowizna8_D_8_1 { get { return _p_PIT_O.P_D_8_1; } set { _p_PIT_O.P_D_8_1 = value; } }
    internal string _p_Darowizny_Darowizna8_D_8_4_user { get { return _p_PIT_O._p_D_8_4_user; } set { _p_PIT_O._p_D_8_4_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna8_D_8_4 { get { return _p_PIT_O.P_D_8_4; } set { _p_PIT_O.P_D_8_4 = value; } }
    internal bool P_Darowizna8_D_8_4_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    internal string _p_Darowizny_Darowizna8_D_8_5_user { get { return _p_PIT_O._p_D_8_5_user; } set { _p_PIT_O._p_D_8_5_user = value; } }
    internal NullableDecimal _p_Darowizny_Darowizna8_D_8_5 { get { return _p_PIT_O.P_D_8_5; } set { _p_PIT_O.P_D_8_5 = value; } }
    internal bool P_Darowizna8_D_8_5_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny); } }
    /// <summary>
    /// Shown only when more than eight institutions are declared, beyond the eight individual
    /// slots.
    /// </summary>
    internal bool P_DarowiznyKolejne_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) ? WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 8 : false; } }
    /// <summary>
    /// Thermal modernisation: P_29 for Melsarel and P_30 for Malzonek, each shown from its own
    /// model's choice.
    /// </summary>
    internal bool P_Termomodernizacja_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Termomodernizacja); } }
    internal string _p_Termomodernizacja_Termomodernizacja_29_user { get { return _p_PIT_O._p_29_user; } set { _p_PIT_O._p_29_user = value; } }
    internal NullableDecimal _p_Termomodernizacja_Termomodernizacja_29 { get { return _p_PIT_O.P_29; } set { _p_PIT_O.P_29 = value; } }
    internal bool P_TermomodernizacjaMalzonek_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Termomodernizacja); } }
    internal string _p_Termomodernizacja_TermomodernizacjaMalzonek_30_user { get { return _p_PIT_O._p_30_user; } set { _p_PIT_O._p_30_user = value; } }
    internal NullableDecimal _p_Termomodernizacja_TermomodernizacjaMalzonek_30 { get { return _p_PIT_O.P_30; } set { _p_PIT_O.P_30 = value; } }
    /// <summary>
    /// Internet relief: P_27 and P_28, split per spouse in the same way.
    /// </summary>
    internal bool P_Internet_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Internet); } }
    internal string _p_Internet_Internet_27_user { get { return _p_PIT_O._p_27_user; } set { _p_PIT_O._p_27_user = value; } }
    internal NullableDecimal _p_Internet_Internet_27 { get { return _p_PIT_O.P_27; } set { _p_PIT_O.P_27 = value; } }
    internal bool P_InternetMalzonek_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Internet); } }
    internal string _p_Internet_InternetMalzonek_28_user { get { return _p_PIT_O._p_28_user; } set { _p_PIT_O._p_28_user = value; } }
    internal NullableDecimal _p_Internet_InternetMalzonek_28 { get { return _p_PIT_O.P_28; } set { _p_PIT_O.P_28 = value; } }
    /// <summary>
    /// IKZE payments: P_31 for Melsarel and P_32 for Malzonek.
    /// </summary>
    internal bool P_IKZE_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_IKZE); } }
    internal string _p_Wplaty_na_IKZE_IKZE_31_user { get { return _p_PIT_O._p_31_user; } set { _p_PIT_O._p_31_user = value; } }
    internal NullableDecimal _p_Wplaty_na_IKZE_IKZE_31 { get { return _p_PIT_O.P_31; } set { _p_PIT_O.P_31 = value; } }
    internal bool P_IKZEMalzonek_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_IKZE); } }
    internal string _p_Wplaty_na_IKZE_IKZEMalzonek_32_user { get { return _p_PIT_O._p_32_user; } set { _p_PIT_O._p_32_user = value; } }
    internal NullableDecimal _p_Wplaty_na_IKZE_IKZEMalzonek_32 { get { return _p_PIT_O.P_32; } set { _p_PIT_O.P_32 = value; } }
    /// <summary>
    /// The "a ? true : b" form evaluates to a || b. The group shows when either spouse chose
    /// ZwrotSwiadczen, while P_25 and P_26 follow each spouse's own choice.
    /// </summary>
    internal bool P_ZwrotSwiadczen_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen) ? true : WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen); } }
    /// <summary>
    /// The label text comes from P_25_Rodzaj through its KogoCzego() extension, so it follows
    /// whatever kind is stored in that field.
    /// </summary>
    internal string P_ZwrotSwiadczen_25_DisplayText { get { return "Kwota zwrotu " + _p_PIT_O.P_25_Rodzaj.KogoCzego() + ":"; } }
    internal string _p_Inne_ulgi_ZwrotSwiadczen_25_user { get { return _p_PIT_O._p_25_user; } set { _p_PIT_O._p_25_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_ZwrotSwiadczen_25 { get { return _p_PIT_O.P_25; } set { _p_PIT_O.P_25 = value; } }
    internal bool P_ZwrotSwiadczen_25_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen); } }
    internal string _p_Inne_ulgi_ZwrotSwiadczen_26_user { get { return _p_PIT_O._p_26_user; } set { _p_PIT_O._p_26_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_ZwrotSwiadczen_26 { get { return _p_PIT_O.P_26; } set { _p_PIT_O.P_26 = value; } }
    internal bool P_ZwrotSwiadczen_26_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen); } }
    /// <summary>
    /// Union visibility over both spouses; P_33 is Melsarel's column and P_34 is Malzonek's.
    /// </summary>
    internal bool P_ZwiazkiZawodowe_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe) ? true : WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe); } }
    internal string _p_Inne_ulgi_ZwiazkiZawodowe_33_user { get { return _p_PIT_O._p_33_user; } set { _p_PIT_O._p_33_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_ZwiazkiZawodowe_33 { get { return _p_PIT_O.P_33; } set { _p_PIT_O.P_33 = value; } }
    internal bool P_ZwiazkiZawodowe_33_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe); } }
    internal string _p_Inne_ulgi_ZwiazkiZawodowe_34_user { get { return _p_PIT_O._p_34_user; } set { _p_PIT_O._p_34_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_ZwiazkiZawodowe_34 { get { return _p_PIT_O.P_34; } set { _p_PIT_O.P_34 = value; } }
    internal bool P_ZwiazkiZawodowe_34_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe); } }
    /// <summary>
    /// Same union rule; P_35 and P_36 are the per-spouse amounts.
    /// </summary>
    internal bool P_Zabytki_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_Zabytki) ? true : WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_Zabytki); } }
    internal string _p_Inne_ulgi_Zabytki_35_user { get { return _p_PIT_O._p_35_user; } set { _p_PIT_O._p_35_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_Zabytki_35 { get { return _p_PIT_O.P_35; } set { _p_PIT_O.P_35 = value; } }
    internal bool P_Zabytki_35_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_Zabytki); } }
    internal string _p_Inne_ulgi_Zabytki_36_user { get { return _p_PIT_O._p_36_user; } set { _p_PIT_O._p_36_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_Zabytki_36 { get { return _p_PIT_O.P_36; } set { _p_PIT_O.P_36 = value; } }
    internal bool P_Zabytki_36_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_Zabytki); } }
    /// <summary>
    /// P_54 is a single free-text field shared by both spouses. P_55 and P_56 hold the per-spouse
    /// amounts.
    /// </summary>
    internal bool P_InneOdPodatku_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdPodatku) ? true : WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdPodatku); } }
    internal string _p_Inne_ulgi_InneOdPodatku_54 { get { return _p_PIT_O.P_54; } set { _p_PIT_O.P_54 = value; } }
    internal string _p_Inne_ulgi_InneOdPodatku_55_user { get { return _p_PIT_O._p_55_user; } set { _p_PIT_O._p_55_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_InneOdPodatku_55 { get { return _p_PIT_O.P_55; } set { _p_PIT_O.P_55 = value; } }
    internal bool P_InneOdPodatku_55_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdPodatku); } }
    internal string _p_Inne_ulgi_InneOdPodatku_56_user { get { return _p_PIT_O._p_56_user; } set { _p_PIT_O._p_56_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_InneOdPodatku_56 { get { return _p_PIT_O.P_56; } set { _p_PIT_O.P_56 = value; } }
    internal bool P_InneOdPodatku_56_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdPodatku); } }
    /// <summary>
    /// P_39 is shared free text, and P_40 and P_41 are the per-spouse amounts.
    /// </summary>
    internal bool P_InneOdDochodu_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu) ? true : WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu); } }
    internal string _p_Inne_ulgi_InneOdDochodu_39 { get { return _p_PIT_O.P_39; } set { _p_PIT_O.P_39 = value; } }
    internal string _p_Inne_ulgi_InneOdDochodu_40_user { get { return _p_PIT_O._p_40_user; } set { _p_PIT_O._p_40_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_InneOdDochodu_40 { get { return _p_PIT_O.P_40; } set { _p_PIT_O.P_40 = value; } }
    internal bool P_InneOdDochodu_40_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu); } }
    internal string _p_Inne_ulgi_InneOdDochodu_41_user { get { return _p_PIT_O._p_41_user; } set { _p_PIT_O._p_41_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_InneOdDochodu_41 { get { return _p_PIT_O.P_41; } set { _p_PIT_O.P_41 = value; } }
    internal bool P_InneOdDochodu_41_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu); } }
    internal bool P_WyszkolenieUczniow_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow) ? true : WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow); } }
    /// <summary>
    /// Also built from P_25_Rodzaj, the same source as the 25 label, not from a field numbered 44.
    /// </summary>
    internal string P_WyszkolenieUczniow_44_DisplayText { get { return "Kwota ulgi " + _p_PIT_O.P_25_Rodzaj.KogoCzego() + ":"; } }
    internal string _p_Inne_ulgi_WyszkolenieUczniow_44_user { get { return _p_PIT_O._p_44_user; } set { _p_PIT_O._p_44_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_WyszkolenieUczniow_44 { get { return _p_PIT_O.P_44; } set { _p_PIT_O.P_44 = value; } }
    internal bool P_WyszkolenieUczniow_44_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow); } }
    internal string _p_Inne_ulgi_WyszkolenieUczniow_45_user { get { return _p_PIT_O._p_45_user; } set { _p_PIT_O._p_45_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_WyszkolenieUczniow_45 { get { return _p_PIT_O.P_45; } set { _p_PIT_O.P_45 = value; } }
    internal bool P_WyszkolenieUczniow_45_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow); } }
    /// <summary>
    /// Union visibility over both spouses; P_46 and P_47 are the per-spouse amounts.
    /// </summary>
    internal bool P_PomocDomowa_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_PomocDomowa) ? true : WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_PomocDomowa); } }
    /// <summary>
    /// Label again derived from P_25_Rodzaj.KogoCzego().
    /// </summary>
    internal string P_PomocDomowa_46_DisplayText { get { return "Kwota składek " + _p_PIT_O.P_25_Rodzaj.KogoCzego() + ":"; } }
    internal string _p_Inne_ulgi_PomocDomowa_46_user { get { return _p_PIT_O._p_46_user; } set { _p_PIT_O._p_46_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_PomocDomowa_46 { get { return _p_PIT_O.P_46; } set { _p_PIT_O.P_46 = value; } }
    internal bool P_PomocDomowa_46_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_PomocDomowa); } }
    internal string _p_Inne_ulgi_PomocDomowa_47_user { get { return _p_PIT_O._p_47_user; } set { _p_PIT_O._p_47_user = value; } }
    internal NullableDecimal _p_Inne_ulgi_PomocDomowa_47 { get { return _p_PIT_O.P_47; } set { _p_PIT_O.P_47 = value; } }
    internal bool P_PomocDomowa_47_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_PomocDomowa); } }
    public override string Name => "Ulgi i odliczenia";

    /// <summary>
    /// Derived state: true when at least one question form is enabled. The setter discards its
    /// value, so enabling or disabling must go through the individual question forms.
    /// </summary>
    public override bool Enabled
    {
        get => this.questionForms.Any(qf => qf.Enabled);
        set { }
    }

    /// <summary>
    /// Reference comparison of each question form with the model the wizard collection reports as
    /// current. It is true while the user is on any page of this wizard.
    /// </summary>
    public override bool Clicked => this.questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

    /// <summary>
    /// Returns the question form array itself, in constructor order.
    /// </summary>
    public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
    {
        return this.questionForms;
    }

    /// <summary>
    /// Writes one Wizard_PIT_O element, for example with Form="1" and C="True", an optional empty
    /// flag element, and an E element carrying QF0 to QF6. bool.ToString produces "True"/"False",
    /// which bool.Parse accepts when reading.
    /// </summary>
    public override void Serialize(XmlWriter writer)
    {
        // The index counts only entries that are neither UPO nor UPOerror. For example, with
        // PitList = [PIT_37, UPO, PIT_O] it is 1, not 2.
        int index = _wizards.PitList.Where(p => !(p is UPO) && !(p is UPOerror)).IndexOf<IPit>(_p_PIT_O);

        writer.WriteStartElement(nameof(Wizard_PIT_O));
        writer.WriteAttributeString("Form", index.ToString());
        writer.WriteAttributeString("C", _committed.ToString());

        // Writes the element only when the flag is true. On reading, an absent element leaves the
        // field false unless DeserializeFinalize sets it.
        if (_p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie)
        {
            writer.WriteStartElement("P_DodatkoweOdliczenie_DodatkoweOdliczenie");
            {
                writer.WriteEndElement();
            }
        }

        // One attribute per question form, named by its array position, so the names depend on the
        // constructor's order.
        writer.WriteStartElement("E");
        {
            for (int i = 0; i < this.questionForms.Length; i++)
                writer.WriteAttributeString("QF" + i, this.questionForms[i].Enabled.ToString());
        }
        writer.WriteEndElement();

        writer.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the Wizard_PIT_O start element. bool.Parse throws if the "C" attribute
    /// is missing. A self-closing element finalizes immediately. Otherwise nodes are read until the
    /// element named Wizard_PIT_O is met again, and comments are skipped. Any other node name,
    /// including an empty name, raises FieldNotFoundException, so the reader must not surface
    /// whitespace or other unnamed nodes.
    /// </summary>
    public override void Deserialize(XmlReader reader)
    {
        this._committed = bool.Parse(reader.GetAttribute("C")!);

        if (reader.IsEmptyElement)
        {
            DeserializeFinalize();
            return;
        }

        while (reader.Read())
        {
            if (reader.NodeType == XmlNodeType.Comment)
                continue;

            switch (reader.Name)
            {
                // Presence alone sets the flag; the element carries no value.
                case "P_DodatkoweOdliczenie_DodatkoweOdliczenie":
                    this._p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie = true;
                    break;
                case "E":
                    {
                        // A missing QF attribute counts as "false", so data with fewer stored
                        // entries leaves the remaining forms disabled.
                        for (int i = 0; i < this.questionForms.Length; i++)
                            this.questionForms[i].Enabled = bool.Parse(reader.GetAttribute("QF" + i) ?? "false");
                    }
                    break;
                // Reaching the closing Wizard_PIT_O element finalizes and stops, leaving the
                // reader on that end element.
                case nameof(Wizard_PIT_O):
                    {
                        DeserializeFinalize();
                        return;
                    }
                default:
                    throw new FieldNotFoundException(reader, this);
            }
        }
    }
    /// <summary>
    /// Boundary for DeserializeFinalize: data whose parent version is at or below this value has
    /// its flag derived from the parent's SpolZdrowInne amounts.
    /// </summary>
    private static readonly Version DodatkoweOdliczenieDzieciChangeVersion = new Version("2.12.4.0");
}
