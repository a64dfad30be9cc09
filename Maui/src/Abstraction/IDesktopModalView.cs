/*
 * Contract for a modal desktop view that exposes its current selection, a selection error message,
 * and cancel and next commands.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;

using ApplicationLogic.Models;

namespace Maui.Abstraction;

public interface IDesktopModalView<T> : IDesktopModalView
{
    /// <summary>
    /// Hides the untyped Selection with a typed one of T.
    /// </summary>
    new T? Selection { get; }
}

public interface IDesktopModalView
{
    object? Selection { get; }
    AsyncRelayCommand CancelCommand { get; }
    ICommand NextCommand { get; }

    string? SelectionError { get; }
}
