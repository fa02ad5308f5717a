// Stand-in for the DevExpress WinForms tabbed MDI manager (not available here), written for this program only:
// it follows the MDI children of one form and draws a strip of tab buttons for them above the MDI area.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader }
    public enum TabOrientation { Default, Horizontal, Vertical }
}

namespace DevExpress.XtraTabbedMdi
{
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; private set; }
    }

    /// <summary>The tab of one MDI child.</summary>
    public class XtraMdiTabPage
    {
        private readonly XtraTabbedMdiManager manager;
        private string text;
        private DefaultBoolean showCloseButton;

        internal XtraMdiTabPage(XtraTabbedMdiManager manager, Form child)
        {
            this.manager = manager;
            MdiChild = child;
            text = child.Text;
        }

        public Form MdiChild { get; private set; }
        public string Text { get { return text; } set { text = value; manager.Redraw(); } }
        public DefaultBoolean ShowCloseButton { get { return showCloseButton; } set { showCloseButton = value; manager.Redraw(); } }
    }

    public class MdiTabPageCollection : IEnumerable<XtraMdiTabPage>
    {
        internal readonly List<XtraMdiTabPage> List = new List<XtraMdiTabPage>();

        public int Count { get { return List.Count; } }
        public XtraMdiTabPage this[int index] { get { return List[index]; } }
        public IEnumerator<XtraMdiTabPage> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class AppearancePage
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    /// <summary>Shows each MDI child of <see cref="MdiParent"/> as a tab; the children fill the MDI area.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form parent;
        private MdiClient client;
        private FlowLayoutPanel strip;
        private XtraMdiTabPage selected;
        private bool pending;

        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public MdiTabPageCollection Pages { get; } = new MdiTabPageCollection();
        public AppearancePage AppearancePage { get; } = new AppearancePage();
        /// <summary>
        /// This stub stores the value but never reads it, and shows a close button on every tab
        /// unless that page's ShowCloseButton is False; in DevExpress this setting decides which
        /// tab headers show a close button.
        /// </summary>
        public XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        /// <summary>
        /// This stub stores the value but never reads it and always lays the tabs out in one
        /// horizontal row, whereas DevExpress uses this setting for the orientation of the headers.
        /// </summary>
        public XtraTab.TabOrientation HeaderOrientation { get; set; }

        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;

        /// <summary>The MDI parent form. It may get IsMdiContainer later; its MdiClient is found when added.</summary>
        public Form MdiParent
        {
            get { return parent; }
            set
            {
                if (value == parent) return;
                if (parent != null)
                {
                    parent.ControlAdded -= ParentControlAdded;
                    parent.MdiChildActivate -= ParentMdiChildActivate;
                    parent.Controls.Remove(strip);
                    strip.Dispose();
                    strip = null;
                    SetClient(null);
                }
                parent = value;
                if (parent == null) return;
                strip = new FlowLayoutPanel
                {
                    Dock = DockStyle.Top, AutoSize = true, WrapContents = false, Visible = false,
                    BackColor = SystemColors.ControlLight, Padding = new Padding(2, 2, 2, 0)
                };
                parent.Controls.Add(strip);
                strip.BringToFront(); // docks after (below) the ribbon and other top bars
                parent.ControlAdded += ParentControlAdded;
                parent.MdiChildActivate += ParentMdiChildActivate;
                FindClient();
            }
        }

        /// <summary>The page of the active child; setting it activates that child.</summary>
        public XtraMdiTabPage SelectedPage
        {
            get { return selected; }
            set
            {
                if (value != null && value.MdiChild != null && !value.MdiChild.IsDisposed) value.MdiChild.Activate();
                Select(value);
            }
        }

        public void BeginInit() { }
        public void EndInit() { FindClient(); }

        #region Following the children
        private void FindClient()
        {
            if (client != null || parent == null) return;
            foreach (Control c in parent.Controls)
                if (c is MdiClient) { SetClient((MdiClient)c); return; }
        }

        private void SetClient(MdiClient value)
        {
            if (client != null)
            {
                client.ControlAdded -= ClientControlAdded;
                client.ControlRemoved -= ClientControlRemoved;
            }
            client = value;
            if (client == null) return;
            client.ControlAdded += ClientControlAdded;
            client.ControlRemoved += ClientControlRemoved;
            foreach (Control c in client.Controls) if (c is Form) AddPage((Form)c);
        }

        private void ParentControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is MdiClient && client == null) SetClient((MdiClient)e.Control);
        }

        private void ClientControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is Form) AddPage((Form)e.Control);
        }

        private void ClientControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is Form) RemovePage((Form)e.Control);
        }

        private void ChildGone(object sender, EventArgs e) { RemovePage((Form)sender); }

        private void ChildTextChanged(object sender, EventArgs e)
        {
            XtraMdiTabPage page = Find((Form)sender);
            if (page != null) page.Text = ((Form)sender).Text;
        }

        private void ParentMdiChildActivate(object sender, EventArgs e)
        {
            FindClient();
            Form child = parent.ActiveMdiChild;
            if (child != null && Find(child) == null) AddPage(child);
            Select(child == null ? null : Find(child));
        }

        private XtraMdiTabPage Find(Form child)
        {
            foreach (XtraMdiTabPage p in Pages.List) if (p.MdiChild == child) return p;
            return null;
        }

        private void AddPage(Form child)
        {
            if (Find(child) != null) return;
            XtraMdiTabPage page = new XtraMdiTabPage(this, child);
            Pages.List.Add(page);
            child.FormBorderStyle = FormBorderStyle.None; // the tab stands for the caption
            child.WindowState = FormWindowState.Normal;
            child.Dock = DockStyle.Fill;
            child.FormClosed += ChildGone;
            child.Disposed += ChildGone;
            child.TextChanged += ChildTextChanged;
            MdiTabPageEventHandler h = PageAdded;
            if (h != null) h(this, new MdiTabPageEventArgs(page));
            Redraw();
        }

        private void RemovePage(Form child)
        {
            XtraMdiTabPage page = Find(child);
            if (page == null) return;
            Pages.List.Remove(page);
            child.FormClosed -= ChildGone;
            child.Disposed -= ChildGone;
            child.TextChanged -= ChildTextChanged;
            if (page == selected) Select(null);
            MdiTabPageEventHandler h = PageRemoved;
            if (h != null) h(this, new MdiTabPageEventArgs(page));
            Redraw();
        }

        private void Select(XtraMdiTabPage page)
        {
            if (page == selected) return;
            selected = page;
            EventHandler h = SelectedPageChanged;
            if (h != null) h(this, EventArgs.Empty);
            Redraw();
        }
        #endregion

        #region Tab strip
        /// <summary>Rebuilds the tab strip, on the message loop once it has a handle (a click may have led here).</summary>
        internal void Redraw()
        {
            if (strip == null) return;
            if (!strip.IsHandleCreated) { Rebuild(); return; }
            if (pending) return;
            pending = true;
            strip.BeginInvoke((MethodInvoker)delegate { pending = false; Rebuild(); });
        }

        private void Rebuild()
        {
            if (strip == null || strip.IsDisposed) return;
            Control[] old = new Control[strip.Controls.Count];
            strip.Controls.CopyTo(old, 0);
            strip.Controls.Clear();
            foreach (Control c in old) c.Dispose();
            AppearanceObject look = AppearancePage.Header;
            Font font = look.Options.UseFont && look.Font != null ? look.Font : strip.Font;
            foreach (XtraMdiTabPage page in Pages.List)
            {
                XtraMdiTabPage target = page;
                Color back = page == selected ? SystemColors.Window : SystemColors.Control;
                Button tab = TabButton(page.Text, font, back);
                tab.Margin = new Padding(2, 0, 0, 0);
                tab.Click += delegate { SelectedPage = target; };
                strip.Controls.Add(tab);
                if (page.ShowCloseButton == DefaultBoolean.False) continue;
                Button close = TabButton("\u00D7", font, back);
                close.Margin = new Padding(0);
                close.Click += delegate { if (!target.MdiChild.IsDisposed) target.MdiChild.Close(); };
                strip.Controls.Add(close);
            }
            strip.Visible = Pages.Count > 0;
        }

        private static Button TabButton(string text, Font font, Color back)
        {
            Button b = new Button
            {
                Text = text, Font = font, FlatStyle = FlatStyle.Flat, BackColor = back, AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink, Height = 24, UseVisualStyleBackColor = false
            };
            b.FlatAppearance.BorderColor = SystemColors.ControlDark;
            return b;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) MdiParent = null;
            base.Dispose(disposing);
        }
    }
}
