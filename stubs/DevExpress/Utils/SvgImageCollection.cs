// Stand-in for DevExpress.Utils.SvgImageCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class SvgImageCollection : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly List<Svg.SvgImage> _images = new List<Svg.SvgImage>();
        private readonly List<string> _names = new List<string>();

        public SvgImageCollection()
        {
        }

        public SvgImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);

        public int Count => _images.Count;

        public Svg.SvgImage this[int index] => _images[index];

        public Svg.SvgImage this[string name] => _names.IndexOf(name) is int i && i >= 0 ? _images[i] : null;

        public void Add(string name, Svg.SvgImage image)
        {
            _names.Add(name);
            _images.Add(image);
        }

        /// <summary>
        /// The uri is ignored here and an empty SvgImage is stored, while DevExpress loads the
        /// image from that uri.
        /// </summary>
        public void Add(string name, string uri) => Add(name, new Svg.SvgImage());

        public void Add(Svg.SvgImage image) => Add(string.Empty, image);

        public Image GetImage(int index) => _images[index]?.Render(null, 1.0);
    }
}
