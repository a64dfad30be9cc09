/*
 * Web push subscription data: its Endpoint, Key and Auth strings, tied to an Email.
 */
namespace Common.WebService.Model.WebPush
{
    public class WebPushRequest
    {
        public string Endpoint { get; set; }
        public string Key { get; set; }
        public string Auth { get; set; }
        public string Email { get; set; }
    }
}
