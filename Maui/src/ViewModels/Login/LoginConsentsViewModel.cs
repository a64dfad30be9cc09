/*
 * Holds a login screen's five consent flags, all true by default, along with expanded states for
 * four detail sections and error text for two of them. Every change to a consent flag goes through
 * a generated change hook, which pushes a fresh AccountConsents snapshot to Changed. Reset
 * restores the defaults, and Dispose completes the stream once.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using ApplicationLogic.Models;
using ApplicationLogic.Settings;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;

namespace Maui.ViewModels.Login;

public sealed partial class LoginConsentsViewModel : ObservableObject, IDisposable
{
    private readonly PitProSettings pitProSettings;
    /// <summary>
    /// Kept private and exposed only through AsObservable, so subscribers can read snapshots but
    /// cannot push or complete them.
    /// </summary>
    private readonly Subject<AccountConsents> changed = new();
    private bool disposed;
    
    public IObservable<AccountConsents> Changed { get; }
    
    [ObservableProperty] private bool terms = true;
    [ObservableProperty] private bool dataSharing = true;
    [ObservableProperty] private bool marketing = true;
    [ObservableProperty] private bool profiling = true;
    [ObservableProperty] private bool phone = true;

    [ObservableProperty] private bool dataSharingExpanded;
    [ObservableProperty] private bool marketingExpanded;
    [ObservableProperty] private bool profilingExpanded;
    [ObservableProperty] private bool phoneExpanded;

    [ObservableProperty] private string? termsError;
    [ObservableProperty] private string? dataSharingError;

    public LoginConsentsViewModel(PitProSettings pitProSettings)
    {
        this.pitProSettings = pitProSettings;
        Changed = changed.AsObservable();
    }
    
    public AccountConsents ToModel() => new(
        Terms,
        DataSharing,
        Marketing,
        Profiling,
        Phone);

    /// <summary>
    /// Emits one snapshot for each flag that actually changes. If Marketing and Phone were false,
    /// the first snapshot has Marketing true and Phone false, and the second has all flags true.
    /// </summary>
    public void Reset()
    {
        Terms = true;
        DataSharing = true;
        Marketing = true;
        Profiling = true;
        Phone = true;

        DataSharingExpanded = false;
        MarketingExpanded = false;
        ProfilingExpanded = false;
        PhoneExpanded = false;

        TermsError = null;
        DataSharingError = null;
    }

    [RelayCommand]
    private void ToggleDataSharingExpanded() => DataSharingExpanded = !DataSharingExpanded;

    [RelayCommand]
    private void ToggleMarketingExpanded() => MarketingExpanded = !MarketingExpanded;

    [RelayCommand]
    private void ToggleProfilingExpanded() => ProfilingExpanded = !ProfilingExpanded;

    [RelayCommand]
    private void TogglePhoneExpanded() => PhoneExpanded = !PhoneExpanded;

    [RelayCommand]
    private Task OpenTermsAsync() => Launcher.Default.OpenAsync(pitProSettings.TermsUrl);

    /// <summary>
    /// The generated setters call these hooks only when the value really changes, so assigning the
    /// same value emits nothing.
    /// </summary>
    partial void OnTermsChanged(bool value) => changed.OnNext(ToModel());
    partial void OnDataSharingChanged(bool value) => changed.OnNext(ToModel());
    partial void OnMarketingChanged(bool value) => changed.OnNext(ToModel());
    partial void OnProfilingChanged(bool value) => changed.OnNext(ToModel());
    partial void OnPhoneChanged(bool value) => changed.OnNext(ToModel());

    public void Dispose()
    {
        // This guard makes repeated Dispose calls harmless. Once the subject is disposed, a later
        // flag change would make OnNext throw ObjectDisposedException.
        if (disposed) return;
        disposed = true;

        changed.OnCompleted();
        changed.Dispose();
    }
}
