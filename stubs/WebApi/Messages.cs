// A stand-in for the program's web API: the replies it gives, copied from
// Common.WebService.Model.WebServiceResponses (kept out of 006_Common's build for now) with the
// same names, so the routes switch to that class by name once it compiles.
using Common.WebService.Model;

namespace WebApi;

public class Messages
{
    public class Account
    {
        public static ApiMessage EmailEmpty { get; } = new("ACCOUNT.EMAIL_EMPTY", "Wprowadź adres e-mail");

        public static ApiMessage EmailIncorrect { get; } = new("ACCOUNT.EMAIL_INCORRECT", "Wprowadzony adres e-mail jest nieprawidłowy");

        public static ApiMessage PasswordEmpty { get; } = new("ACCOUNT.PASSWORD_EMPTY", "Musisz podać hasło");

        public static ApiMessage PasswordTooShort { get; } = new("ACCOUNT.PASSWORD_TOO_SHORT", "Hasło musi mieć co najmniej 8 znaków");

        public static ApiMessage PasswordTooLong { get; } = new("ACCOUNT.PASSWORD_TOO_LONG", "Hasło nie może przekraczać 255 znaków");

        public static ApiMessage PasswordContainsWhitespaces { get; } = new("ACCOUNT.PASSWORD_CONTAINS_WHITESPACES", "Hasło nie może zawierać białych znaków (np.: spacji)");

        public static ApiMessage PasswordRepeatEmpty { get; } = new("ACCOUNT.PASSWORD_REPEAT_EMPTY", "Musisz wpisać hasło w polu potwierdzenia hasła");

        public static ApiMessage PasswordRepeatDiffer { get; } = new("ACCOUNT.PASSWORD_REPEAT_DIFFER", "Podane hasła nie są identyczne. Wprowadź je ponownie");

        public static ApiMessage TermsNotAccepted { get; } = new("ACCOUNT.TERMS_NOT_ACCEPTED", "Wymagana akceptacja regulaminu serwisu");

        public static ApiMessage DataSharingNotAcepted { get; } = new("ACCOUNT.DATA_SHARING_NOT_ACCEPTED", "Wymagana jest zgoda na przetwarzanie danych osobowych");

        public static ApiMessage AccountExists { get; } = new("ACCOUNT.ACCOUNT_EXISTS", $"Konto z podanym adresem e-mail już istnieje. {AllowedAction.LogIn.AsButton()} do swojego konta");

        public static ApiMessage EmailNotFound { get; } = new("ACCOUNT.EMAIL_NOT_FOUND", $"Nie znaleziono konta z podanym adresem e-mail. Upewnij się, że wprowadziłeś prawidłowy adres.<br/>Aby utworzyć nowe konto, kliknij w {AllowedAction.CreateAccount.AsButton()}");

        public static ApiMessage LogInIncorrect(int remainingAttempts = 10) =>
            new ApiMessage($"ACCOUNT.LOG_IN_INCORRECT{(remainingAttempts <= 3 ? $"_{remainingAttempts}" : string.Empty)}",
                $@"Wprowadzone hasło jest nieprawidłowe. Upewnij się, czy wpisałeś poprawne hasło i spróbuj ponownie.{(remainingAttempts <= 3 ? $@" Pozostały Ci tylko {remainingAttempts} próby logowania przed blokadą konta." : string.Empty)}<br/>Jeśli nie pamiętasz hasła, {AllowedAction.ResetPassword.AsButton()}",
                new Dictionary<string, object> { { "remainingAttempts", remainingAttempts } });

        public static ApiMessage AccountInactive { get; } = new("ACCOUNT.ACCOUNT_INACTIVE", "Twoje konto nie zostało aktywowane. Sprawdź skrzynkę pocztową i wpisz otrzymany kod poniżej, aby dokończyć weryfikację.");

        public static ApiMessage VerificationCodeMissing { get; } = new("ACCOUNT.VERIFICATION_CODE_MISSING", $"Sprawdź swój e-mail, na który wysłaliśmy kod weryfikacyjny. Wprowadź go w odpowiednie pole na stronie, aby potwierdzić tożsamość i zakończyć proces logowania. Nie otrzymałeś kodu? {AllowedAction.SendMfaCode("Naciśnij tutaj by nadać ponownie").AsButton()}");

        public static ApiMessage VerificationCodeSent { get; } = new("ACCOUNT.VERIFICATION_CODE_SENT", $"Kod weryfikacyjny został wysłany ponownie. Sprawdź swój e-mail i wprowadź go w odpowiednie pole na stronie. Nie otrzymałeś kodu? {AllowedAction.SendMfaCode("Naciśnij tutaj by nadać ponownie").AsButton()}");

        public static ApiMessage InvalidVerificationCode { get; } = new("ACCOUNT.INVALID_VERIFICATION_CODE", $"Nieprawidłowy kod weryfikacyjny. Sprawdź wiadomość e-mail i spróbuj ponownie. {AllowedAction.SendMfaCode("Naciśnij tutaj by nadać ponownie").AsButton()}");

