/*
 * Declares private delegate types on the alerts form, giving named signatures for callbacks that
 * take nothing, text, an int, a double, a bool, two doubles, an int with a flag, or text with a
 * color and countdown text.
 */
namespace CalviVex
{
    using System.Drawing;
    using System.Windows.Forms;
    public partial class AlertsForm : Form
    {
        private delegate void VoidHandler();
        /// <summary>
        /// Several of these share a signature (one string, one bool, one int, or no arguments), yet
        /// each is a distinct type, so an instance of one cannot be assigned to another without
        /// wrapping it.
        /// </summary>
        private delegate void TextHandler(string Text);
        private delegate void TextUpdateHandler(string Text);
        private delegate void OrientationHandler(int NewOrient);
        private delegate void StopHandler(double NewStop);
        private delegate void TargetHandler(double NewTarget);
        private delegate void TextSetter(string Text);
        private delegate void CountdownTextHandler(string Text, Color color, string CountdownText);
        private delegate void RefreshHandler();
        private delegate void ActiveHandler(bool Active);
        private delegate void ActiveStateHandler(bool Active);
        private delegate void ValueHandler(int Value);
        private delegate void ColoredValueHandler(int Value, bool Colored);
        private delegate void TractionHandler(double NegTraction, double PosTraction);
        private delegate void OpenHandler(double Open);
        private delegate void IntValueHandler(int Value);
        private delegate void LabelTextHandler(string Text);
        private delegate void MeetingHandler(bool IsMeeting);
        private delegate void SetVisibleDelegate(bool Visible);
    }
}
