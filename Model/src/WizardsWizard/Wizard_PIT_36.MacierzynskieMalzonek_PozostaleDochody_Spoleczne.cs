/*
 * Exposes values held on the _p_PIT_36 form object as wizard properties, and works out whether
 * each group or field of those values should be shown. No value property has storage of its own:
 * each getter and setter passes straight through to a member of _p_PIT_36, in pairs of a string
 * member ending in _user and a NullableDecimal member with the matching number. The _Visible
 * properties are recomputed on every read from three sources. These are answers held by other
 * wizards, fetched through WizardWizard.GetValueFrom from Wizard_SMelsarel or Wizard_SMalzonek,
 * boolean P_ members of _p_PIT_36, and the mode reported by _wizards.ApplicationMode. Nothing is
 * cached, so a visibility result follows its sources as soon as they change, and _p_PIT_36 must be
 * assigned before any member here is read.
 */
using Common.Forms;
using Common.Wizards;
using Model.Wizard;
using System;
using Model.Forms;

namespace Model.WizardsWizard
{
  public partial class Wizard_PIT_36 : AWizard
  {
    /// <summary>
    /// The _user string and the NullableDecimal below it go to two separate members of _p_PIT_36;
    /// this class keeps no copy of either, so a read always reflects whatever the form object
    /// currently holds.
    /// </summary>
    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_195_zPIT11_mac_user
    {
      get => this._p_PIT_36._p_195_zPIT11_mac_user;
      set => this._p_PIT_36._p_195_zPIT11_mac_user = value;
    }

    internal NullableDecimal
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_195_zPIT11_mac
    {
      get => this._p_PIT_36.P_195_zPIT11_mac;
      set => this._p_PIT_36.P_195_zPIT11_mac = value;
    }

    internal string _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_190_zPIT11_mac_user
    {
      get => this._p_PIT_36._p_190_zPIT11_mac_user;
      set => this._p_PIT_36._p_190_zPIT11_mac_user = value;
    }

    internal NullableDecimal
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonek_190_zPIT11_mac
    {
      get => this._p_PIT_36.P_190_zPIT11_mac;
      set => this._p_PIT_36.P_190_zPIT11_mac = value;
    }

    /// <summary>
    /// Shown only when all three parts hold, tested left to right with short-circuit: the mode is
    /// not the wizard form, the Wizard_SMalzonek answer _p_Przychody_Przychody_Macierzynskie is
    /// true, and P_60 is set. In the wizard form mode the other wizard is not queried at all.
    /// Unlike the Senior group there is no fallback on a stored amount, so a non-zero value already
    /// in these members is hidden once the answer is false.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieMalzonekMlody_Visible
    {
      get => !this._wizards.ApplicationMode.IsWizardForm() && 
             this.WizardWizard
            .GetValueFrom<Wizard_SMalzonek, bool>(
               w => w._p_Przychody_Przychody_Macierzynskie) && 
             this._p_PIT_36.P_60;
    }

    /// <summary>
    /// The Mlody pairs map to the _26 variants of the 195 and 190 members and to P_74_zPIT11. Only
    /// the group test above gates them, because this file gives them no visibility of their own.
    /// </summary>
    internal string
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_195_zPIT11_mac_26_user
    {
      get => this._p_PIT_36._p_195_zPIT11_mac_26_user;
      set => this._p_PIT_36._p_195_zPIT11_mac_26_user = value;
    }

    internal NullableDecimal
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_195_zPIT11_mac_26
    {
      get => this._p_PIT_36.P_195_zPIT11_mac_26;
      set => this._p_PIT_36.P_195_zPIT11_mac_26 = value;
    }

    internal string
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_190_zPIT11_mac_26_user
    {
      get => this._p_PIT_36._p_190_zPIT11_mac_26_user;
      set => this._p_PIT_36._p_190_zPIT11_mac_26_user = value;
    }

    internal NullableDecimal
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_190_zPIT11_mac_26
    {
      get => this._p_PIT_36.P_190_zPIT11_mac_26;
      set => this._p_PIT_36.P_190_zPIT11_mac_26 = value;
    }

