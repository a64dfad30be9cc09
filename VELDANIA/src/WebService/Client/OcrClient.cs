/*
 * Performs OCR by sending a request object as multipart form data and maps the HTTP status to
 * either a result or a WebServiceException. Perform builds the form through
 * ExecuteMultipartFormDataCall, which turns each public property of the request into form parts by
 * reflection, checks sizes before sending, and returns null if the send throws. A 403 for a
 * just-created account leads to a re-login and one retry. Statuses that are not handled are
 * reported to the server before the call fails. GetSettings and Errors are plain calls through the
 * inherited Execute.
 */
using Common.Exceptions;
using Common.Helpers;
using Common.WebService.Exceptions;
using Common.WebService.Model;
using Common.WebService.Model.Ocr;
using PitPro.Helpers;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace VELDANIA.WebService.Client
{
	internal class OcrClient(Uri serviceUri, string userAgent)
		: Common.WebService.Client.Client(serviceUri, "OcrClient", userAgent), Common.WebService.Api.IOcr
	{
		public async Task<OcrResponse> Perform(OcrRequest request, CancellationToken cancellationToken = default)
		{
			Uri uri = GetApiUri(Controller, nameof(Perform));

			using HttpResponseMessage? httpWebResponse = await ExecuteMultipartFormDataCall(uri, request, cancellationToken);

			// A null response means the send threw, and that includes cancellation, so a cancelled
			// call also ends here as a CommunicationError.
			if (httpWebResponse is not null)
			{
				if (httpWebResponse.StatusCode == HttpStatusCode.OK)
				{
					using Stream stream = await httpWebResponse.Content.ReadAsStreamAsync();
					return GetJsonResponse<OcrResponse>(stream);
				}
				if (httpWebResponse.StatusCode == HttpStatusCode.Unauthorized)
					throw new WebServiceException(WebServiceException.Unauthorized, null);
				if (httpWebResponse.StatusCode == HttpStatusCode.Forbidden)
				{
					// A 403 for a freshly created account triggers one re-login and a retry; the
					// re-login clears JustCreated, so the retry is not repeated.
					if (Credential?.JustCreated == true)
						if (Credential.Token is not null)
						{
							TryReLoginJustCreatedAccount(Credential.TokenFor, cancellationToken);
							return await Perform(request, cancellationToken);
						}

					throw new WebServiceException(WebServiceException.Unauthorized, null);
				}
				if (httpWebResponse.StatusCode == (HttpStatusCode)499) // client disconnect
					throw new WebServiceException(WebServiceException.CommunicationError, null);
				if (httpWebResponse.StatusCode == HttpStatusCode.BadRequest)
				{
					using Stream stream = await httpWebResponse.Content.ReadAsStreamAsync();
					using TextReader reader = new StreamReader(stream);
					var error = DeserializeJson<ErrorResult>(reader);
					error.Message ??= WebServiceException.CommunicationError.Message;
					throw new WebServiceValidationException(error);
				}
				// For a 413, the body is read as plain text and becomes the message of a new
				// ErrorResult.
				if (httpWebResponse.StatusCode == HttpStatusCode.RequestEntityTooLarge)
				{
					using Stream stream = await httpWebResponse.Content.ReadAsStreamAsync();
					using TextReader reader = new StreamReader(stream);
					var error = new ErrorResult();
					error.Message ??= reader.ReadToEnd();
					throw new WebServiceValidationException(error);
				}
			}
			else
			{
				throw new WebServiceException(WebServiceException.CommunicationError, null);
			}
			// Statuses not handled above fall through to here, and File is cleared before the
			// request is passed to ReportErrorOnServer.
			request.File = null;

			using var stream2 = await httpWebResponse.Content.ReadAsStreamAsync();
			ReportErrorOnServer(uri, request, httpWebResponse.StatusCode, stream2, cancellationToken);
			throw new WebServiceException(WebServiceException.CommunicationError, null);
		}

		private async Task<HttpResponseMessage?> ExecuteMultipartFormDataCall<TRequest>(Uri uri, TRequest requestObject, CancellationToken cancellationToken)
		{
			List<Stream> streams = [];

			try
			{
				using MultipartFormDataContentWithLength request = new();

				// Each public property becomes form parts according to its runtime value: strings
				// become text, streams and byte arrays become file parts named after the property,
				// and dictionaries give one field per entry. Null values are skipped, and any
				// other type throws.
				foreach (var r in typeof(TRequest).GetProperties())
				{
					object? value = r.GetValue(requestObject);
					if (value is string str)
					{
						// 20,971,520 is 20 × 1024 × 1024; for strings this check counts
						// characters, not encoded bytes.
						if (str.Length > 20971520)
							throw new WebServiceException(WebServiceResponses.Ocr.PdfTooLong, null);

						request.Add(new StringContent(str), r.Name);
						continue;
					}

					if (value is Stream stream)
					{
						if (stream.Length > 20971520)
							throw new WebServiceException(WebServiceResponses.Ocr.PdfTooLong, null);

						request.Add(new StreamContent(stream), r.Name, r.Name);
						continue;
					}

					if (value is byte[] array)
					{
						if (array.Length > 20971520)
							throw new WebServiceException(WebServiceResponses.Ocr.PdfTooLong, null);

						// The MemoryStream is kept in streams so the finally block disposes it
						// after the send.
						streams.Add(new MemoryStream(array)); // from byte[]
						request.Add(new StreamContent(streams.Last()), r.Name, r.Name);
						continue;
					}

					if (value is Dictionary<string, string> dicT)
					{
						foreach (KeyValuePair<string, string> dictValue in dicT)
							request.Add(new StringContent(dictValue.Value ?? string.Empty, Encoding.UTF8), r.Name + '[' + dictValue.Key + ']');
						continue;
					}
					if (value is not null)
						throw new NotImplementedException($"Unsupported type {value.GetType().FullName} at {nameof(ExecuteMultipartFormDataCall)}<{typeof(TRequest).FullName}>");
				}

				// Fails fast before the upload when the total size is known.
				if (request.TryComputeLength(out long length) && length > 22020096)
					throw new WebServiceException(WebServiceResponses.Ocr.PdfTooLong, null);

				try
				{
					return await HttpClientProvider.Client(false).PostAsync(uri, request, cancellationToken);
				}
				catch (Exception ex)
				{
					// Any exception other than cancellation is sent through WSClient before null
					// is returned; cancellation returns null without sending anything.
					if (ex is not OperationCanceledException)
						WSClient.Instance.SendException(ex, AssemblyHelper.ExecutingAssemblyVersion);
					return null;
				}
			}
			finally
			{
				foreach (Stream stream in streams)
					stream.Dispose();
			}
		}

		/// <summary>
		/// Exposes the protected TryComputeLength through new so that the total-size check can call
		/// it.
		/// </summary>
		private sealed class MultipartFormDataContentWithLength : MultipartFormDataContent
		{
			public new bool TryComputeLength(out long length) => base.TryComputeLength(out length);
		}

		public Task<OcrSettingsResponse> GetSettings(CancellationToken cancellationToken)
			=> Execute<OcrSettingsResponse>(nameof(GetSettings), cancellationToken);

		public Task Errors(ExceptionLogRequest request, CancellationToken cancellationToken)
			=> Execute(nameof(Errors), request, cancellationToken: cancellationToken);
	}
}
