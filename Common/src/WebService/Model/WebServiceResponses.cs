/*
 * Builds the catalogue of user-facing API messages. Each message is an ApiMessage that pairs a
 * dotted tag with Polish text. The ones that take values also carry a details dictionary repeating
 * those values under camel-case keys. Messages are grouped into nested classes whose tags share
 * one prefix per group: ACCOUNT., PROFILE., FORMS., OCR. and EPIT. Fixed messages are get-only
 * static properties built once per nested class, so every read returns the same instance. Messages
 * that take arguments are static methods that build a new instance per call, and the birth-year
 * property rebuilds its message from the current date on each read. Several texts contain HTML
 * markup such as <br/> and <b>, and button fragments produced by AllowedAction's AsButton.
 */
using System;
using System.Collections.Generic;

namespace Common.WebService.Model;

/// <summary>
/// Holds no state of its own and only groups the nested classes, so members are reached as
/// WebServiceResponses.Account.EmailEmpty and the like. The class is not static, so it can be
/// instantiated, but an instance exposes nothing.
/// </summary>
public class WebServiceResponses
{
    /// <summary>
    /// Login, registration, activation, password, e-mail change, account removal, verification-code
    /// and rate-limit messages, all tagged ACCOUNT. The property initialisers run together when
    /// Account is first touched, including every AllowedAction ... AsButton() call embedded in
    /// them. An exception from any of those surfaces as a TypeInitializationException on the first
    /// access to any Account member.
    /// </summary>
    public class Account
    {
        public static ApiMessage PossibleDomainHint(string user, string suggestedDomain) =>
            new ApiMessage("ACCOUNT.POSSIBLE_DOMAIN_HINT", $"Czy chodziło ci o e-mail {AllowedAction.FillEmail($"{user}@{suggestedDomain}").AsButton()} ?",
                new Dictionary<string, object> { { "user", user }, { "suggestedDomain", suggestedDomain }, { "suggestedEmail", $"{user}@{suggestedDomain}" } });

        /// <summary>
        /// The domain appears in quotes in the text and unchanged under the "domain" detail. A new
        /// instance is built on every call.
        /// </summary>
        public static ApiMessage DomainIsBlocked(string domain) =>
            new ApiMessage("ACCOUNT.DOMAIN_IS_BLOCKED", $"Podana w adresie e-mail domena \"{domain}\" jest niedozwolona.<br/>Użyj innego adresu e-mail",
                new Dictionary<string, object> { { "domain", domain } });

        /// <summary>
        /// The tag and the warning sentence change only when remainingAttempts is 3 or less. With
        /// the default of 10, the tag is plain ACCOUNT.LOG_IN_INCORRECT and no count is shown. With
        /// 2, the tag becomes ACCOUNT.LOG_IN_INCORRECT_2 and a sentence stating 2 remaining
        /// attempts is appended. Any value at or below 3, including 0 or a negative number, gets
        /// that suffix. The "remainingAttempts" detail is present in every case, even when the text
        /// omits it.
        /// </summary>
        public static ApiMessage LogInIncorrect(int remainingAttempts = 10) =>
            new ApiMessage($"ACCOUNT.LOG_IN_INCORRECT{(remainingAttempts <= 3 ? $"_{remainingAttempts}" : string.Empty)}",
                $@"Wprowadzone hasło jest nieprawidłowe. Upewnij się, czy wpisałeś poprawne hasło i spróbuj ponownie.{(remainingAttempts <= 3 ? $@" Pozostały Ci tylko {remainingAttempts} próby logowania przed blokadą konta." : string.Empty)}<br/>Jeśli nie pamiętasz hasła, {AllowedAction.ResetPassword.AsButton()}",
                new Dictionary<string, object> { { "remainingAttempts", remainingAttempts } });

        /// <summary>
        /// The custom format gives day.month.year hour:minute:second, for example "05.03.2025
        /// 14:07:09". The dots are literal, but ':' is replaced by the current culture's time
        /// separator. The "removalDate" detail keeps the original DateTime rather than the
        /// formatted string, so clients can format it themselves.
        /// </summary>
        public static ApiMessage AccountRemoveConfirm(DateTime removalDate) =>
            new ApiMessage("ACCOUNT.ACCOUNT_REMOVE_CONFIRM", $"Konto zostanie usunięte {removalDate:dd.MM.yyyy HH:mm:ss}",
            new Dictionary<string, object> { { "removalDate", removalDate } });

        /// <summary>
        /// Fixed messages from here on are created once, when Account is initialised, and carry no
        /// details dictionary. Every read returns that same object, so if ApiMessage can be
        /// changed, a change made through one reference is seen by all callers.
        /// </summary>
        public static ApiMessage EmailEmpty { get; } = new("ACCOUNT.EMAIL_EMPTY", "Wprowadź adres e-mail");

        public static ApiMessage EmailIncorrect { get; } = new("ACCOUNT.EMAIL_INCORRECT", "Wprowadzony adres e-mail jest nieprawidłowy");

        public static ApiMessage EmailRepeatDiffer { get; } = new("ACCOUNT.EMAIL_REPEAT_DIFFER", "Podane adresy email nie są identyczne. Wprowadź je ponownie");

