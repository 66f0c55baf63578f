/*
 * Fetches add-in files over HTTP using the credentials in a DownloadInfo. GetFileList reads a
 * directory listing page synchronously and turns its root-relative, non-directory links into file
 * URLs under the download URL. Download starts an asynchronous request and then blocks on allDone
 * while ResponseCallback and ReadCallBack pull the body in 1024-byte chunks into a DownloadState.
 * Every end path, whether success or exception, sets allDone to release the waiting caller.
 * DownloadState uses a preallocated array when the response gives a Content-Length and a growing
 * list of bytes otherwise.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

#endregion

namespace SyteVio.G4Client.DBManager.AddInFramework
{
    #region DownloadState
    /// <summary>
    /// Structure used to hold information about the asyncronous reads
    /// of the add-in dll.
    /// </summary>
    public class DownloadState
    {
        /// <summary>
        /// Chunk size for BufferRead, so each BeginRead delivers at most this many bytes.
        /// </summary>
        private const Int32 BufferSize = 1024;

        public byte[] BufferRead { get; set; }
        public Boolean UseFastBuffers { get; set; }
        /// <summary>
        /// Sized exactly to the Content-Length; chunks are copied in at offset BytesProcessed.
        /// </summary>
        public byte[] DataBufferFast { get; set; }
        /// <summary>
        /// Holds boxed bytes appended in arrival order when the length is unknown.
        /// </summary>
        public ArrayList DataBufferSlow { get; private set; }
        /// <summary>
        /// -1 means the total size is unknown, and that -1 is passed as the total to the progress
        /// callback.
        /// </summary>
        public Int32 DataLength { get; set; }
        /// <summary>
        /// Running count of bytes received, which is also the write offset into DataBufferFast.
        /// </summary>
        public Int32 BytesProcessed { get; set; }
        public WebRequest Request { get; set; }
        public Stream ResponseStream { get; set; }
        public DownloadProgressEventHandler ProgressCallback { get; set; }

        public DownloadState()
        {
            BufferRead = new byte[BufferSize];
            DataBufferSlow = new ArrayList();
            DataLength = -1;
            // Fast mode is the default; ResponseCallback switches it off when the response has no
            // Content-Length header.
            UseFastBuffers = true;
        }
    }

    #endregion

    public class WebDownload
    {
        /// <summary>
        /// Shared by Download and both callbacks, and reset at the start of each Download, so
        /// overlapping calls on one instance would share one signal.
        /// </summary>
        public ManualResetEvent allDone = new ManualResetEvent(false);

        private const Int32 BUFFER_SIZE = 1024;

        #region Public Methods

        /// <summary>
        /// Gets all the file names in the download directory
        /// </summary>
        /// <returns>a queue of the file urls</returns>
        public static Queue<string> GetFileList(DownloadInfo info)
        {
            // The queue is returned on every path, so a failed request or a non-OK status yields
            // an empty queue instead of an exception.
            var files = new Queue<string>();
            Uri siteUri = info.DownloadUrl;
            var request = (HttpWebRequest)WebRequest.Create(siteUri);

            request.Credentials = new NetworkCredential(info.UserName, info.Password, info.Domain);
            try
            {
                var response = (HttpWebResponse)request.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Stream responseStream = response.GetResponseStream();
                    var readStream = new StreamReader(responseStream);
                    var sb = new StringBuilder();
                    var read = new Char[256];

                    // Reads the whole listing in 256-character blocks until Read returns 0.
                    int count = readStream.Read(read, 0, 256);
                    while (count > 0)
                    {
                        sb.Append(read, 0, count);
                        count = readStream.Read(read, 0, 256);
                    }
                    readStream.Close();
                    response.Close();
                    // Matches anchor tags and captures their href value, with or without
                    // surrounding quotes.
                    const string strRegex = "<A[^>]*?HREF\\s*=\\s*[\"']?([^'\" >]+?)[ '\"]?>";


                    var r = new Regex(strRegex, RegexOptions.Multiline | RegexOptions.IgnoreCase);
                    MatchCollection matches = r.Matches(sb.ToString());
                    foreach (Match match in matches)
                    {
                        // Takes the first quoted run from the whole matched tag, quote marks
                        // included, and the next line strips double quotes; a tag with no quotes
                        // gives an empty href that fails the test below.
                        string href = Regex.Match(match.Value, "([\"\"'](?<url>.*?)[\"\"'])", RegexOptions.Multiline | RegexOptions.IgnoreCase).Value;

                        href = href.Replace("\"", "");
                        // Only root-relative links that do not end in "/" count as files. For
                        // example, "/addins/Report.dll" splits into "addins" and "Report.dll", and
                        // the URL becomes DownloadUrl + "Report.dll" with no separator added.
                        if (href.StartsWith("/", StringComparison.Ordinal) && !href.EndsWith("/", StringComparison.Ordinal))
                        {
                            var delim = new[] { '/' };

                            string[] parts = href.Split(delim, StringSplitOptions.RemoveEmptyEntries);
                            string fileName = parts[parts.Length - 1];
                            string fileUrl = info.DownloadUrl + fileName;
                            files.Enqueue(fileUrl);
                        }
                    }
                }
            }
            catch (Exception)
            {
                //bad url or username/password
            }

            return files;
        }

        /// <summary>
        /// Downloads a file from the specified url
        /// </summary>
        /// <param name="info">Information for connecting to the file server</param>
        /// <param name="url">The url of the file to download</param>
        /// <param name="progressCB">Call back for monitoring the status of the download</param>
        /// <returns>the byte[] of the file</returns>
        public byte[] Download(DownloadInfo info, string url, DownloadProgressEventHandler progressCB)
        {
            // Clearing the event first stops a signal left over from an earlier call from
            // releasing WaitOne at once.
            allDone.Reset();
            var siteUri = new Uri(url);

            System.Net.WebRequest request = HttpWebRequest.Create(siteUri);
            request.Credentials = new NetworkCredential(info.UserName, info.Password, info.Domain);

            var dwnldStateObj = new DownloadState();
            dwnldStateObj.Request = request;
            dwnldStateObj.ProgressCallback += progressCB;
            // BeginGetResponse returns immediately, and WaitOne blocks this thread with no timeout
            // until a callback sets allDone.
            request.BeginGetResponse(ResponseCallback, dwnldStateObj);
            allDone.WaitOne();

            // If the response fails before the Content-Length is read, UseFastBuffers is still
            // true and DataBufferFast is null, so null is returned. A read that fails midway
            // returns the array with its unfilled tail left at zero.
            if (dwnldStateObj.UseFastBuffers)
            {
                return dwnldStateObj.DataBufferFast;
            }
            else
            {
                // Unboxes each stored byte into a new array of the collected length.
                var bytes = new byte[dwnldStateObj.DataBufferSlow.Count];
                for (int i = 0; i < dwnldStateObj.DataBufferSlow.Count; i++)
                {
                    bytes[i] = (byte)dwnldStateObj.DataBufferSlow[i];
                }
                return bytes;
            }
        }

        #endregion

        #region CallBacks

        private void ResponseCallback(IAsyncResult ar)
        {
            try
            {
                var dwnldStateObj = (DownloadState)ar.AsyncState;
                WebRequest request = dwnldStateObj.Request;

                // EndGetResponse throws for a failed request; the catch below then sets allDone.
                WebResponse response = request.EndGetResponse(ar);

                string contentLength = response.Headers["Content-Length"];
                if (contentLength != null)
                {
                    // The header is parsed with the invariant culture, and the fast buffer is
                    // allocated at exactly that size.
                    dwnldStateObj.DataLength = Convert.ToInt32(contentLength, CultureInfo.InvariantCulture);

                    //Initialize the buffer
                    dwnldStateObj.DataBufferFast = new byte[dwnldStateObj.DataLength];
                }
                else // if contentLength==null (ie now knowing the size of the response)
                {
                    // Without a length the bytes go into the list, and DataLength stays -1.
                    dwnldStateObj.UseFastBuffers = false;

                    dwnldStateObj.DataBufferSlow.Clear();
                    dwnldStateObj.DataBufferSlow.AddRange(new ArrayList(BUFFER_SIZE));
                }
                Stream responseStream = response.GetResponseStream();

                dwnldStateObj.ResponseStream = responseStream;

                // Starts the first chunk read; ReadCallBack chains every later read.
                responseStream.BeginRead(dwnldStateObj.BufferRead, 0, BUFFER_SIZE, ReadCallBack, dwnldStateObj);
            }
            catch (Exception)
            {
                allDone.Set();
            }
        }

        private void ReadCallBack(IAsyncResult asyncResult)
        {
            var dwnldStateObj = (DownloadState)asyncResult.AsyncState;
            Stream responseStream = dwnldStateObj.ResponseStream;

            try
            {
            // EndRead returns 0 once the stream has ended, which leads to the close-and-release
            // branch below.
            int bytesRead = responseStream.EndRead(asyncResult);

            if (bytesRead > 0)
            {
                if (dwnldStateObj.UseFastBuffers)
                {
                    // Places this chunk right after the bytes already received.
                    Array.Copy(dwnldStateObj.BufferRead, 0, //Source
                               dwnldStateObj.DataBufferFast, dwnldStateObj.BytesProcessed, //Dest
                               bytesRead); // # of bytes to copy.
                }
                else
                {
                    for (int i = 0; i < bytesRead; i++)
                    {
                        dwnldStateObj.DataBufferSlow.Add(dwnldStateObj.BufferRead[i]);
                    }
                }


                // The total is updated before the progress callback so that the callback sees this
                // chunk. For a 3000-byte file the calls are 1024, 2048 and 3000, each against
                // 3000.
                dwnldStateObj.BytesProcessed += bytesRead;
                if (dwnldStateObj.ProgressCallback != null)
                    dwnldStateObj.ProgressCallback(dwnldStateObj.BytesProcessed,
                        dwnldStateObj.DataLength);

                //Get the next chunk
                responseStream.BeginRead(dwnldStateObj.BufferRead, 0, BUFFER_SIZE,
                    ReadCallBack, dwnldStateObj);
            }
            else // if (bytesRead > 0)
            {
                // A zero-byte read means the stream has ended; the caller is also released when the
                // response or a read fails.
                responseStream.Close();
                allDone.Set();
            }
            }
            catch (Exception)
            {
                // A failed read releases the caller with whatever was gathered so far.
                allDone.Set();
            }
        }

        #endregion
    }
}
