/*
 * Maps wizard field names onto members of the shared _p_PIT_37 object, so the form state lives in
 * that object and these properties only forward to it by name. Most entries come in pairs: a
 * string ending in _user that forwards to a _p_..._user member, and a Common.Forms.NullableDecimal
 * that forwards to the matching P_ member. Between the groups sit bool _Visible properties that
 * decide whether a group or field is shown. They combine flags pulled from the Wizard_SMelsarel or
 * Wizard_SMalzonek wizards through WizardWizard.GetValueFrom with bool members of _p_PIT_37 and
 * with the application mode. Some names forward to the same members, so a write through one is
 * seen through the other.
 */
#pragma warning disable CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.

using Common;
using Common.Wizards;
using Model;
using Model.Wizard;
using Model.WizardsWizard;

namespace Model.WizardsWizard
{
    public partial class Wizard_PIT_37 : AWizard
    {
        /// <summary>
        /// These properties hold no state of their own: each getter reads and each setter assigns
        /// the member of _p_PIT_37 with the matching number, so anything that reads _p_PIT_37
        /// directly sees what was entered through these names.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_104_zPIT11_26 { get => _p_PIT_37.P_104_zPIT11_26; set { _p_PIT_37.P_104_zPIT11_26 = value; } }
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_105_zPIT11_26_user { get => _p_PIT_37._p_105_zPIT11_26_user; set { _p_PIT_37._p_105_zPIT11_26_user = value; } }
        internal Common.Forms.NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_105_zPIT11_26 { get => _p_PIT_37.P_105_zPIT11_26; set { _p_PIT_37.P_105_zPIT11_26 = value; } }
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_103_zPIT11_26_user { get => _p_PIT_37._p_103_zPIT11_26_user; set { _p_PIT_37._p_103_zPIT11_26_user = value; } }
        internal Common.Forms.NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_103_zPIT11_26 { get => _p_PIT_37.P_103_zPIT11_26; set { _p_PIT_37.P_103_zPIT11_26 = value; } }
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_45_zPIT11_user { get => _p_PIT_37._p_45_zPIT11_user; set { _p_PIT_37._p_45_zPIT11_user = value; } }
        /// <summary>
        /// 45_zPIT11 here and 45_zPIT11_2 in the ...Senior group below are different members of
        /// _p_PIT_37, so these two groups do not share an amount.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_45_zPIT11 { get => _p_PIT_37.P_45_zPIT11; set { _p_PIT_37.P_45_zPIT11 = value; } }

