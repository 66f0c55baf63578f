// Stands in for the Windows Azure StorageClient 1.x library (Microsoft.WindowsAzure, Microsoft.WindowsAzure.StorageClient):
// the account, its credentials, the blob client and a blob directory's listing, as AzureStorage calls them.
// The blobs are files under the folder named by the appSetting "AzureBlobFolder", the store that the blob storage
// stand-in (stubs/BlobStorage) keeps what AzureStorage puts in: its first level holds one folder per container, and a
// blob's name is its path below that container's folder.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Microsoft.WindowsAzure.StorageClient;

namespace Microsoft.WindowsAzure
{
	public class StorageCredentialsAccountAndKey
	{
		public StorageCredentialsAccountAndKey(string accountName, byte[] key)
		{
			AccountName = accountName;
			Key = key;
		}

		public string AccountName { get; private set; }

		internal byte[] Key { get; private set; }
	}

	public class CloudStorageAccount
	{
		public CloudStorageAccount(StorageCredentialsAccountAndKey storageCredentials, bool useHttps)
		{
			Credentials = storageCredentials;
			BlobEndpoint = new Uri((useHttps ? "https" : "http") + "://" + storageCredentials.AccountName + ".blob.core.windows.net/");
		}

		public StorageCredentialsAccountAndKey Credentials { get; private set; }

		public Uri BlobEndpoint { get; private set; }
	}
}

namespace Microsoft.WindowsAzure.StorageClient
{
	public interface IListBlobItem
	{
		Uri Uri { get; }
	}

	public class BlobRequestOptions
	{
		public bool UseFlatBlobListing { get; set; }
	}

	public class CloudBlobClient
	{
		public CloudBlobClient(Uri baseUri, StorageCredentialsAccountAndKey credentials)
		{
			BaseUri = baseUri;
			Credentials = credentials;
		}

		public Uri BaseUri { get; private set; }

		public StorageCredentialsAccountAndKey Credentials { get; private set; }

		/// <summary>The directory at "container/path" below the account.</summary>
		public CloudBlobDirectory GetBlobDirectoryReference(string relativeAddress)
		{
			return new CloudBlobDirectory(this, relativeAddress.Trim('/'));
		}

		internal static string RootFolder
		{
			get
			{
				string folder = ConfigurationManager.AppSettings["AzureBlobFolder"];
				if (string.IsNullOrEmpty(folder))
					throw new ConfigurationErrorsException("appSetting AzureBlobFolder names no blob folder");
				return folder;
			}
		}
	}

	public class CloudBlobDirectory : IListBlobItem
	{
		private readonly CloudBlobClient _client;
		private readonly string _prefix;

		internal CloudBlobDirectory(CloudBlobClient client, string prefix)
		{
			_client = client;
			_prefix = prefix;
		}

		public Uri Uri
		{
			get { return new Uri(_client.BaseUri, _prefix + "/"); }
		}

		/// <summary>The blobs below this directory: all of them for a flat listing, else its blobs and sub-directories.</summary>
		public IEnumerable<IListBlobItem> ListBlobs(BlobRequestOptions options)
		{
			string root = Path.GetFullPath(CloudBlobClient.RootFolder);
			string folder = Path.Combine(root, _prefix.Replace('/', Path.DirectorySeparatorChar));
			if (!Directory.Exists(folder))
				return Enumerable.Empty<IListBlobItem>();
			bool flat = options != null && options.UseFlatBlobListing;
			IEnumerable<IListBlobItem> blobs = Directory.GetFiles(folder, "*", flat ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
				.OrderBy(f => f, StringComparer.Ordinal)
				.Select(f => (IListBlobItem)new CloudBlob(new Uri(_client.BaseUri, RelativeName(root, f))));
			if (flat)
				return blobs.ToList();
			return blobs.Concat(Directory.GetDirectories(folder).OrderBy(d => d, StringComparer.Ordinal)
				.Select(d => (IListBlobItem)new CloudBlobDirectory(_client, RelativeName(root, d)))).ToList();
		}

		private static string RelativeName(string root, string path)
		{
			return string.Join("/", path.Substring(root.Length).Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries)
				.Select(Uri.EscapeDataString));
		}
	}

	public class CloudBlob : IListBlobItem
	{
		internal CloudBlob(Uri uri)
		{
			Uri = uri;
		}

		public Uri Uri { get; private set; }
	}
}