        public static ApiMessage EmailRepeatEmpty { get; } = new("ACCOUNT.EMAIL_REPEAT_EMPTY", "Musisz wpisać adres email w polu potwierdzenia adresu email");

        public static ApiMessage PasswordEmpty { get; } = new("ACCOUNT.PASSWORD_EMPTY", "Musisz podać hasło");

        public static ApiMessage AuthenticationTokenCreationFailed { get; } = new("ACCOUNT.AUTHENTICATION_TOKEN_CREATION_FAILED", "Wystąpił błąd podczas zapisywania tokena użytkownika");

        public static ApiMessage UserNotFound { get; } = new("ACCOUNT.USER_NOT_FOUND", "Nie udało się odnaleźć użytkownika o podanym adresie email");

        /// <summary>
        /// The limits quoted in this text and the password texts below (74 characters for an
        /// e-mail, at least 8 and at most 255 for a password) are wording only. Nothing in this
        /// class checks input against them, so the texts must be kept in step with wherever the
        /// limits are applied.
        /// </summary>
        public static ApiMessage EmailTooLong { get; } = new("ACCOUNT.EMAIL_TOO_LONG", "Adres e-mail nie może zawierać więcej niż 74 znaki");

        public static ApiMessage PasswordTooShort { get; } = new("ACCOUNT.PASSWORD_TOO_SHORT", "Hasło musi mieć co najmniej 8 znaków");

        public static ApiMessage PasswordTooLong { get; } = new("ACCOUNT.PASSWORD_TOO_LONG", "Hasło nie może przekraczać 255 znaków");

        public static ApiMessage PasswordContainsWhitespaces { get; } = new("ACCOUNT.PASSWORD_CONTAINS_WHITESPACES", "Hasło nie może zawierać białych znaków (np.: spacji)");

        public static ApiMessage PasswordRepeatEmpty { get; } = new("ACCOUNT.PASSWORD_REPEAT_EMPTY", "Musisz wpisać hasło w polu potwierdzenia hasła");

        public static ApiMessage PasswordRepeatDiffer { get; } = new("ACCOUNT.PASSWORD_REPEAT_DIFFER", "Podane hasła nie są identyczne. Wprowadź je ponownie");

        public static ApiMessage TermsNotAccepted { get; } = new("ACCOUNT.TERMS_NOT_ACCEPTED", "Wymagana akceptacja regulaminu serwisu");

        public static ApiMessage DataSharingNotAccepted { get; } = new("ACCOUNT.DATA_SHARING_NOT_ACCEPTED", "Wymagana jest zgoda na przetwarzanie danych osobowych");

        public static ApiMessage MelsarelDomainNotAllowed { get; } = new("ACCOUNT.MELSAREL_DOMAIN_NOT_ALLOWED", "Podana domena jest niedozwolona. Użyj innego adresu e-mail");

        /// <summary>
        /// The LogIn button fragment is interpolated once, at initialisation, so the stored text
        /// keeps whatever AsButton returned at that moment.
        /// </summary>
        public static ApiMessage AccountExists { get; } = new("ACCOUNT.ACCOUNT_EXISTS", $"Konto z podanym adresem e-mail już istnieje. {AllowedAction.LogIn.AsButton()} do swojego konta");

        public static ApiMessage AccountCreationFail { get; } = new("ACCOUNT.ACCOUNT_CREATION_FAIL", "Rejestracja konta nie powiodła się");

        public static ApiMessage AccountCreationEmailFail { get; } = new("ACCOUNT.ACCOUNT_CREATION_EMAIL_FAIL", "Nie udało się wysłać wiadomości z linkiem aktywacyjnym");

        public static ApiMessage EmailNotFound { get; } = new("ACCOUNT.EMAIL_NOT_FOUND", $"Nie znaleziono konta z podanym adresem e-mail. Upewnij się, że wprowadziłeś prawidłowy adres.<br/>Aby utworzyć nowe konto, kliknij w {AllowedAction.CreateAccount.AsButton()}");

        public static ApiMessage UserPermanentlyBlocked { get; } = new("ACCOUNT.USER_PERMANENTLY_BLOCKED", $"Twoje konto zostało zablokowane.<br/>Aby odzyskać dostęp, skontaktuj się z nami poprzez {AllowedAction.ContactForm.AsButton()}");

        /// <summary>
        /// Covers the lock that follows failed logins, while LogInIncorrect warns when three or
        /// fewer attempts remain. Both offer the ResetPassword button.
        /// </summary>
        public static ApiMessage UserTemporaryBlocked { get; } =
            new("ACCOUNT.USER_TEMPORARY_BLOCKED", $"Twoje konto zostało tymczasowo zablokowane z powodu zbyt wielu nieudanych prób logowania. Spróbuj ponownie później.<br/>Jeśli nie pamiętasz hasła, {AllowedAction.ResetPassword.AsButton()}");

        /// <summary>
        /// AccountInactive asks for the code from the e-mail to be typed in and has no button.
        /// AccountInactiveApp instead points to the activation link and offers the
        /// SendActivationLink button, so the two suit different activation flows.
        /// </summary>
        public static ApiMessage AccountInactive { get; } = new("ACCOUNT.ACCOUNT_INACTIVE", "Twoje konto nie zostało aktywowane. Sprawdź skrzynkę pocztową i wpisz otrzymany kod poniżej, aby dokończyć weryfikację.");

