/*
 * Models the internet-deduction step of a PIT/O attachment, turning the wrappers it is given into
 * typed properties and visibility flags. The user picks a UlgaInternetNowa option. PoRazPierwszy
 * or PoRazDrugi shows the amount question and NieOdliczam shows a no-deduction notice, both only
 * when the hidden page number Strona is 1; later pages show a Blokada notice. Hidden Rodzaj and
 * Rok only shape the wording. Commit, Rollback and ClearData reset the current sub-wizard model,
 * regenerate the PIT list and clear the cache.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardPITOOdliczeniaInternet : AWizard, IWizardSubWizard
    {
        internal IInternalWizard _wizards;


        /// <summary>
        /// The choice and the amount are editable. Razem and the three hidden values are read-only
        /// here.
        /// </summary>
        internal EnumWrapper<UlgaInternetNowa> _p_PITO_Wybierz_Sposob_Wrapper;
        internal NullableDecimalWrapper _p_PITO_Kwoty_Odliczenie_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_Kwoty_Razem_Wrapper;
        internal EnumWrapperRead<Rodzaj> _p_PITO_Ukryty_Rodzaj_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_Ukryty_Rok_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_Ukryty_Strona_Wrapper;

        public Wizard_SubWizardPITOOdliczeniaInternet(
            EnumWrapper<UlgaInternetNowa> _p_PITO_Wybierz_Sposob
            , NullableDecimalWrapper _p_PITO_Kwoty_Odliczenie
            , NullableDecimalWrapperRead _p_PITO_Kwoty_Razem
            , EnumWrapperRead<Rodzaj> _p_PITO_Ukryty_Rodzaj
            , NullableDecimalWrapperRead _p_PITO_Ukryty_Rok
            , NullableDecimalWrapperRead _p_PITO_Ukryty_Strona
            , IInternalWizard wizards
        ){

            _wizards = wizards;

            this._p_PITO_Wybierz_Sposob_Wrapper = _p_PITO_Wybierz_Sposob;
            this._p_PITO_Kwoty_Odliczenie_Wrapper = _p_PITO_Kwoty_Odliczenie;
            this._p_PITO_Kwoty_Razem_Wrapper = _p_PITO_Kwoty_Razem;
            this._p_PITO_Ukryty_Rodzaj_Wrapper = _p_PITO_Ukryty_Rodzaj;
            this._p_PITO_Ukryty_Rok_Wrapper = _p_PITO_Ukryty_Rok;
            this._p_PITO_Ukryty_Strona_Wrapper = _p_PITO_Ukryty_Strona;

            questionForms = new AQuestionForm[] {
                new QuestionForm_SubWizardPITOOdliczeniaInternet_PITO(this),

            };

        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Restores only the choice and the amount, before GeneratePitList runs, so the list
        /// reflects the restored values.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            this._p_PITO_Wybierz_Sposob_Wrapper?.Rollback();
            this._p_PITO_Kwoty_Odliczenie_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Empties the same two editable wrappers instead of restoring them.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            this._p_PITO_Wybierz_Sposob_Wrapper?.ClearData();
            this._p_PITO_Kwoty_Odliczenie_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        internal bool P_Wybierz_Visible { get => _p_PITO_Ukryty_Strona == 1M ; }
        /// <summary>
        /// Appends whatever KogoCzego returns for the hidden Rodzaj value.
        /// </summary>
        internal string P_Wybierz_DisplayText { get => "Wybierz jedną z opcji dotyczącą odliczenia ulgi internetowej przez " + _p_PITO_Ukryty_Rodzaj.KogoCzego() + ":" ; }
        /// <summary>
        /// For a Rok value R, the text shows R in brackets and R - 1 after "za rok".
        /// </summary>
        internal string P_Wybierz_Sposob_Sposob_PoRazDrugi_DisplayText { get => "po raz drugi odliczam ulgę internetową, odliczałem w zeszłym roku (" + (0M + _p_PITO_Ukryty_Rok.value).ToString() + ") ulgę internetową za rok " + (0M + _p_PITO_Ukryty_Rok.value - 1M).ToString() + " po raz pierwszy" ; }
        /// <summary>
        /// A missing wrapper reads as the enum's default value.
        /// </summary>
        internal UlgaInternetNowa _p_PITO_Wybierz_Sposob {
            get {
                return this._p_PITO_Wybierz_Sposob_Wrapper?.GetValue() ?? default;
            }
            set {
                this._p_PITO_Wybierz_Sposob_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Amounts show for either deduction choice, on page 1 only. Example: NieOdliczam on page 1
        /// hides them and shows BrakUlgi instead.
        /// </summary>
        internal bool P_Kwoty_Visible { get => (_p_PITO_Wybierz_Sposob == UlgaInternetNowa.PoRazDrugi || _p_PITO_Wybierz_Sposob == UlgaInternetNowa.PoRazPierwszy) && _p_PITO_Ukryty_Strona == 1M ; }
        internal string? _p_PITO_Kwoty_Odliczenie_user {
            get {
                return this._p_PITO_Kwoty_Odliczenie_Wrapper?.GetValueUser();
            }
            set {
                this._p_PITO_Kwoty_Odliczenie_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_PITO_Kwoty_Odliczenie {
            get {
                return this._p_PITO_Kwoty_Odliczenie_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set {
                this._p_PITO_Kwoty_Odliczenie_Wrapper?.SetValue(value);
            }
        }
        internal NullableDecimal _p_PITO_Kwoty_Razem { get => this._p_PITO_Kwoty_Razem_Wrapper?.GetValue() ?? NullableDecimal.Empty;}
        internal bool P_BrakUlgi_Visible { get => _p_PITO_Wybierz_Sposob == UlgaInternetNowa.NieOdliczam && _p_PITO_Ukryty_Strona == 1M ; }
        /// <summary>
        /// Any page after the first shows only the Blokada notice.
        /// </summary>
        internal bool P_Blokada_Visible { get => _p_PITO_Ukryty_Strona > 1M ; }
        internal Rodzaj _p_PITO_Ukryty_Rodzaj { get => this._p_PITO_Ukryty_Rodzaj_Wrapper.GetValue() ; }
        internal NullableDecimal _p_PITO_Ukryty_Rok { get => this._p_PITO_Ukryty_Rok_Wrapper?.GetValue() ?? NullableDecimal.Empty;}
        internal NullableDecimal _p_PITO_Ukryty_Strona { get => this._p_PITO_Ukryty_Strona_Wrapper?.GetValue() ?? NullableDecimal.Empty;}


        public override string Name => "";

        /// <summary>
        /// True when any form is enabled; assigned values are discarded.
        /// </summary>
        public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set {} }

        public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
    }
}
