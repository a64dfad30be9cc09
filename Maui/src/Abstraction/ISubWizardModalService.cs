/*
 * Declares showing and closing a sub-wizard modal, plus an IsOpen flag.
 */
using System.Windows.Input;

namespace Maui.Abstraction;

public interface ISubWizardModalService
{
    bool IsOpen { get; }

    Task ShowAsync(View stepView, object bindingContext, ICommand cancelCommand);
    Task CloseAsync();
}