        public static ApiMessage AccountInactiveApp { get; } = new("ACCOUNT.ACCOUNT_INACTIVE_APP", $"Twoje konto nie zostało aktywowane. Sprawdź skrzynkę e-mail i kliknij link aktywacyjny.<br/>Jeśli nie otrzymałeś e-maila,{AllowedAction.SendActivationLink.AsButton()}");

        /// <summary>
        /// This message and the next two each build their own SendMfaCode action with the same
        /// label text. Changing that label means editing all three.
        /// </summary>
        public static ApiMessage VerificationCodeMissing { get; } = new("ACCOUNT.VERIFICATION_CODE_MISSING", $"Sprawdź swój e-mail, na który wysłaliśmy kod weryfikacyjny. Wprowadź go w odpowiednie pole na stronie, aby potwierdzić tożsamość i zakończyć proces logowania. Nie otrzymałeś kodu? {AllowedAction.SendMfaCode("Naciśnij tutaj by nadać ponownie").AsButton()}");

        public static ApiMessage VerificationCodeSent { get; } = new("ACCOUNT.VERIFICATION_CODE_SENT", $"Kod weryfikacyjny został wysłany ponownie. Sprawdź swój e-mail i wprowadź go w odpowiednie pole na stronie. Nie otrzymałeś kodu? {AllowedAction.SendMfaCode("Naciśnij tutaj by nadać ponownie").AsButton()}");

        public static ApiMessage InvalidVerificationCode { get; } = new("ACCOUNT.INVALID_VERIFICATION_CODE", $"Nieprawidłowy kod weryfikacyjny. Sprawdź wiadomość e-mail i spróbuj ponownie. {AllowedAction.SendMfaCode("Naciśnij tutaj by nadać ponownie").AsButton()}");

        public static ApiMessage TooManyRequests { get; } = new("ACCOUNT.TOO_MANY_REQUESTS", "Zbyt wiele prób w krótkim czasie. Odczekaj chwilę i spróbuj ponownie");

        public static ApiMessage GoogleLoginDisabled { get; } = new("ACCOUNT.GOOGLE_LOGIN_DISABLED", "Logowanie przez Google jest obecnie niedostępne");

        public static ApiMessage GoogleTokenInvalid { get; } = new("ACCOUNT.GOOGLE_TOKEN_INVALID", "Nie udało się potwierdzić konta Google. Spróbuj ponownie");

        public static ApiMessage GoogleEmailNotVerified { get; } = new("ACCOUNT.GOOGLE_EMAIL_NOT_VERIFIED", "Adres e-mail konta Google nie został zweryfikowany przez Google");

        public static ApiMessage GoogleEmailMissing { get; } = new("ACCOUNT.GOOGLE_EMAIL_MISSING", "Nie otrzymaliśmy adresu e-mail z konta Google");

        public static ApiMessage GoogleLoginFailed { get; } = new("ACCOUNT.GOOGLE_LOGIN_FAILED", "Logowanie przez Google nie powiodło się");

        public static ApiMessage PasswordNotSet { get; } = new("ACCOUNT.PASSWORD_NOT_SET", "Najpierw ustaw hasło do konta");

        public static ApiMessage AccountActivationEmailSuccess { get; } = new("ACCOUNT.ACCOUNT_ACTIVATION_EMAIL_SUCCESS", "Wiadomość aktywacyjna została wysłana na Twój e-mail");

        public static ApiMessage AccountActivationFailed { get; } = new("ACCOUNT.ACCOUNT_ACTIVATION_FAILED", "Nie udało się aktywować konta");

        public static ApiMessage AccountAlreadyActive { get; } = new("ACCOUNT.ACCOUNT_ALREADY_ACTIVE", "Rejestracja została już potwierdzona. Możesz się zalogować");

        public static ApiMessage RequestActivationError { get; } = new("ACCOUNT.REQUEST_ACTIVATION_ERROR", "Użytkownik nie istnieje lub rejestracja została już potwierdzona");

        public static ApiMessage RequestActivationEmailFail { get; } = new("ACCOUNT.REQUEST_ACTIVATION_EMAIL_FAIL", "Nie udało się wysłać wiadomości z linkiem aktywacyjnym");

        public static ApiMessage PasswordResetIncorrectAccount { get; } = new("ACCOUNT.PASSWORD_RESET_INCORRECT_ACCOUNT", "Nie można zresetować hasła dla tego konta");

        public static ApiMessage PasswordResetEmailFailed { get; } = new("ACCOUNT.PASSWORD_RESET_EMAIL_FAILED", "Nie udało się wysłać wiadomości z kodem weryfikacyjnym");

        public static ApiMessage PasswordResetEmailNotFound { get; } = new("ACCOUNT.PASSWORD_RESET_EMAIL_NOT_FOUND", "Podany adres e-mail nie jest przypisany do żadnego konta");

        public static ApiMessage PasswordResetEmailSuccess { get; } = new("ACCOUNT.PASSWORD_RESET_EMAIL_SUCCESS", "Wiadomość z kodem weryfikacyjnym do zmiany hasła została wysłana na Twój adres e-mail");

