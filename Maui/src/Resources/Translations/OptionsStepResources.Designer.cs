namespace SharedInterface.Resources.Translations {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class OptionsStepResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal OptionsStepResources() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedInterface.Resources.Translations.OptionsStepResources", typeof(OptionsStepResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        public static string addMorePitsInfo {
            get {
                return ResourceManager.GetString("addMorePitsInfo", resourceCulture);
            }
        }
        public static string addNextDocument {
            get {
                return ResourceManager.GetString("addNextDocument", resourceCulture);
            }
        }
        public static string addNextSpouseIncomes {
            get {
                return ResourceManager.GetString("addNextSpouseIncomes", resourceCulture);
            }
        }
        public static string addNextTaxpayerIncomes {
            get {
                return ResourceManager.GetString("addNextTaxpayerIncomes", resourceCulture);
            }
        }
        public static string addSpouseIncomes {
            get {
                return ResourceManager.GetString("addSpouseIncomes", resourceCulture);
            }
        }
        public static string addTaxpayerIncomes {
            get {
                return ResourceManager.GetString("addTaxpayerIncomes", resourceCulture);
            }
        }
        public static string chooseSpousePitAddMethod {
            get {
                return ResourceManager.GetString("chooseSpousePitAddMethod", resourceCulture);
            }
        }
        public static string chooseTaxpayerPitAddMethod {
            get {
                return ResourceManager.GetString("chooseTaxpayerPitAddMethod", resourceCulture);
            }
        }
        public static string entryChange {
            get {
                return ResourceManager.GetString("entryChange", resourceCulture);
            }
        }
        public static string entryIncome {
            get {
                return ResourceManager.GetString("entryIncome", resourceCulture);
            }
        }
        public static string entryIncomeType {
            get {
                return ResourceManager.GetString("entryIncomeType", resourceCulture);
            }
        }
        public static string entryPayerName {
            get {
                return ResourceManager.GetString("entryPayerName", resourceCulture);
            }
        }
        public static string hasSpouseOtherIncomes {
            get {
                return ResourceManager.GetString("hasSpouseOtherIncomes", resourceCulture);
            }
        }
        public static string hasTaxpayerOtherIncomes {
            get {
                return ResourceManager.GetString("hasTaxpayerOtherIncomes", resourceCulture);
            }
        }
        public static string incomesCountFew {
            get {
                return ResourceManager.GetString("incomesCountFew", resourceCulture);
            }
        }
        public static string incomesCountMany {
            get {
                return ResourceManager.GetString("incomesCountMany", resourceCulture);
            }
        }
        public static string incomesCountOne {
            get {
                return ResourceManager.GetString("incomesCountOne", resourceCulture);
            }
        }
        public static string spouseAddedIncomes {
            get {
                return ResourceManager.GetString("spouseAddedIncomes", resourceCulture);
            }
        }
        public static string spouseObtainedIncomes {
            get {
                return ResourceManager.GetString("spouseObtainedIncomes", resourceCulture);
            }
        }
        public static string taxpayerAddedIncomes {
            get {
                return ResourceManager.GetString("taxpayerAddedIncomes", resourceCulture);
            }
        }
        public static string taxpayerObtainedIncomes {
            get {
                return ResourceManager.GetString("taxpayerObtainedIncomes", resourceCulture);
            }
        }
    }
}
