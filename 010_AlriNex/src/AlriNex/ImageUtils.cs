using System;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace AlriNex
{
    public static class ImageUtils
    {
        /// <summary>
        /// The whole array is copied into a stream that the image is decoded from; the Bitmap
        /// returned is a copy of its own, so it needs no stream once the stream is closed.
        /// </summary>
        public static System.Drawing.Image GetImageFromByteArray(Byte[] b)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(b, 0, b.Length);
                ms.Flush();
                using var letta = new Bitmap(ms);
                var i = new Bitmap(letta);
                ms.Close();
                return i;
            }
        }

        public static String GetBase64StringFromBitmap(Bitmap bmp)
        {
            return Convert.ToBase64String(GetByteArrayFromBitmap(bmp));
        }

        public static byte[] GetByteArrayFromBitmap(Bitmap bmp)
        {
            MemoryStream ms = new MemoryStream();

            // Always encodes as BMP, whatever the source format.
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            return ms.ToArray();
        }

        public static byte[] GetByteArrayBitmapFromImage(Image img)
        {
            MemoryStream ms = new MemoryStream();

            img.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            ms.Position = 0;
            byte[] data = new Byte[ms.Length];
            ms.Read(data, 0, data.Length);
            ms.Flush();
            return data;
        }

        /// <summary>
        /// The returned stream is positioned at its end, so callers must rewind it before reading.
        /// </summary>
        public static MemoryStream GetStreamFromByteArray(Byte[] b)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(b, 0, b.Length);
            ms.Flush();
            return ms;
        }
    }
}
