/*
 * Sends a PDF, with an optional password, to the OCR client and returns the recognised fields as a
 * dictionary. The outcome is always a Result and never an exception. An "Error" entry in the reply
 * becomes a failure carrying that entry's value. Every exception, caller cancellation included,
 * becomes the failure code "ERR_7".
 */
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using ApplicationLogic.Abstraction;
using Common.Exceptions;
using CSharpFunctionalExtensions;
using Infrastructure.Helpers;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;

using System;
using Common.WebService.Exceptions;

namespace Infrastructure.Services;

internal class PitProPdfService : IPdfService
{
    private readonly IOcrClient ocrClientAdapter;
    private readonly ILogger<PitProPdfService> logger;
    
    public PitProPdfService(IOcrClient ocrClientAdapter, ILogger<PitProPdfService> logger)
    {
        this.ocrClientAdapter = ocrClientAdapter;
        this.logger = logger;
    }

    public async Task<Result<IReadOnlyDictionary<string, string>>> ProcessPdfAsync(byte[] pdf, string password = null,
        CancellationToken cancellationToken = default)
    {
        try
        {
            var response = await ocrClientAdapter.ReadPdfAsync(pdf, password, cancellationToken);

            // An error reported inside a successful reply takes precedence, so a dictionary with
            // an "Error" key is never returned as data.
            if (response.TryGetValue("Error", out var error))
            {
                return Result.Failure<IReadOnlyDictionary<string, string>>(error);
            }
            
            return Result.Success<IReadOnlyDictionary<string, string>>(response);
        }
        catch (WebServiceValidationException)
        {
            // Validation errors, technical web service failures, cancellation and socket-level
            // HTTP errors all map to the same code without logging.
            return Result.Failure<IReadOnlyDictionary<string, string>>("ERR_7");
        }
        catch (WebServiceException ex) when (ex.IsTechnicalFailure())
        {
            return Result.Failure<IReadOnlyDictionary<string, string>>("ERR_7");
        }
        catch (OperationCanceledException)
        {
            return Result.Failure<IReadOnlyDictionary<string, string>>("ERR_7"); 
        }
        catch (HttpRequestException ex) when (ex.InnerException is SocketException)
        {
            return Result.Failure<IReadOnlyDictionary<string, string>>("ERR_7");
        }
        catch (Exception ex)
        {
            // Only exceptions not matched by the filters above reach this branch, and it is the
            // only one that logs.
            logger.LogError(ex, "Unable to process a PDF: {Message}", ex.Message);
            return Result.Failure<IReadOnlyDictionary<string, string>>("ERR_7");
        }
    }
}
