/*
 * Exposes fields of the form object held in _p_PIT_37 to the wizard pages as internal properties,
 * and computes when each group and field is shown. Each value property forwards its getter and
 * setter to one field of _p_PIT_37, so the wizard keeps no copy and a write here is immediately a
 * write to the form. Most amounts come as a pair: a NullableDecimal and a string with the _user
 * suffix. The _Visible properties combine answers read from the Wizard_SMelsarel and
 * Wizard_SMalzonek wizards through WizardWizard.GetValueFrom with flags and amounts on _p_PIT_37,
 * and several also check the application mode from _wizards. Because they are plain getters,
 * visibility is recomputed on every read and follows the latest form state without any refresh
 * call; some form fields are reached through two differently named properties, so pages that seem
 * to edit separate values can share one.
 */
using Common.Wizards;
using Model;
using Model.Forms;
using Model.Wizard;
namespace Model.WizardsWizard
{
    public partial class Wizard_PIT_37 : AWizard
    {
        /// <summary>
        /// Forwards both ways to P_80_zPIT11_mac_26 on the form. Reading returns whatever the form
        /// holds, and this property adds no conversion, default or check of its own.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_80_zPIT11_mac_26
        {
            get
            {
                return _p_PIT_37.P_80_zPIT11_mac_26;
            }
            set
            {
                _p_PIT_37.P_80_zPIT11_mac_26 = value;
            }
        }
        /// <summary>
        /// Text companion of the amount below. It and P_48_zPIT11 live in separate form fields, so
        /// setting one through this class leaves the other untouched.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_48_zPIT11_user
        {
            get
            {
                return _p_PIT_37._p_48_zPIT11_user;
            }
            set
            {
                _p_PIT_37._p_48_zPIT11_user = value;
            }
        }
        /// <summary>
        /// Two-way forwarding to P_48_zPIT11. Unlike the _2 field further down, no other property
        /// here maps to it.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMlody_48_zPIT11
        {
            get
            {
                return _p_PIT_37.P_48_zPIT11;
            }
            set
            {
                _p_PIT_37.P_48_zPIT11 = value;
            }
        }
        /// <summary>
        /// The group is shown when the Wizard_SMelsarel answer _p_Przychody_Przychody_Macierzynskie
        /// is true or the form already holds a P_82_zPIT11_mac_E above zero; in both cases P_40
        /// must be set. Example: answer false, amount 150 and P_40 true gives true, while the same
        /// with P_40 false gives false. The amount term keeps the group visible after the answer is
        /// switched off while a positive value is stored. The || short-circuits, so the amount is
        /// compared only when the answer is false.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieSenior_Visible
        {
            get
            {
                return ((WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Macierzynskie) || _p_PIT_37.P_82_zPIT11_mac_E > (Common.Forms.NullableDecimal)0m) && _p_PIT_37.P_40);
            }
        }
        /// <summary>
        /// Text form of P_82_zPIT11_mac_E, kept in its own field of the form.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_E_user
        {
            get
            {
                return _p_PIT_37._p_82_zPIT11_mac_E_user;
            }
            set
            {
                _p_PIT_37._p_82_zPIT11_mac_E_user = value;
            }
        }
        /// <summary>
        /// This value feeds back into the Senior visibility tests. Setting it above zero can make
        /// the group and its P_82 fields visible even when the Wizard_SMelsarel answer is false.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_E
        {
            get
            {
                return _p_PIT_37.P_82_zPIT11_mac_E;
            }
            set
            {
                _p_PIT_37.P_82_zPIT11_mac_E = value;
            }
        }
        /// <summary>
        /// The same test as the group, without the P_40 term. With P_40 false the group property is
        /// false while this one can still be true.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieSenior_82_zPIT11_mac_E_Visible
        {
            get
            {
                return (WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Macierzynskie) || _p_PIT_37.P_82_zPIT11_mac_E > (Common.Forms.NullableDecimal)0m);
            }
        }
        /// <summary>
        /// Text for the _Ez amount, forwarded like the _E pair above.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_Ez_user
        {
            get
            {
                return _p_PIT_37._p_82_zPIT11_mac_Ez_user;
            }
            set
            {
                _p_PIT_37._p_82_zPIT11_mac_Ez_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_82_zPIT11_mac_Ez. No visibility test in this class reads this amount.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_82_zPIT11_mac_Ez
        {
            get
            {
                return _p_PIT_37.P_82_zPIT11_mac_Ez;
            }
            set
            {
                _p_PIT_37.P_82_zPIT11_mac_Ez = value;
            }
        }
        /// <summary>
        /// The second term compares P_82_zPIT11_mac_E, not the _Ez amount this field shows, so the
        /// result always equals the _E field's visibility. A positive _Ez alone does not make it
        /// true.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieSenior_82_zPIT11_mac_Ez_Visible
        {
            get
            {
                return (WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Macierzynskie) || _p_PIT_37.P_82_zPIT11_mac_E > (Common.Forms.NullableDecimal)0m);
            }
        }
        /// <summary>
        /// Text for the P_80 _E amount. It has the same forwarding shape as the other pairs.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_80_zPIT11_mac_E_user
        {
            get
            {
                return _p_PIT_37._p_80_zPIT11_mac_E_user;
            }
            set
            {
                _p_PIT_37._p_80_zPIT11_mac_E_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_80_zPIT11_mac_E. No visibility test looks at this amount, so a stored
        /// value does not keep the field shown.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_80_zPIT11_mac_E
        {
            get
            {
                return _p_PIT_37.P_80_zPIT11_mac_E;
            }
            set
            {
                _p_PIT_37.P_80_zPIT11_mac_E = value;
            }
        }
        /// <summary>
        /// True only outside the mode reported by IsWizardForm and only when the Wizard_SMelsarel
        /// answer is true. Unlike the P_82 fields, it checks neither P_40 nor any stored amount, so
        /// a nonzero P_80_zPIT11_mac_E is hidden once the answer is false. The &amp;&amp;
        /// short-circuits, so GetValueFrom is not called when IsWizardForm returns true.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieSenior_80_zPIT11_mac_E_Visible
        {
            get
            {
                return !_wizards.ApplicationMode.IsWizardForm() && (WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Macierzynskie));
            }
        }
        /// <summary>
        /// Maps to the same form field as the Zwolnione text property further down, so text entered
        /// through either name is the same value.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_48_zPIT11_2_user
        {
            get
            {
                return _p_PIT_37._p_48_zPIT11_2_user;
            }
            set
            {
                _p_PIT_37._p_48_zPIT11_2_user = value;
            }
        }
        /// <summary>
        /// Shares P_48_zPIT11_2 with the Zwolnione amount property. A write through one is read
        /// back through the other.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieSenior_48_zPIT11_2
        {
            get
            {
                return _p_PIT_37.P_48_zPIT11_2;
            }
            set
            {
                _p_PIT_37.P_48_zPIT11_2 = value;
            }
        }
        /// <summary>
        /// The same test as the P_80 _E field: the mode and the answer only, with no P_40 or amount
        /// term.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieSenior_48_zPIT11_2_Visible
        {
            get
            {
                return !_wizards.ApplicationMode.IsWizardForm() && (WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Macierzynskie));
            }
        }
        /// <summary>
        /// Requires the mode outside IsWizardForm, the Wizard_SMelsarel answer, P_36 or P_38, and
        /// P_40 unset. The Senior group requires P_40 set, so the two never report true together,
        /// and at most one of them offers P_48_zPIT11_2 at a time. Example: P_36 true and P_40
        /// false gives true here and false for the Senior group.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieZwolnione_Visible
        {
            get
            {
                return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Macierzynskie) && (_p_PIT_37.P_36 || _p_PIT_37.P_38) && (!_p_PIT_37.P_40);
            }
        }
        /// <summary>
        /// Alias of the Senior text property for P_48_zPIT11_2, so both names read and write one
        /// field.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_48_zPIT11_2_user
        {
            get
            {
                return _p_PIT_37._p_48_zPIT11_2_user;
            }
            set
            {
                _p_PIT_37._p_48_zPIT11_2_user = value;
            }
        }
        /// <summary>
        /// Alias of the Senior amount property. A value entered under either group appears under
        /// the other.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieZwolnione_48_zPIT11_2
        {
            get
            {
                return _p_PIT_37.P_48_zPIT11_2;
            }
            set
            {
                _p_PIT_37.P_48_zPIT11_2 = value;
            }
        }
        /// <summary>
        /// The spouse group reads its answer from Wizard_SMalzonek rather than Wizard_SMelsarel.
        /// Unlike the taxpayer's Senior group, it has no form flag or amount term; it is true only
        /// outside the IsWizardForm mode and when that answer is true.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieMalzonek_Visible
        {
            get
            {
                return !_wizards.ApplicationMode.IsWizardForm() && (WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_Macierzynskie));
            }
        }
        /// <summary>
        /// Text for P_119_zPIT11_mac, forwarded like every other pair.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_119_zPIT11_mac_user
        {
            get
            {
                return _p_PIT_37._p_119_zPIT11_mac_user;
            }
            set
            {
                _p_PIT_37._p_119_zPIT11_mac_user = value;
            }
        }
        /// <summary>
        /// Plain two-way forwarding to P_119_zPIT11_mac.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_119_zPIT11_mac
        {
            get
            {
                return _p_PIT_37.P_119_zPIT11_mac;
            }
            set
            {
                _p_PIT_37.P_119_zPIT11_mac = value;
            }
        }
        /// <summary>
        /// Text for P_117_zPIT11_mac, stored apart from the amount.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_117_zPIT11_mac_user
        {
            get
            {
                return _p_PIT_37._p_117_zPIT11_mac_user;
            }
            set
            {
                _p_PIT_37._p_117_zPIT11_mac_user = value;
            }
        }
        /// <summary>
        /// Plain two-way forwarding to P_117_zPIT11_mac.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_117_zPIT11_mac
        {
            get
            {
                return _p_PIT_37.P_117_zPIT11_mac;
            }
            set
            {
                _p_PIT_37.P_117_zPIT11_mac = value;
            }
        }
        /// <summary>
        /// Adds P_35 to the spouse group's test. Example: mode outside wizard form and spouse
        /// answer true, but P_35 false, gives false.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieMalzonekMlody_Visible
        {
            get
            {
                return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_Macierzynskie) && (_p_PIT_37.P_35);
            }
        }
        /// <summary>
        /// Text for the _26 variant of P_119, which is a separate field from the P_119_zPIT11_mac
        /// pair above.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_119_zPIT11_mac_26_user
        {
            get
            {
                return _p_PIT_37._p_119_zPIT11_mac_26_user;
            }
            set
            {
                _p_PIT_37._p_119_zPIT11_mac_26_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_119_zPIT11_mac_26.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_119_zPIT11_mac_26
        {
            get
            {
                return _p_PIT_37.P_119_zPIT11_mac_26;
            }
            set
            {
                _p_PIT_37.P_119_zPIT11_mac_26 = value;
            }
        }
        /// <summary>
        /// Text for P_117_zPIT11_mac_26.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_117_zPIT11_mac_26_user
        {
            get
            {
                return _p_PIT_37._p_117_zPIT11_mac_26_user;
            }
            set
            {
                _p_PIT_37._p_117_zPIT11_mac_26_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_117_zPIT11_mac_26.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_117_zPIT11_mac_26
        {
            get
            {
                return _p_PIT_37.P_117_zPIT11_mac_26;
            }
            set
            {
                _p_PIT_37.P_117_zPIT11_mac_26 = value;
            }
        }
        /// <summary>
        /// Text for the _49_zPIT11 pair. The _49_zPIT11_2 pair further down is a different pair of
        /// fields.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_49_zPIT11_user
        {
            get
            {
                return _p_PIT_37._p_49_zPIT11_user;
            }
            set
            {
                _p_PIT_37._p_49_zPIT11_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_49_zPIT11. No other property here maps to it.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_49_zPIT11
        {
            get
            {
                return _p_PIT_37.P_49_zPIT11;
            }
            set
            {
                _p_PIT_37.P_49_zPIT11 = value;
            }
        }
        /// <summary>
        /// The spouse mirror of the taxpayer's Senior group: the Wizard_SMalzonek answer or a
        /// positive P_119_zPIT11_mac_E, and P_41 set. A stored positive amount keeps it true after
        /// the answer is switched off, as long as P_41 holds.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieMalzonekSenior_Visible
        {
            get
            {
                return ((WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_Macierzynskie) || _p_PIT_37.P_119_zPIT11_mac_E > (Common.Forms.NullableDecimal)0m) && _p_PIT_37.P_41);
            }
        }
        /// <summary>
        /// Text for P_119_zPIT11_mac_E.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_E_user
        {
            get
            {
                return _p_PIT_37._p_119_zPIT11_mac_E_user;
            }
            set
            {
                _p_PIT_37._p_119_zPIT11_mac_E_user = value;
            }
        }
        /// <summary>
        /// Its value enters the spouse Senior visibility tests, so a positive amount can make them
        /// true without the spouse answer.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_E
        {
            get
            {
                return _p_PIT_37.P_119_zPIT11_mac_E;
            }
            set
            {
                _p_PIT_37.P_119_zPIT11_mac_E = value;
            }
        }
        /// <summary>
        /// The same as the spouse Senior group test, without the P_41 term.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_E_Visible
        {
            get
            {
                return (WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_Macierzynskie) || _p_PIT_37.P_119_zPIT11_mac_E > (Common.Forms.NullableDecimal)0m);
            }
        }
        /// <summary>
        /// Text for the _Ez amount on the spouse side.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_Ez_user
        {
            get
            {
                return _p_PIT_37._p_119_zPIT11_mac_Ez_user;
            }
            set
            {
                _p_PIT_37._p_119_zPIT11_mac_Ez_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_119_zPIT11_mac_Ez. No visibility test in this class reads this amount.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_Ez
        {
            get
            {
                return _p_PIT_37.P_119_zPIT11_mac_Ez;
            }
            set
            {
                _p_PIT_37.P_119_zPIT11_mac_Ez = value;
            }
        }
        /// <summary>
        /// Compares P_119_zPIT11_mac_E rather than the _Ez amount it shows, so it always returns
        /// the same value as the _E field's visibility.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieMalzonekSenior_119_zPIT11_mac_Ez_Visible
        {
            get
            {
                return (WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_Macierzynskie) || _p_PIT_37.P_119_zPIT11_mac_E > (Common.Forms.NullableDecimal)0m);
            }
        }
        /// <summary>
        /// Text for P_117_zPIT11_mac_E.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_117_zPIT11_mac_E_user
        {
            get
            {
                return _p_PIT_37._p_117_zPIT11_mac_E_user;
            }
            set
            {
                _p_PIT_37._p_117_zPIT11_mac_E_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_117_zPIT11_mac_E. No visibility test here reads it.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_117_zPIT11_mac_E
        {
            get
            {
                return _p_PIT_37.P_117_zPIT11_mac_E;
            }
            set
            {
                _p_PIT_37.P_117_zPIT11_mac_E = value;
            }
        }
        /// <summary>
        /// Like the taxpayer's P_80 _E field: the mode and the spouse answer only, with no P_41 and
        /// no amount term.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieMalzonekSenior_117_zPIT11_mac_E_Visible
        {
            get
            {
                return !_wizards.ApplicationMode.IsWizardForm() && (WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_Macierzynskie));
            }
        }
        /// <summary>
        /// Shares the _49_zPIT11_2 text field with the MalzonekZwolnione properties.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_49_zPIT11_2_user
        {
            get
            {
                return _p_PIT_37._p_49_zPIT11_2_user;
            }
            set
            {
                _p_PIT_37._p_49_zPIT11_2_user = value;
            }
        }
        /// <summary>
        /// Shares P_49_zPIT11_2 with the MalzonekZwolnione amount, so a write under either group is
        /// one value.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_49_zPIT11_2
        {
            get
            {
                return _p_PIT_37.P_49_zPIT11_2;
            }
            set
            {
                _p_PIT_37.P_49_zPIT11_2 = value;
            }
        }
        /// <summary>
        /// The same mode-and-answer test as the P_117 _E field above.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieMalzonekSenior_49_zPIT11_2_Visible
        {
            get
            {
                return !_wizards.ApplicationMode.IsWizardForm() && (WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_Macierzynskie));
            }
        }
        /// <summary>
        /// The spouse counterpart of the Zwolnione test, using P_37 or P_39 and requiring P_41
        /// unset. The spouse Senior group requires P_41 set, so the two are never true together.
        /// </summary>
        internal bool P_ZasilkiMacierzynskieMalzonekZwolnione_Visible
        {
            get
            {
                return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_Macierzynskie) && (_p_PIT_37.P_37 || _p_PIT_37.P_39) && (!_p_PIT_37.P_41);
            }
        }
        /// <summary>
        /// Alias of the spouse Senior text property for _49_zPIT11_2.
        /// </summary>
        internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_49_zPIT11_2_user
        {
            get
            {
                return _p_PIT_37._p_49_zPIT11_2_user;
            }
            set
            {
                _p_PIT_37._p_49_zPIT11_2_user = value;
            }
        }
        /// <summary>
        /// Alias of the spouse Senior amount property for P_49_zPIT11_2.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_49_zPIT11_2
        {
            get
            {
                return _p_PIT_37.P_49_zPIT11_2;
            }
            set
            {
                _p_PIT_37.P_49_zPIT11_2 = value;
            }
        }
        /// <summary>
        /// Shown solely from the Wizard_SMelsarel answer _p_Przychody_PrzychodyInne_InneDoPIT37.
        /// There is no mode check and no stored-amount term, so amounts already on the form do not
        /// keep it visible.
        /// </summary>
        internal bool P_PozostaleDochody_Visible
        {
            get
            {
                return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_PrzychodyInne_InneDoPIT37);
            }
        }
        /// <summary>
        /// Text for P_76_zPIT11_inne, stored apart from the amount.
        /// </summary>
        internal string _p_Pozostale_dochody_PozostaleDochody_76_zPIT11_inne_user
        {
            get
            {
                return _p_PIT_37._p_76_zPIT11_inne_user;
            }
            set
            {
                _p_PIT_37._p_76_zPIT11_inne_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_76_zPIT11_inne. It is separate from the czescF field of the same number
        /// below.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Pozostale_dochody_PozostaleDochody_76_zPIT11_inne
        {
            get
            {
                return _p_PIT_37.P_76_zPIT11_inne;
            }
            set
            {
                _p_PIT_37.P_76_zPIT11_inne = value;
            }
        }
        internal string _p_Pozostale_dochody_PozostaleDochody_77_user
        {
            get
            {
                return _p_PIT_37._p_77_user;
            }
            set
            {
                _p_PIT_37._p_77_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_77. Its name lacks the zPIT11 suffix, but it is forwarded the same way as
        /// the rest.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Pozostale_dochody_PozostaleDochody_77
        {
            get
            {
                return _p_PIT_37.P_77;
            }
            set
            {
                _p_PIT_37.P_77 = value;
            }
        }
        internal string _p_Pozostale_dochody_PozostaleDochody_80_zPIT11_inne_user
        {
            get
            {
                return _p_PIT_37._p_80_zPIT11_inne_user;
            }
            set
            {
                _p_PIT_37._p_80_zPIT11_inne_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_80_zPIT11_inne. It is distinct from the maternity P_80 fields above
        /// despite the shared number.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Pozostale_dochody_PozostaleDochody_80_zPIT11_inne
        {
            get
            {
                return _p_PIT_37.P_80_zPIT11_inne;
            }
            set
            {
                _p_PIT_37.P_80_zPIT11_inne = value;
            }
        }
        /// <summary>
        /// The czescF pair is a separate pair of form fields from the _inne pair numbered 76.
        /// </summary>
        internal string _p_Pozostale_dochody_PozostaleDochody_76_zPIT11_czescF_user
        {
            get
            {
                return _p_PIT_37._p_76_zPIT11_czescF_user;
            }
            set
            {
                _p_PIT_37._p_76_zPIT11_czescF_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_76_zPIT11_czescF.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Pozostale_dochody_PozostaleDochody_76_zPIT11_czescF
        {
            get
            {
                return _p_PIT_37.P_76_zPIT11_czescF;
            }
            set
            {
                _p_PIT_37.P_76_zPIT11_czescF = value;
            }
        }
        /// <summary>
        /// The spouse version reads the same answer from Wizard_SMalzonek. The taxpayer's answer
        /// plays no part.
        /// </summary>
        internal bool P_PozostaleDochodyMalzonek_Visible
        {
            get
            {
                return WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_PrzychodyInne_InneDoPIT37);
            }
        }
        internal string _p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_inne_user
        {
            get
            {
                return _p_PIT_37._p_113_zPIT11_inne_user;
            }
            set
            {
                _p_PIT_37._p_113_zPIT11_inne_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_113_zPIT11_inne.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_inne
        {
            get
            {
                return _p_PIT_37.P_113_zPIT11_inne;
            }
            set
            {
                _p_PIT_37.P_113_zPIT11_inne = value;
            }
        }
        internal string _p_Pozostale_dochody_PozostaleDochodyMalzonek_114_user
        {
            get
            {
                return _p_PIT_37._p_114_user;
            }
            set
            {
                _p_PIT_37._p_114_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_114.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Pozostale_dochody_PozostaleDochodyMalzonek_114
        {
            get
            {
                return _p_PIT_37.P_114;
            }
            set
            {
                _p_PIT_37.P_114 = value;
            }
        }
        internal string _p_Pozostale_dochody_PozostaleDochodyMalzonek_117_zPIT11_inne_user
        {
            get
            {
                return _p_PIT_37._p_117_zPIT11_inne_user;
            }
            set
            {
                _p_PIT_37._p_117_zPIT11_inne_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_117_zPIT11_inne, which is a separate field from the maternity P_117
        /// fields.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Pozostale_dochody_PozostaleDochodyMalzonek_117_zPIT11_inne
        {
            get
            {
                return _p_PIT_37.P_117_zPIT11_inne;
            }
            set
            {
                _p_PIT_37.P_117_zPIT11_inne = value;
            }
        }
        internal string _p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_czescF_user
        {
            get
            {
                return _p_PIT_37._p_113_zPIT11_czescF_user;
            }
            set
            {
                _p_PIT_37._p_113_zPIT11_czescF_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_113_zPIT11_czescF.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_czescF
        {
            get
            {
                return _p_PIT_37.P_113_zPIT11_czescF;
            }
            set
            {
                _p_PIT_37.P_113_zPIT11_czescF = value;
            }
        }
        /// <summary>
        /// True when any of seven Wizard_SMelsarel answers is true. The || stops at the first true
        /// one, so later GetValueFrom calls are skipped. Only the taxpayer's wizard is consulted,
        /// so the spouse's answers alone never make it true.
        /// </summary>
        internal bool P_Spoleczne_Visible
        {
            get
            {
                return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_WykonywanaOsobiscie) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_PrawaAutorskie) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_PraktykiStaze) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Macierzynskie) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_PrzychodyInne_InneDoPIT37);
            }
        }
        internal string _p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_user
        {
            get
            {
                return _p_PIT_37._p_126_zPIT11_user;
            }
            set
            {
                _p_PIT_37._p_126_zPIT11_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_126_zPIT11. Its text companion above is stored separately.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11
        {
            get
            {
                return _p_PIT_37.P_126_zPIT11;
            }
            set
            {
                _p_PIT_37.P_126_zPIT11 = value;
            }
        }
        /// <summary>
        /// Repeats the group test term for term, so the field and its group are always shown or
        /// hidden together. A change to either condition has to be made in both places.
        /// </summary>
        internal bool P_Spoleczne_126_zPIT11_Visible
        {
            get
            {
                return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_WykonywanaOsobiscie) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_PrawaAutorskie) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_PraktykiStaze) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Macierzynskie) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_PrzychodyInne_InneDoPIT37);
            }
        }
        internal string _p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_26E_user
        {
            get
            {
                return _p_PIT_37._p_126_zPIT11_26E_user;
            }
            set
            {
                _p_PIT_37._p_126_zPIT11_26E_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_126_zPIT11_26E.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_26E
        {
            get
            {
                return _p_PIT_37.P_126_zPIT11_26E;
            }
            set
            {
                _p_PIT_37.P_126_zPIT11_26E = value;
            }
        }
        /// <summary>
        /// Narrower than the group: only the Praca, ZlecenieDzielo and PraktykiStaze answers count,
        /// and P_34 or P_40 must also be set. Example: Praca true, P_34 false and P_40 true gives
        /// true; the Macierzynskie answer alone gives false whatever the flags.
        /// </summary>
        internal bool P_Spoleczne_126_zPIT11_26E_Visible
        {
            get
            {
                return (WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_PraktykiStaze)) && (_p_PIT_37.P_34 || _p_PIT_37.P_40);
            }
        }
        internal string _p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_nieodliczane_user
        {
            get
            {
                return _p_PIT_37._p_126_zPIT11_nieodliczane_user;
            }
            set
            {
                _p_PIT_37._p_126_zPIT11_nieodliczane_user = value;
            }
        }
        /// <summary>
        /// Forwards to P_126_zPIT11_nieodliczane.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_nieodliczane
        {
            get
            {
                return _p_PIT_37.P_126_zPIT11_nieodliczane;
            }
            set
            {
                _p_PIT_37.P_126_zPIT11_nieodliczane = value;
            }
        }
        /// <summary>
        /// Uses the same three answers, with P_36 and P_38 added to the flags, so it is true
        /// whenever the 26E field is true and in some further cases. Example: Praca true with only
        /// P_36 set gives true here and false for 26E.
        /// </summary>
        internal bool P_Spoleczne_126_zPIT11_nieodliczane_Visible
        {
            get
            {
                return (WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_Praca) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_PraktykiStaze)) && (_p_PIT_37.P_34 || _p_PIT_37.P_36 || _p_PIT_37.P_38 || _p_PIT_37.P_40);
            }
        }
        /// <summary>
        /// Read-only: it has only a getter returning P_126, so code using this wizard can read the
        /// value through this property but cannot assign it.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126
        {
            get
            {
                return _p_PIT_37.P_126;
            }
        }
    }
}
