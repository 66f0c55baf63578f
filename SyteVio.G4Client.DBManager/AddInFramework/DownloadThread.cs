/*
 * Downloads every file listed for DownloadInfo in turn and reports through events. Download takes
 * a queue from WebDownload.GetFileList and fetches each file's bytes, passing ProgressCallback
 * along. It cuts each path down to its last segment and hands that name and the bytes to
 * FileCompleteCallback; CompleteCallback fires once after the queue is empty. DownloadInfo must be
 * set before Download is called.
 */
namespace SyteVio.G4Client.DBManager.AddInFramework
{
    #region Namespaces.

    using System;
    using System.Collections.Generic;



    #endregion

    /// <summary>
    /// Download thread used for downloading files 
    /// </summary>
    public class DownloadThread
    {
        private DownloadInfo _download;

        public event DownloadCompleteEventHandler CompleteCallback;
        public event FileCompleteEventHandler FileCompleteCallback;
        public event DownloadProgressEventHandler ProgressCallback;

        public DownloadInfo DownloadInfo
        {
            get { return this._download; }
            set { this._download = value; }
        }

        /// <summary>
        /// Download any files and fire events for progress and completion
        /// </summary>
        public void Download()
        {
            // Nothing is fetched unless a CompleteCallback handler is attached.
            if (this.CompleteCallback != null && this._download.DownloadUrl.ToString() != string.Empty)
            {
                WebDownload webdl = new WebDownload();
                Queue<string> fileList = WebDownload.GetFileList(this._download);

                while (fileList.Count > 0)
                {
                    string file = fileList.Dequeue();
                    byte[] data = webdl.Download(this._download, file, this.ProgressCallback);

                    // Determine the filename to be saved with
                    string delimiter = @"/";
                    // Keeps the last non-empty path segment, so "folder/sub/report.rpi" gives
                    // "report.rpi" and "folder/" gives "folder".
                    string[] splits = file.Split(delimiter.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    string rpiFilename = splits[splits.Length - 1];

                    // A file whose data is null raises no file event, but the loop and the final
                    // CompleteCallback still run.
                    if (this.FileCompleteCallback != null && data != null)
                    {
                        this.FileCompleteCallback(this._download, rpiFilename, data);
                    }
                }

                this.CompleteCallback(this._download);
            }
        }
    }
}
