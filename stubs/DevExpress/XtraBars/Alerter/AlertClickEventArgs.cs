// Stand-in for DevExpress.XtraBars.Alerter.AlertClickEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info)
        {
            Info = info;
        }

        public AlertInfo Info { get; }
    }
}