        /// <summary>
        /// Group visibility for the ...Senior fields is true only when P_41 on _p_PIT_37 is true
        /// and either the Wizard_SMalzonek flag _p_Przychody_Przychody_ZlecenieDzielo is set or
        /// P_104_zPIT11_E is above zero. For example, with the flag false, P_104_zPIT11_E at 250
        /// and P_41 true, the group shows. With P_41 false it stays hidden whatever the other two
        /// hold. Unlike most predicates in this class, it does not consult the application mode.
        /// </summary>
        internal bool P_ZlecenieDzieloMalzonekSenior_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || _p_PIT_37.P_104_zPIT11_E > 0) && (_p_PIT_37.P_41); } }
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_E_user { get => _p_PIT_37._p_104_zPIT11_E_user; set { _p_PIT_37._p_104_zPIT11_E_user = value; } }
        internal Common.Forms.NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_E { get => _p_PIT_37.P_104_zPIT11_E; set { _p_PIT_37.P_104_zPIT11_E = value; } }
        /// <summary>
        /// Same test as the inner clause of the group predicate, without the P_41 condition. The
        /// amount stored through the property above feeds back into it, so a positive
        /// P_104_zPIT11_E keeps this field visible even after the Wizard_SMalzonek flag is cleared.
        /// </summary>
        internal bool P_ZlecenieDzieloMalzonekSenior_104_zPIT11_E_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || _p_PIT_37.P_104_zPIT11_E > 0; } }
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_Ez_user { get => _p_PIT_37._p_104_zPIT11_Ez_user; set { _p_PIT_37._p_104_zPIT11_Ez_user = value; } }
        internal Common.Forms.NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_Ez { get => _p_PIT_37.P_104_zPIT11_Ez; set { _p_PIT_37.P_104_zPIT11_Ez = value; } }
        /// <summary>
        /// Identical to the 104_zPIT11_E predicate, so the E and Ez fields always show and hide
        /// together. The Ez field depends on the E amount, not on its own value.
        /// </summary>
        internal bool P_ZlecenieDzieloMalzonekSenior_104_zPIT11_Ez_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || _p_PIT_37.P_104_zPIT11_E > 0; } }
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_105_zPIT11_E_user { get => _p_PIT_37._p_105_zPIT11_E_user; set { _p_PIT_37._p_105_zPIT11_E_user = value; } }
        internal Common.Forms.NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_105_zPIT11_E { get => _p_PIT_37.P_105_zPIT11_E; set { _p_PIT_37.P_105_zPIT11_E = value; } }
        /// <summary>
        /// In wizard-form mode this returns false without calling WizardWizard.GetValueFrom,
        /// because the conditional operator evaluates only the chosen branch. Otherwise it returns
        /// the Wizard_SMalzonek flag unchanged. The predicates of the form !IsWizardForm() ? X :
        /// false below behave the same way.
        /// </summary>
        internal bool P_ZlecenieDzieloMalzonekSenior_105_zPIT11_E_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) : false; } }
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_103_zPIT11_E_user { get => _p_PIT_37._p_103_zPIT11_E_user; set { _p_PIT_37._p_103_zPIT11_E_user = value; } }
        internal Common.Forms.NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_103_zPIT11_E { get => _p_PIT_37.P_103_zPIT11_E; set { _p_PIT_37.P_103_zPIT11_E = value; } }
        internal bool P_ZlecenieDzieloMalzonekSenior_103_zPIT11_E_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) : false; } }
        /// <summary>
        /// This pair forwards to _p_45_zPIT11_2_user and P_45_zPIT11_2, the same members used by
        /// the ...Zwolnione pair further down, so both groups read and write one amount.
        /// </summary>
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_45_zPIT11_2_user { get => _p_PIT_37._p_45_zPIT11_2_user; set { _p_PIT_37._p_45_zPIT11_2_user = value; } }
        internal Common.Forms.NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_45_zPIT11_2 { get => _p_PIT_37.P_45_zPIT11_2; set { _p_PIT_37.P_45_zPIT11_2 = value; } }
        internal bool P_ZlecenieDzieloMalzonekSenior_45_zPIT11_2_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) : false; } }

        /// <summary>
        /// True only outside wizard-form mode, with the Wizard_SMalzonek flag set, at least one of
        /// P_37 and P_39 true, and P_41 false. For example, P_37 false, P_39 true, P_41 false and
        /// the flag set give true. Because the ...Senior group needs P_41 true and this one needs
        /// it false, the two groups that edit P_45_zPIT11_2 are not visible together.
        /// </summary>
        internal bool P_ZlecenieDzieloMalzonekZwolnione_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) && (_p_PIT_37.P_37 || _p_PIT_37.P_39) && !_p_PIT_37.P_41 : false; } }
        /// <summary>
        /// These are aliases of the ...Senior 45_zPIT11_2 pair above and add no storage of their
        /// own.
        /// </summary>
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_45_zPIT11_2_user { get => _p_PIT_37._p_45_zPIT11_2_user; set { _p_PIT_37._p_45_zPIT11_2_user = value; } }
        internal Common.Forms.NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_45_zPIT11_2 { get => _p_PIT_37.P_45_zPIT11_2; set { _p_PIT_37.P_45_zPIT11_2 = value; } }

        /// <summary>
        /// Takes its flag from Wizard_SMelsarel, and its fields map to P_62, P_63 and
        /// P_66_zPIT11_Osobiscie. The ...Malzonek group below reads the same-named flag from
        /// Wizard_SMalzonek instead and maps to P_99, P_100 and P_103_zPIT11_Osobiscie.
        /// </summary>
        internal bool P_DzialalnoscOsobista_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) : false; } }
        internal string _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_62_user { get => _p_PIT_37._p_62_user; set { _p_PIT_37._p_62_user = value; } }
        internal Common.Forms.NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_62 { get => _p_PIT_37.P_62; set { _p_PIT_37.P_62 = value; } }
        /// <summary>
        /// Getter only: P_63 can be read through this name but not assigned here, unlike P_62,
        /// whose pair above has setters.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_63 => _p_PIT_37.P_63;
        internal string _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_66_zPIT11_Osobiscie_user { get => _p_PIT_37._p_66_zPIT11_Osobiscie_user; set { _p_PIT_37._p_66_zPIT11_Osobiscie_user = value; } }
        internal Common.Forms.NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_66_zPIT11_Osobiscie { get => _p_PIT_37.P_66_zPIT11_Osobiscie; set { _p_PIT_37.P_66_zPIT11_Osobiscie = value; } }

        /// <summary>
        /// Outside wizard-form mode this and P_DzialalnoscOsobista_Visible depend on different
        /// wizards' flags, so either group can show without the other.
        /// </summary>
        internal bool P_DzialalnoscOsobistaMalzonek_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) : false; } }
        internal string _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_99_user { get => _p_PIT_37._p_99_user; set { _p_PIT_37._p_99_user = value; } }
        internal Common.Forms.NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_99 { get => _p_PIT_37.P_99; set { _p_PIT_37.P_99 = value; } }
        /// <summary>
        /// Read-only like its P_63 counterpart: P_100 is exposed for display and has no setter in
        /// this class.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_100 => _p_PIT_37.P_100;
        internal string _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_103_zPIT11_Osobiscie_user { get => _p_PIT_37._p_103_zPIT11_Osobiscie_user; set { _p_PIT_37._p_103_zPIT11_Osobiscie_user = value; } }
        internal Common.Forms.NullableDecimal _p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_103_zPIT11_Osobiscie { get => _p_PIT_37.P_103_zPIT11_Osobiscie; set { _p_PIT_37.P_103_zPIT11_Osobiscie = value; } }

        /// <summary>
        /// Outside wizard-form mode this returns the Wizard_SMelsarel PrawaAutorskie flag. It
        /// governs P_69, P_70 and P_73, while P_74 and P_75 also need the subgroup test below.
        /// </summary>
        internal bool P_PrawaAutorskie_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) : false; } }
        internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_user { get => _p_PIT_37._p_69_user; set { _p_PIT_37._p_69_user = value; } }
        internal Common.Forms.NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69 { get => _p_PIT_37.P_69; set { _p_PIT_37.P_69 = value; } }
        internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_70_user { get => _p_PIT_37._p_70_user; set { _p_PIT_37._p_70_user = value; } }
        internal Common.Forms.NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_70 { get => _p_PIT_37.P_70; set { _p_PIT_37.P_70 = value; } }
        internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_73_user { get => _p_PIT_37._p_73_user; set { _p_PIT_37._p_73_user = value; } }
        internal Common.Forms.NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_73 { get => _p_PIT_37.P_73; set { _p_PIT_37.P_73 = value; } }

        /// <summary>
        /// In wizard-form mode the result is false. Otherwise a false Wizard_SMelsarel
        /// PrawaAutorskie flag gives false without reading
        /// _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_Autorskie, and only a true flag lets
        /// that member decide. As a result, this subgroup can be visible only while
        /// P_PrawaAutorskie_Visible is true.
        /// </summary>
        internal bool P_PrawaAutorskieAutorskie_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) ? _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_Autorskie : false) : false; } }
        internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_74_user { get => _p_PIT_37._p_74_user; set { _p_PIT_37._p_74_user = value; } }
        internal Common.Forms.NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_74 { get => _p_PIT_37.P_74; set { _p_PIT_37.P_74 = value; } }
        internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_75_user { get => _p_PIT_37._p_75_user; set { _p_PIT_37._p_75_user = value; } }
        internal Common.Forms.NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_75 { get => _p_PIT_37.P_75; set { _p_PIT_37.P_75 = value; } }

        /// <summary>
        /// Same shape as P_PrawaAutorskie_Visible but with the flag taken from Wizard_SMalzonek.
        /// Its fields are P_106, P_107 and P_110.
        /// </summary>
        internal bool P_PrawaAutorskieMalzonek_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) : false; } }
        internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_106_user { get => _p_PIT_37._p_106_user; set { _p_PIT_37._p_106_user = value; } }
        internal Common.Forms.NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_106 { get => _p_PIT_37.P_106; set { _p_PIT_37.P_106 = value; } }
        internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_107_user { get => _p_PIT_37._p_107_user; set { _p_PIT_37._p_107_user = value; } }
        internal Common.Forms.NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_107 { get => _p_PIT_37.P_107; set { _p_PIT_37.P_107 = value; } }
        internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_110_user { get => _p_PIT_37._p_110_user; set { _p_PIT_37._p_110_user = value; } }
        internal Common.Forms.NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_110 { get => _p_PIT_37.P_110; set { _p_PIT_37.P_110 = value; } }

        /// <summary>
        /// Same nesting as P_PrawaAutorskieAutorskie_Visible, but both the flag and the deciding
        /// member _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_104_Autorskie sit on the
        /// Malzonek side. It can therefore show only while P_PrawaAutorskieMalzonek_Visible is
        /// true.
        /// </summary>
        internal bool P_PrawaAutorskieMalzonekAutorskie_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) ? _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_104_Autorskie : false) : false; } }
        internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_111_user { get => _p_PIT_37._p_111_user; set { _p_PIT_37._p_111_user = value; } }
        internal Common.Forms.NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_111 { get => _p_PIT_37.P_111; set { _p_PIT_37.P_111 = value; } }
        internal string _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_112_user { get => _p_PIT_37._p_112_user; set { _p_PIT_37._p_112_user = value; } }
        internal Common.Forms.NullableDecimal _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_112 { get => _p_PIT_37.P_112; set { _p_PIT_37.P_112 = value; } }

        internal bool P_PraktykiStaze_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) : false; } }
        internal string _p_Praktyki_staze_PraktykiStaze_81_zPIT11_prakt_user { get => _p_PIT_37._p_81_zPIT11_prakt_user; set { _p_PIT_37._p_81_zPIT11_prakt_user = value; } }
        internal Common.Forms.NullableDecimal _p_Praktyki_staze_PraktykiStaze_81_zPIT11_prakt { get => _p_PIT_37.P_81_zPIT11_prakt; set { _p_PIT_37.P_81_zPIT11_prakt = value; } }
        internal string _p_Praktyki_staze_PraktykiStaze_80_zPIT11_prakt_user { get => _p_PIT_37._p_80_zPIT11_prakt_user; set { _p_PIT_37._p_80_zPIT11_prakt_user = value; } }
        internal Common.Forms.NullableDecimal _p_Praktyki_staze_PraktykiStaze_80_zPIT11_prakt { get => _p_PIT_37.P_80_zPIT11_prakt; set { _p_PIT_37.P_80_zPIT11_prakt = value; } }

        /// <summary>
        /// Narrows P_PraktykiStaze_Visible with the P_34 member of _p_PIT_37. With the
        /// Wizard_SMelsarel flag true and P_34 false, the base group shows and this one does not.
        /// P_34 is read only outside wizard-form mode and only when the flag is true.
        /// </summary>
        internal bool P_PraktykiStazeZwolnione_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) ? _p_PIT_37.P_34 : false) : false; } }
        internal string _p_Praktyki_staze_PraktykiStazeZwolnione_81_zPIT11_prakt_26_user { get => _p_PIT_37._p_81_zPIT11_prakt_26_user; set { _p_PIT_37._p_81_zPIT11_prakt_26_user = value; } }
        internal Common.Forms.NullableDecimal _p_Praktyki_staze_PraktykiStazeZwolnione_81_zPIT11_prakt_26 { get => _p_PIT_37.P_81_zPIT11_prakt_26; set { _p_PIT_37.P_81_zPIT11_prakt_26 = value; } }
        internal string _p_Praktyki_staze_PraktykiStazeZwolnione_80_zPIT11_prakt_26_user { get => _p_PIT_37._p_80_zPIT11_prakt_26_user; set { _p_PIT_37._p_80_zPIT11_prakt_26_user = value; } }
        internal Common.Forms.NullableDecimal _p_Praktyki_staze_PraktykiStazeZwolnione_80_zPIT11_prakt_26 { get => _p_PIT_37.P_80_zPIT11_prakt_26; set { _p_PIT_37.P_80_zPIT11_prakt_26 = value; } }
        /// <summary>
        /// 46_zPIT11 appears only in this subgroup, so it is shown only under the combined flag and
        /// P_34 condition above.
        /// </summary>
        internal string _p_Praktyki_staze_PraktykiStazeZwolnione_46_zPIT11_user { get => _p_PIT_37._p_46_zPIT11_user; set { _p_PIT_37._p_46_zPIT11_user = value; } }
        internal Common.Forms.NullableDecimal _p_Praktyki_staze_PraktykiStazeZwolnione_46_zPIT11 { get => _p_PIT_37.P_46_zPIT11; set { _p_PIT_37.P_46_zPIT11 = value; } }

        /// <summary>
        /// Takes its flag from Wizard_SMalzonek, and its fields map to the 117 and 118 members,
        /// parallel in shape to the 80 and 81 fields of the Wizard_SMelsarel group above.
        /// </summary>
        internal bool P_PraktykiStazeMalzonek_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) : false; } }
        internal string _p_Praktyki_staze_PraktykiStazeMalzonek_118_zPIT11_prakt_user { get => _p_PIT_37._p_118_zPIT11_prakt_user; set { _p_PIT_37._p_118_zPIT11_prakt_user = value; } }
        internal Common.Forms.NullableDecimal _p_Praktyki_staze_PraktykiStazeMalzonek_118_zPIT11_prakt { get => _p_PIT_37.P_118_zPIT11_prakt; set { _p_PIT_37.P_118_zPIT11_prakt = value; } }
        internal string _p_Praktyki_staze_PraktykiStazeMalzonek_117_zPIT11_prakt_user { get => _p_PIT_37._p_117_zPIT11_prakt_user; set { _p_PIT_37._p_117_zPIT11_prakt_user = value; } }
        internal Common.Forms.NullableDecimal _p_Praktyki_staze_PraktykiStazeMalzonek_117_zPIT11_prakt { get => _p_PIT_37.P_117_zPIT11_prakt; set { _p_PIT_37.P_117_zPIT11_prakt = value; } }

        /// <summary>
        /// Mirrors P_PraktykiStazeZwolnione_Visible, but takes the flag from Wizard_SMalzonek and
        /// gates on P_35 instead of P_34.
        /// </summary>
        internal bool P_PraktykiStazeMalzonekZwolnione_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) ? _p_PIT_37.P_35 : false) : false; } }
        internal string _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_118_zPIT11_prakt_26_user { get => _p_PIT_37._p_118_zPIT11_prakt_26_user; set { _p_PIT_37._p_118_zPIT11_prakt_26_user = value; } }
        internal Common.Forms.NullableDecimal _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_118_zPIT11_prakt_26 { get => _p_PIT_37.P_118_zPIT11_prakt_26; set { _p_PIT_37.P_118_zPIT11_prakt_26 = value; } }
        internal string _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_117_zPIT11_prakt_26_user { get => _p_PIT_37._p_117_zPIT11_prakt_26_user; set { _p_PIT_37._p_117_zPIT11_prakt_26_user = value; } }
        internal Common.Forms.NullableDecimal _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_117_zPIT11_prakt_26 { get => _p_PIT_37.P_117_zPIT11_prakt_26; set { _p_PIT_37.P_117_zPIT11_prakt_26 = value; } }
        /// <summary>
        /// 47_zPIT11 belongs only to this subgroup, as 46_zPIT11 does to the Wizard_SMelsarel one.
        /// </summary>
        internal string _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_47_zPIT11_user { get => _p_PIT_37._p_47_zPIT11_user; set { _p_PIT_37._p_47_zPIT11_user = value; } }
        internal Common.Forms.NullableDecimal _p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_47_zPIT11 { get => _p_PIT_37.P_47_zPIT11; set { _p_PIT_37.P_47_zPIT11 = value; } }

        /// <summary>
        /// Outside wizard-form mode this returns the Wizard_SMelsarel Macierzynskie flag. It is the
        /// base test that the ...Mlody predicate below narrows.
        /// </summary>
        internal bool P_ZasilkiMacierzynskie_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) : false; } }
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskie_82_zPIT11_mac_user { get => _p_PIT_37._p_82_zPIT11_mac_user; set { _p_PIT_37._p_82_zPIT11_mac_user = value; } }
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskie_82_zPIT11_mac { get => _p_PIT_37.P_82_zPIT11_mac; set { _p_PIT_37.P_82_zPIT11_mac = value; } }
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskie_80_zPIT11_mac_user { get => _p_PIT_37._p_80_zPIT11_mac_user; set { _p_PIT_37._p_80_zPIT11_mac_user = value; } }
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskie_80_zPIT11_mac { get => _p_PIT_37.P_80_zPIT11_mac; set { _p_PIT_37.P_80_zPIT11_mac = value; } }

        /// <summary>
        /// Gates on P_34, the same member that gates the PraktykiStazeZwolnione subgroup, so a true
        /// P_34 can bring up both subgroups when their own Wizard_SMelsarel flags are set. For
        /// example, PraktykiStaze true, Macierzynskie false and P_34 true show only the
        /// PraktykiStaze subgroup.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieMlody_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() ? (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) ? _p_PIT_37.P_34 : false) : false; } }
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_82_zPIT11_mac_26_user { get => _p_PIT_37._p_82_zPIT11_mac_26_user; set { _p_PIT_37._p_82_zPIT11_mac_26_user = value; } }
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_82_zPIT11_mac_26 { get => _p_PIT_37.P_82_zPIT11_mac_26; set { _p_PIT_37.P_82_zPIT11_mac_26 = value; } }
        /// <summary>
        /// Forwards to the _p_80_zPIT11_mac_26_user member of _p_PIT_37, following the same _user
        /// naming that every string property in this class maps onto.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_80_zPIT11_mac_26_user { get => _p_PIT_37._p_80_zPIT11_mac_26_user; set { _p_PIT_37._p_80_zPIT11_mac_26_user = value; } }
    }
}
