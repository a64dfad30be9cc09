namespace Common.Ending
{
    /// <summary>
    /// State of saving to or loading from the cloud.
    /// </summary>
    public enum SendingSaveState
    {
        /// <summary>
        /// Wysyłanie danych w toku
        /// </summary>
        InProgress,
        /// <summary>
        /// Dane zapisane/wczytane
        /// </summary>
        Success,
        /// <summary>
        /// Zapisywanie/wczytywanie jest niemożliwe
        /// </summary>
        Failure
    }

    /// <summary>
    /// Kafel z zapisem do chmury/wczytaniem z chmury
    /// </summary>
    public interface ISaveCloudTile : ITile
    {
        /// <summary>
        /// The token is set once the save has succeeded; the message only on failure.
        /// </summary>
        SendingSaveState State { set; }
        string? Token { set; }
        string? ExceptionMessage { set; }
    }
}