        public static ApiMessage MfaInvalidCredentials { get; } = new("ACCOUNT.MFA_INVALID_CREDENTIALS", "Podany login lub hasło są niepoprawne. Prosimy spróbować ponownie");

        public static ApiMessage AccountActivationEmailSuccess { get; } = new("ACCOUNT.ACCOUNT_ACTIVATION_EMAIL_SUCCESS", "Wiadomość aktywacyjna została wysłana na Twój e-mail");

        public static ApiMessage AccountActivationFailed { get; } = new("ACCOUNT.ACCOUNT_ACTIVATION_FAILED", "Nie udało się aktywować konta");

        public static ApiMessage AccountAlreadyActive { get; } = new("ACCOUNT.ACCOUNT_ALREADY_ACTIVE", "Rejestracja została już potwierdzona. Możesz się zalogować");

        public static ApiMessage RequestActivationError { get; } = new("ACCOUNT.REQUEST_ACTIVATION_ERROR", "Użytkownik nie istnieje lub rejestracja została już potwierdzona");

        public static ApiMessage PasswordResetEmailNotFound { get; } = new("ACCOUNT.PASSWORD_RESET_EMAIL_NOT_FOUND", "Podany adres e-mail nie jest przypisany do żadnego konta");

        public static ApiMessage PasswordResetEmailSuccess { get; } = new("ACCOUNT.PASSWORD_RESET_EMAIL_SUCCESS", "Wiadomość z kodem weryfikacyjnym do zmiany hasła została wysłana na Twój adres e-mail");

        public static ApiMessage IncorrectToken { get; } = new("ACCOUNT.INCORRECT_TOKEN", "Nieprawidłowy token");

        public static ApiMessage GoogleTokenInvalid { get; } = new("ACCOUNT.GOOGLE_TOKEN_INVALID", "Nie udało się potwierdzić konta Google. Spróbuj ponownie");

        public static ApiMessage GoogleEmailMissing { get; } = new("ACCOUNT.GOOGLE_EMAIL_MISSING", "Nie otrzymaliśmy adresu e-mail z konta Google");

        public static ApiMessage PasswordNotSet { get; } = new("ACCOUNT.PASSWORD_NOT_SET", "Najpierw ustaw hasło do konta");
    }

    public class Forms
    {
        public static ApiMessage NoDeclarationsToLoadIncomeForYear(int year) =>
            new ApiMessage("FORMS.NO_DECLARATIONS_TO_LOAD_INCOME_FOR_YEAR", $"Brak rozliczeń za rok {year} dla tego Melsarela. Wpisz kwotę przychodu ręcznie i naciśnij przycisk dalej. Z funkcji 'wczytaj przychód' będziesz mógł skorzystać w przyszłym roku",
                new Dictionary<string, object> { { "year", year } });

        public static ApiMessage NoDeclarationsToGetTaxPayers { get; } = new ApiMessage("FORMS.NO_DECLARATIONS_TO_GET_TAX_PAYERS",

            "<b>Nie znaleziono deklaracji na Twoim koncie, z których można pobrać dane osobowe.</b>" + "<br/><br/>" +
            "Jeśli już wcześniej rozliczałeś PIT, a dane nie są widoczne, upewnij się, że logujesz się przy użyciu właściwego adresu e-mail." + "<br/>" +
            "Możliwe, że wcześniejsze rozliczenie zostało wykonane z innego konta." + "<br/><br/>" +
            "Jeśli to Twoje pierwsze rozliczenie, nie korzystaj z opcji \"<b>Pobierz z mojego konta</b>\", tylko wpisz dane ręcznie." + "<br/>" +
            "Po zakończeniu rozliczenia za ten rok funkcja pobierania danych będzie już dla Ciebie dostępna.");

        public static ApiMessage FormNotFoundInDatabase { get; } = new ApiMessage("FORMS.FORM_NOT_FOUND_IN_DATABASE", "Na tym koncie nie ma takiej deklaracji podatkowej. Upewnij się czy jest to prawidłowe konto");

        public static ApiMessage EDeclarationSuccess { get; } = new ApiMessage("FORMS.EDECLARATION_SUCCESS", "Wystawiono UPO");

        public static ApiMessage EDeclarationAwait { get; } = new ApiMessage("FORMS.EDECLARATION_AWAIT", "Oczekuje na weryfikację");

        public static ApiMessage EDeclarationRejected { get; } = new ApiMessage("FORMS.EDECLARATION_REJECTED", "Deklaracja nie przyjęta");

        public static ApiMessage EDeclarationError { get; } = new ApiMessage("FORMS.EDECLARATION_ERROR", "Wystąpił inny błąd");

        public static ApiMessage EDeclarationNotSent { get; } = new ApiMessage("FORMS.EDECLARATION_NOT_SENT", "Deklaracja jeszcze nie wysłana");

        public static ApiMessage FormMD5Error { get; } = new ApiMessage("FORMS.FORM_MD5_ERROR", "Błąd sumy kontrolnej MD5");
    }

