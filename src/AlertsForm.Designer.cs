namespace CalviVex {
    partial class AlertsForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange3 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange1 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange2 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertsForm));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlLevel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbAlertLevelValue = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblCATime = new DevExpress.XtraEditors.LabelControl();
            this.lbCallsignTime = new DevExpress.XtraEditors.LabelControl();
            this.lbAlertLevel = new DevExpress.XtraEditors.LabelControl();
            this.lbLevel = new DevExpress.XtraEditors.LabelControl();
            this.lbALert = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.alertItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.alertItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.alertItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlSourceInput = new DevExpress.XtraEditors.PanelControl();
            this.gauge = new DevExpress.XtraGauges.Win.GaugeControl();
            this.lblInputLevel = new DevExpress.XtraEditors.LabelControl();
            this.circularGauge = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleNeedleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.arcScaleSpindleCapComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleSpindleCapComponent();
            this.pnlCapture = new DevExpress.XtraEditors.PanelControl();
            this.lbExtra = new DevExpress.XtraEditors.LabelControl();
            this.lbExtraState = new DevExpress.XtraEditors.LabelControl();
            this.btnCapture = new DevExpress.XtraEditors.SimpleButton();
            this.btnTickwait = new DevExpress.XtraEditors.SimpleButton();
            this.cbCaptureDevices = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbCaEnabled = new DevExpress.XtraEditors.LabelControl();
            this.lblCAState = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.btnSpeak = new DevExpress.XtraEditors.SimpleButton();
            this.rgSpeech = new DevExpress.XtraEditors.RadioGroup();
            this.lbSpeech = new DevExpress.XtraEditors.LabelControl();
            this.cbDots = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbTickwait = new DevExpress.XtraEditors.LabelControl();
            this.rgClicks = new DevExpress.XtraEditors.RadioGroup();
            this.btnDots = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlAlertContents = new DevExpress.XtraEditors.PanelControl();
            this.lbAlertInfo = new DevExpress.XtraEditors.LabelControl();
            this.lbButtonTest = new DevExpress.XtraEditors.LabelControl();
            this.txtAlertLevel4 = new DevExpress.XtraEditors.TextEdit();
            this.txtAlertLevel3 = new DevExpress.XtraEditors.TextEdit();
            this.lbAlertText2 = new DevExpress.XtraEditors.LabelControl();
            this.lbAlertText1 = new DevExpress.XtraEditors.LabelControl();
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.pbTest = new DevExpress.XtraEditors.PictureEdit();
            this.pbAlert = new DevExpress.XtraEditors.PictureEdit();
            this.txtAlertValue = new DevExpress.XtraEditors.TextEdit();
            this.txtAlertLevel = new DevExpress.XtraEditors.TextEdit();
            this.txtAlertLevel2 = new DevExpress.XtraEditors.TextEdit();
            this.pnlAlert = new DevExpress.XtraEditors.PanelControl();
            this.tlpAlert = new System.Windows.Forms.TableLayoutPanel();
            this.lbBinAlert = new DevExpress.XtraEditors.LabelControl();
            this.pbStatus = new DevExpress.XtraEditors.PictureEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.galleryDropDown = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.ribbon = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.pmOptions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLevel)).BeginInit();
            this.pnlLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSourceInput)).BeginInit();
            this.pnlSourceInput.SuspendLayout();
            this.gauge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleSpindleCapComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCapture)).BeginInit();
            this.pnlCapture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCaptureDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSpeech.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDots.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgClicks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlertContents)).BeginInit();
            this.pnlAlertContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertLevel4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlert)).BeginInit();
            this.pnlAlert.SuspendLayout();
            this.tlpAlert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.pnlLevel);
            this.panel2.Controls.Add(this.pnlSourceInput);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(639, 187);
            this.panel2.TabIndex = 0;
            // 
            // pnlLevel
            // 
            this.pnlLevel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlLevel.Controls.Add(this.layoutControl1);
            this.pnlLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLevel.Location = new System.Drawing.Point(2, 2);
            this.pnlLevel.Name = "pnlLevel";
            this.pnlLevel.Size = new System.Drawing.Size(453, 183);
            this.pnlLevel.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.layoutControl1.Controls.Add(this.lbAlertLevelValue);
            this.layoutControl1.Controls.Add(this.panel5);
            this.layoutControl1.Controls.Add(this.lbAlertLevel);
            this.layoutControl1.Controls.Add(this.lbLevel);
            this.layoutControl1.Controls.Add(this.lbALert);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1292, 271, 450, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(449, 179);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbAlertLevelValue
            // 
            this.lbAlertLevelValue.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F);
            this.lbAlertLevelValue.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbAlertLevelValue.Appearance.Options.UseFont = true;
            this.lbAlertLevelValue.Appearance.Options.UseForeColor = true;
            this.lbAlertLevelValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbAlertLevelValue.Location = new System.Drawing.Point(288, 108);
            this.lbAlertLevelValue.Name = "lbAlertLevelValue";
            this.lbAlertLevelValue.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lbAlertLevelValue.Size = new System.Drawing.Size(20, 58);
            this.lbAlertLevelValue.StyleController = this.layoutControl1;
            this.lbAlertLevelValue.TabIndex = 13;
            // 
            // panel5
            // 
            this.panel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel5.Controls.Add(this.lblCATime);
            this.panel5.Controls.Add(this.lbCallsignTime);
            this.panel5.Location = new System.Drawing.Point(12, 68);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel5.Size = new System.Drawing.Size(425, 36);
            this.panel5.TabIndex = 12;
            // 
            // lblCATime
            // 
            this.lblCATime.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCATime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCATime.Appearance.Options.UseFont = true;
            this.lblCATime.Appearance.Options.UseForeColor = true;
            this.lblCATime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCATime.Location = new System.Drawing.Point(0, 10);
            this.lblCATime.Name = "lblCATime";
            this.lblCATime.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lblCATime.Size = new System.Drawing.Size(20, 16);
            this.lblCATime.TabIndex = 10;
            // 
            // lbCallsignTime
            // 
            this.lbCallsignTime.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCallsignTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbCallsignTime.Appearance.Options.UseFont = true;
            this.lbCallsignTime.Appearance.Options.UseForeColor = true;
            this.lbCallsignTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbCallsignTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbCallsignTime.Location = new System.Drawing.Point(390, 10);
            this.lbCallsignTime.Name = "lbCallsignTime";
            this.lbCallsignTime.Padding = new System.Windows.Forms.Padding(10, 0, 25, 0);
            this.lbCallsignTime.Size = new System.Drawing.Size(35, 16);
            this.lbCallsignTime.TabIndex = 11;
            // 
            // lbAlertLevel
            // 
            this.lbAlertLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbAlertLevel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.lbAlertLevel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbAlertLevel.Appearance.Options.UseFont = true;
            this.lbAlertLevel.Appearance.Options.UseForeColor = true;
            this.lbAlertLevel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbAlertLevel.Location = new System.Drawing.Point(12, 108);
            this.lbAlertLevel.Name = "lbAlertLevel";
            this.lbAlertLevel.Padding = new System.Windows.Forms.Padding(10, 15, 10, 15);
            this.lbAlertLevel.Size = new System.Drawing.Size(272, 59);
            this.lbAlertLevel.StyleController = this.layoutControl1;
            this.lbAlertLevel.TabIndex = 9;
            this.lbAlertLevel.Text = "Alert Level:";
            // 
            // lbLevel
            // 
            this.lbLevel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.lbLevel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbLevel.Appearance.Options.UseFont = true;
            this.lbLevel.Appearance.Options.UseForeColor = true;
            this.lbLevel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbLevel.Location = new System.Drawing.Point(12, 35);
            this.lbLevel.Name = "lbLevel";
            this.lbLevel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lbLevel.Size = new System.Drawing.Size(191, 29);
            this.lbLevel.StyleController = this.layoutControl1;
            this.lbLevel.TabIndex = 8;
            this.lbLevel.Text = "";
            // 
            // lbALert
            // 
            this.lbALert.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbALert.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbALert.Appearance.Options.UseFont = true;
            this.lbALert.Appearance.Options.UseForeColor = true;
            this.lbALert.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbALert.Location = new System.Drawing.Point(12, 12);
            this.lbALert.Name = "lbALert";
            this.lbALert.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lbALert.Size = new System.Drawing.Size(425, 19);
            this.lbALert.StyleController = this.layoutControl1;
            this.lbALert.TabIndex = 7;
            this.lbALert.Text = "Audible Alert System will Activate at or below the displayed value";
            // 
            // Root
            // 
            this.Root.BestFitWeight = 400;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.alertItem4,
            this.alertItem2,
            this.alertItem3,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(449, 179);
            this.Root.TextVisible = false;
            // 
            // alertItem4
            // 
            this.alertItem4.Control = this.lbALert;
            this.alertItem4.Location = new System.Drawing.Point(0, 0);
            this.alertItem4.Name = "alertItem4";
            this.alertItem4.Size = new System.Drawing.Size(429, 23);
            this.alertItem4.TextSize = new System.Drawing.Size(0, 0);
            this.alertItem4.TextVisible = false;
            // 
            // alertItem2
            // 
            this.alertItem2.Control = this.lbLevel;
            this.alertItem2.Location = new System.Drawing.Point(0, 23);
            this.alertItem2.Name = "alertItem2";
            this.alertItem2.Size = new System.Drawing.Size(429, 33);
            this.alertItem2.TextSize = new System.Drawing.Size(0, 0);
            this.alertItem2.TextVisible = false;
            // 
            // alertItem3
            // 
            this.alertItem3.Control = this.lbAlertLevel;
            this.alertItem3.Location = new System.Drawing.Point(0, 96);
            this.alertItem3.Name = "alertItem3";
            this.alertItem3.Size = new System.Drawing.Size(276, 63);
            this.alertItem3.TextSize = new System.Drawing.Size(0, 0);
            this.alertItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panel5;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(429, 40);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbAlertLevelValue;
            this.layoutControlItem2.Location = new System.Drawing.Point(276, 96);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(153, 63);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // pnlSourceInput
            // 
            this.pnlSourceInput.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlSourceInput.Appearance.Options.UseBackColor = true;
            this.pnlSourceInput.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlSourceInput.Controls.Add(this.gauge);
            this.pnlSourceInput.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSourceInput.Location = new System.Drawing.Point(455, 2);
            this.pnlSourceInput.Name = "pnlSourceInput";
            this.pnlSourceInput.Size = new System.Drawing.Size(182, 183);
            this.pnlSourceInput.TabIndex = 1;
            // 
            // gauge
            // 
            this.gauge.AutoLayout = false;
            this.gauge.BackColor = System.Drawing.Color.Transparent;
            this.gauge.Controls.Add(this.lblInputLevel);
            this.gauge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gauge.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge});
            this.gauge.Location = new System.Drawing.Point(2, 2);
            this.gauge.Name = "gauge";
            this.gauge.Size = new System.Drawing.Size(178, 179);
            this.gauge.TabIndex = 0;
            // 
            // lblInputLevel
            // 
            this.lblInputLevel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblInputLevel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblInputLevel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblInputLevel.Appearance.Options.UseBackColor = true;
            this.lblInputLevel.Appearance.Options.UseFont = true;
            this.lblInputLevel.Appearance.Options.UseForeColor = true;
            this.lblInputLevel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputLevel.Enabled = false;
            this.lblInputLevel.Location = new System.Drawing.Point(27, 5);
            this.lblInputLevel.Name = "lblInputLevel";
            this.lblInputLevel.Size = new System.Drawing.Size(131, 19);
            this.lblInputLevel.StyleController = this.layoutControl1;
            this.lblInputLevel.TabIndex = 8;
            this.lblInputLevel.Text = "Level at Cap. Device:";
            // 
            // circularGauge
            // 
            this.circularGauge.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent3});
            this.circularGauge.Bounds = new System.Drawing.Rectangle(17, 20, 144, 120);
            this.circularGauge.Name = "circularGauge";
            this.circularGauge.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent1});
            this.circularGauge.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent1});
            this.circularGauge.SpindleCaps.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleSpindleCapComponent[] {
            this.arcScaleSpindleCapComponent1});
            // 
            // arcScaleBackgroundLayerComponent3
            // 
            this.arcScaleBackgroundLayerComponent3.ArcScale = this.arcScaleComponent1;
            this.arcScaleBackgroundLayerComponent3.Name = "arcScaleBackgroundLayerComponent3";
            this.arcScaleBackgroundLayerComponent3.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.695F);
            this.arcScaleBackgroundLayerComponent3.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularHalf_Style16;
            this.arcScaleBackgroundLayerComponent3.Size = new System.Drawing.SizeF(250F, 179F);
            this.arcScaleBackgroundLayerComponent3.ZOrder = 1000;
            // 
            // arcScaleComponent1
            // 
            this.arcScaleComponent1.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Black");
            this.arcScaleComponent1.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Black");
            this.arcScaleComponent1.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Black");
            this.arcScaleComponent1.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("DarkGray");
            this.arcScaleComponent1.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.arcScaleComponent1.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("DarkBlue");
            this.arcScaleComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 165F);
            this.arcScaleComponent1.EndAngle = 0F;
            this.arcScaleComponent1.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent1.MajorTickmark.ShapeOffset = -13F;
            this.arcScaleComponent1.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style16_1;
            this.arcScaleComponent1.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.LeftToRight;
            this.arcScaleComponent1.MaxValue = 100F;
            this.arcScaleComponent1.MinorTickCount = 4;
            this.arcScaleComponent1.MinorTickmark.ShapeOffset = -9F;
            this.arcScaleComponent1.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style16_2;
            this.arcScaleComponent1.Name = "arcScaleComponent1";
            this.arcScaleComponent1.RadiusX = 98F;
            this.arcScaleComponent1.RadiusY = 98F;
            arcScaleRange3.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("#ff0000");
            arcScaleRange3.EndThickness = 14F;
            arcScaleRange3.EndValue = 30F;
            arcScaleRange3.Name = "redRange";
            arcScaleRange3.ShapeOffset = 0F;
            arcScaleRange3.StartThickness = 14F;
            arcScaleRange1.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("#00ff00");
            arcScaleRange1.EndThickness = 14F;
            arcScaleRange1.EndValue = 70F;
            arcScaleRange1.Name = "greenRange";
            arcScaleRange1.ShapeOffset = 0F;
            arcScaleRange1.StartThickness = 14F;
            arcScaleRange1.StartValue = 30F;
            arcScaleRange2.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("#ffff00");
            arcScaleRange2.EndThickness = 14F;
            arcScaleRange2.EndValue = 100F;
            arcScaleRange2.Name = "yellowRange";
            arcScaleRange2.ShapeOffset = 0F;
            arcScaleRange2.StartThickness = 14F;
            arcScaleRange2.StartValue = 70F;
            this.arcScaleComponent1.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange3,
            arcScaleRange1,
            arcScaleRange2});
            this.arcScaleComponent1.StartAngle = -180F;
            // 
            // arcScaleNeedleComponent1
            // 
            this.arcScaleNeedleComponent1.ArcScale = this.arcScaleComponent1;
            this.arcScaleNeedleComponent1.EndOffset = 3F;
            this.arcScaleNeedleComponent1.Name = "arcScaleNeedleComponent1";
            this.arcScaleNeedleComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CircularFull_Style16;
            this.arcScaleNeedleComponent1.ZOrder = -50;
            // 
            // arcScaleSpindleCapComponent1
            // 
            this.arcScaleSpindleCapComponent1.ArcScale = this.arcScaleComponent1;
            this.arcScaleSpindleCapComponent1.Name = "arcScaleSpindleCapComponent1";
            this.arcScaleSpindleCapComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.SpindleCapShapeType.CircularFull_Style7;
            this.arcScaleSpindleCapComponent1.Size = new System.Drawing.SizeF(25F, 25F);
            this.arcScaleSpindleCapComponent1.ZOrder = -100;
            // 
            // pnlCapture
            // 
            this.pnlCapture.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCapture.Appearance.Options.UseBackColor = true;
            this.pnlCapture.AutoSize = true;
            this.pnlCapture.Controls.Add(this.lbExtra);
            this.pnlCapture.Controls.Add(this.lbExtraState);
            this.pnlCapture.Controls.Add(this.btnCapture);
            this.pnlCapture.Controls.Add(this.btnTickwait);
            this.pnlCapture.Controls.Add(this.cbCaptureDevices);
            this.pnlCapture.Controls.Add(this.lbCaEnabled);
            this.pnlCapture.Controls.Add(this.lblCAState);
            this.pnlCapture.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCapture.Location = new System.Drawing.Point(0, 359);
            this.pnlCapture.Name = "pnlCapture";
            this.pnlCapture.Size = new System.Drawing.Size(639, 40);
            this.pnlCapture.TabIndex = 1;
            // 
            // lbExtra
            // 
            this.lbExtra.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbExtra.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbExtra.Appearance.Options.UseFont = true;
            this.lbExtra.Appearance.Options.UseForeColor = true;
            this.lbExtra.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbExtra.Location = new System.Drawing.Point(497, 2);
            this.lbExtra.Name = "lbExtra";
            this.lbExtra.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.lbExtra.Size = new System.Drawing.Size(48, 29);
            this.lbExtra.TabIndex = 12;
            this.lbExtra.Text = "";
            this.lbExtra.Visible = false;
            // 
            // lbExtraState
            // 
            this.lbExtraState.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lbExtraState.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbExtraState.Appearance.Options.UseFont = true;
            this.lbExtraState.Appearance.Options.UseForeColor = true;
            this.lbExtraState.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbExtraState.Location = new System.Drawing.Point(545, 2);
            this.lbExtraState.Name = "lbExtraState";
            this.lbExtraState.Padding = new System.Windows.Forms.Padding(10, 7, 10, 0);
            this.lbExtraState.Size = new System.Drawing.Size(20, 30);
            this.lbExtraState.TabIndex = 11;
            this.lbExtraState.Visible = false;
            // 
            // btnCapture
            // 
            this.btnCapture.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapture.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnCapture.Appearance.Options.UseFont = true;
            this.btnCapture.Appearance.Options.UseForeColor = true;
            this.btnCapture.Location = new System.Drawing.Point(11, 11);
            this.btnCapture.Margin = new System.Windows.Forms.Padding(13, 4, 3, 3);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(111, 22);
            this.btnCapture.TabIndex = 10;
            this.btnCapture.Text = "Record Start";
            this.btnCapture.Click += new System.EventHandler(this.ToggleNotesView);
            // 
            // btnTickwait
            // 
            this.btnTickwait.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTickwait.Appearance.Options.UseFont = true;
            this.btnTickwait.Location = new System.Drawing.Point(199, 11);
            this.btnTickwait.Margin = new System.Windows.Forms.Padding(13, 4, 3, 3);
            this.btnTickwait.Name = "btnTickwait";
            this.btnTickwait.Size = new System.Drawing.Size(118, 22);
            this.btnTickwait.TabIndex = 9;
            this.btnTickwait.Text = "";
            this.btnTickwait.Visible = false;
            this.btnTickwait.Click += new System.EventHandler(this.HandleUnusedEventOne);
            // 
            // cbCaptureDevices
            // 
            this.cbCaptureDevices.EditValue = "";
            this.cbCaptureDevices.Location = new System.Drawing.Point(138, 12);
            this.cbCaptureDevices.Name = "cbCaptureDevices";
            this.cbCaptureDevices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCaptureDevices.Properties.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cbCaptureDevices.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbCaptureDevices.Size = new System.Drawing.Size(45, 20);
            this.cbCaptureDevices.TabIndex = 8;
            this.cbCaptureDevices.SelectedIndexChanged += new System.EventHandler(this.OnSettingsChanged);
            // 
            // lbCaEnabled
            // 
            this.lbCaEnabled.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCaEnabled.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbCaEnabled.Appearance.Options.UseFont = true;
            this.lbCaEnabled.Appearance.Options.UseForeColor = true;
            this.lbCaEnabled.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbCaEnabled.Location = new System.Drawing.Point(565, 2);
            this.lbCaEnabled.Name = "lbCaEnabled";
            this.lbCaEnabled.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.lbCaEnabled.Size = new System.Drawing.Size(38, 29);
            this.lbCaEnabled.TabIndex = 7;
            this.lbCaEnabled.Text = "CA";
            // 
            // lblCAState
            // 
            this.lblCAState.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblCAState.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCAState.Appearance.Options.UseFont = true;
            this.lblCAState.Appearance.Options.UseForeColor = true;
            this.lblCAState.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCAState.Location = new System.Drawing.Point(603, 2);
            this.lblCAState.Name = "lblCAState";
            this.lblCAState.Padding = new System.Windows.Forms.Padding(10, 7, 10, 0);
            this.lblCAState.Size = new System.Drawing.Size(34, 30);
            this.lblCAState.TabIndex = 6;
            this.lblCAState.Text = "";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = "";
            this.memoEdit1.Location = new System.Drawing.Point(0, 399);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.AllowFocused = false;
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(639, 193);
            this.memoEdit1.TabIndex = 5;
            this.memoEdit1.TabStop = false;
            this.memoEdit1.Enter += new System.EventHandler(this.ResetNotesCaret);
            // 
            // panel3
            // 
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.btnSpeak);
            this.panel3.Controls.Add(this.rgSpeech);
            this.panel3.Controls.Add(this.lbSpeech);
            this.panel3.Controls.Add(this.cbDots);
            this.panel3.Controls.Add(this.lbTickwait);
            this.panel3.Controls.Add(this.rgClicks);
            this.panel3.Controls.Add(this.btnDots);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(639, 37);
            this.panel3.TabIndex = 6;
            // 
            // btnSpeak
            // 
            this.btnSpeak.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpeak.Appearance.Options.UseFont = true;
            this.btnSpeak.Location = new System.Drawing.Point(362, 8);
            this.btnSpeak.Margin = new System.Windows.Forms.Padding(13, 4, 3, 3);
            this.btnSpeak.Name = "btnSpeak";
            this.btnSpeak.Size = new System.Drawing.Size(72, 22);
            this.btnSpeak.TabIndex = 9;
            this.btnSpeak.Text = "";
            this.btnSpeak.Click += new System.EventHandler(this.OnSettingsButtonClick);
            // 
            // rgSpeech
            // 
            this.rgSpeech.Location = new System.Drawing.Point(256, 7);
            this.rgSpeech.Name = "rgSpeech";
            this.rgSpeech.Properties.Columns = 2;
            this.rgSpeech.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Yes"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")});
            this.rgSpeech.Size = new System.Drawing.Size(90, 25);
            this.rgSpeech.TabIndex = 8;
            this.rgSpeech.SelectedIndexChanged += new System.EventHandler(this.OnAudioChoiceChanged);
            this.rgSpeech.EditValueChanged += new System.EventHandler(this.OnAudioChoiceSelected);
            // 
            // lbSpeech
            // 
            this.lbSpeech.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSpeech.Appearance.Options.UseFont = true;
            this.lbSpeech.Location = new System.Drawing.Point(170, 9);
            this.lbSpeech.Name = "lbSpeech";
            this.lbSpeech.Size = new System.Drawing.Size(74, 19);
            this.lbSpeech.TabIndex = 7;
            this.lbSpeech.Text = "";
            // 
            // cbDots
            // 
            this.cbDots.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDots.EditValue = "";
            this.cbDots.Location = new System.Drawing.Point(547, 8);
            this.cbDots.Name = "cbDots";
            this.cbDots.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDots.Properties.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.cbDots.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbDots.Size = new System.Drawing.Size(85, 20);
            this.cbDots.TabIndex = 6;
            this.cbDots.SelectedIndexChanged += new System.EventHandler(this.HandleFontSizeChanged);
            // 
            // lbTickwait
            // 
            this.lbTickwait.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTickwait.Appearance.Options.UseFont = true;
            this.lbTickwait.Location = new System.Drawing.Point(9, 9);
            this.lbTickwait.Name = "lbTickwait";
            this.lbTickwait.Size = new System.Drawing.Size(48, 19);
            this.lbTickwait.TabIndex = 4;
            this.lbTickwait.Text = "Tick Wait";
            // 
            // rgClicks
            // 
            this.rgClicks.Location = new System.Drawing.Point(67, 6);
            this.rgClicks.Name = "rgClicks";
            this.rgClicks.Properties.Columns = 2;
            this.rgClicks.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Yes"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")});
            this.rgClicks.Size = new System.Drawing.Size(90, 25);
            this.rgClicks.TabIndex = 5;
            this.rgClicks.SelectedIndexChanged += new System.EventHandler(this.SaveSendTopChoice);
            this.rgClicks.EditValueChanged += new System.EventHandler(this.SaveSendTopSelection);
            // 
            // btnDots
            // 
            this.btnDots.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDots.Appearance.Options.UseFont = true;
            this.btnDots.Location = new System.Drawing.Point(450, 8);
            this.btnDots.Margin = new System.Windows.Forms.Padding(13, 4, 3, 3);
            this.btnDots.Name = "btnDots";
            this.btnDots.Size = new System.Drawing.Size(72, 22);
            this.btnDots.TabIndex = 3;
            this.btnDots.Text = "";
            this.btnDots.Click += new System.EventHandler(this.OnHelpButtonClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl2.Controls.Add(this.pnlAlertContents);
            this.panelControl2.Controls.Add(this.pnlAlert);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 224);
            this.panelControl2.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panelControl2.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.White;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(639, 135);
            this.panelControl2.TabIndex = 7;
            // 
            // pnlAlertContents
            // 
            this.pnlAlertContents.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlAlertContents.Appearance.Options.UseBackColor = true;
            this.pnlAlertContents.AutoSize = true;
            this.pnlAlertContents.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlAlertContents.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAlertContents.Controls.Add(this.lbAlertInfo);
            this.pnlAlertContents.Controls.Add(this.lbButtonTest);
            this.pnlAlertContents.Controls.Add(this.txtAlertLevel4);
            this.pnlAlertContents.Controls.Add(this.txtAlertLevel3);
            this.pnlAlertContents.Controls.Add(this.lbAlertText2);
            this.pnlAlertContents.Controls.Add(this.lbAlertText1);
            this.pnlAlertContents.Controls.Add(this.pbTest);
            this.pnlAlertContents.Controls.Add(this.pbAlert);
            this.pnlAlertContents.Controls.Add(this.txtAlertValue);
            this.pnlAlertContents.Controls.Add(this.txtAlertLevel);
            this.pnlAlertContents.Controls.Add(this.txtAlertLevel2);
            this.pnlAlertContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAlertContents.Location = new System.Drawing.Point(4, 4);
            this.pnlAlertContents.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.pnlAlertContents.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.White;
            this.pnlAlertContents.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlAlertContents.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlAlertContents.Name = "pnlAlertContents";
            this.pnlAlertContents.Size = new System.Drawing.Size(453, 126);
            this.pnlAlertContents.TabIndex = 8;
            // 
            // lbAlertInfo
            // 
            this.lbAlertInfo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlertInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbAlertInfo.Appearance.Options.UseFont = true;
            this.lbAlertInfo.Appearance.Options.UseForeColor = true;
            this.lbAlertInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbAlertInfo.Location = new System.Drawing.Point(350, 61);
            this.lbAlertInfo.Name = "lbAlertInfo";
            this.lbAlertInfo.Size = new System.Drawing.Size(0, 16);
            this.lbAlertInfo.StyleController = this.layoutControl1;
            this.lbAlertInfo.TabIndex = 22;
            // 
            // lbButtonTest
            // 
            this.lbButtonTest.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbButtonTest.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbButtonTest.Appearance.Options.UseFont = true;
            this.lbButtonTest.Appearance.Options.UseForeColor = true;
            this.lbButtonTest.AutoEllipsis = true;
            this.lbButtonTest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbButtonTest.Location = new System.Drawing.Point(350, 6);
            this.lbButtonTest.Name = "lbButtonTest";
            this.lbButtonTest.Size = new System.Drawing.Size(0, 16);
            this.lbButtonTest.StyleController = this.layoutControl1;
            this.lbButtonTest.TabIndex = 21;
            // 
            // txtAlertLevel4
            // 
            this.txtAlertLevel4.EditValue = "";
            this.txtAlertLevel4.Location = new System.Drawing.Point(349, 79);
            this.txtAlertLevel4.Name = "txtAlertLevel4";
            this.txtAlertLevel4.Properties.AllowFocused = false;
            this.txtAlertLevel4.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlertLevel4.Properties.Appearance.Options.UseFont = true;
            this.txtAlertLevel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAlertLevel4.Size = new System.Drawing.Size(94, 30);
            this.txtAlertLevel4.TabIndex = 20;
            this.txtAlertLevel4.Visible = false;
            // 
            // txtAlertLevel3
            // 
            this.txtAlertLevel3.EditValue = "";
            this.txtAlertLevel3.Location = new System.Drawing.Point(349, 25);
            this.txtAlertLevel3.Name = "txtAlertLevel3";
            this.txtAlertLevel3.Properties.AllowFocused = false;
            this.txtAlertLevel3.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlertLevel3.Properties.Appearance.Options.UseFont = true;
            this.txtAlertLevel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAlertLevel3.Size = new System.Drawing.Size(94, 30);
            this.txtAlertLevel3.TabIndex = 19;
            this.txtAlertLevel3.Visible = false;
            // 
            // lbAlertText2
            // 
            this.lbAlertText2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlertText2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbAlertText2.Appearance.Options.UseFont = true;
            this.lbAlertText2.Appearance.Options.UseForeColor = true;
            this.lbAlertText2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbAlertText2.Location = new System.Drawing.Point(109, 85);
            this.lbAlertText2.Name = "lbAlertText2";
            this.lbAlertText2.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lbAlertText2.Size = new System.Drawing.Size(98, 19);
            this.lbAlertText2.StyleController = this.layoutControl1;
            this.lbAlertText2.TabIndex = 11;
            this.lbAlertText2.Text = "";
            this.lbAlertText2.Visible = false;
            // 
            // lbAlertText1
            // 
            this.lbAlertText1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlertText1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbAlertText1.Appearance.Options.UseFont = true;
            this.lbAlertText1.Appearance.Options.UseForeColor = true;
            this.lbAlertText1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbAlertText1.Location = new System.Drawing.Point(105, 13);
            this.lbAlertText1.Name = "lbAlertText1";
            this.lbAlertText1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lbAlertText1.Size = new System.Drawing.Size(102, 19);
            this.lbAlertText1.StyleController = this.styleController1;
            this.lbAlertText1.TabIndex = 10;
            this.lbAlertText1.Text = "";
            this.lbAlertText1.Visible = false;
            // 
            // pbTest
            // 
            this.pbTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTest.EditValue = global::CalviVex.Properties.Resources.test;
            this.pbTest.Location = new System.Drawing.Point(315, 13);
            this.pbTest.Name = "pbTest";
            this.pbTest.Properties.AllowFocused = false;
            this.pbTest.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbTest.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pbTest.Properties.ZoomAccelerationFactor = 1D;
            this.pbTest.Size = new System.Drawing.Size(28, 26);
            this.pbTest.TabIndex = 14;
            this.pbTest.Visible = false;
            // 
            // pbAlert
            // 
            this.pbAlert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAlert.EditValue = global::CalviVex.Properties.Resources.red;
            this.pbAlert.Location = new System.Drawing.Point(315, 82);
            this.pbAlert.Name = "pbAlert";
            this.pbAlert.Properties.AllowFocused = false;
            this.pbAlert.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbAlert.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pbAlert.Properties.ZoomAccelerationFactor = 1D;
            this.pbAlert.Size = new System.Drawing.Size(27, 24);
            this.pbAlert.TabIndex = 15;
            this.pbAlert.Visible = false;
            // 
            // txtAlertValue
            // 
            this.txtAlertValue.EditValue = "";
            this.txtAlertValue.Enabled = false;
            this.txtAlertValue.Location = new System.Drawing.Point(23, 46);
            this.txtAlertValue.Name = "txtAlertValue";
            this.txtAlertValue.Properties.AllowFocused = false;
            this.txtAlertValue.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlertValue.Properties.Appearance.Options.UseFont = true;
            this.txtAlertValue.Size = new System.Drawing.Size(184, 26);
            this.txtAlertValue.TabIndex = 16;
            // 
            // txtAlertLevel
            // 
            this.txtAlertLevel.EditValue = "";
            this.txtAlertLevel.Location = new System.Drawing.Point(215, 10);
            this.txtAlertLevel.Name = "txtAlertLevel";
            this.txtAlertLevel.Properties.AllowFocused = false;
            this.txtAlertLevel.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlertLevel.Properties.Appearance.Options.UseFont = true;
            this.txtAlertLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAlertLevel.Size = new System.Drawing.Size(94, 30);
            this.txtAlertLevel.TabIndex = 18;
            this.txtAlertLevel.Visible = false;
            // 
            // txtAlertLevel2
            // 
            this.txtAlertLevel2.EditValue = "";
            this.txtAlertLevel2.Location = new System.Drawing.Point(215, 79);
            this.txtAlertLevel2.Name = "txtAlertLevel2";
            this.txtAlertLevel2.Properties.AllowFocused = false;
            this.txtAlertLevel2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlertLevel2.Properties.Appearance.Options.UseFont = true;
            this.txtAlertLevel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAlertLevel2.Size = new System.Drawing.Size(94, 30);
            this.txtAlertLevel2.TabIndex = 17;
            this.txtAlertLevel2.Visible = false;
            // 
            // pnlAlert
            // 
            this.pnlAlert.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlAlert.Appearance.Options.UseBackColor = true;
            this.pnlAlert.AutoSize = true;
            this.pnlAlert.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlAlert.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAlert.Controls.Add(this.tlpAlert);
            this.pnlAlert.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAlert.Location = new System.Drawing.Point(457, 4);
            this.pnlAlert.Name = "pnlAlert";
            this.pnlAlert.Size = new System.Drawing.Size(178, 126);
            this.pnlAlert.TabIndex = 3;
            // 
            // tlpAlert
            // 
            this.tlpAlert.AutoSize = true;
            this.tlpAlert.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpAlert.BackColor = System.Drawing.Color.Transparent;
            this.tlpAlert.ColumnCount = 1;
            this.tlpAlert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAlert.Controls.Add(this.lbBinAlert, 0, 0);
            this.tlpAlert.Controls.Add(this.pbStatus, 0, 1);
            this.tlpAlert.Dock = System.Windows.Forms.DockStyle.Right;
            this.tlpAlert.Location = new System.Drawing.Point(0, 0);
            this.tlpAlert.Name = "tlpAlert";
            this.tlpAlert.RowCount = 2;
            this.tlpAlert.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tlpAlert.Size = new System.Drawing.Size(178, 126);
            this.tlpAlert.TabIndex = 7;
            // 
            // lbBinAlert
            // 
            this.lbBinAlert.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBinAlert.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbBinAlert.Appearance.Options.UseFont = true;
            this.lbBinAlert.Appearance.Options.UseForeColor = true;
            this.lbBinAlert.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbBinAlert.Enabled = false;
            this.lbBinAlert.Location = new System.Drawing.Point(3, 3);
            this.lbBinAlert.Name = "lbBinAlert";
            this.lbBinAlert.Padding = new System.Windows.Forms.Padding(34, 0, 0, 0);
            this.lbBinAlert.Size = new System.Drawing.Size(172, 19);
            this.lbBinAlert.TabIndex = 5;
            this.lbBinAlert.Text = "Binary Alert Status:";
            // 
            // pbStatus
            // 
            this.pbStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbStatus.Location = new System.Drawing.Point(39, 28);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Properties.AllowFocused = false;
            this.pbStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbStatus.Properties.ReadOnly = true;
            this.pbStatus.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pbStatus.Properties.ZoomAccelerationFactor = 1D;
            this.pbStatus.Size = new System.Drawing.Size(100, 95);
            this.pbStatus.TabIndex = 7;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "red-status.png");
            this.imageList1.Images.SetKeyName(1, "green-status.png");
            this.imageList1.Images.SetKeyName(2, "icon.png");
            // 
            // galleryDropDown
            // 
            galleryItemGroup2.Caption = "Looka";
            this.galleryDropDown.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2});
            this.galleryDropDown.Manager = this.ribbon;
            this.galleryDropDown.Name = "galleryDropDown";
            // 
            // ribbon
            // 
            this.ribbon.DockControls.Add(this.barDockControl3);
            this.ribbon.DockControls.Add(this.barDockControl1);
            this.ribbon.DockControls.Add(this.barDockControl2);
            this.ribbon.DockControls.Add(this.barDockControl4);
            this.ribbon.Form = this;
            this.ribbon.MaxItemId = 0;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.ribbon;
            this.barDockControl3.Size = new System.Drawing.Size(639, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl1.Location = new System.Drawing.Point(0, 592);
            this.barDockControl1.Manager = this.ribbon;
            this.barDockControl1.Size = new System.Drawing.Size(639, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl2.Location = new System.Drawing.Point(0, 0);
            this.barDockControl2.Manager = this.ribbon;
            this.barDockControl2.Size = new System.Drawing.Size(0, 592);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(639, 0);
            this.barDockControl4.Manager = this.ribbon;
            this.barDockControl4.Size = new System.Drawing.Size(0, 592);
            // 
            // pmOptions
            // 
            this.pmOptions.Manager = this.ribbon;
            this.pmOptions.Name = "pmOptions";
            // 
            // AlertsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 592);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.pnlCapture);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControl3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(649, 50);
            this.Name = "AlertsForm";
            this.Text = "Audible Alert System for Personal Estimator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HandleFormClosed);
            this.ResizeEnd += new System.EventHandler(this.HandleUnusedEventOne);
            this.LocationChanged += new System.EventHandler(this.HandleUnusedEventTwo);
            this.SizeChanged += new System.EventHandler(this.HandleUnusedEventThree);
            this.Enter += new System.EventHandler(this.ApplyAndNotifyEnter);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLevel)).EndInit();
            this.pnlLevel.ResumeLayout(false);
            this.pnlLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSourceInput)).EndInit();
            this.pnlSourceInput.ResumeLayout(false);
            this.gauge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleSpindleCapComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCapture)).EndInit();
            this.pnlCapture.ResumeLayout(false);
            this.pnlCapture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCaptureDevices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSpeech.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDots.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgClicks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlertContents)).EndInit();
            this.pnlAlertContents.ResumeLayout(false);
            this.pnlAlertContents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertLevel4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlert)).EndInit();
            this.pnlAlert.ResumeLayout(false);
            this.pnlAlert.PerformLayout();
            this.tlpAlert.ResumeLayout(false);
            this.tlpAlert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.PanelControl pnlLevel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PanelControl pnlCapture;
        private DevExpress.XtraEditors.PanelControl pnlSourceInput;
        private DevExpress.XtraGauges.Win.GaugeControl gauge;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl lbAlertLevel;
        private DevExpress.XtraEditors.LabelControl lbLevel;
        private DevExpress.XtraEditors.LabelControl lbALert;
        private DevExpress.XtraLayout.LayoutControlItem alertItem4;
        private DevExpress.XtraLayout.LayoutControlItem alertItem2;
        private DevExpress.XtraLayout.LayoutControlItem alertItem3;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.LabelControl lblInputLevel;
        private DevExpress.XtraEditors.PanelControl pnlAlertContents;
        private DevExpress.XtraEditors.PanelControl pnlAlert;
        private System.Windows.Forms.TableLayoutPanel tlpAlert;
        private DevExpress.XtraEditors.LabelControl lbBinAlert;
        private DevExpress.XtraEditors.LabelControl lbAlertText2;
        private DevExpress.XtraEditors.LabelControl lbAlertText1;
        private DevExpress.XtraEditors.LabelControl lblCATime;
        private DevExpress.XtraEditors.LabelControl lbCaEnabled;
        private DevExpress.XtraEditors.LabelControl lblCAState;
        private DevExpress.XtraEditors.SimpleButton btnDots;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.XtraEditors.PictureEdit pbTest;
        private DevExpress.XtraEditors.PictureEdit pbAlert;
        private DevExpress.XtraEditors.PictureEdit pbStatus;
        private DevExpress.XtraEditors.LabelControl lbTickwait;
        private DevExpress.XtraEditors.RadioGroup rgClicks;
        private DevExpress.XtraEditors.TextEdit txtAlertValue;
        private DevExpress.XtraEditors.TextEdit txtAlertLevel;
        private DevExpress.XtraEditors.TextEdit txtAlertLevel2;
        private DevExpress.XtraEditors.ComboBoxEdit cbCaptureDevices;
        private DevExpress.XtraEditors.ComboBoxEdit cbDots;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown galleryDropDown;
        private DevExpress.XtraBars.BarManager ribbon;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.PopupMenu pmOptions;
        private DevExpress.XtraEditors.LabelControl lbAlertInfo;
        private DevExpress.XtraEditors.LabelControl lbButtonTest;
        private DevExpress.XtraEditors.TextEdit txtAlertLevel4;
        private DevExpress.XtraEditors.TextEdit txtAlertLevel3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleSpindleCapComponent arcScaleSpindleCapComponent1;
        private DevExpress.XtraEditors.SimpleButton btnTickwait;
        private DevExpress.XtraEditors.RadioGroup rgSpeech;
        private DevExpress.XtraEditors.LabelControl lbSpeech;
        private DevExpress.XtraEditors.SimpleButton btnCapture;
        private DevExpress.XtraEditors.SimpleButton btnSpeak;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl lbCallsignTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.LabelControl lbExtra;
        private DevExpress.XtraEditors.LabelControl lbExtraState;
        private DevExpress.XtraEditors.LabelControl lbAlertLevelValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
