/*
 * Queues download requests and runs them strictly one after another, each on its own background
 * thread. StartDownload adds a request under the lock and starts it only when nothing is running.
 * When a DownloadThread signals completion, the callback takes the same lock and either starts the
 * next queued request or clears the in-progress flag once the queue is empty. Files delivered
 * through the file-complete callback are written into the request's destination folder, which is
 * created first if it is missing.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

namespace SyteVio.G4Client.DBManager.AddInFramework
{
    /// <summary>
    /// Handles multiple download requests. This is because downloads will typically be added in a synchronous manner in a Timer thread,
    /// which does not wait for a request to complete before starting the next one. Then the downloads are serialized, using one background
    /// thread.
    /// </summary>
    public static class DownloadManager
    {
        /// <summary>
        /// Shared by all callers; the queue and _inProgress are read and written from the caller's
        /// thread and the completion callback under _syncRoot.
        /// </summary>
        private static Queue<DownloadInfo> _downloadQueue = new Queue<DownloadInfo>();

        /// <summary>
        /// Guards both the queue and _inProgress, so a new request and a finishing download cannot
        /// both start a thread.
        /// </summary>
        private static readonly object _syncRoot = new object();

        /// <summary>
        /// True from the moment a download thread is started until a completion callback finds the
        /// queue empty.
        /// </summary>
        private static bool _inProgress;

        public static bool IsDownloadInProgress
        {
            get
            {
                return _inProgress;
            }
        }

        public static void StartDownload(DownloadInfo download)
        {
            lock (_syncRoot)
            {
                _downloadQueue.Enqueue(download);

                // For example, three quick calls start one thread for the first request and queue
                // the other two, which then run in order as each one completes.
                if(!_inProgress)
                {
                    NextDownload();
                }
            }
        }

        /// <summary>
        /// Must be called with _syncRoot held. It either starts the next queued request or, on an
        /// empty queue, clears _inProgress, which ends the chain until StartDownload is called
        /// again.
        /// </summary>
        private static void NextDownload()
        {
            if (_downloadQueue.Count > 0)
            {
                DownloadInfo download = _downloadQueue.Dequeue();
                DownloadThread downloader = new DownloadThread();
                downloader.DownloadInfo = download;
                // All three handlers are attached before the thread starts, so the downloader can
                // raise any of them from its first step.
                downloader.CompleteCallback += new DownloadCompleteEventHandler(DownloadCompleteCallback);
                downloader.FileCompleteCallback += new FileCompleteEventHandler(FileCompleteCallback);
                downloader.ProgressCallback += new DownloadProgressEventHandler(DownloadProgressCallback);

                Thread t = new Thread(new ThreadStart(downloader.Download));
                // As a background thread, an unfinished download does not keep the process alive
                // at shutdown.
                t.IsBackground = true;
                _inProgress = true;
                t.Start();
            }
            else
            {
                _inProgress = false;
            }
        }

        private static void FileCompleteCallback(DownloadInfo download, string filename, byte[] dataDownloaded)
        {
            // A missing destination folder is created before each file is written.
            DirectoryInfo dirInfo = new DirectoryInfo(download.DestinationFolder);

            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }

            // This is plain concatenation with no separator added, so DestinationFolder must
            // already end with one; an existing file of the same name is overwritten by
            // FileMode.Create.
            string destination = download.DestinationFolder + filename;

            // Any exception while writing is discarded, and the method returns normally.
            try
            {
                using (FileStream fs = new FileStream(destination, FileMode.Create, FileAccess.Write))
                {
                    fs.Write(dataDownloaded, 0, dataDownloaded.Length);
                    fs.Close();
                }
            }
            catch
            {
            }
        }

        private static void DownloadRegisterQBDll(byte[] dataDownloaded, string filename)
        {
            const string qbPath = "C:\\Program Files\\Common Files\\Intuit\\QuickBooks\\";
            
            var dirInfo = new DirectoryInfo(qbPath);
            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }

            string destination = qbPath + filename;
            try
            {
                using (FileStream fs = new FileStream(destination, FileMode.Create, FileAccess.Write))
                {
                    fs.Write(dataDownloaded, 0, dataDownloaded.Length);
                    fs.Close();
                }
            }
            catch
            {
            }

            //REGISTER THE DLL
            try
            {
                var createNoWindow = "/s \"" + destination + "\"";

                var myProcess = new Process();
                myProcess.StartInfo.FileName = "regsvr32.exe";
                myProcess.StartInfo.Arguments = createNoWindow;
                myProcess.StartInfo.CreateNoWindow = true;
                myProcess.StartInfo.UseShellExecute = false;
                myProcess.StartInfo.RedirectStandardError = true;
                myProcess.StartInfo.LoadUserProfile = true;
                myProcess.Start();
                myProcess.WaitForExit();
                myProcess.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs when a DownloadThread reports completion. It takes the lock and advances the queue,
        /// so the next download starts as soon as this one ends.
        /// </summary>
        private static void DownloadCompleteCallback(DownloadInfo download)
        {
            lock (_syncRoot)
            {
                NextDownload();
            }
        }

        private static void DownloadProgressCallback(int bytesSoFar, int totalBytes)
        {

        }
    }
}
