/*
 * Exposes members of the _p_PIT_37 form object to the wizard as internal properties, so the form
 * object holds all the data and reads and writes through the wizard reach it at once. The value
 * properties are plain get/set forwards, mostly a string "_user" member paired with a
 * NullableDecimal member. The *_Visible properties combine three inputs: whether
 * _wizards.ApplicationMode is the wizard form, a bool read from the Wizard_SMalzonek or
 * Wizard_SMelsarel step through WizardWizard.GetValueFrom, and flags or amounts on _p_PIT_37. Some
 * of those flags are set through properties in this same class, such as the BiletyImienne options
 * and the rozlicza checkboxes, so writing them changes what the next visibility read returns.
 * Nothing is cached: every getter recomputes from the current state, so only the form state at the
 * moment of the read matters, not the order of earlier calls.
 */
using Common.Forms;
using Common.Wizards;
using Model.Wizard;
using Model.Forms;

namespace Model.WizardsWizard
{
    public partial class Wizard_PIT_37 : AWizard
    {

        /// <summary>
        /// The wizard keeps no copy of P_93_zPIT11_E, so a value set here is what the form holds
        /// immediately, and a change made on the form is what this returns.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMalzonekSenior_93_zPIT11_E
        {
            get { return _p_PIT_37.P_93_zPIT11_E; }
            set { _p_PIT_37.P_93_zPIT11_E = value; }
        }
        /// <summary>
        /// In wizard-form mode the conditional returns false without consulting the other step;
        /// otherwise the result is the _p_Przychody_Przychody_Praca flag of the Wizard_SMalzonek
        /// step, read again on every get.
        /// </summary>
        internal bool P_PracaMalzonekSenior_93_zPIT11_E_Visible
        {
            get
            {
                return
                     _wizards.ApplicationMode.IsWizardForm() ? false
                    : WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca);
            }
        }

