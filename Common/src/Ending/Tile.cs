/*
 * Shared vocabulary for tiles: icon codes, Zap3Field names and ITile. ITile is a read-only view of
 * a header, a name, optional texts and an optional button with a Uri or an Action. ITileIterator
 * adds stepping through tiles to IUltimateEnd.
 */
using Common.Forms;
using Common.Navigation;
using Common.WebService.Model.Forms;
using System;

namespace Common.Ending
{
    /// <summary>
    /// Ikony do kafelków
    /// </summary>
    public enum Icon
    {
        /// <summary>
        /// Icon values are explicit, so reordering the members keeps each number.
        /// </summary>
        None = 0,
        SaveCloud = 1,
        SendMF = 2,
        CheckAccount = 3,
        PrintZAP3 = 4,
        Heart = 5,
        Wait = 6,
        Running = 7,
        Succeeded = 8,
        Failed = 9,
        Warning = 10,
        Transfer = 11
    }

    public enum Zap3Field
    {
        BankCountry,
        AccountOwner,
        FullAccNumber,
        FullBank,
        Resignation,
        PayerAccount,
        PartnerAccount,
        SwiftCode
    }

    public interface ITile
    {
        Icon HeaderIcon { get; }
        Icon Icon { get; }
        string HeaderName { get; }
        string Name { get; }
        string? Comment { get; }
        string? AdditionalInfo { get; }

        bool ButtonVisible { get; }
        string? ButtonText { get; }
        Uri? ButtonUri { get; }
        Action? ButtonDelegate { get; }
    }

    public interface ITileIterator : IUltimateEnd
    {
        /// <summary>
        /// CurrentTile is nullable, so callers must handle a missing current tile.
        /// </summary>
        ITile? CurrentTile { get; }
        bool NextTile();
    }
}
