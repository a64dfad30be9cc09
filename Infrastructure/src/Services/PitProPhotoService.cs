/*
 * Sends a photo and optional metadata to the OCR client and returns the recognised fields. Whether
 * AI processing is requested comes from settings, read once at construction. Unlike the PDF path,
 * the reply is returned as is, with no check for an error entry. Every exception, cancellation
 * included, becomes the failure code "ERR_6".
 */
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Settings;
using Common.Exceptions;
using CSharpFunctionalExtensions;
using Infrastructure.Helpers;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;

using System;
using Common.WebService.Exceptions;

namespace Infrastructure.Services;

internal class PitProPhotoService : IPhotoService
{
    private readonly IOcrClient ocrClientAdapter;
    private readonly ILogger<PitProPhotoService> logger;
    private readonly bool enableAIPhotoProcessing;
    
    public PitProPhotoService(IOcrClient ocrClientAdapter, ILogger<PitProPhotoService> logger, PrineLorSettings prineLorSettings)
    {
        this.ocrClientAdapter = ocrClientAdapter;
        this.logger = logger;
        // The flag is copied here, so later changes to the settings object do not affect this
        // instance.
        enableAIPhotoProcessing = prineLorSettings.EnableAIPhotoProcessing;
    }

    public async Task<Result<IReadOnlyDictionary<string, string>>> ProcessPhotoAsync(byte[] photo,
        Dictionary<string, string> metadata = null, CancellationToken cancellationToken = default)
    {
        try
        {
            // Any reply is treated as success, even one carrying an error entry.
            var response = await ocrClientAdapter.ReadPhotoAsync(
                photo, enableAIPhotoProcessing, metadata, cancellationToken);    
            return Result.Success<IReadOnlyDictionary<string, string>>(response);
        }
        catch (WebServiceValidationException)
        {
            return Result.Failure<IReadOnlyDictionary<string, string>>("ERR_6");
        }
        catch (WebServiceException ex) when (ex.IsTechnicalFailure())
        {
            return Result.Failure<IReadOnlyDictionary<string, string>>("ERR_6");
        }
        catch (OperationCanceledException)
        {
            return Result.Failure<IReadOnlyDictionary<string, string>>("ERR_6");
        }
        catch (HttpRequestException ex) when (ex.InnerException is SocketException)
        {
            return Result.Failure<IReadOnlyDictionary<string, string>>("ERR_6");
        }
        catch (Exception ex)
        {
            // Only exceptions not matched by the earlier filters are logged; all branches return
            // the same code.
            logger.LogError(ex, "Unable to process a photo: {Message}", ex.Message);
            return Result.Failure<IReadOnlyDictionary<string, string>>("ERR_6");
        }
    }
}
