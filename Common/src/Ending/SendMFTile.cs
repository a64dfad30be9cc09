using Common.Forms;
using System.Collections.Generic;

namespace Common.Ending
{
    /// <summary>
    /// Progress of sending forms to the tax office.
    /// </summary>
    public enum SendingToMFState
    {
        /// <summary>
        /// Oczekuje na wysłanie do MF
        /// </summary>
        Waiting,
        /// <summary>
        /// Wysyłanie jest w toku
        /// </summary>
        InProgress,
        /// <summary>
        /// Wszystko się udało
        /// </summary>
        Success,
        /// <summary>
        /// Część formularzy udało się wysłać
        /// </summary>
        PartialSuccess,
        /// <summary>
        /// Nie uda się
        /// </summary>
        Failure
    }

    /// <summary>
    /// Kafel wysyłający formularz do MF
    /// </summary>
    public interface ISendMFTile : ITile
    {
        /// <summary>
        /// PartialSuccess is used when only some of several forms were sent.
        /// </summary>
        SendingToMFState State { get; set; }
        /// <summary>
        /// Null when the tile is not tied to a single form.
        /// </summary>
        IPit? PitReference { get; }
        string? REFID { set; }
        string? Token { get; set; }

        /// <summary>
        /// Last year's income of the payer or partner, paired with a label, needed to authorize the
        /// declaration.
        /// </summary>
        KeyValuePair<string, decimal> GetLastIncome(Rodzaj rodzaj);

        string? ExceptionMessage { set; }
    }
}
