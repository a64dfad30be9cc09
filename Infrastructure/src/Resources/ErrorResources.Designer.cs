namespace Infrastructure.Resources {
    /// <summary>
    ///   Klasa zasobu z wyszukiwaniem tekstu lokalizowanego itp.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą klasy StronglyTypedResourceBuilder
    // za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, edytuj plik ResX, a następnie ponownie uruchom ResGen
    // z opcją /str lub ponownie utwórz projekt w programie Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ErrorResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErrorResources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie menedżera ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Infrastructure.Resources.ErrorResources", typeof(ErrorResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Zastępuje bieżącą właściwość CurrentUICulture wątku bieżącego dla wszystkich
        ///   przypadków przeszukiwania zasobów przy użyciu tej wytłuszczonej klasy zasobów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wystąpił &lt;a href="javascript:AppShowModal(&apos;/contact.html&apos;)"&gt;nieoczekiwany błąd&lt;/a&gt;..
        /// </summary>
        internal static string EpitUnexpectedError {
            get {
                return ResourceManager.GetString("EpitUnexpectedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można zatwierdzić deklaracji.
        /// </summary>
        internal static string FailedToCommitTaxForm {
            get {
                return ResourceManager.GetString("FailedToCommitTaxForm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nie można pobrać deklaracji.
        /// </summary>
        internal static string FailedToDownloadDeclaration {
            get {
                return ResourceManager.GetString("FailedToDownloadDeclaration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można otworzyć deklaracji.
        /// </summary>
        internal static string FailedToOpenDeclaration {
            get {
                return ResourceManager.GetString("FailedToOpenDeclaration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można odczytać listy upoważnień/przychodów.
        /// </summary>
        internal static string FailedToReadAuthorizationIncomesList {
            get {
                return ResourceManager.GetString("FailedToReadAuthorizationIncomesList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można odczytać listy deklaracji.
        /// </summary>
        internal static string FailedToReadDeclarations {
            get {
                return ResourceManager.GetString("FailedToReadDeclarations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Niekompletna data.
        /// </summary>
        internal static string IncompleteDate {
            get {
                return ResourceManager.GetString("IncompleteDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nieprawidłowa data.
        /// </summary>
        internal static string InvalidDate {
            get {
                return ResourceManager.GetString("InvalidDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można załadować danych ogólnych z &apos;Portalu Podatkowego&apos;.
        /// </summary>
        internal static string FailedToReadGovData {
            get {
                return ResourceManager.GetString("FailedToReadGovData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można odczytać upoważnienia płatnika.
        /// </summary>
        internal static string FailedToReadPayerAuthorization {
            get {
                return ResourceManager.GetString("FailedToReadPayerAuthorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można odczytać listy melsarelów do weryfikacji.
        /// </summary>
        internal static string FailedToReadTaxPayers {
            get {
                return ResourceManager.GetString("FailedToReadTaxPayers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można usunąć melsarela.
        /// </summary>
        internal static string FailedToRemoveTaxPayer {
            get {
                return ResourceManager.GetString("FailedToRemoveTaxPayer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można wysłać deklaracji.
        /// </summary>
        internal static string FailedToUploadDeclaration {
            get {
                return ResourceManager.GetString("FailedToUploadDeclaration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nieudana weryfikacja.
        /// </summary>
        internal static string FailedToValidateTaxPayer {
            get {
                return ResourceManager.GetString("FailedToValidateTaxPayer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Niemożliwe pobranie danych ogólnych z &apos;Portalu Podatkowego&apos;, sprawdź czy masz połączenie z Internetem..
        /// </summary>
        internal static string GovDataNetworkError {
            get {
                return ResourceManager.GetString("GovDataNetworkError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brak użytkownika.
        /// </summary>
        internal static string TaxPayerNotFound {
            get {
                return ResourceManager.GetString("TaxPayerNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brak podpowiedzi dla podanego imienia i nazwiska.
        /// </summary>
        internal static string NoNameHints {
            get {
                return ResourceManager.GetString("NoNameHints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sprawdź poprawność imienia i nazwiska.
        /// </summary>
        internal static string InvalidNameHints {
            get {
                return ResourceManager.GetString("InvalidNameHints", resourceCulture);
            }
        }
    }
}
