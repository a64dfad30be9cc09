/*
 * Core model contract and its constants. LibraryName ties each yearly library to its year number,
 * and YearConstans fixes the current and previous tax year. ElementType classifies navigation
 * steps and ApplicationMode the mode the program opens in. IAFModel is the model itself: three
 * menus, the current element and sub-wizard, XML save and load, and binding of geography and OCR
 * services.
 */
using Common.Custom;
using Common.Forms;
using Common.Geography;
using Common.Navigation;
using Common.Wizards;
using Common.WebService.Api;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Common
{
    /// <summary>
    /// Each value equals its year, so (LibraryName)2024 is Pity2024 and casting back gives 2024.
    /// </summary>
    public enum LibraryName
    {
        Pity2013 = 2013,
        Pity2014 = 2014,
        Pity2015 = 2015,
        Pity2016 = 2016,
        Pity2017 = 2017,
        Pity2018 = 2018,
        Pity2019 = 2019,
        Pity2020 = 2020,
        Pity2021 = 2021,
        Pity2022 = 2022,
        Pity2023 = 2023,
        Pity2024 = 2024,
        Pity2025 = 2025,
        Pity2026 = 2026,
    }

    public static class YearConstans
    {
        /// <summary>
        /// CurrentTaxYear, LastTaxYear and DefaultLibrary agree (2025, 2024, Pity2025) and must
        /// change together. FirstSupportedModel equals the lowest LibraryName value.
        /// </summary>
        public const int CurrentTaxYear = 2025;
        public const int LastTaxYear = 2024;
        public const int FirstSupportedModel = 2013;
        public const LibraryName DefaultLibrary = LibraryName.Pity2025;
    }

    /// <summary>
    /// Typ elementu w modelu.
    /// </summary>
    public enum ElementType : byte
    {
        TaxWay = 0,
        FormSelector = 1,
        SubFormSelector = 2,
        TaxPayerWizard = 3,
        Page = 4,
        OcrPage = 5,
        Wizard = 6,
        WizardFormInput = 7,
        FormValidate = 8,
        Opp = 9,
        ChooseWay = 10,
        SafetyScreen = 11,
        LogInScreen = 12,
        SendAndPrint = 13,
        UltimateEnd = 14
    }

    /// <summary>
    /// Tryb otwarcia aplikacji.
    /// </summary>
    public enum ApplicationMode : byte
    {
        /// <summary>
        /// Only Start is numbered and the rest follow on, so USCONTENT is 5, SKyRetention 6 and dev
        /// 7.
        /// </summary>
        Start = 0,
        ActiveForm,
        Wizard,
        WizardForm,
        WizardMobile,
        /// <summary>
        /// The ending leaves out the choice and safety steps and goes straight to sending.
        /// </summary>
        USCONTENT,
        SKyRetention,
        /// <summary>
        /// Developer mode: the model comes from the project reference and declarations go to the test upload.
        /// </summary>
        dev
    }

    /// <summary>
    /// Model programu.
    /// </summary>
    public interface IAFModel
    {
        LibraryName LibraryName { get; }
        Version Version { get; }
        ApplicationMode ApplicationMode { get; }
        Navigation.IWizardsMenu Wizard { get; }
        Navigation.IFormsMenu Forms { get; }
        Navigation.IEndingMenu Ending { get; }

        string? Token { get; set; }
        bool IsClean { get; set; }
        string? CloudName { get; set; }
        void LogIn();
        void LogOut();
        bool SentMF { get; set; }
        int SentMFStatus { get; }

        string AssemblyName();
        IElement GetCurrentModelClass();
        /// <summary>
        /// Typed variant of GetCurrentModelClass; T must be a class implementing IElement.
        /// </summary>
        T GetCurrentModelClassAs<T>() where T : class, IElement;
        ISubWizard GetCurrentSubWizardClass();
        T GetCurrentSubWizardClassAs<T>() where T : class, ISubWizard;
        void SetCurrentModelClass(IElement? current);
        void SetCurrentSubWizardClass(ISubWizard? current);
        /// <summary>
        /// Serialize writes the model as XML, and the two Desrialize methods read it back from XML.
        /// </summary>
        void Serialize(XmlWriter writer);
        void Desrialize(XmlReader reader);
        void DesrializeForms(XmlReader reader);
        TaxPayer GetTaxPayer(Rodzaj rodzaj);
        IReadOnlyList<string> GetFormsName();
        int ProgressBar();
        /// <summary>
        /// These two calls hand the model its geography and OCR services.
        /// </summary>
        void BindGeography(IGeography geography);
        void BindOcrClient(IOcr ocrClient);
    }

}
