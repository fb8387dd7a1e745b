// Stand-in for DevExpress WinForms (XtraEditors: labels, panels, buttons, text, memo, combo, radio group,
// picture edit, style controller), written for Penguin Alerts. Each editor derives from the nearest
// Windows Forms control, so it shows, keeps its value and raises the Windows Forms events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>What a LabelControl.StyleController may point at (a StyleController or a LayoutControl).</summary>
    public interface IStyleController { }

    public class StyleController : Component, ISupportInitialize, IStyleController
    {
        public StyleController(IContainer container) { container.Add(this); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }
        public IStyleController StyleController { get; set; }

        /// <summary>None keeps the designer's size; the other modes size the label to its text.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            Appearance = new AppearanceObject(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder
                    ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItem(this); }

        public RepositoryItem Properties { get; }

        /// <summary>
        /// Unlike DevExpress, where EditValue keeps the object it is given, this stub turns it into
        /// a string and reads back Text, so setting null gives the empty string.
        /// </summary>
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }

        /// <summary>Raised whenever the text changes.</summary>
        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A drop-down list; Properties.Items are the combo box's own items.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            // Typing is always refused here, whatever Properties.TextEditStyle holds, whereas a
            // DevExpress ComboBoxEdit accepts typed text unless its text editor is disabled or
            // hidden.
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        /// <summary>
        /// A value not among the items selects nothing (index -1) in this stub, whereas DevExpress
        /// keeps and shows such a value.
        /// </summary>
        public object EditValue { get => SelectedItem; set => SelectedIndex = Items.IndexOf(value); }
    }

    /// <summary>A panel of radio buttons, one per item of Properties.Items, laid out in Properties.Columns columns.</summary>
    public class RadioGroup : Panel
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;

        public RadioGroup() { Properties = new RepositoryItemRadioGroup(this, RebuildButtons); }

        public RepositoryItemRadioGroup Properties { get; }

        public event EventHandler SelectedIndexChanged;
        /// <summary>
        /// This event is raised, but this stub has no EditValue property; in DevExpress a
        /// RadioGroup's EditValue is the selected item's Value.
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>-1 when no item is selected. A change raises SelectedIndexChanged, then EditValueChanged.</summary>
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= Properties.Items.Count)
                    throw new ArgumentOutOfRangeException(nameof(value));
                if (value == selectedIndex)
                    return;
                selectedIndex = value;
                for (int i = 0; i < buttons.Count; i++)
                    buttons[i].Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void RebuildButtons()
        {
            foreach (RadioButton old in buttons)
                old.Dispose();
            buttons.Clear();
            if (selectedIndex >= Properties.Items.Count)
                selectedIndex = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var button = new RadioButton { Text = Properties.Items[i].Description, Checked = i == selectedIndex };
                button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = index; };
                buttons.Add(button);
                Controls.Add(button);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (buttons.Count == 0)
                return;
            int columns = Math.Max(1, Properties.Columns);
            int rows = (buttons.Count + columns - 1) / columns;
            int width = ClientSize.Width / columns, height = ClientSize.Height / rows;
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].SetBounds(i % columns * width, i / columns * height, width, height);
        }
    }

    /// <summary>Shows its image (EditValue or Image) zoomed to fit.</summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            Properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue { get => Image; set => Image = value as Image; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Combo }
    public enum TextEditStyles { Standard, HideTextEditor }
    public enum CameraMenuItemVisibility { Auto }

    /// <summary>Kept only: the stand-in combo box draws its own drop-down button.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }

    /// <summary>The items of a RadioGroup; adding items rebuilds its radio buttons.</summary>
    public class RadioGroupItemCollection
    {
        private readonly List<RadioGroupItem> items = new List<RadioGroupItem>();
        private readonly Action changed;

        internal RadioGroupItemCollection(Action changed) { this.changed = changed; }

        public int Count => items.Count;
        public RadioGroupItem this[int index] => items[index];

        public void AddRange(RadioGroupItem[] range)
        {
            items.AddRange(range);
            changed();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's Properties. Appearance and ReadOnly go to the editor control.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        private readonly Control owner;
        private bool readOnly;

        internal RepositoryItem(Control owner)
        {
            this.owner = owner;
            Appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Only kept: the editor takes focus whatever this holds, unlike DevExpress, where false
        /// stops it taking focus.
        /// </summary>
        public bool AllowFocused { get; set; } = true;

        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                if (owner is TextBoxBase textBox)
                    textBox.ReadOnly = value;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        internal RepositoryItemComboBox(ComboBox owner) : base(owner) { Items = owner.Items; }

        public ComboBox.ObjectCollection Items { get; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal RepositoryItemRadioGroup(Control owner, Action itemsChanged) : base(owner)
        {
            Items = new RadioGroupItemCollection(itemsChanged);
        }

        public int Columns { get; set; }
        public RadioGroupItemCollection Items { get; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        internal RepositoryItemPictureEdit(Control owner) : base(owner) { }

        /// <summary>
        /// These three are only kept: they do not change how this stub shows the picture.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomAccelerationFactor { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    // Named in a using line only; this type makes the namespace exist.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // Named in a using line only; this type makes the namespace exist.
    internal static class NamespaceMarker { }
}
