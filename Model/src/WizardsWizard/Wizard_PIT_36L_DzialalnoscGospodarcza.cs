/*
 * Runs one sub-wizard made of eight question pages that read and write a single PIT_36L form
 * through pass-through properties. The visibility of each field group is worked out on each read.
 * Some rules use the form's own selections, and others use answers from a Wizard_SMelsarel,
 * fetched through WizardWizard.GetValueFrom. Visibility results are never stored. Commit, Rollback
 * and ClearData return control to the host by clearing its current sub-wizard and, once committed,
 * rebuilding its PIT list and cache. Serialize and Deserialize save the committed flag and each
 * page's Enabled flag by its position in the page array.
 */
using System.Runtime.CompilerServices;
using System.Xml;
using Common;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Each question page is built with this instance and binds to the properties below. The
    /// visibility rule for a group is named P_&lt;group&gt;_Visible, and a field's accessor is
    /// named _p_&lt;page&gt;_&lt;group&gt;_&lt;field&gt;.
    /// </summary>
    public class Wizard_PIT_36L_DzialalnoscGospodarcza : AWizard
    {
        /// <summary>
        /// The host wizard collection. Commit, Rollback, ClearData, Clicked and Serialize all call
        /// into it, and WizardWizard is obtained from it by a cast.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// Casts the host to WizardWizard on first use and caches the result with ??=. Every
        /// visibility rule that depends on Wizard_SMelsarel answers goes through this property.
        /// </summary>
        internal WizardWizard WizardWizard { get => _wizardWizard ??= _wizards as WizardWizard; } private WizardWizard _wizardWizard;
        /// <summary>
        /// Set to true by Commit and restored by Deserialize from the C attribute. Rollback and
        /// ClearData rebuild the host's PIT list only when this flag is true.
        /// </summary>
        private bool _committed;
        /// <summary>
        /// The one form that every pass-through property reads and writes. The wizard keeps no
        /// copies of field values, so an edit lands in the form immediately.
        /// </summary>
        internal Model.Forms.PIT_36L _p_PIT_36L;
        /// <summary>
        /// Exposes the edited form to the host as an IPit.
        /// </summary>
        public override IPit FormReference => _p_PIT_36L;
        /// <summary>
        /// The constructor validates the form, keeps it, and builds the fixed set of pages, each of
        /// which holds a reference back to this wizard.
        /// </summary>
        public Wizard_PIT_36L_DzialalnoscGospodarcza(Model.Forms.PIT_36L_dummy _p_PIT_36L, IInternalWizard wizards)
        {
            _wizards = wizards;
            // Exists separates a real form from a placeholder. A null form or a non-existent one
            // stops construction here with ArgumentException, before any page is created.
            if (_p_PIT_36L == null || !_p_PIT_36L.Exists)
                throw new ArgumentException("_p_PIT_36L is null or dummy");
            // Stores the argument cast to Model.Forms.PIT_36L. All accessors below read through
            // this field.
            this._p_PIT_36L = _p_PIT_36L as Model.Forms.PIT_36L;
            // Array order sets each page's position in GetAcSubElements and its QF index in
            // Serialize and Deserialize. Inserting or reordering pages therefore moves saved
            // Enabled flags onto different pages.
            questionForms = new AQuestionForm[]
            {
                new QuestionForm_PIT_36L_DzialalnoscGospodarcza_Przychody_zwolnione_od_podatku(this),
                new QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaliczki_na_podatek(this),
                new QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaplacony_podatek(this),
                new QuestionForm_PIT_36L_DzialalnoscGospodarcza_Nalezne_zaliczki_dzialy_specjalne(this),
                new QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaplacony_podatek_dzialy_specjalne(this),
                new QuestionForm_PIT_36L_DzialalnoscGospodarcza_Odliczenia_od_dochodu(this),
                new QuestionForm_PIT_36L_DzialalnoscGospodarcza_Dodatkowe_informacje(this),
                new QuestionForm_PIT_36L_DzialalnoscGospodarcza_Rachunek_bankowy(this)
            };
        }
        /// <summary>
        /// Marks the wizard committed, then detaches it as the host's current sub-wizard. Finally
        /// it rebuilds the host's PIT list and clears the host cache, in that order.
        /// </summary>
        public override void Commit(Common.Custom.Customization customization)
        {
            // The flag is set before the host is notified, so the committed state is already in
            // place when the PIT list is regenerated.
            _committed = true;
            _wizards.SetCurrentSubWizardModel(null);
            // GeneratePitList runs before ClearCache in all three exit paths of this class.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Always detaches the wizard from the host. The PIT list and cache are rebuilt only if an
        /// earlier Commit or a deserialized C=True set the flag. _committed itself is left
        /// unchanged.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // An uncommitted wizard returns here and leaves the host's PIT list and cache
            // untouched.
            if (!_committed)
                return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Follows the same steps as Rollback: it always detaches, and it rebuilds the list and
        /// cache only when committed. This method does not reset any form field.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed)
                return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
#pragma warning disable CS1591 // Brak komentarza XML dla widocznego publicznie typu lub składowej
        // PrzychodyZwolnione
        internal bool P_PrzychodyZwolnione_Visible => _p_PIT_36L.P_22 || _p_PIT_36L.P_24 || _p_PIT_36L.P_26;
        /// <summary>
        /// The exempt-income group shows when any of P_22, P_24 or P_26 is set, and each amount row
        /// follows its own flag. For example, P_22 true with P_24 and P_26 false shows the group
        /// with only the P_23 row. These amounts are read-only here.
        /// </summary>
        internal NullableDecimal _p_Przychody_zwolnione_od_podatku_PrzychodyZwolnione_23 { get => _p_PIT_36L.P_23; } 
        internal bool P_PrzychodyZwolnione_23_Visible => _p_PIT_36L.P_22;
        internal NullableDecimal _p_Przychody_zwolnione_od_podatku_PrzychodyZwolnione_25 { get => _p_PIT_36L.P_25; }
        internal bool P_PrzychodyZwolnione_25_Visible => _p_PIT_36L.P_24;
        internal NullableDecimal _p_Przychody_zwolnione_od_podatku_PrzychodyZwolnione_27 { get => _p_PIT_36L.P_27; }
        internal bool P_PrzychodyZwolnione_27_Visible => _p_PIT_36L.P_26;
        // Zaliczki
        internal bool P_Zaliczki_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Liniowy";
        /// <summary>
        /// The advances group shows only if Wizard_SMelsarel reports business income and its
        /// taxation choice equals "Liniowy". The schedule chosen here then decides which of the
        /// monthly, quarterly and sum groups below appear.
        /// </summary>
        internal MiesięczneKwartalneOptional _p_Zaliczki_na_podatek_Zaliczki_32sposob { get => _p_PIT_36L.P_32sposob; set => _p_PIT_36L.P_32sposob = value; }        
        /// <summary>
        /// Returns one message while P_32sposob still holds the enum's zero value, and an empty
        /// array once a schedule is picked. The comparison uses the literal 0, not a named member.
        /// </summary>
        internal string[] QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaliczki_na_podatek_Zaliczki_Validate() {
            List<string> list = [];
            if (_p_PIT_36L.P_32sposob == 0)
                list.Add("Należy wybrać sposób w jaki zaliczki były odprowadzane");
            // The spread copies the list into a new string[] to match the return type.
            return [.. list];
        }
        
        /// <summary>
        /// Monthly fields are shown only when the taxpayer step reports business income taxed at
        /// the flat rate and the monthly schedule is chosen. The string must match the value
        /// Wizard_SMelsarel stores exactly, since the comparison is case-sensitive.
        /// </summary>
        internal bool P_ZaliczkiMiesiecznie_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Liniowy"
            && _p_PIT_36L.P_32sposob == MiesięczneKwartalneOptional.Miesięczne;
        /// <summary>
        /// Twelve field pairs follow: 85 to 90 and 109 to 114. Each pair is a string property and a
        /// NullableDecimal property mapped to the form's _p_NNdg_user and P_NNdg members, with no
        /// conversion in between.
        /// </summary>
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_85dg_user { get => _p_PIT_36L._p_85dg_user; set => _p_PIT_36L._p_85dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_85dg { get => _p_PIT_36L.P_85dg; set => _p_PIT_36L.P_85dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_86dg_user { get => _p_PIT_36L._p_86dg_user; set => _p_PIT_36L._p_86dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_86dg { get => _p_PIT_36L.P_86dg; set => _p_PIT_36L.P_86dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_87dg_user { get => _p_PIT_36L._p_87dg_user; set => _p_PIT_36L._p_87dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_87dg { get => _p_PIT_36L.P_87dg; set => _p_PIT_36L.P_87dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_88dg_user { get => _p_PIT_36L._p_88dg_user; set => _p_PIT_36L._p_88dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_88dg { get => _p_PIT_36L.P_88dg; set => _p_PIT_36L.P_88dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_89dg_user { get => _p_PIT_36L._p_89dg_user; set => _p_PIT_36L._p_89dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_89dg { get => _p_PIT_36L.P_89dg; set => _p_PIT_36L.P_89dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_90dg_user { get => _p_PIT_36L._p_90dg_user; set => _p_PIT_36L._p_90dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_90dg { get => _p_PIT_36L.P_90dg; set => _p_PIT_36L.P_90dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_109dg_user { get => _p_PIT_36L._p_109dg_user; set => _p_PIT_36L._p_109dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_109dg { get => _p_PIT_36L.P_109dg; set => _p_PIT_36L.P_109dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_110dg_user { get => _p_PIT_36L._p_110dg_user; set => _p_PIT_36L._p_110dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_110dg { get => _p_PIT_36L.P_110dg; set => _p_PIT_36L.P_110dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_111dg_user { get => _p_PIT_36L._p_111dg_user; set => _p_PIT_36L._p_111dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_111dg { get => _p_PIT_36L.P_111dg; set => _p_PIT_36L.P_111dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_112dg_user { get => _p_PIT_36L._p_112dg_user; set => _p_PIT_36L._p_112dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_112dg { get => _p_PIT_36L.P_112dg; set => _p_PIT_36L.P_112dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_113dg_user { get => _p_PIT_36L._p_113dg_user; set => _p_PIT_36L._p_113dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_113dg { get => _p_PIT_36L.P_113dg; set => _p_PIT_36L.P_113dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_114dg_user { get => _p_PIT_36L._p_114dg_user; set => _p_PIT_36L._p_114dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_114dg { get => _p_PIT_36L.P_114dg; set => _p_PIT_36L.P_114dg = value; }

        /// <summary>
        /// Uses the same business-income and "Liniowy" checks, but requires the quarterly schedule.
        /// The monthly and quarterly groups never show together, because P_32sposob holds a single
        /// value.
        /// </summary>
        internal bool P_ZaliczkiKwartalnie_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Liniowy"
            && _p_PIT_36L.P_32sposob == MiesięczneKwartalneOptional.Kwartalne;
        /// <summary>
        /// Quarterly pairs 87, 90, 111 and 114 map to the same form members as the third, sixth,
        /// ninth and twelfth monthly pairs. A value typed under one schedule therefore reappears in
        /// that slot after switching. For example, 500 entered in quarterly 87dg shows in monthly
        /// 87dg.
        /// </summary>
        internal string _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_87dg_user { get => _p_PIT_36L._p_87dg_user; set => _p_PIT_36L._p_87dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_87dg { get => _p_PIT_36L.P_87dg; set => _p_PIT_36L.P_87dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_90dg_user { get => _p_PIT_36L._p_90dg_user; set => _p_PIT_36L._p_90dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_90dg { get => _p_PIT_36L.P_90dg; set => _p_PIT_36L.P_90dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_111dg_user { get => _p_PIT_36L._p_111dg_user; set => _p_PIT_36L._p_111dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_111dg { get => _p_PIT_36L.P_111dg; set => _p_PIT_36L.P_111dg = value; }
        internal string _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_114dg_user { get => _p_PIT_36L._p_114dg_user; set => _p_PIT_36L._p_114dg_user = value; }
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiKwartalnie_114dg { get => _p_PIT_36L.P_114dg; set => _p_PIT_36L.P_114dg = value; }

        /// <summary>
        /// The sum group appears for either schedule, that is, whenever P_32sposob is not None.
        /// P_32 is read-only here, so it shows whatever the form holds.
        /// </summary>
        internal bool P_ZaliczkiSuma_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Liniowy"
            && _p_PIT_36L.P_32sposob != MiesięczneKwartalneOptional.None;
        internal NullableDecimal _p_Zaliczki_na_podatek_ZaliczkiSuma_32 { get => _p_PIT_36L.P_32; }

        // Podatek
        internal bool P_PodatekMiesiecznie_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Liniowy"
            && _p_PIT_36L.P_32sposob == MiesięczneKwartalneOptional.Miesięczne;
        /// <summary>
        /// The copy flag P_103_KopiujDG is bound from both the monthly and the quarterly paid-tax
        /// groups, so toggling it in one is seen in the other.
        /// </summary>
        internal bool _p_Zaplacony_podatek_PodatekMiesiecznie_103_KopiujDG { get => _p_PIT_36L.P_103_KopiujDG; set => _p_PIT_36L.P_103_KopiujDG = value; }
        /// <summary>
        /// Twelve pairs follow, 103 to 108 and 130 to 135, each passing straight through to the
        /// form's dg members.
        /// </summary>
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_103dg_user { get => _p_PIT_36L._p_103dg_user; set => _p_PIT_36L._p_103dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_103dg { get => _p_PIT_36L.P_103dg; set => _p_PIT_36L.P_103dg = value; }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_104dg_user { get => _p_PIT_36L._p_104dg_user; set => _p_PIT_36L._p_104dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_104dg { get => _p_PIT_36L.P_104dg; set => _p_PIT_36L.P_104dg = value; }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_105dg_user { get => _p_PIT_36L._p_105dg_user; set => _p_PIT_36L._p_105dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_105dg { get => _p_PIT_36L.P_105dg; set => _p_PIT_36L.P_105dg = value; }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_106dg_user { get => _p_PIT_36L._p_106dg_user; set => _p_PIT_36L._p_106dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_106dg { get => _p_PIT_36L.P_106dg; set => _p_PIT_36L.P_106dg = value; }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_107dg_user { get => _p_PIT_36L._p_107dg_user; set => _p_PIT_36L._p_107dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_107dg { get => _p_PIT_36L.P_107dg; set => _p_PIT_36L.P_107dg = value; }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_108dg_user { get => _p_PIT_36L._p_108dg_user; set => _p_PIT_36L._p_108dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_108dg { get => _p_PIT_36L.P_108dg; set => _p_PIT_36L.P_108dg = value; }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_130dg_user { get => _p_PIT_36L._p_130dg_user; set => _p_PIT_36L._p_130dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_130dg { get => _p_PIT_36L.P_130dg; set => _p_PIT_36L.P_130dg = value; }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_131dg_user { get => _p_PIT_36L._p_131dg_user; set => _p_PIT_36L._p_131dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_131dg { get => _p_PIT_36L.P_131dg; set => _p_PIT_36L.P_131dg = value; }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_132dg_user { get => _p_PIT_36L._p_132dg_user; set => _p_PIT_36L._p_132dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_132dg { get => _p_PIT_36L.P_132dg; set => _p_PIT_36L.P_132dg = value; }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_133dg_user { get => _p_PIT_36L._p_133dg_user; set => _p_PIT_36L._p_133dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_133dg { get => _p_PIT_36L.P_133dg; set => _p_PIT_36L.P_133dg = value; }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_134dg_user { get => _p_PIT_36L._p_134dg_user; set => _p_PIT_36L._p_134dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_134dg { get => _p_PIT_36L.P_134dg; set => _p_PIT_36L.P_134dg = value; }
        internal string _p_Zaplacony_podatek_PodatekMiesiecznie_135dg_user { get => _p_PIT_36L._p_135dg_user; set => _p_PIT_36L._p_135dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekMiesiecznie_135dg { get => _p_PIT_36L.P_135dg; set => _p_PIT_36L.P_135dg = value; }
        
        /// <summary>
        /// Keyed on the same P_32sposob as P_ZaliczkiKwartalnie_Visible, so the advances groups and
        /// the paid-tax groups switch schedule together.
        /// </summary>
        internal bool P_PodatekKwartalnie_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Liniowy"
            && _p_PIT_36L.P_32sposob == MiesięczneKwartalneOptional.Kwartalne;
        internal bool _p_Zaplacony_podatek_PodatekKwartalnie_103_KopiujDG { get => _p_PIT_36L.P_103_KopiujDG; set => _p_PIT_36L.P_103_KopiujDG = value; }
        /// <summary>
        /// Pairs 105, 108, 132 and 135 share their backing members with the matching monthly pairs,
        /// as in the advances groups.
        /// </summary>
        internal string _p_Zaplacony_podatek_PodatekKwartalnie_105dg_user { get => _p_PIT_36L._p_105dg_user; set => _p_PIT_36L._p_105dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekKwartalnie_105dg { get => _p_PIT_36L.P_105dg; set => _p_PIT_36L.P_105dg = value; }
        internal string _p_Zaplacony_podatek_PodatekKwartalnie_108dg_user { get => _p_PIT_36L._p_108dg_user; set => _p_PIT_36L._p_108dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekKwartalnie_108dg { get => _p_PIT_36L.P_108dg; set => _p_PIT_36L.P_108dg = value; }
        internal string _p_Zaplacony_podatek_PodatekKwartalnie_132dg_user { get => _p_PIT_36L._p_132dg_user; set => _p_PIT_36L._p_132dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekKwartalnie_132dg { get => _p_PIT_36L.P_132dg; set => _p_PIT_36L.P_132dg = value; }
        internal string _p_Zaplacony_podatek_PodatekKwartalnie_135dg_user { get => _p_PIT_36L._p_135dg_user; set => _p_PIT_36L._p_135dg_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_PodatekKwartalnie_135dg { get => _p_PIT_36L.P_135dg; set => _p_PIT_36L.P_135dg = value; }

        /// <summary>
        /// Shown for either schedule, that is, whenever P_32sposob is not None. The P_136dg total
        /// below is read-only.
        /// </summary>
        internal bool P_PodatekSuma_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Liniowy"
            && _p_PIT_36L.P_32sposob != MiesięczneKwartalneOptional.None;
        internal NullableDecimal _p_Zaplacony_podatek_PodatekSuma_136dg { get => _p_PIT_36L.P_136dg; }
        
        // Działy Specjalne
        internal bool P_ZaliczkiDspr_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Liniowe";
        /// <summary>
        /// This section keys on Wizard_SMelsarel's special-production answers and compares against
        /// "Liniowe", a different string from the "Liniowy" used for business income. Because == is
        /// an exact ordinal comparison, each must match what that wizard stores. P_37sposob plays
        /// the role here that P_32sposob plays above.
        /// </summary>
        internal MiesięczneKwartalneOptional _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_37sposob { get => _p_PIT_36L.P_37sposob; set => _p_PIT_36L.P_37sposob = value; }        
        /// <summary>
        /// Applies the same rule as the business advances validator, but to P_37sposob: one message
        /// while it holds zero, none once a schedule is set.
        /// </summary>
        internal string[] QuestionForm_PIT_36L_DzialalnoscGospodarcza_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_Validate() {
            List<string> list = [];
            if (_p_PIT_36L.P_37sposob == 0)
                list.Add("Należy wybrać sposób w jaki zaliczki były odprowadzane");
            return [.. list];
        }
        
        /// <summary>
        /// Monthly special-section advances show when P_37sposob is Miesięczne, whatever P_32sposob
        /// holds.
        /// </summary>
        internal bool P_ZaliczkiDsprMiesiecznie_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Liniowe"
            && _p_PIT_36L.P_37sposob == MiesięczneKwartalneOptional.Miesięczne;
        /// <summary>
        /// Pairs 85 to 90 and 109 to 114 map to the form's dspr members, which are separate from
        /// the dg members above, so the two sections never share values.
        /// </summary>
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_85dspr_user { get => _p_PIT_36L._p_85dspr_user; set => _p_PIT_36L._p_85dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_85dspr { get => _p_PIT_36L.P_85dspr; set => _p_PIT_36L.P_85dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_86dspr_user { get => _p_PIT_36L._p_86dspr_user; set => _p_PIT_36L._p_86dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_86dspr { get => _p_PIT_36L.P_86dspr; set => _p_PIT_36L.P_86dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_87dspr_user { get => _p_PIT_36L._p_87dspr_user; set => _p_PIT_36L._p_87dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_87dspr { get => _p_PIT_36L.P_87dspr; set => _p_PIT_36L.P_87dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_88dspr_user { get => _p_PIT_36L._p_88dspr_user; set => _p_PIT_36L._p_88dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_88dspr { get => _p_PIT_36L.P_88dspr; set => _p_PIT_36L.P_88dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_89dspr_user { get => _p_PIT_36L._p_89dspr_user; set => _p_PIT_36L._p_89dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_89dspr { get => _p_PIT_36L.P_89dspr; set => _p_PIT_36L.P_89dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_90dspr_user { get => _p_PIT_36L._p_90dspr_user; set => _p_PIT_36L._p_90dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_90dspr { get => _p_PIT_36L.P_90dspr; set => _p_PIT_36L.P_90dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_109dspr_user { get => _p_PIT_36L._p_109dspr_user; set => _p_PIT_36L._p_109dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_109dspr { get => _p_PIT_36L.P_109dspr; set => _p_PIT_36L.P_109dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_110dspr_user { get => _p_PIT_36L._p_110dspr_user; set => _p_PIT_36L._p_110dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_110dspr { get => _p_PIT_36L.P_110dspr; set => _p_PIT_36L.P_110dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_111dspr_user { get => _p_PIT_36L._p_111dspr_user; set => _p_PIT_36L._p_111dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_111dspr { get => _p_PIT_36L.P_111dspr; set => _p_PIT_36L.P_111dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_112dspr_user { get => _p_PIT_36L._p_112dspr_user; set => _p_PIT_36L._p_112dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_112dspr { get => _p_PIT_36L.P_112dspr; set => _p_PIT_36L.P_112dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_113dspr_user { get => _p_PIT_36L._p_113dspr_user; set => _p_PIT_36L._p_113dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_113dspr { get => _p_PIT_36L.P_113dspr; set => _p_PIT_36L.P_113dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_114dspr_user { get => _p_PIT_36L._p_114dspr_user; set => _p_PIT_36L._p_114dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_114dspr { get => _p_PIT_36L.P_114dspr; set => _p_PIT_36L.P_114dspr = value; }

        /// <summary>
        /// The quarterly counterpart, keyed on P_37sposob being Kwartalne.
        /// </summary>
        internal bool P_ZaliczkiDsprKwartalnie_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Liniowe"
            && _p_PIT_36L.P_37sposob == MiesięczneKwartalneOptional.Kwartalne;
        /// <summary>
        /// Pairs 87, 90, 111 and 114 reuse the monthly dspr members, following the same sharing
        /// pattern as the business groups.
        /// </summary>
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_87dspr_user { get => _p_PIT_36L._p_87dspr_user; set => _p_PIT_36L._p_87dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_87dspr { get => _p_PIT_36L.P_87dspr; set => _p_PIT_36L.P_87dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_90dspr_user { get => _p_PIT_36L._p_90dspr_user; set => _p_PIT_36L._p_90dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_90dspr { get => _p_PIT_36L.P_90dspr; set => _p_PIT_36L.P_90dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_111dspr_user { get => _p_PIT_36L._p_111dspr_user; set => _p_PIT_36L._p_111dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_111dspr { get => _p_PIT_36L.P_111dspr; set => _p_PIT_36L.P_111dspr = value; }
        internal string _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_114dspr_user { get => _p_PIT_36L._p_114dspr_user; set => _p_PIT_36L._p_114dspr_user = value; }
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_114dspr { get => _p_PIT_36L.P_114dspr; set => _p_PIT_36L.P_114dspr = value; }

        /// <summary>
        /// Shown whenever P_37sposob is not None. The P_37 total below is read-only.
        /// </summary>
        internal bool P_ZaliczkiDsprSuma_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Liniowe"
            && _p_PIT_36L.P_37sposob != MiesięczneKwartalneOptional.None;
        internal NullableDecimal _p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprSuma_37 { get => _p_PIT_36L.P_37; }

        // PodatekDspr
        internal bool P_PodatekDsprMiesiecznie_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Liniowe"
            && _p_PIT_36L.P_37sposob == MiesięczneKwartalneOptional.Miesięczne;
        /// <summary>
        /// P_103_KopiujDSPR is a flag separate from P_103_KopiujDG. It is bound from both the
        /// monthly and the quarterly special-section tax groups.
        /// </summary>
        internal bool _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_103_KopiujDSPR { get => _p_PIT_36L.P_103_KopiujDSPR; set => _p_PIT_36L.P_103_KopiujDSPR = value; }
        /// <summary>
        /// Twelve pairs follow, 103 to 108 and 130 to 135, over the form's dspr members.
        /// </summary>
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_103dspr_user { get => _p_PIT_36L._p_103dspr_user; set => _p_PIT_36L._p_103dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_103dspr { get => _p_PIT_36L.P_103dspr; set => _p_PIT_36L.P_103dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_104dspr_user { get => _p_PIT_36L._p_104dspr_user; set => _p_PIT_36L._p_104dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_104dspr { get => _p_PIT_36L.P_104dspr; set => _p_PIT_36L.P_104dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_105dspr_user { get => _p_PIT_36L._p_105dspr_user; set => _p_PIT_36L._p_105dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_105dspr { get => _p_PIT_36L.P_105dspr; set => _p_PIT_36L.P_105dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_106dspr_user { get => _p_PIT_36L._p_106dspr_user; set => _p_PIT_36L._p_106dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_106dspr { get => _p_PIT_36L.P_106dspr; set => _p_PIT_36L.P_106dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_107dspr_user { get => _p_PIT_36L._p_107dspr_user; set => _p_PIT_36L._p_107dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_107dspr { get => _p_PIT_36L.P_107dspr; set => _p_PIT_36L.P_107dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_108dspr_user { get => _p_PIT_36L._p_108dspr_user; set => _p_PIT_36L._p_108dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_108dspr { get => _p_PIT_36L.P_108dspr; set => _p_PIT_36L.P_108dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_130dspr_user { get => _p_PIT_36L._p_130dspr_user; set => _p_PIT_36L._p_130dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_130dspr { get => _p_PIT_36L.P_130dspr; set => _p_PIT_36L.P_130dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_131dspr_user { get => _p_PIT_36L._p_131dspr_user; set => _p_PIT_36L._p_131dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_131dspr { get => _p_PIT_36L.P_131dspr; set => _p_PIT_36L.P_131dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_132dspr_user { get => _p_PIT_36L._p_132dspr_user; set => _p_PIT_36L._p_132dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_132dspr { get => _p_PIT_36L.P_132dspr; set => _p_PIT_36L.P_132dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_133dspr_user { get => _p_PIT_36L._p_133dspr_user; set => _p_PIT_36L._p_133dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_133dspr { get => _p_PIT_36L.P_133dspr; set => _p_PIT_36L.P_133dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_134dspr_user { get => _p_PIT_36L._p_134dspr_user; set => _p_PIT_36L._p_134dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_134dspr { get => _p_PIT_36L.P_134dspr; set => _p_PIT_36L.P_134dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_135dspr_user { get => _p_PIT_36L._p_135dspr_user; set => _p_PIT_36L._p_135dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_135dspr { get => _p_PIT_36L.P_135dspr; set => _p_PIT_36L.P_135dspr = value; }

        /// <summary>
        /// The quarterly paid-tax group for the special section, keyed on P_37sposob.
        /// </summary>
        internal bool P_PodatekDsprKwartalnie_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Liniowe"
            && _p_PIT_36L.P_37sposob == MiesięczneKwartalneOptional.Kwartalne;
        internal bool _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_103_KopiujDSPR { get => _p_PIT_36L.P_103_KopiujDSPR; set => _p_PIT_36L.P_103_KopiujDSPR = value; }
        /// <summary>
        /// Pairs 105, 108, 132 and 135 share their backing members with the matching monthly dspr
        /// pairs.
        /// </summary>
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_105dspr_user { get => _p_PIT_36L._p_105dspr_user; set => _p_PIT_36L._p_105dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_105dspr { get => _p_PIT_36L.P_105dspr; set => _p_PIT_36L.P_105dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_108dspr_user { get => _p_PIT_36L._p_108dspr_user; set => _p_PIT_36L._p_108dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_108dspr { get => _p_PIT_36L.P_108dspr; set => _p_PIT_36L.P_108dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_132dspr_user { get => _p_PIT_36L._p_132dspr_user; set => _p_PIT_36L._p_132dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_132dspr { get => _p_PIT_36L.P_132dspr; set => _p_PIT_36L.P_132dspr = value; }
        internal string _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_135dspr_user { get => _p_PIT_36L._p_135dspr_user; set => _p_PIT_36L._p_135dspr_user = value; }
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_135dspr { get => _p_PIT_36L.P_135dspr; set => _p_PIT_36L.P_135dspr = value; }

        internal bool P_PodatekDsprSuma_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Liniowe"
            && _p_PIT_36L.P_37sposob != MiesięczneKwartalneOptional.None;
        /// <summary>
        /// A read-only total, shown when P_37sposob is not None.
        /// </summary>
        internal NullableDecimal _p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprSuma_136dspr { get => _p_PIT_36L.P_136dspr; }

        // Straty z lat ubieglych
        internal bool P_StratyZLatUbieglych_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Liniowy"
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak);
        /// <summary>
        /// The losses group needs all three Wizard_SMelsarel answers to be true: business income,
        /// "Liniowy" taxation, and the flag for deducting losses. P_39 is read-only, while the text
        /// field P_38 below is writable.
        /// </summary>
        internal NullableDecimal _p_Odliczenia_od_dochodu_StratyZLatUbieglych_39 { get => _p_PIT_36L.P_39; }
        /// <summary>
        /// Free text, stored on the form as given.
        /// </summary>
        internal string _p_Odliczenia_od_dochodu_StratyZLatUbieglych_38 { get => _p_PIT_36L.P_38; set => _p_PIT_36L.P_38 = value; }
        
        // SkladkiSpoleczne
        internal NullableDecimal _p_Odliczenia_od_dochodu_SkladkiSpoleczne_40 { get => _p_PIT_36L.P_40; }
        /// <summary>
        /// These two accessors map to _p_38_user and P_38 of the first PIT_B attachment's form, not
        /// of the PIT_36L itself. When that slot or its AsForm() result is null, the getter returns
        /// string.Empty and the setter drops the value.
        /// </summary>
        internal string _p_Odliczenia_od_dochodu_SkladkiSpoleczne_PITB_36_user { get => _p_PIT_36L._PIT_B[0]?.AsForm()?._p_38_user ?? string.Empty; set { if (_p_PIT_36L._PIT_B[0]?.AsForm() != null) _p_PIT_36L._PIT_B[0].AsForm()._p_38_user = value; } }
        /// <summary>
        /// Follows the same pattern for the amount, showing NullableDecimal.Empty when there is no
        /// attached form.
        /// </summary>
        internal NullableDecimal _p_Odliczenia_od_dochodu_SkladkiSpoleczne_PITB_36 { get => _p_PIT_36L._PIT_B[0]?.AsForm()?.P_38 ?? NullableDecimal.Empty; set { if (_p_PIT_36L._PIT_B[0]?.AsForm() != null) _p_PIT_36L._PIT_B[0].AsForm().P_38 = value; } }
        /// <summary>
        /// Visibility is taken entirely from Wizard_SMelsarel's P_PITB_do_PIT36L_Formularz_Visible.
        /// </summary>
        internal bool P_SkladkiSpoleczne_PITB_36_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w.P_PITB_do_PIT36L_Formularz_Visible);

        /// <summary>
        /// A read-only pass-through of P_41.
        /// </summary>
        internal NullableDecimal _p_Odliczenia_od_dochodu_SkladkiZdrowotne_41 { get => _p_PIT_36L.P_41; }

        // OdliczeniaOdDochodu
        internal bool P_OdliczeniaOdDochodu_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza)
            && WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Liniowy"
            && (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe)
            || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna)
            || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy)
            || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_SportKultura)
            || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy)
            || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja));
        /// <summary>
        /// The deductions section shows for flat-rate business income when at least one of six
        /// deduction flags is set, and each row then follows only its own flag. For example, with
        /// only Robotyzacja set, the section shows just the P_49 row. All amounts here are
        /// read-only.
        /// </summary>
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_43 { get => _p_PIT_36L.P_43; }
        internal bool P_OdliczeniaOdDochodu_43_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_44 { get => _p_PIT_36L.P_44; }
        internal bool P_OdliczeniaOdDochodu_44_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_45 { get => _p_PIT_36L.P_45; }
        internal bool P_OdliczeniaOdDochodu_45_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_46 { get => _p_PIT_36L.P_46; }
        internal bool P_OdliczeniaOdDochodu_46_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_SportKultura);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_47 { get => _p_PIT_36L.P_47; }        
        internal bool P_OdliczeniaOdDochodu_47_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy);
        internal NullableDecimal _p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_49 { get => _p_PIT_36L.P_49; }        
        internal bool P_OdliczeniaOdDochodu_49_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja);
        
        // Dodatkowe informacje
        internal bool P_ZwrotSkladek_Visible => WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek);
        /// <summary>
        /// Shown when Wizard_SMelsarel records a refund of previously deducted contributions. P_76
        /// is exposed as a text and amount pair and P_75 as text, all writable.
        /// </summary>
        internal string _p_Dodatkowe_informacje_ZwrotSkladek_76_user { get => _p_PIT_36L._p_76_user; set => _p_PIT_36L._p_76_user = value; }
        internal NullableDecimal _p_Dodatkowe_informacje_ZwrotSkladek_76 { get => _p_PIT_36L.P_76; set => _p_PIT_36L.P_76 = value; }
        internal string _p_Dodatkowe_informacje_ZwrotSkladek_75 { get => _p_PIT_36L.P_75; set => _p_PIT_36L.P_75 = value; }

        // Rachunek bankowy
        internal bool _p_Rachunek_bankowy_KtoPodaje_190_melsarel { get => _p_PIT_36L.P_190_melsarel; set => _p_PIT_36L.P_190_melsarel = value; }
        /// <summary>
        /// The account number group depends only on P_190_melsarel, which the property above
        /// writes.
        /// </summary>
        internal bool P_Numer_Visible => _p_PIT_36L.P_190_melsarel;
        /// <summary>
        /// The IBAN text drives every visibility rule below, so editing it can show or hide SWIFT,
        /// P_190 and both currency fields at once.
        /// </summary>
        internal string _p_Rachunek_bankowy_Numer_192_IBAN { get => _p_PIT_36L.P_192_IBAN; set => _p_PIT_36L.P_192_IBAN = value; }
        internal string _p_Rachunek_bankowy_Numer_192_SWIFT { get => _p_PIT_36L.P_192_SWIFT; set => _p_PIT_36L.P_192_SWIFT = value; }
        /// <summary>
        /// Shown only for a non-empty IBAN whose text begins with two capital letters other than
        /// PL. For example, an IBAN starting DE shows SWIFT, while one starting PL or with digits
        /// does not.
        /// </summary>
        internal bool P_Numer_192_SWIFT_Visible => !EMPTY(_p_PIT_36L.P_192_IBAN) && REGEX_MATCH(_p_PIT_36L.P_192_IBAN, @"^[A-Z]{2}") && !REGEX_MATCH(_p_PIT_36L.P_192_IBAN, @"^PL");
        /// <summary>
        /// A read-only P_190, shown under the same foreign-prefix rule as SWIFT.
        /// </summary>
        internal string _p_Rachunek_bankowy_Numer_190 => _p_PIT_36L.P_190;
        internal bool P_Numer_190_Visible => !EMPTY(_p_PIT_36L.P_192_IBAN) && REGEX_MATCH(_p_PIT_36L.P_192_IBAN, @"^[A-Z]{2}") && !REGEX_MATCH(_p_PIT_36L.P_192_IBAN, @"^PL");
        /// <summary>
        /// The WalutaPLN toggle appears only for IBANs starting with PL, the exact opposite of the
        /// SWIFT rule.
        /// </summary>
        internal bool _p_Rachunek_bankowy_Numer_191_WalutaPLN { get => _p_PIT_36L.P_191_WalutaPLN; set => _p_PIT_36L.P_191_WalutaPLN = value; }        
        internal bool P_Numer_191_WalutaPLN_Visible => !EMPTY(_p_PIT_36L.P_192_IBAN) && REGEX_MATCH(_p_PIT_36L.P_192_IBAN, @"^[A-Z]{2}") && REGEX_MATCH(_p_PIT_36L.P_192_IBAN, @"^PL");
        /// <summary>
        /// A free-text currency field, stored on the form as typed.
        /// </summary>
        internal string _p_Rachunek_bankowy_Numer_191_Waluta { get => _p_PIT_36L.P_191_Waluta; set => _p_PIT_36L.P_191_Waluta = value; }
        /// <summary>
        /// The currency text shows for any two-letter prefix, unless the prefix is PL and WalutaPLN
        /// is ticked. For example, PL with the box ticked hides it, while PL unticked, or DE either
        /// way, shows it.
        /// </summary>
        internal bool P_Numer_191_Waluta_Visible => !EMPTY(_p_PIT_36L.P_192_IBAN) && REGEX_MATCH(_p_PIT_36L.P_192_IBAN, @"^[A-Z]{2}") && (!_p_PIT_36L.P_191_WalutaPLN || !REGEX_MATCH(_p_PIT_36L.P_192_IBAN, @"^PL"));

#pragma warning restore CS1591 // Brak komentarza XML dla widocznego publicznie typu lub składowej
        public override string Name => "Działalność opodatkowana liniowo";
        /// <summary>
        /// Enabled is true when at least one page is enabled. The setter is empty, so assignments
        /// have no effect.
        /// </summary>
        public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set { } }
        /// <summary>
        /// True when the host's current class model is one of these pages, compared with == against
        /// each AQuestionForm.
        /// </summary>
        public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
        /// <summary>
        /// Returns the page array itself as the read-only list of sub-elements, in construction
        /// order.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;

        /// <summary>
        /// Writes a Wizard_PIT_36L_DzialalnoscGospodarcza element carrying the form's position and
        /// the committed flag, plus a child E element holding one QFi attribute per page.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            // The position counts only PIT list entries that are neither UPO nor UPOerror. For
            // example, the list [another form, UPO, this form] gives 1.
            int index = _wizards.PitList.Where(p => p is not UPO and not UPOerror).IndexOf(_p_PIT_36L); writer.WriteStartElement($"Wizard_PIT_36L_DzialalnoscGospodarcza");
            writer.WriteAttributeString("Form", index.ToString());
            // bool.ToString writes True or False, which bool.Parse in Deserialize accepts.
            writer.WriteAttributeString("C", _committed.ToString()); writer.WriteStartElement("E");
            // With the eight pages built in the constructor, this writes QF0 through QF7 on the E
            // element.
            for (int i = 0; i < questionForms.Length; ++i)
                writer.WriteAttributeString("QF" + i, questionForms[i].Enabled.ToString());
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this wizard's own start element. It reads C there, then walks the
        /// child nodes until the matching end element.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // A missing C attribute makes bool.Parse throw, because the null-forgiving operator
            // only silences the compiler.
            _committed = bool.Parse(reader.GetAttribute("C")!);
            // A self-closing element has no children and no end tag, so the loop must not run, or
            // it would read past this element.
            if (reader.IsEmptyElement) return;
            // Each Read advances one node. The loop ends at the wrapper's end tag, on an
            // exception, or when the input runs out.
            while (reader.Read())
            {
                // Comments between elements are skipped rather than treated as unknown fields.
                if (reader.NodeType == XmlNodeType.Comment)
                    continue;
                // Dispatches on the current node's name. The wrapper's name can only match its end
                // element here, because the start element was consumed before the loop.
                switch (reader.Name)
                {
                    case "E":
                        // An absent QFi attribute defaults to false, so data with fewer QF
                        // attributes than pages leaves the extra pages disabled.
                        for (var i = 0; i < questionForms.Length; i++)
                            questionForms[i].Enabled = bool.Parse(reader.GetAttribute($"QF{i}") ?? "false");
                        // E is written self-closing, so there is no end tag to handle.
                        continue;
                    // Reaching the wrapper's end tag finishes deserialization and leaves the
                    // reader on that end element.
                    case $"Wizard_PIT_36L_DzialalnoscGospodarcza":
                        return;
                    // Any other node name is rejected with FieldNotFoundException.
                    default: throw new FieldNotFoundException(reader, this);
                }
            }

        }
    }

}
