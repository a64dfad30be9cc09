/*
 * Builds the icon and texts of a tile that reports whether the user's account is activated, chosen
 * by the settable State. Icon, Name, Comment and AdditionalInfo all read the static Display table
 * keyed by State, so the caller sets State, and CustomErrorMessage for the error case, before
 * reading them. The header icon and name do not depend on State, and the button members are fixed
 * to hidden and null.
 */
using Common;
using Common.Ending;
using System.Collections.Generic;

namespace Model.Endings.Tiles
{
    /// <summary>
    /// Account activation tile; its texts come from the Display table by state and it shows no
    /// button.
    /// </summary>
    class CheckAccountActivityTile : ICheckAccountActivityTile
    {
        /// <summary>
        /// Until it is set, this holds the enum's default value, and every Display lookup uses it
        /// as the key.
        /// </summary>
        public CheckAccountActivityState State { get; set; }

        /// <summary>
        /// Only Comment reads this, and only while State is CustomError; a null or empty message
        /// falls back to the table entry, which sets no Comment.
        /// </summary>
        public string CustomErrorMessage { get; set; }

        public Icon HeaderIcon => Icon.CheckAccount;

        /// <summary>
        /// Display must hold every state value, otherwise the lookup throws.
        /// </summary>
        public Icon Icon => Display[State].Icon;

        public string HeaderName => "Aktywacja konta";

        public string Name => Display[State].Name;

        /// <summary>
        /// A custom message is used only in the error state and only when non-empty; Error has no
        /// default comment.
        /// </summary>
        public string Comment => State == CheckAccountActivityState.CustomError && !string.IsNullOrEmpty(CustomErrorMessage) ? CustomErrorMessage : Display[State].Comment;

        /// <summary>
        /// Only the AccountInactive entry sets AdditionalInfo; the other entries leave it unset.
        /// </summary>
        public string AdditionalInfo => Display[State].AdditionalInfo;

        /// <summary>
        /// The button stays hidden, so the members below return null instead of a text, link or
        /// action.
        /// </summary>
        public bool ButtonVisible => false;

        public string ButtonText => null;

        public System.Uri ButtonUri => null;

        public System.Action ButtonDelegate => null;

        /// <summary>
        /// Holds one entry for each shown state; a state with no entry here makes Icon, Name,
        /// AdditionalInfo and, outside the custom message case, Comment throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<CheckAccountActivityState, TileText> Display = new Dictionary<CheckAccountActivityState, TileText>
        {
            { CheckAccountActivityState.WaitForResponse, new TileText
                {
                    Icon = Icon.Wait,
                    Name = "Oczekiwanie na odpowiedź",
                    Comment = "Trwa weryfikacja statusu aktywności konta w rozliczenia.example"
                }
            },
            { CheckAccountActivityState.AccountInactive, new TileText
                {
                    Icon = Icon.Warning,
                    Name = "Konto nieaktywne",
                    Comment = "Twoje konto w rozliczenia.example nie zostało aktywowane. Wejdź na swoją skrzynkę pocztową, otwórz wiadomość od rozliczenia.example i kliknij w link aktywujący Twoje konto w Centrum Melsarela.",
                    AdditionalInfo = "WAŻNE:\n\rWiadomość potwierdzająca rejestrację może trafić do zakładki SPAM Twojej poczty. Sprawdź zakładkę SPAM swojej poczty."
                }
            },
            { CheckAccountActivityState.AccountActive, new TileText
                {
                    Icon = Icon.Succeeded,
                    Name = "Konto aktywne",
                    Comment = "Posiadasz aktywne konto w rozliczenia.example. W każdej chwili możesz sprawdzić stan swojego rozliczenia i pobrać Urzędowe Poświadczenie Odbioru.\r\nUwaga: wiadomość może zostać umieszczona w spamie"
                }
            },
            { CheckAccountActivityState.CustomError, new TileText
                {
                    Icon = Icon.Warning,
                    Name = "Wystąpił błąd",
                }
            },
        };
    }
}
