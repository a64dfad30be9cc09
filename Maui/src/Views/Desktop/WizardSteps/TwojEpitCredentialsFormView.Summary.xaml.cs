using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Desktop wizard step collecting the taxpayer identifier (PESEL or NIP), birth date and the income and tax amounts.
/// </summary>
public partial class TwojEpitCredentialsFormView : ContentView
{
}
