using System.Net;
using Common.WebService.Model.WebPush;

namespace VELDANIA.WebService.Client
{
	/// <summary>
	/// Push-notification subscription on the WebPushClient route. The call throws on any status
	/// but 200, so a completed call answers OK.
	/// </summary>
	internal class WebPushClient(Uri serviceUri, string userAgent)
		: Common.WebService.Client.Client(serviceUri, "WebPushClient", userAgent), Common.WebService.Api.IWebPush
	{
		public async Task<HttpStatusCode> Subscribe(WebPushRequest subscription, CancellationToken cancellationToken = default)
		{
			await Execute(nameof(Subscribe), subscription, cancellationToken);
			return HttpStatusCode.OK;
		}

		public async Task<HttpStatusCode> Unsubscribe(WebPushRequest subscription, CancellationToken cancellationToken = default)
		{
			await Execute(nameof(Unsubscribe), subscription, cancellationToken);
			return HttpStatusCode.OK;
		}

		public async Task<HttpStatusCode> Update(WebPushRequest subscription, CancellationToken cancellationToken = default)
		{
			await Execute(nameof(Update), subscription, cancellationToken);
			return HttpStatusCode.OK;
		}
	}
}