    public class Ocr
    {
        public static ApiMessage FileUnsupported { get; } = new ApiMessage("OCR.FILE_UNSUPPORTED", $"Przesłany rodzaj pliku jest nieobsługiwany. Prosimy o upewnienie się, że dołączony plik jest prawidłowym formularzem PIT. Jeśli problem będzie się powtarzał, wprowadź dane ręcznie");

        public static ApiMessage OcrOperationError { get; } = new ApiMessage("OCR.OCR_OPERATION_ERROR", $"Nie udało nam się odczytać przesłanego pliku. Prosimy o upewnienie się, że dołączony plik jest prawidłowym formularzem PIT. Jeśli problem będzie się powtarzał, wprowadź dane ręcznie");

        public static ApiMessage PdfPasswordFailed { get; } = new ApiMessage("OCR.PDF_PASSWORD_FAILED", "Podane hasło otwarcia pliku jest nieprawidłowe");
    }

    public class EPit
    {
        public static ApiMessage Connecting { get; } = new ApiMessage("EPIT.CONNECTING", "Łączenie z Ministerstwem Finansów...");

        public static ApiMessage LoggingByTaxData { get; } = new ApiMessage("EPIT.LOGGING_BY_TAX_DATA", "Logowanie przy użyciu Twoich danych podatkowych...");

        public static ApiMessage LoggingByPesel { get; } = new ApiMessage("EPIT.LOGGING_BY_PESEL", "Logowanie przy użyciu Twojego numeru PESEL...");

        public static ApiMessage LoggingByNip { get; } = new ApiMessage("EPIT.LOGGING_BY_NIP", "Logowanie przy użyciu Twojego numeru NIP...");

        public static ApiMessage ProvideAuthorizationData { get; } = new ApiMessage("EPIT.PROVIDE_AUTHORIZATION_DATA", "Weryfikacja kwoty autoryzacyjnej...");

        public static ApiMessage AcquiringQR { get; } = new ApiMessage("EPIT.ACQUIRING_QR", "Pobieranie kodu QR...");

        public static ApiMessage AwaitingScanQR { get; } =
            new ApiMessage("EPIT.AWAITING_SCAN_QR", "<br/>Aby potwierdzić swoją tożsamość, zeskanuj kod QR za pomocą aplikacji mObywatel:<br/>1. Zaloguj się do aplikacji mObywatel.<br/>2. W dolnym menu aplikacji wybierz przycisk <b>Kod QR</b>.<br/>3. Wybierz przycisk <b>Zeskanuj kod QR</b>.<br/>4. Zeskanuj aplikacją kod QR z tego ekranu.<br/>5. W aplikacji wybierz przycisk <b>Udostępnij dane</b>, aby przejść do usługi.");

        public static ApiMessage Scraping { get; } = new ApiMessage("EPIT.SCRAPING", "Logowanie udane. Pobieranie danych...");

        public static ApiMessage ScrapingTaxPayerData { get; } = new ApiMessage("EPIT.SCRAPING_TAX_PAYER_DATA", "Pobieranie danych osobowych...");

        public static ApiMessage ScrapingAuthorizationAmount { get; } = new ApiMessage("EPIT.SCRAPING_AUTHORIZATION_AMOUNT", "Pobieranie kwot autoryzacyjnych...");

        public static ApiMessage ScrapingSubmittedForms { get; } = new ApiMessage("EPIT.SCRAPING_SUBMITTED_FORMS", "Pobieranie listy złożonych deklaracji...");

        public static ApiMessage ExpiredQR { get; } = new ApiMessage("EPIT.EXPIRED_QR", "Kod QR wygasł");

        public static ApiMessage ServiceUnavailable { get; } = new ApiMessage("EPIT.SERVICE_UNAVAILABLE", "Usługa 'Twój e-PIT' Ministerstwa Finansów ma przerwę w działaniu. Spróbuj ponownie później.");

        public static ApiMessage InvalidPeselOrNip { get; } = new ApiMessage("EPIT.INVALID_PESEL_OR_NIP", "Podany numer PESEL/NIP jest nieprawidłowy");

        public static ApiMessage InvalidBirthday { get; } = new ApiMessage("EPIT.INVALID_BIRTHDAY", "Podana data urodzenia jest nieprawidłowa");

        public static ApiMessage IncomePrevYearNotPositive { get; } = new ApiMessage("EPIT.INCOME_PREV_YEAR_NOT_POSITIVE", "Kwota przychodu za poprzedni rok podatkowy musi być większa od zera");

        public static ApiMessage IncomeThisYearNotPositive { get; } = new ApiMessage("EPIT.INCOME_THIS_YEAR_NOT_POSITIVE", "Kwota przychodu za obecny rok podatkowy musi być większa od zera");

        public static ApiMessage SessionCredentialsMissing { get; } = new ApiMessage("EPIT.SESSION_CREDENTIALS_MISSING", "Brak danych sesji e-PIT. Zaloguj się ponownie.");

        public static ApiMessage TaxReturnNotPositive { get; } = new ApiMessage("EPIT.TAX_RETURN_NOT_POSITIVE", "Kwota zwrotu podatku musi być większa od zera");
    }
}
