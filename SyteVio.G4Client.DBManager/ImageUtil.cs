using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Images and files of records kept in blob storage: their paths (the layout
    /// AzureStorage.DeleteBlobs removes, in the container named by the organization id's "N"
    /// form), names, MIME types, and the thumbnail and card sizes made from an uploaded image.
    /// </summary>
    public static class ImageUtil
    {
        private const int ThumbnailSize = 100;
        private const int CardSize = 300;

        public static string GetImageSavePath(Guid organizationId, int objectNumber, string fileName)
        {
            return organizationId.ToString("N") + "/images/" + objectNumber + "/" + Uri.EscapeDataString(fileName);
        }

        public static string GetThumbnailSavePath(Guid organizationId, int objectNumber, string fileName)
        {
            return organizationId.ToString("N") + "/images/" + objectNumber + "/thumb/" + Uri.EscapeDataString(fileName);
        }

        public static string GetCardSavePath(Guid organizationId, int objectNumber, string fileName)
        {
            return organizationId.ToString("N") + "/images/" + objectNumber + "/card/" + Uri.EscapeDataString(fileName);
        }

        public static string GetBlobSavePath(Guid organizationId, int objectNumber, string fileName)
        {
            return organizationId.ToString("N") + "/attachments/" + objectNumber + "/" + Uri.EscapeDataString(fileName);
        }

        /// <summary>
        /// The file name at the end of a blob path, unescaped.
        /// </summary>
        public static string ExtractFileName(string path)
        {
            return Uri.UnescapeDataString(path.Substring(path.LastIndexOf('/') + 1));
        }

        /// <summary>
        /// A new unique file name with the extension of the format.
        /// </summary>
        public static string GetImageFilename(ImageFormat format)
        {
            return Guid.NewGuid().ToString() + GetExtension(format);
        }

        public static string GetMimeType(ImageFormat format)
        {
            if (format.Equals(ImageFormat.Jpeg)) return "image/jpeg";
            if (format.Equals(ImageFormat.Gif)) return "image/gif";
            if (format.Equals(ImageFormat.Bmp)) return "image/bmp";
            return "image/png";
        }

        /// <summary>
        /// Re-encodes the image in the given format; with none given, JPEG and GIF images keep
        /// theirs and others become PNG. The format used is handed back.
        /// </summary>
        public static byte[] ConvertImage(byte[] content, ref ImageFormat format)
        {
            using (var image = Image.FromStream(new MemoryStream(content)))
            {
                if (format == null)
                {
                    format = image.RawFormat.Equals(ImageFormat.Jpeg) ? ImageFormat.Jpeg : image.RawFormat.Equals(ImageFormat.Gif) ? ImageFormat.Gif : ImageFormat.Png;
                }
                return Save(image, format);
            }
        }

        public static byte[] CreateThumbnail(byte[] content)
        {
            return Resize(content, ThumbnailSize);
        }

        public static byte[] CreateCardImage(byte[] content)
        {
            return Resize(content, CardSize);
        }

        /// <summary>
        /// The image scaled down, keeping its proportions and format, so neither side passes
        /// maxSize; a smaller image is kept as it is.
        /// </summary>
        private static byte[] Resize(byte[] content, int maxSize)
        {
            using (var image = Image.FromStream(new MemoryStream(content)))
            {
                double scale = Math.Min(1.0, Math.Min((double)maxSize / image.Width, (double)maxSize / image.Height));
                int width = Math.Max(1, (int)(image.Width * scale));
                int height = Math.Max(1, (int)(image.Height * scale));
                using (var resized = new Bitmap(width, height))
                {
                    using (Graphics graphics = Graphics.FromImage(resized))
                    {
                        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        graphics.DrawImage(image, 0, 0, width, height);
                    }
                    return Save(resized, image.RawFormat);
                }
            }
        }

        private static byte[] Save(Image image, ImageFormat format)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, format);
                return stream.ToArray();
            }
        }

        private static string GetExtension(ImageFormat format)
        {
            if (format.Equals(ImageFormat.Jpeg)) return ".jpg";
            if (format.Equals(ImageFormat.Gif)) return ".gif";
            if (format.Equals(ImageFormat.Bmp)) return ".bmp";
            return ".png";
        }
    }
}
