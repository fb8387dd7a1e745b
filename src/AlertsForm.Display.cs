/*
 * Pushes alert state onto this form's controls: level text boxes and captions, status labels,
 * picture boxes, the gauge, the counter label and the notes memo. Every method first checks
 * InvokeRequired on the controls it touches. When called from another thread, it re-invokes itself
 * through Invoke with the same arguments and returns. SetLevel, SetLevel2 and SetDirection each
 * store one of the shared fields stop, target or orientation. Each then redraws the same four
 * controls from all three fields, so the other two fields keep their last stored values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Speech.Synthesis;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win;


namespace CalviVex
{
    public partial class AlertsForm : Form
    {

private void SetValueText(string Text)
{
// Invoke blocks the calling thread until the UI thread has run the call. The return keeps the
// control writes below from running on the worker thread. An empty Text hides both the box and its
// caption label.
if (txtAlertLevel.InvokeRequired) { this.Invoke(new Action<string>(SetValueText), new object[] { Text });return; }
txtAlertLevel.Text = "@" + Text;txtAlertLevel.Visible = Text != "";lbAlertText1.Visible = Text != "";
}
private void SetValueText2(string Text)
{
if (txtAlertLevel2.InvokeRequired) { this.Invoke(new Action<string>(SetValueText2), new object[] { Text }); return; }
txtAlertLevel2.Text = "@" + Text;txtAlertLevel2.Visible = Text != "";lbAlertText2.Visible = Text != "";
}

private void SetLevel(double NewStop)
{
// After storing stop, both level rows are rebuilt. A stop or target of zero or below counts as
// unset, gets empty text, and hides its box.
if (txtAlertLevel3.InvokeRequired || lbButtonTest.InvokeRequired || lbAlertInfo.InvokeRequired) { this.Invoke(new Action<double>(SetLevel), new object[] { NewStop }); return; }
stop = NewStop;
// For example, with target 0 and orientation -1, targetText is empty, so txtAlertLevel4 is hidden
// while txtAlertLevel3 still shows stop.
string targetText = target > 0 ? target.ToString(tickFormat) : "";
string stopText = "";if (stop > 0){    stopText = stop.ToString(tickFormat);}
// A negative orientation puts stop in the upper row (txtAlertLevel3) and target in the lower row
// (txtAlertLevel4). Zero or positive swaps the two rows.
if (orientation < 0)
{
lbButtonTest.Text = stop > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel3.Text = stopText + "@"; txtAlertLevel3.Visible = stopText != "";
lbAlertInfo.Text = target > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = targetText + "@"; txtAlertLevel4.Visible = targetText != "";
}
else
{
lbButtonTest.Text = target > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel3.Text = targetText + "@"; txtAlertLevel3.Visible = targetText != "";
lbAlertInfo.Text = stop > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = stopText + "@"; txtAlertLevel4.Visible = stopText != "";
}
}

private void SetLevel2(double NewTarget)
{
if (txtAlertLevel3.InvokeRequired || lbButtonTest.InvokeRequired || lbAlertInfo.InvokeRequired) { this.Invoke(new Action<double>(SetLevel2), new object[] { NewTarget }); return; }
// Uses the same layout as SetLevel, but only target changes here; stop is reused from whatever was
// last stored.
target = NewTarget;
string targetText = target > 0 ? target.ToString(tickFormat) : "";
string stopText = "";if (stop > 0){    stopText = stop.ToString(tickFormat);}
if (orientation < 0)
{
lbButtonTest.Text = stop > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel3.Text = stopText + "@"; txtAlertLevel3.Visible = stopText != "";
lbAlertInfo.Text = target > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = targetText + "@"; txtAlertLevel4.Visible = targetText != "";
}
else
{
lbButtonTest.Text = target > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel3.Text = targetText + "@"; txtAlertLevel3.Visible = targetText != "";
lbAlertInfo.Text = stop > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = stopText + "@"; txtAlertLevel4.Visible = stopText != "";
}
}
private void SetDirection(int NewOrient)
{
if (txtAlertLevel3.InvokeRequired || lbButtonTest.InvokeRequired || lbAlertInfo.InvokeRequired) { this.Invoke(new Action<int>(SetDirection), new object[] { NewOrient }); return; }
// Changing only orientation swaps which row shows stop and which shows target, without altering
// either value.
orientation = NewOrient;
string targetText = target > 0 ? target.ToString(tickFormat) : "";
string stopText = "";if (stop > 0){    stopText = stop.ToString(tickFormat);}
if (orientation < 0)
{
lbButtonTest.Text = stop > 0 ? ""+@"
" : "" + @"
";
// The suffix appended in this method differs from the one SetLevel and SetLevel2 write, so the box
// text depends on which of the three methods ran last.
txtAlertLevel3.Text = stopText + "@É"; txtAlertLevel3.Visible = stopText != "";
lbAlertInfo.Text = target > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = targetText + "@É"; txtAlertLevel4.Visible = targetText != "";
}
else
{
lbButtonTest.Text = target > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel3.Text = targetText + "@É"; txtAlertLevel3.Visible = targetText != "";
lbAlertInfo.Text = stop > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = stopText + "@É"; txtAlertLevel4.Visible = stopText != "";
}
}
private void UpdateSignalTime()
{
// The empty argument array matches the parameterless Action delegate.
if (lblCATime.InvokeRequired) { this.Invoke(new Action(UpdateSignalTime), new object[] { }); return; }
// DateTime.MinValue means no signal time has been recorded, and the label is left empty in that
// case.
lblCATime.Text = lastSignalTime != DateTime.MinValue ? "" + String.Format("", lastSignalTime).ToLower() : "";
}

private void PrintLine(string Text)
{
if (lblCAState.InvokeRequired) { this.Invoke(new Action<string>(PrintLine), new object[] { Text }); return; }
lblCAState.Text = Text;
}

/// <summary>
/// This overload sets the level label's text and back color, refreshes the signal time label with
/// the same rule as UpdateSignalTime, and writes the countdown text.
/// </summary>
private void PrintLine(string Text, Color color, string CountdownText)
{
if (lbLevel.InvokeRequired) { this.Invoke(new Action<string, Color, string>(PrintLine), new object[] { Text, color, CountdownText }); return; }
lbLevel.Text = Text;lbLevel.BackColor = color;
lblCATime.Text = lastSignalTime != DateTime.MinValue ? "" + String.Format("", lastSignalTime).ToLower() : "";
lbCallsignTime.Text = CountdownText;
}

private void SetGo(bool Active)
{
if (pbTest.InvokeRequired) { this.Invoke(new Action<bool>(SetGo), new object[] { Active}); return; }
pbTest.Visible = Active;
}
private void SetGo2(bool Active)
{
if (pbAlert.InvokeRequired) { this.Invoke(new Action<bool>(SetGo2), new object[] { Active}); return; }
pbAlert.Visible = Active;
}

private void SetProgress(int Value)
{
// Thread affinity is checked on the gauge control, and the value is then written to its arc scale
// component.
if (gauge.InvokeRequired) { this.Invoke(new Action<int>(SetProgress), new object[] { Value }); return; }
arcScaleComponent1.Value = Value;
}

private void SetCounter(int Value, bool Colored)
{
if (lbAlertLevelValue.InvokeRequired){ this.Invoke(new Action<int, bool>(SetCounter), new object[] { Value, Colored}); return; }
// A positive Value uses ForeColor1 when Colored is set and ForeColor2 otherwise. Zero or negative
// always shows the fixed text in ForeColor2, whatever Colored is.
if (Value > 0){if (Colored){    lbAlertLevelValue.Text = Value.ToString(""); lbAlertLevelValue.ForeColor = General.GaugeLabelForeColor1();}else{    lbAlertLevelValue.Text = Value.ToString(""); lbAlertLevelValue.ForeColor = General.GaugeLabelForeColor2();}}else{    lbAlertLevelValue.Text = @"MÄ"; lbAlertLevelValue.ForeColor = General.GaugeLabelForeColor2();}
}

private void SetRange(double NegTraction, double PosTraction)
{
if (lblInputLevel.InvokeRequired) { this.Invoke(new Action<double, double>(SetRange), new object[] { NegTraction, PosTraction });return; }
// If both inputs are zero, the label is cleared. Otherwise NegTraction is negated before
// formatting, so an input of 2.5 is shown as -2.5 in tickFormat.
if (NegTraction == 0 && PosTraction == 0){    lblInputLevel.Text = "";    return;}lblInputLevel.Text = String.Format(@"M", (-NegTraction).ToString(tickFormat), @"  T ", PosTraction.ToString(tickFormat));
}

private void SetLevel3(double Open)
{
if (lbExtraState.InvokeRequired || lbExtra.InvokeRequired) { this.Invoke(new Action<double>(SetLevel3), new object[] { Open }); return; }
// An Open value of zero or below clears and hides both labels. A positive value shows it formatted
// with tickFormat.
if (Open <= 0){    lbExtraState.Text = "";    lbExtra.Visible = false;    lbExtraState.Visible = false;    return;}lbExtraState.Text = Open.ToString(tickFormat);lbExtraState.ForeColor = General.GaugeLabelForeColor1();lbExtra.Visible = true;lbExtraState.Visible = true;
}

private void SetSignal(int Value)
{
if (pbStatus.InvokeRequired) { this.Invoke(new Action<int>(SetSignal), new object[] { Value}); return; }
// Positive selects image 0, negative image 1 and zero image 2, so imageList1 must hold at least
// three images.
if (Value > 0){    pbStatus.Image = imageList1.Images[0];    return;}if (Value < 0){    pbStatus.Image = imageList1.Images[1];    return;}pbStatus.Image = imageList1.Images[2];
}
private void SetMessage(string Text)
{
// The text is assigned before the panel resizes, so an expanded panel already shows the new
// content. Only an exact empty string collapses the notes, and null would expand them.
if (memoEdit1.InvokeRequired){    this.Invoke(new Action<string>(SetMessage), new object[] { Text });    return;}memoEdit1.Text = Text;if (Text == ""){    CollapseNotes();    return;}ExpandNotes();
}
    }
}
