/*
 * Reports whether a non-empty XML string contains any of a fixed set of marker phrases, ignoring
 * case; MFSender uses a match to send a declaration through the upload path.
 */
using System;
using System.Buffers;

namespace VELDANIA.WebService
{
    internal static class FetcherMockMarkers
    {
        private static readonly string[] Markers = { "DWUSETKA", "CZTERY ZERO CZTERY", "CZTERY JEDEN JEDEN", "CZTERY JEDEN CZTERY" };

        private static readonly SearchValues<string> MarkerValues = SearchValues.Create(Markers, StringComparison.OrdinalIgnoreCase);

        public static bool IsMarked(string xml)
        {
            return !string.IsNullOrEmpty(xml) && xml.AsSpan().IndexOfAny(MarkerValues) >= 0;
        }
    }
}
