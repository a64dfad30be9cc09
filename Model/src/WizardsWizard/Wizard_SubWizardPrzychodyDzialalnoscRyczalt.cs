/*
 * Holds the state behind the revenue question page as value wrappers passed in by the caller, and
 * turns them into the labels, values and visibility flags that
 * QuestionForm_SubWizardPrzychodyDzialalnoscRyczalt_Przychody reads and writes. Most wrappers are
 * read through null-conditional calls that fall back to NullableDecimal.Empty, false or the enum
 * default, and an absent Kwota or zPIT28B wrapper hides that answer. Commit, Rollback and
 * ClearData each detach the current sub-wizard model first, handle the editable wrappers as
 * needed, then regenerate the PIT list and clear the cache. The hidden Rodzaj and Stawka values
 * feed only into display text.
 */
using System.Linq;
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Wizards;
using Common.Custom;
using Common.Navigation;
using System.Xml.Serialization;
using Model.Wizard;
//---
namespace Model.WizardsWizard
{
    public class Wizard_SubWizardPrzychodyDzialalnoscRyczalt : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Shared wizard that owns navigation, the current page and sub-wizard, the PIT list and
        /// the cache; the question form reaches it through this field.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// The six plain (non-Read) wrappers back the editable answers and are the ones rolled back
        /// and cleared below. The NullableDecimalWrapperRead, EnumWrapperRead and StringWrapperRead
        /// ones are only read in this class and are left alone by Rollback and ClearData.
        /// </summary>
        internal NullableDecimalWrapper _p_Przychody_Czy_Kwota_Wrapper;
        internal NullableDecimalWrapperRead _p_Przychody_Czy_zPIT28B_Wrapper;
        internal BoolWrapper _p_Przychody_Czy_UlgaPowrot_Wrapper;
        internal BoolWrapper _p_Przychody_Czy_UlgaRodziny_Wrapper;
        internal BoolWrapper _p_Przychody_Czy_UlgaSenior_Wrapper;
        internal BoolWrapper _p_Przychody_PrzychodyRazem_Recznie_Wrapper;
        internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper;
        internal NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper;
        internal NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper;
        internal EnumWrapperRead<Rodzaj> _p_Przychody_Ukryty_Rodzaj_Wrapper;
        internal StringWrapperRead _p_Przychody_Ukryty_Stawka_Wrapper;

