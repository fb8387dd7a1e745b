namespace CalviVex
{
    partial class SettingsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_RTYM = new System.Windows.Forms.FlowLayoutPanel();
            this.checkbox_RTYM = new System.Windows.Forms.CheckBox();
            this.labelES = new System.Windows.Forms.Label();
            this.labelNQ = new System.Windows.Forms.Label();
            this.labelYM = new System.Windows.Forms.Label();
            this.labelCL = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label6E = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelRTY = new System.Windows.Forms.Label();
            this.flowLayoutPanel_ESM = new System.Windows.Forms.FlowLayoutPanel();
            this.checkbox_ESM = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_NQM = new System.Windows.Forms.FlowLayoutPanel();
            this.checkbox_NQM = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_YMM = new System.Windows.Forms.FlowLayoutPanel();
            this.checkbox_YMM = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_ESS = new System.Windows.Forms.FlowLayoutPanel();
            this.checkbox_ESS = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_NQS = new System.Windows.Forms.FlowLayoutPanel();
            this.checkbox_NQS = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_RTYS = new System.Windows.Forms.FlowLayoutPanel();
            this.checkbox_RTYS = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_YMS = new System.Windows.Forms.FlowLayoutPanel();
            this.checkbox_YMS = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_CLS = new System.Windows.Forms.FlowLayoutPanel();
            this.checkbox_CLS = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_6ES = new System.Windows.Forms.FlowLayoutPanel();
            this.checkbox_6ES = new System.Windows.Forms.CheckBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControlP = new DevExpress.XtraEditors.LabelControl();
            this.labelControlU = new DevExpress.XtraEditors.LabelControl();
            this.textEditP = new DevExpress.XtraEditors.TextEdit();
            this.textEditU = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new System.Windows.Forms.Button();
            this.simpleButton2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel_RTYM.SuspendLayout();
            this.flowLayoutPanel_ESM.SuspendLayout();
            this.flowLayoutPanel_NQM.SuspendLayout();
            this.flowLayoutPanel_YMM.SuspendLayout();
            this.flowLayoutPanel_ESS.SuspendLayout();
            this.flowLayoutPanel_NQS.SuspendLayout();
            this.flowLayoutPanel_RTYS.SuspendLayout();
            this.flowLayoutPanel_YMS.SuspendLayout();
            this.flowLayoutPanel_CLS.SuspendLayout();
            this.flowLayoutPanel_6ES.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditU.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_RTYM, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelES, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelNQ, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelYM, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelCL, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6E, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelRTY, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_ESM, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_NQM, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_YMM, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_ESS, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_NQS, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_RTYS, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_YMS, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_CLS, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_6ES, 2, 8);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(288, 236);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel_RTYM
            // 
            this.flowLayoutPanel_RTYM.AutoSize = true;
            this.flowLayoutPanel_RTYM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_RTYM.Controls.Add(this.checkbox_RTYM);
            this.flowLayoutPanel_RTYM.Location = new System.Drawing.Point(71, 123);
            this.flowLayoutPanel_RTYM.Name = "flowLayoutPanel_RTYM";
            this.flowLayoutPanel_RTYM.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel_RTYM.Size = new System.Drawing.Size(61, 20);
            this.flowLayoutPanel_RTYM.TabIndex = 40;
            // 
            // checkbox_RTYM
            // 
            this.checkbox_RTYM.AutoSize = true;
            this.checkbox_RTYM.Location = new System.Drawing.Point(43, 3);
            this.checkbox_RTYM.Name = "checkbox_RTYM";
            this.checkbox_RTYM.Size = new System.Drawing.Size(15, 14);
            this.checkbox_RTYM.TabIndex = 34;
            this.checkbox_RTYM.UseVisualStyleBackColor = true;
            this.checkbox_RTYM.CheckedChanged += new System.EventHandler(this.checkBox_run_med_CheckedChanged);
            // 
            // labelES
            // 
            this.labelES.AutoSize = true;
            this.labelES.Font = new System.Drawing.Font("", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelES.Location = new System.Drawing.Point(3, 62);
            this.labelES.Name = "labelES";
            this.labelES.Size = new System.Drawing.Size(45, 29);
            this.labelES.TabIndex = 14;
            this.labelES.Text = "";
            // 
            // labelNQ
            // 
            this.labelNQ.AutoSize = true;
            this.labelNQ.Font = new System.Drawing.Font("", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNQ.Location = new System.Drawing.Point(3, 91);
            this.labelNQ.Name = "labelNQ";
            this.labelNQ.Size = new System.Drawing.Size(50, 29);
            this.labelNQ.TabIndex = 15;
            this.labelNQ.Text = "";
            // 
            // labelYM
            // 
            this.labelYM.AutoSize = true;
            this.labelYM.Font = new System.Drawing.Font("", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelYM.Location = new System.Drawing.Point(3, 149);
            this.labelYM.Name = "labelYM";
            this.labelYM.Size = new System.Drawing.Size(49, 29);
            this.labelYM.TabIndex = 16;
            this.labelYM.Text = "";
            // 
            // labelCL
            // 
            this.labelCL.AutoSize = true;
            this.labelCL.Font = new System.Drawing.Font("", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCL.Location = new System.Drawing.Point(3, 178);
            this.labelCL.Name = "labelCL";
            this.labelCL.Size = new System.Drawing.Size(43, 29);
            this.labelCL.TabIndex = 17;
            this.labelCL.Text = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(71, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(104, 25);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(181, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(104, 25);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(71, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(104, 25);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(181, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(104, 25);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "";
            // 
            // label6E
            // 
            this.label6E.AutoSize = true;
            this.label6E.Font = new System.Drawing.Font("", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6E.Location = new System.Drawing.Point(3, 207);
            this.label6E.Name = "label6E";
            this.label6E.Size = new System.Drawing.Size(42, 29);
            this.label6E.TabIndex = 28;
            this.label6E.Text = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 34);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(40, 0);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // labelRTY
            // 
            this.labelRTY.AutoSize = true;
            this.labelRTY.Font = new System.Drawing.Font("", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRTY.Location = new System.Drawing.Point(3, 120);
            this.labelRTY.Name = "labelRTY";
            this.labelRTY.Size = new System.Drawing.Size(62, 29);
            this.labelRTY.TabIndex = 39;
            this.labelRTY.Text = "";
            // 
            // flowLayoutPanel_ESM
            // 
            this.flowLayoutPanel_ESM.AutoSize = true;
            this.flowLayoutPanel_ESM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_ESM.Controls.Add(this.checkbox_ESM);
            this.flowLayoutPanel_ESM.Location = new System.Drawing.Point(71, 65);
            this.flowLayoutPanel_ESM.Name = "flowLayoutPanel_ESM";
            this.flowLayoutPanel_ESM.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel_ESM.Size = new System.Drawing.Size(61, 20);
            this.flowLayoutPanel_ESM.TabIndex = 37;
            // 
            // checkbox_ESM
            // 
            this.checkbox_ESM.AutoSize = true;
            this.checkbox_ESM.Location = new System.Drawing.Point(43, 3);
            this.checkbox_ESM.Name = "checkbox_ESM";
            this.checkbox_ESM.Size = new System.Drawing.Size(15, 14);
            this.checkbox_ESM.TabIndex = 36;
            this.checkbox_ESM.UseVisualStyleBackColor = true;
            this.checkbox_ESM.CheckedChanged += new System.EventHandler(this.checkBox_exchange_med_CheckedChanged);
            // 
            // flowLayoutPanel_NQM
            // 
            this.flowLayoutPanel_NQM.AutoSize = true;
            this.flowLayoutPanel_NQM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_NQM.Controls.Add(this.checkbox_NQM);
            this.flowLayoutPanel_NQM.Location = new System.Drawing.Point(71, 94);
            this.flowLayoutPanel_NQM.Name = "flowLayoutPanel_NQM";
            this.flowLayoutPanel_NQM.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel_NQM.Size = new System.Drawing.Size(61, 20);
            this.flowLayoutPanel_NQM.TabIndex = 4;
            // 
            // checkbox_NQM
            // 
            this.checkbox_NQM.AutoSize = true;
            this.checkbox_NQM.Location = new System.Drawing.Point(43, 3);
            this.checkbox_NQM.Name = "checkbox_NQM";
            this.checkbox_NQM.Size = new System.Drawing.Size(15, 14);
            this.checkbox_NQM.TabIndex = 33;
            this.checkbox_NQM.UseVisualStyleBackColor = true;
            this.checkbox_NQM.CheckedChanged += new System.EventHandler(this.checkBox_quote_med_CheckedChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(71, 181);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(40, 0);
            this.flowLayoutPanel2.TabIndex = 8;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(71, 210);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(40, 0);
            this.flowLayoutPanel3.TabIndex = 27;
            // 
            // flowLayoutPanel_YMM
            // 
            this.flowLayoutPanel_YMM.AutoSize = true;
            this.flowLayoutPanel_YMM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_YMM.Controls.Add(this.checkbox_YMM);
            this.flowLayoutPanel_YMM.Location = new System.Drawing.Point(71, 152);
            this.flowLayoutPanel_YMM.Name = "flowLayoutPanel_YMM";
            this.flowLayoutPanel_YMM.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel_YMM.Size = new System.Drawing.Size(61, 20);
            this.flowLayoutPanel_YMM.TabIndex = 6;
            // 
            // checkbox_YMM
            // 
            this.checkbox_YMM.AutoSize = true;
            this.checkbox_YMM.Location = new System.Drawing.Point(43, 3);
            this.checkbox_YMM.Name = "checkbox_YMM";
            this.checkbox_YMM.Size = new System.Drawing.Size(15, 14);
            this.checkbox_YMM.TabIndex = 34;
            this.checkbox_YMM.UseVisualStyleBackColor = true;
            this.checkbox_YMM.CheckedChanged += new System.EventHandler(this.checkBox_yearly_CheckedChanged);
            // 
            // flowLayoutPanel_ESS
            // 
            this.flowLayoutPanel_ESS.AutoSize = true;
            this.flowLayoutPanel_ESS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_ESS.Controls.Add(this.checkbox_ESS);
            this.flowLayoutPanel_ESS.Location = new System.Drawing.Point(181, 65);
            this.flowLayoutPanel_ESS.Name = "flowLayoutPanel_ESS";
            this.flowLayoutPanel_ESS.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel_ESS.Size = new System.Drawing.Size(61, 20);
            this.flowLayoutPanel_ESS.TabIndex = 3;
            // 
            // checkbox_ESS
            // 
            this.checkbox_ESS.AutoSize = true;
            this.checkbox_ESS.Location = new System.Drawing.Point(43, 3);
            this.checkbox_ESS.Name = "checkbox_ESS";
            this.checkbox_ESS.Size = new System.Drawing.Size(15, 14);
            this.checkbox_ESS.TabIndex = 29;
            this.checkbox_ESS.UseVisualStyleBackColor = true;
            this.checkbox_ESS.CheckedChanged += new System.EventHandler(this.checkBox_ESS_CheckedChanged);
            // 
            // flowLayoutPanel_NQS
            // 
            this.flowLayoutPanel_NQS.AutoSize = true;
            this.flowLayoutPanel_NQS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_NQS.Controls.Add(this.checkbox_NQS);
            this.flowLayoutPanel_NQS.Location = new System.Drawing.Point(181, 94);
            this.flowLayoutPanel_NQS.Name = "flowLayoutPanel_NQS";
            this.flowLayoutPanel_NQS.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel_NQS.Size = new System.Drawing.Size(61, 20);
            this.flowLayoutPanel_NQS.TabIndex = 5;
            // 
            // checkbox_NQS
            // 
            this.checkbox_NQS.AutoSize = true;
            this.checkbox_NQS.Location = new System.Drawing.Point(43, 3);
            this.checkbox_NQS.Name = "checkbox_NQS";
            this.checkbox_NQS.Size = new System.Drawing.Size(15, 14);
            this.checkbox_NQS.TabIndex = 30;
            this.checkbox_NQS.UseVisualStyleBackColor = true;
            this.checkbox_NQS.CheckedChanged += new System.EventHandler(this.checkBox_quote_short_CheckedChanged);
            // 
            // flowLayoutPanel_RTYS
            // 
            this.flowLayoutPanel_RTYS.AutoSize = true;
            this.flowLayoutPanel_RTYS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_RTYS.Controls.Add(this.checkbox_RTYS);
            this.flowLayoutPanel_RTYS.Location = new System.Drawing.Point(181, 123);
            this.flowLayoutPanel_RTYS.Name = "flowLayoutPanel_RTYS";
            this.flowLayoutPanel_RTYS.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel_RTYS.Size = new System.Drawing.Size(61, 20);
            this.flowLayoutPanel_RTYS.TabIndex = 38;
            // 
            // checkbox_RTYS
            // 
            this.checkbox_RTYS.AutoSize = true;
            this.checkbox_RTYS.Location = new System.Drawing.Point(43, 3);
            this.checkbox_RTYS.Name = "checkbox_RTYS";
            this.checkbox_RTYS.Size = new System.Drawing.Size(15, 14);
            this.checkbox_RTYS.TabIndex = 34;
            this.checkbox_RTYS.UseVisualStyleBackColor = true;
            this.checkbox_RTYS.CheckedChanged += new System.EventHandler(this.checkBox_run_short_CheckedChanged);
            // 
            // flowLayoutPanel_YMS
            // 
            this.flowLayoutPanel_YMS.AutoSize = true;
            this.flowLayoutPanel_YMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_YMS.Controls.Add(this.checkbox_YMS);
            this.flowLayoutPanel_YMS.Location = new System.Drawing.Point(181, 152);
            this.flowLayoutPanel_YMS.Name = "flowLayoutPanel_YMS";
            this.flowLayoutPanel_YMS.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel_YMS.Size = new System.Drawing.Size(61, 20);
            this.flowLayoutPanel_YMS.TabIndex = 7;
            // 
            // checkbox_YMS
            // 
            this.checkbox_YMS.AutoSize = true;
            this.checkbox_YMS.Location = new System.Drawing.Point(43, 3);
            this.checkbox_YMS.Name = "checkbox_YMS";
            this.checkbox_YMS.Size = new System.Drawing.Size(15, 14);
            this.checkbox_YMS.TabIndex = 31;
            this.checkbox_YMS.UseVisualStyleBackColor = true;
            this.checkbox_YMS.CheckedChanged += new System.EventHandler(this.checkBox_yearly_short_CheckedChanged);
            // 
            // flowLayoutPanel_CLS
            // 
            this.flowLayoutPanel_CLS.AutoSize = true;
            this.flowLayoutPanel_CLS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_CLS.Controls.Add(this.checkbox_CLS);
            this.flowLayoutPanel_CLS.Location = new System.Drawing.Point(181, 181);
            this.flowLayoutPanel_CLS.Name = "flowLayoutPanel_CLS";
            this.flowLayoutPanel_CLS.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel_CLS.Size = new System.Drawing.Size(61, 20);
            this.flowLayoutPanel_CLS.TabIndex = 9;
            // 
            // checkbox_CLS
            // 
            this.checkbox_CLS.AutoSize = true;
            this.checkbox_CLS.Location = new System.Drawing.Point(43, 3);
            this.checkbox_CLS.Name = "checkbox_CLS";
            this.checkbox_CLS.Size = new System.Drawing.Size(15, 14);
            this.checkbox_CLS.TabIndex = 32;
            this.checkbox_CLS.UseVisualStyleBackColor = true;
            this.checkbox_CLS.CheckedChanged += new System.EventHandler(this.checkBox_cash_CheckedChanged);
            // 
            // flowLayoutPanel_6ES
            // 
            this.flowLayoutPanel_6ES.AutoSize = true;
            this.flowLayoutPanel_6ES.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_6ES.Controls.Add(this.checkbox_6ES);
            this.flowLayoutPanel_6ES.Location = new System.Drawing.Point(181, 210);
            this.flowLayoutPanel_6ES.Name = "flowLayoutPanel_6ES";
            this.flowLayoutPanel_6ES.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.flowLayoutPanel_6ES.Size = new System.Drawing.Size(61, 20);
            this.flowLayoutPanel_6ES.TabIndex = 26;
            // 
            // checkbox_6ES
            // 
            this.checkbox_6ES.AutoSize = true;
            this.checkbox_6ES.Location = new System.Drawing.Point(43, 3);
            this.checkbox_6ES.Name = "checkbox_6ES";
            this.checkbox_6ES.Size = new System.Drawing.Size(15, 14);
            this.checkbox_6ES.TabIndex = 36;
            this.checkbox_6ES.UseVisualStyleBackColor = true;
            this.checkbox_6ES.CheckedChanged += new System.EventHandler(this.checkBox_6E_CheckedChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Location = new System.Drawing.Point(14, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(302, 266);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControlP);
            this.groupControl2.Controls.Add(this.labelControlU);
            this.groupControl2.Controls.Add(this.textEditP);
            this.groupControl2.Controls.Add(this.textEditU);
            this.groupControl2.Location = new System.Drawing.Point(12, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(284, 87);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "";
            this.groupControl2.Visible = false;
            // 
            // labelControlP
            // 
            this.labelControlP.Location = new System.Drawing.Point(15, 58);
            this.labelControlP.Name = "labelControlP";
            this.labelControlP.Size = new System.Drawing.Size(46, 13);
            this.labelControlP.TabIndex = 3;
            this.labelControlP.Text = "";
            // 
            // labelControlU
            // 
            this.labelControlU.Location = new System.Drawing.Point(13, 32);
            this.labelControlU.Name = "labelControlU";
            this.labelControlU.Size = new System.Drawing.Size(48, 13);
            this.labelControlU.TabIndex = 2;
            this.labelControlU.Text = "";
            // 
            // textEditP
            // 
            this.textEditP.Location = new System.Drawing.Point(67, 55);
            this.textEditP.Name = "textEditP";
            this.textEditP.Size = new System.Drawing.Size(103, 20);
            this.textEditP.TabIndex = 1;
            this.textEditP.EditValueChanged += new System.EventHandler(this.textEditP_EditValueChanged);
            // 
            // textEditU
            // 
            this.textEditU.Location = new System.Drawing.Point(67, 29);
            this.textEditU.Name = "textEditU";
            this.textEditU.Size = new System.Drawing.Size(103, 20);
            this.textEditU.TabIndex = 0;
            this.textEditU.EditValueChanged += new System.EventHandler(this.textEditU_EditValueChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(160, 301);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "";
            this.simpleButton1.UseVisualStyleBackColor = true;
            this.simpleButton1.Click += new System.EventHandler(this.save_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(241, 301);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "";
            this.simpleButton2.UseVisualStyleBackColor = true;
            this.simpleButton2.Click += new System.EventHandler(this.hide_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 281);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(199, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "";
            this.label1.Visible = false;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 336);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel_RTYM.ResumeLayout(false);
            this.flowLayoutPanel_RTYM.PerformLayout();
            this.flowLayoutPanel_ESM.ResumeLayout(false);
            this.flowLayoutPanel_ESM.PerformLayout();
            this.flowLayoutPanel_NQM.ResumeLayout(false);
            this.flowLayoutPanel_NQM.PerformLayout();
            this.flowLayoutPanel_YMM.ResumeLayout(false);
            this.flowLayoutPanel_YMM.PerformLayout();
            this.flowLayoutPanel_ESS.ResumeLayout(false);
            this.flowLayoutPanel_ESS.PerformLayout();
            this.flowLayoutPanel_NQS.ResumeLayout(false);
            this.flowLayoutPanel_NQS.PerformLayout();
            this.flowLayoutPanel_RTYS.ResumeLayout(false);
            this.flowLayoutPanel_RTYS.PerformLayout();
            this.flowLayoutPanel_YMS.ResumeLayout(false);
            this.flowLayoutPanel_YMS.PerformLayout();
            this.flowLayoutPanel_CLS.ResumeLayout(false);
            this.flowLayoutPanel_CLS.PerformLayout();
            this.flowLayoutPanel_6ES.ResumeLayout(false);
            this.flowLayoutPanel_6ES.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditU.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_ESS;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_NQM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_NQS;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_YMM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_YMS;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_CLS;
        private System.Windows.Forms.Label labelES;
        private System.Windows.Forms.Label labelNQ;
        private System.Windows.Forms.Label labelYM;
        private System.Windows.Forms.Label labelCL;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label label6E;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControlP;
        private DevExpress.XtraEditors.LabelControl labelControlU;
        private DevExpress.XtraEditors.TextEdit textEditP;
        private DevExpress.XtraEditors.TextEdit textEditU;
        private System.Windows.Forms.Button simpleButton1;
        private System.Windows.Forms.Button simpleButton2;
        private System.Windows.Forms.CheckBox checkbox_ESS;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_ESM;
        private System.Windows.Forms.CheckBox checkbox_ESM;
        private System.Windows.Forms.CheckBox checkbox_NQS;
        private System.Windows.Forms.CheckBox checkbox_YMS;
        private System.Windows.Forms.CheckBox checkbox_CLS;
        private System.Windows.Forms.CheckBox checkbox_NQM;
        private System.Windows.Forms.CheckBox checkbox_YMM;
        private System.Windows.Forms.Label labelRTY;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_RTYS;
        private System.Windows.Forms.CheckBox checkbox_RTYS;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_RTYM;
        private System.Windows.Forms.CheckBox checkbox_RTYM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_6ES;
        private System.Windows.Forms.CheckBox checkbox_6ES;
        private System.Windows.Forms.Label label1;
    }
}
