// Stand-in for DevExpress.Utils.ContextItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.Utils
{
    public class ContextItem
    {
        public string Name { get; set; }

        public Guid Id { get; set; }

        public ContextItemVisibility Visibility { get; set; }

        public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();

        public ContextItemImageOptions ImageOptions { get; } = new ContextItemImageOptions();

        public object Tag { get; set; }
    }
}