        /// <summary>
        /// This string and the NullableDecimal below forward to two separate members of _p_PIT_37;
        /// this class does no conversion or matching between them.
        /// </summary>
        internal string _p_Praca_PracaMalzonekSenior_43_zPIT11_2_user
        {
            get { return _p_PIT_37._p_43_zPIT11_2_user; }
            set { _p_PIT_37._p_43_zPIT11_2_user = value; }
        }
        internal NullableDecimal _p_Praca_PracaMalzonekSenior_43_zPIT11_2
        {
            get { return _p_PIT_37.P_43_zPIT11_2; }
            set { _p_PIT_37.P_43_zPIT11_2 = value; }
        }
        /// <summary>
        /// Same code as P_PracaMalzonekSenior_93_zPIT11_E_Visible, so the 93 and 43 fields of this
        /// section always show and hide together.
        /// </summary>
        internal bool P_PracaMalzonekSenior_43_zPIT11_2_Visible
        {
            get
            {
                return
                     _wizards.ApplicationMode.IsWizardForm() ? false
                   : WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca);
            }
        }

        /// <summary>
        /// The conditional operator binds loosest, so this reads IsWizardForm ? false : (flag
        /// &amp;&amp; (P_37 || P_39) &amp;&amp; !P_41). Example: outside wizard-form mode with the
        /// flag set, P_37 true and P_41 true gives false, because a true P_41 hides the section
        /// even when P_37 or P_39 holds.
        /// </summary>
        internal bool P_PracaMalzonekZwolnione_Visible
        {
            get
            {
                return
                    _wizards.ApplicationMode.IsWizardForm() ? false
                    : WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                      && (_p_PIT_37.P_37 || _p_PIT_37.P_39) && !_p_PIT_37.P_41;
            }
        }

        /// <summary>
        /// Forwards to the same two _p_PIT_37 members as the
        /// _p_Praca_PracaMalzonekSenior_43_zPIT11_2 pair above, so a value entered in either
        /// section appears in the other.
        /// </summary>
        internal string _p_Praca_PracaMalzonekZwolnione_43_zPIT11_2_user
        {
            get { return _p_PIT_37._p_43_zPIT11_2_user; }
            set { _p_PIT_37._p_43_zPIT11_2_user = value; }
        }
        internal NullableDecimal _p_Praca_PracaMalzonekZwolnione_43_zPIT11_2
        {
            get { return _p_PIT_37.P_43_zPIT11_2; }
            set { _p_PIT_37.P_43_zPIT11_2 = value; }
        }

        /// <summary>
        /// Outside wizard-form mode this needs the other step's flag and at least one of P_35,
        /// P_37, P_39 or P_41; unlike P_PracaMalzonekZwolnione_Visible, a true P_41 counts in
        /// favour here rather than against.
        /// </summary>
        internal bool P_PracaMalzonekKUP_Visible
        {
            get
            {
                return
                    _wizards.ApplicationMode.IsWizardForm() ? false
                    : WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                      && (_p_PIT_37.P_35 || _p_PIT_37.P_37 || _p_PIT_37.P_39 || _p_PIT_37.P_41);
            }
        }
        /// <summary>
        /// No setter, so this section can show P_90 but can never change it through this property.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMalzonekKUP_90 { get { return _p_PIT_37.P_90; } }
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the test is (flag || (IsWizardForm &amp;&amp;
        /// P_94_zPIT11_E &gt; 0 &amp;&amp; P_41)) &amp;&amp; P_95_Autorskie. Unlike the sections
        /// above, wizard-form mode can turn it on. Example: in wizard-form mode with the flag
        /// false, P_94_zPIT11_E = 100, P_41 true and P_95_Autorskie true, the section shows; with
        /// P_95_Autorskie false it hides whatever the rest is.
        /// </summary>
        internal bool P_PracaMalzonekAutorskie_Visible
        {
            get
            {
                return
                    ((WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                      ||
                      _wizards.ApplicationMode.IsWizardForm() && _p_PIT_37.P_94_zPIT11_E > 0 && _p_PIT_37.P_41)
                     &&
                     _p_PIT_37.P_95_Autorskie);
            }
        }
        /// <summary>
        /// Like the other pairs, the string and the decimal are forwarded separately, and nothing
        /// here checks that they agree.
        /// </summary>
        internal string _p_Praca_PracaMalzonekAutorskie_94_zPIT11_user
        {
            get { return _p_PIT_37._p_94_zPIT11_user; }
            set { _p_PIT_37._p_94_zPIT11_user = value; }
        }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_94_zPIT11
        {
            get { return _p_PIT_37.P_94_zPIT11; }
            set { _p_PIT_37.P_94_zPIT11 = value; }
        }
        /// <summary>
        /// Checks neither the application mode nor P_95_Autorskie, so this returns true whenever
        /// the other step's flag is set, even while P_PracaMalzonekAutorskie_Visible is false.
        /// </summary>
        internal bool P_PracaMalzonekAutorskie_94_zPIT11_Visible
        {
            get
            {
                return
                    WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca);
            }
        }
        internal string _p_Praca_PracaMalzonekAutorskie_95_zPIT11_user
        {
            get { return _p_PIT_37._p_95_zPIT11_user; }
            set { _p_PIT_37._p_95_zPIT11_user = value; }
        }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_95_zPIT11
        {
            get { return _p_PIT_37.P_95_zPIT11; }
            set { _p_PIT_37.P_95_zPIT11 = value; }
        }
        /// <summary>
        /// Same condition as P_PracaMalzonekAutorskie_94_zPIT11_Visible, so the 94 and 95 fields
        /// always agree on visibility.
        /// </summary>
        internal bool P_PracaMalzonekAutorskie_95_zPIT11_Visible
        {
            get
            {
                return
                    WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca);
            }
        }
        internal string _p_Praca_PracaMalzonekAutorskie_94_zPIT11_26_user
        {
            get { return _p_PIT_37._p_94_zPIT11_26_user; }
            set { _p_PIT_37._p_94_zPIT11_26_user = value; }
        }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_94_zPIT11_26
        {
            get { return _p_PIT_37.P_94_zPIT11_26; }
            set { _p_PIT_37.P_94_zPIT11_26 = value; }
        }
        /// <summary>
        /// Adds P_35 to the other step's flag; the 95_zPIT11_26 field uses the identical test, so
        /// the two 26 fields show or hide together.
        /// </summary>
        internal bool P_PracaMalzonekAutorskie_94_zPIT11_26_Visible
        {
            get
            {
                return
                    WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                     && _p_PIT_37.P_35;
            }
        }
        internal string _p_Praca_PracaMalzonekAutorskie_95_zPIT11_26_user
        {
            get { return _p_PIT_37._p_95_zPIT11_26_user; }
            set { _p_PIT_37._p_95_zPIT11_26_user = value; }
        }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_95_zPIT11_26
        {
            get { return _p_PIT_37.P_95_zPIT11_26; }
            set { _p_PIT_37.P_95_zPIT11_26 = value; }
        }
        internal bool P_PracaMalzonekAutorskie_95_zPIT11_26_Visible
        {
            get
            {
                return
                    WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                     && _p_PIT_37.P_35;
            }
        }
        internal string _p_Praca_PracaMalzonekAutorskie_94_zPIT11_E_user
        {
            get { return _p_PIT_37._p_94_zPIT11_E_user; }
            set { _p_PIT_37._p_94_zPIT11_E_user = value; }
        }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_94_zPIT11_E
        {
            get { return _p_PIT_37.P_94_zPIT11_E; }
            set { _p_PIT_37.P_94_zPIT11_E = value; }
        }
        /// <summary>
        /// Needs P_41 but not P_95_Autorskie. The wizard-form fallback tests this field's own
        /// value, so once P_94_zPIT11_E is positive it stays visible, and setting it back to 0
        /// hides it again whenever the other step's flag is false.
        /// </summary>
        internal bool P_PracaMalzonekAutorskie_94_zPIT11_E_Visible
        {
            get
            {
                return
                    (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                     ||
                     _wizards.ApplicationMode.IsWizardForm() && _p_PIT_37.P_94_zPIT11_E > 0)
                     && _p_PIT_37.P_41;
            }
        }
        internal string _p_Praca_PracaMalzonekAutorskie_94_zPIT11_Ez_user
        {
            get { return _p_PIT_37._p_94_zPIT11_Ez_user; }
            set { _p_PIT_37._p_94_zPIT11_Ez_user = value; }
        }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_94_zPIT11_Ez
        {
            get { return _p_PIT_37.P_94_zPIT11_Ez; }
            set { _p_PIT_37.P_94_zPIT11_Ez = value; }
        }
        /// <summary>
        /// Same condition as P_PracaMalzonekAutorskie_94_zPIT11_E_Visible, including the fallback
        /// on P_94_zPIT11_E rather than P_94_zPIT11_Ez, so the E and Ez fields always show
        /// together.
        /// </summary>
        internal bool P_PracaMalzonekAutorskie_94_zPIT11_Ez_Visible
        {
            get
            {
                return
                   (
                   WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                    ||
                    _wizards.ApplicationMode.IsWizardForm() && _p_PIT_37.P_94_zPIT11_E > 0
                   )
                    &&
                   _p_PIT_37.P_41;
            }
        }
        internal string _p_Praca_PracaMalzonekAutorskie_95_zPIT11_E_user
        {
            get { return _p_PIT_37._p_95_zPIT11_E_user; }
            set { _p_PIT_37._p_95_zPIT11_E_user = value; }
        }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_95_zPIT11_E
        {
            get { return _p_PIT_37.P_95_zPIT11_E; }
            set { _p_PIT_37.P_95_zPIT11_E = value; }
        }
        /// <summary>
        /// Has no wizard-form fallback, so in wizard-form mode with the other step's flag false
        /// this field hides even when the 94 E and Ez fields show.
        /// </summary>
        internal bool P_PracaMalzonekAutorskie_95_zPIT11_E_Visible
        {
            get
            {
                return
                    WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                     && _p_PIT_37.P_41;
            }
        }


        /// <summary>
        /// The reverse of the PracaMalzonek sections: this block shows only in wizard-form mode,
        /// and then only when P_53_zPIT11_hider is set.
        /// </summary>
        internal bool P_KUPmelsarelOpcje_Visible
        {
            get
            {
                return _wizards.ApplicationMode.IsWizardForm()
                &&
                _p_PIT_37.P_53_zPIT11_hider;
            }
        }
        /// <summary>
        /// The four option flags are plain bool forwards; of them, only P_53_BiletyImienne is read
        /// by a visibility property in this class.
        /// </summary>
        internal bool _p_Praca_KUPmelsarelOpcje_53_2umowy
        {
            get { return _p_PIT_37.P_53_2umowy; }
            set { _p_PIT_37.P_53_2umowy = value; }
        }
        internal bool _p_Praca_KUPmelsarelOpcje_53_Dojazd
        {
            get { return _p_PIT_37.P_53_Dojazd; }
            set { _p_PIT_37.P_53_Dojazd = value; }
        }
        internal bool _p_Praca_KUPmelsarelOpcje_53_Rozlaka
        {
            get { return _p_PIT_37.P_53_Rozlaka; }
            set { _p_PIT_37.P_53_Rozlaka = value; }
        }
        internal bool _p_Praca_KUPmelsarelOpcje_53_BiletyImienne
        {
            get { return _p_PIT_37.P_53_BiletyImienne; }
            set { _p_PIT_37.P_53_BiletyImienne = value; }
        }

        /// <summary>
        /// Setting _p_Praca_KUPmelsarelOpcje_53_BiletyImienne to true makes this section appear on
        /// the next read, provided wizard-form mode and P_53_zPIT11_hider also hold.
        /// </summary>
        internal bool P_KUPmelsarelBilety_Visible
        {
            get
            {
                return _wizards.ApplicationMode.IsWizardForm()
                &&
                _p_PIT_37.P_53_zPIT11_hider
                &&
                _p_PIT_37.P_53_BiletyImienne;
            }
        }

        internal string _p_Praca_KUPmelsarelBilety_53_Bilety_user
        {
            get { return _p_PIT_37._p_53_Bilety_user; }
            set { _p_PIT_37._p_53_Bilety_user = value; }
        }
        internal NullableDecimal _p_Praca_KUPmelsarelBilety_53_Bilety
        {
            get { return _p_PIT_37.P_53_Bilety; }
            set { _p_PIT_37.P_53_Bilety = value; }
        }

        /// <summary>
        /// Same test as P_KUPmelsarelOpcje_Visible, so the options and the sum sections always
        /// appear and disappear together.
        /// </summary>
        internal bool P_KUPmelsarelSuma_Visible
        {
            get
            {
                return _wizards.ApplicationMode.IsWizardForm()
                &&
                _p_PIT_37.P_53_zPIT11_hider;
            }
        }
        internal string _p_Praca_KUPmelsarelSuma_53_zPIT11_user
        {
            get { return _p_PIT_37._p_53_zPIT11_user; }
            set { _p_PIT_37._p_53_zPIT11_user = value; }
        }
        internal NullableDecimal _p_Praca_KUPmelsarelSuma_53_zPIT11
        {
            get { return _p_PIT_37.P_53_zPIT11; }
            set { _p_PIT_37.P_53_zPIT11 = value; }
        }
        /// <summary>
        /// Unlike the section flag, the three field flags below check neither the mode nor the
        /// hider; each depends only on its P_52 amount being positive. Example: P_52_zPIT11 = 0
        /// hides the 53_zPIT11 field, while 1500 shows it.
        /// </summary>
        internal bool P_KUPmelsarelSuma_53_zPIT11_Visible
        {
            get
            {
                return _p_PIT_37.P_52_zPIT11 > 0;
            }
        }
        internal string _p_Praca_KUPmelsarelSuma_53_zPIT11_26_user
        {
            get { return _p_PIT_37._p_53_zPIT11_26_user; }
            set { _p_PIT_37._p_53_zPIT11_26_user = value; }
        }
        internal NullableDecimal _p_Praca_KUPmelsarelSuma_53_zPIT11_26
        {
            get { return _p_PIT_37.P_53_zPIT11_26; }
            set { _p_PIT_37.P_53_zPIT11_26 = value; }
        }
        internal bool P_KUPmelsarelSuma_53_zPIT11_26_Visible
        {
            get
            {
                return _p_PIT_37.P_52_zPIT11_26 > 0;
            }
        }
        internal string _p_Praca_KUPmelsarelSuma_53_zPIT11_E_user
        {
            get { return _p_PIT_37._p_53_zPIT11_E_user; }
            set { _p_PIT_37._p_53_zPIT11_E_user = value; }
        }
        internal NullableDecimal _p_Praca_KUPmelsarelSuma_53_zPIT11_E
        {
            get { return _p_PIT_37.P_53_zPIT11_E; }
            set { _p_PIT_37.P_53_zPIT11_E = value; }
        }
        /// <summary>
        /// Keyed on P_52_zPIT11_Ez, the same way the P_90 E field below is keyed on P_89_zPIT11_Ez.
        /// </summary>
        internal bool P_KUPmelsarelSuma_53_zPIT11_E_Visible
        {
            get
            {
                return _p_PIT_37.P_52_zPIT11_Ez > 0;
            }
        }
        /// <summary>
        /// Read-only: this class exposes P_53 for display and never writes it.
        /// </summary>
        internal NullableDecimal _p_Praca_KUPmelsarelSuma_53 { get { return _p_PIT_37.P_53; } }

        /// <summary>
        /// True only in wizard-form mode with both P_53_zPIT11_hider and P_90_zPIT11_hider set,
        /// that is, only when the P_53 sum section and the P_90 sum section can both show.
        /// </summary>
        internal bool P_KUPoddzielacz_Visible
        {
            get
            {
                return _wizards.ApplicationMode.IsWizardForm()
                &&
                _p_PIT_37.P_53_zPIT11_hider
                &&
                _p_PIT_37.P_90_zPIT11_hider;
            }
        }
        /// <summary>
        /// Mirrors the P_53 block for the P_90 members and is gated on P_90_zPIT11_hider instead.
        /// </summary>
        internal bool P_KUPmalzonekOpcje_Visible
        {
            get
            {
                return _wizards.ApplicationMode.IsWizardForm()
                &&
                _p_PIT_37.P_90_zPIT11_hider;
            }
        }
        /// <summary>
        /// As with the P_53 options, only the BiletyImienne flag of this group feeds a visibility
        /// property here.
        /// </summary>
        internal bool _p_Praca_KUPmalzonekOpcje_90_2umowy
        {
            get { return _p_PIT_37.P_90_2umowy; }
            set { _p_PIT_37.P_90_2umowy = value; }
        }
        internal bool _p_Praca_KUPmalzonekOpcje_90_Dojazd
        {
            get { return _p_PIT_37.P_90_Dojazd; }
            set { _p_PIT_37.P_90_Dojazd = value; }
        }
        internal bool _p_Praca_KUPmalzonekOpcje_90_Rozlaka
        {
            get { return _p_PIT_37.P_90_Rozlaka; }
            set { _p_PIT_37.P_90_Rozlaka = value; }
        }
        internal bool _p_Praca_KUPmalzonekOpcje_90_BiletyImienne
        {
            get { return _p_PIT_37.P_90_BiletyImienne; }
            set { _p_PIT_37.P_90_BiletyImienne = value; }
        }
        /// <summary>
        /// Setting _p_Praca_KUPmalzonekOpcje_90_BiletyImienne to true reveals this section, given
        /// wizard-form mode and P_90_zPIT11_hider.
        /// </summary>
        internal bool P_KUPmalzonekBilety_Visible
        {
            get
            {
                return _wizards.ApplicationMode.IsWizardForm()
                &&
                _p_PIT_37.P_90_zPIT11_hider
                &&
                _p_PIT_37.P_90_BiletyImienne;
            }
        }

        internal string _p_Praca_KUPmalzonekBilety_90_Bilety_user
        {
            get { return _p_PIT_37._p_90_Bilety_user; }
            set { _p_PIT_37._p_90_Bilety_user = value; }
        }
        internal NullableDecimal _p_Praca_KUPmalzonekBilety_90_Bilety
        {
            get { return _p_PIT_37.P_90_Bilety; }
            set { _p_PIT_37.P_90_Bilety = value; }
        }

        internal bool P_KUPmalzonekSuma_Visible
        {
            get
            {
                return _wizards.ApplicationMode.IsWizardForm()
                &&
                _p_PIT_37.P_90_zPIT11_hider;
            }
        }
        internal string _p_Praca_KUPmalzonekSuma_90_zPIT11_user
        {
            get { return _p_PIT_37._p_90_zPIT11_user; }
            set { _p_PIT_37._p_90_zPIT11_user = value; }
        }
        internal NullableDecimal _p_Praca_KUPmalzonekSuma_90_zPIT11
        {
            get { return _p_PIT_37.P_90_zPIT11; }
            set { _p_PIT_37.P_90_zPIT11 = value; }
        }
        /// <summary>
        /// Keyed only on P_89_zPIT11 being positive, with no mode or hider check, matching the P_53
        /// field flags.
        /// </summary>
        internal bool P_KUPmalzonekSuma_90_zPIT11_Visible
        {
            get
            {
                return _p_PIT_37.P_89_zPIT11 > 0;
            }
        }
        internal string _p_Praca_KUPmalzonekSuma_90_zPIT11_26_user
        {
            get { return _p_PIT_37._p_90_zPIT11_26_user; }
            set { _p_PIT_37._p_90_zPIT11_26_user = value; }
        }
        internal NullableDecimal _p_Praca_KUPmalzonekSuma_90_zPIT11_26
        {
            get { return _p_PIT_37.P_90_zPIT11_26; }
            set { _p_PIT_37.P_90_zPIT11_26 = value; }
        }
        internal bool P_KUPmalzonekSuma_90_zPIT11_26_Visible
        {
            get
            {
                return _p_PIT_37.P_89_zPIT11_26 > 0;
            }
        }
        internal string _p_Praca_KUPmalzonekSuma_90_zPIT11_E_user
        {
            get { return _p_PIT_37._p_90_zPIT11_E_user; }
            set { _p_PIT_37._p_90_zPIT11_E_user = value; }
        }
        internal NullableDecimal _p_Praca_KUPmalzonekSuma_90_zPIT11_E
        {
            get { return _p_PIT_37.P_90_zPIT11_E; }
            set { _p_PIT_37.P_90_zPIT11_E = value; }
        }
        internal bool P_KUPmalzonekSuma_90_zPIT11_E_Visible
        {
            get
            {
                return _p_PIT_37.P_89_zPIT11_Ez > 0;
            }
        }
        /// <summary>
        /// Read-only, and it returns the same P_90 member as _p_Praca_PracaMalzonekKUP_90, so both
        /// sections show one shared value.
        /// </summary>
        internal NullableDecimal _p_Praca_KUPmalzonekSuma_90 { get { return _p_PIT_37.P_90; } }

        /// <summary>
        /// This is read from the taxpayer step Wizard_SMelsarel, not the spouse step. It has no
        /// wizard-form check, so unlike the maternity sections it also shows in wizard-form mode.
        /// </summary>
        internal bool P_RentyEmerytury_Visible
        {
            get
            {
                return
                      WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);
            }
        }
        /// <summary>
        /// The P_59 pair has no field-level flag in this class, so its visibility comes from
        /// P_RentyEmerytury_Visible alone.
        /// </summary>
        internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_59_user
        {
            get { return _p_PIT_37._p_59_user; }
            set { _p_PIT_37._p_59_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_59 
        { 
            get { return _p_PIT_37.P_59; } 
            set { _p_PIT_37.P_59 = value; }
        }

        /// <summary>
        /// The value set here is exactly what P_RentyEmerytury_61_zPIT11A_Visible returns, so
        /// ticking this checkbox reveals the P_61_zPIT11A pair below on the next read.
        /// </summary>
        internal bool _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_rozlicza_PIT11A
        {
            get { return _p_PIT_37.P_61_rozlicza_PIT11A; }
            set { _p_PIT_37.P_61_rozlicza_PIT11A = value; }
        }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT11A_user
        {
            get { return _p_PIT_37._p_61_zPIT11A_user; }
            set { _p_PIT_37._p_61_zPIT11A_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT11A 
        { 
            get { return _p_PIT_37.P_61_zPIT11A; } 
            set { _p_PIT_37.P_61_zPIT11A = value; }
        }
        internal bool P_RentyEmerytury_61_zPIT11A_Visible
        {
            get
            {
                return _p_PIT_37.P_61_rozlicza_PIT11A;
            }
        }
        /// <summary>
        /// Same arrangement for PIT40A: its field pair is gated only by this checkbox, with no mode
        /// or other-step test.
        /// </summary>
        internal bool _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_rozlicza_PIT40A
        {
            get { return _p_PIT_37.P_61_rozlicza_PIT40A; }
            set { _p_PIT_37.P_61_rozlicza_PIT40A = value; }
        }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT40A_user
        {
            get { return _p_PIT_37._p_61_zPIT40A_user; }
            set { _p_PIT_37._p_61_zPIT40A_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT40A 
        { 
            get { return _p_PIT_37.P_61_zPIT40A; } 
            set { _p_PIT_37.P_61_zPIT40A = value; }
        }
        internal bool P_RentyEmerytury_61_zPIT40A_Visible
        {
            get
            {
                return _p_PIT_37.P_61_rozlicza_PIT40A;
            }
        }
        /// <summary>
        /// Outside wizard-form mode this equals P_RentyEmerytury_Visible; in wizard-form mode it is
        /// false while that flag may still be true.
        /// </summary>
        internal bool P_Macierzynskie_Visible
        {
            get
            {
                return
                    _wizards.ApplicationMode.IsWizardForm() ? false
                    : WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);
            }
        }
        /// <summary>
        /// Neither _mac pair in this section has a field flag here, so both follow
        /// P_Macierzynskie_Visible.
        /// </summary>
        internal string _p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_82_zPIT40A11A_mac_user
        {
            get { return _p_PIT_37._p_82_zPIT40A11A_mac_user; }
            set { _p_PIT_37._p_82_zPIT40A11A_mac_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_82_zPIT40A11A_mac 
        { 
            get { return _p_PIT_37.P_82_zPIT40A11A_mac; } 
            set { _p_PIT_37.P_82_zPIT40A11A_mac = value; }
        }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_80_zPIT40A11A_mac_user
        {
            get { return _p_PIT_37._p_80_zPIT40A11A_mac_user; }
            set { _p_PIT_37._p_80_zPIT40A11A_mac_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_80_zPIT40A11A_mac 
        { 
            get { return _p_PIT_37.P_80_zPIT40A11A_mac; } 
            set { _p_PIT_37.P_80_zPIT40A11A_mac = value; }
        }

        /// <summary>
        /// Parsed as IsWizardForm ? false : (flag &amp;&amp; P_34), so this can be true only when
        /// P_Macierzynskie_Visible is also true.
        /// </summary>
        internal bool P_MacierzynskieMlody_Visible
        {
            get
            {
                return
                    _wizards.ApplicationMode.IsWizardForm() ? false
                    : WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie)
                     && _p_PIT_37.P_34;
            }
        }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_82_zPIT40A11A_mac_26_user
        {
            get { return _p_PIT_37._p_82_zPIT40A11A_mac_26_user; }
            set { _p_PIT_37._p_82_zPIT40A11A_mac_26_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_82_zPIT40A11A_mac_26 
        { 
            get { return _p_PIT_37.P_82_zPIT40A11A_mac_26; } 
            set { _p_PIT_37.P_82_zPIT40A11A_mac_26 = value; }
        }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_80_zPIT40A11A_mac_26_user
        {
            get { return _p_PIT_37._p_80_zPIT40A11A_mac_26_user; }
            set { _p_PIT_37._p_80_zPIT40A11A_mac_26_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_80_zPIT40A11A_mac_26 
        { 
            get { return _p_PIT_37.P_80_zPIT40A11A_mac_26; } 
            set { _p_PIT_37.P_80_zPIT40A11A_mac_26 = value; }
        }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_48_zPIT40A11A_26_user
        {
            get { return _p_PIT_37._p_48_zPIT40A11A_26_user; }
            set { _p_PIT_37._p_48_zPIT40A11A_26_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_48_zPIT40A11A_26 
        { 
            get { return _p_PIT_37.P_48_zPIT40A11A_26; } 
            set { _p_PIT_37.P_48_zPIT40A11A_26 = value; }
        }

        /// <summary>
        /// Same shape with P_40 in place of P_34; the two flags are tested separately, so this
        /// section and the Mlody one can both show when both flags are set.
        /// </summary>
        internal bool P_MacierzynskieSenior_Visible
        {
            get
            {
                return
                    _wizards.ApplicationMode.IsWizardForm() ? false
                    : WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie)
                     && _p_PIT_37.P_40;
            }
        }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_82_zPIT40A11A_mac_E_user
        {
            get { return _p_PIT_37._p_82_zPIT40A11A_mac_E_user; }
            set { _p_PIT_37._p_82_zPIT40A11A_mac_E_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_82_zPIT40A11A_mac_E 
        { 
            get { return _p_PIT_37.P_82_zPIT40A11A_mac_E; } 
            set { _p_PIT_37.P_82_zPIT40A11A_mac_E = value; }
        }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_80_zPIT40A11A_mac_E_user
        {
            get { return _p_PIT_37._p_80_zPIT40A11A_mac_E_user; }
            set { _p_PIT_37._p_80_zPIT40A11A_mac_E_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_80_zPIT40A11A_mac_E 
        { 
            get { return _p_PIT_37.P_80_zPIT40A11A_mac_E; } 
            set { _p_PIT_37.P_80_zPIT40A11A_mac_E = value; }
        }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_48_zPIT40A11A_E_user
        {
            get { return _p_PIT_37._p_48_zPIT40A11A_E_user; }
            set { _p_PIT_37._p_48_zPIT40A11A_E_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_48_zPIT40A11A_E 
        { 
            get { return _p_PIT_37.P_48_zPIT40A11A_E; } 
            set { _p_PIT_37.P_48_zPIT40A11A_E = value; }
        }

        /// <summary>
        /// Shown when either P_36 or P_38 is set, but the 48_zPIT40A11A_P field below needs P_36
        /// itself. Example: outside wizard-form mode with the flag set, P_36 false and P_38 true,
        /// the section shows and that field hides.
        /// </summary>
        internal bool P_MacierzynskieZwolnione_Visible
        {
            get
            {
                return
                    _wizards.ApplicationMode.IsWizardForm() ? false
                    : WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie)
                    && (_p_PIT_37.P_36 || _p_PIT_37.P_38);
            }
        }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_P_user
        {
            get { return _p_PIT_37._p_48_zPIT40A11A_P_user; }
            set { _p_PIT_37._p_48_zPIT40A11A_P_user = value; }
        }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_P 
        { 
            get { return _p_PIT_37.P_48_zPIT40A11A_P; } 
            set { _p_PIT_37.P_48_zPIT40A11A_P = value; }
        }
        /// <summary>
        /// Tests only P_36, with no mode or other-step check, so it can be true while the section
        /// itself is hidden.
        /// </summary>
        internal bool P_MacierzynskieZwolnione_48_zPIT40A11A_P_Visible
        { 
            get 
            { 
                return _p_PIT_37.P_36; 
            } 
        }
        /// <summary>
        /// Forwards the 48_zPIT40A11A_4 string member to _p_PIT_37 in the same way as the other
        /// _user properties.
        /// </summary>
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_4_user
        {
            get { return _p_PIT_37._p_48_zPIT40A11A_4_user; }
            set { _p_PIT_37._p_48_zPIT40A11A_4_user = value; }
        }
    }
}