        public static ApiMessage PasswordResetFailed { get; } = new("ACCOUNT.PASSWORD_RESET_FAILED", "Nie udało się zresetować hasła");

        public static ApiMessage ChangeEmailSameAsCurrent { get; } = new("ACCOUNT.CHANGE_EMAIL_SAME_AS_CURRENT", "Nowy adres e-mail musi być inny niż obecny");

        public static ApiMessage ChangeEmailAlreadyChanged { get; } = new("ACCOUNT.CHANGE_EMAIL_ALREADY_CHANGED", "Adres e-mail został już zmieniony. Zaloguj się ponownie używając nowego adresu");

        public static ApiMessage ChangeEmailUserNotFound { get; } = new("ACCOUNT.CHANGE_EMAIL_USER_NOT_FOUND", "Zmiana adresu e-mail nie powiodła się");

        /// <summary>
        /// Same text as ChangePasswordAuthFailure; only the tag tells the e-mail change and
        /// password change cases apart. AccountCreationEmailFail and RequestActivationEmailFail
        /// likewise share one text under two tags.
        /// </summary>
        public static ApiMessage ChangeEmailAuthFailure { get; } = new("ACCOUNT.CHANGE_EMAIL_AUTH_FAILURE", "Podane hasło jest nieprawidłowe");

        public static ApiMessage ChangeEmailAccountExists { get; } = new("ACCOUNT.CHANGE_EMAIL_ACCOUNT_EXISTS", $"Konto z podanym adresem e-mail już istnieje.<br/>Jeżeli chcesz połączyć te konta, skontaktuj się z nami poprzez {AllowedAction.ContactForm.AsButton()}");

        public static ApiMessage ChangeEmailSendEmailFail { get; } = new("ACCOUNT.CHANGE_EMAIL_SEND_EMAIL_FAIL", "Nie udało się wysłać wiadomości e-mail. Zmiana adresu e-mail nie powiodła się");

        public static ApiMessage ChangeEmailFailed { get; } = new("ACCOUNT.CHANGE_EMAIL_FAILED", "Zmiana adresu e-mail nie powiodła się");

        public static ApiMessage ChangePasswordFailed { get; } = new("ACCOUNT.CHANGE_PASSWORD_FAILED", "Zmiana hasła nie powiodła się");

        public static ApiMessage ChangePasswordAuthFailure { get; } = new("ACCOUNT.CHANGE_PASSWORD_AUTH_FAILURE", "Podane hasło jest nieprawidłowe");

        public static ApiMessage AccountRemoveFailure { get; } = new("ACCOUNT.ACCOUNT_REMOVE_FAILURE", "Usunięcie konta nie powiodło się");

        public static ApiMessage AccountRemoveEmailFail { get; } = new("ACCOUNT.ACCOUNT_REMOVE_EMAIL_FAIL", "Nie udało się wysłać wiadomości z potwierdzeniem usunięcia konta");

        public static ApiMessage AccountCancelRemoveFailed { get; } = new("ACCOUNT.ACCOUNT_CANCEL_REMOVE_FAILED", "Anulowanie usunięcia konta nie powiodło się");

        public static ApiMessage AccountCancelRemoveDuringRemoval { get; } = new("ACCOUNT.ACCOUNT_CANCEL_REMOVE_DURING_REMOVAL", "Konto nie jest w trakcie usuwania");

        public static ApiMessage MfaInvalidCredentials { get; } = new("ACCOUNT.MFA_INVALID_CREDENTIALS", "Podany login lub hasło są niepoprawne. Prosimy spróbować ponownie");

        public static ApiMessage MfaEmailFailure { get; } = new("ACCOUNT.MFA_EMAIL_FAILURE", "Nie udało się wysłać wiadomości z kodem weryfikacyjnym");

        public static ApiMessage MfaToggleFailure { get; } = new("ACCOUNT.MFA_TOGGLE_FAILURE", "Zmiana statusu weryfikacji dwuetapowej nie powiodła się");

        /// <summary>
        /// Despite the similar names, IncorrectToken, TokenExpired and InvalidToken carry different
        /// texts. TokenExpired reports a logout for inactivity, and InvalidToken concerns a failed
        /// account activation and offers SendActivationLink.
        /// </summary>
        public static ApiMessage IncorrectToken { get; } = new("ACCOUNT.INCORRECT_TOKEN", "Nieprawidłowy token");

        public static ApiMessage TokenExpired { get; } = new("ACCOUNT.TOKEN_EXPIRED", "Zostałeś wylogowany z powodu braku aktywności");

        public static ApiMessage InvalidToken { get; } = new("ACCOUNT.INVALID_TOKEN", $"Aktywacja konta nie powiodła się. Wcześniejsza próba aktywacji mogła trwać zbyt długo, przez co link mógł wygasnąć.<br/>Jeśli nie otrzymałeś linku aktywacyjnego, {AllowedAction.SendActivationLink.AsButton()}. Spróbuj ponownie");

        public static ApiMessage InvalidOtp { get; } = new("ACCOUNT.INVALID_OTP", "Nieprawidłowy kod weryfikacyjny. Prosimy spróbować ponownie");

        public static ApiMessage ExpiredOtp { get; } = new("ACCOUNT.EXPIRED_OTP", "Kod weryfikacyjny wygasł. Prosimy spróbować ponownie");

