// Stand-in for DevExpress.Utils.Drawing.XtraBufferedGraphics of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class XtraBufferedGraphics : IDisposable
    {
        private readonly BufferedGraphics _buffer;

        internal XtraBufferedGraphics(BufferedGraphics buffer)
        {
            _buffer = buffer;
        }

        public Graphics Graphics => _buffer.Graphics;

        public void Render() => _buffer.Render();

        public void Dispose() => _buffer.Dispose();
    }
}
