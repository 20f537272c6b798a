// Stand-in for DevExpress.Data.SelectionChangedEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs()
        {
        }

        public SelectionChangedEventArgs(SelectionChangedAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public SelectionChangedAction Action { get; }

        public int ControllerRow { get; }
    }
}
