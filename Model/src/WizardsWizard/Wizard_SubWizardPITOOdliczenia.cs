/*
 * Holds the shared wrappers for one PITO deduction page and derives everything its question form
 * shows from them. The hidden type string selects which of nine notices appears. The hidden page
 * number decides whether the editable amount group (page 1) or the Blokada notice (later pages) is
 * shown. The hidden year and limit are inserted into the display texts. The form writes only the
 * deduction amount, through this class's properties into its wrapper. Rollback and ClearData reset
 * that wrapper, and all three exits clear the current sub-wizard, regenerate the PIT list and
 * clear the engine cache.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardPITOOdliczenia : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// The shared engine: the form uses it for navigation and cache clearing, and this class
        /// uses it when leaving the sub-wizard.
        /// </summary>
        internal IInternalWizard _wizards;

        /// <summary>
        /// The only writable wrapper; the other six use read-only wrapper types.
        /// </summary>
        internal NullableDecimalWrapper _p_PITO_Odliczenie_Odliczenie_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_Odliczenie_Zwrot_Wrapper;
        internal EnumWrapperRead<Rodzaj> _p_PITO_Ukryty_Rodzaj_Wrapper;
        internal StringWrapperRead _p_PITO_Ukryty_Typ_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_Ukryty_Rok_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_Ukryty_Limit_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_Ukryty_Strona_Wrapper;

        /// <summary>
        /// Stores the wrappers as given. The properties below read most of them with null checks
        /// and fall back to NullableDecimal.Empty when a numeric wrapper is missing.
        /// </summary>
        public Wizard_SubWizardPITOOdliczenia(NullableDecimalWrapper _p_PITO_Odliczenie_Odliczenie, NullableDecimalWrapperRead _p_PITO_Odliczenie_Zwrot, EnumWrapperRead<Rodzaj> _p_PITO_Ukryty_Rodzaj, StringWrapperRead _p_PITO_Ukryty_Typ, NullableDecimalWrapperRead _p_PITO_Ukryty_Rok, NullableDecimalWrapperRead _p_PITO_Ukryty_Limit, NullableDecimalWrapperRead _p_PITO_Ukryty_Strona, IInternalWizard wizards): base()
        {
            _wizards = wizards;
            _p_PITO_Odliczenie_Odliczenie_Wrapper = _p_PITO_Odliczenie_Odliczenie;
            _p_PITO_Odliczenie_Zwrot_Wrapper = _p_PITO_Odliczenie_Zwrot;
            _p_PITO_Ukryty_Rodzaj_Wrapper = _p_PITO_Ukryty_Rodzaj;
            _p_PITO_Ukryty_Typ_Wrapper = _p_PITO_Ukryty_Typ;
            _p_PITO_Ukryty_Rok_Wrapper = _p_PITO_Ukryty_Rok;
            _p_PITO_Ukryty_Limit_Wrapper = _p_PITO_Ukryty_Limit;
            _p_PITO_Ukryty_Strona_Wrapper = _p_PITO_Ukryty_Strona;
            questionForms = [
                new QuestionForm_SubWizardPITOOdliczenia_PITO(this),
            ];
        }

        #region IWizardSubWizard Members

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }
        #endregion

        #region IWizard Members

        public override void Commit(Customization customization)
        {
            // Nothing is copied on commit, because the form already wrote the amount into the
            // wrapper in SetValue. Only the engine state is reset.
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // The amount is rolled back through the wrapper before the PIT list is regenerated, so
            // regeneration sees the restored value.
            _p_PITO_Odliczenie_Odliczenie_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();

        }
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // Same sequence as Rollback, but the wrapper's data is cleared instead of rolled back.
            _p_PITO_Odliczenie_Odliczenie_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }


        /// <summary>
        /// The string comparison is exact and case-sensitive, so the type must be exactly ZWROT.
        /// Each of the nine type flags also requires a page number of exactly 1.
        /// </summary>
        internal bool P_Zwrot_Visible { get { return _p_PITO_Ukryty_Typ == "ZWROT" && _p_PITO_Ukryty_Strona == 1m; } }
        /// <summary>
        /// The year range covers the four years before the hidden year. With a year value of 2024,
        /// the text reads 2020-2023.
        /// </summary>
        internal string P_Zwrot_DisplayText { get { return $"Zwrot nienalżenie pobranych świadczeń, które uprzednio zwiększyły dochód podlegający opodatkowaniu, dotyczący {_p_PITO_Ukryty_Rodzaj.KogoCzego()}. Odliczeniu podlegają zarówno zwroty dokonane w roku podatkowym, jak i w latach {0 + _p_PITO_Ukryty_Rok.value - 4}-{0 + _p_PITO_Ukryty_Rok.value - 1} (w części, w jakiej nie znalazły pokrycia w dochodzie za te lata)."; } }
        internal bool P_Termomodernizacja_Visible { get { return _p_PITO_Ukryty_Typ == "TERMOMODERNIZACJA" && _p_PITO_Ukryty_Strona == 1m; } }
        /// <summary>
        /// The hidden year and limit are inserted as they are. With a year of 2024 and a limit of
        /// 1000, the sentence ends with "za 2024 rok ... limitu 1000 zł."
        /// </summary>
        internal string P_Termomodernizacja_DisplayText { get { return $"Wydatki na realizację przedsięwzięcia termomodernizacyjnego dotyczące {_p_PITO_Ukryty_Rodzaj.KogoCzego()}. Kwota odliczenia za {0 + _p_PITO_Ukryty_Rok.value} rok nie może przekroczyć limitu {0 + _p_PITO_Ukryty_Limit.value} zł."; } }
        internal bool P_IKZE_Visible { get { return _p_PITO_Ukryty_Typ == "IKZE" && _p_PITO_Ukryty_Strona == 1m; } }
        internal string P_IKZE_DisplayText { get { return $"Wpłaty na Indywidualne Konto Zabezpieczenia Emerytalnego (IKZE) wykonane przez {_p_PITO_Ukryty_Rodzaj.KogoCzego()}"; } }
        internal bool P_UlgaUczen_Visible { get { return _p_PITO_Ukryty_Typ == "ULGAUCZEN" && _p_PITO_Ukryty_Strona == 1m; } }
        internal string P_UlgaUczen_DisplayText { get { return $"Ulga za wyszkolenie uczniów lub z tytułu zatrudnienia pracowników w celu przygotowania zawodowego, dotycząca {_p_PITO_Ukryty_Rodzaj.KogoCzego()}"; } }
        internal bool P_Aktywizacja_Visible { get { return _p_PITO_Ukryty_Typ == "AKTYWIZACJA" && _p_PITO_Ukryty_Strona == 1m; } }
        internal string P_Aktywizacja_DisplayText { get { return $"Składka na ubezpieczenie społeczne opłacona przez osobę prowadzącą gospodarstwo domowe z tytułu zawarcia umowy aktywizacyjnej z osobą bezrobotną, dotycząca {_p_PITO_Ukryty_Rodzaj.KogoCzego()}"; } }
        internal bool P_Art27g_Visible { get { return _p_PITO_Ukryty_Typ == "ART27G" && _p_PITO_Ukryty_Strona == 1m; } }
        internal string P_Art27g_DisplayText { get { return $"Ulga, o której mowa w art. 27g ustawy (ulga abolicyjna), dotycząca {_p_PITO_Ukryty_Rodzaj.KogoCzego()}"; } }
        /// <summary>
        /// The constants differ from the question names (ZWIAZKI here, UDZIALY for
        /// NabycieUdzialow). A new type must match the exact string the hidden value holds.
        /// </summary>
        internal bool P_ZwiazkiZawodowe_Visible { get { return _p_PITO_Ukryty_Typ == "ZWIAZKI" && _p_PITO_Ukryty_Strona == 1m; } }
        internal string P_ZwiazkiZawodowe_DisplayText { get { return $"Składki członkowskie na rzecz związków zawodowych, dotyczące {_p_PITO_Ukryty_Rodzaj.KogoCzego()}. Kwota odliczenia za {0 + _p_PITO_Ukryty_Rok.value} rok nie może przekroczyć limitu {0 + _p_PITO_Ukryty_Limit.value} zł."; } }
        internal bool P_Zabytki_Visible { get { return _p_PITO_Ukryty_Typ == "ZABYTKI" && _p_PITO_Ukryty_Strona == 1m; } }
        internal string P_Zabytki_DisplayText { get { return $"Wydatki poniesione w ramach ulgi na zabytki, dotyczące {_p_PITO_Ukryty_Rodzaj.KogoCzego()}"; } }
        internal bool P_NabycieUdzialow_Visible { get { return _p_PITO_Ukryty_Typ == "UDZIALY" && _p_PITO_Ukryty_Strona == 1m; } }
        internal string P_NabycieUdzialow_DisplayText { get { return $"Wydatki poniesione na nabycie lub objęcie udziałów (akcji), o których mowa w art. 26hc ustawy, dotyczące {_p_PITO_Ukryty_Rodzaj.KogoCzego()}"; } }
        /// <summary>
        /// Odliczenie and Blokada split on the page number: exactly 1 shows the amount group and
        /// anything above 1 shows Blokada. The two are never visible together.
        /// </summary>
        internal bool P_Odliczenie_Visible { get { return _p_PITO_Ukryty_Strona == 1m; } }
        /// <summary>
        /// The raw user text is kept by the wrapper. Reads give null and writes do nothing when the
        /// wrapper is missing.
        /// </summary>
        internal string _p_PITO_Odliczenie_Odliczenie_user { get { return _p_PITO_Odliczenie_Odliczenie_Wrapper?.GetValueUser(); } set { _p_PITO_Odliczenie_Odliczenie_Wrapper?.SetValueUser(value); } }
        /// <summary>
        /// A missing wrapper reads as NullableDecimal.Empty, so the form can call ToString on it
        /// without a null check. Writes to a missing wrapper are dropped.
        /// </summary>
        internal NullableDecimal _p_PITO_Odliczenie_Odliczenie { get { return _p_PITO_Odliczenie_Odliczenie_Wrapper?.GetValue() ?? NullableDecimal.Empty; } set { _p_PITO_Odliczenie_Odliczenie_Wrapper?.SetValue(value); } }
        /// <summary>
        /// There is no setter, matching the read-only wrapper type; the form only displays and
        /// validates this amount.
        /// </summary>
        internal NullableDecimal _p_PITO_Odliczenie_Zwrot { get { return _p_PITO_Odliczenie_Zwrot_Wrapper?.GetValue() ?? NullableDecimal.Empty; } }
        internal bool P_Blokada_Visible { get { return _p_PITO_Ukryty_Strona > 1m; } }
        /// <summary>
        /// Falls back to Rodzaj.Melsarel when the wrapper is missing.
        /// </summary>
        internal Rodzaj _p_PITO_Ukryty_Rodzaj { get { return _p_PITO_Ukryty_Rodzaj_Wrapper?.GetValue() ?? Rodzaj.Melsarel; } }
        internal string _p_PITO_Ukryty_Typ { get { return _p_PITO_Ukryty_Typ_Wrapper.GetValue(); } }
        internal NullableDecimal _p_PITO_Ukryty_Rok { get { return _p_PITO_Ukryty_Rok_Wrapper?.GetValue() ?? NullableDecimal.Empty; } }
        internal NullableDecimal _p_PITO_Ukryty_Limit { get { return _p_PITO_Ukryty_Limit_Wrapper?.GetValue() ?? NullableDecimal.Empty; } }
        /// <summary>
        /// Page number compared against 1m by the visibility flags above. A missing wrapper yields
        /// NullableDecimal.Empty.
        /// </summary>
        internal NullableDecimal _p_PITO_Ukryty_Strona { get { return _p_PITO_Ukryty_Strona_Wrapper?.GetValue() ?? NullableDecimal.Empty; } }

        public override string Name
        {
            get { return ""; }
        }

        public override bool Enabled
        {
            // Follows the form, whose own Enabled also requires Visible. The setter ignores its
            // value.
            get { return questionForms.Any(qf => qf.Enabled); }
            set { }
        }

        public override bool Clicked
        {
            // Reference comparison against the engine's current model, so only this wizard's own
            // form instance counts.
            get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); }
        }

        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
        #endregion
    }
}