        public static ApiMessage OtpEncodedDataMismatch { get; } = new("ACCOUNT.OTP_ENCODED_DATA_MISMATCH", "Niezgodność danych w tokenie");

        /// <summary>
        /// Each *CounterExceeded message has its own tag, so a client can tell which limit was
        /// reached. None of them carries the waiting time, and the text only says to try later.
        /// </summary>
        public static ApiMessage MfaRequestsCounterExceeded { get; } = new("ACCOUNT.MFA_REQUESTS_COUNTER_EXCEEDED", "Wykryto zbyt wiele próśb o kod weryfikacyjny. Spróbuj ponownie później");

        public static ApiMessage ActivationOtpRequestsCounterExceeded { get; } = new("ACCOUNT.ACTIVATION_OTP_REQUESTS_COUNTER_EXCEEDED", "Wykryto zbyt wiele próśb o kod aktywacyjny. Spróbuj ponownie później");

        public static ApiMessage ActivationLinkRequestsCounterExceeded { get; } = new("ACCOUNT.ACTIVATION_LINK_REQUESTS_COUNTER_EXCEEDED", "Wykryto zbyt wiele próśb o link aktywacyjny. Spróbuj ponownie później");

        public static ApiMessage ChangeEmailRequestsCounterExceeded { get; } = new("ACCOUNT.CHANGE_EMAIL_REQUESTS_COUNTER_EXCEEDED", "Wykryto zbyt wiele próśb o kod do zmiany adresu email. Spróbuj ponownie później");

        public static ApiMessage PasswordChangeCounterExceeded { get; } = new("ACCOUNT.PASSWORD_CHANGE_COUNTER_EXCEEDED", "Wykryto zbyt wiele nieudanych prób zmiany hasła. Spróbuj ponownie później");

        public static ApiMessage PasswordResetCounterExceeded { get; } = new("ACCOUNT.PASSWORD_RESET_COUNTER_EXCEEDED", "Wykryto zbyt wiele prób zresetowania hasła. Spróbuj ponownie później");

        public static ApiMessage OtpMismatchCounterExceeded { get; } = new("ACCOUNT.OTP_MISMATCH_COUNTER_EXCEEDED", "Wykryto zbyt wiele nieudanych prób. Spróbuj ponownie później");
    }

    /// <summary>
    /// Profile-field validation messages tagged PROFILE. Only the birth-year message depends on the
    /// date; the rest are fixed instances like those in Account.
    /// </summary>
    public class Profile
    {
        /// <summary>
        /// Unlike every other property here, this has a getter body instead of an initialiser, so
        /// the range is worked out again on each read. It therefore follows the current year rather
        /// than the year the process started.
        /// </summary>
        public static ApiMessage InvalidBirthYear
        {
            get
            {
                const string tag = "PROFILE.INVALID_BIRTH_YEAR";
                // The allowed range is 110 to 15 years before the current local year. In 2025 the
                // text reads between 1915 and 2010, inclusive by its wording.
                string message = $"Rok urodzenia powinien mieścić się w przedziale między {DateTime.Now.Year - 110} i {DateTime.Now.Year - 15}";
                // Repeats the same two bounds as ints under minYear (the earlier year) and maxYear
                // (the later year), so clients need not parse the text.
                Dictionary<string, object> details = new Dictionary<string, object>
                {
                    { "minYear", DateTime.Now.Year - 110 },
                    { "maxYear", DateTime.Now.Year - 15 },
                };

                // A new ApiMessage is returned on every read, so two reads give different objects
                // with equal content.
                return new ApiMessage(tag, message, details);
            }
        }

        /// <summary>
        /// The minimum of 3 and maximum of 255 characters, like the allowed characters in
        /// NameContainsInvalidCharacters and the xx-xxx post code pattern below, appear only in the
        /// texts.
        /// </summary>
        public static ApiMessage NameTooShort { get; } = new ApiMessage("PROFILE.NAME_TOO_SHORT", "Imię/nazwisko musi zawierać co najmniej 3 znaki");

        public static ApiMessage NameTooLong { get; } = new ApiMessage("PROFILE.NAME_TOO_LONG", "Imię/nazwisko nie może przekraczać 255 znaków");

        public static ApiMessage NameContainsInvalidCharacters { get; } = new ApiMessage("PROFILE.NAME_CONTAINS_INVALID_CHARACTERS", "Imię/nazwisko może zawierać tylko małe i duże litery, liczby, znaki \".\", \"-\", \",\" oraz apostrof");

        public static ApiMessage InvalidPhone { get; } = new ApiMessage("PROFILE.INVALID_PHONE", "Nieprawidłowy format numeru telefonu");

        public static ApiMessage SexEmpty { get; } = new ApiMessage("PROFILE.SEX_EMPTY", "Należy podać płeć");

        public static ApiMessage InvalidPostCode { get; } = new ApiMessage("PROFILE.INVALID_POST_CODE", "Należy podać kod pocztowy w formacie xx-xxx");
    }

