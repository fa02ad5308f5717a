// Stand-in for the DevExpress WinForms ribbon (not available here): RibbonControl, pages, groups and the layout
// XML, written for this program only. It draws with plain WinForms buttons: a tab strip, then the groups of the
// selected page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPage : Component
    {
        private string text;
        private bool visible = true;
        internal RibbonControl Ribbon;

        public RibbonPage()
        {
            Groups = new OwnedCollection<RibbonPageGroup>(delegate (RibbonPageGroup g) { g.Page = this; Changed(); });
        }

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public OwnedCollection<RibbonPageGroup> Groups { get; private set; }

        internal void Changed() { if (Ribbon != null) Ribbon.MarkDirty(); }
    }

    public class RibbonPageGroupImageOptions
    {
        public int ImageIndex { get; set; } = -1;
    }

    public class RibbonPageGroup : Component
    {
        private string text;
        private bool visible = true;
        internal RibbonPage Page;

        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(this); }

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        /// <summary>
        /// Stored only, and no caption button is drawn, whereas DevExpress can show a caption
        /// button in the group's caption.
        /// </summary>
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public RibbonPageGroupImageOptions ImageOptions { get; } = new RibbonPageGroupImageOptions();
        public RibbonPageGroupItemLinkCollection ItemLinks { get; private set; }

        internal void Changed() { if (Page != null) Page.Changed(); }
    }

    public class RibbonPageGroupItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private readonly RibbonPageGroup group;

        internal RibbonPageGroupItemLinkCollection(RibbonPageGroup group) { this.group = group; }

        public int Count { get { return links.Count; } }
        public BarItemLink this[int index] { get { return links[index]; } }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        /// <summary>Used by frmMain's designer code: beginGroup leaves a gap before the item's button.</summary>
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item) { BeginGroup = beginGroup };
            links.Add(link);
            group.Changed();
            return link;
        }
        public IEnumerator<BarItemLink> GetEnumerator() { return links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RibbonQuickAccessToolbar
    {
        private readonly RibbonControl ribbon;
        internal RibbonQuickAccessToolbar(RibbonControl ribbon) { this.ribbon = ribbon; }

        public bool ShowCustomizeItem { get; set; }
        /// <summary>Same as RibbonBarManager.RestoreLayoutFromStream.</summary>
        public void RestoreLayoutFromStream(Stream s) { ribbon.RestoreLayout(s); }
    }

    public class RibbonBarManager
    {
        internal RibbonBarManager(RibbonControl ribbon) { Ribbon = ribbon; }

        public RibbonControl Ribbon { get; private set; }
        /// <summary>Writes &lt;Layout&gt;&lt;Item Name Caption Visibility/&gt;...&lt;/Layout&gt; (UTF-8).</summary>
        public void SaveLayoutToStream(Stream s) { Ribbon.SaveLayout(s); }
        /// <summary>Reads what SaveLayoutToStream wrote; throws, changing nothing, on a bad stream.</summary>
        public void RestoreLayoutFromStream(Stream s) { Ribbon.RestoreLayout(s); }
    }

    /// <summary>A ribbon docked at the top: page tabs, then the selected page's groups of buttons.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private const int BodyHeight = 100, CaptionHeight = 18;
        private readonly Panel tabs = new Panel { Dock = DockStyle.Top, Height = 26 };
        private readonly Panel body = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private RibbonPage selectedPage, popupPage;
        private ContextMenuStrip menu;
        private bool minimized, dirty = true, pending;
        private int initCount, contentWidth;

        public RibbonControl()
        {
            Items = new OwnedCollection<BarItem>(delegate (BarItem i) { i.Ribbon = this; MarkDirty(); });
            Pages = new OwnedCollection<RibbonPage>(delegate (RibbonPage p) { p.Ribbon = this; MarkDirty(); });
            ExpandCollapseItem = new BarButtonItem();
            SearchEditItem = new BarButtonItem();
            Toolbar = new RibbonQuickAccessToolbar(this);
            Manager = new RibbonBarManager(this);
            Dock = DockStyle.Top;
            Height = 26 + BodyHeight;
            tabs.BackColor = SystemColors.ControlLight;
            body.BackColor = SystemColors.Control;
            Controls.Add(body);
            Controls.Add(tabs);
        }

        public OwnedCollection<BarItem> Items { get; private set; }
        public OwnedCollection<RibbonPage> Pages { get; private set; }
        public BarItem ExpandCollapseItem { get; private set; }
        public BarItem SearchEditItem { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public RibbonBarManager Manager { get; private set; }
        /// <summary>
        /// No application button is drawn in this stub, so this text is stored but never shown,
        /// unlike DevExpress.
        /// </summary>
        public string ApplicationButtonText { get; set; }
        public object Images { get; set; }
        public VertAlignment ItemsVertAlign { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Stored only: nothing here reads it, while in DevExpress it selects the ribbon's painting
        /// style.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        /// <summary>
        /// No quick access toolbar is drawn in this stub, so this and ShowToolbarCustomizeItem are
        /// stored and never used.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        /// <summary>The page whose groups show; the first visible page when none was chosen.</summary>
        public RibbonPage SelectedPage
        {
            get
            {
                if (selectedPage != null && selectedPage.Visible) return selectedPage;
                foreach (RibbonPage p in Pages) if (p.Visible) return p;
                return null;
            }
            set { selectedPage = value; MarkDirty(); }
        }

        /// <summary>When true only the tab strip shows; a tab click shows its groups until an item is clicked.</summary>
        public bool Minimized
        {
            get { return minimized; }
            set { minimized = value; popupPage = null; UpdateHeight(); MarkDirty(); }
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; MarkDirty(); }

        /// <summary>Asks for a rebuild of the drawn controls, deferred to the message loop once a handle exists.</summary>
        internal void MarkDirty()
        {
            dirty = true;
            if (initCount > 0 || pending || !IsHandleCreated) return;
            pending = true;
            BeginInvoke((MethodInvoker)delegate { pending = false; if (dirty) Rebuild(); });
        }

        public override void Refresh()
        {
            if (dirty) Rebuild();
            base.Refresh();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null) menu.Dispose();
            base.Dispose(disposing);
        }

        #region Drawing
        /// <summary>
        /// Every rebuild disposes and recreates plain WinForms buttons for all tabs and groups,
        /// whereas the DevExpress RibbonControl paints its items itself. Any reference kept to one
        /// of these buttons is stale after the next change.
        /// </summary>
        private void Rebuild()
        {
            dirty = false;
            Clear(tabs);
            Clear(body);
            tabs.Height = TabHeight;
            RibbonPage shown = minimized ? popupPage : SelectedPage;
            int x = 4;
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                Button tab = NewButton(page.Text, Font);
                tab.SetBounds(x, 2, TextWidth(page.Text, Font) + 24, TabHeight - 2);
                tab.BackColor = page == shown ? SystemColors.Window : SystemColors.ControlLight;
                RibbonPage target = page;
                tab.Click += delegate { TabClicked(target); };
                tabs.Controls.Add(tab);
                x = tab.Right + 2;
            }
            if (ShowExpandCollapseButton != DefaultBoolean.False)
            {
                Button toggle = NewButton(minimized ? "\u25BC" : "\u25B2", Font);
                toggle.SetBounds(tabs.Width - 30, 2, 26, TabHeight - 2);
                toggle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                toggle.Click += delegate { Minimized = !minimized; };
                tabs.Controls.Add(toggle);
            }
            contentWidth = 0;
            UpdateHeight();
            if (shown == null) return;
            x = 2;
            foreach (RibbonPageGroup group in shown.Groups)
            {
                if (!group.Visible) continue;
                Control box = BuildGroup(group);
                box.Location = new Point(x, 2);
                body.Controls.Add(box);
                x = box.Right + 2;
            }
            contentWidth = x;
            UpdateHeight();
        }

        /// <summary>Room for one line of the ribbon's font in a tab button (Mono draws no text that does not fit).</summary>
        private int TabHeight { get { return Math.Max(26, Font.Height + 14); } }

        /// <summary>Tab strip, plus the groups when they show (plus a scroll bar when they are wider than the ribbon).</summary>
        private void UpdateHeight()
        {
            RibbonPage shown = minimized ? popupPage : SelectedPage;
            int scroll = contentWidth > Width ? SystemInformation.HorizontalScrollBarHeight : 0;
            Height = TabHeight + (shown == null ? 0 : BodyHeight + scroll);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (contentWidth > 0) UpdateHeight();
        }

        private Control BuildGroup(RibbonPageGroup group)
        {
            Panel box = new Panel { BorderStyle = BorderStyle.FixedSingle, Height = BodyHeight - 4 };
            Label caption = new Label
            {
                Text = group.Text, Dock = DockStyle.Bottom, Height = CaptionHeight, UseMnemonic = false,
                TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText
            };
            box.Controls.Add(caption);
            int x = 2;
            foreach (BarItemLink link in group.ItemLinks)
            {
                BarItem item = link.Item;
                // Only items set to Always get a button, so OnlyInRuntime items are skipped too,
                // unlike DevExpress, which shows them at run time.
                if (item == null || item.Visibility != BarItemVisibility.Always) continue;
                Button b = BuildButton(item, link);
                if (link.BeginGroup && x > 2) x += 8;
                b.Location = new Point(x, 2);
                box.Controls.Add(b);
                x = b.Right + 2;
            }
            box.Width = Math.Max(x + 2, TextWidth(group.Text, Font) + 12);
            return box;
        }

        private Button BuildButton(BarItem item, BarItemLink link)
        {
            AppearanceObject look = item.ItemAppearance.Normal;
            Font font = look.Options.UseFont && look.Font != null ? look.Font : Font;
            string text = item.Caption + (item is BarSubItem ? " \u25BE" : "");
            Button b = NewButton(text, font);
            b.Enabled = item.Enabled;
            b.TextAlign = ContentAlignment.BottomCenter;
            Image image = item.ImageOptions.LargeImage;
            ImageCollection images = Images as ImageCollection;
            int index = item.ImageOptions.ImageIndex;
            if (image == null && images != null && index >= 0 && index < images.Images.Count) image = images.Images[index];
            if (image != null)
            {
                b.Image = image;
                b.ImageAlign = ContentAlignment.TopCenter;
                b.TextImageRelation = TextImageRelation.ImageAboveText;
            }
            // Long captions wrap onto two lines, as large ribbon buttons do.
            int width = TextWidth(text, font) + 14;
            if (width > 100 && look.TextOptions.WordWrap != WordWrap.NoWrap)
            {
                int longest = 0;
                foreach (string word in text.Split(' ')) longest = Math.Max(longest, TextWidth(word, font));
                width = Math.Max(width / 2 + 20, longest + 14);
            }
            width = Math.Max(Math.Max(width, 48), Math.Max(item.LargeWidth, image == null ? 0 : image.Width + 8));
            // Every item becomes one large button of fixed height, whatever its RibbonStyle,
            // whereas DevExpress can also draw small items, with or without text.
            b.Size = new Size(width, BodyHeight - CaptionHeight - 12);
            b.Click += delegate { ButtonClicked(item, link, b); };
            return b;
        }

        private static Button NewButton(string text, Font font)
        {
            Button b = new Button { Text = text, Font = font, FlatStyle = FlatStyle.Flat, UseVisualStyleBackColor = false, Padding = Padding.Empty };
            b.FlatAppearance.BorderColor = SystemColors.ControlDark;
            return b;
        }

        private static int TextWidth(string text, Font font)
        {
            return TextRenderer.MeasureText(text ?? "", font).Width;
        }

        private static void Clear(Control parent)
        {
            Control[] old = new Control[parent.Controls.Count];
            parent.Controls.CopyTo(old, 0);
            parent.Controls.Clear();
            foreach (Control c in old) c.Dispose();
        }

        private void TabClicked(RibbonPage page)
        {
            if (minimized) popupPage = popupPage == page ? null : page;
            else selectedPage = page;
            MarkDirty();
        }

        private void ButtonClicked(BarItem item, BarItemLink link, Button b)
        {
            BarSubItem sub = item as BarSubItem;
            if (sub == null) { ItemClicked(item, link); return; }
            if (menu != null) menu.Dispose();
            menu = new ContextMenuStrip();
            FillMenu(menu.Items, sub);
            menu.Show(b, new Point(0, b.Height));
        }

        private void FillMenu(ToolStripItemCollection entries, BarSubItem sub)
        {
            foreach (LinkPersistInfo info in sub.LinksPersistInfo)
            {
                BarItem item = info.Item;
                // As with buttons, OnlyInRuntime entries are left out of the menu here, while
                // DevExpress shows them at run time.
                if (item == null || item.Visibility != BarItemVisibility.Always) continue;
                if (info.BeginGroup && entries.Count > 0) entries.Add(new ToolStripSeparator());
                ToolStripMenuItem entry = new ToolStripMenuItem(item.Caption, item.ImageOptions.LargeImage) { Enabled = item.Enabled };
                if (item is BarSubItem) FillMenu(entry.DropDownItems, (BarSubItem)item);
                else
                {
                    BarItemLink link = info.Link;
                    entry.Click += delegate { ItemClicked(item, link); };
                }
                entries.Add(entry);
            }
        }

        private void ItemClicked(BarItem item, BarItemLink link)
        {
            if (popupPage != null) { popupPage = null; MarkDirty(); }
            item.OnClick(link);
        }
        #endregion

        #region Layout XML
        /// <summary>
        /// Only the Name, Caption and Visibility of named items are saved, in this simple XML.
        /// DevExpress layout streams use their own format and hold more of the ribbon's state.
        /// </summary>
        internal void SaveLayout(Stream s)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            using (XmlWriter w = XmlWriter.Create(s, settings))
            {
                w.WriteStartElement("Layout");
                foreach (BarItem item in Items)
                {
                    if (string.IsNullOrEmpty(item.Name)) continue;
                    w.WriteStartElement("Item");
                    w.WriteAttributeString("Name", item.Name);
                    w.WriteAttributeString("Caption", item.Caption ?? "");
                    w.WriteAttributeString("Visibility", item.Visibility.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Parses the whole stream first, so a bad one throws before any item changes.</summary>
        internal void RestoreLayout(Stream s)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(s);
            if (doc.DocumentElement == null || doc.DocumentElement.Name != "Layout")
                throw new XmlException("The layout has no <Layout> root element.");
            List<KeyValuePair<BarItem, XmlElement>> found = new List<KeyValuePair<BarItem, XmlElement>>();
            List<BarItemVisibility> states = new List<BarItemVisibility>();
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                XmlElement e = node as XmlElement;
                if (e == null || e.Name != "Item") continue;
                BarItemVisibility state = BarItemVisibility.Always;
                if (e.HasAttribute("Visibility"))
                {
                    state = (BarItemVisibility)Enum.Parse(typeof(BarItemVisibility), e.GetAttribute("Visibility"));
                    if (!Enum.IsDefined(typeof(BarItemVisibility), state))
                        throw new XmlException("Unknown Visibility " + e.GetAttribute("Visibility"));
                }
                string name = e.GetAttribute("Name");
                foreach (BarItem item in Items)
                {
                    if (string.IsNullOrEmpty(name) || item.Name != name) continue;
                    found.Add(new KeyValuePair<BarItem, XmlElement>(item, e));
                    states.Add(state);
                }
            }
            for (int i = 0; i < found.Count; i++)
            {
                XmlElement e = found[i].Value;
                if (e.HasAttribute("Caption")) found[i].Key.Caption = e.GetAttribute("Caption");
                if (e.HasAttribute("Visibility")) found[i].Key.Visibility = states[i];
            }
        }
        #endregion
    }
}
