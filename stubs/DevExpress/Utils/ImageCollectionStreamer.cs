// Stand-in for DevExpress.Utils.ImageCollectionStreamer of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace DevExpress.Utils
{
    /// <summary>The images of an image collection as stored in resources: one image or a strip of square images.</summary>
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageCollection owner)
        {
            Owner = owner;
        }

        public ImageCollectionStreamer(Stream stream)
        {
            try
            {
                var image = Image.FromStream(stream);
                var size = image.Height;
                if (size > 0 && image.Width > size && image.Width % size == 0)
                {
                    for (var x = 0; x < image.Width; x += size)
                    {
                        var part = new Bitmap(size, size);
                        using (var g = Graphics.FromImage(part))
                        {
                            g.DrawImage(image, new Rectangle(0, 0, size, size), new Rectangle(x, 0, size, size), GraphicsUnit.Pixel);
                        }
                        Images.Add(part);
                    }
                }
                else
                {
                    Images.Add(image);
                }
            }
            catch (ArgumentException)
            {
            }
        }

        public ImageCollection Owner { get; }

        public List<Image> Images { get; } = new List<Image>();
    }
}
