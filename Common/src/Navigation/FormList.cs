using Common.Ending;
using System.Collections.Generic;

namespace Common.Navigation
{
    /// <summary>
    /// Definiuje element akordeonu na liście 
    /// </summary>
    public interface IAcElement
    {
        /// <summary>
        /// Nazwa elementu
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Czy element jest dostępny
        /// </summary>
        bool Enabled { get; }
        /// <summary>
        /// Czy element był wcześniej aktywny
        /// </summary>
        bool Clicked { get; }
        /// <summary>
        /// Zwraca listę elementów acordiona znajdujących się w elemencie nadżędnym
        /// </summary>
        /// <returns>list<IAcSubElement></returns>
        IReadOnlyList<IAcSubElement> GetAcSubElements();
    }

    /// <summary>
    /// Item under an accordion element; GreenTick marks it as done.
    /// </summary>
    public interface IAcSubElement
    {
        string Name { get; }
        bool Enabled { get; }
        bool Clicked { get; }
        bool GreenTick { get; }
    }
}
