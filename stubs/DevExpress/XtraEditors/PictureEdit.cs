// Stand-in for DevExpress.XtraEditors.PictureEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A picture editor; the edit value is an Image or its bytes.</summary>
    public class PictureEdit : BaseEdit
    {
        public event EventHandler ImageChanged;

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        protected PictureBox Picture => (PictureBox)InnerControl;

        public Image Image
        {
            get => Picture.Image;
            set => EditValue = value;
        }

        public new ImageLayout BackgroundImageLayout { get; set; }

        public void LoadImage()
        {
            using (var dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All|*.*" })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    EditValue = File.ReadAllBytes(dialog.FileName);
                }
            }
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();

        protected override Control CreateInnerControl()
        {
            var picture = new PictureBox { BorderStyle = BorderStyle.FixedSingle };
            // The menu here offers only load and delete. DevExpress's picture menu also has cut,
            // copy, paste and save.
            var menu = new ContextMenuStrip();
            menu.Items.Add("Wczytaj...", null, (s, e) => { if (!Properties.ReadOnly) LoadImage(); });
            menu.Items.Add("Usuń", null, (s, e) => { if (!Properties.ReadOnly) EditValue = null; });
            picture.ContextMenuStrip = menu;
            return picture;
        }

        protected override void ShowValue()
        {
            Image image = null;
            if (EditValue is Image direct)
            {
                image = direct;
            }
            else if (EditValue is byte[] bytes && bytes.Length > 0)
            {
                try
                {
                    image = Image.FromStream(new MemoryStream(bytes));
                }
                catch (ArgumentException)
                {
                }
            }
            Picture.Image = image;
            Picture.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
            Picture.ContextMenuStrip.Enabled = Properties.ShowMenu;
            Picture.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            if (Properties.Appearance.Options.UseBackColor)
            {
                Picture.BackColor = Properties.Appearance.BackColor;
            }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ImageChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
