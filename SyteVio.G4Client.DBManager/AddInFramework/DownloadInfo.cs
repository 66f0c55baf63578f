using System;

namespace SyteVio.G4Client.DBManager.AddInFramework
{
    /// <summary>
    /// Plain data holder for one download job; it validates nothing, so DestinationFolder and the
    /// credentials may be empty or null.
    /// </summary>
    public class DownloadInfo
    {
        #region ----- Fields -----

        private object _downloadContext;
        private string _destinationFolder;
        private string _domain;
        private DownloadType _downloadType;
        private Uri _downloadUri;
        private bool _isFolder;
        private string _password;
        private string _userName;

        #endregion ----- Fields -----

        #region ----- Properties -----
        
        /// <summary>
        /// Contextual object sent at the start of the download
        /// </summary>
        public object DownloadContext { get { return _downloadContext; } set { _downloadContext = value; } }

        /// <summary>
        /// Path to folder on local folder where download objects should be placed
        /// </summary>
        public string DestinationFolder { get { return _destinationFolder; } set { _destinationFolder = value; } }
        
        /// <summary>
        /// Domain of network account if connection is windows authentication based.
        /// Normally, can be specified in <c>UserName</c> property and leave this null.
        /// </summary>
        public string Domain { get { return _domain; } set { _domain = value; } }

        /// <summary>
        /// Download protocol type
        /// </summary>
        public DownloadType DownloadType { get { return _downloadType; } set { _downloadType = value; } }

        /// <summary>
        /// Download source URL
        /// </summary>
        public Uri DownloadUrl { get { return _downloadUri; } set 
        {
            _downloadUri = value;
            if (_downloadUri.AbsolutePath.Substring(_downloadUri.AbsolutePath.Length - 1, 1) == "/")
                _isFolder = true;
            else
                _isFolder = false;
        } }
        
        /// <summary>
        /// Is download source URL indicates a folder
        /// </summary>
        public bool IsFolder { get { return _isFolder; } }

        /// <summary>
        /// Password of network authentication account.
        /// </summary>
        public string Password { get { return _password; } set { _password = value; } }
        
        /// <summary>
        /// Name of network authentication account.
        /// </summary>
        public string UserName { get { return _userName; } set { _userName = value; } }

        #endregion ----- Properties -----

        #region ----- Constructors -----

        /// <summary>
        /// Create an instance of <c>DownloadInfo</c> without a download source URL.
        /// </summary>
        public DownloadInfo()
        {
            // This constructor leaves the URL null and IsFolder false until DownloadUrl is set;
            // strings start empty rather than null.
            _destinationFolder = "";
            _domain = "";
            _password = "";
            _userName = "";
        }

        /// <summary>
        /// Create an instance of <c>DownloadInfo</c> with download source URL and destination path.
        /// </summary>
        /// <param name="downloadUri">Download source URL</param>
        /// <param name="destinationFolder">Path to destination folder</param>
        public DownloadInfo(Uri downloadUri, string destinationFolder)
        {
            // Unlike the parameterless constructor, domain, password and user name stay null here,
            // so callers must handle both null and empty credentials.
            _destinationFolder = destinationFolder;
            _downloadUri = downloadUri;
            // Same folder test as the DownloadUrl setter; keep both in step, since this
            // constructor assigns the field directly rather than going through the property.
            if (_downloadUri.AbsolutePath.Substring(_downloadUri.AbsolutePath.Length - 1, 1) == "/")
                _isFolder = true;
            else
                _isFolder = false;
        }

        /// <summary>
        /// Create an instance of <c>DownloadInfo</c> with download source URL, destination path, and network authentication information.
        /// </summary>
        /// <param name="downloadUri">Download source URL</param>
        /// <param name="destinationFolder">Path to destination folder</param>
        /// <param name="userName">Network authentication account login name</param>
        /// <param name="password">Network authentication account password</param>
        /// <param name="domain">Domain of network authentication account</param>
        public DownloadInfo(Uri downloadUri, string destinationFolder, string userName, string password, string domain)
            : this(downloadUri, destinationFolder)
        {
            // Runs after the chained constructor has set the URL and folder flag, and stores the
            // credentials as given, including null.
            _domain = domain;
            _userName = userName;
            _password = password;
        }

        #endregion ----- Constructors -----
    }
}
