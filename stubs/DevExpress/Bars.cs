// Stand-in for the DevExpress WinForms bar items (not available here): BarItem, BarButtonItem, BarSubItem and
// their links, written for this program only. A RibbonControl draws them.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInRuntime, OnlyInCustomizing }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarItemImageOptions
    {
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>A command shown by the ribbon. Caption, Visibility and Enabled changes redraw the owning ribbon.</summary>
    public class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;

        /// <summary>The ribbon whose Items hold this item (set by RibbonControl.Items.Add).</summary>
        internal RibbonControl Ribbon;

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public int LargeWidth { get; set; }
        /// <summary>
        /// Stored only: the stub ribbon never reads it, whereas DevExpress uses PaintStyle to
        /// choose between caption, glyph or both.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick for this item.</summary>
        public void PerformClick() { OnClick(null); }

        internal void OnClick(BarItemLink link)
        {
            ItemClickEventHandler h = ItemClick;
            if (h != null) h(this, new ItemClickEventArgs(this, link));
        }

        internal void Changed() { if (Ribbon != null) Ribbon.MarkDirty(); }
    }

    public class BarButtonItem : BarItem { }

    /// <summary>A drop-down item; the ribbon shows its links as a menu.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(this); }

        public LinksInfo LinksPersistInfo { get; private set; }

        /// <summary>One link per LinksPersistInfo entry.</summary>
        public BarItemLink[] ItemLinks
        {
            // Builds a new array on every read, so adding to it changes nothing, unlike the
            // DevExpress ItemLinks collection, which can be added to.
            get
            {
                BarItemLink[] links = new BarItemLink[LinksPersistInfo.Count];
                for (int i = 0; i < links.Length; i++) links[i] = LinksPersistInfo[i].Link;
                return links;
            }
        }
    }

    public class LinksInfo : OwnedCollection<LinkPersistInfo>
    {
        internal LinksInfo(BarItem owner) : base(delegate { owner.Changed(); }) { }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            Link = new BarItemLink(item);
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        internal BarItemLink Link;
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
        internal bool BeginGroup;
    }
}
