/*
 * Extends the Wizard_PIT_36 wizard with pass-through properties that read and write members of the
 * _p_PIT_36 form object, grouped into regions for several income sections. Apart from two bool
 * flags, the data properties come in pairs: a string property ending in _user and a
 * NullableDecimal property marked Required, whose ValueIs attribute names that string property
 * with the list "1, 2". ValueEditable and ValueCopy on each property name the matching PIT_36
 * member through nameof. The *_Visible getters work out on every read whether a group or field
 * applies, by combining the application mode, a flag selected from Wizard_SMelsarel or
 * Wizard_SMalzonek through WizardWizard.GetValueFrom, and bool members of _p_PIT_36. No value is
 * stored in this class, so whatever is written through these properties is what the form object
 * holds and what later visibility reads see.
 */
using System;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;

namespace Model.WizardsWizard
{
    public partial class Wizard_PIT_36 : AWizard
    {
    #region P.Przychody > Przychody > Zasiłki pieniężne
    /// <summary>
    /// Read-only gate for the first Zasiłki region, so visibility cannot be forced from here. It
    /// does not consult ApplicationMode, so unlike P_ZlecenieDzielo_Visible and the other getters
    /// that call IsWizardForm, it returns the same result in wizard-form mode.
    /// </summary>
    internal bool P_ZasilkiPieniezne_Visible
    {
      get
      {
        // The lambda only picks which member of the Wizard_SMelsarel wizard to read. GetValueFrom
        // is called on every get and nothing is cached here, so a change on that wizard shows up
        // the next time this getter is evaluated.
        return this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);
      }
    }

    /// <summary>
    /// String half of the 124 pair. The EmptyStringIf argument is a plain string literal naming the
    /// 128 _user property below, which names this one in turn. Renaming either wizard property
    /// therefore means editing the literal by hand, because the compiler does not check it. The
    /// nameof arguments in ValueEditable and ValueCopy, by contrast, break the build if the PIT_36
    /// member is renamed.
    /// </summary>
    [IncludeInFieldsValidation]
    [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_128_zPIT40A11A_user")]
    [ValueEditable("_p_PIT_36", nameof(PIT_36._p_124_zPIT40A11A_user))]
    [ValueCopy("_p_PIT_36", nameof(PIT_36._p_124_zPIT40A11A_user))]
    internal string _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_124_zPIT40A11A_user { get { return _p_PIT_36._p_124_zPIT40A11A_user; } set { _p_PIT_36._p_124_zPIT40A11A_user = value; } }

    /// <summary>
    /// Decimal half of the pair. Required works together with ValueIs, whose first argument is the
    /// _user property above and whose second is the literal list "1, 2". Both accessors go straight
    /// to _p_PIT_36.P_124_zPIT40A11A, so a value set here is the one the form object holds, with no
    /// separate copy in the wizard.
    /// </summary>
    [IncludeInFieldsValidation]
    [Required]
    [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_124_zPIT40A11A_user", @"1, 2")]
    [ValueEditable("_p_PIT_36", nameof(PIT_36.P_124_zPIT40A11A))]
    [ValueCopy("_p_PIT_36", nameof(PIT_36.P_124_zPIT40A11A))]
    internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_124_zPIT40A11A { get { return _p_PIT_36.P_124_zPIT40A11A; } set { _p_PIT_36.P_124_zPIT40A11A = value; } }

    /// <summary>
    /// Mirror of the 124 string property: each names the other in EmptyStringIf, so the link runs
    /// in both directions.
    /// </summary>
    [IncludeInFieldsValidation]
    [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_124_zPIT40A11A_user")]
    [ValueEditable("_p_PIT_36", nameof(PIT_36._p_128_zPIT40A11A_user))]
    [ValueCopy("_p_PIT_36", nameof(PIT_36._p_128_zPIT40A11A_user))]
    internal string _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_128_zPIT40A11A_user { get { return _p_PIT_36._p_128_zPIT40A11A_user; } set { _p_PIT_36._p_128_zPIT40A11A_user = value; } }

    [IncludeInFieldsValidation]
    [Required]
    [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_128_zPIT40A11A_user", @"1, 2")]
    [ValueEditable("_p_PIT_36", nameof(PIT_36.P_128_zPIT40A11A))]
    [ValueCopy( "_p_PIT_36", nameof(PIT_36.P_128_zPIT40A11A))]
    internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_128_zPIT40A11A { get { return _p_PIT_36.P_128_zPIT40A11A; } set { _p_PIT_36.P_128_zPIT40A11A = value; } }
    #endregion P.Przychody > Przychody > Zasiłki pieniężne

        #region P.Przychody > Współmałżonek > Renty / emerytury
        internal bool P_RentyEmeryturyMalzonek_Visible
        {
            get
            {
                // The same Wizard_SMalzonek member also drives P_MacierzynskieMalzonek_Visible and
                // P_ZasilkiPieniezneMalzonek_Visible, so turning it off affects all three spouse
                // groups at once.
                return this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);
            }
        }
    
        /// <summary>
        /// This _user property names two siblings in EmptyStringIf, the 148 PIT11A and 148 PIT40A
        /// _user properties. Neither of those has an EmptyStringIf, so the link runs one way only.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A_user")]
        [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_146_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_146_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_146_user { get { return _p_PIT_36._p_146_user; } set { _p_PIT_36._p_146_user = value; } }
    
        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_146_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_146))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_146))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_146 { get { return _p_PIT_36.P_146; } set { _p_PIT_36.P_146 = value; } }

