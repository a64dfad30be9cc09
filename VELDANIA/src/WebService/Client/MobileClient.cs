/*
 * Uploads a photo or a PDF as multipart form data to the mobile service and returns the JSON reply
 * as a string dictionary. Photo and Pdf check the file size, build the form and hand it to Post.
 * Post adds the user agent and the signed headers, sends the request through the shared HTTP
 * client, and turns transport failures and non-200 replies into WebServiceException. Signing uses
 * the secret given to the constructor and throws if that secret is null or empty.
 */
using Common.Exceptions;
using Common.Helpers;
using Common.WebService.Model;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace VELDANIA.WebService.Client
{
	internal class MobileClient : Common.WebService.Client.Client
	{
		/// <summary>
		/// 20 × 1024 × 1024 = 20,971,520 bytes; a file of exactly this size passes, and one byte
		/// more is rejected.
		/// </summary>
		private const int MaxFileBytes = 20 * 1024 * 1024;

		private readonly string _hmacSecret;

		public MobileClient(Uri serviceUri, string userAgent, string hmacSecret)
			: base(serviceUri, "MobileClient", userAgent)
		{
			_hmacSecret = hmacSecret;
		}

		public Task<Dictionary<string, string>?> Photo(byte[] photo, bool useAiProcessing, Dictionary<string, string>? metadata, CancellationToken cancellationToken)
		{
			EnsureFile(photo);

			MultipartFormDataContent content = new();
			content.Add(FileContent(photo, "image/jpeg"), "photo", "photo.jpg");
			// bool.ToString sends the text "True" or "False".
			content.Add(new StringContent(useAiProcessing.ToString()), "useAiProcessing");

			// Each metadata entry becomes an extra form field named by its key, and a null value
			// is sent as an empty string.
			if (metadata is not null)
				foreach (KeyValuePair<string, string> kvp in metadata)
					content.Add(new StringContent(kvp.Value ?? string.Empty, Encoding.UTF8), kvp.Key);

			return Post("Photo", content, cancellationToken);
		}

		public Task<Dictionary<string, string>?> Pdf(byte[] pdf, string? password, CancellationToken cancellationToken)
		{
			EnsureFile(pdf);

			MultipartFormDataContent content = new();
			content.Add(FileContent(pdf, "application/pdf"), "pdf", "file.pdf");

			// A null or empty password adds no password field at all.
			if (!string.IsNullOrEmpty(password))
				content.Add(new StringContent(password, Encoding.UTF8), "password");

			return Post("Pdf", content, cancellationToken);
		}

		private async Task<Dictionary<string, string>?> Post(string method, HttpContent content, CancellationToken cancellationToken)
		{
			Uri uri = GetApiUri(Controller, method);
			using HttpRequestMessage request = new(HttpMethod.Post, uri) { Content = content };
			request.Headers.UserAgent.ParseAdd(UserAgent);
			Sign(request);

			HttpResponseMessage response;
			try
			{
				response = await HttpClientProvider.Client(false).SendAsync(request, cancellationToken);
			}
			catch (Exception ex) when (ex is not OperationCanceledException)
			{
				throw new WebServiceException(WebServiceException.CommunicationError, ex);
			}

			using (response)
			{
				// Every status other than 200, other 2xx codes included, counts as a communication
				// error; the status code and address go into the inner exception.
				if (response.StatusCode != HttpStatusCode.OK)
					throw new WebServiceException(WebServiceException.CommunicationError, new HttpRequestException($"HTTP {(int)response.StatusCode} {response.StatusCode} from {uri}"));

				using Stream stream = await response.Content.ReadAsStreamAsync(cancellationToken);
				return GetJsonResponse<Dictionary<string, string>>(stream);
			}
		}

		/// <summary>
		/// The token is the Base64 of an HMAC-SHA256 keyed with the UTF-8 secret and computed over
		/// "timestamp:nonce". The timestamp is Unix seconds written with invariant digits, and the
		/// nonce is a GUID as 32 hex digits with no dashes; all three values go out as headers.
		/// </summary>
		private void Sign(HttpRequestMessage request)
		{
			if (string.IsNullOrEmpty(_hmacSecret))
				throw new InvalidOperationException("PhoneAuthSecret is not configured");

			string timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(System.Globalization.CultureInfo.InvariantCulture);
			string nonce = Guid.NewGuid().ToString("N");
			using HMACSHA256 hmac = new(Encoding.UTF8.GetBytes(_hmacSecret));
			string token = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(timestamp + ":" + nonce)));

			request.Headers.Add("X-Token", token);
			request.Headers.Add("X-Timestamp", timestamp);
			request.Headers.Add("X-Nonce", nonce);
		}

		private static void EnsureFile(byte[] file)
		{
			ArgumentNullException.ThrowIfNull(file);
			// Photos over the limit raise the same PdfTooLong response as PDFs do.
			if (file.Length > MaxFileBytes)
				throw new WebServiceException(WebServiceResponses.Ocr.PdfTooLong, null);
		}

		private static ByteArrayContent FileContent(byte[] file, string mediaType)
		{
			ByteArrayContent content = new(file);
			content.Headers.ContentType = new MediaTypeHeaderValue(mediaType);
			return content;
		}
	}
}
