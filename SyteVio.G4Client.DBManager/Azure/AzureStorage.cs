/*
 * Reads and writes files in the storage account's blob service. Listing goes through the storage
 * client library, while uploads, deletes and container creation are hand-built REST calls. Each
 * REST call follows the same path: take the UTC time in RFC 1123 form, build the canonicalized
 * x-ms- header block and the resource, format the string-to-sign, and sign it in
 * CreateAuthorizationHeader. It then sends the exact header values that were signed. The static
 * constructor loads the shared key and the root-container setting before any member runs. The
 * async deletes start a thread whose work ends in DeleteBlob, once per path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;

using System.Security.Cryptography;

using System.Globalization;
using System.Configuration;

using Microsoft.WindowsAzure.StorageClient;
using Microsoft.WindowsAzure;
using SyteVio.G4Client.G4Shared;
using System.Threading;

namespace SyteVio.G4Client.DBManager.Azure
{
    public static class AzureStorage
    {
        static AzureStorage()
        {
            // Key bytes shared by the client-library credentials and the HMAC in
            // CreateAuthorizationHeader; loaded once per AppDomain.
            AzureKey = Convert.FromBase64String("cGxhY2Vob2xkZXI=");

            // Null when the setting is absent; when it is non-empty, CreateContainer returns
            // without sending anything.
            _rootContainer = System.Configuration.ConfigurationManager.AppSettings["AzureRootContainer"];
        }
        /// <summary>
        /// AccountName is used in every canonicalized resource and in the Authorization header, so
        /// it must be the account that EndPoint addresses.
        /// </summary>
        const string AccountName = "storageaccount";
        const string EndPoint = "http://storageaccount.example/";
        /// <summary>
        /// Used where the appended path comes from Uri.AbsolutePath, which already begins with a
        /// slash.
        /// </summary>
        const string EndPointNoSlash = "http://storageaccount.example";
        /// <summary>
        /// Sent as x-ms-version and also signed; the string-to-sign layout below is built for this
        /// version.
        /// </summary>
        const string StorageVersion = "2009-09-19";

        /// <summary>
        /// Indicates the key used to make the authorization.
        /// </summary>
        private static byte[] AzureKey;

        private static readonly string _rootContainer;

        /// <summary>
        /// Performs a GetOrgnizationFolder action on the indicated container and block.
        /// </summary>
        /// <param name="blobPath">Indicates the blob path.</param>
        public static List<KeyValuePair<string, string>> GetOrgnizationFolder(string blobPath)
        {
            //1. Get StorageAccount
            List<KeyValuePair<string, string>> keyValueList = new List<KeyValuePair<string, string>>();
            // The listing path authenticates with the same account and key as the hand-signed
            // requests.
            StorageCredentialsAccountAndKey credentials = new StorageCredentialsAccountAndKey(AccountName, AzureKey);
            // The second argument selects HTTP rather than HTTPS endpoints.
            CloudStorageAccount storageAccount = new CloudStorageAccount(credentials, false);

            //2. Get BlobClient (root)
            CloudBlobClient blobClient = new CloudBlobClient(storageAccount.BlobEndpoint, credentials);
            CloudBlobDirectory directory = blobClient.GetBlobDirectoryReference(blobPath);


            BlobRequestOptions requestOptions = new BlobRequestOptions();
            // A flat listing returns every blob under the prefix, including nested ones, as single
            // items instead of subdirectory entries.
            requestOptions.UseFlatBlobListing = true;
            foreach (var item in directory.ListBlobs(requestOptions))
            {
                string absoluteUri = EndPointNoSlash + item.Uri.AbsolutePath;
                string absoluteFileName = ImageUtil.ExtractFileName(item.Uri.AbsolutePath);
                KeyValuePair<string, string> keyValue = new KeyValuePair<string, string>(absoluteFileName, absoluteUri);
                keyValueList.Add(keyValue);
            }
            return keyValueList;

        }

        /// <summary>
        /// Performs a PutBlob action on the indicated container and block.
        /// </summary>
        /// <param name="urlPath">Indicates the URL path.</param>
        /// <param name="blobContent">Content of the BLOB.</param>
        public static void PutBlob(string urlPath, byte[] blobContent)
        {
            // Uploads with a generic binary content type, which gets the private cache-control.
            PutBlob(urlPath, blobContent, "application/octet-stream");
        }

        /// <summary>
        /// Performs a PutBlob action on the indicated container and block.
        /// </summary>
        /// <param name="urlPath">Indicates the URL path.</param>
        /// <param name="blobContent">Content of the BLOB.</param>
        public static void PutBlob(string urlPath, byte[] blobContent, string mimeType)
        {
            string RequestMethod = "PUT";
            DateTime now = DateTime.UtcNow;
            // The same date string goes into the signed headers and the x-ms-date header; if they
            // differ, the signature fails.
            string dateInRfc1123Format = now.ToString("R", CultureInfo.InvariantCulture);
            string cacheControl = "private";
            // A MIME type such as "image/png" gets a public, year-long cache; everything else
            // stays private. A null mimeType throws here.
            if (mimeType.StartsWith("image"))
            {
                cacheControl = "public, max-age=31556926"; //a whole year
            }
            int blobLength = blobContent.Length;
            // Header names must be lowercase and in alphabetical order, one "name:value" per line.
            // A new x-ms- header has to be inserted here in order and also added to the request.
            string canonicalizedHeaders = string.Format(
            "x-ms-blob-cache-control:{0}\nx-ms-blob-content-type:{1}\nx-ms-blob-type:{2}\nx-ms-date:{3}\nx-ms-version:{4}",
            cacheControl, mimeType, "BlockBlob", dateInRfc1123Format, StorageVersion);
            // urlPath is "container/blob" exactly as it appears in the request URI, escaping
            // included, because the signed resource must match the request path.
            string canonicalizedResource = string.Format("/{0}/{1}", AccountName, urlPath);
            // The verb is followed by the standard header slots, and only Content-Length is
            // filled. For a 1024-byte body this reads "PUT\n\n\n1024\n" plus eight empty slots,
            // then the headers and the resource. Content-Type stays empty because the request sets
            // no Content-Type header.
            string stringToSign = string.Format("{0}\n\n\n{1}\n\n\n\n\n\n\n\n\n{2}\n{3}",
                RequestMethod, blobLength, canonicalizedHeaders, canonicalizedResource);
            string authorizationHeader = CreateAuthorizationHeader(stringToSign);

            Uri uri = new Uri(EndPoint + urlPath);
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uri);
            req.Method = RequestMethod;
            req.Headers.Add("x-ms-blob-cache-control", cacheControl);
            req.Headers.Add("x-ms-blob-type", "BlockBlob");
            req.Headers.Add("x-ms-date", dateInRfc1123Format);
            req.Headers.Add("x-ms-version", StorageVersion);
            req.Headers.Add("x-ms-blob-content-type", mimeType);
            req.Headers.Add("Authorization", authorizationHeader);
            // Must equal the signed length.
            req.ContentLength = blobLength;
            using (Stream reqStream = req.GetRequestStream())
            {
                reqStream.Write(blobContent, 0, blobLength);
            }
            // GetResponse throws a WebException for an error status; nothing here catches it, so
            // upload failures reach the caller.
            using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
            {
                string etag = resp.Headers["ETag"];
            }

        }


        /// <summary>
        /// Deletes a whole container; the signed resource and the URI both carry restype=container.
        /// </summary>
        public static void DeleteContainer(string container)
        {
            DateTime now = DateTime.UtcNow;
            string dateInRfc1123Format = now.ToString("R", CultureInfo.InvariantCulture);
            string canonicalizedHeaders = string.Format(
            "x-ms-date:{0}\nx-ms-version:{1}",
            dateInRfc1123Format, StorageVersion);
            // Query parameters are signed as "name:value" lines after the path, so
            // "?restype=container" becomes "\nrestype:container".
            string canonicalizedResource = string.Format("/{0}/{1}", AccountName, container + "\nrestype:container");
            string stringToSign = string.Format("{0}\n\n\n{1}\n\n\n\n\n\n\n\n\n{2}\n{3}",
                "DELETE", "0", canonicalizedHeaders, canonicalizedResource);
            string authorizationHeader = CreateAuthorizationHeader(stringToSign);

            Uri uri = new Uri(EndPoint + container + "?restype=container");
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uri);

            req.Method = "DELETE";
            req.Headers.Add("x-ms-date", dateInRfc1123Format);
            req.Headers.Add("x-ms-version", StorageVersion);
            req.Headers.Add("Authorization", authorizationHeader);
            req.ContentLength = 0;

            // Any exception, including an error status from the service, ends the method silently,
            // so callers get no result either way.
            try
            {
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                {
                }
            }
            catch (Exception)
            {
                //TRAP Exceptions
                return;
            }
        }


        public static void DeleteBlob(string blobPath)
        {
            DateTime now = DateTime.UtcNow;
            string dateInRfc1123Format = now.ToString("R", CultureInfo.InvariantCulture);
            // The delete-snapshots header sits between x-ms-date and x-ms-version to keep
            // alphabetical order; "include" removes the blob's snapshots together with the blob.
            string canonicalizedHeaders = string.Format(
            "x-ms-date:{0}\nx-ms-delete-snapshots:include\nx-ms-version:{1}",//x-ms-delete-snapshots documented as optional
            dateInRfc1123Format, StorageVersion);
            string canonicalizedResource = string.Format("/{0}/{1}", AccountName, blobPath);
            string stringToSign = string.Format("{0}\n\n\n{1}\n\n\n\n\n\n\n\n\n{2}\n{3}",
                "DELETE", "0", canonicalizedHeaders, canonicalizedResource);
            string authorizationHeader = CreateAuthorizationHeader(stringToSign);

            // blobPath must already be escaped the way it appears in the URL, since the same text
            // is signed.
            Uri uri = new Uri(EndPoint + blobPath);
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uri);
            req.Method = "DELETE";
            req.Headers.Add("x-ms-date", dateInRfc1123Format);
            req.Headers.Add("x-ms-delete-snapshots", "include");//documented as optional
            req.Headers.Add("x-ms-version", AzureStorage.StorageVersion);
            req.Headers.Add("Authorization", authorizationHeader);
            req.ContentLength = 0;

            try
            {
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                {
                }
            }
            catch (Exception)
            {
                //TRAP Exceptions
                return;
            }
        }

        /// <summary>
        /// Deletes the given blobs on a background thread.
        /// </summary>
        /// <param name="blobPaths"></param>
        public static void DeleteBlobsAsync(List<string> blobPaths)
        {
            // Returns without starting a thread when there is nothing to delete.
            if (blobPaths == null || blobPaths.Count == 0) return;
            Thread thr = new Thread(StartDeleteBlobPaths);
            thr.Start(blobPaths);
        }

        /// <summary>
        /// Deletes the given blobs of an object on a background thread.
        /// </summary>
        /// <param name="orgID"></param>
        /// <param name="objectNumber"></param>
        /// <param name="blobs"></param>
        /// <param name="isImage"></param>
        public static void DeleteBlobsAsync(string orgID, string objectNumber, List<string> blobs, bool isImage)
        {
            // An empty list returns before the argument checks, so a missing orgID only throws
            // when there are blobs.
            if (blobs == null || blobs.Count == 0) return;
            if (string.IsNullOrEmpty(orgID))
            {
                throw new ArgumentNullException("orgID");
            }

            if (string.IsNullOrEmpty(objectNumber))
            {
                throw new ArgumentNullException("objectNumber");
            }

            Thread thr = new Thread(StartDeleteBlobs);
            // The array order must match the positional unpacking in StartDeleteBlobs.
            thr.Start(new object[] { orgID, objectNumber, blobs, isImage });
        }

        /// <summary>
        /// Thread entry point: unpacks the array by position and deletes on this thread.
        /// </summary>
        static void StartDeleteBlobs(object param)
        {
            object[] paramObjs = param as object[];
            string orgId = (string)paramObjs[0];
            string ownerId = (string)paramObjs[1];
            List<string> blobs = (List<string>)paramObjs[2];
            bool isImage = (bool)paramObjs[3];
            DeleteBlobs(orgId, ownerId, blobs, isImage);
        }

        static void StartDeleteBlobPaths(object param)
        {
            List<string> blobPaths = param as List<string>;
            // DeleteBlob catches failures from sending and from the response, so one failed path
            // does not stop the rest.
            foreach (string blobPath in blobPaths)
            {
                DeleteBlob(blobPath);
            }
        }

        public static void DeleteBlobs(string orgID, string objectNumber, List<string> blobs, bool isImage)
        {
            string folderStr = isImage ? "images/" : "attachments/";
            foreach (string blobname in blobs)
            {
                // Each name is escaped once and used for both URI and signature, e.g. "my
                // photo.jpg" becomes "my%20photo.jpg".
                string blob = Uri.EscapeDataString(blobname);
                string blobsPath = orgID + "/" + folderStr + objectNumber + "/" + blob;
                DeleteBlob(blobsPath);
                // An image is removed in three places (original, thumb/ and card/), giving three
                // DeleteBlob calls per name; an attachment gets one.
                if (isImage)
                {
                    blobsPath = orgID + "/" + folderStr + objectNumber + "/thumb/" + blob;
                    DeleteBlob(blobsPath);
                    blobsPath = orgID + "/" + folderStr + objectNumber + "/card/" + blob;
                    DeleteBlob(blobsPath);
                }
            }
        }

        /// <summary>
        /// Sends a request only when no root container is configured.
        /// </summary>
        public static void CreateContainer(string containerName)
        {
            if (!string.IsNullOrEmpty(_rootContainer))
            {
                return;
            }

            DateTime now = DateTime.UtcNow;
            string dateInRfc1123Format = now.ToString("R", CultureInfo.InvariantCulture);
            // x-ms-blob-public-access:blob allows anonymous reads of the blobs, but not listing of
            // the container.
            string canonicalizedHeaders = string.Format(
            "x-ms-blob-public-access:blob\nx-ms-date:{0}\nx-ms-version:{1}",
            dateInRfc1123Format, StorageVersion);
            string canonicalizedResource = string.Format("/{0}/{1}", AccountName, containerName + "\nrestype:container");
            string stringToSign = string.Format("{0}\n\n\n{1}\n\n\n\n\n\n\n\n\n{2}\n{3}",
                "PUT", "0", canonicalizedHeaders, canonicalizedResource);
            string authorizationHeader = CreateAuthorizationHeader(stringToSign);

            Uri uri = new Uri(EndPoint + containerName + "?restype=container");
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uri);

            req.Method = "PUT";
            req.Headers.Add("x-ms-blob-public-access", "blob");
            req.Headers.Add("x-ms-date", dateInRfc1123Format);
            req.Headers.Add("x-ms-version", StorageVersion);
            req.Headers.Add("Authorization", authorizationHeader);
            req.ContentLength = 0;

            // Errors are swallowed as in the deletes, so creating a container that already exists,
            // which the service answers with an error status, returns quietly.
            try
            {
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                {
                    string etag = resp.Headers["ETag"];
                }
            }
            catch (Exception)
            {
                //TRAP Exceptions
                return;
            }
        }

        /// <summary>
        /// Signs with HMAC-SHA256 over the UTF-8 bytes using AzureKey, base64-encodes the hash, and
        /// returns "SharedKey account:signature". Any byte that differs between the signed text and
        /// the sent request makes the service reject it.
        /// </summary>
        private static string CreateAuthorizationHeader(string canonicalizedString)
        {
            string signature = string.Empty;
            using (HMACSHA256 hmacSha256 = new HMACSHA256(AzureKey))
            {
                Byte[] dataToHmac = System.Text.Encoding.UTF8.GetBytes(canonicalizedString);
                signature = Convert.ToBase64String(hmacSha256.ComputeHash(dataToHmac));
            }

            string authorizationHeader = String.Format(
            CultureInfo.InvariantCulture,
            "{0} {1}:{2}",
            "SharedKey",
            AccountName,
            signature);
            return authorizationHeader;
        }
    }
}