    /// <summary>
    /// Messages about loading, finding and sending tax declarations, tagged FORMS.
    /// </summary>
    public class Forms
    {
        /// <summary>
        /// The year appears in the text and as the "year" detail. For 2024 the text names 2024 and
        /// the details hold the int 2024, boxed as object.
        /// </summary>
        public static ApiMessage NoDeclarationsToLoadIncomeForYear(int year) =>
            new ApiMessage("FORMS.NO_DECLARATIONS_TO_LOAD_INCOME_FOR_YEAR", $"Brak rozliczeń za rok {year} dla tego Melsarela. Wpisz kwotę przychodu ręcznie i naciśnij przycisk dalej. Z funkcji 'wczytaj przychód' będziesz mógł skorzystać w przyszłym roku",
                new Dictionary<string, object> { { "year", year } });

        public static ApiMessage NoDeclarationsSavedYet { get; } = new ApiMessage("FORMS.NO_DECLARATIONS_SAVED_YET", "Nie posiadasz jeszcze deklaracji na swoim koncie.<br/>Rozlicz już teraz swój PIT korzystając z programu Melsarel.info");

        public static ApiMessage SearchCriteriaTooNarrow { get; } = new ApiMessage("FORMS.SEARCH_CRITERIA_TOO_NARROW", "Nie odnaleziono deklaracji podatkowych spełniających podane kryteria.<br/>Zmień kryteria i spróbuj wyszukać jeszcze raz.");

        /// <summary>
        /// Joined from several literals with &lt;br/&gt; and &lt;br/&gt;&lt;br/&gt; breaks and a
        /// &lt;b&gt; heading. The option name is quoted with escaped double quotes inside bold
        /// tags. The result is one fixed string built at initialisation.
        /// </summary>
        public static ApiMessage NoDeclarationsToGetTaxPayers { get; } = new ApiMessage("FORMS.NO_DECLARATIONS_TO_GET_TAX_PAYERS",

            "<b>Nie znaleziono deklaracji na Twoim koncie, z których można pobrać dane osobowe.</b>" + "<br/><br/>" +
            "Jeśli już wcześniej rozliczałeś PIT, a dane nie są widoczne, upewnij się, że logujesz się przy użyciu właściwego adresu e-mail." + "<br/>" +
            "Możliwe, że wcześniejsze rozliczenie zostało wykonane z innego konta." + "<br/><br/>" +
            "Jeśli to Twoje pierwsze rozliczenie, nie korzystaj z opcji \"<b>Pobierz z mojego konta</b>\", tylko wpisz dane ręcznie." + "<br/>" +
            "Po zakończeniu rozliczenia za ten rok funkcja pobierania danych będzie już dla Ciebie dostępna.");

        public static ApiMessage FormNotFoundInDatabase { get; } = new ApiMessage("FORMS.FORM_NOT_FOUND_IN_DATABASE", "Na tym koncie nie ma takiej deklaracji podatkowej. Upewnij się czy jest to prawidłowe konto");

        public static ApiMessage FormNotFoundOnDisk { get; } = new ApiMessage("FORMS.FORM_NOT_FOUND_ON_DISK", "Wystąpił problem z odczytem deklaracji. Proszę o kontakt z pomocą techniczną");

        public static ApiMessage EDeclarationSavingError { get; } = new ApiMessage("FORMS.EDECLARATION_SAVING_ERROR", "Deklaracja została nieprawidłowo zapisana na Twoim koncie w Melsarel.info.<br/>Zaloguj się na swoje konto i sprawdź jej popawność");

        /// <summary>
        /// These five texts read as states of a sent declaration: UPO issued, awaiting
        /// verification, rejected, other error and not yet sent. Each has its own tag and no
        /// details.
        /// </summary>
        public static ApiMessage EDeclarationSuccess { get; } = new ApiMessage("FORMS.EDECLARATION_SUCCESS", "Wystawiono UPO");

        public static ApiMessage EDeclarationAwait { get; } = new ApiMessage("FORMS.EDECLARATION_AWAIT", "Oczekuje na weryfikację");

        public static ApiMessage EDeclarationRejected { get; } = new ApiMessage("FORMS.EDECLARATION_REJECTED", "Deklaracja nie przyjęta");

        public static ApiMessage EDeclarationError { get; } = new ApiMessage("FORMS.EDECLARATION_ERROR", "Wystąpił inny błąd");

        public static ApiMessage EDeclarationNotSent { get; } = new ApiMessage("FORMS.EDECLARATION_NOT_SENT", "Deklaracja jeszcze nie wysłana");

        public static ApiMessage FormMD5Error { get; } = new ApiMessage("FORMS.FORM_MD5_ERROR", "Błąd sumy kontrolnej MD5");
    }

    /// <summary>
    /// Messages about uploaded files that are read for data, tagged OCR, covering unsupported or
    /// unreadable files, password-protected PDFs and oversized uploads.
    /// </summary>
    public class Ocr
    {
        /// <summary>
        /// The $ prefix has nothing to insert, so this text is as fixed as the plain literals
        /// around it; the same holds for OcrOperationError.
        /// </summary>
        public static ApiMessage FileUnsupported { get; } = new ApiMessage("OCR.FILE_UNSUPPORTED", $"Przesłany rodzaj pliku jest nieobsługiwany. Prosimy o upewnienie się, że dołączony plik jest prawidłowym formularzem PIT. Jeśli problem będzie się powtarzał, wprowadź dane ręcznie");