        public Wizard_SubWizardPrzychodyDzialalnoscRyczalt(
                  NullableDecimalWrapper _p_Przychody_Czy_Kwota,  NullableDecimalWrapperRead _p_Przychody_Czy_zPIT28B,  BoolWrapper _p_Przychody_Czy_UlgaPowrot,  BoolWrapper _p_Przychody_Czy_UlgaRodziny,  BoolWrapper _p_Przychody_Czy_UlgaSenior,  BoolWrapper _p_Przychody_PrzychodyRazem_Recznie,  NullableDecimalWrapper _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie,  NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodZwolniony,  NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany,  EnumWrapperRead<Rodzaj> _p_Przychody_Ukryty_Rodzaj,  StringWrapperRead _p_Przychody_Ukryty_Stawka,  IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_Przychody_Czy_Kwota_Wrapper = _p_Przychody_Czy_Kwota;
            _p_Przychody_Czy_zPIT28B_Wrapper = _p_Przychody_Czy_zPIT28B;
            _p_Przychody_Czy_UlgaPowrot_Wrapper = _p_Przychody_Czy_UlgaPowrot;
            _p_Przychody_Czy_UlgaRodziny_Wrapper = _p_Przychody_Czy_UlgaRodziny;
            _p_Przychody_Czy_UlgaSenior_Wrapper = _p_Przychody_Czy_UlgaSenior;
            _p_Przychody_PrzychodyRazem_Recznie_Wrapper = _p_Przychody_PrzychodyRazem_Recznie;
            _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper = _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie;
            _p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper = _p_Przychody_PrzychodyRazem_PrzychodZwolniony;
            _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper = _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany;
            _p_Przychody_Ukryty_Rodzaj_Wrapper = _p_Przychody_Ukryty_Rodzaj;
            _p_Przychody_Ukryty_Stawka_Wrapper = _p_Przychody_Ukryty_Stawka;
            // The form is created last, after every wrapper is stored, because it reads them
            // through this instance. Since the array holds a single element, Enabled and Clicked
            // below depend on that one form.
            questionForms = new AQuestionForm[] {
                new QuestionForm_SubWizardPrzychodyDzialalnoscRyczalt_Przychody(this)
            };
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// Keeps the edited values as they are and only detaches the sub-wizard and refreshes
        /// shared results; customization is not used here.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Restores the six editable wrappers through their own Rollback; computed read-only
        /// wrappers are not touched. Detaching happens first, and regeneration and cache clearing
        /// come last, in the same order as Commit and ClearData.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_Przychody_Czy_Kwota_Wrapper?.Rollback();
            _p_Przychody_Czy_UlgaPowrot_Wrapper?.Rollback();
            _p_Przychody_Czy_UlgaRodziny_Wrapper?.Rollback();
            _p_Przychody_Czy_UlgaSenior_Wrapper?.Rollback();
            _p_Przychody_PrzychodyRazem_Recznie_Wrapper?.Rollback();
            _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Same sequence as Rollback, but each editable wrapper is emptied instead of restored.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_Przychody_Czy_Kwota_Wrapper?.ClearData();
            _p_Przychody_Czy_UlgaPowrot_Wrapper?.ClearData();
            _p_Przychody_Czy_UlgaRodziny_Wrapper?.ClearData();
            _p_Przychody_Czy_UlgaSenior_Wrapper?.ClearData();
            _p_Przychody_PrzychodyRazem_Recznie_Wrapper?.ClearData();
            _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Labels are rebuilt on every read from the hidden Rodzaj value through its KtoCo and
        /// KogoCzego calls, so they follow that value at once; nothing is cached here.
        /// </summary>
        internal string P_Czy_DisplayText { get { return "Przychody z pozarolniczej działalności gospodarczej prowadzonej na własne nazwisko, opodatkowanej podatkiem ryczałtowym - " + _p_Przychody_Ukryty_Rodzaj.KtoCo(); } }
        /// <summary>
        /// The Stawka text is inserted exactly as returned, surrounded by single spaces.
        /// </summary>
        internal string P_Czy_Kwota_DisplayText { get { return "Suma kwot przychodów, opodatkowana stawką " + _p_Przychody_Ukryty_Stawka + " " + _p_Przychody_Ukryty_Rodzaj.KogoCzego() + ":"; } }
        /// <summary>
        /// Raw text as last entered by the user, kept in the same wrapper as the parsed value
        /// below; reads give null when the wrapper is absent.
        /// </summary>
        internal string? _p_Przychody_Czy_Kwota_user
        {
            get { return _p_Przychody_Czy_Kwota_Wrapper?.GetValueUser(); }
            set { _p_Przychody_Czy_Kwota_Wrapper?.SetValueUser(value); }
        }

        /// <summary>
        /// When the wrapper is absent, reads give NullableDecimal.Empty and writes are silently
        /// dropped.
        /// </summary>
        internal NullableDecimal _p_Przychody_Czy_Kwota
        {
            get { return _p_Przychody_Czy_Kwota_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_Przychody_Czy_Kwota_Wrapper?.SetValue(value); }
        }

        /// <summary>
        /// This answer's visibility depends only on whether a wrapper was supplied, not on any
        /// other answer.
        /// </summary>
        internal bool P_Czy_Kwota_Visible { get { return _p_Przychody_Czy_Kwota_Wrapper != null; } }
        internal string P_Czy_zPIT28B_DisplayText { get { return "Suma kwot przychodów, wykazana w załączniku PIT-28/B, opodatkowana stawką " + _p_Przychody_Ukryty_Stawka + " " + _p_Przychody_Ukryty_Rodzaj.KogoCzego() + ":"; } }
        internal NullableDecimal _p_Przychody_Czy_zPIT28B { get { return _p_Przychody_Czy_zPIT28B_Wrapper?.GetValue() ?? NullableDecimal.Empty; } }
        internal bool P_Czy_zPIT28B_Visible { get { return _p_Przychody_Czy_zPIT28B_Wrapper != null; } }
        internal string P_Czy_UlgaPowrot_DisplayText { get { return "zaznacz, jeżeli " + _p_Przychody_Ukryty_Rodzaj.KtoCo() + " korzysta z ulgi na powrót"; } }
        /// <summary>
        /// An unset or absent checkbox reads as false, which counts toward keeping
        /// P_PrzychodyRazem_Visible false.
        /// </summary>
        internal bool _p_Przychody_Czy_UlgaPowrot
        {
            get { return _p_Przychody_Czy_UlgaPowrot_Wrapper?.GetValue() ?? false; }
            set { _p_Przychody_Czy_UlgaPowrot_Wrapper?.SetValue(value); }
        }

        internal string P_Czy_UlgaRodziny_DisplayText { get { return "zaznacz, jeżeli " + _p_Przychody_Ukryty_Rodzaj.KtoCo() + " korzysta z ulgi dla rodzin 4+"; } }
        internal bool _p_Przychody_Czy_UlgaRodziny
        {
            get { return _p_Przychody_Czy_UlgaRodziny_Wrapper?.GetValue() ?? false; }
            set { _p_Przychody_Czy_UlgaRodziny_Wrapper?.SetValue(value); }
        }

        internal string P_Czy_UlgaSenior_DisplayText { get { return "zaznacz, jeżeli " + _p_Przychody_Ukryty_Rodzaj.KtoCo() + " uzyskiwał przychody od ukończenia wieku emerytalnego"; } }
        internal bool _p_Przychody_Czy_UlgaSenior
        {
            get { return _p_Przychody_Czy_UlgaSenior_Wrapper?.GetValue() ?? false; }
            set { _p_Przychody_Czy_UlgaSenior_Wrapper?.SetValue(value); }
        }

        /// <summary>
        /// Example: UlgaPowrot false, UlgaRodziny true and UlgaSenior false gives true, so the
        /// exempt-revenue question appears; with all three false it is hidden.
        /// </summary>
        internal bool P_PrzychodyRazem_Visible { get { return _p_Przychody_Czy_UlgaPowrot || _p_Przychody_Czy_UlgaRodziny || _p_Przychody_Czy_UlgaSenior; } }
        internal string P_PrzychodyRazem_DisplayText { get { return "Przychody " + _p_Przychody_Ukryty_Rodzaj.KogoCzego() + " z pozarolniczej działalności gospodarczej, zwolnione od podatku"; } }
        internal string P_PrzychodyRazem_Recznie_DisplayText { get { return "zaznacz jeżeli chcesz samodzielnie podać kwotę przychodu " + _p_Przychody_Ukryty_Rodzaj.KogoCzego() + " zwolnionego od podatku"; } }
        internal bool _p_Przychody_PrzychodyRazem_Recznie
        {
            get { return _p_Przychody_PrzychodyRazem_Recznie_Wrapper?.GetValue() ?? false; }
            set { _p_Przychody_PrzychodyRazem_Recznie_Wrapper?.SetValue(value); }
        }

        internal string P_PrzychodyRazem_PrzychodZwolnionyRecznie_DisplayText { get { return "Podaj sumę kwot przychodów " + _p_Przychody_Ukryty_Rodzaj.KogoCzego() + ", zwolnione z podatku:"; } }
        internal string? _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_user
        {
            get { return _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.GetValueUser(); }
            set { _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie
        {
            get { return _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.SetValue(value); }
        }

        /// <summary>
        /// Mirror of P_PrzychodyRazem_PrzychodZwolniony_Visible: Recznie true shows the manual
        /// amount and hides the computed one, and false does the reverse.
        /// </summary>
        internal bool P_PrzychodyRazem_PrzychodZwolnionyRecznie_Visible { get { return _p_Przychody_PrzychodyRazem_Recznie; } }
        internal string P_PrzychodyRazem_PrzychodZwolniony_DisplayText { get { return "Przychody " + _p_Przychody_Ukryty_Rodzaj.KogoCzego() + ", zwolnione od podatku:"; } }
        internal NullableDecimal _p_Przychody_PrzychodyRazem_PrzychodZwolniony { get { return _p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper?.GetValue() ?? NullableDecimal.Empty; } }
        internal bool P_PrzychodyRazem_PrzychodZwolniony_Visible { get { return !_p_Przychody_PrzychodyRazem_Recznie; } }
        internal string P_PrzychodyRazem_PrzychodOpodatkowany_DisplayText { get { return "Przychody " + _p_Przychody_Ukryty_Rodzaj.KogoCzego() + ", podlegające opodatkowaniu wg skali podatkowej:"; } }
        internal NullableDecimal _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany { get { return _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.GetValue() ?? NullableDecimal.Empty; } }
        /// <summary>
        /// An absent wrapper yields the enum's default value, which then still drives every label.
        /// </summary>
        internal Rodzaj _p_Przychody_Ukryty_Rodzaj { get { return _p_Przychody_Ukryty_Rodzaj_Wrapper?.GetValue() ?? default; } }
        internal string _p_Przychody_Ukryty_Stawka { get { return _p_Przychody_Ukryty_Stawka_Wrapper.GetValue(); } }
        /// <summary>
        /// Returns an empty name, while the question form's Name is 'Przychody'.
        /// </summary>
        public override string Name { get { return ""; } }
        /// <summary>
        /// Derived from the forms: true when any form is enabled. Assignments are ignored, so
        /// enabling has to be done on the question form itself.
        /// </summary>
        public override bool Enabled { get { return questionForms.Any(qf => qf.Enabled); } set { } }
        /// <summary>
        /// True while any of this wizard's forms is the shared wizard's current page, compared by
        /// reference.
        /// </summary>
        public override bool Clicked { get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); } }
        /// <summary>
        /// Returns the same array built in the constructor, exposing the single question form as
        /// this wizard's only sub-element.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
    }
}
