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

private void StatusColorSet(string Text)
{
if (txtAlertLevel.InvokeRequired) { Action<string> i = new Action<string>(StatusColorSet); this.Invoke(i, new object[] { Text });return; }
txtAlertLevel.Text = "@" + Text;txtAlertLevel.Visible = Text != "";lbAlertText1.Visible = Text != "";
}
private void SetRegimeText(string Text)
{
if (txtAlertLevel2.InvokeRequired) { Action<string> j = new Action<string>(SetRegimeText); this.Invoke(j, new object[] { Text }); return; }
txtAlertLevel2.Text = "@" + Text;txtAlertLevel2.Visible = Text != "";lbAlertText2.Visible = Text != "";
}

private void SetLimitSpeed(double NewStop)
{
if (txtAlertLevel3.InvokeRequired || txtAlertLevel3.InvokeRequired || lbButtonTest.InvokeRequired || lbAlertInfo.InvokeRequired) { Action<double> l = new Action<double>(SetLimitSpeed); this.Invoke(l, new object[] { NewStop }); return; }
cs = NewStop;
string f = ct > 0 ? (ct).ToString(tickFormat) : "";
string l1 = "";if (cs > 0){    l1 = cs.ToString(tickFormat);}
if (cr < 0)
{
lbButtonTest.Text = cs > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel3.Text = l1 + "@"; txtAlertLevel3.Visible = l1 != "";
lbAlertInfo.Text = ct > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = f + "@"; txtAlertLevel4.Visible = f != "";
}
else
{
lbButtonTest.Text = ct > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel3.Text = f + "@"; txtAlertLevel3.Visible = f != "";
lbAlertInfo.Text = cs > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = l1 + "@"; txtAlertLevel4.Visible = l1 != "";
}
}

private void SetLimitSpeedLimit(double NewTarget)
{
if (txtAlertLevel3.InvokeRequired || txtAlertLevel3.InvokeRequired || lbButtonTest.InvokeRequired || lbAlertInfo.InvokeRequired) { Action<double> m = new Action<double>(SetLimitSpeedLimit); this.Invoke(m, new object[] { NewTarget }); return; }
ct = NewTarget;
string f = ct > 0 ? (ct).ToString(tickFormat) : "";
string l = "";if (cs > 0){    l = cs.ToString(tickFormat);}
if (cr < 0)
{
lbButtonTest.Text = cs > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel3.Text = l + "@"; txtAlertLevel3.Visible = l != "";
lbAlertInfo.Text = ct > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = f + "@"; txtAlertLevel4.Visible = f != "";
}
else
{
lbButtonTest.Text = ct > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel3.Text = f + "@"; txtAlertLevel3.Visible = f != "";
lbAlertInfo.Text = cs > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = l + "@"; txtAlertLevel4.Visible = l != "";
}
}
private void SetLimitOrientation(int NewOrient)
{
if (txtAlertLevel3.InvokeRequired || txtAlertLevel3.InvokeRequired || lbButtonTest.InvokeRequired || lbAlertInfo.InvokeRequired) { Action<int> o = new Action<int>(SetLimitOrientation); this.Invoke(o, new object[] { NewOrient }); return; }
cr = NewOrient;
string f = ct > 0 ? (ct).ToString(tickFormat) : "";
string l = "";if (cs > 0){    l = cs.ToString(tickFormat);}
if (cr < 0)
{
lbButtonTest.Text = cs > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel3.Text = l + "@É"; txtAlertLevel3.Visible = l != "";
lbAlertInfo.Text = ct > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = f + "@É"; txtAlertLevel4.Visible = f != "";
}
else
{
lbButtonTest.Text = ct > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel3.Text = f + "@É"; txtAlertLevel3.Visible = f != "";
lbAlertInfo.Text = cs > 0 ? ""+@"
" : "" + @"
";
txtAlertLevel4.Text = l + "@É"; txtAlertLevel4.Visible = l != "";
}
}
private void BCPUpdateLimit()
{
if (lblCATime.InvokeRequired) { Action n = new Action(BCPUpdateLimit); this.Invoke(n, new object[] { }); return; }
lblCATime.Text = lastSignalTime != DateTime.MinValue ? "" + String.Format("", lastSignalTime).ToLower() : "";
}

