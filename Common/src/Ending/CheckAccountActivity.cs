namespace Common.Ending
{
    /// <summary>
    /// Outcome of the check whether the account exists at the tax office.
    /// </summary>
    public enum CheckAccountActivityState
    {
        WaitForResponse,
        AccountActive,
        AccountInactive,
        CustomError
    }

    /// <summary>
    /// Kafel sprawdzający czy konto jest na MF.
    /// </summary>
    public interface ICheckAccountActivityTile : ITile
    {
        /// <summary>
        /// Write-only; the tile redraws from the state it is given.
        /// </summary>
        CheckAccountActivityState State { set; }
        string? CustomErrorMessage { set; }
    }
}
