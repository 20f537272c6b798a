using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Builds the in-place editors (repository items) that grid columns show their values with.
    /// </summary>
    public static class RepositoryItemHelper
    {
        /// <summary>
        /// A lookup that shows <paramref name="displayMember"/> of the chosen item and stores its
        /// <paramref name="valueMember"/>; a positive <paramref name="dropDownRows"/> limits the
        /// rows of the drop-down list. Columns are added with AddColumn.
        /// </summary>
        public static RepositoryItemLookUpEdit CreateItemLookUpEdit(string displayMember, string valueMember = "ID", int dropDownRows = 0)
        {
            var item = new RepositoryItemLookUpEdit
            {
                DisplayMember = displayMember,
                ValueMember = valueMember,
                NullText = string.Empty
            };
            if (dropDownRows > 0)
                item.DropDownRows = dropDownRows;
            return item;
        }

        /// <summary>
        /// An image combo box that draws its items with <paramref name="images"/> (none when null).
        /// </summary>
        public static RepositoryItemImageComboBox CreateItemImageComboBox(SvgImageCollection images)
        {
            var item = new RepositoryItemImageComboBox { GlyphAlignment = HorzAlignment.Center };
            if (images != null)
                item.SmallImages = images;
            return item;
        }

        /// <summary>A colour editor whose value is the colour as an ARGB integer.</summary>
        public static RepositoryItemColorEdit CreateColorEdit()
        {
            return new RepositoryItemColorEdit { StoreColorAsInteger = true };
        }

        public static RepositoryItemDateEdit CreateDateEdit(string nullText)
        {
            return new RepositoryItemDateEdit { NullText = nullText };
        }

        public static RepositoryItemPictureEdit CreatePictureEdit(PictureSizeMode sizeMode = PictureSizeMode.Zoom)
        {
            return new RepositoryItemPictureEdit { SizeMode = sizeMode };
        }
    }
}
