// Part of the stand-in for the Windows platform host: the platform gives each window a handler
// that carries the app's MauiContext; pages made from DI templates (Shell contents) find the
// services through it. There is no native view behind it.
using Microsoft.Maui;

namespace Host;

public sealed class HostHandler(IMauiContext context) : IElementHandler
{
    public IMauiContext? MauiContext { get; private set; } = context;
    public IElement? VirtualView { get; private set; }
    public object? PlatformView => null;

    public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
    public void SetVirtualView(IElement view) => VirtualView = view;
    public void UpdateValue(string property) { }
    public void Invoke(string command, object? args = null) { }
    public void DisconnectHandler() => VirtualView = null;
}
