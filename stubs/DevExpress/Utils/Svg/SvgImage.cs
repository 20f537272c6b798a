// Stand-in for DevExpress.Utils.Svg.SvgImage of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.IO;

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image; here a holder of the image bytes that renders as a blank bitmap unless it holds raster data.</summary>
    [Serializable]
    public class SvgImage
    {
        public SvgImage()
        {
        }

        public SvgImage(Stream stream)
        {
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                Data = memory.ToArray();
            }
        }

        public byte[] Data { get; private set; }

        public double Width { get; set; } = 16;

        public double Height { get; set; } = 16;

        public static SvgImage FromStream(Stream stream) => new SvgImage(stream);

        public static SvgImage FromFile(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return new SvgImage(stream);
            }
        }

        public static implicit operator SvgImage(byte[] data) => data == null ? null : new SvgImage(new MemoryStream(data));

        public Image Render(object palette, double scale) => Render(new Size((int)(Width * scale), (int)(Height * scale)), palette);

        public Image Render(Size size, object palette)
        {
            if (Data != null)
            {
                try
                {
                    return new Bitmap(Image.FromStream(new MemoryStream(Data)), size);
                }
                catch (ArgumentException)
                {
                }
            }
            return new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
        }
    }
}
