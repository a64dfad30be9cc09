using Common.Navigation;
using System.Collections.Generic;

namespace Common.Ending
{
    /// <summary>
    /// Last screen showing the result tiles.
    /// </summary>
    public interface IUltimateEnd : INavigableElement, IAcElement
    {
        /// <summary>
        /// If true - take data from fillable fields (intended to send), false - normal, take data from editable fields (intended to print).
        /// </summary>
        bool SendMode { get; }

        /// <summary>
        /// After this call SendMode is true.
        /// </summary>
        void SwitchToSendMode();

        /// <summary>
        /// Lista kafelek do wyświetlenia
        /// </summary>
        IReadOnlyList<ITile> TileList { get; }
    }
}
