using Infrastructure.Abstraction;
using Infrastructure.Models;

using Microsoft.Extensions.Logging;

using System;
using System.Threading;
using System.Threading.Tasks;

using Common.WebService.Api;
using Common.WebService.Model.Ocr;

namespace Infrastructure.Services
{
   // what Infrastructure needs from the client events connection - the Api one is
   // registered internally in the ApiViaPlatform host, so Core supplies this bridge
   internal sealed class SignalRClientEventChannel : IClientEventChannel, IClientEventsConnectionObserver, IDisposable
   {
      /// <summary>
      /// One hub link shared by every tile that opens this channel; leases counts the opens not yet
      /// closed.
      /// </summary>
      private readonly IClientEventsHubClient hub;
      private readonly PlatformAuthOptions platformOptions;
      private readonly ILogger<SignalRClientEventChannel> logger;
      private Guid clientId;
      private int leases;
      private bool connected;
      private CancellationTokenSource reconnecting;
      private readonly TimeSpan reconnectInterval = TimeSpan.FromMinutes(1);
      /// <summary>
      /// Serialises open, close and reconnect so leases, connected and reconnecting change under
      /// one lock.
      /// </summary>
      private readonly SemaphoreSlim gate = new(1, 1);

      public SignalRClientEventChannel(IClientEventsHubClient hub,
      ClientEventsConnectionNotifier connection,
      ScrapeStageNotifier scrape,
      DeclarationStatusNotifier declarations,
      PlatformAuthOptions platformOptions,
      ILogger<SignalRClientEventChannel> logger)
      {
         this.hub = hub;
         this.platformOptions = platformOptions;
         this.logger = logger;
         Scrape = scrape;
         Declarations = declarations;

         connection.Attach(this);
      }

      public ScrapeStageNotifier Scrape { get; }
      public DeclarationStatusNotifier Declarations { get; }

      public async Task OpenAsync(Guid clientId, CancellationToken cancellationToken = default)
      {
         await gate.WaitAsync(cancellationToken);
         try
         {
            // A second id while leases are held is ignored, yet the lease is still taken, so its
            // Close balances it.
            if (leases > 0 && this.clientId != clientId)
            {
               // tiles share one taxpayer per Room, so competing ids mean the UI asked
               // for two at once - keep the one that is connected and flag the rest
               logger.LogWarning("The client events channel is already open for another client - the new client id is ignored");
            }
            else
            {
               this.clientId = clientId;
            }

            // Counted before the connected check, so each Open needs exactly one Close even when
            // the link is already up.
            leases++;
            if (connected)
            {
               return;
            }

            try
            {
               await hub.ConnectAsync(this.clientId, cancellationToken);
               connected = true;
            }
            catch
            {
               // the tile is not told about the link and the next Open opens it again; a
               // background retry loop keeps running for the tiles that still hold leases
               leases--;
               throw;
            }

            // An open that connects ends any background retry loop, as the link is up again.
            StopReconnecting();
         }
         finally
         {
            gate.Release();
         }
      }

      public Task<ScrapeEPitSessionState> ResumeScrapeAsync(Guid clientId, CancellationToken cancellationToken = default)
         => ScrapeSessionSnapshots.ResumeAsync(clientId, platformOptions.AppType, cancellationToken);

      public async Task CloseAsync()
      {
         await gate.WaitAsync();
         try
         {
            // Zero leases makes a stray Close a no-op; otherwise only the last lease disconnects.
            if (leases == 0 || --leases > 0)
            {
               return;
            }

            // The retry loop is cancelled before disconnecting so it cannot reopen a link nobody
            // holds.
            StopReconnecting();
            connected = false;
            await hub.DisconnectAsync();
         }
         finally
         {
            gate.Release();
         }
      }

      public Task ConnectionRestoredAsync() => ResumeAsync();

      // reopening the same events is not enough - what changed while the link was
      // down arrives only if the server is told which session to replay it into
      private async Task ResumeAsync()
      {
         // Notifiers are told first, and the replayed scrape state is delivered after them.
         Declarations.Resume();
         Scrape.Restored();

         try
         {
            Scrape.Deliver(await ResumeScrapeAsync(clientId));
         }
         catch (Exception e)
         {
            // no replayed event comes either, so a parked room is left to probe status
            logger.LogWarning(e, "Resuming the scrape session after a reconnect failed");
         }
      }

      // what Api only saw as a failed call - the room is left to act on it
      public async Task ConnectionLostAsync(Exception error)
      {
         logger.LogWarning(error, "The client events connection was lost");

         // Logged before the gate, so the loss is recorded even while another call holds the lock.
         await gate.WaitAsync();
         bool recovered;
         try
         {
            connected = false;

            // With no leases nobody wants the link, so it stays closed and no retry starts.
            if (leases == 0)
            {
               return;
            }

            // One immediate attempt; CancellationToken.None because this call has no caller to
            // cancel it.
            recovered = await TryReconnectAsync(CancellationToken.None);

            if (!recovered)
            {
               // the room is left to act on this, so it must not have to ask again
               // - and one nobody acts on anymore keeps trying until it is let go
               StopReconnecting();

               // The loop gets its own source so StopReconnecting, from Close, Open or Dispose,
               // ends it.
               var stop = new CancellationTokenSource();
               reconnecting = stop;
               _ = KeepReconnectingAsync(stop.Token);
            }
         }
         finally
         {
            gate.Release();
         }

         // Resume and Lost run outside the gate, so notifier handlers that call Open or Close
         // cannot deadlock.
         if (recovered)
         {
            await ResumeAsync();
         }
         else
         {
            Scrape.Lost();
         }
      }

      private async Task KeepReconnectingAsync(CancellationToken token)
      {
         try
         {
            while (!token.IsCancellationRequested)
            {
               // Waits a full interval before each attempt, one minute, since an immediate retry
               // just failed.
               await Task.Delay(reconnectInterval, token);

               await gate.WaitAsync(token);
               bool recovered;
               try
               {
                  // Close may have cancelled the token while this waited for the gate; this check
                  // stops a reconnect after the last lease is gone.
                  token.ThrowIfCancellationRequested();
                  recovered = await TryReconnectAsync(token);
                  if (recovered)
                  {
                     // Dropping the source while the gate is held keeps a later StopReconnecting
                     // from cancelling an ended loop.
                     StopReconnecting();
                  }
               }
               finally
               {
                  gate.Release();
               }

               if (recovered)
               {
                  await ResumeAsync();
                  return;
               }
            }
         }
         catch (OperationCanceledException)
         {
         }
      }

      private async Task<bool> TryReconnectAsync(CancellationToken token)
      {
         try
         {
            await hub.ConnectAsync(clientId, token);
            connected = true;
            return true;
         }
         catch (OperationCanceledException) when (token.IsCancellationRequested)
         {
            throw;
         }
         catch (Exception e)
         {
            logger.LogWarning(e, "Reopening the client events connection failed");
            return false;
         }
      }

      public void Dispose()
      {
         StopReconnecting();
         gate.Dispose();
      }

      // whoever calls this holds the gate
      private void StopReconnecting()
      {
         // Cleared before cancelling so the field never points at a disposed source.
         var stop = reconnecting;
         reconnecting = null;
         if (stop == null)
         {
            return;
         }

         stop.Cancel();
         stop.Dispose();
      }
   }
}
