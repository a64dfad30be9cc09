/*
 * Holds the data for the business-deduction page by wrapping four values passed in from outside: a
 * writable deduction amount, a read-only deductible total, and a read-only title and kind used in
 * labels. Its properties turn those wrappers into the values and display texts that
 * QuestionForm_SubWizardDzialalnoscOdliczenia_Dzialalnosc reads and writes. Commit leaves the
 * amount as set. Rollback and ClearData pass the matching call to the amount's wrapper between
 * resetting the sub-wizard model and regenerating the PIT list.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System.Collections.Generic;
using System.Linq;
using Common.WebService.Model.Ocr;
using Common.Navigation;
using Model.Wizard;

namespace Model.WizardsWizard
{
	public class Wizard_SubWizardDzialalnoscOdliczenia : AWizard, IWizardSubWizard
	{
        #region wizards
#nullable disable
        internal IInternalWizard _wizards;
#nullable restore
        #endregion

        #region Data model propagators
        internal NullableDecimalWrapper _p_Dzialalnosc_Odliczenie_Kwota_Wrapper;
        internal NullableDecimalWrapperRead _p_Dzialalnosc_Odliczenie_Suma_Wrapper;
        internal StringWrapperRead _p_Dzialalnosc_Ukryty_Tytul_Wrapper;
        internal EnumWrapperRead<Rodzaj> _p_Dzialalnosc_Ukryty_Rodzaj_Wrapper;
        #endregion

        #region constructors
        /// <summary>
        /// Wrappers are stored as given, nulls included; the accessors below fall back to empty or
        /// default values for missing ones, except the title.
        /// </summary>
        public Wizard_SubWizardDzialalnoscOdliczenia(NullableDecimalWrapper _p_Dzialalnosc_Odliczenie_Kwota, NullableDecimalWrapperRead _p_Dzialalnosc_Odliczenie_Suma, StringWrapperRead _p_Dzialalnosc_Ukryty_Tytul, EnumWrapperRead<Rodzaj> _p_Dzialalnosc_Ukryty_Rodzaj, IInternalWizard wizards) 
        {
			_wizards = wizards;
			_p_Dzialalnosc_Odliczenie_Kwota_Wrapper = _p_Dzialalnosc_Odliczenie_Kwota;
            _p_Dzialalnosc_Odliczenie_Suma_Wrapper = _p_Dzialalnosc_Odliczenie_Suma;
            _p_Dzialalnosc_Ukryty_Tytul_Wrapper = _p_Dzialalnosc_Ukryty_Tytul;
            _p_Dzialalnosc_Ukryty_Rodzaj_Wrapper = _p_Dzialalnosc_Ukryty_Rodzaj;
			questionForms = new AQuestionForm[]{new QuestionForm_SubWizardDzialalnoscOdliczenia_Dzialalnosc(this)};
        }
        #endregion

        /// <summary>
        /// Returns the enum's default value.
        /// </summary>
        public SubWizardType GetSubWizardType()
        {
            return default(SubWizardType);
        }

		public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		public override void Rollback()
		{
            _wizards.SetCurrentSubWizardModel(null);

            // The amount is restored before the PIT list is regenerated and the cache is cleared.
            _p_Dzialalnosc_Odliczenie_Kwota_Wrapper?.Rollback();

		    _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

		public override void ClearData()
		{
            _wizards.SetCurrentSubWizardModel(null);
            _p_Dzialalnosc_Odliczenie_Kwota_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        #region Pola dynamiczne
        internal string P_Odliczenie_DisplayText
        {
            // Joins the fixed phrase, the title, a space, the kind's KogoCzego text and a colon;
            // for example, title T and kind text K give "Odliczenie z tytułu T K:".
            get { return @"Odliczenie z tytułu " + _p_Dzialalnosc_Ukryty_Tytul + @" " + _p_Dzialalnosc_Ukryty_Rodzaj.KogoCzego() + @":"; }
        }

        internal string P_Odliczenie_Kwota_DisplayText
        {
            get { return @"Kwota odliczenia " + _p_Dzialalnosc_Ukryty_Rodzaj.KogoCzego() + @":"; }
        }

        internal string _p_Dzialalnosc_Odliczenie_Kwota_user
        {
            // Raw text as typed, kept next to the parsed value; with no wrapper, reads give null
            // and writes are dropped.
            get { return _p_Dzialalnosc_Odliczenie_Kwota_Wrapper?.GetValueUser(); }
            set { _p_Dzialalnosc_Odliczenie_Kwota_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_Dzialalnosc_Odliczenie_Kwota
        {
            // With no wrapper, the amount reads as NullableDecimal.Empty and assignments are
            // dropped.
            get { return _p_Dzialalnosc_Odliczenie_Kwota_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_Dzialalnosc_Odliczenie_Kwota_Wrapper?.SetValue(value); }
        }

        internal string P_Odliczenie_Suma_DisplayText
        {
            get { return @"Kwota " + _p_Dzialalnosc_Ukryty_Rodzaj.KogoCzego() + @" możliwa do odliczenia:"; }
        }

        internal NullableDecimal _p_Dzialalnosc_Odliczenie_Suma
        {
            get { return _p_Dzialalnosc_Odliczenie_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
        }

        internal string _p_Dzialalnosc_Ukryty_Tytul
        {
            // Reads the wrapper with no null check, so this accessor needs a title wrapper, unlike
            // the others.
            get { return _p_Dzialalnosc_Ukryty_Tytul_Wrapper.GetValue(); }
        }

        internal Rodzaj _p_Dzialalnosc_Ukryty_Rodzaj
        {
            // A missing wrapper gives default(Rodzaj).
            get { return _p_Dzialalnosc_Ukryty_Rodzaj_Wrapper?.GetValue() ?? default(Rodzaj); }
        }
        #endregion

        #region AWizard
        public override string Name
        {
            get { return @""; }
        }

        /// <summary>
        /// The setter ignores its value; enablement follows the question form.
        /// </summary>
        public override bool Enabled
        {
            get { return questionForms.Any(qf => qf.Enabled); }
            set { }
        }

        public override bool Clicked
        {
            get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); }
        }

        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
        #endregion
    }
}
