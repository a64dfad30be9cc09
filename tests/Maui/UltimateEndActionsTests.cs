using System.Reflection;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using Maui.Abstraction;
using Maui.Platforms.Windows.Services;
using SharedInterface.Enums;
using SharedInterface.Models;

namespace Tests.Maui;

// The buttons of the desktop completion screen hand their declaration to the wizard.
public class UltimateEndActionsTests
{
    public class Recorder : DispatchProxy
    {
        public List<(string Name, object?[] Args)> Calls { get; } = [];

        protected override object? Invoke(MethodInfo? method, object?[]? args)
        {
            Calls.Add((method!.Name, args ?? []));
            var type = method.ReturnType;
            if (type == typeof(Task))
                return Task.CompletedTask;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
            {
                var result = type.GetGenericArguments()[0];
                return typeof(Task).GetMethod(nameof(Task.FromResult))!.MakeGenericMethod(result)
                    .Invoke(null, [result.IsValueType ? Activator.CreateInstance(result) : null]);
            }
            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }

    private static T Fake<T>() where T : class => DispatchProxy.Create<T, Recorder>();

    private static List<(string Name, object?[] Args)> CallsOf(object fake) => ((Recorder)fake).Calls;

    [Theory]
    [InlineData(UltimateEndAction.SendOnline, true, "LoadCurrentStepAsync")]
    [InlineData(UltimateEndAction.Correction, false, "RunSubWizardAsync")]
    [InlineData(UltimateEndAction.Authorization, false, "RunSubWizardAsync")]
    public async Task DeclarationActionsGoToTheWizardAsItsInput(UltimateEndAction action, bool sendMode, string navigationCall)
    {
        var wizard = Fake<IAsyncWizardFlowServiceDecorator>();
        var navigation = Fake<IWizardNavigationController>();
        var actions = new DesktopUltimateEndActions(wizard, navigation, Fake<IWizardNavigationService>(),
            Fake<IDesktopModalNavigationService>(), Fake<ICentrumMelsarelRedirectService>(), Fake<IDialogService>(), null!);

        await actions.HandleAsync(new UltimateEndActionItem(action, "PIT-37", null!));

        var set = Assert.Single(CallsOf(wizard));
        Assert.Equal(new UltimateEndInput("PIT-37", sendMode), set.Args[0]);
        Assert.Equal([navigationCall], CallsOf(navigation).Select(c => c.Name));
    }
}
