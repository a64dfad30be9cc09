using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Custom;
using Common.Wizards;
using Model.WizardsWizard;

/// <summary>
/// Wizards.WizardsSubWizard.QuestionForm_SubWizardRokRozliczenia_RokRozliczenia
/// </summary>
namespace Model.WizardsWizard
{
    /// <summary>
    /// Klasa obsługująca formularz pytań 'RokRozliczenia'
    /// </summary>
    public class QuestionForm_SubWizardRokRozliczenia_RokRozliczenia : AQuestionForm
    {
        private Wizard_SubWizardRokRozliczenia _wizard;
        /// <summary>
        /// Starts false, so the message stays hidden until the navigation enables this form.
        /// </summary>
        private bool _enabled = false;


        /// <summary>
        /// Ctor klasy QuestionForm_SubWizardRokRozliczenia_RokRozliczenia
        /// </summary>
        public QuestionForm_SubWizardRokRozliczenia_RokRozliczenia(Wizard_SubWizardRokRozliczenia wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        ///  Element nadrzędny
        /// </summary>
        public override  AWizard Parent { get { return _wizard; } }

        /// <summary>
        ///  Definicja WizardField
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> fields = new List<QuestionDefinition>(1);
            // The form is only an information message with no answers, so SetValue and
            // GetUserValue always throw, and Next always advances with nothing to validate.
            var group = new QuestionDefinition("Komunikat", 
                "Uwaga! Pole roku rozliczenia nie jest możliwe do zmiany! Jeśli chcesz rozliczyć się za inny rok niż obecny, wejdź w zakładkę opcje w górnym menu i stwórz nowy PIT za odpowiedni rok." , "", 0);
            fields.Add(group);
            return fields;
        }

        /// <summary>
        ///  Ustawienie wartości i ewentualnej informacji o błędzie dla danej pozycji formularza
        /// </summary>
        /// <param name="name">Nazwa parametru</param>
        /// <param name="value">Wartość parametru</param>
        /// <returns>Lista pozycji wymagających aktualizacji.</returns>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
                // Every name is unknown because the form defines no answers.
                throw new FieldNotFoundException(name, this);
        }

        /// <summary>
        ///  Pobranie wartości wpisanej przez użytkownika
        /// </summary>
        /// <param name="name">Nazwa parametru</param>
        /// <returns>Wartość parametru</returns>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        ///  Wybranie pozycji SubWizard
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        /// <summary>
        ///  Nazwa formularza pytań
        /// </summary>
        public override string Name
        { get { return "RokRozliczenia"; } }

        /// <summary>
        ///  Czy formularz jest widoczny dla użytkownika
        /// </summary>
        public override bool Enabled { get { return _enabled; } set { _enabled = value; } }

        /// <summary>
        ///  Czy jest to bieżący formularz
        /// </summary>
        public override bool Clicked { get { return _wizard._wizards.GetCurrentClassModel() == this; } }

        /// <summary>
        ///  Przejście do formularza następnego
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // Advancing never returns errors; the warning is only something the user reads.
            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        ///  Przejście do poprzedniego formularza
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        ///  Czy metoda EnableEdit jest dostępna
        /// </summary>
        public override bool EnableEditAvailable { get { return false; } }

        /// <summary>
        ///  Włączenie trybu edycji
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
