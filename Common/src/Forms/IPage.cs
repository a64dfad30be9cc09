using Common.Navigation;
using System.Collections.Generic;

namespace Common.Forms
{
    /// <summary>
    /// Pojedyncza strona w PIT w ramach wizarda
    /// </summary>
    public interface IPage : INavigableElement, IAcSubElement
    {
        /// <summary>
        /// Page identifier within its PIT.
        /// </summary>
        string ID { get; }

        IPit Parent { get; }

        /// <summary>
        /// Pobiera ścieźkę do wzoru
        /// </summary>
        /// <returns>Obrazek</returns>
        string GetPageBackground();

        /// <summary>
        /// Pobiera opis strony
        /// </summary>
        /// <returns>Strona</returns>
        IReadOnlyList<FieldDefinition> GetPage();

        /// <summary>
        /// Values are passed as strings in both directions.
        /// </summary>
        string GetUserValue(string field);
        /// <summary>
        /// Setting one field can change others; the returned list holds every field that changed.
        /// </summary>
        IReadOnlyList<FieldUpdate> SetValue(string field, string value);

        /// <summary>
        /// Opens the sub-wizard tied to the given field.
        /// </summary>
        void SubWizardClick(string field);
    }
}
