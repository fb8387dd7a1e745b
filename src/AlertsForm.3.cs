using System;
using System.Drawing;
using System.Windows.Forms;
using System.Speech.Synthesis;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win;

using MSTSPlugin;
using Simulator;

namespace CalviVex
{
    public partial class AlertsForm : Form
    {

private void StatusColorSet(string Text)
{
if (fk.InvokeRequired) { Action<string> i = new Action<string>(StatusColorSet); this.Invoke(i, new object[] { Text });return; }
fk.Text = "@" + Text;fk.Visible = Text != "";ey.Visible = Text != "";
}
private void SetRegimeText(string Text)
{
if (fl.InvokeRequired) { Action<string> j = new Action<string>(SetRegimeText); this.Invoke(j, new object[] { Text }); return; }
fl.Text = "@" + Text;fl.Visible = Text != "";ex.Visible = Text != "";
}

private void SetLimitSpeed(double NewStop)
{
if (fy.InvokeRequired || fy.InvokeRequired || fw.InvokeRequired || fv.InvokeRequired) { Action<double> l = new Action<double>(SetLimitSpeed); this.Invoke(l, new object[] { NewStop }); return; }
cs = NewStop;
string f = ct > 0 ? (ct).ToString(ds) : "";
string l1 = "";if (cs > 0){    l1 = cs.ToString(ds);}
if (cr < 0)
{
fw.Text = cs > 0 ? ""+@"
" : "" + @"
";
fy.Text = l1 + "@"; fy.Visible = l1 != "";
fv.Text = ct > 0 ? ""+@"
" : "" + @"
";
fx.Text = f + "@"; fx.Visible = f != "";
}
else
{
fw.Text = ct > 0 ? ""+@"
" : "" + @"
";
fy.Text = f + "@"; fy.Visible = f != "";
fv.Text = cs > 0 ? ""+@"
" : "" + @"
";
fx.Text = l1 + "@"; fx.Visible = l1 != "";
}
}

private void SetLimitSpeedLimit(double NewTarget)
{
if (fy.InvokeRequired || fy.InvokeRequired || fw.InvokeRequired || fv.InvokeRequired) { Action<double> m = new Action<double>(SetLimitSpeedLimit); this.Invoke(m, new object[] { NewTarget }); return; }
ct = NewTarget;
string f = ct > 0 ? (ct).ToString(ds) : "";
string l = "";if (cs > 0){    l = cs.ToString(ds);}
if (cr < 0)
{
fw.Text = cs > 0 ? ""+@"
" : "" + @"
";
fy.Text = l + "@"; fy.Visible = l != "";
fv.Text = ct > 0 ? ""+@"
" : "" + @"
";
fx.Text = f + "@"; fx.Visible = f != "";
}
else
{
fw.Text = ct > 0 ? ""+@"
" : "" + @"
";
fy.Text = f + "@"; fy.Visible = f != "";
fv.Text = cs > 0 ? ""+@"
" : "" + @"
";
fx.Text = l + "@"; fx.Visible = l != "";
}
}
private void SetLimitOrientation(int NewOrient)
{
if (fy.InvokeRequired || fy.InvokeRequired || fw.InvokeRequired || fv.InvokeRequired) { Action<int> o = new Action<int>(SetLimitOrientation); this.Invoke(o, new object[] { NewOrient }); return; }
cr = NewOrient;
string f = ct > 0 ? (ct).ToString(ds) : "";
string l = "";if (cs > 0){    l = cs.ToString(ds);}
if (cr < 0)
{
fw.Text = cs > 0 ? ""+@"
" : "" + @"
";
fy.Text = l + "@É"; fy.Visible = l != "";
fv.Text = ct > 0 ? ""+@"
" : "" + @"
";
fx.Text = f + "@É"; fx.Visible = f != "";
}
else
{
fw.Text = ct > 0 ? ""+@"
" : "" + @"
";
fy.Text = f + "@É"; fy.Visible = f != "";
fv.Text = cs > 0 ? ""+@"
" : "" + @"
";
fx.Text = l + "@É"; fx.Visible = l != "";
}
}
private void BCPUpdateLimit()
{
if (ez.InvokeRequired) { Action n = new Action(BCPUpdateLimit); this.Invoke(n, new object[] { }); return; }
ez.Text = co != DateTime.MinValue ? "" + String.Format("", co).ToLower() : "";
}

private void SetString(string Text)
{
if (el.InvokeRequired) { Action<string> p = new Action<string>(SetString); this.Invoke(p, new object[] { Text }); return; }
el.Text = Text;
}

private void SetSpeedCurveChart(string Text, Color color, string CountdownText)
{
if (ej.InvokeRequired) { Action<string, Color, string> q = new Action<string, Color, string>(SetSpeedCurveChart); this.Invoke(q, new object[] { Text, color, CountdownText }); return; }
ej.Text = Text;ej.BackColor = color;
ez.Text = co != DateTime.MinValue ? "" + String.Format("", co).ToLower() : "";
gp.Text = CountdownText;
}

private void PenaltyVisible(bool Active)
{
if (fe.InvokeRequired) { Action<bool> r = new Action<bool>(PenaltyVisible); this.Invoke(r, new object[] { Active}); return; }
fe.Visible = Active;
}
private void CabinetLightVisible(bool Active)
{
if (ff.InvokeRequired) { Action<bool> s = new Action<bool>(CabinetLightVisible); this.Invoke(s, new object[] { Active}); return; }
ff.Visible = Active;
}

private void SetGauge(int Value)
{
if (eh.InvokeRequired) { Action<int> t = new Action<int>(SetGauge); this.Invoke(t, new object[] { Value }); return; }
gb.Value = Value;
}

private void SetLabel(int Value, bool Colored)
{
if (fb.InvokeRequired){ Action<int, bool> u = new Action<int, bool>(SetLabel); this.Invoke(u, new object[] { Value, Colored}); return; }
if (Value > 0){if (Colored){    fb.Text = Value.ToString(""); fb.ForeColor = General.GaugeLabelForeColor1();}else{    fb.Text = Value.ToString(""); fb.ForeColor = General.GaugeLabelForeColor2();}}else{    fb.Text = @"MÄ"; fb.ForeColor = General.GaugeLabelForeColor2();}
}

private void SetTraction(double NegTraction, double PosTraction)
{
if (gk.InvokeRequired) { Action<double, double> v = new Action<double, double>(SetTraction); this.Invoke(v, new object[] { NegTraction, PosTraction });return; }
if (NegTraction == 0 && PosTraction == 0){    gk.Text = "";    return;}gk.Text = String.Format(@"M", (-NegTraction).ToString(ds), @"  T ", PosTraction.ToString(ds));
}

private void SetOpen(double Open)
{
if (go.InvokeRequired || gn.InvokeRequired) { Action<double> w = new Action<double>(SetOpen); this.Invoke(w, new object[] { Open }); return; }
if (Open <= 0){    go.Text = "";    gn.Visible = false;    go.Visible = false;    return;}go.Text = Open.ToString(ds);go.ForeColor = General.GaugeLabelForeColor1();gn.Visible = true;go.Visible = true;
}

private void SetAlertPicture(int Value)
{
if (fg.InvokeRequired) { Action<int> x = new Action<int>(SetAlertPicture); this.Invoke(x, new object[] { Value}); return; }
if (Value > 0){    fg.Image = er.Images[0];    return;}if (Value < 0){    fg.Image = er.Images[1];    return;}fg.Image = er.Images[2];
}
private void SetAlertText(string Text)
{
if (ei.InvokeRequired){    Action<string> y = new Action<string>(SetAlertText);    this.Invoke(y, new object[] { Text });    return;}ei.Text = Text;if (Text == ""){    ii();    return;}ih();
}
    }
}
