// Stand-in for the durable sink of Serilog.Sinks.Http (not served): buffer files of one JSON
// event a line, a bookmark file holding the file and position sent so far, and a timer that posts
// what follows the bookmark.
using System.Text;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting.Json;

namespace Serilog.Sinks.Http;

internal sealed class DurableHttpSink : ILogEventSink, IDisposable
{
    private readonly string requestUri;
    private readonly string directory;
    private readonly string prefix;
    private readonly long? fileSizeLimit;
    private readonly int? retainedFileCount;
    private readonly long? eventLimit;
    private readonly int batchCount;
    private readonly long? batchBytes;
    private readonly bool flushOnClose;
    private readonly IHttpClient client;
    private readonly JsonFormatter formatter = new(renderMessage: true);
    private readonly object fileLock = new();
    private readonly SemaphoreSlim sending = new(1, 1);
    private readonly Timer timer;
    private string? currentFile;

    public DurableHttpSink(string requestUri, string bufferBaseFileName, long? fileSizeLimit, int? retainedFileCount,
        long? eventLimit, int batchCount, long? batchBytes, TimeSpan period, bool flushOnClose, IHttpClient client)
    {
        this.requestUri = requestUri;
        directory = Path.GetDirectoryName(Path.GetFullPath(bufferBaseFileName))!;
        prefix = Path.GetFileName(bufferBaseFileName);
        this.fileSizeLimit = fileSizeLimit;
        this.retainedFileCount = retainedFileCount;
        this.eventLimit = eventLimit;
        this.batchCount = batchCount;
        this.batchBytes = batchBytes;
        this.flushOnClose = flushOnClose;
        this.client = client;
        Directory.CreateDirectory(directory);
        timer = new Timer(_ => SendAsync().GetAwaiter().GetResult(), null, period, period);
    }

    private string BookmarkFile => Path.Combine(directory, prefix + ".bookmark");

    // Buffer files sort by name in the order they were started.
    private string[] BufferFiles() => Directory.GetFiles(directory, prefix + "-*.json").Order(StringComparer.Ordinal).ToArray();

    public void Emit(LogEvent logEvent)
    {
        var writer = new StringWriter();
        formatter.Format(logEvent, writer);
        string line = writer.ToString().TrimEnd('\r', '\n');
        // An event larger than the limit is dropped, as the package does.
        if (eventLimit is long limit && Encoding.UTF8.GetByteCount(line) > limit)
            return;

        lock (fileLock)
        {
            currentFile ??= BufferFiles().LastOrDefault() ?? NewFileName();
            if (fileSizeLimit is long sizeLimit && File.Exists(currentFile) && new FileInfo(currentFile).Length >= sizeLimit)
            {
                currentFile = NewFileName();
                DropOldFiles();
            }
            File.AppendAllText(currentFile, line + "\n");
        }
    }

    private string NewFileName() => Path.Combine(directory, $"{prefix}-{DateTime.UtcNow:yyyyMMddHHmmssfffffff}.json");

    private void DropOldFiles()
    {
        if (retainedFileCount is not int keep)
            return;
        foreach (string old in BufferFiles().SkipLast(keep))
            File.Delete(old);
    }

    /// <summary>
    /// Posts one batch after the bookmark; the bookmark moves only when the answer is a success,
    /// so a failed batch is sent again next time.
    /// </summary>
    private async Task<bool> SendAsync()
    {
        if (!await sending.WaitAsync(0).ConfigureAwait(false))
            return false;
        try
        {
            var (file, position) = ReadBookmark();
            string[] files;
            lock (fileLock)
                files = BufferFiles();
            // A bookmarked file that no longer exists restarts from the oldest one kept.
            if (file == null || !files.Contains(file))
                (file, position) = (files.FirstOrDefault(), 0);
            if (file == null)
                return false;

            var lines = new List<string>();
            long bytes = 0;
            long end = position;
            lock (fileLock)
            {
                using var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                stream.Position = Math.Min(position, stream.Length);
                using var reader = new StreamReader(stream, Encoding.UTF8);
                string? line;
                while (lines.Count < batchCount && (line = reader.ReadLine()) != null)
                {
                    long size = Encoding.UTF8.GetByteCount(line) + 1;
                    if (batchBytes is long max && lines.Count > 0 && bytes + size > max)
                        break;
                    lines.Add(line);
                    bytes += size;
                    end += size;
                }
            }

            if (lines.Count > 0)
            {
                using var content = new MemoryStream(Encoding.UTF8.GetBytes("[" + string.Join(",", lines) + "]"));
                using HttpResponseMessage response = await client.PostAsync(requestUri, content, CancellationToken.None).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    return false;
                WriteBookmark(file, end);
                return true;
            }
            else if (file != files.Last())
            {
                // A finished file that is fully sent is left behind for the next one.
                File.Delete(file);
                WriteBookmark(files[Array.IndexOf(files, file) + 1], 0);
                return true;
            }
            return false;
        }
        catch (Exception ex)
        {
            Serilog.Debugging.SelfLog.WriteLine("Durable HTTP sink could not send: {0}", ex);
            return false;
        }
        finally
        {
            sending.Release();
        }
    }

    private (string? File, long Position) ReadBookmark()
    {
        if (!File.Exists(BookmarkFile))
            return (null, 0);
        string[] parts = File.ReadAllText(BookmarkFile).Split(":::");
        return parts.Length == 2 && long.TryParse(parts[0], out long position) ? (parts[1], position) : (null, 0);
    }

    private void WriteBookmark(string file, long position) => File.WriteAllText(BookmarkFile, $"{position}:::{file}");

    public void Dispose()
    {
        timer.Dispose();
        // On close, batches are sent until one fails or nothing is left.
        while (flushOnClose && SendAsync().GetAwaiter().GetResult())
        {
        }
        client.Dispose();
    }
}
