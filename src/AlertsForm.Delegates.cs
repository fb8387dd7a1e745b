/*
 * Creates the alerts window by running the designer-generated setup that builds and lays out its
 * controls.
 */
using System.Windows.Forms;
using DevExpress.XtraGauges.Win.Gauges;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using System.Speech.Synthesis;
using CalviVex.Properties;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.Skins;

namespace CalviVex
{
    public partial class AlertsForm : System.Windows.Forms.Form
    {
        public AlertsForm()
        {
            // InitializeComponent creates every control field and wires its event handlers. Those
            // fields stay null until it runs, so any code added here that touches them must come
            // after this call.
            InitializeComponent();
        }
    }
}
