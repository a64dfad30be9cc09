using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System.Collections.Generic;

namespace Common.Navigation
{
    /// <summary>
    /// Element, który może dostosować zachowanie nawigacji względem wybranych opcji w <see cref="ITaxPayer"/>.
    /// </summary>
    public interface ICustomizableElement : IElement
    {
        /// <summary>
        /// Wskazanie na następny krok w wizardzie. Element może określić różne kroki w zależności od wyborów użytkownika na poprzednich krokach (np. <see cref="ITaxPayer"/>) lub nowych właściwości.
        /// </summary>
        /// <param name="customization">Informacje o wyborach użytkownika na poprzednich krokach.</param>
        /// <returns>Następny krok w wizardzie.</returns>
        Dictionary<string, string> Next(Customization customization);
        /// <summary>
        /// Goes back a step without a customization.
        /// </summary>
        void Back();
    }

    public interface INavigableElement : IElement
    {
        /// <summary>
        /// Wskazanie na następny krok w wizardie. 
        /// </summary>
        /// <returns>Następny krok w wizardzie. </returns>
        Dictionary<string, string> Next();
        /// <summary>
        /// Goes back one step in the wizard.
        /// </summary>
        void Back();
    }

    /// <summary>
    /// Common base of every wizard step; the Available flags tell the view which buttons to enable.
    /// </summary>
    public interface IElement
    {
        ElementType GetElementType();
        void EnableEdit();

        bool NextAvailable { get; }
        bool BackAvailable { get; }
        bool EnableEditAvailable { get; }
        bool ZoomAvailable { get; }
    }

}
