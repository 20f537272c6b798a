// Stand-in for DevExpress.Utils.SuperToolTip of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.Utils
{
    /// <summary>A tool tip made of a title and lines; ToString gives its plain text.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        public bool AllowHtmlText { get; set; }

        public int MaxWidth { get; set; }

        public bool IsEmpty => Items.Count == 0;

        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text))
            {
                Items.Add(new ToolTipTitleItem { Text = args.Title.Text, Image = args.Title.Image });
            }
            if (!string.IsNullOrEmpty(args.Contents.Text))
            {
                Items.Add(new ToolTipItem { Text = args.Contents.Text, Image = args.Contents.Image });
            }
            if (!string.IsNullOrEmpty(args.Footer.Text))
            {
                Items.Add(new ToolTipItem { Text = args.Footer.Text });
            }
        }

        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
    }
}