        public static ApiMessage OcrOperationError { get; } = new ApiMessage("OCR.OCR_OPERATION_ERROR", $"Nie udało nam się odczytać przesłanego pliku. Prosimy o upewnienie się, że dołączony plik jest prawidłowym formularzem PIT. Jeśli problem będzie się powtarzał, wprowadź dane ręcznie");

        public static ApiMessage PdfPasswordMissing { get; } = new ApiMessage("OCR.PDF_PASSWORD_MISSING", "Nie podano hasła do otwarcia pliku");

        public static ApiMessage PdfPasswordFailed { get; } = new ApiMessage("OCR.PDF_PASSWORD_FAILED", "Podane hasło otwarcia pliku jest nieprawidłowe");

        public static ApiMessage PdfTooLong { get; } = new ApiMessage("OCR.PDF_TOO_LONG", "Zbyt duży rozmiar przesłanego pliku");
    }

    /// <summary>
    /// Messages for fetching data from the tax service, tagged EPIT. They fall into progress texts,
    /// failures reported by the service or session, checks on the values entered, and a fixed list
    /// of waiting texts.
    /// </summary>
    public class EPit
    {
        /// <summary>
        /// Parameters are capitalised, but the detail keys are "formName" and "issuer". A null
        /// argument is interpolated as empty text, but the dictionary stores the null itself.
        /// </summary>
        public static ApiMessage ScrapingForm(string FormName, string Issuer) =>
            new ApiMessage("EPIT.SCRAPING_FORM", $"Pobieranie formularza {FormName} wystawionego przez {Issuer}...",
                new Dictionary<string, object>() { { "formName", FormName }, { "issuer", Issuer } });

        /// <summary>
        /// Shares the tag EPIT.SCRAPING_FORM with ScrapingForm but has no "issuer" detail, so a
        /// client keyed on that tag must allow the key to be missing.
        /// </summary>
        public static ApiMessage ScrapingFormWithoutIssuer(string FormName) =>
            new ApiMessage("EPIT.SCRAPING_FORM", "Pobieranie formularza " + FormName + "...",
                new Dictionary<string, object>() { { "formName", FormName } });

        /// <summary>
        /// Most texts from here to ScrapingSubmittedForms end in an ellipsis and read as progress
        /// steps. From ExpiredQR on, the texts report failures or rejected input.
        /// </summary>
        public static ApiMessage Connecting { get; } = new ApiMessage("EPIT.CONNECTING", "Łączenie z Ministerstwem Finansów...");

        public static ApiMessage LoggingByTaxData { get; } = new ApiMessage("EPIT.LOGGING_BY_TAX_DATA", "Logowanie przy użyciu Twoich danych podatkowych...");

        public static ApiMessage LoggingByPesel { get; } = new ApiMessage("EPIT.LOGGING_BY_PESEL", "Logowanie przy użyciu Twojego numeru PESEL...");

        public static ApiMessage LoggingByNip { get; } = new ApiMessage("EPIT.LOGGING_BY_NIP", "Logowanie przy użyciu Twojego numeru NIP...");

        public static ApiMessage ProvideAuthorizationData { get; } = new ApiMessage("EPIT.PROVIDE_AUTHORIZATION_DATA", "Weryfikacja kwoty autoryzacyjnej...");

        public static ApiMessage AcquiringQR { get; } = new ApiMessage("EPIT.ACQUIRING_QR", "Pobieranie kodu QR...");

        /// <summary>
        /// Starts with &lt;br/&gt; and lists five numbered steps separated by &lt;br/&gt;, with
        /// button names in &lt;b&gt;, so it only reads correctly where the HTML is rendered.
        /// </summary>
        public static ApiMessage AwaitingScanQR { get; } =
            new ApiMessage("EPIT.AWAITING_SCAN_QR", "<br/>Aby potwierdzić swoją tożsamość, zeskanuj kod QR za pomocą aplikacji mObywatel:<br/>1. Zaloguj się do aplikacji mObywatel.<br/>2. W dolnym menu aplikacji wybierz przycisk <b>Kod QR</b>.<br/>3. Wybierz przycisk <b>Zeskanuj kod QR</b>.<br/>4. Zeskanuj aplikacją kod QR z tego ekranu.<br/>5. W aplikacji wybierz przycisk <b>Udostępnij dane</b>, aby przejść do usługi.");

        public static ApiMessage Scraping { get; } = new ApiMessage("EPIT.SCRAPING", "Logowanie udane. Pobieranie danych...");

        public static ApiMessage ScrapingTaxPayerData { get; } = new ApiMessage("EPIT.SCRAPING_TAX_PAYER_DATA", "Pobieranie danych osobowych...");

        public static ApiMessage ScrapingAuthorizationAmount { get; } = new ApiMessage("EPIT.SCRAPING_AUTHORIZATION_AMOUNT", "Pobieranie kwot autoryzacyjnych...");

        public static ApiMessage ScrapingSubmittedForms { get; } = new ApiMessage("EPIT.SCRAPING_SUBMITTED_FORMS", "Pobieranie listy złożonych deklaracji...");

        public static ApiMessage ExpiredQR { get; } = new ApiMessage("EPIT.EXPIRED_QR", "Kod QR wygasł");

