// Stand-in for DevExpress WinForms (XtraTabbedMdi, XtraTab enums), written for Penguin Alerts.
// XtraTabbedMdiManager turns the MDI children of its MdiParent into tab pages: one page per child, in the
// order the children were given the MdiParent, and a strip of clickable headers (one per visible child)
// docked above the MDI client area. The selected child is borderless, fills the client area and is on top.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top }
    public enum TabOrientation { Horizontal }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form mdiChild, Button header)
        {
            MdiChild = mdiChild;
            Header = header;
        }

        public Form MdiChild { get; }
        internal Button Header { get; }
    }

    public class XtraMdiTabPageCollection : ReadOnlyCollection<XtraMdiTabPage>
    {
        internal XtraMdiTabPageCollection(IList<XtraMdiTabPage> pages) : base(pages) { }

        /// <summary>The page of an MDI child, or null.</summary>
        public XtraMdiTabPage this[Form mdiChild] => Items.FirstOrDefault(p => p.MdiChild == mdiChild);
    }

    public class XtraTabbedMdiManager
    {
        private readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();
        private Form mdiParent;
        private Panel headerStrip;
        private Font boldFont;
        private XtraMdiTabPage selectedPage;

        public XtraTabbedMdiManager() { Pages = new XtraMdiTabPageCollection(pages); }

        /// <summary>Kept only: headers cannot be dragged.</summary>
        public DefaultBoolean AllowDragDrop { get; set; }
        /// <summary>Kept only: headers are always on top.</summary>
        public TabHeaderLocation HeaderLocation { get; set; }
        /// <summary>Kept only: headers are always horizontal.</summary>
        public TabOrientation HeaderOrientation { get; set; }

        /// <summary>Pages[i] holds the i-th MDI child given this MdiParent (hidden children included).</summary>
        public XtraMdiTabPageCollection Pages { get; }

        /// <summary>
        /// An MDI container (IsMdiContainer = true). Can be set once. Its existing children become pages in
        /// the order of Form.MdiChildren (under Mono: the order they were given the MdiParent, whatever was
        /// shown or hidden since); children added later are appended.
        /// </summary>
        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent != null)
                    throw new InvalidOperationException("The MdiParent of this XtraTabbedMdiManager is already set.");
                MdiClient client = value.Controls.OfType<MdiClient>().FirstOrDefault()
                    ?? throw new ArgumentException("The MdiParent must have IsMdiContainer = true.");
                mdiParent = value;

                headerStrip = new Panel { Dock = DockStyle.Top, Height = 26 };
                boldFont = new Font(headerStrip.Font, FontStyle.Bold);
                value.Controls.Add(headerStrip);
                // Docking runs from the last control to the first, and Mono sizes the MDI client after all docked
                // controls: just before the form's first Top control, the strip docks below the form's own Top
                // controls and above its Fill controls and the client.
                Control firstTop = value.Controls.Cast<Control>().FirstOrDefault(c => c.Dock == DockStyle.Top && c != headerStrip);
                if (firstTop != null)
                    value.Controls.SetChildIndex(headerStrip, value.Controls.GetChildIndex(firstTop));

                foreach (Form child in value.MdiChildren)
                    AddPage(child);
                client.ControlAdded += (s, e) => { if (e.Control is Form child) AddPage(child); };
                client.ControlRemoved += (s, e) => RemovePage(PageOf(e.Control));
                value.MdiChildActivate += (s, e) =>
                {
                    XtraMdiTabPage active = PageOf(value.ActiveMdiChild);
                    if (active != null && active != selectedPage)
                        SelectedPage = active;
                };
                SelectedPage = pages.FirstOrDefault(p => p.MdiChild.Visible);
            }
        }

        /// <summary>Setting it brings the page's child to front and marks its header.</summary>
        public XtraMdiTabPage SelectedPage
        {
            get => selectedPage;
            set
            {
                selectedPage = value;
                if (value != null)
                {
                    Form child = value.MdiChild;
                    // Windows Forms restacks a window only when its index changes: sent back first, it is raised
                    // even when Mono put it first while it was not mapped yet, which raised nothing.
                    child.SendToBack();
                    child.BringToFront();
                    if (child.Visible && mdiParent.ActiveMdiChild != child)
                        child.Activate();
                }
                UpdateHeaders();
            }
        }

        /// <summary>Repaints the headers and the MDI client area.</summary>
        public void Invalidate()
        {
            headerStrip?.Invalidate(true);
            mdiParent?.Controls.OfType<MdiClient>().FirstOrDefault()?.Invalidate(true);
        }

        private XtraMdiTabPage PageOf(Control child) => Pages[child as Form];

        private void AddPage(Form child)
        {
            if (PageOf(child) != null)
                return;
            var header = new Button { FlatStyle = FlatStyle.Flat, TabStop = false, Visible = false };
            var page = new XtraMdiTabPage(child, header);
            header.Click += (s, e) => SelectedPage = page;
            headerStrip.Controls.Add(header);
            pages.Add(page);

            child.FormBorderStyle = FormBorderStyle.None;
            child.Dock = DockStyle.Fill;
            child.TextChanged += (s, e) => UpdateHeaders();
            child.VisibleChanged += (s, e) =>
            {
                if (mdiParent.Disposing || mdiParent.IsDisposed)
                    return;
                // A child that shows is not mapped yet: it is selected once it is, when Windows Forms activates it
                // (MdiChildActivate).
                if (!child.Visible && page == selectedPage)
                    SelectedPage = pages.FirstOrDefault(p => p.MdiChild.Visible);
                else
                    UpdateHeaders();
            };
            UpdateHeaders();
            CreateHandles(child);
        }

        /// <summary>A page's window and its controls exist from the start, so that calls from other threads are marshalled (InvokeRequired).</summary>
        private static void CreateHandles(Control control)
        {
            IntPtr handle = control.Handle;
            foreach (Control child in control.Controls)
                CreateHandles(child);
        }

        private void RemovePage(XtraMdiTabPage page)
        {
            if (page == null || mdiParent.Disposing || mdiParent.IsDisposed)
                return;
            pages.Remove(page);
            page.Header.Dispose();
            if (page == selectedPage)
                SelectedPage = pages.FirstOrDefault(p => p.MdiChild.Visible);
            else
                UpdateHeaders();
        }

        /// <summary>Lays out one header per visible child, in page order (the selected one bold on white); no child visible, no strip.</summary>
        private void UpdateHeaders()
        {
            int x = 2;
            foreach (XtraMdiTabPage page in pages)
            {
                Button header = page.Header;
                bool selected = page == selectedPage;
                header.Visible = page.MdiChild.Visible;
                if (!page.MdiChild.Visible)
                    continue;
                header.Text = page.MdiChild.Text;
                header.Font = selected ? boldFont : headerStrip.Font;
                header.BackColor = selected ? SystemColors.Window : SystemColors.Control;
                int width = TextRenderer.MeasureText(header.Text, boldFont).Width + 16;
                header.SetBounds(x, 2, width, headerStrip.Height - 2);
                x += width + 2;
            }
            headerStrip.Visible = pages.Any(p => p.MdiChild.Visible);
        }
    }
}
