using Common.Navigation;

namespace Common.Ending
{
    /// <summary>
    /// Ekran bezpieczeństwa informujący o wysłaniu do MF danych
    /// </summary>
    public interface ISafetyScreen : INavigableElement, IAcElement
    {
        /// <summary>
        /// True when data is being sent rather than printed.
        /// </summary>
        bool SendMode { get; }
    }
}