        public static ApiMessage UnexpectedError { get; } = new ApiMessage("EPIT.UNEXPECTED_ERROR", $"Usługa mObywatel Ministerstwa Finansów jest niedostępna. Spróbuj ponownie później.");

        public static ApiMessage ConnectionLost { get; } = new ApiMessage("EPIT.CONNECTION_LOST", "Utracono połączenie z serwerem w trakcie pobierania danych. Rozpocznij pobieranie ponownie.");

        public static ApiMessage ServiceUnavailable { get; } = new ApiMessage("EPIT.SERVICE_UNAVAILABLE", "Usługa 'Twój e-PIT' Ministerstwa Finansów ma przerwę w działaniu. Spróbuj ponownie później.");

        /// <summary>
        /// The three-attempt limit and two-hour block quoted here and in AccountLocked are wording
        /// only; no counter or timer in this class tracks them.
        /// </summary>
        public static ApiMessage InvalidCredentials { get; } = new ApiMessage("EPIT.INVALID_CREDENTIALS", "Ministerstwo Finansów nie przyjęło podanych danych. Sprawdź je dokładnie przed kolejną próbą - po trzech nieudanych próbach logowanie zostanie zablokowane na 2 godziny.");

        public static ApiMessage AccountLocked { get; } = new ApiMessage("EPIT.ACCOUNT_LOCKED", "Po trzech nieudanych próbach Ministerstwo Finansów zablokowało logowanie danymi podatkowymi na 2 godziny. Spróbuj później lub zaloguj się za pomocą mObywatel.");

        public static ApiMessage SessionTimedOut { get; } = new ApiMessage("EPIT.SESSION_TIMED_OUT", "Usługa pobierania danych z e-PIT nie odpowiedziała na czas. Spróbuj ponownie później.");

        /// <summary>
        /// This message and CorrelationIdMissing tell the user to restart the application, since a
        /// missing client or session identifier cannot be supplied from the form.
        /// </summary>
        public static ApiMessage ClientIdMissing { get; } = new ApiMessage("EPIT.CLIENT_ID_MISSING", "Brak identyfikatora aplikacji. Uruchom ponownie aplikację i spróbuj jeszcze raz.");

        public static ApiMessage CorrelationIdMissing { get; } = new ApiMessage("EPIT.CORRELATION_ID_MISSING", "Brak identyfikatora sesji pobierania danych z e-PIT. Uruchom ponownie aplikację i spróbuj jeszcze raz.");

        public static ApiMessage StartInProgress { get; } = new ApiMessage("EPIT.START_IN_PROGRESS", "Pobieranie danych z e-PIT jest już uruchamiane. Poczekaj chwilę i spróbuj ponownie.");

        public static ApiMessage UnsupportedAppType { get; } = new ApiMessage("EPIT.UNSUPPORTED_APP_TYPE", "Pobieranie danych z e-PIT nie jest dostępne dla tego typu aplikacji");

        public static ApiMessage InvalidTaxYear { get; } = new ApiMessage("EPIT.INVALID_TAX_YEAR", "Podany rok podatkowy jest nieprawidłowy");

        public static ApiMessage InvalidPeselOrNip { get; } = new ApiMessage("EPIT.INVALID_PESEL_OR_NIP", "Podany numer PESEL/NIP jest nieprawidłowy");

        public static ApiMessage InvalidBirthday { get; } = new ApiMessage("EPIT.INVALID_BIRTHDAY", "Podana data urodzenia jest nieprawidłowa");

        /// <summary>
        /// These three texts require an amount greater than zero, so by their wording zero is
        /// rejected as well as negative amounts.
        /// </summary>
        public static ApiMessage IncomePrevYearNotPositive { get; } = new ApiMessage("EPIT.INCOME_PREV_YEAR_NOT_POSITIVE", "Kwota przychodu za poprzedni rok podatkowy musi być większa od zera");

        public static ApiMessage IncomeThisYearNotPositive { get; } = new ApiMessage("EPIT.INCOME_THIS_YEAR_NOT_POSITIVE", "Kwota przychodu za obecny rok podatkowy musi być większa od zera");

        public static ApiMessage TaxReturnNotPositive { get; } = new ApiMessage("EPIT.TAX_RETURN_NOT_POSITIVE", "Kwota zwrotu podatku musi być większa od zera");

        public static ApiMessage SessionCredentialsMissing { get; } = new ApiMessage("EPIT.SESSION_CREDENTIALS_MISSING", "Brak danych sesji e-PIT. Zaloguj się ponownie.");

        /// <summary>
        /// Holds exactly three entries, numbered 1 to 3 in their tags, and the List keeps them in
        /// that order. The property type is IReadOnlyList, and the same list is returned on each
        /// read, so callers share one sequence.
        /// </summary>
        public static IReadOnlyList<ApiMessage> AwaitEntertainment { get; } = new List<ApiMessage>()
        {
            new("EPIT.AWAIT_ENTERTAINMENT_1", "Inicjalizacja sesji użytkownika..."),
            new("EPIT.AWAIT_ENTERTAINMENT_2", "Synchronizacja danych użytkownika..."),
            new("EPIT.AWAIT_ENTERTAINMENT_3", "Wyszukiwanie dostępnych formularzy..."),
        };
    }
}
