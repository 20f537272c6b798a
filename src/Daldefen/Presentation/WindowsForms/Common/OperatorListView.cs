using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The list of operators, with block and unblock on the toolbar and in the menu; the derived
    /// view adds its columns.
    /// </summary>
    public class OperatorListView : ListView
    {
        private readonly BarButtonItem _toolbarItemBlock;
        private readonly BarButtonItem _toolbarItemUnblock;
        private readonly BarButtonItem _popupItemBlock;
        private readonly BarButtonItem _popupItemUnblock;

        public OperatorListView()
        {
            OperatorCollection = new BindingList<Operator>();
            _toolbarItemBlock = ListControlToolbar.AddBarButton("_toolbarItemBlock", "Zablokuj", 3, null, true);
            _toolbarItemUnblock = ListControlToolbar.AddBarButton("_toolbarItemUnblock", "Odblokuj", 4);
            _popupItemBlock = AddBarItemToPopUpMenu("_popupItemBlock", "Zablokuj", 3, null, true);
            _popupItemUnblock = AddBarItemToPopUpMenu("_popupItemUnblock", "Odblokuj", 4);
            _toolbarItemBlock.ItemClick += (s, e) => OnBlockCommand();
            _popupItemBlock.ItemClick += (s, e) => OnBlockCommand();
            _toolbarItemUnblock.ItemClick += (s, e) => OnUnblockCommand();
            _popupItemUnblock.ItemClick += (s, e) => OnUnblockCommand();
        }

        /// <summary>The operators the grid shows.</summary>
        protected BindingList<Operator> OperatorCollection { get; private set; }

        public void FillControls(Operator[] operators)
        {
            OperatorCollection = new BindingList<Operator>(operators.ToList());
            DataSource = OperatorCollection;
        }

        public override object GetSelectedRowId()
        {
            var selected = FocusedRow as Operator;
            return selected == null ? (object)null : selected.ID;
        }

        public override void AddRowAndSelectIt(object data)
        {
            OperatorCollection.Add(AsOperator(data));
            MoveLast();
        }

        public override void UpdateSelectedRow(object data)
        {
            var updated = AsOperator(data);
            var index = OperatorCollection.IndexOf(OperatorCollection.Single(o => o.ID == updated.ID));
            OperatorCollection[index] = updated;
        }

        public override void RemoveSelectedRow()
        {
            OperatorCollection.Remove(FocusedRow as Operator);
            OnSelectedRowChanged();
        }

        /// <summary>Hides block and unblock (the program blocks operators elsewhere).</summary>
        protected void HideBlockOrUnblock()
        {
            _toolbarItemBlock.Visibility = _toolbarItemUnblock.Visibility = BarItemVisibility.Never;
            _popupItemBlock.Visibility = _popupItemUnblock.Visibility = BarItemVisibility.Never;
        }

        public virtual void OnBlockCommand()
        {
            (EventsHandler as IOperatorListViewEvents)?.OnBlockCommand();
        }

        public virtual void OnUnblockCommand()
        {
            (EventsHandler as IOperatorListViewEvents)?.OnUnblockCommand();
        }

        private static Operator AsOperator(object data)
        {
            var result = data as Operator;
            if (result == null)
                throw new ArgumentException("Invalid param type", "data");
            return result;
        }

        public string GridColumnLoginCaption { get; set; } = "Login";

        public string GridColumnDomainNameCaption { get; set; } = "Domena";

        public string GridColumnEmailCaption { get; set; } = "E-mail";

        public string GridColumnPhoneCaption { get; set; } = "Telefon";
    }
}