    internal string
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_74_zPIT11_user
    {
      get => this._p_PIT_36._p_74_zPIT11_user;
      set => this._p_PIT_36._p_74_zPIT11_user = value;
    }

    internal NullableDecimal
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekMlody_74_zPIT11
    {
      get => this._p_PIT_36.P_74_zPIT11;
      set => this._p_PIT_36.P_74_zPIT11 = value;
    }

    /// <summary>
    /// Shown when P_66 is set and either the Wizard_SMalzonek answer is true or P_195_zPIT11_mac_E
    /// already holds more than zero. The second arm keeps an entered amount on screen after the
    /// answer is switched off. For example, with the answer false, P_195_zPIT11_mac_E = 100 and
    /// P_66 set, the group still shows. There is no application-mode test, so this group can appear
    /// in the wizard form mode, where the Mlody and Zwolnione groups cannot.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieMalzonekSenior_Visible => 
        (this.WizardWizard
        .GetValueFrom<Wizard_SMalzonek, bool>(
            w => w
                   ._p_Przychody_Przychody_Macierzynskie) || this._p_PIT_36.P_195_zPIT11_mac_E > 0M) &&
        this._p_PIT_36.P_66;

    /// <summary>
    /// The Senior pairs use the E-suffixed 195 and 190 members, the Ez member and P_74_zPIT11_2,
    /// all distinct from the Mlody _26 members above.
    /// </summary>
    internal string
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_E_user
    {
      get => this._p_PIT_36._p_195_zPIT11_mac_E_user;
      set => this._p_PIT_36._p_195_zPIT11_mac_E_user = value;
    }

    internal NullableDecimal
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_E
    {
      get => this._p_PIT_36.P_195_zPIT11_mac_E;
      set => this._p_PIT_36.P_195_zPIT11_mac_E = value;
    }

    /// <summary>
    /// This uses the same answer-or-amount test as the group, but without P_66. Inside a shown
    /// group, this field hides only when the answer is false and P_195_zPIT11_mac_E is not above
    /// zero.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_E_Visible =>
        this.WizardWizard
        .GetValueFrom<Wizard_SMalzonek, bool>(
            w => w
                   ._p_Przychody_Przychody_Macierzynskie) || this._p_PIT_36.P_195_zPIT11_mac_E > 0M;

    internal string
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_Ez_user
    {
      get => this._p_PIT_36._p_195_zPIT11_mac_Ez_user;
      set => this._p_PIT_36._p_195_zPIT11_mac_Ez_user = value;
    }

    internal NullableDecimal
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_Ez
    {
      get => this._p_PIT_36.P_195_zPIT11_mac_Ez;
      set => this._p_PIT_36.P_195_zPIT11_mac_Ez = value;
    }

    /// <summary>
    /// This follows the E amount, not the Ez amount. While P_195_zPIT11_mac_E is above zero, the
    /// field stays shown whatever P_195_zPIT11_mac_Ez holds.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieMalzonekSenior_195_zPIT11_mac_Ez_Visible =>
        this.WizardWizard
        .GetValueFrom<Wizard_SMalzonek, bool>(
            w => w
                   ._p_Przychody_Przychody_Macierzynskie) || this._p_PIT_36.P_195_zPIT11_mac_E > 0M;

    internal string
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_190_zPIT11_mac_E_user
    {
      get => this._p_PIT_36._p_190_zPIT11_mac_E_user;
      set => this._p_PIT_36._p_190_zPIT11_mac_E_user = value;
    }

    internal NullableDecimal
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_190_zPIT11_mac_E
    {
      get => this._p_PIT_36.P_190_zPIT11_mac_E;
      set => this._p_PIT_36.P_190_zPIT11_mac_E = value;
    }

