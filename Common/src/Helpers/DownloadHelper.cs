/*
 * Downloads the content at one URI through the shared HTTP client in one of three ways: blocking
 * into a memory stream with optional percentage callbacks, into a short string, or on a
 * BackgroundWorker that reports a result object. The async path runs the blocking memory-stream
 * download on the worker and hands its stream or exception to the completion callback. Cancel sets
 * an instance flag that the copy loop checks after each chunk.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;

namespace Common.Helpers;

public class DownloadHelper
{
    private readonly Uri uri;

    private bool cancelled;

    public DownloadHelper(Uri uri)
    {
        this.uri = uri;
    }

    public MemoryStream GetResponseAsMemoryStream()
    {
        return GetResponseAsMemoryStream(null);
    }

    public MemoryStream GetResponseAsMemoryStream(Action<DownloadHelperProgress> progress)
    {
        using (var responseMessage = HttpClientProvider.Client(false).GetAsync(uri).Result)
        {
            using (Stream stream = responseMessage.Content.ReadAsStreamAsync().Result)
            {
                // The response must carry a Content-Length header; without one, reading Value
                // throws InvalidOperationException.
                return GetMemoryStream(stream, responseMessage.Content.Headers.ContentLength!.Value, progress);
            }
        }
    }

    public string GetResponseAsString()
    {
        using (var responseMessage = HttpClientProvider.Client(false).GetAsync(uri).Result)
        {
            if (responseMessage.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception("Serwer nie zwrócił oczekiwanych danych");
            }
            StringBuilder builder = new StringBuilder();
            using (Stream stream = responseMessage.Content.ReadAsStreamAsync().Result)
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    char[] chunk = new char[1024];
                    int bytesRead;
                    int chars = 0;
                    // Counts characters across reads and throws once the total reaches 1024, so
                    // only bodies shorter than 1024 characters come back. A first read that fills
                    // the whole chunk throws at once.
                    while ((bytesRead = reader.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        builder.Append(chunk, 0, bytesRead);
                        chars += bytesRead;
                        if (chars >= chunk.Length)
                        {
                            throw new Exception("Niepowodzenie odczytu danych. Skontaktuj się z pomocą techniczną programu.");
                        }
                    }
                    return builder.ToString();
                }
            }
        }
    }

    public void DownloadDataAsync(Action<DownloadHelperResult> downloadCompleted, object userToken)
    {
        DownloadDataAsync(downloadCompleted, null, userToken);
    }

    public void DownloadDataAsync(Action<DownloadHelperResult> downloadCompleted, Action<DownloadHelperProgress> progress)
    {
        DownloadDataAsync(downloadCompleted, progress, null);
    }

    /// <summary>
    /// Both public overloads funnel here. Both lambdas capture the result object: DoWork fills
    /// Result or Error on a pool thread, and RunWorkerCompleted copies the cancel flag and invokes
    /// the callback. That callback runs on the creating thread when that thread has a
    /// synchronization context.
    /// </summary>
    private void DownloadDataAsync(Action<DownloadHelperResult> downloadCompleted, Action<DownloadHelperProgress> progress, object userToken)
    {
        DownloadHelperResult result = new DownloadHelperResult{ UserState = userToken };
        BackgroundWorker worker = new BackgroundWorker();
        worker.DoWork += (object sender, DoWorkEventArgs e) =>
        {
            try
            {
                result.Result = GetResponseAsMemoryStream(progress);
            }
            catch (Exception ex)
            {
                // The exception is stored rather than rethrown, so the callback always runs and
                // must check Error before using Result.
                result.Error = ex;
            }
        };
        worker.RunWorkerCompleted += (object sender, RunWorkerCompletedEventArgs e) =>
        {
            result.Cancelled = cancelled;
            downloadCompleted(result);
        };
        worker.RunWorkerAsync();
    }

    /// <summary>
    /// Only sets a flag. The copy loop stops after its current chunk, and because the flag is never
    /// cleared, later downloads on this instance also stop after their first chunk.
    /// </summary>
    public void Cancel()
    {
        cancelled = true;
    }

    /// <summary>
    /// Copies the body into memory in 128 KiB reads and tracks bytes received. It calls progress
    /// only when the whole-number percentage changes, reusing the same progress object for every
    /// call.
    /// </summary>
    private MemoryStream GetMemoryStream(Stream input, long contentLength, Action<DownloadHelperProgress> progress)
    {
        MemoryStream memoryStream = new MemoryStream();
        DownloadHelperProgress progressArgs = new DownloadHelperProgress
        {
            TotalBytesToReceive = contentLength,
            BytesReceived = 0L,
            ProgressPercentage = 0
        };
        byte[] buffer = new byte[131072];
        int num;
        while ((num = input.Read(buffer, 0, buffer.Length)) > 0)
        {
            memoryStream.Write(buffer, 0, num);
            progressArgs.BytesReceived += num;
            int oldProgressPercentage = progressArgs.ProgressPercentage;
            // Takes the floor of the received fraction: 65536 of 262144 bytes gives 25, and the
            // callback fires again only once this reaches 26 or more.
            progressArgs.ProgressPercentage = (int)Math.Floor(progressArgs.BytesReceived / (float)contentLength * 100f);
            if (oldProgressPercentage != progressArgs.ProgressPercentage && progress != null)
            {
                progress(progressArgs);
            }
            if (cancelled)
            {
                break;
            }
            // The 50 MiB cap is checked after the chunk is written and after the cancel check, so
            // the stream can pass the cap by one read before this throws.
            if (memoryStream.Length > 52428800L)
            {
                throw new Exception("Niepowodzenie odczytu danych. Skontaktuj się z pomocą techniczną programu.");
            }
        }
        // Rewinds so the caller reads from the start; a cancelled download returns the bytes
        // received so far.
        memoryStream.Seek(0L, SeekOrigin.Begin);
        return memoryStream;
    }
}

public class DownloadHelperResult
{
    public Exception Error { get; set; }
    public MemoryStream Result { get; set; }
    public object UserState { get; set; }
    public bool Cancelled { get; set; }
}

public class DownloadHelperProgress
{
    public int ProgressPercentage { get; set; }
    public long BytesReceived { get; set; }
    public long TotalBytesToReceive { get; set; }
}
