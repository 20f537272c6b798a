// Stand-in for DevExpress.XtraEditors.Controls.EditorButtonCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The buttons of a button editor.</summary>
    public class EditorButtonCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;

        public EditorButton this[int index] => (EditorButton)List[index];

        public int Add(EditorButton button)
        {
            button.Index = Count;
            var result = List.Add(button);
            return result;
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (var button in buttons)
            {
                Add(button);
            }
        }

        public void Insert(int index, EditorButton button) => List.Insert(index, button);

        public void Remove(EditorButton button) => List.Remove(button);

        public int IndexOf(EditorButton button) => List.IndexOf(button);

        public bool Contains(EditorButton button) => List.Contains(button);

        public EditorButton[] ToArray()
        {
            var result = new EditorButton[Count];
            List.CopyTo(result, 0);
            return result;
        }

        protected override void OnInsertComplete(int index, object value) => Changed();

        protected override void OnRemoveComplete(int index, object value) => Changed();

        protected override void OnClearComplete() => Changed();

        private void Changed()
        {
            for (var i = 0; i < Count; i++)
            {
                this[i].Index = i;
            }
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
