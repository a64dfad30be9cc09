/*
 * Checks that the async wizard facade forwards CompleteSettlementAsync to the wizard's
 * CompleteSettlement and refuses calls once disposed. RecordingWizard is a DispatchProxy standing
 * for IWizardFlowService: it logs each method name and returns a default result.
 */
using System.Reflection;
using ApplicationLogic.Abstraction;
using Maui.Services;

namespace Tests.Maui;

// The UI's async wizard facade hands each action to the wizard one at a time.
public class WizardFlowDecoratorTests
{
    public class RecordingWizard : DispatchProxy
    {
        public List<string> Calls { get; } = [];

        protected override object? Invoke(MethodInfo? method, object?[]? args)
        {
            Calls.Add(method!.Name);
            // Task-returning methods get a completed task, value types get their default, and
            // everything else gets null.
            return method.ReturnType == typeof(Task) ? Task.CompletedTask
                : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType)
                : null;
        }
    }

    [Fact]
    public async Task CompletingTheSettlementRunsTheWizardsOwnStepAndNothingAfterDisposal()
    {
        var wizard = DispatchProxy.Create<IWizardFlowService, RecordingWizard>();
        var decorator = new AsyncWizardFlowServiceDecorator(wizard, new WizardStateNotifier());

        await decorator.CompleteSettlementAsync();
        decorator.Dispose();

        // Only the one forwarded call must appear, which shows disposal itself calls nothing on
        // the wizard.
        Assert.Equal(["CompleteSettlement"], ((RecordingWizard)(object)wizard).Calls);
        // After Dispose, the facade throws ObjectDisposedException rather than reaching the
        // wizard.
        await Assert.ThrowsAsync<ObjectDisposedException>(() => decorator.CompleteSettlementAsync());
    }
}
