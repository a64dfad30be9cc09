// Stand-in for what CsWinRT's source generator writes into the app on Windows: the type-details classes named by
// the app's [WinRTExposedType] attributes. Off Windows nothing is exposed to WinRT, so they carry nothing.
namespace WinRT.PitProVtableClasses;

public sealed class Maui_Resources_Styles_VariablesDesktopWinRTTypeDetails
{
}

public sealed class Maui_Views_Desktop_WizardSteps_TwojEpitCredentialsFormViewWinRTTypeDetails
{
}
