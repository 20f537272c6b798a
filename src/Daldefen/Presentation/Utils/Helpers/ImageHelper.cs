using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Images as stored in the database (PNG bytes), scaled photos and colour swatches.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>The image of stored bytes; no bytes give no image.</summary>
        public static Image FromByteArray(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;
            using (var stream = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(stream));
        }

        /// <summary>The PNG bytes of an image; no image gives null.</summary>
        public static byte[] ToByteArray(Image image)
        {
            if (image == null)
                return null;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>The image scaled to fit within width × height, keeping its proportions.</summary>
        public static Image ResizeImage(Image image, int width, int height)
        {
            if (image == null)
                return null;
            var scale = System.Math.Min((double)width / image.Width, (double)height / image.Height);
            var size = new Size(System.Math.Max(1, (int)(image.Width * scale)), System.Math.Max(1, (int)(image.Height * scale)));
            var result = new Bitmap(size.Width, size.Height);
            using (var graphics = Graphics.FromImage(result))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, 0, 0, size.Width, size.Height);
            }
            return result;
        }

        public static Bitmap CreateBitmapFromColor(Color color, int width, int height)
        {
            var bitmap = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
                graphics.FillRectangle(brush, 0, 0, width, height);
            return bitmap;
        }

        /// <summary>A copy of the image with a border of <paramref name="width"/> pixels drawn inside its edge.</summary>
        public static Bitmap AddBorder(Image image, Color color, int width)
        {
            var bitmap = new Bitmap(image);
            using (var graphics = Graphics.FromImage(bitmap))
            using (var pen = new Pen(color, width) { Alignment = PenAlignment.Inset })
                graphics.DrawRectangle(pen, 0, 0, bitmap.Width, bitmap.Height);
            return bitmap;
        }
    }
}
