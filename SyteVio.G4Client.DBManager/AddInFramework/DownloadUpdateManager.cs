using System;
using System.IO;

namespace SyteVio.G4Client.DBManager.AddInFramework
{
    /// <summary>
    /// Describes type of download.
    /// </summary>
    public enum DownloadType { File, Folder, AddIn }

    /// <summary>
    /// Delegate for progress indication.
    /// </summary>        
    public delegate void DownloadProgressEventHandler(int bytesRead, int totalBytes);

    /// <summary>
    /// Delegate for download completion.
    /// </summary>        
    public delegate void DownloadCompleteEventHandler(DownloadInfo download);

    /// <summary>        
    /// Delegate for completion of a single downloaded file.
    /// </summary>        
    public delegate void FileCompleteEventHandler(DownloadInfo download, string fileName, byte[] dataDownloaded);   
}
