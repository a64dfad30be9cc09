/*
 * Immutable value holding a reference id, a numeric status and its text, stored exactly as passed.
 */
namespace Common.WebService
{
    public readonly struct  UnsignedDocResponse
    {
        public string RefId { get; }
        public int Status { get; }
        public string StatusOpis { get; }

        public UnsignedDocResponse(string refid, int status, string statusOpis)
        {
            RefId = refid;
            Status = status;
            StatusOpis = statusOpis;
        }
    }
}
