using System.Reflection;
using Common.Ending;
using Domain.Wizard;
using Infrastructure.Adapters;
using Model.Endings.Tiles;
using StepSaveState = ApplicationLogic.Enums.SendingSaveState;

namespace Tests.Infrastructure;

// The ending's save tile reaches the last screen as the save state the desktop reads: saved, or failed
// (an account not yet activated, say), not still running.
public class UltimateEndAdapterTests
{
    /// <summary>The ending with the tiles given; the adapter reads nothing else of it here.</summary>
    public class Ending : DispatchProxy
    {
        public IReadOnlyList<ITile> Tiles { get; set; } = [];

        protected override object? Invoke(MethodInfo? method, object?[]? args) =>
            method!.Name == "get_TileList" ? Tiles
            : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
    }

    [Theory]
    [InlineData(SendingSaveState.Success, StepSaveState.Success)]
    [InlineData(SendingSaveState.Failure, StepSaveState.Failure)]
    public void TheSaveTilesStateIsTheStepsSaveState(SendingSaveState tile, StepSaveState expected)
    {
        var ending = DispatchProxy.Create<IUltimateEnd, Ending>();
        ((Ending)(object)ending).Tiles = [new SaveCloudTile(null!) { State = tile }];

        var step = new UltimateEndAdapter().MapToStep(ending, new PitFormDraft("PIT-37", SettlementMode.Wizard));

        Assert.Equal(expected, step.SaveState);
    }
}
