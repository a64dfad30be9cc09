/*
 * Runs the finishing sequence of tiles for a tax return on a background thread and reports
 * completion through a Task. RunTiles walks the iterator once and handles each tile by its
 * interface: account-activity check, cloud save, sending to MF and MF status check. Two flags
 * shared across the loop, activeCheck and saveCompleted, gate later tiles: send tiles wait until
 * the save has succeeded, and status tiles report NotYetSended until then. A failed save or send
 * marks its tile, reports the exception and ends the loop, yet the task still completes normally;
 * only errors outside the per-tile handlers fault it.
 */
using Common;
using Common.Ending;
using Common.Forms;
using Common.WebService;
using Common.WebService.Model.Account;
using Common.WebService.Model.Forms;
using PitPro.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace VELDANIA.Controllers
{
    public static class Ending
    {
        /// <summary>
        /// Both clients are the shared singletons, read once when the class is first used.
        /// </summary>
        private static readonly IWSClient _wsClient = VELDANIA.WebService.WSClient.Instance;
        private static readonly IMFSender _mfSender = VELDANIA.WebService.MFSender.Instance;

        public static Task RunTileAsync(IAFModel model, IUltimateEnd iUltimateEnd, Common.Credentials.Credential credential,
            Common.WebService.Model.AppTypeEnum appType, Version appVersion, Guid did, Guid cid, TileStatusSignal signal = null)
        {
            var taskCompletion = new TaskCompletionSource<object>();

            // A dedicated thread is used because the loop blocks on synchronous web calls, sleeps
            // and signal waits; IsBackground keeps it from holding the process open.
            var thread = new System.Threading.Thread(() =>
            {
                // The end object must also implement ITileIterator; otherwise the cast gives null
                // and the task faults on the first NextTile call.
                SafeRunTiles(model, iUltimateEnd as ITileIterator, credential, appType, appVersion, did, cid, signal, taskCompletion);
            })
            { IsBackground = true, Name = "RunTiles" };

            thread.Start();

            return taskCompletion.Task;
        }

        private static void SafeRunTiles(IAFModel model, ITileIterator tileIterator,
            Common.Credentials.Credential credential, Common.WebService.Model.AppTypeEnum appType, Version appVersion, Guid did, Guid cid, TileStatusSignal signal,
            TaskCompletionSource<object> taskCompletion)
        {
            try
            {
                // Any exception is passed to the task, and a thread abort cancels it.
                RunTiles(model, tileIterator, credential, appType, appVersion, did, cid, signal, taskCompletion);
            }
            catch (System.Threading.ThreadAbortException)
            {
                taskCompletion.TrySetCanceled();
                return;
            }
            catch (Exception ex)
            {
                taskCompletion.TrySetException(ex);
            }
        }

        private static void RunTiles(IAFModel model, ITileIterator tileIterator,
            Common.Credentials.Credential credential, Common.WebService.Model.AppTypeEnum appType, Version appVersion, Guid did, Guid cid, TileStatusSignal signal,
            TaskCompletionSource<object> taskCompletion)
        {
            // activeCheck becomes true only after IsUserActive returns true, and from then on
            // later account-check tiles make no further call.
            bool activeCheck = false;
            // saveCompleted is set once a save returns a non-empty token; after that, later save
            // tiles do not upload again in this run.
            bool saveCompleted = false;

            // Holds the status tiles already queried in the current polling round; see the
            // status-check branch.
            HashSet<ICheckMFResultTile> processedTiles = new HashSet<ICheckMFResultTile>();

            while (tileIterator.NextTile())
            {
                ITile tile = tileIterator.CurrentTile;

                //CheckAccountActivity first
                if (tile is ICheckAccountActivityTile checkTile)
                {
                    checkTile.State = CheckAccountActivityState.WaitForResponse;

                    try
                    {
                        if (!activeCheck)
                        {
                            // Only the two Tk app types ask for a taxpayer token; every other type
                            // uses Desktop.
                            TokenForEnum tokenFor = (appType == Common.WebService.Model.AppTypeEnum.ProTk || appType == Common.WebService.Model.AppTypeEnum.StandardTk)
                                ? TokenForEnum.CentrumMelsarela
                                : TokenForEnum.Desktop;

                            activeCheck = _wsClient.IsUserActive(credential, tokenFor);

                            if (activeCheck)
                            {
                                checkTile.State = CheckAccountActivityState.AccountActive;
                            }
                            else
                            {
                                checkTile.State = CheckAccountActivityState.AccountInactive;
                            }
                        }
                    }
                    catch (Common.Exceptions.WebServiceException ex)
                    {
                        // A web-service error is shown on the tile without being reported; any
                        // other exception is both shown and sent to the error service.
                        checkTile.CustomErrorMessage = ex.Message;
                        checkTile.State = CheckAccountActivityState.CustomError;
                    }
                    catch (Exception ex)
                    {
                        checkTile.CustomErrorMessage = ex.Message;
                        checkTile.State = CheckAccountActivityState.CustomError;
                        _wsClient.SendException(ex, AssemblyHelper.ExecutingAssemblyVersion);
                    }
                }

                //Save in cloud
                else if (tile is ISaveCloudTile saveCloudTile)
                {
                    try
                    {
                        if (!saveCompleted)
                        {
                            saveCloudTile.State = SendingSaveState.InProgress;

                            string token = SaveCloud(model, credential, appType, appVersion, did, cid);
                            // An empty token leaves the tile InProgress and saveCompleted false,
                            // so a later save tile tries again.
                            if (!string.IsNullOrEmpty(token))
                            {
                                saveCompleted = true;
                                saveCloudTile.Token = token;
                                saveCloudTile.State = SendingSaveState.Success;
                                model.IsClean = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        saveCloudTile.State = SendingSaveState.Failure;
                        saveCloudTile.ExceptionMessage = ex.Message;
                        _wsClient.SendException(ex, AssemblyHelper.ExecutingAssemblyVersion);
                        // Breaking ends the whole run and completes the task successfully, with
                        // the failed tile left in its Failure state.
                        break;
                    }
                }

                //SendToMF
                else if (tile is ISendMFTile sendTile)
                {
                    try
                    {
                        // Before the save has succeeded the tile only waits; a tile already in
                        // Success, PartialSuccess or Failure is not sent again.
                        if (!saveCompleted)
                        {
                            sendTile.State = SendingToMFState.Waiting;
                        }
                        else if ((sendTile.State == SendingToMFState.Waiting || sendTile.State == SendingToMFState.InProgress))
                        {
                            sendTile.State = SendingToMFState.InProgress;

                            // SendMF sets PartialSuccess itself when the service returns status
                            // 99; any other outcome that does not throw becomes Success.
                            SendMF(sendTile, credential, model.ApplicationMode);

                            if (sendTile.State != SendingToMFState.PartialSuccess)
                            {
                                sendTile.State = SendingToMFState.Success;
                            }
                        }
                    }
                    catch (ArgumentException ex)
                    {
                        sendTile.State = SendingToMFState.Failure;
                        sendTile.ExceptionMessage = ex.Message;

                        // The inner stack trace is attached only for messages that mention Enum;
                        // the report joins the message, the PESEL and that trace with semicolons.
                        string innerMessage = ex.Message.Contains("Enum") ? ex.InnerException?.StackTrace ?? string.Empty : string.Empty;

                        Exception exception = new ArgumentException($"{ex.Message};{sendTile.PitReference.MelsarelPESEL};{innerMessage}");
                        _wsClient.SendException(exception, AssemblyHelper.ExecutingAssemblyVersion);

                        break;
                    }
                    catch (Exception ex)
                    {
                        sendTile.State = SendingToMFState.Failure;
                        sendTile.ExceptionMessage = ex.Message;

                        _wsClient.SendException(ex, AssemblyHelper.ExecutingAssemblyVersion);
                        break;
                    }
                }

                //Check MF Status
                else if (tile is ICheckMFResultTile checkResultTile)
                {
                    // żeby pracownia nie odpytywała zbyt często,
                    // każda instancja klikencka powinna wysłać max jedno zapytanie co interwał
                    // tu gwarantujemy że każdy tile może wysłać najwyżej jedno zapytanie
                    if (signal != null && !processedTiles.Add(checkResultTile))
                    {
                        // Add fails when this tile was already queried in this round, for example
                        // when the iterator returns A, B, A. The run then waits for Wake or the
                        // interval, starts a new round and counts this tile in it. Without a
                        // signal, no waiting happens here.
                        signal.Wait();
                        processedTiles.Clear();
                        processedTiles.Add(checkResultTile);
                    }

                    try
                    {
                        // Without a completed save or a REFID from the send step there is nothing
                        // to query, so the tile is reset to NotYetSended.
                        if (saveCompleted && !string.IsNullOrEmpty(checkResultTile.REFID))
                        {
                            var response = CheckMFStatus(checkResultTile, tileIterator, credential);
                            var feedBack = response.GetFeedBackFromMFState();

                            checkResultTile.State = feedBack;
                            switch (feedBack)
                            {
                                case FeedBackFromMFState.NotYetSended:
                                case FeedBackFromMFState.WaitingForMFResponse:
                                    // Without a signal, pending states pace polling with a fixed
                                    // ten-second sleep instead.
                                    if (signal == null)
                                        System.Threading.Thread.Sleep((int)TimeSpan.FromSeconds(10).TotalMilliseconds);
                                    break;
                                case FeedBackFromMFState.FailureSendingError414:
                                case FeedBackFromMFState.FailureSendingError426:
                                    // For personal data the tax office does not match, the nearest
                                    // matching names from the response go to the tile for the fix step.
                                    checkResultTile.Names = response.NearestNames;
                                    checkResultTile.Surnames = response.NearestSurnames;
                                    break;
                                default: break;
                            }
                        }
                        else
                        {
                            checkResultTile.State = FeedBackFromMFState.NotYetSended;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error leaves the tile waiting, so a later pass queries again instead
                        // of showing a final result.
                        checkResultTile.State = FeedBackFromMFState.WaitingForMFResponse;
                        checkResultTile.ExceptionMessage = ex.Message;
                        _wsClient.SendException(ex, AssemblyHelper.ExecutingAssemblyVersion);
                    }

                    // OnChecked fires after every status tile, whatever its outcome.
                    if (signal != null)
                        signal.OnChecked();
                }
            }

            // Reached when the iterator has no more tiles, or when a save or send failure broke
            // the loop.
            taskCompletion.SetResult(null);
        }

        private static string SaveCloud(IAFModel model, Common.Credentials.Credential credential, Common.WebService.Model.AppTypeEnum appType, Version appVersion, Guid did, Guid cid)
        {
            // The returned token identifies the stored return; SaveFile also stores it on the
            // model.
            FormsUploadResponse response = FileController.SaveFile(model, credential, appType, appVersion, did, cid);

            return response.Token;
        }

        private static void SendMF(ISendMFTile tile, Common.Credentials.Credential credential, ApplicationMode mode)
        {
            // The previous year's income is looked up first for the taxpayer, then for the spouse;
            // a figure counts only when its key equals the NIP or PESEL on the return.
            KeyValuePair<string, decimal> result = tile.GetLastIncome(Rodzaj.Melsarel);

            // An empty key means no income entry was found at all.
            if (string.IsNullOrEmpty(result.Key))
            {
                throw new ArgumentException("Przychód za rok poprzedzający rok rozliczenia nie został odnaleziony");
            }

            // MinusOne marks that no matching figure was found; because it is below zero, the
            // check below then rejects it with the negative-income message.
            decimal previousIncome = decimal.MinusOne;

            if (result.Key == tile.PitReference.MelsarelNIP || result.Key == tile.PitReference.MelsarelPESEL)
            {
                previousIncome = result.Value;
            }

            if (previousIncome == decimal.MinusOne)
            {
                result = tile.GetLastIncome(Rodzaj.Malzonek);

                if (result.Key == tile.PitReference.MelsarelNIP || result.Key == tile.PitReference.MelsarelPESEL)
                {
                    previousIncome = result.Value;
                }
            }

            if (previousIncome < 0)
            {
                throw new ArgumentException("Przychód za rok poprzedzający rok rozliczenia nie może być mniejszy od 0");
            }

            Common.WebService.UnsignedDocResponse response = _mfSender.SendToMF(tile.PitReference, previousIncome, credential, tile.Token, mode);

            tile.REFID = response.RefId;

            // Status 99 marks a partial success and skips registering the declaration with the web
            // service; any other status is registered together with its REFID and description.
            if (response.Status == 99)
            {
                tile.State = SendingToMFState.PartialSuccess;
            }

            if (response.Status != 99)
            {
                _wsClient.SendDeclaration(credential, tile.Token, tile.PitReference.NameMF, response.RefId, response.Status, response.StatusOpis);
            }
        }

        private static EDeclarationStatusResponse CheckMFStatus(ICheckMFResultTile tile, ITileIterator tileIterator, Common.Credentials.Credential credential)
        {
            // When no send tile is still Waiting or InProgress, the first send tile's token is
            // cleared. First throws when the list has no send tile, and the caller turns that into
            // a WaitingForMFResponse state.
            int sendCount = tileIterator.TileList.Count(t => t is ISendMFTile && ((ISendMFTile)t).State is SendingToMFState.Waiting or SendingToMFState.InProgress);

            //tu coś co gwarantuje jeżeli nie ma co wysylac do MF to tuscy tokena z klasy fasada, dla tego musi istniec tile do wysłania do MF
            if (sendCount == 0)
                (tileIterator.TileList.First(t => t is ISendMFTile) as ISendMFTile).Token = null;

            EDeclarationStatusResponse response = _wsClient.GetDeclarationStatus(tile.REFID, credential);

            return response;
        }
    }
}
