using System.Collections.Generic;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;

namespace Model.Wizard
{
    /// <summary>
    /// The wizard as the model's own parts drive it; WizardWizard (question wizard) and WizardAF
    /// (pick forms) implement it.
    /// </summary>
    public interface IInternalWizard : IWizardsMenu, ISerializable
    {
        TaxWay TaxWay { get; }
        FormInput FormInput { get; }
        Form Form { get; }
        ApplicationMode ApplicationMode { get; }
        IReadOnlyList<IPit> PitList { get; }
        bool EnableEditAvailable { get; }
        void Next(Customization customization);
        void Back();
        void EnableEdit();
        IElement GetCurrentClassModel();
        void SetCurrentSubWizardModel(ISubWizard wizard);
        ORD_ZU_dummy LoadOrdZu(APit pit, string correctionReason);
        void ClearCache();
        void GeneratePitList();
    }
}
