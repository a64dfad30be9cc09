/*
 * Pushes changed tiles of the wizard's ultimate end step to subscribers of Updates while at least
 * one lease from Start is held. The first Start subscribes to the declaration status events,
 * connects them with the client identifier and begins a refresh loop. That loop wakes on each
 * event, or after a one-minute timeout, and compares per-tile SHA-256 hashes with those of the
 * previous refresh. Disposing the last lease stops the loop, unsubscribes and disconnects the
 * events; Dispose also completes the Updates stream.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Microsoft.Extensions.Logging;
using System.Reactive.Subjects;
using System.Security.Cryptography;
using System.Text;

namespace ApplicationLogic.Services
{
    internal sealed class UltimateEndStepNotifier : IUltimateEndStepNotifier, IDisposable
    {
        private readonly IWizardFlowService wizardFlow;
        private readonly IDeclarationStatusEvents events;
        private readonly IClientIdentifierProvider clientIdentifier;
        private readonly ILogger<UltimateEndStepNotifier> logger;

        // Safety net only - the declaration status events normally wake the refresh.
        private readonly TimeSpan fallbackInterval = TimeSpan.FromMinutes(1);

        private readonly Subject<IReadOnlyCollection<UltimateEndTile>> updates = new();
        /// <summary>
        /// Starts at zero with a maximum of one, so any number of events between refreshes
        /// collapses into a single pending wake.
        /// </summary>
        private readonly SemaphoreSlim wake = new(0, 1);
        private CancellationTokenSource? cts;
        /// <summary>
        /// Hashes from the last refresh keyed by HeaderName; null means the next refresh reports
        /// every tile.
        /// </summary>
        private Dictionary<string, string?>? lastTileHashes;
        /// <summary>
        /// Number of outstanding leases; the listeners and the loop run while this is above zero.
        /// </summary>
        private int leases;

        public UltimateEndStepNotifier(
            IWizardFlowService wizardFlow,
            IDeclarationStatusEvents events,
            IClientIdentifierProvider clientIdentifier,
            ILogger<UltimateEndStepNotifier> logger)
        {
            this.wizardFlow = wizardFlow;
            this.events = events;
            this.clientIdentifier = clientIdentifier;
            this.logger = logger;
        }

        public IObservable<IReadOnlyCollection<UltimateEndTile>> Updates => updates;

        public IDisposable Start()
        {
            leases++;

            // Forget the tiles shown by a previous round - a new submission must be
            // announced even if its tiles happen to match the previous one.
            lastTileHashes = null;

            // Only the first lease starts the listeners and the loop; later leases just count and
            // reset the hashes.
            if (cts is null)
            {
                cts = new();
                var token = cts.Token;
                events.Checked += OnChecked;
                events.Resumed += OnResumed;
                _ = ListenAsync(token);
                _ = RefreshLoopAsync(token);
            }

            return new Lease(this);
        }

        public void Dispose()
        {
            Halt();
            updates.OnCompleted();
            updates.Dispose();
            wake.Dispose();
        }

        /// <summary>
        /// Called once per lease; the guard keeps the count from going below zero, and reaching
        /// zero shuts everything down.
        /// </summary>
        private void Release()
        {
            if (leases > 0 && --leases <= 0)
            {
                Halt();
            }
        }

        private void Halt()
        {
            if (cts is null)
            {
                return;
            }

            cts.Cancel();
            cts.Dispose();
            cts = null;
            events.Checked -= OnChecked;
            events.Resumed -= OnResumed;
            lastTileHashes = null;
            // Disconnecting runs in the background; a failure there is only logged.
            _ = StopListeningAsync();
        }

        private void OnChecked(object? sender, EventArgs e) => Wake();

        private void OnResumed(object? sender, EventArgs e) => Wake();

        private void Wake()
        {
            try
            {
                wake.Release();
            }
            catch (SemaphoreFullException)
            {
                // A refresh is already pending.
            }
            catch (ObjectDisposedException)
            {
                // The notifier has already been disposed.
            }
        }

        private async Task ListenAsync(CancellationToken token)
        {
            try
            {
                var id = await clientIdentifier.GetAsync();
                // Stops before connecting if Halt ran while the identifier was being fetched.
                token.ThrowIfCancellationRequested();
                await events.StartAsync(id);
            }
            catch (OperationCanceledException)
            {
                // Stopped before the connection came up.
            }
            catch (Exception ex)
            {
                // The fallback poll keeps covering the wait, just without the push.
                logger.LogWarning(ex, "Declaration status events are not available - falling back to polling");
            }
        }

        private async Task StopListeningAsync()
        {
            try
            {
                await events.StopAsync();
            }
            catch (Exception ex)
            {
                logger.LogWarning(ex, "Stopping the declaration status events failed");
            }
        }

        private async Task RefreshLoopAsync(CancellationToken token)
        {
            try
            {
                while (!token.IsCancellationRequested)
                {
                    // The boolean result is ignored, so a timeout triggers a refresh just like a
                    // wake does; this is what keeps polling going when the events never connect.
                    await wake.WaitAsync(fallbackInterval, token);

                    // Skip the poll when the loop was stopped while this wait was in flight.
                    if (token.IsCancellationRequested)
                    {
                        break;
                    }

                    Refresh();
                }
            }
            catch (OperationCanceledException)
            {
                // Stopped.
            }
            catch (ObjectDisposedException)
            {
                // The notifier was disposed - nothing left to wake.
            }
        }

        private void Refresh()
        {
            try
            {
                // Does nothing unless the current step is an UltimateEndStep with at least one
                // tile, and leaves the stored hashes untouched in that case.
                if (wizardFlow.GetCurrentStep() is not UltimateEndStep step || step.Tiles.Count == 0)
                {
                    return;
                }

                var changedTiles = DetectChanges(step.Tiles);
                if (changedTiles.Count > 0)
                {
                    updates.OnNext(changedTiles);
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to send ultimate end step updates");
            }
        }

        /// <summary>
        /// Returns the tiles that are new or whose hash differs since the last call, then replaces
        /// the stored hashes. Tiles that disappear are not reported, and of two tiles sharing a
        /// HeaderName only the later one's hash is kept.
        /// </summary>
        private List<UltimateEndTile> DetectChanges(IReadOnlyCollection<UltimateEndTile> tiles)
        {
            var changedTiles = new List<UltimateEndTile>();
            var currentHashes = new Dictionary<string, string?>();

            foreach (var tile in tiles)
            {
                var currentHash = ComputeTileHash(tile);
                currentHashes[tile.HeaderName] = currentHash;

                if (lastTileHashes == null || !lastTileHashes.TryGetValue(tile.HeaderName, out var oldHash) || oldHash != currentHash)
                {
                    changedTiles.Add(tile);
                }
            }

            lastTileHashes = currentHashes;
            return changedTiles;
        }

        /// <summary>
        /// Joins every displayed field with '|' separators, null button text and URI counting as
        /// empty, and hashes the UTF-8 bytes with SHA-256 into an uppercase hex string; any change
        /// in a field changes the hash.
        /// </summary>
        private static string ComputeTileHash(UltimateEndTile t)
        {
            var concatenated = new StringBuilder()
                .Append(t.HeaderIcon).Append('|')
                .Append(t.Icon).Append('|')
                .Append(t.HeaderName).Append('|')
                .Append(t.Name).Append('|')
                .Append(t.Comment).Append('|')
                .Append(t.AdditionalInfo).Append('|')
                .Append(t.ButtonVisible).Append('|')
                .Append(t.ButtonText ?? "").Append('|')
                .Append(t.ButtonUri?.AbsoluteUri ?? "");

            byte[] bytes = Encoding.UTF8.GetBytes(concatenated.ToString());
            byte[] hash = SHA256.HashData(bytes);
            return Convert.ToHexString(hash);
        }

        private sealed class Lease : IDisposable
        {
            private UltimateEndStepNotifier? owner;

            public Lease(UltimateEndStepNotifier owner)
            {
                this.owner = owner;
            }

            public void Dispose()
            {
                // Exchange ensures a lease releases its owner at most once, even if Dispose is
                // called repeatedly or concurrently.
                Interlocked.Exchange(ref owner, null)?.Release();
            }
        }
    }
}
