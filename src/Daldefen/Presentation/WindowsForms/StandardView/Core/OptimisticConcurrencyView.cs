using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Shown when an entity was changed by another user while being edited: the grid lists the
    /// original version, the user's version and the stored one. OK keeps the user's version,
    /// Cancel drops it.
    /// </summary>
    public class OptimisticConcurrencyView : Dratara.Presentation.WindowsForms.Core.View, IOptimisticConcurrencyView
    {
        private bool _columnsInitialized;

        protected GridControl gridControl;
        protected GridView gridView;
        protected PopupMenu popupMenu;
        protected DXErrorProvider errorProvider;
        protected SimpleButton btnOK;
        protected SimpleButton btnCancel;

        public OptimisticConcurrencyView()
        {
            gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
            gridView = new GridView { Name = "gridView" };
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridControl.ViewCollection.Add(gridView);
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            popupMenu = new PopupMenu(new BarManager { Form = this });
            errorProvider = new DXErrorProvider { ContainerControl = this };

            btnOK = new SimpleButton { Name = "btnOK", Text = "Zapisz moje zmiany", Dock = DockStyle.Right, Width = 140 };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Anuluj", Dock = DockStyle.Right, Width = 90 };
            var bottomBar = new PanelControl { Name = "bottomBar", Dock = DockStyle.Bottom, Height = 28, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
            bottomBar.Controls.Add(btnOK);
            bottomBar.Controls.Add(btnCancel);
            Controls.Add(gridControl);
            Controls.Add(bottomBar);
            lblError.SendToBack();

            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
        }

        /// <summary>The entity as it was when editing began; each view sets its own entity type.</summary>
        protected dynamic Orginal { get; set; }

        /// <summary>The entity as the user edited it.</summary>
        protected dynamic Current { get; set; }

        /// <summary>The entity as it is stored now.</summary>
        protected dynamic Stored { get; set; }

        /// <summary>Set by the view once the three versions are shown.</summary>
        public bool ControlsAreFiled { get; protected set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get { return gridControl.DataSource; }
            set
            {
                if (!_columnsInitialized)
                {
                    _columnsInitialized = true;
                    InitGridColumns();
                }
                gridControl.DataSource = value;
            }
        }

        protected virtual void InitGridColumns()
        {
        }

        protected void AddColumnToGrid(GridColumn column)
        {
            gridView.Columns.Add(column);
        }

        /// <summary>Keeps the user's version.</summary>
        public virtual void OnOkCommand()
        {
            (EventsHandler as IOptimisticConcurrencyViewEvents)?.OnOkCommand();
        }

        /// <summary>Drops the user's version.</summary>
        public virtual void OnCancelCommand()
        {
            (EventsHandler as IOptimisticConcurrencyViewEvents)?.OnCancelCommand();
        }

        /// <summary>OK follows the state of the view's commands.</summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            btnOK.Enabled = IsEnabled(commandState);
            btnOK.Visible = commandState != CommandState.Hidden;
        }

        public string GridColumnNameCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }
    }
}
