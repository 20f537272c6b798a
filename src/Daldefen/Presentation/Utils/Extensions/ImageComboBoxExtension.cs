using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Domain.Core.Entities;

namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Fills image combo boxes (editors and in-place editors) with items.
    /// </summary>
    public static class ImageComboBoxExtension
    {
        /// <summary>
        /// Adds one item per list item: its name is shown, its Value (converted to
        /// <paramref name="valueType"/>, the type the bound property has) is stored. With
        /// <paramref name="anyItems"/> an empty item (no value) comes first.
        /// </summary>
        public static void AddItemsFromListItems(this ImageComboBoxEdit edit, IEnumerable<ListItem> items, Type valueType, bool anyItems = false)
        {
            AddItemsFromListItems(edit.Properties, items, valueType, anyItems);
        }

        public static void AddItemsFromListItems(this RepositoryItemImageComboBox repositoryItem, IEnumerable<ListItem> items, Type valueType, bool anyItems = false)
        {
            repositoryItem.Items.BeginUpdate();
            if (anyItems)
                repositoryItem.Items.Add(new ImageComboBoxItem(string.Empty, null, -1));
            foreach (var item in items)
                repositoryItem.Items.Add(new ImageComboBoxItem(item.Name, ValueOf(item, valueType), -1));
            repositoryItem.Items.EndUpdate();
        }

        public static void AddItem(this ImageComboBoxEdit edit, string description, object value, int imageIndex = -1)
        {
            edit.Properties.AddItem(description, value, imageIndex);
        }

        public static void AddItem(this RepositoryItemImageComboBox repositoryItem, string description, object value, int imageIndex = -1)
        {
            repositoryItem.Items.Add(new ImageComboBoxItem(description, value, imageIndex));
        }

        private static object ValueOf(ListItem item, Type valueType)
        {
            var text = item.Value ?? item.ID.ToString(CultureInfo.InvariantCulture);
            return valueType == typeof(string) ? text : Convert.ChangeType(text, valueType, CultureInfo.InvariantCulture);
        }
    }
}
