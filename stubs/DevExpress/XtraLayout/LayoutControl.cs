// Stand-in for DevExpress.XtraLayout.LayoutControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Places its items' controls: each group keeps its items' designer positions and sizes,
    /// closes up the rows of hidden items and shares out extra width and height; captions,
    /// group borders and tab headers are painted by the control itself.
    /// </summary>
    public class LayoutControl : ScrollableControl, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup _root;
        private int _updateCount;
        private bool _initializing;
        private bool _layoutPending;
        private int _layoutScrollY;
        private readonly List<Action<Graphics>> _painters = new List<Action<Graphics>>();
        private readonly HashSet<Control> _disabledByLayout = new HashSet<Control>();
        private readonly List<KeyValuePair<Rectangle, Action>> _clickAreas = new List<KeyValuePair<Rectangle, Action>>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            HiddenItems.Changed += (s, e) => RequestLayout();
        }

        /// <summary>
        /// The argument is ignored and a Root group is always created, unlike DevExpress, where
        /// passing false leaves the control without a default root group.
        /// </summary>
        public LayoutControl(bool createDefaultRoot) : this()
        {
        }

        public event EventHandler ItemAdded;

        public event EventHandler Changed;

        public LayoutControlGroup Root
        {
            get => _root;
            set
            {
                if (_root != null)
                {
                    _root.OwnerControl = null;
                }
                _root = value;
                if (_root != null)
                {
                    _root.OwnerControl = this;
                    AttachControls(_root);
                }
                RequestLayout();
            }
        }

        public HiddenItemsCollection HiddenItems { get; } = new HiddenItemsCollection();

        public ReadOnlyItemCollection Items
        {
            get
            {
                var items = new ReadOnlyItemCollection();
                foreach (var item in AllItems(_root))
                {
                    items.Add(item);
                }
                return items;
            }
        }

        /// <summary>
        /// This stub only stores the setting: no customization menu or form ever opens, unlike
        /// DevExpress, where it lets the user customize the layout at run time.
        /// </summary>
        public bool AllowCustomization { get; set; }

        public bool AllowCustomizationMenu { get; set; }

        public bool UseLocalBindingContext { get; set; }

        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();

        public OptionsView OptionsView { get; } = new OptionsView();

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();

        AppearanceObject IStyleController.Appearance => Appearance.Control;

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public bool IsUpdateLocked => _updateCount > 0 || _initializing;

        public object MenuManager { get; set; }

        public void BeginInit() => _initializing = true;

        public void EndInit()
        {
            _initializing = false;
            FixParents(_root);
            AttachControls(_root);
            RequestLayout();
        }

        public void BeginUpdate() => _updateCount++;

        public void EndUpdate()
        {
            if (_updateCount > 0)
            {
                _updateCount--;
            }
            RequestLayout();
        }

        public void Clear()
        {
            _root?.Clear();
            RequestLayout();
        }

        /// <summary>
        /// Here BestFit changes no item's size and only lays the items out again, whereas
        /// DevExpress resizes the layout items to fit their contents.
        /// </summary>
        public void BestFit() => RequestLayout();

        public LayoutControlItem GetItemByControl(Control control) => AllItems(_root).OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);

        public LayoutControlItem AddItem(string text, Control control) => _root.AddItem(text, control);

        public LayoutControlItem AddItem(string text) => _root.AddItem(text);

        public LayoutControlItem AddItem() => _root.AddItem();

        public LayoutControlGroup AddGroup(string text) => _root.AddGroup(text);

        /// <summary>
        /// This stub opens nothing, unlike DevExpress, which shows the Customization Form.
        /// </summary>
        public void ShowCustomizationForm()
        {
        }

        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which closes the Customization Form if it
        /// is open.
        /// </summary>
        public void HideCustomizationForm()
        {
        }

        /// <summary>
        /// Writes no file in this stub, unlike DevExpress, which saves the layout to the XML file
        /// at the given path.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
        }

        /// <summary>
        /// Reads nothing and leaves the layout as it is in this stub, unlike DevExpress, which
        /// restores the layout from the XML file at the given path.
        /// </summary>
        public void RestoreLayoutFromXml(string path)
        {
        }

        /// <summary>
        /// Writes nothing to the stream in this stub, unlike DevExpress, which saves the layout to
        /// it.
        /// </summary>
        public void SaveLayoutToStream(System.IO.Stream stream)
        {
        }

        /// <summary>
        /// Reads nothing from the stream and leaves the layout as it is in this stub, unlike
        /// DevExpress, which restores the layout from it.
        /// </summary>
        public void RestoreLayoutFromStream(System.IO.Stream stream)
        {
        }

        internal static IEnumerable<BaseLayoutItem> AllItems(BaseLayoutItem item)
        {
            if (item == null)
            {
                yield break;
            }
            yield return item;
            if (item is TabbedGroup tabbed)
            {
                foreach (LayoutGroup page in tabbed.TabPages)
                {
                    foreach (var inner in AllItems(page))
                    {
                        yield return inner;
                    }
                }
            }
            else if (item is LayoutGroup group)
            {
                foreach (BaseLayoutItem child in group.Items)
                {
                    foreach (var inner in AllItems(child))
                    {
                        yield return inner;
                    }
                }
            }
        }

        private static void FixParents(BaseLayoutItem item)
        {
            if (item is TabbedGroup tabbed)
            {
                foreach (LayoutGroup page in tabbed.TabPages)
                {
                    page.Parent = tabbed;
                    FixParents(page);
                }
            }
            else if (item is LayoutGroup group)
            {
                foreach (BaseLayoutItem child in group.Items)
                {
                    child.Parent = group;
                    FixParents(child);
                }
            }
        }

        internal void AttachControls(BaseLayoutItem item)
        {
            FixParents(item);
            foreach (var control in item.OwnControls)
            {
                if (control.Parent != this)
                {
                    Controls.Add(control);
                }
            }
        }

        internal void RequestLayout()
        {
            if (IsUpdateLocked)
            {
                _layoutPending = true;
                return;
            }
            if (IsDisposed)
            {
                return;
            }
            PerformLayout();
            Invalidate();
        }

        private bool _inLayout;

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (IsUpdateLocked || _root == null || _inLayout)
            {
                return;
            }
            _inLayout = true;
            try
            {
                // Mono drops the layout that a change of AutoScroll asks for during this one: it is done again now, so the scroll bars follow.
                if (DoLayout())
                {
                    base.OnLayout(levent);
                    DoLayout();
                }
            }
            finally
            {
                _inLayout = false;
            }
        }

        /// <returns>Whether the content's scroll size changed.</returns>
        private bool DoLayout()
        {
            _layoutPending = false;
            var placed = new HashSet<Control>();
            var width = VisibleWidth;
            var height = LayoutRoot(placed);
            // A bar docked at the top or bottom (a dialog's OK and Cancel, designed for a larger font than the one its
            // height was scaled to) grows to its items' height rather than scroll them.
            if ((Dock == DockStyle.Top || Dock == DockStyle.Bottom) && height > ClientSize.Height + OverflowClipped)
            {
                Height += height - ClientSize.Height;
            }
            // Content taller than the control (items that don't shrink) scrolls, as the real control does;
            // a few pixels over (a button bar's scaled designer height) are clipped, not given a scroll bar.
            var scroll = height > ClientSize.Height + OverflowClipped;
            var minSize = AutoScrollMinSize;
            if (AutoScroll != scroll)
            {
                AutoScroll = scroll;
            }
            AutoScrollMinSize = AutoScroll ? new Size(0, height) : Size.Empty;
            if (VisibleWidth != width)
            {
                placed.Clear();
                LayoutRoot(placed);
            }
            foreach (var item in AllItems(_root).OfType<LayoutControlItem>())
            {
                if (item.Control != null && !placed.Contains(item.Control) && item.Control.Parent == this)
                {
                    item.Control.Visible = false;
                }
            }
            return AutoScrollMinSize != minSize;
        }

        private const int OverflowClipped = 8;

        /// <summary>The client width left beside a shown scroll bar.</summary>
        private int VisibleWidth => ClientSize.Width - (VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0);

        /// <returns>The height the content takes.</returns>
        private int LayoutRoot(HashSet<Control> placed)
        {
            _painters.Clear();
            _clickAreas.Clear();
            _layoutScrollY = AutoScrollPosition.Y;
            var area = new Rectangle(Padding.Left, Padding.Top + AutoScrollPosition.Y, Math.Max(0, VisibleWidth - Padding.Horizontal), Math.Max(0, ClientSize.Height - Padding.Vertical));
            return LayoutGroupContent(_root, area, true, placed) + Padding.Vertical;
        }

        private static bool IsShown(BaseLayoutItem item, LayoutControl owner) =>
            item.Visibility != LayoutVisibility.Never && item.Visibility != LayoutVisibility.OnlyInCustomization && !owner.HiddenItems.Contains(item) && !(item is LayoutGroup g && !g.PageVisible && g.Parent is TabbedGroup);

        /// <summary>Whether an item can grow in height (grids, memos, groups holding such).</summary>
        private bool IsStretchyVertically(BaseLayoutItem item)
        {
            if (item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Height > 0)
            {
                return false;
            }
            switch (item)
            {
                case LayoutControlItem controlItem:
                    var c = controlItem.Control;
                    if (c == null || c.MaximumSize.Height > 0)
                    {
                        return false;
                    }
                    if (c is MemoEdit || c is PictureEdit)
                    {
                        return c.Height > 30;
                    }
                    return !(c is BaseEdit) && !(c is Label) && !(c is Button) && !(c is SimpleButton) && c.Height > 30;
                case TabbedGroup tabbed:
                    return tabbed.TabPages.Cast<LayoutGroup>().Any(IsStretchyVertically);
                case LayoutGroup group:
                    return group.Items.Cast<BaseLayoutItem>().Any(i => IsShown(i, this) && IsStretchyVertically(i));
                default:
                    return false;
            }
        }

        /// <summary>Whether a control is an editor of one line, which keeps its own height (22 pixels) in a taller item.</summary>
        private static bool IsOneLineEditor(Control control) =>
            control is BaseEdit && !(control is MemoEdit) && !(control is RadioGroup) && !(control is PictureEdit) && !(control is CheckedComboBoxEdit) && control.Height <= 30;

        private static bool IsFixedWidth(BaseLayoutItem item) =>
            item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Width > 0 && item.MaxSize.Width <= item.MinSize.Width + 1;

        /// <returns>An item's designer width; an item of fixed width takes at least its control's MinimumSize, as the real item's minimum follows it.</returns>
        private static int ItemWidth(BaseLayoutItem item) => IsFixedWidth(item) && item is LayoutControlItem controlItem && controlItem.Control != null ? Math.Max(item.Size.Width, controlItem.Control.MinimumSize.Width + item.Padding.Width) : item.Size.Width;

        /// <summary>
        /// Maps designer coordinates along one axis to real ones: stretches stretchy segments,
        /// closes segments that no shown item covers, shrinks evenly when short of room (a segment
        /// only where every item on it but empty space can, and not below a quarter of its length
        /// nor below the share of an item's minimum length, the others giving what it can't).
        /// </summary>
        private static Func<int, int> BuildAxisMap(List<(int start, int end, bool stretchy)> spans, int available, bool keepSize = false, List<bool> empty = null, List<int> min = null)
        {
            var points = spans.SelectMany(s => new[] { s.start, s.end }).Distinct().OrderBy(p => p).ToList();
            if (points.Count < 2)
            {
                return v => 0;
            }
            var segments = new List<(int a, int b, bool covered, bool stretchy, bool spare, bool shrinkable, double floor)>();
            for (var i = 0; i < points.Count - 1; i++)
            {
                var a = points[i];
                var b = points[i + 1];
                var covering = Enumerable.Range(0, spans.Count).Where(j => spans[j].start <= a && spans[j].end >= b).ToList();
                segments.Add((a, b, covering.Count > 0, covering.Any(j => spans[j].stretchy),
                    empty != null && covering.Any(j => empty[j]) && covering.All(j => empty[j] || !keepSize && spans[j].start == points[0] && spans[j].end == points[points.Count - 1]),
                    covering.Any(j => spans[j].stretchy) && covering.All(j => spans[j].stretchy || empty != null && empty[j]),
                    covering.Select(j => min == null ? 0 : (double)min[j] / Math.Max(1, spans[j].end - spans[j].start)).DefaultIfEmpty(0).Max()));
            }
            var designTotal = segments.Where(s => s.covered).Sum(s => s.b - s.a);
            var stretchTotal = segments.Where(s => s.covered && s.stretchy).Sum(s => s.b - s.a);
            var shrinkTotal = segments.Where(s => s.covered && s.shrinkable && !s.spare).Sum(s => s.b - s.a);
            var extra = available - designTotal;
            // When short of room, rows that hold only empty space give it up first (columns: beside items as wide as all), the rows that shrink the rest.
            var spareTotal = segments.Where(s => s.spare).Sum(s => s.b - s.a);
            // Across, they also give what an item held above its length needs (a label's, wider in Mono's font).
            var grow = extra < 0 && !keepSize ? (int)Math.Ceiling(segments.Where(s => s.covered && s.shrinkable && !s.spare && s.floor > 1).Sum(s => (s.floor - 1) * (s.b - s.a))) : 0;
            var cut = extra < 0 ? Math.Min(-extra + grow, spareTotal) : 0;
            extra += cut;
            // What a row held at its least can't give up, the other rows that shrink give.
            var ratio = shrinkTotal > 0 ? (double)(shrinkTotal + extra) / shrinkTotal : 1;
            for (var pass = 0; pass < segments.Count; pass++)
            {
                var held = segments.Where(s => s.covered && s.shrinkable && !s.spare && Math.Max(0.25, s.floor) > ratio).ToList();
                var free = shrinkTotal - held.Sum(s => s.b - s.a);
                ratio = held.Count == 0 || free <= 0 ? ratio : (shrinkTotal + extra - held.Sum(s => Math.Max(0.25, s.floor) * (s.b - s.a))) / free;
            }
            var lengths = new List<double>();
            foreach (var s in segments)
            {
                double length = s.covered ? s.b - s.a : 0;
                if (s.spare && cut > 0)
                {
                    length -= cut * (double)(s.b - s.a) / spareTotal;
                }
                else if (s.covered && extra > 0 && grow == 0 && stretchTotal > 0 && s.stretchy)
                {
                    length += extra * (double)(s.b - s.a) / stretchTotal;
                }
                else if (s.covered && (extra < 0 || grow > 0) && shrinkTotal > 0 && s.shrinkable)
                {
                    length *= Math.Max(Math.Max(0.25, s.floor), ratio);
                }
                else if (s.covered && extra < 0 && shrinkTotal == 0 && designTotal > 0 && !keepSize)
                {
                    length *= (double)available / designTotal;
                }
                lengths.Add(length);
            }
            var starts = new List<double> { 0 };
            foreach (var l in lengths)
            {
                starts.Add(starts[starts.Count - 1] + l);
            }
            return v =>
            {
                if (v <= points[0])
                {
                    return 0;
                }
                for (var i = 0; i < segments.Count; i++)
                {
                    if (v <= segments[i].b)
                    {
                        var s = segments[i];
                        var f = s.b == s.a ? 0 : (double)(v - s.a) / (s.b - s.a);
                        return (int)Math.Round(starts[i] + f * lengths[i]);
                    }
                }
                return (int)Math.Round(starts[starts.Count - 1]);
            };
        }

        /// <summary>The items' rows; a group that doesn't stretch (and a one-line editor's item) lends the height its items leave empty as empty space, so it gives that up first.</summary>
        private List<(int start, int end, bool stretchy)> VerticalSpans(List<BaseLayoutItem> items, List<bool> empty, List<int> min)
        {
            var originY = items.Min(i => i.Location.Y);
            var spans = new List<(int start, int end, bool stretchy)>();
            foreach (var item in items)
            {
                var end = item.Location.Y - originY + Math.Max(1, item.Size.Height);
                var spare = SpareHeight(item);
                spans.Add((item.Location.Y - originY, end - spare, IsStretchyVertically(item)));
                empty.Add(item is EmptySpaceItem);
                min.Add(MinHeight(item));
                if (spare > 0)
                {
                    spans.Add((end - spare, end, false));
                    empty.Add(true);
                    min.Add(0);
                }
            }
            return spans;
        }

        /// <returns>
        /// The height of a group that doesn't stretch beyond its border and its items without their empty-space rows;
        /// of a one-line editor's item (its caption beside it), the height beyond the editor's 24 pixels.
        /// </returns>
        private int SpareHeight(BaseLayoutItem item)
        {
            if (item is LayoutControlItem editorItem && IsOneLineEditor(editorItem.Control) && (!editorItem.TextVisible || editorItem.TextLocation != Locations.Top && editorItem.TextLocation != Locations.Bottom))
            {
                return Math.Max(0, item.Size.Height - item.Padding.Height - 24);
            }
            if (!(item is LayoutGroup group) || item is TabbedGroup || IsStretchyVertically(item))
            {
                return 0;
            }
            var height = ItemsHeight(group, false);
            var top = BorderTop(group);
            return height == null ? 0 : Math.Max(0, group.Size.Height - (top > 0 ? top + 5 : 0) - height.Value);
        }

        /// <returns>
        /// The height a group that stretches takes at least, so as not to cut its items that don't
        /// (for a tabbed group: its selected page's; for an item whose control a layout of such items fills: that layout's; for a stretching item whose control has a least height: that height); 0 for other items.
        /// </returns>
        private int MinHeight(BaseLayoutItem item)
        {
            if (FillingLayout((item as LayoutControlItem)?.Control) is LayoutControl nested && HoldsOnlyFixedControls(nested) && IsStretchyVertically(item))
            {
                return item.Padding.Height + nested.Padding.Vertical + (nested.ItemsHeight(nested.Root, true) ?? 0);
            }
            if (item is LayoutControlItem controlItem && controlItem.Control?.MinimumSize.Height > 0 && IsStretchyVertically(item))
            {
                return item.Padding.Height + controlItem.Control.MinimumSize.Height;
            }
            var group = item is TabbedGroup tabbed ? SelectedPage(tabbed) : item as LayoutGroup;
            if (group == null || !IsStretchyVertically(item))
            {
                return 0;
            }
            var height = ItemsHeight(group, true);
            var top = BorderTop(group);
            var border = item is TabbedGroup t ? (t.ShowTabHeader != DefaultBoolean.False ? 24 : 0) + 10 : top > 0 ? top + 5 : 0;
            return height == null ? 0 : border + height.Value;
        }

        /// <returns>Whether a layout holds only controls of their own height or least height (editors of a line, buttons, labels, a memo's MinimumSize, controls such a layout fills).</returns>
        private static bool HoldsOnlyFixedControls(LayoutControl layout) =>
            AllItems(layout.Root).OfType<LayoutControlItem>().Select(i => i.Control).All(c => c == null || c is BaseEdit && (!(c is MemoEdit) && !(c is PictureEdit) || c.MinimumSize.Height > 0)
                || c is Label || c is Button || c is SimpleButton || FillingLayout(c) is LayoutControl nested && HoldsOnlyFixedControls(nested));

        /// <returns>The layout that fills a control: the control itself or the one its child docked to fill holds, or null.</returns>
        private static LayoutControl FillingLayout(Control control)
        {
            var fill = control?.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.Fill).ToList();
            return control as LayoutControl ?? (fill?.Count == 1 ? FillingLayout(fill[0]) : null);
        }

        /// <returns>
        /// The height a group's shown items take at their least, their empty-space rows closed (with
        /// the minimums of the groups among them that stretch, when asked); null without shown items.
        /// </returns>
        private int? ItemsHeight(LayoutGroup group, bool keepMinimums)
        {
            var items = group.Items.Cast<BaseLayoutItem>().Where(i => IsShown(i, this)).ToList();
            if (items.Count == 0)
            {
                return null;
            }
            var empty = new List<bool>();
            var min = new List<int>();
            var vertical = VerticalSpans(items, empty, min);
            return BuildAxisMap(vertical, 0, true, empty, keepMinimums ? min : null)(vertical.Max(v => v.Item2));
        }

        /// <returns>The height the group's items take.</returns>
        private int LayoutGroupContent(LayoutGroup group, Rectangle area, bool isRoot, HashSet<Control> placed)
        {
            var items = group.Items.Cast<BaseLayoutItem>().Where(i => IsShown(i, this)).ToList();
            if (items.Count == 0)
            {
                return 0;
            }
            var originX = items.Min(i => i.Location.X);
            var originY = items.Min(i => i.Location.Y);
            var mapX = BuildAxisMap(items.Select(i => (i.Location.X - originX, i.Location.X - originX + Math.Max(1, ItemWidth(i)), !IsFixedWidth(i))).ToList(), area.Width, false, items.Select(i => i is EmptySpaceItem).ToList(), items.Select(i => i is LayoutControlItem c && c.Control is LabelControl l && l.AutoSize ? l.PreferredWidth + i.Padding.Left : 0).ToList());
            var emptyRows = new List<bool>();
            var minHeights = new List<int>();
            var vertical = VerticalSpans(items, emptyRows, minHeights);
            var designHeight = vertical.Max(v => v.Item2);
            var mapY = BuildAxisMap(vertical, vertical.Any(v => v.Item3) ? Math.Max(area.Height, 0) : Math.Min(designHeight, Math.Max(area.Height, 0)), true, emptyRows, minHeights);
            var captionWidth = items.OfType<LayoutControlItem>().Where(i => i.TextVisible && i.TextLocation != Locations.Top && i.TextLocation != Locations.Bottom && !string.IsNullOrEmpty(i.Text)).Select(i => MeasureCaption(i)).DefaultIfEmpty(0).Max();
            foreach (var item in items)
            {
                var x1 = mapX(item.Location.X - originX);
                var x2 = mapX(item.Location.X - originX + ItemWidth(item));
                var y1 = mapY(item.Location.Y - originY);
                var y2 = mapY(item.Location.Y - originY + item.Size.Height);
                var bounds = new Rectangle(area.X + x1, area.Y + y1, Math.Max(0, x2 - x1), Math.Max(0, y2 - y1));
                PlaceItem(item, bounds, captionWidth, placed);
            }
            return mapY(designHeight);
        }

        private int MeasureCaption(LayoutControlItem item)
        {
            if (item.TextAlignMode == TextAlignModeItem.CustomSize && item.TextSize.Width > 0)
            {
                return item.TextSize.Width;
            }
            // The text's own width, as the real control's text region, without GDI's padding beside it (which left the editor beside a caption narrower).
            return TextRenderer.MeasureText(item.Text ?? string.Empty, CaptionFont(item), Size.Empty, TextFormatFlags.NoPadding).Width + 2;
        }

        private Font CaptionFont(BaseLayoutItem item) => item.AppearanceItemCaption.HasFont ? item.AppearanceItemCaption.Font : Font;

        private void PlaceItem(BaseLayoutItem item, Rectangle bounds, int captionWidth, HashSet<Control> placed)
        {
            switch (item)
            {
                case SimpleSeparator separator:
                    _painters.Add(g => g.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Top + bounds.Height / 2, bounds.Right, bounds.Top + bounds.Height / 2));
                    break;
                case LayoutControlItem controlItem:
                    PlaceControlItem(controlItem, bounds, captionWidth, placed);
                    break;
                case TabbedGroup tabbed:
                    PlaceTabbedGroup(tabbed, bounds, placed);
                    break;
                case LayoutGroup group:
                    PlaceGroup(group, bounds, placed);
                    break;
                case SimpleLabelItem label:
                    _painters.Add(g => TextRenderer.DrawText(g, label.Text, CaptionFont(label), bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left));
                    break;
            }
        }

        private void PlaceControlItem(LayoutControlItem item, Rectangle bounds, int groupCaptionWidth, HashSet<Control> placed)
        {
            // An item with a maximum height keeps to it in a taller row (a dialog's OK and Cancel in a bar designed taller).
            if (item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Height > 0)
            {
                bounds.Height = Math.Min(bounds.Height, item.MaxSize.Height);
            }
            var inner = new Rectangle(bounds.X + item.Padding.Left, bounds.Y + item.Padding.Top, Math.Max(0, bounds.Width - item.Padding.Width), Math.Max(0, bounds.Height - item.Padding.Height));
            var controlBounds = inner;
            var text = item.Text;
            if (item.TextVisible && !string.IsNullOrEmpty(text))
            {
                var font = CaptionFont(item);
                var color = item.AppearanceItemCaption.Options.UseForeColor ? item.AppearanceItemCaption.ForeColor : (item.Enabled ? ForeColor : SystemColors.GrayText);
                if (item.TextLocation == Locations.Top || item.TextLocation == Locations.Bottom)
                {
                    var height = item.TextSize.Height > 0 ? item.TextSize.Height : TextRenderer.MeasureText(text, font).Height;
                    var captionRect = item.TextLocation == Locations.Top ? new Rectangle(inner.X, inner.Y, inner.Width, height) : new Rectangle(inner.X, inner.Bottom - height, inner.Width, height);
                    _painters.Add(g => TextRenderer.DrawText(g, text, font, captionRect, color, TextFormatFlags.Left | TextFormatFlags.Bottom | TextFormatFlags.EndEllipsis));
                    controlBounds = item.TextLocation == Locations.Top
                        ? new Rectangle(inner.X, inner.Y + height + 2, inner.Width, Math.Max(0, inner.Height - height - 2))
                        : new Rectangle(inner.X, inner.Y, inner.Width, Math.Max(0, inner.Height - height - 2));
                }
                else
                {
                    var width = item.TextAlignMode == TextAlignModeItem.CustomSize && item.TextSize.Width > 0 ? item.TextSize.Width
                        : item.TextAlignMode == TextAlignModeItem.AutoSize ? MeasureCaption(item) : groupCaptionWidth;
                    width = Math.Min(width, inner.Width / 2);
                    var captionRect = item.TextLocation == Locations.Right ? new Rectangle(inner.Right - width, inner.Y, width, inner.Height) : new Rectangle(inner.X, inner.Y, width, Math.Min(inner.Height, 24));
                    _painters.Add(g => TextRenderer.DrawText(g, text, font, captionRect, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding));
                    var distance = item.TextToControlDistance;
                    controlBounds = item.TextLocation == Locations.Right
                        ? new Rectangle(inner.X, inner.Y, Math.Max(0, inner.Width - width - distance), inner.Height)
                        : new Rectangle(inner.X + width + distance, inner.Y, Math.Max(0, inner.Width - width - distance), inner.Height);
                }
            }
            var control = item.Control;
            if (control == null)
            {
                return;
            }
            if (control.Parent != this)
            {
                Controls.Add(control);
            }
            if (IsOneLineEditor(control) && controlBounds.Height > 24)
            {
                controlBounds = new Rectangle(controlBounds.X, controlBounds.Y, controlBounds.Width, Math.Max(20, Math.Min(controlBounds.Height, 22)));
            }
            if (!item.FillControlToClientArea || item.SizeConstraintsType == SizeConstraintsType.SupportHorzAlignment && item.ControlAlignment != 0)
            {
                var width = Math.Min(controlBounds.Width, control.Width);
                var x = item.ControlAlignment == ContentAlignment.TopCenter || item.ControlAlignment == ContentAlignment.MiddleCenter || item.ControlAlignment == ContentAlignment.BottomCenter ? controlBounds.X + (controlBounds.Width - width) / 2
                    : item.ControlAlignment == ContentAlignment.TopRight || item.ControlAlignment == ContentAlignment.MiddleRight || item.ControlAlignment == ContentAlignment.BottomRight ? controlBounds.Right - width : controlBounds.X;
                controlBounds = new Rectangle(x, controlBounds.Y, width, controlBounds.Height);
            }
            // In a layout that scrolls, a label wider in Mono's font than its item, whose item ends within the visible width, ends within it too: past it, it would add a horizontal scroll bar.
            if (AutoScroll && control is LabelControl && control.AutoSize && bounds.Right <= VisibleWidth)
            {
                controlBounds.X = Math.Min(controlBounds.X, VisibleWidth - Padding.Right - control.PreferredSize.Width);
            }
            if (control.Bounds != controlBounds)
            {
                control.Bounds = controlBounds;
                control.PerformLayout();
            }
            control.Visible = item.ContentVisible;
            if (!item.Enabled)
            {
                if (control.Enabled)
                {
                    control.Enabled = false;
                    _disabledByLayout.Add(control);
                }
            }
            else if (_disabledByLayout.Remove(control))
            {
                control.Enabled = true;
            }
            placed.Add(control);
        }

        /// <returns>The room a group's border takes above its items (a caption's when it shows one), 0 without a border; 5 more go below.</returns>
        private static int BorderTop(LayoutGroup group) => !group.GroupBordersVisible || group.Parent is TabbedGroup ? 0 : string.IsNullOrEmpty(group.TextVisible ? group.Text : null) ? 5 : 24;

        private void PlaceGroup(LayoutGroup group, Rectangle bounds, HashSet<Control> placed)
        {
            var content = bounds;
            if (group.GroupBordersVisible && !(group.Parent is TabbedGroup))
            {
                var caption = group.TextVisible ? group.Text : null;
                var font = group.AppearanceGroup.HasFont ? group.AppearanceGroup.Font : new Font(Font, FontStyle.Bold);
                var color = group.AppearanceGroup.Options.UseForeColor ? group.AppearanceGroup.ForeColor : ForeColor;
                var box = new Rectangle(bounds.X + 1, bounds.Y + 1, Math.Max(0, bounds.Width - 3), Math.Max(0, bounds.Height - 3));
                _painters.Add(g =>
                {
                    g.DrawRectangle(SystemPens.ControlDark, box);
                    if (!string.IsNullOrEmpty(caption))
                    {
                        using (var brush = new SolidBrush(color.GetBrightness() > 0.6f ? Color.FromArgb(84, 106, 138) : SystemColors.ControlLight))
                        {
                            g.FillRectangle(brush, box.X + 1, box.Y + 1, Math.Max(0, box.Width - 1), 20);
                        }
                        TextRenderer.DrawText(g, caption, font, new Rectangle(box.X + 6, box.Y + 1, Math.Max(0, box.Width - 8), 20), color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                });
                var top = BorderTop(group);
                content = new Rectangle(bounds.X + 5, bounds.Y + top, Math.Max(0, bounds.Width - 10), Math.Max(0, bounds.Height - top - 5));
            }
            if (!group.Expanded)
            {
                return;
            }
            LayoutGroupContent(group, content, false, placed);
        }

        /// <returns>The page a tabbed group shows (its first shown page when the selected one is hidden), or null.</returns>
        private LayoutGroup SelectedPage(TabbedGroup tabbed)
        {
            var visible = tabbed.TabPages.Cast<LayoutGroup>().Where(p => IsShown(p, this)).ToList();
            return visible.Contains(tabbed.SelectedTabPage) ? tabbed.SelectedTabPage : visible.FirstOrDefault();
        }

        private void PlaceTabbedGroup(TabbedGroup tabbed, Rectangle bounds, HashSet<Control> placed)
        {
            var pages = tabbed.TabPages.Cast<LayoutGroup>().ToList();
            var visible = pages.Where(p => IsShown(p, this)).ToList();
            if (visible.Count == 0)
            {
                return;
            }
            var selected = tabbed.SelectedTabPage;
            if (selected == null || !visible.Contains(selected))
            {
                selected = visible[0];
            }
            var showHeader = tabbed.ShowTabHeader != DefaultBoolean.False;
            var headerHeight = showHeader ? 24 : 0;
            var x = bounds.X + 2;
            var font = Font;
            // Headers that don't fit scroll by the Prev/Next buttons at the header's right end, as the real header buttons do.
            var widths = visible.ToDictionary(p => p, p => TextRenderer.MeasureText(p.Text ?? string.Empty, font).Width + 16);
            var scroll = showHeader && widths.Values.Sum() + 2 * visible.Count > bounds.Width - 2;
            var right = bounds.Right - (scroll ? 40 : 0);
            var first = scroll ? Math.Min(tabbed.FirstHeader, visible.Count - 1) : 0;
            var last = first;
            foreach (var page in visible.Skip(first))
            {
                var width = widths[page];
                if (scroll && x + width > right && page != visible[first])
                {
                    break;
                }
                last = visible.IndexOf(page);
                var rect = new Rectangle(x, bounds.Y + 2, width, headerHeight - 2);
                var isSelected = page == selected;
                var text = page.Text;
                if (showHeader)
                {
                    _painters.Add(g =>
                    {
                        using (var brush = new SolidBrush(isSelected ? SystemColors.Window : SystemColors.ControlLight))
                        {
                            g.FillRectangle(brush, rect);
                        }
                        g.DrawRectangle(SystemPens.ControlDark, rect);
                        TextRenderer.DrawText(g, text, font, rect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    });
                    var clicked = page;
                    _clickAreas.Add(new KeyValuePair<Rectangle, Action>(rect, () => tabbed.SelectedTabPage = clicked));
                }
                x += width + 2;
            }
            for (var i = 0; scroll && i < 2; i++)
            {
                var rect = new Rectangle(right + 2 + 19 * i, bounds.Y + 4, 18, headerHeight - 4);
                var button = i == 0 ? ScrollButton.Left : ScrollButton.Right;
                var target = i == 0 ? first - 1 : first + 1;
                var enabled = i == 0 ? first > 0 : last < visible.Count - 1;
                _painters.Add(g => ControlPaint.DrawScrollButton(g, rect, button, enabled ? ButtonState.Normal : ButtonState.Inactive));
                if (enabled)
                {
                    _clickAreas.Add(new KeyValuePair<Rectangle, Action>(rect, () =>
                    {
                        tabbed.FirstHeader = target;
                        RequestLayout();
                    }));
                }
            }
            var body = new Rectangle(bounds.X + 1, bounds.Y + headerHeight, Math.Max(0, bounds.Width - 3), Math.Max(0, bounds.Height - headerHeight - 2));
            _painters.Add(g => g.DrawRectangle(SystemPens.ControlDark, body));
            LayoutGroupContent(selected, new Rectangle(body.X + 4, body.Y + 4, Math.Max(0, body.Width - 8), Math.Max(0, body.Height - 8)), false, placed);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A scroll by the mouse wheel (or to a focused control) raises no Scroll: the captions follow it here.
            if ((_layoutPending || _layoutScrollY != AutoScrollPosition.Y) && !IsUpdateLocked)
            {
                PerformLayout();
            }
            foreach (var painter in _painters.ToList())
            {
                painter(e.Graphics);
            }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            RequestLayout();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var area in _clickAreas.ToList())
            {
                if (area.Key.Contains(e.Location))
                {
                    area.Value();
                    break;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseEdit edit && edit.StyleController == null)
            {
                edit.StyleController = this;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                RequestLayout();
            }
        }
    }
}
