// Stand-in for Serilog.Sinks.Http (not served): the durable sink. Events are appended as JSON lines to
// buffer files "<base>-NNNNNN.json" (a new file once one reaches the size limit; the oldest beyond the
// retained count are deleted). Every period the lines not yet sent are posted as one JSON array; a
// bookmark file "<base>.bookmark" keeps the file and offset sent so far, so nothing is lost or sent twice
// across restarts or while the client answers with an error.
using System.Text;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting.Json;

namespace Serilog.Sinks.Http;

internal sealed class DurableHttpSink : ILogEventSink, IDisposable
{
    private readonly string requestUri;
    private readonly string bufferBaseFileName;
    private readonly long? bufferFileSizeLimitBytes;
    private readonly int? retainedBufferFileCountLimit;
    private readonly IHttpClient httpClient;
    private readonly JsonFormatter formatter = new(renderMessage: true);
    private readonly Lock gate = new();
    private readonly Timer timer;
    private readonly SemaphoreSlim sending = new(1, 1);

    public DurableHttpSink(string requestUri, string bufferBaseFileName, long? bufferFileSizeLimitBytes,
        int? retainedBufferFileCountLimit, TimeSpan period, IHttpClient httpClient)
    {
        this.requestUri = requestUri;
        this.bufferBaseFileName = Path.GetFullPath(bufferBaseFileName);
        this.bufferFileSizeLimitBytes = bufferFileSizeLimitBytes;
        this.retainedBufferFileCountLimit = retainedBufferFileCountLimit;
        this.httpClient = httpClient;
        Directory.CreateDirectory(Path.GetDirectoryName(this.bufferBaseFileName)!);
        timer = new Timer(_ => _ = SendAsync(), null, period, period);
    }

    private string BookmarkPath => bufferBaseFileName + ".bookmark";

    private List<string> BufferFiles() =>
        Directory.GetFiles(Path.GetDirectoryName(bufferBaseFileName)!, Path.GetFileName(bufferBaseFileName) + "-*.json")
            .Order(StringComparer.Ordinal)
            .ToList();

    public void Emit(LogEvent logEvent)
    {
        var line = new StringWriter();
        formatter.Format(logEvent, line);
        byte[] bytes = Encoding.UTF8.GetBytes(line.ToString().TrimEnd() + "\n");

        lock (gate)
        {
            var files = BufferFiles();
            string current = files.LastOrDefault() ?? FileName(1);
            if (bufferFileSizeLimitBytes is { } limit && File.Exists(current) && new FileInfo(current).Length + bytes.Length > limit)
            {
                current = FileName(Number(current) + 1);
                files.Add(current);
            }
            using (var stream = new FileStream(current, FileMode.Append, FileAccess.Write, FileShare.Read))
                stream.Write(bytes);

            if (retainedBufferFileCountLimit is { } retained)
            {
                foreach (var old in files.Take(Math.Max(0, files.Count - retained)))
                    File.Delete(old);
            }
        }
    }

    /// <summary>Posts what was buffered since the bookmark; on success moves the bookmark and drops sent files.</summary>
    internal async Task SendAsync()
    {
        if (!await sending.WaitAsync(0))
            return;
        try
        {
            string? file;
            long offset;
            List<string> lines = [];
            lock (gate)
            {
                (file, offset) = ReadBookmark();
                var files = BufferFiles();
                // A bookmarked file that no longer exists (deleted as too old) restarts at the oldest.
                if (file is null || !files.Contains(file))
                    (file, offset) = (files.FirstOrDefault(), 0);
                if (file is null)
                    return;

                using var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                stream.Seek(offset, SeekOrigin.Begin);
                using var reader = new StreamReader(stream, Encoding.UTF8);
                string rest = reader.ReadToEnd();
                // Only whole lines are sent; a line still being written waits for the next period.
                int end = rest.LastIndexOf('\n') + 1;
                lines.AddRange(rest[..end].Split('\n', StringSplitOptions.RemoveEmptyEntries));
                offset += Encoding.UTF8.GetByteCount(rest[..end]);
                if (lines.Count == 0)
                {
                    // Nothing new here: move on to the next file once this one is complete.
                    int index = files.IndexOf(file);
                    if (index < files.Count - 1)
                    {
                        File.Delete(file);
                        WriteBookmark(files[index + 1], 0);
                    }
                    return;
                }
            }

            using var content = new MemoryStream(Encoding.UTF8.GetBytes("[" + string.Join(",", lines) + "]"));
            using HttpResponseMessage response = await httpClient.PostAsync(requestUri, content, CancellationToken.None);
            if (!response.IsSuccessStatusCode)
                return;

            lock (gate)
                WriteBookmark(file, offset);
        }
        catch (Exception ex)
        {
            Serilog.Debugging.SelfLog.WriteLine("Durable HTTP sink could not send: {0}", ex);
        }
        finally
        {
            sending.Release();
        }
    }

    private string FileName(int number) => $"{bufferBaseFileName}-{number:000000}.json";

    private static int Number(string file) => int.Parse(Path.GetFileNameWithoutExtension(file).Split('-')[^1]);

    private (string? File, long Offset) ReadBookmark()
    {
        if (!File.Exists(BookmarkPath))
            return (null, 0);
        var parts = File.ReadAllText(BookmarkPath).Split(":::");
        return parts.Length == 2 && long.TryParse(parts[1], out long offset) ? (parts[0], offset) : (null, 0);
    }

    private void WriteBookmark(string file, long offset) => File.WriteAllText(BookmarkPath, file + ":::" + offset);

    public void Dispose()
    {
        timer.Dispose();
        httpClient.Dispose();
    }
}