    /// <summary>
    /// Only the answer counts here. With the answer false, the field hides even when it or
    /// P_195_zPIT11_mac_E holds a value, unlike the two 195 fields above.
    /// </summary>
    internal bool
      P_ZasilkiMacierzynskieMalzonekSenior_190_zPIT11_mac_E_Visible =>
        this.WizardWizard
        .GetValueFrom<Wizard_SMalzonek, bool>(
            w => w
                   ._p_Przychody_Przychody_Macierzynskie);

    /// <summary>
    /// This pair reads and writes the same two _p_PIT_36 members as the Zwolnione pair further
    /// down. An edit made through either property is therefore seen through the other.
    /// </summary>
    internal string
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_74_zPIT11_2_user
    {
      get => this._p_PIT_36._p_74_zPIT11_2_user;
      set => this._p_PIT_36._p_74_zPIT11_2_user = value;
    }

    internal NullableDecimal
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekSenior_74_zPIT11_2
    {
      get => this._p_PIT_36.P_74_zPIT11_2;
      set => this._p_PIT_36.P_74_zPIT11_2 = value;
    }

    /// <summary>
    /// As with the 190 field above, only the answer counts, with no fallback on a stored amount.
    /// </summary>
    internal bool
      P_ZasilkiMacierzynskieMalzonekSenior_74_zPIT11_2_Visible =>
        this.WizardWizard
        .GetValueFrom<Wizard_SMalzonek, bool>(
            w => w
                   ._p_Przychody_Przychody_Macierzynskie);

    /// <summary>
    /// Needs the non-wizard-form mode, the Wizard_SMalzonek answer, either P_62 or P_64, and P_66
    /// cleared. The Senior group requires P_66 set, so the two groups are never visible together,
    /// and the shared P_74_zPIT11_2 value appears under only one of them at a time. Example: P_62
    /// true, P_66 false, answer true and not the wizard form gives visible; setting P_66 hides this
    /// group and can reveal the Senior one instead.
    /// </summary>
    internal bool P_ZasilkiMacierzynskieMalzonekZwolnione_Visible => !this._wizards.ApplicationMode.IsWizardForm() && 
                                                                     this.WizardWizard
            .GetValueFrom<Wizard_SMalzonek, bool>(
                w => w
                       ._p_Przychody_Przychody_Macierzynskie) && 
                                                                     (this._p_PIT_36.P_62 || this._p_PIT_36.P_64) && 
                                                                     !this._p_PIT_36.P_66;

    /// <summary>
    /// These are the same backing members as the Senior 74_zPIT11_2 pair, reached under this
    /// group's name.
    /// </summary>
    internal string
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_74_zPIT11_2_user
    {
      get => this._p_PIT_36._p_74_zPIT11_2_user;
      set => this._p_PIT_36._p_74_zPIT11_2_user = value;
    }

    internal NullableDecimal
      _p_Zasilki_macierzynskie_ZasilkiMacierzynskieMalzonekZwolnione_74_zPIT11_2
    {
      get => this._p_PIT_36.P_74_zPIT11_2;
      set => this._p_PIT_36.P_74_zPIT11_2 = value;
    }

    /// <summary>
    /// Reads its single answer from Wizard_SMelsarel. Its Malzonek twin below asks the same
    /// question of Wizard_SMalzonek and gates the 174 and 175 members in place of 112 and 113.
    /// </summary>
    internal bool P_PozostaleDochodyZbycieRzeczy_Visible => 
      this.WizardWizard
        .GetValueFrom<Wizard_SMelsarel, bool>(
            w => w._p_Przychody_PrzychodyInne_ZbycieRzeczy);

