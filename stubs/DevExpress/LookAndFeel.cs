// Stand-in for DevExpress WinForms (DevExpress.LookAndFeel, DevExpress.UserSkins, DevExpress.Skins),
// written for Penguin Alerts. Skins are not drawn: the names and colours that the code sets are only kept.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public bool EnableBonusSkins { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>There are no skins to register in the stand-in.</summary>
        public static void Register() { }
    }
}

namespace DevExpress.Skins
{
    // Named in a using line only; this type makes the namespace exist.
    internal static class NamespaceMarker { }
}
