/*
 * Binds one PIT_36 form to seven question forms. The constructor checks the form it is given and
 * builds those question forms, which then read and write the form through the forwarding
 * properties below. Each `_user` string and NullableDecimal pair maps straight onto a PIT_36
 * member, so this class keeps no copy of the values. Visibility properties ask
 * WizardWizard.GetValueFrom for flags held by Wizard_SMelsarel or Wizard_SMalzonek, and some also
 * test P_91sposob or P_153sposob. Commit, Rollback and ClearData hand control back to _wizards,
 * and Serialize and Deserialize persist the committed flag and each question form's Enabled state.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;
using System.Xml;

namespace Model.WizardsWizard
{
    public partial class Wizard_PIT_36_DzialalnoscGospodarcza : AWizard
    {
        /// <summary>
        /// Host passed to the constructor. Commit, Rollback and ClearData use it to reset the
        /// current sub-wizard model, rebuild PitList and clear the cache. Clicked and Serialize
        /// also read from it.
        /// </summary>
        internal IInternalWizard _wizards;

        /// <summary>
        /// Backing field for WizardWizard. It holds the result of casting _wizards.
        /// </summary>
        WizardWizard? _wizardWizard;
        /// <summary>
        /// Casts _wizards with `as` on first use. If _wizards is not a WizardWizard the field stays
        /// null, so the cast is tried again on every access. Every visibility property below reads
        /// through this property.
        /// </summary>
        internal WizardWizard WizardWizard => _wizardWizard ??= _wizards as WizardWizard;

        /// <summary>
        /// Becomes true only in Commit. Rollback and ClearData rebuild PitList and clear the cache
        /// only when this is true. Serialize writes it as attribute "C" and Deserialize restores
        /// it.
        /// </summary>
        bool _committed = false;

        /// <summary>
        /// The form that every forwarding property reads and writes. The `!` used with it only
        /// silences nullable warnings and adds no runtime check.
        /// </summary>
        internal PIT_36? _p_PIT_36;
        public override IPit FormReference => _p_PIT_36;

        /// <summary>
        /// Rejects a null argument, and also one whose Exists is false, by throwing
        /// ArgumentException before anything is assigned. This means a wizard is never built around
        /// a missing form.
        /// </summary>
        public Wizard_PIT_36_DzialalnoscGospodarcza(
            PIT_36_dummy? _p_PIT_36,
            IInternalWizard wizards)
        {
            _wizards = wizards;
            if (_p_PIT_36 == null || !_p_PIT_36.Exists)
                throw new ArgumentException("_p_PIT_36 is null or dummy");
            // The parameter is typed PIT_36_dummy, so it is narrowed with `as`. An object that
            // passed the Exists check but is not a PIT_36 leaves the field null.
            this._p_PIT_36 = _p_PIT_36 as PIT_36;
            // The position of each question form is its identity on disk, because Serialize writes
            // QF0 to QF6 and Deserialize reads them back by the same index. Reordering or
            // inserting entries makes saved Enabled flags land on different forms. Each form
            // receives this wizard so that it can reach the properties below.
            questionForms = [
                new QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek(this),
                new QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaplacony_podatek(this),
                new QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek_malzonek(this),
                new QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaplacony_podatek_malzonek(this),
                new QuestionForm_PIT_36_DzialalnoscGospodarcza_Straty_z_lat_ubieglych(this),
                new QuestionForm_PIT_36_DzialalnoscGospodarcza_Straty_z_lat_ubieglych_malzonek(this),
                new QuestionForm_PIT_36_DzialalnoscGospodarcza_Odliczenia_od_dochodu(this),
                    ];
        }

        /// <summary>
        /// Marks the wizard as committed before handing control back. This lets a later Rollback or
        /// ClearData know that PitList has already been rebuilt from this form.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _committed = true;
            // Clears the current sub-wizard first. PitList is then regenerated and the cache
            // cleared, so any cached values built from the old list are dropped after the new list
            // exists.
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Always detaches this wizard as the current sub-wizard. PitList is rebuilt and the cache
        /// cleared only if Commit ran earlier. With _committed false the method returns after the
        /// first call.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed)
                return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Follows the same steps as Rollback: it detaches the sub-wizard, then rebuilds PitList
        /// and clears the cache only when _committed is true.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed)
                return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// True only when the Wizard_SMelsarel DzialalnoscGospodarcza flag is set and
        /// SposobOpodatkowania_Podatek equals "Skala" exactly (string == is ordinal and
        /// case-sensitive, so "skala" fails). Because &amp;&amp; short-circuits, the second lookup
        /// is skipped when the flag is false.
        /// </summary>
        internal bool P_Zaliczki_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
            WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala";

        /// <summary>
        /// The selector for the taxpayer's advance section. It is the same member that
        /// Zaliczki_Validate rejects when it is None. Its value picks which of the Miesiecznie,
        /// Kwartalnie and Suma groups is visible.
        /// </summary>
        internal MiesięczneKwartalneOptional _p_Zaliczki_na_podatek_Zaliczki_91sposob
        {
            get => _p_PIT_36!.P_91sposob; set => _p_PIT_36!.P_91sposob = value;
        }

        /// <summary>
        /// Adds P_91sposob == Miesięczne to the two base conditions of P_Zaliczki_Visible. For
        /// example, with the flag set, "Skala" chosen and Kwartalne selected, this is false and
        /// P_ZaliczkiKwartalnie_Visible is true.
        /// </summary>
        internal bool P_ZaliczkiMiesiecznie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
            WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala" &&
            _p_PIT_36!.P_91sposob == MiesięczneKwartalneOptional.Miesięczne;

        /// <summary>
        /// The monthly group has twelve pairs: 310 to 315 and 334 to 339. In each pair the `_user`
        /// string and the NullableDecimal forward to two different PIT_36 members with matching
        /// numbers, here _p_310dg_user and P_310dg.
        /// </summary>
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_310dg_user
        {
            get => _p_PIT_36!._p_310dg_user; set => _p_PIT_36!._p_310dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_310dg
        {
            get => _p_PIT_36!.P_310dg; set => _p_PIT_36!.P_310dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_311dg_user
        {
            get => _p_PIT_36!._p_311dg_user; set => _p_PIT_36!._p_311dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_311dg
        {
            get => _p_PIT_36!.P_311dg; set => _p_PIT_36!.P_311dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_312dg_user
        {
            get => _p_PIT_36!._p_312dg_user; set => _p_PIT_36!._p_312dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_312dg
        {
            get => _p_PIT_36!.P_312dg; set => _p_PIT_36!.P_312dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_313dg_user
        {
            get => _p_PIT_36!._p_313dg_user; set => _p_PIT_36!._p_313dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_313dg
        {
            get => _p_PIT_36!.P_313dg; set => _p_PIT_36!.P_313dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_314dg_user
        {
            get => _p_PIT_36!._p_314dg_user; set => _p_PIT_36!._p_314dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_314dg
        {
            get => _p_PIT_36!.P_314dg; set => _p_PIT_36!.P_314dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_315dg_user
        {
            get => _p_PIT_36!._p_315dg_user; set => _p_PIT_36!._p_315dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_315dg
        {
            get => _p_PIT_36!.P_315dg; set => _p_PIT_36!.P_315dg = value;
        }
        /// <summary>
        /// The numbering continues from 315 to 334 here. These accessors follow the same pairing
        /// pattern as 310 to 315.
        /// </summary>
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_334dg_user
        {
            get => _p_PIT_36!._p_334dg_user; set => _p_PIT_36!._p_334dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_334dg
        {
            get => _p_PIT_36!.P_334dg; set => _p_PIT_36!.P_334dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_335dg_user
        {
            get => _p_PIT_36!._p_335dg_user; set => _p_PIT_36!._p_335dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_335dg
        {
            get => _p_PIT_36!.P_335dg; set => _p_PIT_36!.P_335dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_336dg_user
        {
            get => _p_PIT_36!._p_336dg_user; set => _p_PIT_36!._p_336dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_336dg
        {
            get => _p_PIT_36!.P_336dg; set => _p_PIT_36!.P_336dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_337dg_user
        {
            get => _p_PIT_36!._p_337dg_user; set => _p_PIT_36!._p_337dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_337dg
        {
            get => _p_PIT_36!.P_337dg; set => _p_PIT_36!.P_337dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_338dg_user
        {
            get => _p_PIT_36!._p_338dg_user; set => _p_PIT_36!._p_338dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_338dg
        {
            get => _p_PIT_36!.P_338dg; set => _p_PIT_36!.P_338dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_339dg_user
        {
            get => _p_PIT_36!._p_339dg_user; set => _p_PIT_36!._p_339dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_339dg
        {
            get => _p_PIT_36!.P_339dg; set => _p_PIT_36!.P_339dg = value;
        }

        /// <summary>
        /// The quarterly group exposes only 312, 315, 336 and 339. These are the same PIT_36
        /// members as the matching monthly pairs, so a value entered under Miesięczne shows up
        /// under Kwartalne. Switching P_91sposob changes only which group is shown.
        /// </summary>
        internal bool P_ZaliczkiKwartalnie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
            WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala" &&
            _p_PIT_36!.P_91sposob == MiesięczneKwartalneOptional.Kwartalne;

        /// <summary>
        /// Aliases the monthly 312 pair. Writing through either property changes the same PIT_36
        /// members.
        /// </summary>
        internal string _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_312dg_user
        {
            get => _p_PIT_36!._p_312dg_user; set => _p_PIT_36!._p_312dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_312dg
        {
            get => _p_PIT_36!.P_312dg; set => _p_PIT_36!.P_312dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_315dg_user
        {
            get => _p_PIT_36!._p_315dg_user; set => _p_PIT_36!._p_315dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_315dg
        {
            get => _p_PIT_36!.P_315dg; set => _p_PIT_36!.P_315dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_336dg_user
        {
            get => _p_PIT_36!._p_336dg_user; set => _p_PIT_36!._p_336dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_336dg
        {
            get => _p_PIT_36!.P_336dg; set => _p_PIT_36!.P_336dg = value;
        }
        internal string _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_339dg_user
        {
            get => _p_PIT_36!._p_339dg_user; set => _p_PIT_36!._p_339dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_339dg
        {
            get => _p_PIT_36!.P_339dg; set => _p_PIT_36!.P_339dg = value;
        }

        /// <summary>
        /// Uses != None instead of a single value, so the sum is shown in both monthly and
        /// quarterly mode and hidden only before a method is picked.
        /// </summary>
        internal bool P_ZaliczkiSuma_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
            WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala" &&
            _p_PIT_36!.P_91sposob != MiesięczneKwartalneOptional.None;

        /// <summary>
        /// Read-only. The value comes from PIT_36.P_91 and nothing here sets it, so the total
        /// reflects whatever PIT_36 derives.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiSuma_91 =>
            _p_PIT_36!.P_91;

        /// <summary>
        /// Has exactly the same condition as P_ZaliczkiMiesiecznie_Visible, so the paid-tax monthly
        /// group appears and disappears together with the advances monthly group.
        /// </summary>
        internal bool P_PodatekMiesiecznie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
            WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala" &&
            _p_PIT_36!.P_91sposob == MiesięczneKwartalneOptional.Miesięczne;

        /// <summary>
        /// Forwards to P_310_KopiujDG. The quarterly group exposes the same member, so toggling it
        /// in either mode changes both.
        /// </summary>
        internal bool _p_Zaplacony_podatek_PodatekMiesiecznie_310_KopiujDG {
            get => _p_PIT_36!.P_310_KopiujDG;
            set => _p_PIT_36!.P_310_KopiujDG = value;
        }

        /// <summary>
        /// The monthly paid-tax group has twelve pairs: 328 to 333 and 355 to 360. Each pair
        /// forwards to a `_p_NNNdg_user` string and a P_NNNdg value on PIT_36.
        /// </summary>
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_328dg_user
        {
            get => _p_PIT_36!._p_328dg_user; set => _p_PIT_36!._p_328dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_328dg
        {
            get => _p_PIT_36!.P_328dg; set => _p_PIT_36!.P_328dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_329dg_user
        {
            get => _p_PIT_36!._p_329dg_user; set => _p_PIT_36!._p_329dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_329dg
        {
            get => _p_PIT_36!.P_329dg; set => _p_PIT_36!.P_329dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_330dg_user
        {
            get => _p_PIT_36!._p_330dg_user; set => _p_PIT_36!._p_330dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_330dg
        {
            get => _p_PIT_36!.P_330dg; set => _p_PIT_36!.P_330dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_331dg_user
        {
            get => _p_PIT_36!._p_331dg_user; set => _p_PIT_36!._p_331dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_331dg
        {
            get => _p_PIT_36!.P_331dg; set => _p_PIT_36!.P_331dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_332dg_user
        {
            get => _p_PIT_36!._p_332dg_user; set => _p_PIT_36!._p_332dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_332dg
        {
            get => _p_PIT_36!.P_332dg; set => _p_PIT_36!.P_332dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_333dg_user
        {
            get => _p_PIT_36!._p_333dg_user; set => _p_PIT_36!._p_333dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_333dg
        {
            get => _p_PIT_36!.P_333dg; set => _p_PIT_36!.P_333dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_355dg_user
        {
            get => _p_PIT_36!._p_355dg_user; set => _p_PIT_36!._p_355dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_355dg
        {
            get => _p_PIT_36!.P_355dg; set => _p_PIT_36!.P_355dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_356dg_user
        {
            get => _p_PIT_36!._p_356dg_user; set => _p_PIT_36!._p_356dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_356dg
        {
            get => _p_PIT_36!.P_356dg; set => _p_PIT_36!.P_356dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_357dg_user
        {
            get => _p_PIT_36!._p_357dg_user; set => _p_PIT_36!._p_357dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_357dg
        {
            get => _p_PIT_36!.P_357dg; set => _p_PIT_36!.P_357dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_358dg_user
        {
            get => _p_PIT_36!._p_358dg_user; set => _p_PIT_36!._p_358dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_358dg
        {
            get => _p_PIT_36!.P_358dg; set => _p_PIT_36!.P_358dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_359dg_user
        {
            get => _p_PIT_36!._p_359dg_user; set => _p_PIT_36!._p_359dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_359dg
        {
            get => _p_PIT_36!.P_359dg; set => _p_PIT_36!.P_359dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_360dg_user
        {
            get => _p_PIT_36!._p_360dg_user; set => _p_PIT_36!._p_360dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_360dg
        {
            get => _p_PIT_36!.P_360dg; set => _p_PIT_36!.P_360dg = value;
        }

        /// <summary>
        /// Has the same condition as P_ZaliczkiKwartalnie_Visible, so the quarterly advance and
        /// paid-tax groups are shown together.
        /// </summary>
        internal bool P_PodatekKwartalnie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
            WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala" &&
            _p_PIT_36!.P_91sposob == MiesięczneKwartalneOptional.Kwartalne;

        /// <summary>
        /// The same PIT_36 member as the monthly KopiujDG property, exposed again for the quarterly
        /// group.
        /// </summary>
        internal bool _p_Zaplacony_podatek_PodatekKwartalnie_310_KopiujDG
        {
            get => _p_PIT_36!.P_310_KopiujDG;
            set => _p_PIT_36!.P_310_KopiujDG = value;
        }

        /// <summary>
        /// The quarterly paid-tax pairs are 330, 333, 357 and 360, which are a subset of the
        /// monthly ones. They share the same PIT_36 members, so values carry over when P_91sposob
        /// is switched.
        /// </summary>
        internal string _p_Zaplacony_podatek_PodatekKwartalnie_330dg_user
        {
            get => _p_PIT_36!._p_330dg_user; set => _p_PIT_36!._p_330dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekKwartalnie_330dg
        {
            get => _p_PIT_36!.P_330dg; set => _p_PIT_36!.P_330dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekKwartalnie_333dg_user
        {
            get => _p_PIT_36!._p_333dg_user; set => _p_PIT_36!._p_333dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekKwartalnie_333dg
        {
            get => _p_PIT_36!.P_333dg; set => _p_PIT_36!.P_333dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekKwartalnie_357dg_user
        {
            get => _p_PIT_36!._p_357dg_user; set => _p_PIT_36!._p_357dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekKwartalnie_357dg
        {
            get => _p_PIT_36!.P_357dg; set => _p_PIT_36!.P_357dg = value;
        }
        internal string _p_Zaplacony_podatek_PodatekKwartalnie_360dg_user
        {
            get => _p_PIT_36!._p_360dg_user; set => _p_PIT_36!._p_360dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekKwartalnie_360dg
        {
            get => _p_PIT_36!.P_360dg; set => _p_PIT_36!.P_360dg = value;
        }

        /// <summary>
        /// Like P_ZaliczkiSuma_Visible, this shows the total whenever P_91sposob is anything other
        /// than None.
        /// </summary>
        internal bool P_PodatekSuma_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
            WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala" &&
            _p_PIT_36!.P_91sposob != MiesięczneKwartalneOptional.None;

        /// <summary>
        /// Read-only view of P_361dg. No setter exists, so the total can only change through
        /// PIT_36.
        /// </summary>
        internal NullableDecimal _p_Zaplacony_podatek_PodatekSuma_361dg =>
            _p_PIT_36!.P_361dg;

        /// <summary>
        /// The spouse side gates on a single Wizard_SMalzonek flag. It does not check a taxation
        /// string against "Skala" as the taxpayer side does.
        /// </summary>
        internal bool P_ZaliczkiMalzonek_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala);

        /// <summary>
        /// The spouse selector. It is the member that ZaliczkiMalzonek_Validate rejects while it is
        /// None, and it drives the three spouse groups below.
        /// </summary>
        internal MiesięczneKwartalneOptional _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonek_153sposob
        {
            get => _p_PIT_36!.P_153sposob; set => _p_PIT_36!.P_153sposob = value;
        }

        /// <summary>
        /// Requires the spouse flag and P_153sposob == Miesięczne. P_91sposob plays no part here,
        /// so the taxpayer and spouse can use different methods.
        /// </summary>
        internal bool P_ZaliczkiMalzonekMiesiecznie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala) &&
            _p_PIT_36!.P_153sposob == MiesięczneKwartalneOptional.Miesięczne;

        /// <summary>
        /// The spouse monthly advance group has twelve pairs: 362 to 367 and 386 to 391. Each pair
        /// forwards to a `_user` string and a NullableDecimal on PIT_36.
        /// </summary>
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_362dg_user
        {
            get => _p_PIT_36!._p_362dg_user; set => _p_PIT_36!._p_362dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_362dg
        {
            get => _p_PIT_36!.P_362dg; set => _p_PIT_36!.P_362dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_363dg_user
        {
            get => _p_PIT_36!._p_363dg_user; set => _p_PIT_36!._p_363dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_363dg
        {
            get => _p_PIT_36!.P_363dg; set => _p_PIT_36!.P_363dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_364dg_user
        {
            get => _p_PIT_36!._p_364dg_user; set => _p_PIT_36!._p_364dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_364dg
        {
            get => _p_PIT_36!.P_364dg; set => _p_PIT_36!.P_364dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_365dg_user
        {
            get => _p_PIT_36!._p_365dg_user; set => _p_PIT_36!._p_365dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_365dg
        {
            get => _p_PIT_36!.P_365dg; set => _p_PIT_36!.P_365dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_366dg_user
        {
            get => _p_PIT_36!._p_366dg_user; set => _p_PIT_36!._p_366dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_366dg
        {
            get => _p_PIT_36!.P_366dg; set => _p_PIT_36!.P_366dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_367dg_user
        {
            get => _p_PIT_36!._p_367dg_user; set => _p_PIT_36!._p_367dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_367dg
        {
            get => _p_PIT_36!.P_367dg; set => _p_PIT_36!.P_367dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_386dg_user
        {
            get => _p_PIT_36!._p_386dg_user; set => _p_PIT_36!._p_386dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_386dg
        {
            get => _p_PIT_36!.P_386dg; set => _p_PIT_36!.P_386dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_387dg_user
        {
            get => _p_PIT_36!._p_387dg_user; set => _p_PIT_36!._p_387dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_387dg
        {
            get => _p_PIT_36!.P_387dg; set => _p_PIT_36!.P_387dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_388dg_user
        {
            get => _p_PIT_36!._p_388dg_user; set => _p_PIT_36!._p_388dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_388dg
        {
            get => _p_PIT_36!.P_388dg; set => _p_PIT_36!.P_388dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_389dg_user
        {
            get => _p_PIT_36!._p_389dg_user; set => _p_PIT_36!._p_389dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_389dg
        {
            get => _p_PIT_36!.P_389dg; set => _p_PIT_36!.P_389dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_390dg_user
        {
            get => _p_PIT_36!._p_390dg_user; set => _p_PIT_36!._p_390dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_390dg
        {
            get => _p_PIT_36!.P_390dg; set => _p_PIT_36!.P_390dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_391dg_user
        {
            get => _p_PIT_36!._p_391dg_user; set => _p_PIT_36!._p_391dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekMiesiecznie_391dg
        {
            get => _p_PIT_36!.P_391dg; set => _p_PIT_36!.P_391dg = value;
        }

        /// <summary>
        /// The spouse quarterly group covers 364, 367, 388 and 391. It shares these PIT_36 members
        /// with the matching monthly pairs.
        /// </summary>
        internal bool P_ZaliczkiMalzonekKwartalnie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala) &&
            _p_PIT_36!.P_153sposob == MiesięczneKwartalneOptional.Kwartalne;

        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_364dg_user
        {
            get => _p_PIT_36!._p_364dg_user; set => _p_PIT_36!._p_364dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_364dg
        {
            get => _p_PIT_36!.P_364dg; set => _p_PIT_36!.P_364dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_367dg_user
        {
            get => _p_PIT_36!._p_367dg_user; set => _p_PIT_36!._p_367dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_367dg
        {
            get => _p_PIT_36!.P_367dg; set => _p_PIT_36!.P_367dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_388dg_user
        {
            get => _p_PIT_36!._p_388dg_user; set => _p_PIT_36!._p_388dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_388dg
        {
            get => _p_PIT_36!.P_388dg; set => _p_PIT_36!.P_388dg = value;
        }
        internal string _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_391dg_user
        {
            get => _p_PIT_36!._p_391dg_user; set => _p_PIT_36!._p_391dg_user = value;
        }
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekKwartalnie_391dg
        {
            get => _p_PIT_36!.P_391dg; set => _p_PIT_36!.P_391dg = value;
        }

        /// <summary>
        /// Visible in both spouse modes. It is hidden only while P_153sposob is None or the spouse
        /// flag is false.
        /// </summary>
        internal bool P_ZaliczkiMalzonekSuma_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala) &&
            _p_PIT_36!.P_153sposob != MiesięczneKwartalneOptional.None;

        /// <summary>
        /// Read-only view of P_153. It is the spouse counterpart of the P_91 total.
        /// </summary>
        internal NullableDecimal _p_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonekSuma_153 =>
            _p_PIT_36!.P_153;

        /// <summary>
        /// Has the same condition as P_ZaliczkiMalzonekMiesiecznie_Visible, so the spouse advance
        /// and paid-tax monthly groups move together.
        /// </summary>
        internal bool P_PodatekMalzonekMiesiecznie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala) &&
            _p_PIT_36!.P_153sposob == MiesięczneKwartalneOptional.Miesięczne;

        /// <summary>
        /// Forwards to P_362_KopiujDG, which is also exposed in the spouse quarterly group.
        /// </summary>
        internal bool _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_362_KopiujDG
        {
            get => _p_PIT_36!.P_362_KopiujDG;
            set => _p_PIT_36!.P_362_KopiujDG = value;
        }

        /// <summary>
        /// The spouse monthly paid-tax group has twelve pairs: 380 to 385 and 407 to 412.
        /// </summary>
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_380dg_user
        {
            get => _p_PIT_36!._p_380dg_user; set => _p_PIT_36!._p_380dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_380dg
        {
            get => _p_PIT_36!.P_380dg; set => _p_PIT_36!.P_380dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_381dg_user
        {
            get => _p_PIT_36!._p_381dg_user; set => _p_PIT_36!._p_381dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_381dg
        {
            get => _p_PIT_36!.P_381dg; set => _p_PIT_36!.P_381dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_382dg_user
        {
            get => _p_PIT_36!._p_382dg_user; set => _p_PIT_36!._p_382dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_382dg
        {
            get => _p_PIT_36!.P_382dg; set => _p_PIT_36!.P_382dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_383dg_user
        {
            get => _p_PIT_36!._p_383dg_user; set => _p_PIT_36!._p_383dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_383dg
        {
            get => _p_PIT_36!.P_383dg; set => _p_PIT_36!.P_383dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_384dg_user
        {
            get => _p_PIT_36!._p_384dg_user; set => _p_PIT_36!._p_384dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_384dg
        {
            get => _p_PIT_36!.P_384dg; set => _p_PIT_36!.P_384dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_385dg_user
        {
            get => _p_PIT_36!._p_385dg_user; set => _p_PIT_36!._p_385dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_385dg
        {
            get => _p_PIT_36!.P_385dg; set => _p_PIT_36!.P_385dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_407dg_user
        {
            get => _p_PIT_36!._p_407dg_user; set => _p_PIT_36!._p_407dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_407dg
        {
            get => _p_PIT_36!.P_407dg; set => _p_PIT_36!.P_407dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_408dg_user
        {
            get => _p_PIT_36!._p_408dg_user; set => _p_PIT_36!._p_408dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_408dg
        {
            get => _p_PIT_36!.P_408dg; set => _p_PIT_36!.P_408dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_409dg_user
        {
            get => _p_PIT_36!._p_409dg_user; set => _p_PIT_36!._p_409dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_409dg
        {
            get => _p_PIT_36!.P_409dg; set => _p_PIT_36!.P_409dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_410dg_user
        {
            get => _p_PIT_36!._p_410dg_user; set => _p_PIT_36!._p_410dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_410dg
        {
            get => _p_PIT_36!.P_410dg; set => _p_PIT_36!.P_410dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_411dg_user
        {
            get => _p_PIT_36!._p_411dg_user; set => _p_PIT_36!._p_411dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_411dg
        {
            get => _p_PIT_36!.P_411dg; set => _p_PIT_36!.P_411dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_412dg_user
        {
            get => _p_PIT_36!._p_412dg_user; set => _p_PIT_36!._p_412dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_412dg
        {
            get => _p_PIT_36!.P_412dg; set => _p_PIT_36!.P_412dg = value;
        }

        /// <summary>
        /// Visible only when the spouse flag is set and P_153sposob is Kwartalne.
        /// </summary>
        internal bool P_PodatekMalzonekKwartalnie_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala) &&
            _p_PIT_36!.P_153sposob == MiesięczneKwartalneOptional.Kwartalne;

        /// <summary>
        /// The same PIT_36 member as the spouse monthly KopiujDG property.
        /// </summary>
        internal bool _p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_362_KopiujDG
        {
            get => _p_PIT_36!.P_362_KopiujDG;
            set => _p_PIT_36!.P_362_KopiujDG = value;
        }

        /// <summary>
        /// The spouse quarterly paid-tax pairs are 382, 385, 409 and 412. They are shared with the
        /// spouse monthly group.
        /// </summary>
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_382dg_user
        {
            get => _p_PIT_36!._p_382dg_user; set => _p_PIT_36!._p_382dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_382dg
        {
            get => _p_PIT_36!.P_382dg; set => _p_PIT_36!.P_382dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_385dg_user
        {
            get => _p_PIT_36!._p_385dg_user; set => _p_PIT_36!._p_385dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_385dg
        {
            get => _p_PIT_36!.P_385dg; set => _p_PIT_36!.P_385dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_409dg_user
        {
            get => _p_PIT_36!._p_409dg_user; set => _p_PIT_36!._p_409dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_409dg
        {
            get => _p_PIT_36!.P_409dg; set => _p_PIT_36!.P_409dg = value;
        }
        internal string _p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_412dg_user
        {
            get => _p_PIT_36!._p_412dg_user; set => _p_PIT_36!._p_412dg_user = value;
        }
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_412dg
        {
            get => _p_PIT_36!.P_412dg; set => _p_PIT_36!.P_412dg = value;
        }

        /// <summary>
        /// Shows the spouse paid-tax total for any method other than None.
        /// </summary>
        internal bool P_PodatekMalzonekSuma_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala) &&
            _p_PIT_36!.P_153sposob != MiesięczneKwartalneOptional.None;

        /// <summary>
        /// Read-only view of P_413dg.
        /// </summary>
        internal NullableDecimal _p_Zaplacony_podatek_malzonek_PodatekMalzonekSuma_413dg =>
            _p_PIT_36!.P_413dg;

        /// <summary>
        /// Requires all three Wizard_SMelsarel conditions: the business flag, "Skala" as the
        /// taxation string, and the PonioslStratyKtoreOdlicza_Tak flag. A false earlier term skips
        /// the later lookups.
        /// </summary>
        internal bool P_StratyZLatUbieglych_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) &&
            WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala" &&
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak);

        /// <summary>
        /// Read-write string that forwards to P_205_1. It is the only editable field of the
        /// taxpayer loss section.
        /// </summary>
        internal string _p_Straty_z_lat_ubieglych_StratyZLatUbieglych_205_1
        {
            get => _p_PIT_36!.P_205_1;
            set => _p_PIT_36!.P_205_1 = value;
        }

        /// <summary>
        /// Read-only view of P_206, shown next to the editable P_205_1.
        /// </summary>
        internal NullableDecimal _p_Straty_z_lat_ubieglych_StratyZLatUbieglych_206 =>
            _p_PIT_36!.P_206;

        /// <summary>
        /// The spouse loss section needs both the spouse business flag and the spouse
        /// PonioslStratyKtoreOdlicza_Tak flag from Wizard_SMalzonek.
        /// </summary>
        internal bool P_StratyZLatUbieglychMalzonek_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala) &&
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak);

        /// <summary>
        /// Read-write string that forwards to P_205_2, the spouse counterpart of P_205_1.
        /// </summary>
        internal string _p_Straty_z_lat_ubieglych_malzonek_StratyZLatUbieglychMalzonek_205_2
        {
            get => _p_PIT_36!.P_205_2;
            set => _p_PIT_36!.P_205_2 = value;
        }

        /// <summary>
        /// Read-only view of P_207.
        /// </summary>
        internal NullableDecimal _p_Straty_z_lat_ubieglych_malzonek_StratyZLatUbieglychMalzonek_207 =>
            _p_PIT_36!.P_207;

        /// <summary>
        /// Checks the two base conditions first and returns false early, then ORs six deduction
        /// flags. For example, with the business flag set, "Skala" chosen and only Robotyzacja
        /// true, all six lookups run and the result is true. If BadawczoRozwojowe is true, || stops
        /// after the first lookup.
        /// </summary>
        internal bool P_OdliczeniaOdDochodu_Visible
        {
            get
            {
                if (!WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza))
                    return false;
                if (WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) != "Skala")
                    return false;
                return
                    WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe) ||
                    WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna) ||
                    WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy) ||
                    WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_SportKultura) ||
                    WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy) ||
                    WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja);
            }
        }

        /// <summary>
        /// Read-only amounts. Each one pairs with a visibility rule tied to a single deduction flag
        /// on Wizard_SMelsarel.
        /// </summary>
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_214 => _p_PIT_36!.P_214;
        /// <summary>
        /// The per-line rules test only their own deduction flag, not the business flag or "Skala".
        /// A line rule can therefore be true while P_OdliczeniaOdDochodu_Visible hides the whole
        /// section.
        /// </summary>
        internal bool P_OdliczeniaOdDochodu_214_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_216 => _p_PIT_36!.P_216;
        internal bool P_OdliczeniaOdDochodu_216_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_218 => _p_PIT_36!.P_218;
        internal bool P_OdliczeniaOdDochodu_218_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_220 => _p_PIT_36!.P_220;
        internal bool P_OdliczeniaOdDochodu_220_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_SportKultura);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_222 => _p_PIT_36!.P_222;
        internal bool P_OdliczeniaOdDochodu_222_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_226 => _p_PIT_36!.P_226;
        internal bool P_OdliczeniaOdDochodu_226_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja);

        /// <summary>
        /// The spouse version has a single gate, the Wizard_SMalzonek business flag. It then ORs
        /// the same six deduction flags, taken from Wizard_SMalzonek.
        /// </summary>
        internal bool P_OdliczeniaOdDochoduMalzonek_Visible
        {
            get
            {
                if (!WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala))
                    return false;
                return
                    WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe) ||
                    WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna) ||
                    WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy) ||
                    WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_SportKultura) ||
                    WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy) ||
                    WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja);
            }
        }

        /// <summary>
        /// Spouse amounts P_215 to P_227 are read-only. Each is paired with a rule that tests only
        /// the matching Wizard_SMalzonek deduction flag, so like the taxpayer side it ignores the
        /// section gate.
        /// </summary>
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_215 => _p_PIT_36!.P_215;
        internal bool P_OdliczeniaOdDochoduMalzonek_215_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_217 => _p_PIT_36!.P_217;
        internal bool P_OdliczeniaOdDochoduMalzonek_217_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_219 => _p_PIT_36!.P_219;
        internal bool P_OdliczeniaOdDochoduMalzonek_219_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_221 => _p_PIT_36!.P_221;
        internal bool P_OdliczeniaOdDochoduMalzonek_221_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_SportKultura);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_223 => _p_PIT_36!.P_223;
        internal bool P_OdliczeniaOdDochoduMalzonek_223_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_227 => _p_PIT_36!.P_227;
        internal bool P_OdliczeniaOdDochoduMalzonek_227_Visible =>
            WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja);

        public override string Name => "Działalność gospodarcza";

        /// <summary>
        /// Derived from the question forms: true if at least one of the seven is enabled, and false
        /// when all are disabled. The setter discards assigned values, so the only way to change
        /// this is through the forms' own Enabled.
        /// </summary>
        public override bool Enabled
        {
            get => questionForms.Any(qf => qf.Enabled);
            set { }
        }

        /// <summary>
        /// True when the current class model of _wizards is one of this wizard's question forms,
        /// compared with ==.
        /// </summary>
        public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
        /// <summary>
        /// Returns the questionForms array itself as the read-only list, not a copy.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements() =>
            questionForms;

        /// <summary>
        /// Writes one element named after this class with attributes Form and C, plus a child E
        /// that holds QF0 to QF6. For example, a committed wizard whose form is the third non-UPO
        /// entry, with only the first two question forms enabled, gives Form="2" C="True" and E
        /// QF0="True" QF1="True" QF2="False" and so on.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            // UPO and UPOerror entries are filtered out before searching. The stored number is
            // therefore a position among the remaining entries, not in the full PitList.
            int idx = _wizards.PitList.Where(p => p is not UPO && p is not UPOerror)
                .IndexOf(_p_PIT_36!);
            writer.WriteStartElement(nameof(Wizard_PIT_36_DzialalnoscGospodarcza));
            writer.WriteAttributeString("Form", idx.ToString());
            writer.WriteAttributeString("C", _committed.ToString());
            // E has only attributes and no content, so XmlWriter closes it as a self-closing
            // element. No separate end tag for E appears in the output.
            writer.WriteStartElement("E");
            for (int i = 0; i < questionForms.Length; ++i)
                writer.WriteAttributeString("QF" + i.ToString(), questionForms[i].Enabled.ToString());
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Must be called while the reader is on this class's start element, because C is read from
        /// it. bool.Parse throws if C is missing. The Form attribute is not read here.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            _committed = bool.Parse(reader.GetAttribute("C")!);
            // A self-closing element has no children and no end tag. Reading on would walk into
            // the parent's nodes.
            if (reader.IsEmptyElement)
                return;
            // Walks the child nodes until the end tag named after this class is reached.
            while (reader.Read())
            {
                // Comments are ignored so they do not reach the default branch.
                if (reader.NodeType == XmlNodeType.Comment)
                    continue;
                switch (reader.Name)
                {
                    // Restores each question form's Enabled by index. A missing QFi attribute
                    // falls back to "false", so a file with fewer QF attributes disables the extra
                    // forms.
                    case "E":
                        for (int i = 0; i < questionForms.Length; ++i)
                            questionForms[i].Enabled = bool.Parse(reader.GetAttribute("QF" + i.ToString()) ?? "false");
                        break;
                    // The end tag of this wizard's own element finishes deserialization and leaves
                    // the reader on that end tag.
                    case nameof(Wizard_PIT_36_DzialalnoscGospodarcza):
                        return;
                    // Any other node name throws FieldNotFoundException, so unknown children stop
                    // loading instead of being skipped.
                    default:
                        throw new FieldNotFoundException(reader, this);
                }
            }
        }

    }
}