        /// <summary>
        /// Plain bool pass-through with no Required or ValueIs. Its backing member is the value
        /// P_RentyEmeryturyMalzonek_148_zPIT11A_Visible returns, so setting it to true or false
        /// immediately changes what that getter reports for the PIT11A 148 pair.
        /// </summary>
        [IncludeInFieldsValidation]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_148_rozlicza_PIT11A))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_148_rozlicza_PIT11A))]
        internal bool _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_rozlicza_PIT11A { get { return _p_PIT_36.P_148_rozlicza_PIT11A; } set { _p_PIT_36.P_148_rozlicza_PIT11A = value; } }
    
        /// <summary>
        /// Unlike the 146 _user property, this one has no EmptyStringIf, even though the 146
        /// property names it.
        /// </summary>
        [IncludeInFieldsValidation]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_148_zPIT11A_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_148_zPIT11A_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A_user { get { return _p_PIT_36._p_148_zPIT11A_user; } set { _p_PIT_36._p_148_zPIT11A_user = value; } }
    
        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_148_zPIT11A))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_148_zPIT11A))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A { get { return _p_PIT_36.P_148_zPIT11A; } set { _p_PIT_36.P_148_zPIT11A = value; } }

        internal bool P_RentyEmeryturyMalzonek_148_zPIT11A_Visible
        {
            get
            {
                return _p_PIT_36.P_148_rozlicza_PIT11A;
            }
        }

        /// <summary>
        /// Same pattern as the PIT11A flag, and it drives
        /// P_RentyEmeryturyMalzonek_148_zPIT40A_Visible. The PIT11A and PIT40A flags are separate
        /// members, so both can be true at once, and both field getters then return true.
        /// </summary>
        [IncludeInFieldsValidation]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_148_rozlicza_PIT40A))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_148_rozlicza_PIT40A))]
        internal bool _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_rozlicza_PIT40A { get { return _p_PIT_36.P_148_rozlicza_PIT40A; } set { _p_PIT_36.P_148_rozlicza_PIT40A = value; } }

        [IncludeInFieldsValidation]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_148_zPIT40A_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_148_zPIT40A_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A_user { get { return _p_PIT_36._p_148_zPIT40A_user; } set { _p_PIT_36._p_148_zPIT40A_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_148_zPIT40A))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_148_zPIT40A))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A { get { return _p_PIT_36.P_148_zPIT40A; } set { _p_PIT_36.P_148_zPIT40A = value; } }

        /// <summary>
        /// Example: with P_148_rozlicza_PIT40A = true and P_148_rozlicza_PIT11A = false, this
        /// returns true and the PIT11A getter returns false.
        /// </summary>
        internal bool P_RentyEmeryturyMalzonek_148_zPIT40A_Visible
        {
            get
            {
                return _p_PIT_36.P_148_rozlicza_PIT40A;
            }
        }
        #endregion P.Przychody > Współmałżonek > Renty / emerytury

        #region P.Przychody > Współmałżonek > Macierzyńskie
        /// <summary>
        /// First getter in this region to check ApplicationMode, so wizard-form mode hides this
        /// group even when the spouse wizard flag is set.
        /// </summary>
        internal bool P_MacierzynskieMalzonek_Visible
        {
            get
            {
                return (_wizards.ApplicationMode.IsWizardForm()) ? false : this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);
            }
        }


        /// <summary>
        /// EmptyStringIf names the 190 _mac _user property, but that property has no EmptyStringIf
        /// of its own, so the link is one-way.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_190_zPIT40A11A_mac_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_195_zPIT40A11A_mac_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_195_zPIT40A11A_mac_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_195_zPIT40A11A_mac_user { get { return _p_PIT_36._p_195_zPIT40A11A_mac_user; } set { _p_PIT_36._p_195_zPIT40A11A_mac_user = value; } }

        /// <summary>
        /// The 195 _mac and 190 _mac pairs map to their own PIT_36 members, separate from the
        /// unsuffixed 190 pair in the spouse Zasiłki region.
        /// </summary>
        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_195_zPIT40A11A_mac_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_195_zPIT40A11A_mac))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_195_zPIT40A11A_mac))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_195_zPIT40A11A_mac { get { return _p_PIT_36.P_195_zPIT40A11A_mac; } set { _p_PIT_36.P_195_zPIT40A11A_mac = value; } }

        [IncludeInFieldsValidation]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_190_zPIT40A11A_mac_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_190_zPIT40A11A_mac_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_190_zPIT40A11A_mac_user { get { return _p_PIT_36._p_190_zPIT40A11A_mac_user; } set { _p_PIT_36._p_190_zPIT40A11A_mac_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_190_zPIT40A11A_mac_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_190_zPIT40A11A_mac))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_190_zPIT40A11A_mac))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_190_zPIT40A11A_mac { get { return _p_PIT_36.P_190_zPIT40A11A_mac; } set { _p_PIT_36.P_190_zPIT40A11A_mac = value; } }


        /// <summary>
        /// Adds a condition on _p_PIT_36.P_60 on top of the mode check and the spouse flag used by
        /// P_MacierzynskieMalzonek_Visible.
        /// </summary>
        internal bool P_MacierzynskieMalzonekMlody_Visible
        {
            get
            {
                // The ?: operator is right-associative, so this reads IsWizardForm ? false : (flag
                // ? P_60 : false). Example: not wizard-form mode, flag true and P_60 false gives
                // false. If the flag is false, the result is false whatever P_60 holds. Only not
                // wizard-form, flag true and P_60 true gives true.
                return (_wizards.ApplicationMode.IsWizardForm()) ? false : this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie) ? _p_PIT_36.P_60 : false;
            }
        }

        /// <summary>
        /// Names two siblings, the 190 _26 and 74 _26 _user properties. Neither of them names this
        /// one back.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_190_zPIT40A11A_mac_26_user")]
        [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_74_zPIT40A11A_26_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_195_zPIT40A11A_mac_26_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_195_zPIT40A11A_mac_26_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_195_zPIT40A11A_mac_26_user { get { return _p_PIT_36._p_195_zPIT40A11A_mac_26_user; } set { _p_PIT_36._p_195_zPIT40A11A_mac_26_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_195_zPIT40A11A_mac_26_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_195_zPIT40A11A_mac_26))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_195_zPIT40A11A_mac_26))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_195_zPIT40A11A_mac_26 { get { return _p_PIT_36.P_195_zPIT40A11A_mac_26; } set { _p_PIT_36.P_195_zPIT40A11A_mac_26 = value; } }

        [IncludeInFieldsValidation]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_190_zPIT40A11A_mac_26_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_190_zPIT40A11A_mac_26_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_190_zPIT40A11A_mac_26_user { get { return _p_PIT_36._p_190_zPIT40A11A_mac_26_user; } set { _p_PIT_36._p_190_zPIT40A11A_mac_26_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_190_zPIT40A11A_mac_26_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_190_zPIT40A11A_mac_26))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_190_zPIT40A11A_mac_26))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_190_zPIT40A11A_mac_26 { get { return _p_PIT_36.P_190_zPIT40A11A_mac_26; } set { _p_PIT_36.P_190_zPIT40A11A_mac_26 = value; } }

        /// <summary>
        /// The 74 _26 pair uses PIT_36 members that carry _26 but no _mac, unlike the 195 and 190
        /// pairs next to it. This _user property has no EmptyStringIf, although the 195 _26 _user
        /// property names it.
        /// </summary>
        [IncludeInFieldsValidation]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_74_zPIT40A11A_26_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_74_zPIT40A11A_26_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_74_zPIT40A11A_26_user { get { return _p_PIT_36._p_74_zPIT40A11A_26_user; } set { _p_PIT_36._p_74_zPIT40A11A_26_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_74_zPIT40A11A_26_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_74_zPIT40A11A_26))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_74_zPIT40A11A_26))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_74_zPIT40A11A_26 { get { return _p_PIT_36.P_74_zPIT40A11A_26; } set { _p_PIT_36.P_74_zPIT40A11A_26 = value; } }

        /// <summary>
        /// Same shape as the Mlody getter, but the final condition is _p_PIT_36.P_66 instead of
        /// P_60.
        /// </summary>
        internal bool P_MacierzynskieMalzonekSenior_Visible
        {
            get
            {
                // Reads as IsWizardForm ? false : (flag ? P_66 : false). Example: not wizard-form,
                // flag true and P_66 true gives true. The same inputs with P_66 false give false.
                return (_wizards.ApplicationMode.IsWizardForm()) ? false : this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie)  ? _p_PIT_36.P_66 : false;
            }
        }

        /// <summary>
        /// Names the 190 _E and 74 _E _user properties, in the same one-way arrangement as the _26
        /// group above.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_190_zPIT40A11A_mac_E_user")]
        [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_74_zPIT40A11A_E_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_195_zPIT40A11A_mac_E_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_195_zPIT40A11A_mac_E_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_195_zPIT40A11A_mac_E_user { get { return _p_PIT_36._p_195_zPIT40A11A_mac_E_user; } set { _p_PIT_36._p_195_zPIT40A11A_mac_E_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_195_zPIT40A11A_mac_E_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_195_zPIT40A11A_mac_E))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_195_zPIT40A11A_mac_E))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_195_zPIT40A11A_mac_E { get { return _p_PIT_36.P_195_zPIT40A11A_mac_E; } set { _p_PIT_36.P_195_zPIT40A11A_mac_E = value; } }

        [IncludeInFieldsValidation]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_190_zPIT40A11A_mac_E_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_190_zPIT40A11A_mac_E_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_190_zPIT40A11A_mac_E_user { get { return _p_PIT_36._p_190_zPIT40A11A_mac_E_user; } set { _p_PIT_36._p_190_zPIT40A11A_mac_E_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_190_zPIT40A11A_mac_E_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_190_zPIT40A11A_mac_E))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_190_zPIT40A11A_mac_E))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_190_zPIT40A11A_mac_E { get { return _p_PIT_36.P_190_zPIT40A11A_mac_E; } set { _p_PIT_36.P_190_zPIT40A11A_mac_E = value; } }

        /// <summary>
        /// Like its _26 counterpart, this _user property has no EmptyStringIf, although the 195 _E
        /// _user property names it.
        /// </summary>
        [IncludeInFieldsValidation]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_74_zPIT40A11A_E_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_74_zPIT40A11A_E_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_74_zPIT40A11A_E_user { get { return _p_PIT_36._p_74_zPIT40A11A_E_user; } set { _p_PIT_36._p_74_zPIT40A11A_E_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_74_zPIT40A11A_E_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_74_zPIT40A11A_E))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_74_zPIT40A11A_E))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_74_zPIT40A11A_E { get { return _p_PIT_36.P_74_zPIT40A11A_E; } set { _p_PIT_36.P_74_zPIT40A11A_E = value; } }

        /// <summary>
        /// The group applies when either P_62 or P_64 is set. Each of its two pairs then has its
        /// own visibility getter keyed on just one of those members.
        /// </summary>
        internal bool P_MacierzynskieMalzonekZwolnione_Visible
        {
            get
            {
                // Reads as IsWizardForm ? false : (flag ? (P_62 || P_64) : false). Example: not
                // wizard-form, flag true, P_62 false and P_64 true gives true. Of the two field
                // getters below, only the _4 one then returns true.
                return (_wizards.ApplicationMode.IsWizardForm()) ? false : this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie) ? (_p_PIT_36.P_62 || _p_PIT_36.P_64) : false;
            }
        }


        /// <summary>
        /// The P and 4 _user properties name each other in EmptyStringIf.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_74_zPIT40A11A_P_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_74_zPIT40A11A_P_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P_user { get { return _p_PIT_36._p_74_zPIT40A11A_P_user; } set { _p_PIT_36._p_74_zPIT40A11A_P_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_74_zPIT40A11A_P))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_74_zPIT40A11A_P))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P { get { return _p_PIT_36.P_74_zPIT40A11A_P; } set { _p_PIT_36.P_74_zPIT40A11A_P = value; } }

        /// <summary>
        /// Returns P_62 regardless of mode or the Wizard_SMalzonek flag, so it can be true while
        /// P_MacierzynskieMalzonekZwolnione_Visible is false.
        /// </summary>
        internal bool P_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P_Visible
        {
            get
            {
                return _p_PIT_36.P_62;
            }
        }

        /// <summary>
        /// Other half of the mutual EmptyStringIf pair with the P _user property.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_P_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_74_zPIT40A11A_4_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_74_zPIT40A11A_4_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4_user { get { return _p_PIT_36._p_74_zPIT40A11A_4_user; } set { _p_PIT_36._p_74_zPIT40A11A_4_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_74_zPIT40A11A_4))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_74_zPIT40A11A_4))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4 { get { return _p_PIT_36.P_74_zPIT40A11A_4; } set { _p_PIT_36.P_74_zPIT40A11A_4 = value; } }

        /// <summary>
        /// Counterpart of the P field getter, keyed on P_64 alone. With P_62 and P_64 both true,
        /// both field getters return true.
        /// </summary>
        internal bool P_MacierzynskieMalzonekZwolnione_74_zPIT40A11A_4_Visible
        {
            get
            {
                return _p_PIT_36.P_64;
            }
        }
        #endregion P.Przychody > Współmałżonek > Macierzyńskie

        #region P.Przychody > Współmałżonek > Zasiłki pieniężne
        /// <summary>
        /// No ApplicationMode check here, so unlike the Macierzyńskie spouse group this region is
        /// not hidden in wizard-form mode.
        /// </summary>
        internal bool P_ZasilkiPieniezneMalzonek_Visible
        {
            get
            {
                return this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);
            }
        }

        /// <summary>
        /// The 186 and 190 _user properties name each other. The 190 member here is
        /// _p_190_zPIT40A11A_user, a different PIT_36 member from the _mac, _mac_26 and _mac_E
        /// ones, so this group has its own storage.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_190_zPIT40A11A_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_186_zPIT40A11A_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_186_zPIT40A11A_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_186_zPIT40A11A_user { get { return _p_PIT_36._p_186_zPIT40A11A_user; } set { _p_PIT_36._p_186_zPIT40A11A_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_186_zPIT40A11A_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_186_zPIT40A11A))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_186_zPIT40A11A))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_186_zPIT40A11A { get { return _p_PIT_36.P_186_zPIT40A11A; } set { _p_PIT_36.P_186_zPIT40A11A = value; } }

        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_186_zPIT40A11A_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_190_zPIT40A11A_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_190_zPIT40A11A_user))]
        internal string _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_190_zPIT40A11A_user { get { return _p_PIT_36._p_190_zPIT40A11A_user; } set { _p_PIT_36._p_190_zPIT40A11A_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_190_zPIT40A11A_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_190_zPIT40A11A))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_190_zPIT40A11A))]
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_190_zPIT40A11A { get { return _p_PIT_36.P_190_zPIT40A11A; } set { _p_PIT_36.P_190_zPIT40A11A = value; } }
        #endregion P.Przychody > Współmałżonek > Zasiłki pieniężne

        #region P.Przychody > Przychody > Umowy zlecenia i o dzieło
        /// <summary>
        /// Switches to a different Wizard_SMelsarel member, _p_Przychody_Przychody_ZlecenieDzielo.
        /// All getters in this region and the Senior sub-group read that member.
        /// </summary>
        internal bool P_ZlecenieDzielo_Visible
        {
            get
            {
                return (_wizards.ApplicationMode.IsWizardForm()) ? false : this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo);
            }
        }

        /// <summary>
        /// This property and the 104 _user property both name the 102 _user property in
        /// EmptyStringIf.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_102_zPIT11_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_103_zPIT11_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_103_zPIT11_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_103_zPIT11_user { get { return _p_PIT_36._p_103_zPIT11_user; } set { _p_PIT_36._p_103_zPIT11_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_103_zPIT11_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_103_zPIT11))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_103_zPIT11))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_103_zPIT11 { get { return _p_PIT_36.P_103_zPIT11; } set { _p_PIT_36.P_103_zPIT11 = value; } }

        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_102_zPIT11_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_104_zPIT11_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_104_zPIT11_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_104_zPIT11_user { get { return _p_PIT_36._p_104_zPIT11_user; } set { _p_PIT_36._p_104_zPIT11_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_104_zPIT11_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_104_zPIT11))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_104_zPIT11))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_104_zPIT11 { get { return _p_PIT_36.P_104_zPIT11; } set { _p_PIT_36.P_104_zPIT11 = value; } }

        /// <summary>
        /// Its EmptyStringIf argument is its own name, so within this group every EmptyStringIf
        /// points at the 102 _user property.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_102_zPIT11_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_102_zPIT11_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_102_zPIT11_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_102_zPIT11_user { get { return _p_PIT_36._p_102_zPIT11_user; } set { _p_PIT_36._p_102_zPIT11_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_102_zPIT11_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_102_zPIT11))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_102_zPIT11))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_102_zPIT11 { get { return _p_PIT_36.P_102_zPIT11; } set { _p_PIT_36.P_102_zPIT11 = value; } }

        /// <summary>
        /// Adds a condition on _p_PIT_36.P_59 to the mode check and flag used by
        /// P_ZlecenieDzielo_Visible.
        /// </summary>
        internal bool P_ZlecenieDzieloMlody_Visible
        {
            get
            {
                // Reads as IsWizardForm ? false : (flag ? P_59 : false). Example: not wizard-form,
                // flag true and P_59 true gives true. The same inputs with the flag false give
                // false even with P_59 set.
                return (_wizards.ApplicationMode.IsWizardForm()) ? false : this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) ? _p_PIT_36.P_59 : false;
            }
        }

        /// <summary>
        /// In this group the 103, 104 and 102 _26 _user properties, and the 69 _user property, all
        /// name the 102 _26 _user property.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_103_zPIT11_26_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_103_zPIT11_26_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_103_zPIT11_26_user { get { return _p_PIT_36._p_103_zPIT11_26_user; } set { _p_PIT_36._p_103_zPIT11_26_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_103_zPIT11_26_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_103_zPIT11_26))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_103_zPIT11_26))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_103_zPIT11_26 { get { return _p_PIT_36.P_103_zPIT11_26; } set { _p_PIT_36.P_103_zPIT11_26 = value; } }

        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_104_zPIT11_26_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_104_zPIT11_26_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_104_zPIT11_26_user { get { return _p_PIT_36._p_104_zPIT11_26_user; } set { _p_PIT_36._p_104_zPIT11_26_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_104_zPIT11_26_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_104_zPIT11_26))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_104_zPIT11_26))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_104_zPIT11_26 { get { return _p_PIT_36.P_104_zPIT11_26; } set { _p_PIT_36.P_104_zPIT11_26 = value; } }

        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_102_zPIT11_26_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_102_zPIT11_26_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26_user { get { return _p_PIT_36._p_102_zPIT11_26_user; } set { _p_PIT_36._p_102_zPIT11_26_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_102_zPIT11_26))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_102_zPIT11_26))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26 { get { return _p_PIT_36.P_102_zPIT11_26; } set { _p_PIT_36.P_102_zPIT11_26 = value; } }

        /// <summary>
        /// The 69 pair's PIT_36 members have no _26 suffix, yet its EmptyStringIf points at the 102
        /// _26 _user property of this group.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_102_zPIT11_26_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_69_zPIT11_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_69_zPIT11_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_69_zPIT11_user { get { return _p_PIT_36._p_69_zPIT11_user; } set { _p_PIT_36._p_69_zPIT11_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_69_zPIT11_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_69_zPIT11))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_69_zPIT11))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_69_zPIT11 { get { return _p_PIT_36.P_69_zPIT11; } set { _p_PIT_36.P_69_zPIT11 = value; } }

        /// <summary>
        /// Unlike the other groups in this region, this one can apply without the flag: a positive
        /// P_103_zPIT11_E on its own is enough to reach the P_65 test. It also has no
        /// ApplicationMode check.
        /// </summary>
        internal bool P_ZlecenieDzieloSenior_Visible
        {
            get
            {
                // Reads as (flag || P_103_zPIT11_E > Decimal.Zero) ? P_65 : false. The comparison
                // uses NullableDecimal's > against decimal. Example: flag false, P_103_zPIT11_E =
                // 500 and P_65 true gives true. The same inputs with P_65 false give false. With
                // the flag false and the amount zero, the result is false.
                return (this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) || _p_PIT_36.P_103_zPIT11_E > Decimal.Zero) ? _p_PIT_36.P_65 : false;
            }
        }

        /// <summary>
        /// Unlike the other _user properties in this class, it carries neither
        /// IncludeInFieldsValidation nor EmptyStringIf, only ValueEditable and ValueCopy. The
        /// decimal below still names it in ValueIs.
        /// </summary>
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_103_zPIT11_E_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_103_zPIT11_E_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_E_user { get { return _p_PIT_36._p_103_zPIT11_E_user; } set { _p_PIT_36._p_103_zPIT11_E_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_E_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_103_zPIT11_E))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_103_zPIT11_E))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_E { get { return _p_PIT_36.P_103_zPIT11_E; } set { _p_PIT_36.P_103_zPIT11_E = value; } }

        /// <summary>
        /// Equivalent to flag || P_103_zPIT11_E &gt; 0. It reads the amount this same field edits,
        /// so once a positive amount is stored the field stays visible even after the
        /// Wizard_SMelsarel flag becomes false.
        /// </summary>
        internal bool P_ZlecenieDzieloSenior_103_zPIT11_E_Visible
        {
            get
            {
                return this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) ? true : _p_PIT_36.P_103_zPIT11_E > Decimal.Zero;
            }
        }

        /// <summary>
        /// The Ez _user property names the _E _user property in EmptyStringIf, not itself.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_E_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_103_zPIT11_Ez_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_103_zPIT11_Ez_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_Ez_user { get { return _p_PIT_36._p_103_zPIT11_Ez_user; } set { _p_PIT_36._p_103_zPIT11_Ez_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_Ez_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_103_zPIT11_Ez))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_103_zPIT11_Ez))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_Ez { get { return _p_PIT_36.P_103_zPIT11_Ez; } set { _p_PIT_36.P_103_zPIT11_Ez = value; } }

        /// <summary>
        /// Same expression as the _E getter. It tests P_103_zPIT11_E, not P_103_zPIT11_Ez, so the
        /// Ez field follows the _E amount. Example: flag false, P_103_zPIT11_E = 0 and
        /// P_103_zPIT11_Ez = 200 gives false.
        /// </summary>
        internal bool P_ZlecenieDzieloSenior_103_zPIT11_Ez_Visible
        {
            get
            {
                return this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) ? true : _p_PIT_36.P_103_zPIT11_E > Decimal.Zero;
            }
        }

        /// <summary>
        /// Like the Ez one, this _user property names the 103 _E _user property.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_103_zPIT11_E_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_104_zPIT11_E_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_104_zPIT11_E_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_104_zPIT11_E_user { get { return _p_PIT_36._p_104_zPIT11_E_user; } set { _p_PIT_36._p_104_zPIT11_E_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_104_zPIT11_E_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_104_zPIT11_E))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_104_zPIT11_E))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_104_zPIT11_E { get { return _p_PIT_36.P_104_zPIT11_E; } set { _p_PIT_36.P_104_zPIT11_E = value; } }

        /// <summary>
        /// Flag only, with no amount fallback. Unlike the 103 getters, it returns false when the
        /// flag is false, even if P_103_zPIT11_E is positive.
        /// </summary>
        internal bool P_ZlecenieDzieloSenior_104_zPIT11_E_Visible
        {
            get
            {
                return this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo);
            }
        }

        /// <summary>
        /// Its EmptyStringIf argument is its own name.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_102_zPIT11_E_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_102_zPIT11_E_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_102_zPIT11_E_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_102_zPIT11_E_user { get { return _p_PIT_36._p_102_zPIT11_E_user; } set { _p_PIT_36._p_102_zPIT11_E_user = value; } }


        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_102_zPIT11_E_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_102_zPIT11_E))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_102_zPIT11_E))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_102_zPIT11_E { get { return _p_PIT_36.P_102_zPIT11_E; } set { _p_PIT_36.P_102_zPIT11_E = value; } }

        internal bool P_ZlecenieDzieloSenior_102_zPIT11_E_Visible
        {
            get
            {
                return this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo);
            }
        }

        /// <summary>
        /// Also names itself. This property and the Zwolnione 69 string property further down both
        /// read and write _p_PIT_36._p_69_zPIT11_2_user, so a value entered through either shows
        /// through the other.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_69_zPIT11_2_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_69_zPIT11_2_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_69_zPIT11_2_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_69_zPIT11_2_user { get { return _p_PIT_36._p_69_zPIT11_2_user; } set { _p_PIT_36._p_69_zPIT11_2_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_69_zPIT11_2_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_69_zPIT11_2))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_69_zPIT11_2))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_69_zPIT11_2 { get { return _p_PIT_36.P_69_zPIT11_2; } set { _p_PIT_36.P_69_zPIT11_2 = value; } }

        /// <summary>
        /// Flag only, like the 104 and 102 _E getters. None of these three checks P_65 or the mode.
        /// </summary>
        internal bool P_ZlecenieDzieloSenior_69_zPIT11_2_Visible
        {
            get
            {
                return this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo);
            }
        }

        /// <summary>
        /// Chooses between this group and the Senior group on P_65, but only when P_61 or P_63 is
        /// set and the mode is not wizard-form.
        /// </summary>
        internal bool P_ZlecenieDzieloZwolnione_Visible
        {
            get
            {
                // Reads as IsWizardForm ? false : (flag ? ((P_61 || P_63) ? !P_65 : false) :
                // false). Example: not wizard-form, flag true, P_61 true and P_65 false gives
                // true. With P_65 true it gives false. When both this group's conditions and the
                // Senior group's conditions hold, P_65 makes exactly one of the two getters return
                // true.
                return (_wizards.ApplicationMode.IsWizardForm()) ? false : this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) ? (_p_PIT_36.P_61 || _p_PIT_36.P_63) ? !_p_PIT_36.P_65 : false : false;
            }
        }


        /// <summary>
        /// Shares its backing member with the Senior 69 _user property. EmptyStringIf names this
        /// property itself, as the Senior one does.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_69_zPIT11_2_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_69_zPIT11_2_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_69_zPIT11_2_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_69_zPIT11_2_user { get { return _p_PIT_36._p_69_zPIT11_2_user; } set { _p_PIT_36._p_69_zPIT11_2_user = value; } }

        /// <summary>
        /// Shares _p_PIT_36.P_69_zPIT11_2 with the Senior 69 decimal. Clearing or changing it here
        /// changes the value seen through the Senior property too.
        /// </summary>
        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_69_zPIT11_2_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_69_zPIT11_2))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_69_zPIT11_2))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_69_zPIT11_2 { get { return _p_PIT_36.P_69_zPIT11_2; } set { _p_PIT_36.P_69_zPIT11_2 = value; } }
        #endregion P.Przychody > Przychody > Umowy zlecenia i o dzieło

        #region P.Przychody > Współmałżonek > Umowy zlecenia i o dzieło
        /// <summary>
        /// Spouse-side counterpart of P_ZlecenieDzielo_Visible. It reads
        /// _p_Przychody_Przychody_ZlecenieDzielo from Wizard_SMalzonek, with the same mode-first
        /// check.
        /// </summary>
        internal bool P_ZlecenieDzieloMalzonek_Visible
        {
            get
            {
                return (_wizards.ApplicationMode.IsWizardForm()) ? false : this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo);
            }
        }

        /// <summary>
        /// The 165 and 166 _user properties name each other in EmptyStringIf.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_166_zPIT11_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_165_zPIT11_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_165_zPIT11_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_165_zPIT11_user { get { return _p_PIT_36._p_165_zPIT11_user; } set { _p_PIT_36._p_165_zPIT11_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_165_zPIT11_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_165_zPIT11))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_165_zPIT11))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_165_zPIT11 { get { return _p_PIT_36.P_165_zPIT11; } set { _p_PIT_36.P_165_zPIT11 = value; } }

        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_165_zPIT11_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_166_zPIT11_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_166_zPIT11_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_166_zPIT11_user { get { return _p_PIT_36._p_166_zPIT11_user; } set { _p_PIT_36._p_166_zPIT11_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_166_zPIT11_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_166_zPIT11))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_166_zPIT11))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_166_zPIT11 { get { return _p_PIT_36.P_166_zPIT11; } set { _p_PIT_36.P_166_zPIT11 = value; } }


        /// <summary>
        /// The 164 _user property names the 165 _user property, which does not name it back.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_165_zPIT11_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_164_zPIT11_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_164_zPIT11_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_164_zPIT11_user { get { return _p_PIT_36._p_164_zPIT11_user; } set { _p_PIT_36._p_164_zPIT11_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_164_zPIT11_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_164_zPIT11))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_164_zPIT11))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_164_zPIT11 { get { return _p_PIT_36.P_164_zPIT11; } set { _p_PIT_36.P_164_zPIT11 = value; } }

        /// <summary>
        /// Uses _p_PIT_36.P_60, the same member as P_MacierzynskieMalzonekMlody_Visible, but a
        /// different Wizard_SMalzonek flag. With both spouse flags true, the two getters return the
        /// same value.
        /// </summary>
        internal bool P_ZlecenieDzieloMalzonekMlody_Visible
        {
            get
            {
                // Reads as IsWizardForm ? false : (flag ? P_60 : false). Example: not wizard-form,
                // the ZlecenieDzielo spouse flag true and P_60 true gives true.
                return (_wizards.ApplicationMode.IsWizardForm()) ? false : this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) ? _p_PIT_36.P_60 : false;
            }
        }

        /// <summary>
        /// The 165 _26 and 166 _26 _user properties name each other, mirroring the unsuffixed
        /// spouse pairs above.
        /// </summary>
        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_166_zPIT11_26_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_165_zPIT11_26_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_165_zPIT11_26_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_165_zPIT11_26_user { get { return _p_PIT_36._p_165_zPIT11_26_user; } set { _p_PIT_36._p_165_zPIT11_26_user = value; } }

        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_165_zPIT11_26_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_165_zPIT11_26))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_165_zPIT11_26))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_165_zPIT11_26 { get { return _p_PIT_36.P_165_zPIT11_26; } set { _p_PIT_36.P_165_zPIT11_26 = value; } }

        [IncludeInFieldsValidation]
        [EmptyStringIf("_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_165_zPIT11_26_user")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36._p_166_zPIT11_26_user))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36._p_166_zPIT11_26_user))]
        internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_166_zPIT11_26_user { get { return _p_PIT_36._p_166_zPIT11_26_user; } set { _p_PIT_36._p_166_zPIT11_26_user = value; } }

        /// <summary>
        /// Last pair in this partial. Like every decimal here, it is Required, and ValueIs checks
        /// it against its _user property with "1, 2".
        /// </summary>
        [IncludeInFieldsValidation]
        [Required]
        [ValueIs(@"_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_166_zPIT11_26_user", @"1, 2")]
        [ValueEditable("_p_PIT_36", nameof(PIT_36.P_166_zPIT11_26))]
        [ValueCopy("_p_PIT_36", nameof(PIT_36.P_166_zPIT11_26))]
        internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_166_zPIT11_26 { get { return _p_PIT_36.P_166_zPIT11_26; } set { _p_PIT_36.P_166_zPIT11_26 = value; } }
        #endregion P.Przychody > Współmałżonek > Umowy zlecenia i o dzieło
    }
}
