/*
 * Pulses the Next button and a ring element to draw attention when the bound view model asks for
 * it, then returns both to rest. Handlers on the view model and the step notifier are attached on
 * load and detached on unload; a step change or unload cuts a running pulse short. Also binds the
 * zoom panel to the zoom service.
 */
using Maui.Services;
using Maui.ViewModels.Steps;
using Microsoft.Extensions.DependencyInjection;

namespace Maui.Views.Desktop;

public partial class WizardNavView : Grid
{
    private const string nextAttentionAnimation = "next-attention";
    private const uint nextAttentionPulseLength = 600;
    private const int nextAttentionPulseCount = 5;
    private const double nextAttentionScale = 1.06;
    private readonly WizardStateNotifier? wizardStateNotifier;
    private WizardFlowPageViewModel? viewModel;

    public WizardNavView()
    {
        InitializeComponent();
        var services = IPlatformApplication.Current?.Services;
        ZoomPanel.BindingContext = services?.GetService<PreviewZoomService>();
        wizardStateNotifier = services?.GetService<WizardStateNotifier>();
        Loaded += OnLoaded;
        Unloaded += OnUnloaded;
    }

    private void OnLoaded(object? sender, EventArgs e)
    {
        // The view model is read on each load; any other binding context gets no attention
        // handler.
        viewModel = BindingContext as WizardFlowPageViewModel;
        if (viewModel != null)
        {
            viewModel.NextAttentionRequested += OnNextAttentionRequested;
        }
        if (wizardStateNotifier != null)
        {
            wizardStateNotifier.StepChanged += StopNextAttention;
        }
    }

    private void OnUnloaded(object? sender, EventArgs e)
    {
        StopNextAttention();
        if (viewModel != null)
        {
            viewModel.NextAttentionRequested -= OnNextAttentionRequested;
            viewModel = null;
        }
        if (wizardStateNotifier != null)
        {
            wizardStateNotifier.StepChanged -= StopNextAttention;
        }
    }

    private void OnNextAttentionRequested(object? sender, EventArgs e)
    {
        // Resets to rest first, so a new request starts its pulses from scale 1.
        StopNextAttention();
        // The repeat callback decrements before testing: after pulses 1–4 it returns true, and
        // after pulse 5 it returns false, so five 600 ms pulses run, about 3 s in total.
        int pulsesLeft = nextAttentionPulseCount;
        NextButton.Animate(nextAttentionAnimation,
            progress =>
            {
                // Raised cosine from 0 to 1 and back to 0: progress 0 gives 0, 0.5 gives 1, and 1
                // gives 0, so the scale peaks at 1.06.
                double pulse = (1 - Math.Cos(2 * Math.PI * progress)) / 2;
                double scale = 1 + (nextAttentionScale - 1) * pulse;
                NextButton.Scale = scale;
                NextAttentionRing.Scale = scale;
                NextAttentionRing.Opacity = pulse;
            },
            length: nextAttentionPulseLength,
            easing: Easing.Linear,
            finished: (_, _) => ResetNextAttention(),
            repeat: () => --pulsesLeft > 0);
    }

    private void StopNextAttention()
    {
        // Aborting leaves the values mid-pulse, so the reset must follow.
        NextButton.AbortAnimation(nextAttentionAnimation);
        ResetNextAttention();
    }

    private void ResetNextAttention()
    {
        NextButton.Scale = 1;
        NextAttentionRing.Scale = 1;
        NextAttentionRing.Opacity = 0;
    }
}
