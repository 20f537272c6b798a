// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public event QueryResultValueEventHandler QueryResultValue;

        public event QueryDisplayTextEventHandler QueryPopupDisplayText;

        public PopupContainerControl PopupControl { get; set; }

        public bool CloseOnLostFocus { get; set; } = true;

        public bool ShowPopupCloseButton { get; set; } = true;

        public override BaseEdit CreateEditor() => new PopupContainerEdit();

        internal object RaiseQueryResultValue(object sender, object value)
        {
            if (QueryResultValue == null)
            {
                return value;
            }
            var args = new QueryResultValueEventArgs { Value = value };
            QueryResultValue(sender, args);
            return args.Value;
        }

        internal string RaiseQueryDisplayText(object sender, object editValue, string text)
        {
            if (QueryPopupDisplayText == null)
            {
                return text;
            }
            var args = new QueryDisplayTextEventArgs(editValue, text);
            QueryPopupDisplayText(sender, args);
            return args.DisplayText;
        }
    }
}
