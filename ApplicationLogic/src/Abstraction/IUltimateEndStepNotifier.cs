/*
 * Declares an observable stream of UltimateEndTile collections. Start returns a disposable handle,
 * and the notifier itself is also disposable.
 */
using System;
using System.Collections.Generic;
using ApplicationLogic.Models.WizardsObjects;

namespace ApplicationLogic.Abstraction;

public interface IUltimateEndStepNotifier : IDisposable
{
    IObservable<IReadOnlyCollection<UltimateEndTile>> Updates { get; }
    IDisposable Start();
}