private void SetString(string Text)
{
if (lblCAState.InvokeRequired) { Action<string> p = new Action<string>(SetString); this.Invoke(p, new object[] { Text }); return; }
lblCAState.Text = Text;
}

private void SetSpeedCurveChart(string Text, Color color, string CountdownText)
{
if (lbLevel.InvokeRequired) { Action<string, Color, string> q = new Action<string, Color, string>(SetSpeedCurveChart); this.Invoke(q, new object[] { Text, color, CountdownText }); return; }
lbLevel.Text = Text;lbLevel.BackColor = color;
lblCATime.Text = lastSignalTime != DateTime.MinValue ? "" + String.Format("", lastSignalTime).ToLower() : "";
lbCallsignTime.Text = CountdownText;
}

private void PenaltyVisible(bool Active)
{
if (pbTest.InvokeRequired) { Action<bool> r = new Action<bool>(PenaltyVisible); this.Invoke(r, new object[] { Active}); return; }
pbTest.Visible = Active;
}
private void CabinetLightVisible(bool Active)
{
if (pbAlert.InvokeRequired) { Action<bool> s = new Action<bool>(CabinetLightVisible); this.Invoke(s, new object[] { Active}); return; }
pbAlert.Visible = Active;
}

private void SetGauge(int Value)
{
if (gauge.InvokeRequired) { Action<int> t = new Action<int>(SetGauge); this.Invoke(t, new object[] { Value }); return; }
arcScaleComponent1.Value = Value;
}

private void SetLabel(int Value, bool Colored)
{
if (lbAlertLevelValue.InvokeRequired){ Action<int, bool> u = new Action<int, bool>(SetLabel); this.Invoke(u, new object[] { Value, Colored}); return; }
if (Value > 0){if (Colored){    lbAlertLevelValue.Text = Value.ToString(""); lbAlertLevelValue.ForeColor = General.GaugeLabelForeColor1();}else{    lbAlertLevelValue.Text = Value.ToString(""); lbAlertLevelValue.ForeColor = General.GaugeLabelForeColor2();}}else{    lbAlertLevelValue.Text = @"MÄ"; lbAlertLevelValue.ForeColor = General.GaugeLabelForeColor2();}
}

private void SetTraction(double NegTraction, double PosTraction)
{
if (lblInputLevel.InvokeRequired) { Action<double, double> v = new Action<double, double>(SetTraction); this.Invoke(v, new object[] { NegTraction, PosTraction });return; }
if (NegTraction == 0 && PosTraction == 0){    lblInputLevel.Text = "";    return;}lblInputLevel.Text = String.Format(@"M", (-NegTraction).ToString(tickFormat), @"  T ", PosTraction.ToString(tickFormat));
}

private void SetOpen(double Open)
{
if (lbExtraState.InvokeRequired || lbExtra.InvokeRequired) { Action<double> w = new Action<double>(SetOpen); this.Invoke(w, new object[] { Open }); return; }
if (Open <= 0){    lbExtraState.Text = "";    lbExtra.Visible = false;    lbExtraState.Visible = false;    return;}lbExtraState.Text = Open.ToString(tickFormat);lbExtraState.ForeColor = General.GaugeLabelForeColor1();lbExtra.Visible = true;lbExtraState.Visible = true;
}

private void SetAlertPicture(int Value)
{
if (pbStatus.InvokeRequired) { Action<int> x = new Action<int>(SetAlertPicture); this.Invoke(x, new object[] { Value}); return; }
if (Value > 0){    pbStatus.Image = imageList1.Images[0];    return;}if (Value < 0){    pbStatus.Image = imageList1.Images[1];    return;}pbStatus.Image = imageList1.Images[2];
}
private void SetAlertText(string Text)
{
if (memoEdit1.InvokeRequired){    Action<string> y = new Action<string>(SetAlertText);    this.Invoke(y, new object[] { Text });    return;}memoEdit1.Text = Text;if (Text == ""){    CollapseNotes();    return;}ExpandNotes();
}
    }
}
