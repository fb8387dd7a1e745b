// Stand-in for DevExpress WinForms (XtraBars, XtraBars.Ribbon), written for Penguin Alerts. The project
// defines no bar items and no gallery items, so nothing is shown: the settings are only kept.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { container.Add(this); }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>An empty docked strip (the designer gives it zero size).</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container) { container.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown(IContainer container) : base(container) { }
        public Gallery Gallery { get; } = new Gallery();
    }

    public class Gallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
    }
}
