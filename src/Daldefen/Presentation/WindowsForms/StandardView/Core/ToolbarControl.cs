/*
 * Builds a control that docks at the top of its parent and holds a bar manager with a single top
 * bar, which cannot be customized or dragged and fills its row. Each Add method creates one kind
 * of bar item owned by that manager, sets its name, caption, image and paint style, and passes it
 * to Insert. Insert places the item at a position among the bar's links or appends it. Positions
 * count the items already on the bar, so the order of the Add calls decides where each item lands.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A one-bar toolbar on top of a view. Views add their own items at a position among the
    /// standard ones.
    /// </summary>
    public class ToolbarControl : XtraUserControl
    {
        /// <summary>
        /// Owns the bar manager created in the constructor, so Dispose releases the manager and its
        /// items together with this control.
        /// </summary>
        private readonly IContainer components = new Container();
        private readonly Bar _bar;

        public ToolbarControl()
        {
            // Form = this makes the manager place its bars on this control; customization is off
            // so users cannot rearrange or hide the items.
            BarManager = new BarManager(components) { Form = this, AllowCustomization = false };
            // Top-docked bars of the manager are shown inside this dock control; without it the
            // bar would have no place on this control.
            var barDockControlTop = new BarDockControl { Name = "barDockControlTop", CausesValidation = false, Dock = DockStyle.Top, Manager = BarManager };
            Controls.Add(barDockControlTop);
            _bar = new Bar(BarManager, "Toolbar")
            {
                DockStyle = BarDockStyle.Top,
                DockCol = 0,
                DockRow = 0
            };
            _bar.OptionsBar.AllowQuickCustomization = false;
            _bar.OptionsBar.DrawDragBorder = false;
            // The bar takes its whole row, so all items line up on one row and no other bar shares
            // it.
            _bar.OptionsBar.UseWholeRow = true;
            Dock = DockStyle.Top;
            // Fixed height for a single row of items; the control docks to the top of whatever
            // hosts it.
            Height = 28;
        }

        [Browsable(false)]
        public BarManager BarManager { get; private set; }

        /// <summary>Adds a button at <paramref name="position"/> (clamped to the bar's end).</summary>
        public BarButtonItem AddBarButton(string name, string caption, int position, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default)
        {
            var item = new BarButtonItem(BarManager, caption) { Name = name, Alignment = alignment };
            item.ImageOptions.Image = image;
            // A button without an image shows only its caption; with an image it shows both
            // caption and image.
            item.PaintStyle = image == null ? BarItemPaintStyle.Caption : BarItemPaintStyle.CaptionGlyph;
            return Insert(item, position, beginGroup);
        }

        public BarItem AddBarItem(string name, string caption, int position, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default)
        {
            // Same as AddBarButton, returned as the base BarItem type.
            return AddBarButton(name, caption, position, image, beginGroup, alignment);
        }

        public BarSubItem AddBarSubItem(string name, string caption, int position, Image image = null, bool beginGroup = false)
        {
            var item = new BarSubItem(BarManager, caption) { Name = name };
            item.ImageOptions.Image = image;
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            return Insert(item, position, beginGroup);
        }

        /// <summary>Adds a check button; <paramref name="hint"/> is its tooltip.</summary>
        public BarCheckItem AddBarCheck(string name, string caption, int position, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default, string hint = null)
        {
            var item = new BarCheckItem(BarManager, false) { Name = name, Caption = caption, Alignment = alignment, Hint = hint };
            item.ImageOptions.Image = image;
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            return Insert(item, position, beginGroup);
        }

        /// <summary>
        /// Position defaults to 0, so a static item added without a position goes before every
        /// other item.
        /// </summary>
        public BarStaticItem AddStaticItem(string name, string caption = "", int position = 0, Image image = null, bool beginGroup = false)
        {
            // Created without a manager, so it is added to the manager's items by hand before
            // Insert links it to the bar.
            var item = new BarStaticItem { Name = name, Caption = caption };
            BarManager.Items.Add(item);
            item.ImageOptions.Image = image;
            return Insert(item, position, beginGroup);
        }

        /// <summary>Adds a lookup editor with the caption in front of it.</summary>
        public BarEditItem AddBarLookUpEdit(string name, string caption, int position = int.MaxValue, bool beginGroup = false, int width = 100)
        {
            // No header row, and an empty text while nothing is chosen; the data source and
            // columns are left to the caller. Position defaults to int.MaxValue, so the editor is
            // appended unless told otherwise.
            var repository = new RepositoryItemLookUpEdit { ShowHeader = false, NullText = string.Empty };
            var item = new BarEditItem(BarManager, repository) { Name = name, Caption = caption, EditWidth = width };
            item.PaintStyle = BarItemPaintStyle.Caption;
            return Insert(item, position, beginGroup);
        }

        /// <summary>
        /// Puts the item on the bar at <paramref name="position"/>; beyond the last item it is
        /// appended.
        /// </summary>
        protected T Insert<T>(T item, int position, bool beginGroup) where T : BarItem
        {
            // Example: with two items on the bar, positions 2 and int.MaxValue both append the
            // item at the end.
            if (position >= _bar.ItemLinks.Count)
            {
                _bar.LinksPersistInfo.Add(new LinkPersistInfo(item, beginGroup));
                return item;
            }
            // Otherwise the item is inserted before the link now at that position, so it takes
            // that index; a negative position is raised to 0 and puts the item first.
            var link = _bar.ItemLinks.Insert(_bar.ItemLinks[Math.Max(0, position)], item);
            // beginGroup draws a separator before the item.
            link.BeginGroup = beginGroup;
            return item;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