    internal string _p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_112_user
    {
      get => this._p_PIT_36._p_112_user;
      set => this._p_PIT_36._p_112_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_112
    {
      get => this._p_PIT_36.P_112;
      set => this._p_PIT_36.P_112 = value;
    }

    internal string _p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_113_user
    {
      get => this._p_PIT_36._p_113_user;
      set => this._p_PIT_36._p_113_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochodyZbycieRzeczy_113
    {
      get => this._p_PIT_36.P_113;
      set => this._p_PIT_36.P_113 = value;
    }

    internal bool
      P_PozostaleDochodyZbycieRzeczyMalzonek_Visible =>
        this.WizardWizard
        .GetValueFrom<Wizard_SMalzonek, bool>(
            w => w
                   ._p_Przychody_PrzychodyInne_ZbycieRzeczy);

    internal string
      _p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_174_user
    {
      get => this._p_PIT_36._p_174_user;
      set => this._p_PIT_36._p_174_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_174
    {
      get => this._p_PIT_36.P_174;
      set => this._p_PIT_36.P_174 = value;
    }

    internal string
      _p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_175_user
    {
      get => this._p_PIT_36._p_175_user;
      set => this._p_PIT_36._p_175_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochodyZbycieRzeczyMalzonek_175
    {
      get => this._p_PIT_36.P_175;
      set => this._p_PIT_36.P_175 = value;
    }

    /// <summary>
    /// Shown when either the InneDoPIT37 or the InneDoPIT36 answer on Wizard_SMelsarel is true; the
    /// second lookup runs only when the first returns false. It gates the 124 inne, 125, 128 inne
    /// and 124 czescF pairs, which have no field-level visibility in this file.
    /// </summary>
    internal bool P_PozostaleDochody_Visible => 
        this.WizardWizard
        .GetValueFrom<Wizard_SMelsarel, bool>(
            w => w
                   ._p_Przychody_PrzychodyInne_InneDoPIT37) || this.WizardWizard
            .GetValueFrom<Wizard_SMelsarel, bool>(
                w => w
                       ._p_Przychody_PrzychodyInne_InneDoPIT36);

    /// <summary>
    /// Two pairs share the number 124 and differ only by the _inne and _czescF suffix. Each is
    /// forwarded to its own member of _p_PIT_36, so they hold independent amounts.
    /// </summary>
    internal string
      _p_Pozostale_dochody_PozostaleDochody_124_zPIT11_inne_user
    {
      get => this._p_PIT_36._p_124_zPIT11_inne_user;
      set => this._p_PIT_36._p_124_zPIT11_inne_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochody_124_zPIT11_inne
    {
      get => this._p_PIT_36.P_124_zPIT11_inne;
      set => this._p_PIT_36.P_124_zPIT11_inne = value;
    }

    internal string
      _p_Pozostale_dochody_PozostaleDochody_125_zPIT11_user
    {
      get => this._p_PIT_36._p_125_zPIT11_user;
      set => this._p_PIT_36._p_125_zPIT11_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochody_125_zPIT11
    {
      get => this._p_PIT_36.P_125_zPIT11;
      set => this._p_PIT_36.P_125_zPIT11 = value;
    }

    internal string
      _p_Pozostale_dochody_PozostaleDochody_128_zPIT11_inne_user
    {
      get => this._p_PIT_36._p_128_zPIT11_inne_user;
      set => this._p_PIT_36._p_128_zPIT11_inne_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochody_128_zPIT11_inne
    {
      get => this._p_PIT_36.P_128_zPIT11_inne;
      set => this._p_PIT_36.P_128_zPIT11_inne = value;
    }

    internal string
      _p_Pozostale_dochody_PozostaleDochody_124_zPIT11_czescF_user
    {
      get => this._p_PIT_36._p_124_zPIT11_czescF_user;
      set => this._p_PIT_36._p_124_zPIT11_czescF_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochody_124_zPIT11_czescF
    {
      get => this._p_PIT_36.P_124_zPIT11_czescF;
      set => this._p_PIT_36.P_124_zPIT11_czescF = value;
    }

    /// <summary>
    /// This is the same two-answer test, read from Wizard_SMalzonek. It gates the 186 inne, 187,
    /// 190 inne and 186 czescF pairs.
    /// </summary>
    internal bool P_PozostaleDochodyMalzonek_Visible => 
      this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(
          w => w
               ._p_Przychody_PrzychodyInne_InneDoPIT37) || this.WizardWizard
            .GetValueFrom<Wizard_SMalzonek, bool>(
                w => w
                       ._p_Przychody_PrzychodyInne_InneDoPIT36);

    internal string
      _p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_inne_user
    {
      get => this._p_PIT_36._p_186_zPIT11_inne_user;
      set => this._p_PIT_36._p_186_zPIT11_inne_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_inne
    {
      get => this._p_PIT_36.P_186_zPIT11_inne;
      set => this._p_PIT_36.P_186_zPIT11_inne = value;
    }

    internal string
      _p_Pozostale_dochody_PozostaleDochodyMalzonek_187_zPIT11_user
    {
      get => this._p_PIT_36._p_187_zPIT11_user;
      set => this._p_PIT_36._p_187_zPIT11_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochodyMalzonek_187_zPIT11
    {
      get => this._p_PIT_36.P_187_zPIT11;
      set => this._p_PIT_36.P_187_zPIT11 = value;
    }

    /// <summary>
    /// 190_zPIT11_inne is a different member from the 190_zPIT11_mac members at the top of the
    /// file; sharing the number does not mean sharing the field.
    /// </summary>
    internal string
      _p_Pozostale_dochody_PozostaleDochodyMalzonek_190_zPIT11_inne_user
    {
      get => this._p_PIT_36._p_190_zPIT11_inne_user;
      set => this._p_PIT_36._p_190_zPIT11_inne_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochodyMalzonek_190_zPIT11_inne
    {
      get => this._p_PIT_36.P_190_zPIT11_inne;
      set => this._p_PIT_36.P_190_zPIT11_inne = value;
    }

    internal string
      _p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_czescF_user
    {
      get => this._p_PIT_36._p_186_zPIT11_czescF_user;
      set => this._p_PIT_36._p_186_zPIT11_czescF_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_PozostaleDochodyMalzonek_186_zPIT11_czescF
    {
      get => this._p_PIT_36.P_186_zPIT11_czescF;
      set => this._p_PIT_36.P_186_zPIT11_czescF = value;
    }

    /// <summary>
    /// A single-answer test on Wizard_SMelsarel. The Malzonek twin below reads Wizard_SMalzonek and
    /// gates 178 and 179 in place of 116 and 117.
    /// </summary>
    internal bool P_DzialalnoscNierejestrowana_Visible => 
      this.WizardWizard
        .GetValueFrom<Wizard_SMelsarel, bool>(
            w => w._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana);

    internal string
      _p_Pozostale_dochody_DzialalnoscNierejestrowana_116_user
    {
      get => this._p_PIT_36._p_116_user;
      set => this._p_PIT_36._p_116_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_DzialalnoscNierejestrowana_116
    {
      get => this._p_PIT_36.P_116;
      set => this._p_PIT_36.P_116 = value;
    }

    internal string
      _p_Pozostale_dochody_DzialalnoscNierejestrowana_117_user
    {
      get => this._p_PIT_36._p_117_user;
      set => this._p_PIT_36._p_117_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_DzialalnoscNierejestrowana_117
    {
      get => this._p_PIT_36.P_117;
      set => this._p_PIT_36.P_117 = value;
    }

    internal bool
      P_DzialalnoscNierejestrowanaMalzonek_Visible =>
        this.WizardWizard
        .GetValueFrom<Wizard_SMalzonek, bool>(
            w => w
                   ._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana);

    internal string
      _p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_178_user
    {
      get => this._p_PIT_36._p_178_user;
      set => this._p_PIT_36._p_178_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_178
    {
      get => this._p_PIT_36.P_178;
      set => this._p_PIT_36.P_178 = value;
    }

    internal string
      _p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_179_user
    {
      get => this._p_PIT_36._p_179_user;
      set => this._p_PIT_36._p_179_user = value;
    }

    internal NullableDecimal
      _p_Pozostale_dochody_DzialalnoscNierejestrowanaMalzonek_179
    {
      get => this._p_PIT_36.P_179;
      set => this._p_PIT_36.P_179 = value;
    }

    /// <summary>
    /// Both bracketed conditions must hold. The first passes outside the wizard form mode; inside
    /// it, the first passes only when _p_Przychody_Opcje_CzyInnePrzychody equals "Tak" exactly,
    /// since == on strings is ordinal and case-sensitive, so "tak" or null fails. The second passes
    /// when any of ten Wizard_SMelsarel answers is true, checked left to right and stopping at the
    /// first true one. Example: wizard form mode, answer "Tak" and only ZbycieRzeczy true gives
    /// visible, after all ten lookups have run.
    /// </summary>
    internal bool P_SpolecznePraca_Visible => (!this._wizards.ApplicationMode.IsWizardForm() || this.WizardWizard
            .GetValueFrom<Wizard_SMelsarel, string>(
                w => w
                       ._p_Przychody_Opcje_CzyInnePrzychody) == "Tak") && 
                                               (this.WizardWizard
                                                .GetValueFrom<Wizard_SMelsarel, bool>(
                                                    w => w
                                                           ._p_Przychody_Przychody_Praca) || this.WizardWizard
                                                .GetValueFrom<Wizard_SMelsarel, bool>(
                                                    w => w
                                                           ._p_Przychody_Przychody_ZlecenieDzielo) || this.WizardWizard
                                                .GetValueFrom<Wizard_SMelsarel, bool>(
                                                    w => w
                                                           ._p_Przychody_Przychody_WykonywanaOsobiscie) || this.WizardWizard
                                                .GetValueFrom<Wizard_SMelsarel, bool>(
                                                    w => w
                                                           ._p_Przychody_Przychody_PrawaAutorskie) || this.WizardWizard
                                                .GetValueFrom<Wizard_SMelsarel, bool>(
                                                    w => w
                                                           ._p_Przychody_Przychody_PraktykiStaze) || this.WizardWizard
                                                .GetValueFrom<Wizard_SMelsarel, bool>(
                                                    w => w
                                                           ._p_Przychody_Przychody_Macierzynskie) || this.WizardWizard
                                                .GetValueFrom<Wizard_SMelsarel, bool>(
                                                    w => w
                                                           ._p_Przychody_PrzychodyInne_InneDoPIT36) || this.WizardWizard
                                                .GetValueFrom<Wizard_SMelsarel, bool>(
                                                    w => w
                                                           ._p_Przychody_PrzychodyInne_InneDoPIT37) || this.WizardWizard
                                                .GetValueFrom<Wizard_SMelsarel, bool>(
                                                    w => w
                                                           ._p_Przychody_PrzychodyInne_MaloletnieDzieci) || this.WizardWizard
                                                .GetValueFrom<Wizard_SMelsarel, bool>(
                                                    w => w
                                                           ._p_Przychody_PrzychodyInne_ZbycieRzeczy));

    /// <summary>
    /// This base 208 pair is forwarded like the others. Its visibility below repeats the group's
    /// ten-answer test.
    /// </summary>
    internal string
      _p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_user
    {
      get => this._p_PIT_36._p_208_zPIT11_user;
      set => this._p_PIT_36._p_208_zPIT11_user = value;
    }

    internal NullableDecimal
      _p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11
    {
      get => this._p_PIT_36.P_208_zPIT11;
      set => this._p_PIT_36.P_208_zPIT11 = value;
    }

    /// <summary>
    /// This is the same ten-answer OR as the group, without the mode test. Whenever the group is
    /// shown this field is shown too, so in practice the group test alone decides it.
    /// </summary>
    internal bool
      P_SpolecznePraca_208_zPIT11_Visible => (this.WizardWizard
                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                w => w
                                                       ._p_Przychody_Przychody_Praca) || this.WizardWizard
                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                w => w
                                                       ._p_Przychody_Przychody_ZlecenieDzielo) || this.WizardWizard
                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                w => w
                                                       ._p_Przychody_Przychody_WykonywanaOsobiscie) || this.WizardWizard
                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                w => w
                                                       ._p_Przychody_Przychody_PrawaAutorskie) || this.WizardWizard
                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                w => w
                                                       ._p_Przychody_Przychody_PraktykiStaze) || this.WizardWizard
                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                w => w
                                                       ._p_Przychody_Przychody_Macierzynskie) || this.WizardWizard
                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                w => w
                                                       ._p_Przychody_PrzychodyInne_InneDoPIT36) || this.WizardWizard
                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                w => w
                                                       ._p_Przychody_PrzychodyInne_InneDoPIT37) || this.WizardWizard
                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                w => w
                                                       ._p_Przychody_PrzychodyInne_MaloletnieDzieci) || this.WizardWizard
                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                w => w._p_Przychody_PrzychodyInne_ZbycieRzeczy));

    /// <summary>
    /// The 26E pair uses its own _p_PIT_36 members, separate from the base 208 pair above.
    /// </summary>
    internal string
      _p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_26E_user
    {
      get => this._p_PIT_36._p_208_zPIT11_26E_user;
      set => this._p_PIT_36._p_208_zPIT11_26E_user = value;
    }

    internal NullableDecimal
      _p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_26E
    {
      get => this._p_PIT_36.P_208_zPIT11_26E;
      set => this._p_PIT_36.P_208_zPIT11_26E = value;
    }

    /// <summary>
    /// Narrower than the base 208 field: only the Praca, ZlecenieDzielo and PraktykiStaze answers
    /// count, and P_59 or P_65 must also be set. Example: ZlecenieDzielo true with P_65 set shows
    /// it, while Macierzynskie true alone does not, although it does show the base 208 field.
    /// </summary>
    internal bool P_SpolecznePraca_208_zPIT11_26E_Visible => (this.WizardWizard
                                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                                w => w
                                                                       ._p_Przychody_Przychody_Praca) || this.WizardWizard
                                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                                w => w
                                                                       ._p_Przychody_Przychody_ZlecenieDzielo) || this.WizardWizard
                                                            .GetValueFrom<Wizard_SMelsarel, bool>(
                                                                w => w
                                                                       ._p_Przychody_Przychody_PraktykiStaze)) && 
                                                          (this._p_PIT_36.P_59 || 
                                                          this._p_PIT_36.P_65);

    /// <summary>
    /// This pair is forwarded like the others; the flags that gate it are the widest set among the
    /// 208 variants.
    /// </summary>
    internal string
      _p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_nieodliczane_user
    {
      get => this._p_PIT_36._p_208_zPIT11_nieodliczane_user;
      set => this._p_PIT_36._p_208_zPIT11_nieodliczane_user = value;
    }

    internal NullableDecimal
      _p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_nieodliczane
    {
      get => this._p_PIT_36.P_208_zPIT11_nieodliczane;
      set => this._p_PIT_36.P_208_zPIT11_nieodliczane = value;
    }

    /// <summary>
    /// Uses the same three answers as the 26E field but accepts any of P_59, P_61, P_63 or P_65,
    /// which includes 26E's P_59 or P_65. Whenever the 26E field shows, this one shows as well,
    /// while P_61 or P_63 alone shows only this one.
    /// </summary>
    internal bool
      P_SpolecznePraca_208_zPIT11_nieodliczane_Visible => (this.WizardWizard
                                                         .GetValueFrom<Wizard_SMelsarel, bool>(
                                                             w => w
                                                                    ._p_Przychody_Przychody_Praca) || this.WizardWizard
                                                         .GetValueFrom<Wizard_SMelsarel, bool>(
                                                             w => w
                                                                    ._p_Przychody_Przychody_ZlecenieDzielo) || this.WizardWizard
                                                         .GetValueFrom<Wizard_SMelsarel, bool>(
                                                             w => w
                                                                    ._p_Przychody_Przychody_PraktykiStaze)) && 
                                                       (this._p_PIT_36.P_59 || 
                                                       this._p_PIT_36.P_61 || 
                                                       this._p_PIT_36.P_63 || 
                                                       this._p_PIT_36.P_65);
  }
}
