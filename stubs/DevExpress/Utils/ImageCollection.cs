// Stand-in for DevExpress.Utils.ImageCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A list of images, like an ImageList.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public Size ImageSize { get; set; } = new Size(16, 16);

        public object ImageStream
        {
            // The getter always returns null in this stub, whereas DevExpress returns the
            // collection's images as an ImageCollectionStreamer.
            get => null;
            set
            {
                if (value is ImageCollectionStreamer collectionStreamer)
                {
                    Images.AddRange(collectionStreamer.Images);
                }
                else if (value is ImageListStreamer streamer)
                {
                    using (var list = new ImageList())
                    {
                        list.ImageStream = streamer;
                        foreach (Image image in list.Images)
                        {
                            Images.Add(image);
                        }
                    }
                }
            }
        }

        public void AddImage(Image image) => Images.Add(image);

        public void AddImage(Image image, string key)
        {
            Images.Add(image);
            Images.SetKeyName(Images.Count - 1, key);
        }

        public void InsertGalleryImage(string imageName, string resourceName, Image image, int index)
        {
            Images.Insert(Math.Min(index, Images.Count), image);
            Images.SetKeyName(index, imageName);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
