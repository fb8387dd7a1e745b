// Stand-in for DevExpress WinForms (DevExpress.Utils: appearance settings, DefaultBoolean, behaviors),
// written for Penguin Alerts. Only what the project's forms use; appearance values go straight to the control.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }

    public enum HorzAlignment { Default, Center }

    /// <summary>Font and colours of a control; set values are applied to the control at once.</summary>
    public class AppearanceObject
    {
        private readonly Control target;

        internal AppearanceObject(Control target)
        {
            this.target = target;
            TextOptions = new TextOptions(target);
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
        public Font Font { get => target.Font; set => target.Font = value; }
        public Color ForeColor { get => target.ForeColor; set => target.ForeColor = value; }
        public Color BackColor { get => target.BackColor; set => target.BackColor = value; }
    }

    /// <summary>Kept only; the stand-in applies every appearance value that is set.</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly Control target;
        private HorzAlignment hAlignment;

        internal TextOptions(Control target) { this.target = target; }

        public HorzAlignment HAlignment
        {
            get => hAlignment;
            set
            {
                hAlignment = value;
                if (target is Label label)
                    label.TextAlign = value == HorzAlignment.Center ? ContentAlignment.TopCenter : ContentAlignment.TopLeft;
            }
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>Holds no behaviours; kept so the designer code runs.</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container) { container.Add(this); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.Utils.Win
{
    // Named in a using line only; this type makes the namespace exist.
    internal static class NamespaceMarker { }
}
