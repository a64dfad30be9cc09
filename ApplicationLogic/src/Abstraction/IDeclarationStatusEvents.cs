/*
 * Declares an event source that starts for a client id and can be stopped. It raises Changed with
 * status arguments, and Resumed and Checked with no arguments.
 */
using ApplicationLogic.Models;

namespace ApplicationLogic.Abstraction;

public interface IDeclarationStatusEvents
{
    event EventHandler<DeclarationStatusEventArgs> Changed;
    event EventHandler Resumed;
    event EventHandler Checked;

    Task StartAsync(Guid clientId);
    Task StopAsync();
}
