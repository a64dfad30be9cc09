/*
 * Backs a contact form that sends an email address and message as a bug report and then closes the
 * modal. The constructor fills in the email from the signed-in user when one is known. Cancel and
 * Send both clear the form before popping the modal, so the next time it opens, the fields and
 * validation state start empty.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ApplicationLogic.Abstraction;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Models;
using Maui.Validation;

namespace Maui.ViewModels;

public partial class ContactPageViewModel : ObservableObject
{
    private readonly INavigationService navigationService;
    private readonly IVeldaniaService veldaniaService;

    [ObservableProperty]
    private string email = string.Empty;
    [ObservableProperty]
	private bool emailReadOnly = false;
    [ObservableProperty]
    private string message = string.Empty;

    [ObservableProperty]
    private ValidationState state = ValidationState.Valid;
    [ObservableProperty]
    private string? errorMessage;

    /// <summary>
    /// The email field has two rules, required and email format; no method here runs them.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<IValidationRule<string>> emailRules = new()
    {
        new RequiredRule(),
        new EmailRule()
    };

    public ContactPageViewModel(INavigationService navigationService, IAuthService authService, IVeldaniaService veldaniaService)
    {
        this.navigationService = navigationService;
        this.veldaniaService = veldaniaService;

        // If the auth service returns null or empty, the email stays empty and editable. Otherwise
        // it is filled in and locked.
        var email = authService.GetUserEmail();
        if (!string.IsNullOrEmpty(email))
        {
            this.Email = email;
			this.EmailReadOnly = true;
        }
    }

    [RelayCommand]
    private async Task CancelAsync()
    {
        ResetForm();
        await navigationService.PopModalAsync(true);
    }

    [RelayCommand]
    private async Task SendAsync()
    {
        // If the report fails, the exception skips the reset and the pop, so the form and the
        // modal stay as they are.
        await veldaniaService.ReportBugAsync(Email, Message);
        ResetForm();

        await navigationService.PopModalAsync(true);
    }

    /// <summary>
    /// Clears the text fields and the error and sets State back to Valid. EmailReadOnly keeps its
    /// value.
    /// </summary>
    private void ResetForm()
    {
        Email = string.Empty;
        Message = string.Empty;
        ErrorMessage = null;
        State = ValidationState.Valid;
    }
}
