// Stand-in for DevExpress.XtraRichEdit.BehaviorOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraRichEdit
{
    public class BehaviorOptions
    {
        public DocumentCapability ShowPopupMenu { get; set; }

        public DocumentCapability Drag { get; set; }

        public DocumentCapability Drop { get; set; }

        public DocumentCapability Zooming { get; set; }

        public DocumentCapability Save { get; set; }

        public DocumentCapability SaveAs { get; set; }

        public DocumentCapability Printing { get; set; }

        public DocumentCapability Paste { get; set; }

        public DocumentCapability Copy { get; set; }

        public DocumentCapability Cut { get; set; }

        public DocumentCapability Open { get; set; }

        public DocumentCapability CreateNew { get; set; }

        public DocumentCapability Encrypt { get; set; }

        public DocumentCapability OfficeScrolling { get; set; }

        public DocumentCapability EastAsianTextAlignment { get; set; }
    }
}
