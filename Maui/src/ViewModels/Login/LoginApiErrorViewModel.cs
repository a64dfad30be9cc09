/*
 * Holds the API message shown on login screens and runs that message's action on request,
 * replacing the message with whatever the action service returns.
 */
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;

namespace Maui.ViewModels.Login;

public sealed partial class LoginApiErrorViewModel : ObservableObject
{
    private readonly IApiMessageActionService apiMessageActionService;

    [ObservableProperty]
    public partial ApiMessage? Message { get; set; }

    public LoginApiErrorViewModel(IApiMessageActionService apiMessageActionService)
    {
        this.apiMessageActionService = apiMessageActionService;
    }

    [RelayCommand]
    private async Task ExecuteActionAsync()
    {
        // Copying Message locally makes the check and the call use the same value.
        var message = Message;
        if (message?.Action is not null)
            Message = await apiMessageActionService.ExecuteAsync(message.Value);
    }
}
