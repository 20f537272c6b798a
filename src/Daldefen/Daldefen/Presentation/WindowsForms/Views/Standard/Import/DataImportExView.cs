/*
 * Keeps related items in the import list's checkboxes in step. When an item flagged IsDpended is
 * checked, the items whose IDs appear in its Dependson array are checked too. When an item without
 * that flag is unchecked, the items named in its Dependson are unchecked. The ItemCheck handler
 * does this work, and Ctrl+T on the object-selection page detaches or reattaches that handler,
 * with a field tracking which state is current.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Dratara.Infrastructure.Data.Import;
using Dratara.Presentation.WindowsForms.Common;
using ImageResources = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Import
{
    public class DataImportExView : DataImportView
    {
        /// <summary>
        /// True while the ItemCheck handler is subscribed; the Ctrl+T toggle reads it to choose
        /// between removing and adding the handler.
        /// </summary>
        private bool _isObjectsToImportItemCheckEventHandlerAttached;

        public DataImportExView()
        {
            SetWizardMainImage(ImageResources.Office2007Black);
            // Starts true to match the subscription made in
            // CreateCheckedListObjectsToImportItemWasCheckHandler.
            _isObjectsToImportItemCheckEventHandlerAttached = true;
        }

        public override void CreateCheckedListObjectsToImportItemWasCheckHandler()
        {
            CheckedListObjectsToImportExt.ItemCheck += CheckedListObjectsToImportExt_ItemCheck;
        }

        public override void CreateCheckedListObjectsToImportItemWasKeyDownHandler()
        {
            CheckedListObjectsToImportExt.KeyDown += CheckedListObjectsToImportExt_KeyDown;
        }

        private void CheckedListObjectsToImportExt_KeyDown(object sender, KeyEventArgs e)
        {
            if (WizardControlExt.SelectedPage.Name == WizardPageSelectImportObjectsExt.Name)
            {
                if (e.Control && e.KeyCode == Keys.T)
                {
                    // Ctrl+T turns dependency propagation off and on; the flag keeps this toggle
                    // from adding the handler twice.
                    if (_isObjectsToImportItemCheckEventHandlerAttached)
                    {
                        CheckedListObjectsToImportExt.ItemCheck -= CheckedListObjectsToImportExt_ItemCheck;
                        _isObjectsToImportItemCheckEventHandlerAttached = false;
                    }
                    else
                    {
                        CheckedListObjectsToImportExt.ItemCheck += CheckedListObjectsToImportExt_ItemCheck;
                        _isObjectsToImportItemCheckEventHandlerAttached = true;
                    }
                }
            }
        }
        private void CheckedListObjectsToImportExt_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // e.Index is the row position, so GetItem returns the ImportObjectType bound to that
            // row.
            var importObjectType = (ImportObjectType)CheckedListObjectsToImportExt.GetItem(e.Index);
            if (importObjectType.IsDpended)
            {
                // Only checking propagates here; unchecking a dependent item leaves the items it
                // depends on checked.
                if (e.State == CheckState.Checked)
                    CheckDependentOptions(importObjectType.Dependson, e.State);
            }
            else
            {
                if (e.State == CheckState.Unchecked)
                {

                    // For example, unchecking an item with Dependson {3, 8} unchecks the rows with
                    // IDs 3 and 8; an ID with no row gives -1 and is skipped.
                    if (importObjectType.Dependson != null && importObjectType.Dependson.Count() > 0)
                        foreach (int id in importObjectType.Dependson)
                        {
                            int index = GetIndexByItemID(id);
                            if (index == -1)
                                continue;
                            CheckedListObjectsToImportExt.SetItemCheckState(index, e.State);
                        }
                }
            }
        }

        /// <summary>
        /// Casts DataSource to List&lt;ImportObjectType&gt;, so the list must be bound to one.
        /// </summary>
        private void CheckDependentOptions(int[] ids, CheckState checkState)
        {
            if (ids == null || ids.Length == 0) return;
            foreach (int id in ids)
                for (int i = 0; i < ((CheckedListObjectsToImportExt.DataSource) as List<ImportObjectType>).Count; i++)
                {
                    ImportObjectType noi = (CheckedListObjectsToImportExt.DataSource as List<ImportObjectType>)[i];
                    // With Checked, each id is matched by a full scan, and every row with that ID
                    // is checked.
                    if (checkState == CheckState.Checked)
                    {
                        if (noi.ID.Equals(id))
                        {
                            CheckedListObjectsToImportExt.SetItemCheckState(i, checkState);
                        }
                    }
                    else
                    {
                        if (noi.Dependson != null && noi.IsDpended && noi.Dependson.Contains(id))
                        {
                            CheckedListObjectsToImportExt.SetItemCheckState(GetIndexByItemID(id), checkState);
                        }
                    }
                }
        }

        /// <summary>
        /// Linear scan returning the first matching row's index, or -1 if none; for rows with IDs
        /// 5, 7, 9, looking up 7 gives 1.
        /// </summary>
        private int GetIndexByItemID(int id)
        {
            int index = -1;
            for (int i = 0; i < (CheckedListObjectsToImportExt.DataSource as List<ImportObjectType>).Count; i++)
            {
                ImportObjectType noi = (CheckedListObjectsToImportExt.DataSource as List<ImportObjectType>)[i];
                if (noi.ID == id)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }
    }
}
