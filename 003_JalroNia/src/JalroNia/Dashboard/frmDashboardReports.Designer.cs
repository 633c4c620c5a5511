namespace JalroNia.Dashboard
{
    partial class frmDashboardReports
    {
        private void InitializeComponent()
        {
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.ckbIsCommon = new ZenbeVia.Windows.Forms.CheckBox();
            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.txt32 = new ZenbeVia.Windows.Forms.Label();
            this.txt31 = new ZenbeVia.Windows.Forms.Label();
            this.txt30 = new ZenbeVia.Windows.Forms.Label();
            this.txt29 = new ZenbeVia.Windows.Forms.Label();
            this.lbl32 = new ZenbeVia.Windows.Forms.Label();
            this.agg32 = new AGaugeApp.AGauge();
            this.lbl31 = new ZenbeVia.Windows.Forms.Label();
            this.agg31 = new AGaugeApp.AGauge();
            this.lbl30 = new ZenbeVia.Windows.Forms.Label();
            this.agg30 = new AGaugeApp.AGauge();
            this.lbl29 = new ZenbeVia.Windows.Forms.Label();
            this.agg29 = new AGaugeApp.AGauge();
            this.txt28 = new ZenbeVia.Windows.Forms.Label();
            this.txt27 = new ZenbeVia.Windows.Forms.Label();
            this.txt26 = new ZenbeVia.Windows.Forms.Label();
            this.txt25 = new ZenbeVia.Windows.Forms.Label();
            this.lbl28 = new ZenbeVia.Windows.Forms.Label();
            this.agg28 = new AGaugeApp.AGauge();
            this.lbl27 = new ZenbeVia.Windows.Forms.Label();
            this.agg27 = new AGaugeApp.AGauge();
            this.lbl26 = new ZenbeVia.Windows.Forms.Label();
            this.agg26 = new AGaugeApp.AGauge();
            this.lbl25 = new ZenbeVia.Windows.Forms.Label();
            this.agg25 = new AGaugeApp.AGauge();
            this.txt24 = new ZenbeVia.Windows.Forms.Label();
            this.txt23 = new ZenbeVia.Windows.Forms.Label();
            this.txt22 = new ZenbeVia.Windows.Forms.Label();
            this.txt21 = new ZenbeVia.Windows.Forms.Label();
            this.lbl24 = new ZenbeVia.Windows.Forms.Label();
            this.agg24 = new AGaugeApp.AGauge();
            this.lbl23 = new ZenbeVia.Windows.Forms.Label();
            this.agg23 = new AGaugeApp.AGauge();
            this.lbl22 = new ZenbeVia.Windows.Forms.Label();
            this.agg22 = new AGaugeApp.AGauge();
            this.lbl21 = new ZenbeVia.Windows.Forms.Label();
            this.agg21 = new AGaugeApp.AGauge();
            this.txt20 = new ZenbeVia.Windows.Forms.Label();
            this.txt19 = new ZenbeVia.Windows.Forms.Label();
            this.txt18 = new ZenbeVia.Windows.Forms.Label();
            this.txt17 = new ZenbeVia.Windows.Forms.Label();
            this.lbl20 = new ZenbeVia.Windows.Forms.Label();
            this.agg20 = new AGaugeApp.AGauge();
            this.lbl19 = new ZenbeVia.Windows.Forms.Label();
            this.agg19 = new AGaugeApp.AGauge();
            this.lbl18 = new ZenbeVia.Windows.Forms.Label();
            this.agg18 = new AGaugeApp.AGauge();
            this.lbl17 = new ZenbeVia.Windows.Forms.Label();
            this.agg17 = new AGaugeApp.AGauge();
            this.txt16 = new ZenbeVia.Windows.Forms.Label();
            this.txt15 = new ZenbeVia.Windows.Forms.Label();
            this.txt14 = new ZenbeVia.Windows.Forms.Label();
            this.txt13 = new ZenbeVia.Windows.Forms.Label();
            this.lbl16 = new ZenbeVia.Windows.Forms.Label();
            this.agg16 = new AGaugeApp.AGauge();
            this.lbl15 = new ZenbeVia.Windows.Forms.Label();
            this.agg15 = new AGaugeApp.AGauge();
            this.lbl14 = new ZenbeVia.Windows.Forms.Label();
            this.agg14 = new AGaugeApp.AGauge();
            this.lbl13 = new ZenbeVia.Windows.Forms.Label();
            this.agg13 = new AGaugeApp.AGauge();
            this.lblCommonTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblTitle4 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblTitle3 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblTitle2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblTitle1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblScale = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txt12 = new ZenbeVia.Windows.Forms.Label();
            this.txt11 = new ZenbeVia.Windows.Forms.Label();
            this.txt10 = new ZenbeVia.Windows.Forms.Label();
            this.txt9 = new ZenbeVia.Windows.Forms.Label();
            this.txt8 = new ZenbeVia.Windows.Forms.Label();
            this.txt7 = new ZenbeVia.Windows.Forms.Label();
            this.txt6 = new ZenbeVia.Windows.Forms.Label();
            this.txt5 = new ZenbeVia.Windows.Forms.Label();
            this.txt4 = new ZenbeVia.Windows.Forms.Label();
            this.txt3 = new ZenbeVia.Windows.Forms.Label();
            this.txt2 = new ZenbeVia.Windows.Forms.Label();
            this.txt1 = new ZenbeVia.Windows.Forms.Label();
            this.lbl12 = new ZenbeVia.Windows.Forms.Label();
            this.agg12 = new AGaugeApp.AGauge();
            this.lbl11 = new ZenbeVia.Windows.Forms.Label();
            this.agg11 = new AGaugeApp.AGauge();
            this.lbl10 = new ZenbeVia.Windows.Forms.Label();
            this.agg10 = new AGaugeApp.AGauge();
            this.lbl9 = new ZenbeVia.Windows.Forms.Label();
            this.agg9 = new AGaugeApp.AGauge();
            this.lbl8 = new ZenbeVia.Windows.Forms.Label();
            this.agg8 = new AGaugeApp.AGauge();
            this.lbl7 = new ZenbeVia.Windows.Forms.Label();
            this.agg7 = new AGaugeApp.AGauge();
            this.lbl6 = new ZenbeVia.Windows.Forms.Label();
            this.agg6 = new AGaugeApp.AGauge();
            this.lbl5 = new ZenbeVia.Windows.Forms.Label();
            this.agg5 = new AGaugeApp.AGauge();
            this.lbl4 = new ZenbeVia.Windows.Forms.Label();
            this.agg4 = new AGaugeApp.AGauge();
            this.lbl3 = new ZenbeVia.Windows.Forms.Label();
            this.agg3 = new AGaugeApp.AGauge();
            this.lbl2 = new ZenbeVia.Windows.Forms.Label();
            this.agg2 = new AGaugeApp.AGauge();
            this.lbl1 = new ZenbeVia.Windows.Forms.Label();
            this.agg1 = new AGaugeApp.AGauge();
            this.timer1 = new ZenbeVia.Windows.Forms.Timer();
            this.panel1.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.ckbIsCommon);
            this.panel1.Controls.Add(this.tsButtons);
            this.panel1.Controls.Add(this.txt32);
            this.panel1.Controls.Add(this.txt31);
            this.panel1.Controls.Add(this.txt30);
            this.panel1.Controls.Add(this.txt29);
            this.panel1.Controls.Add(this.lbl32);
            this.panel1.Controls.Add(this.agg32);
            this.panel1.Controls.Add(this.lbl31);
            this.panel1.Controls.Add(this.agg31);
            this.panel1.Controls.Add(this.lbl30);
            this.panel1.Controls.Add(this.agg30);
            this.panel1.Controls.Add(this.lbl29);
            this.panel1.Controls.Add(this.agg29);
            this.panel1.Controls.Add(this.txt28);
            this.panel1.Controls.Add(this.txt27);
            this.panel1.Controls.Add(this.txt26);
            this.panel1.Controls.Add(this.txt25);
            this.panel1.Controls.Add(this.lbl28);
            this.panel1.Controls.Add(this.agg28);
            this.panel1.Controls.Add(this.lbl27);
            this.panel1.Controls.Add(this.agg27);
            this.panel1.Controls.Add(this.lbl26);
            this.panel1.Controls.Add(this.agg26);
            this.panel1.Controls.Add(this.lbl25);
            this.panel1.Controls.Add(this.agg25);
            this.panel1.Controls.Add(this.txt24);
            this.panel1.Controls.Add(this.txt23);
            this.panel1.Controls.Add(this.txt22);
            this.panel1.Controls.Add(this.txt21);
            this.panel1.Controls.Add(this.lbl24);
            this.panel1.Controls.Add(this.agg24);
            this.panel1.Controls.Add(this.lbl23);
            this.panel1.Controls.Add(this.agg23);
            this.panel1.Controls.Add(this.lbl22);
            this.panel1.Controls.Add(this.agg22);
            this.panel1.Controls.Add(this.lbl21);
            this.panel1.Controls.Add(this.agg21);
            this.panel1.Controls.Add(this.txt20);
            this.panel1.Controls.Add(this.txt19);
            this.panel1.Controls.Add(this.txt18);
            this.panel1.Controls.Add(this.txt17);
            this.panel1.Controls.Add(this.lbl20);
            this.panel1.Controls.Add(this.agg20);
            this.panel1.Controls.Add(this.lbl19);
            this.panel1.Controls.Add(this.agg19);
            this.panel1.Controls.Add(this.lbl18);
            this.panel1.Controls.Add(this.agg18);
            this.panel1.Controls.Add(this.lbl17);
            this.panel1.Controls.Add(this.agg17);
            this.panel1.Controls.Add(this.txt16);
            this.panel1.Controls.Add(this.txt15);
            this.panel1.Controls.Add(this.txt14);
            this.panel1.Controls.Add(this.txt13);
            this.panel1.Controls.Add(this.lbl16);
            this.panel1.Controls.Add(this.agg16);
            this.panel1.Controls.Add(this.lbl15);
            this.panel1.Controls.Add(this.agg15);
            this.panel1.Controls.Add(this.lbl14);
            this.panel1.Controls.Add(this.agg14);
            this.panel1.Controls.Add(this.lbl13);
            this.panel1.Controls.Add(this.agg13);
            this.panel1.Controls.Add(this.lblCommonTitle);
            this.panel1.Controls.Add(this.lblTitle4);
            this.panel1.Controls.Add(this.lblTitle3);
            this.panel1.Controls.Add(this.lblTitle2);
            this.panel1.Controls.Add(this.lblTitle1);
            this.panel1.Controls.Add(this.lblScale);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txt12);
            this.panel1.Controls.Add(this.txt11);
            this.panel1.Controls.Add(this.txt10);
            this.panel1.Controls.Add(this.txt9);
            this.panel1.Controls.Add(this.txt8);
            this.panel1.Controls.Add(this.txt7);
            this.panel1.Controls.Add(this.txt6);
            this.panel1.Controls.Add(this.txt5);
            this.panel1.Controls.Add(this.txt4);
            this.panel1.Controls.Add(this.txt3);
            this.panel1.Controls.Add(this.txt2);
            this.panel1.Controls.Add(this.txt1);
            this.panel1.Controls.Add(this.lbl12);
            this.panel1.Controls.Add(this.agg12);
            this.panel1.Controls.Add(this.lbl11);
            this.panel1.Controls.Add(this.agg11);
            this.panel1.Controls.Add(this.lbl10);
            this.panel1.Controls.Add(this.agg10);
            this.panel1.Controls.Add(this.lbl9);
            this.panel1.Controls.Add(this.agg9);
            this.panel1.Controls.Add(this.lbl8);
            this.panel1.Controls.Add(this.agg8);
            this.panel1.Controls.Add(this.lbl7);
            this.panel1.Controls.Add(this.agg7);
            this.panel1.Controls.Add(this.lbl6);
            this.panel1.Controls.Add(this.agg6);
            this.panel1.Controls.Add(this.lbl5);
            this.panel1.Controls.Add(this.agg5);
            this.panel1.Controls.Add(this.lbl4);
            this.panel1.Controls.Add(this.agg4);
            this.panel1.Controls.Add(this.lbl3);
            this.panel1.Controls.Add(this.agg3);
            this.panel1.Controls.Add(this.lbl2);
            this.panel1.Controls.Add(this.agg2);
            this.panel1.Controls.Add(this.lbl1);
            this.panel1.Controls.Add(this.agg1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(1169, 2000);
            this.panel1.TabIndex = 0;
            // 
            // ckbIsCommon
            // 
            this.ckbIsCommon.AutoFoucsToNextControl = true;
            this.ckbIsCommon.AutoSize = true;
            this.ckbIsCommon.ControlCode = null;
            this.ckbIsCommon.ControlValue = null;
            this.ckbIsCommon.Location = new System.Drawing.Point(1044, 320);
            this.ckbIsCommon.Name = "ckbIsCommon";
            this.ckbIsCommon.Size = new System.Drawing.Size(108, 17);
            this.ckbIsCommon.TabIndex = 217;
            this.ckbIsCommon.Text = "IS COMMON ?";
            this.ckbIsCommon.UseVisualStyleBackColor = true;
            this.ckbIsCommon.Visible = false;
            this.ckbIsCommon.CheckedChanged += new System.EventHandler(this.ckbIsCommon_CheckedChanged);
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.btnOptions,
            this.tsbClose});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(1169, 38);
            this.tsButtons.TabIndex = 216;
            this.tsButtons.Text = "tsbtn";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Options";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(53, 35);
            this.btnOptions.Text = "Options";
            this.btnOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JalroNia.Properties.Resources.closebtncm;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "Close";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // txt32
            // 
            this.txt32.ControlCode = null;
            this.txt32.Location = new System.Drawing.Point(887, 1766);
            this.txt32.Name = "txt32";
            this.txt32.Size = new System.Drawing.Size(100, 13);
            this.txt32.TabIndex = 215;
            this.txt32.Text = "label1";
            this.txt32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt32.Visible = false;
            // 
            // txt31
            // 
            this.txt31.ControlCode = null;
            this.txt31.Location = new System.Drawing.Point(621, 1766);
            this.txt31.Name = "txt31";
            this.txt31.Size = new System.Drawing.Size(100, 13);
            this.txt31.TabIndex = 214;
            this.txt31.Text = "label1";
            this.txt31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt31.Visible = false;
            // 
            // txt30
            // 
            this.txt30.ControlCode = null;
            this.txt30.Location = new System.Drawing.Point(350, 1766);
            this.txt30.Name = "txt30";
            this.txt30.Size = new System.Drawing.Size(100, 13);
            this.txt30.TabIndex = 213;
            this.txt30.Text = "label1";
            this.txt30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt30.Visible = false;
            // 
            // txt29
            // 
            this.txt29.ControlCode = null;
            this.txt29.Location = new System.Drawing.Point(83, 1766);
            this.txt29.Name = "txt29";
            this.txt29.Size = new System.Drawing.Size(100, 13);
            this.txt29.TabIndex = 212;
            this.txt29.Text = "label1";
            this.txt29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt29.Visible = false;
            // 
            // lbl32
            // 
            this.lbl32.AutoSize = true;
            this.lbl32.ControlCode = null;
            this.lbl32.Location = new System.Drawing.Point(898, 1850);
            this.lbl32.Name = "lbl32";
            this.lbl32.Size = new System.Drawing.Size(79, 13);
            this.lbl32.TabIndex = 211;
            this.lbl32.Text = "TOPRIGHT01";
            this.lbl32.Visible = false;
            // 
            // agg32
            // 
            this.agg32.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg32.BaseArcRadius = 80;
            this.agg32.BaseArcStart = 135;
            this.agg32.BaseArcSweep = 270;
            this.agg32.BaseArcWidth = 2;
            this.agg32.Cap_Idx = ((byte)(1));
            this.agg32.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg32.CapPosition = new System.Drawing.Point(10, 10);
            this.agg32.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg32.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg32.CapText = "";
            this.agg32.Center = new System.Drawing.Point(125, 125);
            this.agg32.Location = new System.Drawing.Point(811, 1686);
            this.agg32.MaxValue = 600F;
            this.agg32.MinValue = 0F;
            this.agg32.Name = "agg32";
            this.agg32.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg32.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg32.NeedleRadius = 80;
            this.agg32.NeedleType = 0;
            this.agg32.NeedleWidth = 2;
            this.agg32.Range_Idx = ((byte)(0));
            this.agg32.RangeColor = System.Drawing.Color.LightGreen;
            this.agg32.RangeEnabled = true;
            this.agg32.RangeEndValue = 600F;
            this.agg32.RangeInnerRadius = 70;
            this.agg32.RangeOuterRadius = 80;
            this.agg32.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg32.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg32.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg32.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg32.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg32.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg32.RangeStartValue = 0F;
            this.agg32.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg32.ScaleLinesInterInnerRadius = 73;
            this.agg32.ScaleLinesInterOuterRadius = 80;
            this.agg32.ScaleLinesInterWidth = 1;
            this.agg32.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg32.ScaleLinesMajorInnerRadius = 70;
            this.agg32.ScaleLinesMajorOuterRadius = 80;
            this.agg32.ScaleLinesMajorStepValue = 100F;
            this.agg32.ScaleLinesMajorWidth = 2;
            this.agg32.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg32.ScaleLinesMinorInnerRadius = 76;
            this.agg32.ScaleLinesMinorNumOf = 9;
            this.agg32.ScaleLinesMinorOuterRadius = 80;
            this.agg32.ScaleLinesMinorWidth = 1;
            this.agg32.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg32.ScaleNumbersFormat = null;
            this.agg32.ScaleNumbersRadius = 95;
            this.agg32.ScaleNumbersRotation = 0;
            this.agg32.ScaleNumbersStartScaleLine = 0;
            this.agg32.ScaleNumbersStepScaleLines = 1;
            this.agg32.Size = new System.Drawing.Size(262, 216);
            this.agg32.TabIndex = 210;
            this.agg32.Value = 50F;
            this.agg32.Visible = false;
            // 
            // lbl31
            // 
            this.lbl31.AutoSize = true;
            this.lbl31.ControlCode = null;
            this.lbl31.Location = new System.Drawing.Point(628, 1846);
            this.lbl31.Name = "lbl31";
            this.lbl31.Size = new System.Drawing.Size(79, 13);
            this.lbl31.TabIndex = 209;
            this.lbl31.Text = "TOPRIGHT01";
            this.lbl31.Visible = false;
            // 
            // agg31
            // 
            this.agg31.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg31.BaseArcRadius = 80;
            this.agg31.BaseArcStart = 135;
            this.agg31.BaseArcSweep = 270;
            this.agg31.BaseArcWidth = 2;
            this.agg31.Cap_Idx = ((byte)(1));
            this.agg31.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg31.CapPosition = new System.Drawing.Point(10, 10);
            this.agg31.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg31.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg31.CapText = "";
            this.agg31.Center = new System.Drawing.Point(125, 125);
            this.agg31.Location = new System.Drawing.Point(543, 1686);
            this.agg31.MaxValue = 600F;
            this.agg31.MinValue = 0F;
            this.agg31.Name = "agg31";
            this.agg31.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg31.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg31.NeedleRadius = 80;
            this.agg31.NeedleType = 0;
            this.agg31.NeedleWidth = 2;
            this.agg31.Range_Idx = ((byte)(0));
            this.agg31.RangeColor = System.Drawing.Color.LightGreen;
            this.agg31.RangeEnabled = true;
            this.agg31.RangeEndValue = 600F;
            this.agg31.RangeInnerRadius = 70;
            this.agg31.RangeOuterRadius = 80;
            this.agg31.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg31.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg31.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg31.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg31.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg31.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg31.RangeStartValue = 0F;
            this.agg31.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg31.ScaleLinesInterInnerRadius = 73;
            this.agg31.ScaleLinesInterOuterRadius = 80;
            this.agg31.ScaleLinesInterWidth = 1;
            this.agg31.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg31.ScaleLinesMajorInnerRadius = 70;
            this.agg31.ScaleLinesMajorOuterRadius = 80;
            this.agg31.ScaleLinesMajorStepValue = 100F;
            this.agg31.ScaleLinesMajorWidth = 2;
            this.agg31.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg31.ScaleLinesMinorInnerRadius = 76;
            this.agg31.ScaleLinesMinorNumOf = 9;
            this.agg31.ScaleLinesMinorOuterRadius = 80;
            this.agg31.ScaleLinesMinorWidth = 1;
            this.agg31.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg31.ScaleNumbersFormat = null;
            this.agg31.ScaleNumbersRadius = 95;
            this.agg31.ScaleNumbersRotation = 0;
            this.agg31.ScaleNumbersStartScaleLine = 0;
            this.agg31.ScaleNumbersStepScaleLines = 1;
            this.agg31.Size = new System.Drawing.Size(262, 216);
            this.agg31.TabIndex = 208;
            this.agg31.Value = 50F;
            this.agg31.Visible = false;
            // 
            // lbl30
            // 
            this.lbl30.AutoSize = true;
            this.lbl30.ControlCode = null;
            this.lbl30.Location = new System.Drawing.Point(361, 1850);
            this.lbl30.Name = "lbl30";
            this.lbl30.Size = new System.Drawing.Size(79, 13);
            this.lbl30.TabIndex = 207;
            this.lbl30.Text = "TOPRIGHT01";
            this.lbl30.Visible = false;
            // 
            // agg30
            // 
            this.agg30.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg30.BaseArcRadius = 80;
            this.agg30.BaseArcStart = 135;
            this.agg30.BaseArcSweep = 270;
            this.agg30.BaseArcWidth = 2;
            this.agg30.Cap_Idx = ((byte)(1));
            this.agg30.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg30.CapPosition = new System.Drawing.Point(10, 10);
            this.agg30.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg30.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg30.CapText = "";
            this.agg30.Center = new System.Drawing.Point(125, 125);
            this.agg30.Location = new System.Drawing.Point(274, 1686);
            this.agg30.MaxValue = 600F;
            this.agg30.MinValue = 0F;
            this.agg30.Name = "agg30";
            this.agg30.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg30.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg30.NeedleRadius = 80;
            this.agg30.NeedleType = 0;
            this.agg30.NeedleWidth = 2;
            this.agg30.Range_Idx = ((byte)(0));
            this.agg30.RangeColor = System.Drawing.Color.LightGreen;
            this.agg30.RangeEnabled = true;
            this.agg30.RangeEndValue = 600F;
            this.agg30.RangeInnerRadius = 70;
            this.agg30.RangeOuterRadius = 80;
            this.agg30.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg30.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg30.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg30.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg30.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg30.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg30.RangeStartValue = 0F;
            this.agg30.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg30.ScaleLinesInterInnerRadius = 73;
            this.agg30.ScaleLinesInterOuterRadius = 80;
            this.agg30.ScaleLinesInterWidth = 1;
            this.agg30.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg30.ScaleLinesMajorInnerRadius = 70;
            this.agg30.ScaleLinesMajorOuterRadius = 80;
            this.agg30.ScaleLinesMajorStepValue = 100F;
            this.agg30.ScaleLinesMajorWidth = 2;
            this.agg30.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg30.ScaleLinesMinorInnerRadius = 76;
            this.agg30.ScaleLinesMinorNumOf = 9;
            this.agg30.ScaleLinesMinorOuterRadius = 80;
            this.agg30.ScaleLinesMinorWidth = 1;
            this.agg30.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg30.ScaleNumbersFormat = null;
            this.agg30.ScaleNumbersRadius = 95;
            this.agg30.ScaleNumbersRotation = 0;
            this.agg30.ScaleNumbersStartScaleLine = 0;
            this.agg30.ScaleNumbersStepScaleLines = 1;
            this.agg30.Size = new System.Drawing.Size(262, 216);
            this.agg30.TabIndex = 206;
            this.agg30.Value = 50F;
            this.agg30.Visible = false;
            // 
            // lbl29
            // 
            this.lbl29.AutoSize = true;
            this.lbl29.ControlCode = null;
            this.lbl29.Location = new System.Drawing.Point(91, 1846);
            this.lbl29.Name = "lbl29";
            this.lbl29.Size = new System.Drawing.Size(79, 13);
            this.lbl29.TabIndex = 205;
            this.lbl29.Text = "TOPRIGHT01";
            this.lbl29.Visible = false;
            // 
            // agg29
            // 
            this.agg29.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg29.BaseArcRadius = 80;
            this.agg29.BaseArcStart = 135;
            this.agg29.BaseArcSweep = 270;
            this.agg29.BaseArcWidth = 2;
            this.agg29.Cap_Idx = ((byte)(1));
            this.agg29.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg29.CapPosition = new System.Drawing.Point(10, 10);
            this.agg29.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg29.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg29.CapText = "";
            this.agg29.Center = new System.Drawing.Point(125, 125);
            this.agg29.Location = new System.Drawing.Point(6, 1686);
            this.agg29.MaxValue = 600F;
            this.agg29.MinValue = 0F;
            this.agg29.Name = "agg29";
            this.agg29.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg29.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg29.NeedleRadius = 80;
            this.agg29.NeedleType = 0;
            this.agg29.NeedleWidth = 2;
            this.agg29.Range_Idx = ((byte)(0));
            this.agg29.RangeColor = System.Drawing.Color.LightGreen;
            this.agg29.RangeEnabled = true;
            this.agg29.RangeEndValue = 600F;
            this.agg29.RangeInnerRadius = 70;
            this.agg29.RangeOuterRadius = 80;
            this.agg29.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg29.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg29.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg29.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg29.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg29.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg29.RangeStartValue = 0F;
            this.agg29.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg29.ScaleLinesInterInnerRadius = 73;
            this.agg29.ScaleLinesInterOuterRadius = 80;
            this.agg29.ScaleLinesInterWidth = 1;
            this.agg29.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg29.ScaleLinesMajorInnerRadius = 70;
            this.agg29.ScaleLinesMajorOuterRadius = 80;
            this.agg29.ScaleLinesMajorStepValue = 100F;
            this.agg29.ScaleLinesMajorWidth = 2;
            this.agg29.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg29.ScaleLinesMinorInnerRadius = 76;
            this.agg29.ScaleLinesMinorNumOf = 9;
            this.agg29.ScaleLinesMinorOuterRadius = 80;
            this.agg29.ScaleLinesMinorWidth = 1;
            this.agg29.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg29.ScaleNumbersFormat = null;
            this.agg29.ScaleNumbersRadius = 95;
            this.agg29.ScaleNumbersRotation = 0;
            this.agg29.ScaleNumbersStartScaleLine = 0;
            this.agg29.ScaleNumbersStepScaleLines = 1;
            this.agg29.Size = new System.Drawing.Size(262, 216);
            this.agg29.TabIndex = 204;
            this.agg29.Value = 50F;
            this.agg29.Visible = false;
            // 
            // txt28
            // 
            this.txt28.ControlCode = null;
            this.txt28.Location = new System.Drawing.Point(885, 1532);
            this.txt28.Name = "txt28";
            this.txt28.Size = new System.Drawing.Size(100, 13);
            this.txt28.TabIndex = 203;
            this.txt28.Text = "label1";
            this.txt28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt28.Visible = false;
            // 
            // txt27
            // 
            this.txt27.ControlCode = null;
            this.txt27.Location = new System.Drawing.Point(617, 1532);
            this.txt27.Name = "txt27";
            this.txt27.Size = new System.Drawing.Size(100, 13);
            this.txt27.TabIndex = 202;
            this.txt27.Text = "label1";
            this.txt27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt27.Visible = false;
            // 
            // txt26
            // 
            this.txt26.ControlCode = null;
            this.txt26.Location = new System.Drawing.Point(348, 1532);
            this.txt26.Name = "txt26";
            this.txt26.Size = new System.Drawing.Size(100, 13);
            this.txt26.TabIndex = 201;
            this.txt26.Text = "label1";
            this.txt26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt26.Visible = false;
            // 
            // txt25
            // 
            this.txt25.ControlCode = null;
            this.txt25.Location = new System.Drawing.Point(80, 1532);
            this.txt25.Name = "txt25";
            this.txt25.Size = new System.Drawing.Size(100, 13);
            this.txt25.TabIndex = 200;
            this.txt25.Text = "label1";
            this.txt25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt25.Visible = false;
            // 
            // lbl28
            // 
            this.lbl28.AutoSize = true;
            this.lbl28.ControlCode = null;
            this.lbl28.Location = new System.Drawing.Point(895, 1616);
            this.lbl28.Name = "lbl28";
            this.lbl28.Size = new System.Drawing.Size(79, 13);
            this.lbl28.TabIndex = 199;
            this.lbl28.Text = "TOPRIGHT01";
            this.lbl28.Visible = false;
            // 
            // agg28
            // 
            this.agg28.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg28.BaseArcRadius = 80;
            this.agg28.BaseArcStart = 135;
            this.agg28.BaseArcSweep = 270;
            this.agg28.BaseArcWidth = 2;
            this.agg28.Cap_Idx = ((byte)(1));
            this.agg28.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg28.CapPosition = new System.Drawing.Point(10, 10);
            this.agg28.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg28.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg28.CapText = "";
            this.agg28.Center = new System.Drawing.Point(125, 125);
            this.agg28.Location = new System.Drawing.Point(808, 1452);
            this.agg28.MaxValue = 600F;
            this.agg28.MinValue = 0F;
            this.agg28.Name = "agg28";
            this.agg28.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg28.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg28.NeedleRadius = 80;
            this.agg28.NeedleType = 0;
            this.agg28.NeedleWidth = 2;
            this.agg28.Range_Idx = ((byte)(0));
            this.agg28.RangeColor = System.Drawing.Color.LightGreen;
            this.agg28.RangeEnabled = true;
            this.agg28.RangeEndValue = 600F;
            this.agg28.RangeInnerRadius = 70;
            this.agg28.RangeOuterRadius = 80;
            this.agg28.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg28.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg28.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg28.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg28.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg28.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg28.RangeStartValue = 0F;
            this.agg28.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg28.ScaleLinesInterInnerRadius = 73;
            this.agg28.ScaleLinesInterOuterRadius = 80;
            this.agg28.ScaleLinesInterWidth = 1;
            this.agg28.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg28.ScaleLinesMajorInnerRadius = 70;
            this.agg28.ScaleLinesMajorOuterRadius = 80;
            this.agg28.ScaleLinesMajorStepValue = 100F;
            this.agg28.ScaleLinesMajorWidth = 2;
            this.agg28.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg28.ScaleLinesMinorInnerRadius = 76;
            this.agg28.ScaleLinesMinorNumOf = 9;
            this.agg28.ScaleLinesMinorOuterRadius = 80;
            this.agg28.ScaleLinesMinorWidth = 1;
            this.agg28.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg28.ScaleNumbersFormat = null;
            this.agg28.ScaleNumbersRadius = 95;
            this.agg28.ScaleNumbersRotation = 0;
            this.agg28.ScaleNumbersStartScaleLine = 0;
            this.agg28.ScaleNumbersStepScaleLines = 1;
            this.agg28.Size = new System.Drawing.Size(262, 216);
            this.agg28.TabIndex = 198;
            this.agg28.Value = 50F;
            this.agg28.Visible = false;
            // 
            // lbl27
            // 
            this.lbl27.AutoSize = true;
            this.lbl27.ControlCode = null;
            this.lbl27.Location = new System.Drawing.Point(625, 1612);
            this.lbl27.Name = "lbl27";
            this.lbl27.Size = new System.Drawing.Size(79, 13);
            this.lbl27.TabIndex = 197;
            this.lbl27.Text = "TOPRIGHT01";
            this.lbl27.Visible = false;
            // 
            // agg27
            // 
            this.agg27.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg27.BaseArcRadius = 80;
            this.agg27.BaseArcStart = 135;
            this.agg27.BaseArcSweep = 270;
            this.agg27.BaseArcWidth = 2;
            this.agg27.Cap_Idx = ((byte)(1));
            this.agg27.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg27.CapPosition = new System.Drawing.Point(10, 10);
            this.agg27.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg27.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg27.CapText = "";
            this.agg27.Center = new System.Drawing.Point(125, 125);
            this.agg27.Location = new System.Drawing.Point(540, 1452);
            this.agg27.MaxValue = 600F;
            this.agg27.MinValue = 0F;
            this.agg27.Name = "agg27";
            this.agg27.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg27.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg27.NeedleRadius = 80;
            this.agg27.NeedleType = 0;
            this.agg27.NeedleWidth = 2;
            this.agg27.Range_Idx = ((byte)(0));
            this.agg27.RangeColor = System.Drawing.Color.LightGreen;
            this.agg27.RangeEnabled = true;
            this.agg27.RangeEndValue = 600F;
            this.agg27.RangeInnerRadius = 70;
            this.agg27.RangeOuterRadius = 80;
            this.agg27.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg27.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg27.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg27.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg27.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg27.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg27.RangeStartValue = 0F;
            this.agg27.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg27.ScaleLinesInterInnerRadius = 73;
            this.agg27.ScaleLinesInterOuterRadius = 80;
            this.agg27.ScaleLinesInterWidth = 1;
            this.agg27.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg27.ScaleLinesMajorInnerRadius = 70;
            this.agg27.ScaleLinesMajorOuterRadius = 80;
            this.agg27.ScaleLinesMajorStepValue = 100F;
            this.agg27.ScaleLinesMajorWidth = 2;
            this.agg27.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg27.ScaleLinesMinorInnerRadius = 76;
            this.agg27.ScaleLinesMinorNumOf = 9;
            this.agg27.ScaleLinesMinorOuterRadius = 80;
            this.agg27.ScaleLinesMinorWidth = 1;
            this.agg27.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg27.ScaleNumbersFormat = null;
            this.agg27.ScaleNumbersRadius = 95;
            this.agg27.ScaleNumbersRotation = 0;
            this.agg27.ScaleNumbersStartScaleLine = 0;
            this.agg27.ScaleNumbersStepScaleLines = 1;
            this.agg27.Size = new System.Drawing.Size(262, 216);
            this.agg27.TabIndex = 196;
            this.agg27.Value = 50F;
            this.agg27.Visible = false;
            // 
            // lbl26
            // 
            this.lbl26.AutoSize = true;
            this.lbl26.ControlCode = null;
            this.lbl26.Location = new System.Drawing.Point(358, 1616);
            this.lbl26.Name = "lbl26";
            this.lbl26.Size = new System.Drawing.Size(79, 13);
            this.lbl26.TabIndex = 195;
            this.lbl26.Text = "TOPRIGHT01";
            this.lbl26.Visible = false;
            // 
            // agg26
            // 
            this.agg26.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg26.BaseArcRadius = 80;
            this.agg26.BaseArcStart = 135;
            this.agg26.BaseArcSweep = 270;
            this.agg26.BaseArcWidth = 2;
            this.agg26.Cap_Idx = ((byte)(1));
            this.agg26.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg26.CapPosition = new System.Drawing.Point(10, 10);
            this.agg26.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg26.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg26.CapText = "";
            this.agg26.Center = new System.Drawing.Point(125, 125);
            this.agg26.Location = new System.Drawing.Point(271, 1452);
            this.agg26.MaxValue = 600F;
            this.agg26.MinValue = 0F;
            this.agg26.Name = "agg26";
            this.agg26.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg26.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg26.NeedleRadius = 80;
            this.agg26.NeedleType = 0;
            this.agg26.NeedleWidth = 2;
            this.agg26.Range_Idx = ((byte)(0));
            this.agg26.RangeColor = System.Drawing.Color.LightGreen;
            this.agg26.RangeEnabled = true;
            this.agg26.RangeEndValue = 600F;
            this.agg26.RangeInnerRadius = 70;
            this.agg26.RangeOuterRadius = 80;
            this.agg26.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg26.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg26.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg26.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg26.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg26.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg26.RangeStartValue = 0F;
            this.agg26.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg26.ScaleLinesInterInnerRadius = 73;
            this.agg26.ScaleLinesInterOuterRadius = 80;
            this.agg26.ScaleLinesInterWidth = 1;
            this.agg26.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg26.ScaleLinesMajorInnerRadius = 70;
            this.agg26.ScaleLinesMajorOuterRadius = 80;
            this.agg26.ScaleLinesMajorStepValue = 100F;
            this.agg26.ScaleLinesMajorWidth = 2;
            this.agg26.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg26.ScaleLinesMinorInnerRadius = 76;
            this.agg26.ScaleLinesMinorNumOf = 9;
            this.agg26.ScaleLinesMinorOuterRadius = 80;
            this.agg26.ScaleLinesMinorWidth = 1;
            this.agg26.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg26.ScaleNumbersFormat = null;
            this.agg26.ScaleNumbersRadius = 95;
            this.agg26.ScaleNumbersRotation = 0;
            this.agg26.ScaleNumbersStartScaleLine = 0;
            this.agg26.ScaleNumbersStepScaleLines = 1;
            this.agg26.Size = new System.Drawing.Size(262, 216);
            this.agg26.TabIndex = 194;
            this.agg26.Value = 50F;
            this.agg26.Visible = false;
            // 
            // lbl25
            // 
            this.lbl25.AutoSize = true;
            this.lbl25.ControlCode = null;
            this.lbl25.Location = new System.Drawing.Point(88, 1612);
            this.lbl25.Name = "lbl25";
            this.lbl25.Size = new System.Drawing.Size(79, 13);
            this.lbl25.TabIndex = 193;
            this.lbl25.Text = "TOPRIGHT01";
            this.lbl25.Visible = false;
            // 
            // agg25
            // 
            this.agg25.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg25.BaseArcRadius = 80;
            this.agg25.BaseArcStart = 135;
            this.agg25.BaseArcSweep = 270;
            this.agg25.BaseArcWidth = 2;
            this.agg25.Cap_Idx = ((byte)(1));
            this.agg25.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg25.CapPosition = new System.Drawing.Point(10, 10);
            this.agg25.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg25.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg25.CapText = "";
            this.agg25.Center = new System.Drawing.Point(125, 125);
            this.agg25.Location = new System.Drawing.Point(3, 1452);
            this.agg25.MaxValue = 600F;
            this.agg25.MinValue = 0F;
            this.agg25.Name = "agg25";
            this.agg25.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg25.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg25.NeedleRadius = 80;
            this.agg25.NeedleType = 0;
            this.agg25.NeedleWidth = 2;
            this.agg25.Range_Idx = ((byte)(0));
            this.agg25.RangeColor = System.Drawing.Color.LightGreen;
            this.agg25.RangeEnabled = true;
            this.agg25.RangeEndValue = 600F;
            this.agg25.RangeInnerRadius = 70;
            this.agg25.RangeOuterRadius = 80;
            this.agg25.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg25.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg25.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg25.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg25.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg25.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg25.RangeStartValue = 0F;
            this.agg25.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg25.ScaleLinesInterInnerRadius = 73;
            this.agg25.ScaleLinesInterOuterRadius = 80;
            this.agg25.ScaleLinesInterWidth = 1;
            this.agg25.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg25.ScaleLinesMajorInnerRadius = 70;
            this.agg25.ScaleLinesMajorOuterRadius = 80;
            this.agg25.ScaleLinesMajorStepValue = 100F;
            this.agg25.ScaleLinesMajorWidth = 2;
            this.agg25.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg25.ScaleLinesMinorInnerRadius = 76;
            this.agg25.ScaleLinesMinorNumOf = 9;
            this.agg25.ScaleLinesMinorOuterRadius = 80;
            this.agg25.ScaleLinesMinorWidth = 1;
            this.agg25.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg25.ScaleNumbersFormat = null;
            this.agg25.ScaleNumbersRadius = 95;
            this.agg25.ScaleNumbersRotation = 0;
            this.agg25.ScaleNumbersStartScaleLine = 0;
            this.agg25.ScaleNumbersStepScaleLines = 1;
            this.agg25.Size = new System.Drawing.Size(262, 216);
            this.agg25.TabIndex = 192;
            this.agg25.Value = 50F;
            this.agg25.Visible = false;
            // 
            // txt24
            // 
            this.txt24.ControlCode = null;
            this.txt24.Location = new System.Drawing.Point(885, 1302);
            this.txt24.Name = "txt24";
            this.txt24.Size = new System.Drawing.Size(100, 13);
            this.txt24.TabIndex = 191;
            this.txt24.Text = "label1";
            this.txt24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt24.Visible = false;
            // 
            // txt23
            // 
            this.txt23.ControlCode = null;
            this.txt23.Location = new System.Drawing.Point(617, 1302);
            this.txt23.Name = "txt23";
            this.txt23.Size = new System.Drawing.Size(100, 13);
            this.txt23.TabIndex = 190;
            this.txt23.Text = "label1";
            this.txt23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt23.Visible = false;
            // 
            // txt22
            // 
            this.txt22.ControlCode = null;
            this.txt22.Location = new System.Drawing.Point(348, 1302);
            this.txt22.Name = "txt22";
            this.txt22.Size = new System.Drawing.Size(100, 13);
            this.txt22.TabIndex = 189;
            this.txt22.Text = "label1";
            this.txt22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt22.Visible = false;
            // 
            // txt21
            // 
            this.txt21.ControlCode = null;
            this.txt21.Location = new System.Drawing.Point(79, 1303);
            this.txt21.Name = "txt21";
            this.txt21.Size = new System.Drawing.Size(100, 13);
            this.txt21.TabIndex = 188;
            this.txt21.Text = "label1";
            this.txt21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt21.Visible = false;
            // 
            // lbl24
            // 
            this.lbl24.AutoSize = true;
            this.lbl24.ControlCode = null;
            this.lbl24.Location = new System.Drawing.Point(895, 1386);
            this.lbl24.Name = "lbl24";
            this.lbl24.Size = new System.Drawing.Size(79, 13);
            this.lbl24.TabIndex = 187;
            this.lbl24.Text = "TOPRIGHT01";
            this.lbl24.Visible = false;
            // 
            // agg24
            // 
            this.agg24.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg24.BaseArcRadius = 80;
            this.agg24.BaseArcStart = 135;
            this.agg24.BaseArcSweep = 270;
            this.agg24.BaseArcWidth = 2;
            this.agg24.Cap_Idx = ((byte)(1));
            this.agg24.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg24.CapPosition = new System.Drawing.Point(10, 10);
            this.agg24.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg24.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg24.CapText = "";
            this.agg24.Center = new System.Drawing.Point(125, 125);
            this.agg24.Location = new System.Drawing.Point(808, 1222);
            this.agg24.MaxValue = 600F;
            this.agg24.MinValue = 0F;
            this.agg24.Name = "agg24";
            this.agg24.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg24.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg24.NeedleRadius = 80;
            this.agg24.NeedleType = 0;
            this.agg24.NeedleWidth = 2;
            this.agg24.Range_Idx = ((byte)(0));
            this.agg24.RangeColor = System.Drawing.Color.LightGreen;
            this.agg24.RangeEnabled = true;
            this.agg24.RangeEndValue = 600F;
            this.agg24.RangeInnerRadius = 70;
            this.agg24.RangeOuterRadius = 80;
            this.agg24.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg24.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg24.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg24.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg24.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg24.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg24.RangeStartValue = 0F;
            this.agg24.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg24.ScaleLinesInterInnerRadius = 73;
            this.agg24.ScaleLinesInterOuterRadius = 80;
            this.agg24.ScaleLinesInterWidth = 1;
            this.agg24.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg24.ScaleLinesMajorInnerRadius = 70;
            this.agg24.ScaleLinesMajorOuterRadius = 80;
            this.agg24.ScaleLinesMajorStepValue = 100F;
            this.agg24.ScaleLinesMajorWidth = 2;
            this.agg24.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg24.ScaleLinesMinorInnerRadius = 76;
            this.agg24.ScaleLinesMinorNumOf = 9;
            this.agg24.ScaleLinesMinorOuterRadius = 80;
            this.agg24.ScaleLinesMinorWidth = 1;
            this.agg24.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg24.ScaleNumbersFormat = null;
            this.agg24.ScaleNumbersRadius = 95;
            this.agg24.ScaleNumbersRotation = 0;
            this.agg24.ScaleNumbersStartScaleLine = 0;
            this.agg24.ScaleNumbersStepScaleLines = 1;
            this.agg24.Size = new System.Drawing.Size(262, 216);
            this.agg24.TabIndex = 186;
            this.agg24.Value = 50F;
            this.agg24.Visible = false;
            // 
            // lbl23
            // 
            this.lbl23.AutoSize = true;
            this.lbl23.ControlCode = null;
            this.lbl23.Location = new System.Drawing.Point(625, 1382);
            this.lbl23.Name = "lbl23";
            this.lbl23.Size = new System.Drawing.Size(79, 13);
            this.lbl23.TabIndex = 185;
            this.lbl23.Text = "TOPRIGHT01";
            this.lbl23.Visible = false;
            // 
            // agg23
            // 
            this.agg23.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg23.BaseArcRadius = 80;
            this.agg23.BaseArcStart = 135;
            this.agg23.BaseArcSweep = 270;
            this.agg23.BaseArcWidth = 2;
            this.agg23.Cap_Idx = ((byte)(1));
            this.agg23.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg23.CapPosition = new System.Drawing.Point(10, 10);
            this.agg23.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg23.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg23.CapText = "";
            this.agg23.Center = new System.Drawing.Point(125, 125);
            this.agg23.Location = new System.Drawing.Point(540, 1222);
            this.agg23.MaxValue = 600F;
            this.agg23.MinValue = 0F;
            this.agg23.Name = "agg23";
            this.agg23.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg23.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg23.NeedleRadius = 80;
            this.agg23.NeedleType = 0;
            this.agg23.NeedleWidth = 2;
            this.agg23.Range_Idx = ((byte)(0));
            this.agg23.RangeColor = System.Drawing.Color.LightGreen;
            this.agg23.RangeEnabled = true;
            this.agg23.RangeEndValue = 600F;
            this.agg23.RangeInnerRadius = 70;
            this.agg23.RangeOuterRadius = 80;
            this.agg23.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg23.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg23.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg23.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg23.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg23.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg23.RangeStartValue = 0F;
            this.agg23.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg23.ScaleLinesInterInnerRadius = 73;
            this.agg23.ScaleLinesInterOuterRadius = 80;
            this.agg23.ScaleLinesInterWidth = 1;
            this.agg23.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg23.ScaleLinesMajorInnerRadius = 70;
            this.agg23.ScaleLinesMajorOuterRadius = 80;
            this.agg23.ScaleLinesMajorStepValue = 100F;
            this.agg23.ScaleLinesMajorWidth = 2;
            this.agg23.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg23.ScaleLinesMinorInnerRadius = 76;
            this.agg23.ScaleLinesMinorNumOf = 9;
            this.agg23.ScaleLinesMinorOuterRadius = 80;
            this.agg23.ScaleLinesMinorWidth = 1;
            this.agg23.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg23.ScaleNumbersFormat = null;
            this.agg23.ScaleNumbersRadius = 95;
            this.agg23.ScaleNumbersRotation = 0;
            this.agg23.ScaleNumbersStartScaleLine = 0;
            this.agg23.ScaleNumbersStepScaleLines = 1;
            this.agg23.Size = new System.Drawing.Size(262, 216);
            this.agg23.TabIndex = 184;
            this.agg23.Value = 50F;
            this.agg23.Visible = false;
            // 
            // lbl22
            // 
            this.lbl22.AutoSize = true;
            this.lbl22.ControlCode = null;
            this.lbl22.Location = new System.Drawing.Point(358, 1386);
            this.lbl22.Name = "lbl22";
            this.lbl22.Size = new System.Drawing.Size(79, 13);
            this.lbl22.TabIndex = 183;
            this.lbl22.Text = "TOPRIGHT01";
            this.lbl22.Visible = false;
            // 
            // agg22
            // 
            this.agg22.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg22.BaseArcRadius = 80;
            this.agg22.BaseArcStart = 135;
            this.agg22.BaseArcSweep = 270;
            this.agg22.BaseArcWidth = 2;
            this.agg22.Cap_Idx = ((byte)(1));
            this.agg22.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg22.CapPosition = new System.Drawing.Point(10, 10);
            this.agg22.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg22.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg22.CapText = "";
            this.agg22.Center = new System.Drawing.Point(125, 125);
            this.agg22.Location = new System.Drawing.Point(271, 1222);
            this.agg22.MaxValue = 600F;
            this.agg22.MinValue = 0F;
            this.agg22.Name = "agg22";
            this.agg22.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg22.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg22.NeedleRadius = 80;
            this.agg22.NeedleType = 0;
            this.agg22.NeedleWidth = 2;
            this.agg22.Range_Idx = ((byte)(0));
            this.agg22.RangeColor = System.Drawing.Color.LightGreen;
            this.agg22.RangeEnabled = true;
            this.agg22.RangeEndValue = 600F;
            this.agg22.RangeInnerRadius = 70;
            this.agg22.RangeOuterRadius = 80;
            this.agg22.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg22.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg22.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg22.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg22.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg22.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg22.RangeStartValue = 0F;
            this.agg22.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg22.ScaleLinesInterInnerRadius = 73;
            this.agg22.ScaleLinesInterOuterRadius = 80;
            this.agg22.ScaleLinesInterWidth = 1;
            this.agg22.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg22.ScaleLinesMajorInnerRadius = 70;
            this.agg22.ScaleLinesMajorOuterRadius = 80;
            this.agg22.ScaleLinesMajorStepValue = 100F;
            this.agg22.ScaleLinesMajorWidth = 2;
            this.agg22.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg22.ScaleLinesMinorInnerRadius = 76;
            this.agg22.ScaleLinesMinorNumOf = 9;
            this.agg22.ScaleLinesMinorOuterRadius = 80;
            this.agg22.ScaleLinesMinorWidth = 1;
            this.agg22.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg22.ScaleNumbersFormat = null;
            this.agg22.ScaleNumbersRadius = 95;
            this.agg22.ScaleNumbersRotation = 0;
            this.agg22.ScaleNumbersStartScaleLine = 0;
            this.agg22.ScaleNumbersStepScaleLines = 1;
            this.agg22.Size = new System.Drawing.Size(262, 216);
            this.agg22.TabIndex = 182;
            this.agg22.Value = 50F;
            this.agg22.Visible = false;
            // 
            // lbl21
            // 
            this.lbl21.AutoSize = true;
            this.lbl21.ControlCode = null;
            this.lbl21.Location = new System.Drawing.Point(88, 1382);
            this.lbl21.Name = "lbl21";
            this.lbl21.Size = new System.Drawing.Size(79, 13);
            this.lbl21.TabIndex = 181;
            this.lbl21.Text = "TOPRIGHT01";
            this.lbl21.Visible = false;
            // 
            // agg21
            // 
            this.agg21.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg21.BaseArcRadius = 80;
            this.agg21.BaseArcStart = 135;
            this.agg21.BaseArcSweep = 270;
            this.agg21.BaseArcWidth = 2;
            this.agg21.Cap_Idx = ((byte)(1));
            this.agg21.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg21.CapPosition = new System.Drawing.Point(10, 10);
            this.agg21.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg21.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg21.CapText = "";
            this.agg21.Center = new System.Drawing.Point(125, 125);
            this.agg21.Location = new System.Drawing.Point(3, 1222);
            this.agg21.MaxValue = 600F;
            this.agg21.MinValue = 0F;
            this.agg21.Name = "agg21";
            this.agg21.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg21.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg21.NeedleRadius = 80;
            this.agg21.NeedleType = 0;
            this.agg21.NeedleWidth = 2;
            this.agg21.Range_Idx = ((byte)(0));
            this.agg21.RangeColor = System.Drawing.Color.LightGreen;
            this.agg21.RangeEnabled = true;
            this.agg21.RangeEndValue = 600F;
            this.agg21.RangeInnerRadius = 70;
            this.agg21.RangeOuterRadius = 80;
            this.agg21.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg21.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg21.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg21.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg21.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg21.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg21.RangeStartValue = 0F;
            this.agg21.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg21.ScaleLinesInterInnerRadius = 73;
            this.agg21.ScaleLinesInterOuterRadius = 80;
            this.agg21.ScaleLinesInterWidth = 1;
            this.agg21.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg21.ScaleLinesMajorInnerRadius = 70;
            this.agg21.ScaleLinesMajorOuterRadius = 80;
            this.agg21.ScaleLinesMajorStepValue = 100F;
            this.agg21.ScaleLinesMajorWidth = 2;
            this.agg21.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg21.ScaleLinesMinorInnerRadius = 76;
            this.agg21.ScaleLinesMinorNumOf = 9;
            this.agg21.ScaleLinesMinorOuterRadius = 80;
            this.agg21.ScaleLinesMinorWidth = 1;
            this.agg21.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg21.ScaleNumbersFormat = null;
            this.agg21.ScaleNumbersRadius = 95;
            this.agg21.ScaleNumbersRotation = 0;
            this.agg21.ScaleNumbersStartScaleLine = 0;
            this.agg21.ScaleNumbersStepScaleLines = 1;
            this.agg21.Size = new System.Drawing.Size(262, 216);
            this.agg21.TabIndex = 180;
            this.agg21.Value = 50F;
            this.agg21.Visible = false;
            // 
            // txt20
            // 
            this.txt20.ControlCode = null;
            this.txt20.Location = new System.Drawing.Point(882, 1068);
            this.txt20.Name = "txt20";
            this.txt20.Size = new System.Drawing.Size(100, 13);
            this.txt20.TabIndex = 179;
            this.txt20.Text = "label1";
            this.txt20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt20.Visible = false;
            // 
            // txt19
            // 
            this.txt19.ControlCode = null;
            this.txt19.Location = new System.Drawing.Point(614, 1068);
            this.txt19.Name = "txt19";
            this.txt19.Size = new System.Drawing.Size(100, 13);
            this.txt19.TabIndex = 178;
            this.txt19.Text = "label1";
            this.txt19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt19.Visible = false;
            // 
            // txt18
            // 
            this.txt18.ControlCode = null;
            this.txt18.Location = new System.Drawing.Point(344, 1068);
            this.txt18.Name = "txt18";
            this.txt18.Size = new System.Drawing.Size(100, 13);
            this.txt18.TabIndex = 177;
            this.txt18.Text = "label1";
            this.txt18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt18.Visible = false;
            // 
            // txt17
            // 
            this.txt17.ControlCode = null;
            this.txt17.Location = new System.Drawing.Point(78, 1074);
            this.txt17.Name = "txt17";
            this.txt17.Size = new System.Drawing.Size(100, 13);
            this.txt17.TabIndex = 176;
            this.txt17.Text = "label1";
            this.txt17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt17.Visible = false;
            // 
            // lbl20
            // 
            this.lbl20.AutoSize = true;
            this.lbl20.ControlCode = null;
            this.lbl20.Location = new System.Drawing.Point(892, 1152);
            this.lbl20.Name = "lbl20";
            this.lbl20.Size = new System.Drawing.Size(79, 13);
            this.lbl20.TabIndex = 175;
            this.lbl20.Text = "TOPRIGHT01";
            this.lbl20.Visible = false;
            // 
            // agg20
            // 
            this.agg20.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg20.BaseArcRadius = 80;
            this.agg20.BaseArcStart = 135;
            this.agg20.BaseArcSweep = 270;
            this.agg20.BaseArcWidth = 2;
            this.agg20.Cap_Idx = ((byte)(1));
            this.agg20.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg20.CapPosition = new System.Drawing.Point(10, 10);
            this.agg20.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg20.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg20.CapText = "";
            this.agg20.Center = new System.Drawing.Point(125, 125);
            this.agg20.Location = new System.Drawing.Point(805, 988);
            this.agg20.MaxValue = 600F;
            this.agg20.MinValue = 0F;
            this.agg20.Name = "agg20";
            this.agg20.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg20.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg20.NeedleRadius = 80;
            this.agg20.NeedleType = 0;
            this.agg20.NeedleWidth = 2;
            this.agg20.Range_Idx = ((byte)(0));
            this.agg20.RangeColor = System.Drawing.Color.LightGreen;
            this.agg20.RangeEnabled = true;
            this.agg20.RangeEndValue = 600F;
            this.agg20.RangeInnerRadius = 70;
            this.agg20.RangeOuterRadius = 80;
            this.agg20.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg20.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg20.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg20.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg20.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg20.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg20.RangeStartValue = 0F;
            this.agg20.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg20.ScaleLinesInterInnerRadius = 73;
            this.agg20.ScaleLinesInterOuterRadius = 80;
            this.agg20.ScaleLinesInterWidth = 1;
            this.agg20.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg20.ScaleLinesMajorInnerRadius = 70;
            this.agg20.ScaleLinesMajorOuterRadius = 80;
            this.agg20.ScaleLinesMajorStepValue = 100F;
            this.agg20.ScaleLinesMajorWidth = 2;
            this.agg20.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg20.ScaleLinesMinorInnerRadius = 76;
            this.agg20.ScaleLinesMinorNumOf = 9;
            this.agg20.ScaleLinesMinorOuterRadius = 80;
            this.agg20.ScaleLinesMinorWidth = 1;
            this.agg20.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg20.ScaleNumbersFormat = null;
            this.agg20.ScaleNumbersRadius = 95;
            this.agg20.ScaleNumbersRotation = 0;
            this.agg20.ScaleNumbersStartScaleLine = 0;
            this.agg20.ScaleNumbersStepScaleLines = 1;
            this.agg20.Size = new System.Drawing.Size(262, 216);
            this.agg20.TabIndex = 174;
            this.agg20.Value = 50F;
            this.agg20.Visible = false;
            // 
            // lbl19
            // 
            this.lbl19.AutoSize = true;
            this.lbl19.ControlCode = null;
            this.lbl19.Location = new System.Drawing.Point(622, 1148);
            this.lbl19.Name = "lbl19";
            this.lbl19.Size = new System.Drawing.Size(79, 13);
            this.lbl19.TabIndex = 173;
            this.lbl19.Text = "TOPRIGHT01";
            this.lbl19.Visible = false;
            // 
            // agg19
            // 
            this.agg19.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg19.BaseArcRadius = 80;
            this.agg19.BaseArcStart = 135;
            this.agg19.BaseArcSweep = 270;
            this.agg19.BaseArcWidth = 2;
            this.agg19.Cap_Idx = ((byte)(1));
            this.agg19.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg19.CapPosition = new System.Drawing.Point(10, 10);
            this.agg19.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg19.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg19.CapText = "";
            this.agg19.Center = new System.Drawing.Point(125, 125);
            this.agg19.Location = new System.Drawing.Point(537, 988);
            this.agg19.MaxValue = 600F;
            this.agg19.MinValue = 0F;
            this.agg19.Name = "agg19";
            this.agg19.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg19.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg19.NeedleRadius = 80;
            this.agg19.NeedleType = 0;
            this.agg19.NeedleWidth = 2;
            this.agg19.Range_Idx = ((byte)(0));
            this.agg19.RangeColor = System.Drawing.Color.LightGreen;
            this.agg19.RangeEnabled = true;
            this.agg19.RangeEndValue = 600F;
            this.agg19.RangeInnerRadius = 70;
            this.agg19.RangeOuterRadius = 80;
            this.agg19.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg19.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg19.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg19.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg19.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg19.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg19.RangeStartValue = 0F;
            this.agg19.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg19.ScaleLinesInterInnerRadius = 73;
            this.agg19.ScaleLinesInterOuterRadius = 80;
            this.agg19.ScaleLinesInterWidth = 1;
            this.agg19.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg19.ScaleLinesMajorInnerRadius = 70;
            this.agg19.ScaleLinesMajorOuterRadius = 80;
            this.agg19.ScaleLinesMajorStepValue = 100F;
            this.agg19.ScaleLinesMajorWidth = 2;
            this.agg19.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg19.ScaleLinesMinorInnerRadius = 76;
            this.agg19.ScaleLinesMinorNumOf = 9;
            this.agg19.ScaleLinesMinorOuterRadius = 80;
            this.agg19.ScaleLinesMinorWidth = 1;
            this.agg19.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg19.ScaleNumbersFormat = null;
            this.agg19.ScaleNumbersRadius = 95;
            this.agg19.ScaleNumbersRotation = 0;
            this.agg19.ScaleNumbersStartScaleLine = 0;
            this.agg19.ScaleNumbersStepScaleLines = 1;
            this.agg19.Size = new System.Drawing.Size(262, 216);
            this.agg19.TabIndex = 172;
            this.agg19.Value = 50F;
            this.agg19.Visible = false;
            // 
            // lbl18
            // 
            this.lbl18.AutoSize = true;
            this.lbl18.ControlCode = null;
            this.lbl18.Location = new System.Drawing.Point(355, 1152);
            this.lbl18.Name = "lbl18";
            this.lbl18.Size = new System.Drawing.Size(79, 13);
            this.lbl18.TabIndex = 171;
            this.lbl18.Text = "TOPRIGHT01";
            this.lbl18.Visible = false;
            // 
            // agg18
            // 
            this.agg18.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg18.BaseArcRadius = 80;
            this.agg18.BaseArcStart = 135;
            this.agg18.BaseArcSweep = 270;
            this.agg18.BaseArcWidth = 2;
            this.agg18.Cap_Idx = ((byte)(1));
            this.agg18.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg18.CapPosition = new System.Drawing.Point(10, 10);
            this.agg18.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg18.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg18.CapText = "";
            this.agg18.Center = new System.Drawing.Point(125, 125);
            this.agg18.Location = new System.Drawing.Point(268, 988);
            this.agg18.MaxValue = 600F;
            this.agg18.MinValue = 0F;
            this.agg18.Name = "agg18";
            this.agg18.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg18.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg18.NeedleRadius = 80;
            this.agg18.NeedleType = 0;
            this.agg18.NeedleWidth = 2;
            this.agg18.Range_Idx = ((byte)(0));
            this.agg18.RangeColor = System.Drawing.Color.LightGreen;
            this.agg18.RangeEnabled = true;
            this.agg18.RangeEndValue = 600F;
            this.agg18.RangeInnerRadius = 70;
            this.agg18.RangeOuterRadius = 80;
            this.agg18.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg18.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg18.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg18.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg18.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg18.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg18.RangeStartValue = 0F;
            this.agg18.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg18.ScaleLinesInterInnerRadius = 73;
            this.agg18.ScaleLinesInterOuterRadius = 80;
            this.agg18.ScaleLinesInterWidth = 1;
            this.agg18.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg18.ScaleLinesMajorInnerRadius = 70;
            this.agg18.ScaleLinesMajorOuterRadius = 80;
            this.agg18.ScaleLinesMajorStepValue = 100F;
            this.agg18.ScaleLinesMajorWidth = 2;
            this.agg18.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg18.ScaleLinesMinorInnerRadius = 76;
            this.agg18.ScaleLinesMinorNumOf = 9;
            this.agg18.ScaleLinesMinorOuterRadius = 80;
            this.agg18.ScaleLinesMinorWidth = 1;
            this.agg18.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg18.ScaleNumbersFormat = null;
            this.agg18.ScaleNumbersRadius = 95;
            this.agg18.ScaleNumbersRotation = 0;
            this.agg18.ScaleNumbersStartScaleLine = 0;
            this.agg18.ScaleNumbersStepScaleLines = 1;
            this.agg18.Size = new System.Drawing.Size(262, 216);
            this.agg18.TabIndex = 170;
            this.agg18.Value = 50F;
            this.agg18.Visible = false;
            // 
            // lbl17
            // 
            this.lbl17.AutoSize = true;
            this.lbl17.ControlCode = null;
            this.lbl17.Location = new System.Drawing.Point(85, 1148);
            this.lbl17.Name = "lbl17";
            this.lbl17.Size = new System.Drawing.Size(79, 13);
            this.lbl17.TabIndex = 169;
            this.lbl17.Text = "TOPRIGHT01";
            this.lbl17.Visible = false;
            // 
            // agg17
            // 
            this.agg17.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg17.BaseArcRadius = 80;
            this.agg17.BaseArcStart = 135;
            this.agg17.BaseArcSweep = 270;
            this.agg17.BaseArcWidth = 2;
            this.agg17.Cap_Idx = ((byte)(1));
            this.agg17.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg17.CapPosition = new System.Drawing.Point(10, 10);
            this.agg17.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg17.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg17.CapText = "";
            this.agg17.Center = new System.Drawing.Point(125, 125);
            this.agg17.Location = new System.Drawing.Point(0, 993);
            this.agg17.MaxValue = 600F;
            this.agg17.MinValue = 0F;
            this.agg17.Name = "agg17";
            this.agg17.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg17.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg17.NeedleRadius = 80;
            this.agg17.NeedleType = 0;
            this.agg17.NeedleWidth = 2;
            this.agg17.Range_Idx = ((byte)(0));
            this.agg17.RangeColor = System.Drawing.Color.LightGreen;
            this.agg17.RangeEnabled = true;
            this.agg17.RangeEndValue = 600F;
            this.agg17.RangeInnerRadius = 70;
            this.agg17.RangeOuterRadius = 80;
            this.agg17.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg17.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg17.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg17.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg17.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg17.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg17.RangeStartValue = 0F;
            this.agg17.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg17.ScaleLinesInterInnerRadius = 73;
            this.agg17.ScaleLinesInterOuterRadius = 80;
            this.agg17.ScaleLinesInterWidth = 1;
            this.agg17.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg17.ScaleLinesMajorInnerRadius = 70;
            this.agg17.ScaleLinesMajorOuterRadius = 80;
            this.agg17.ScaleLinesMajorStepValue = 100F;
            this.agg17.ScaleLinesMajorWidth = 2;
            this.agg17.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg17.ScaleLinesMinorInnerRadius = 76;
            this.agg17.ScaleLinesMinorNumOf = 9;
            this.agg17.ScaleLinesMinorOuterRadius = 80;
            this.agg17.ScaleLinesMinorWidth = 1;
            this.agg17.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg17.ScaleNumbersFormat = null;
            this.agg17.ScaleNumbersRadius = 95;
            this.agg17.ScaleNumbersRotation = 0;
            this.agg17.ScaleNumbersStartScaleLine = 0;
            this.agg17.ScaleNumbersStepScaleLines = 1;
            this.agg17.Size = new System.Drawing.Size(262, 216);
            this.agg17.TabIndex = 168;
            this.agg17.Value = 50F;
            this.agg17.Visible = false;
            // 
            // txt16
            // 
            this.txt16.ControlCode = null;
            this.txt16.Location = new System.Drawing.Point(884, 842);
            this.txt16.Name = "txt16";
            this.txt16.Size = new System.Drawing.Size(100, 13);
            this.txt16.TabIndex = 167;
            this.txt16.Text = "label1";
            this.txt16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt16.Visible = false;
            // 
            // txt15
            // 
            this.txt15.ControlCode = null;
            this.txt15.Location = new System.Drawing.Point(617, 842);
            this.txt15.Name = "txt15";
            this.txt15.Size = new System.Drawing.Size(100, 13);
            this.txt15.TabIndex = 166;
            this.txt15.Text = "label1";
            this.txt15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt15.Visible = false;
            // 
            // txt14
            // 
            this.txt14.ControlCode = null;
            this.txt14.Location = new System.Drawing.Point(348, 842);
            this.txt14.Name = "txt14";
            this.txt14.Size = new System.Drawing.Size(100, 13);
            this.txt14.TabIndex = 165;
            this.txt14.Text = "label1";
            this.txt14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt14.Visible = false;
            // 
            // txt13
            // 
            this.txt13.ControlCode = null;
            this.txt13.Location = new System.Drawing.Point(80, 842);
            this.txt13.Name = "txt13";
            this.txt13.Size = new System.Drawing.Size(100, 13);
            this.txt13.TabIndex = 164;
            this.txt13.Text = "label1";
            this.txt13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt13.Visible = false;
            // 
            // lbl16
            // 
            this.lbl16.AutoSize = true;
            this.lbl16.ControlCode = null;
            this.lbl16.Location = new System.Drawing.Point(895, 926);
            this.lbl16.Name = "lbl16";
            this.lbl16.Size = new System.Drawing.Size(79, 13);
            this.lbl16.TabIndex = 163;
            this.lbl16.Text = "TOPRIGHT01";
            this.lbl16.Visible = false;
            // 
            // agg16
            // 
            this.agg16.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg16.BaseArcRadius = 80;
            this.agg16.BaseArcStart = 135;
            this.agg16.BaseArcSweep = 270;
            this.agg16.BaseArcWidth = 2;
            this.agg16.Cap_Idx = ((byte)(1));
            this.agg16.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg16.CapPosition = new System.Drawing.Point(10, 10);
            this.agg16.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg16.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg16.CapText = "";
            this.agg16.Center = new System.Drawing.Point(125, 125);
            this.agg16.Location = new System.Drawing.Point(808, 762);
            this.agg16.MaxValue = 600F;
            this.agg16.MinValue = 0F;
            this.agg16.Name = "agg16";
            this.agg16.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg16.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg16.NeedleRadius = 80;
            this.agg16.NeedleType = 0;
            this.agg16.NeedleWidth = 2;
            this.agg16.Range_Idx = ((byte)(0));
            this.agg16.RangeColor = System.Drawing.Color.LightGreen;
            this.agg16.RangeEnabled = true;
            this.agg16.RangeEndValue = 600F;
            this.agg16.RangeInnerRadius = 70;
            this.agg16.RangeOuterRadius = 80;
            this.agg16.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg16.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg16.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg16.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg16.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg16.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg16.RangeStartValue = 0F;
            this.agg16.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg16.ScaleLinesInterInnerRadius = 73;
            this.agg16.ScaleLinesInterOuterRadius = 80;
            this.agg16.ScaleLinesInterWidth = 1;
            this.agg16.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg16.ScaleLinesMajorInnerRadius = 70;
            this.agg16.ScaleLinesMajorOuterRadius = 80;
            this.agg16.ScaleLinesMajorStepValue = 100F;
            this.agg16.ScaleLinesMajorWidth = 2;
            this.agg16.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg16.ScaleLinesMinorInnerRadius = 76;
            this.agg16.ScaleLinesMinorNumOf = 9;
            this.agg16.ScaleLinesMinorOuterRadius = 80;
            this.agg16.ScaleLinesMinorWidth = 1;
            this.agg16.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg16.ScaleNumbersFormat = null;
            this.agg16.ScaleNumbersRadius = 95;
            this.agg16.ScaleNumbersRotation = 0;
            this.agg16.ScaleNumbersStartScaleLine = 0;
            this.agg16.ScaleNumbersStepScaleLines = 1;
            this.agg16.Size = new System.Drawing.Size(262, 216);
            this.agg16.TabIndex = 162;
            this.agg16.Value = 50F;
            this.agg16.Visible = false;
            // 
            // lbl15
            // 
            this.lbl15.AutoSize = true;
            this.lbl15.ControlCode = null;
            this.lbl15.Location = new System.Drawing.Point(625, 922);
            this.lbl15.Name = "lbl15";
            this.lbl15.Size = new System.Drawing.Size(79, 13);
            this.lbl15.TabIndex = 161;
            this.lbl15.Text = "TOPRIGHT01";
            this.lbl15.Visible = false;
            // 
            // agg15
            // 
            this.agg15.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg15.BaseArcRadius = 80;
            this.agg15.BaseArcStart = 135;
            this.agg15.BaseArcSweep = 270;
            this.agg15.BaseArcWidth = 2;
            this.agg15.Cap_Idx = ((byte)(1));
            this.agg15.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg15.CapPosition = new System.Drawing.Point(10, 10);
            this.agg15.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg15.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg15.CapText = "";
            this.agg15.Center = new System.Drawing.Point(125, 125);
            this.agg15.Location = new System.Drawing.Point(540, 762);
            this.agg15.MaxValue = 600F;
            this.agg15.MinValue = 0F;
            this.agg15.Name = "agg15";
            this.agg15.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg15.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg15.NeedleRadius = 80;
            this.agg15.NeedleType = 0;
            this.agg15.NeedleWidth = 2;
            this.agg15.Range_Idx = ((byte)(0));
            this.agg15.RangeColor = System.Drawing.Color.LightGreen;
            this.agg15.RangeEnabled = true;
            this.agg15.RangeEndValue = 600F;
            this.agg15.RangeInnerRadius = 70;
            this.agg15.RangeOuterRadius = 80;
            this.agg15.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg15.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg15.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg15.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg15.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg15.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg15.RangeStartValue = 0F;
            this.agg15.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg15.ScaleLinesInterInnerRadius = 73;
            this.agg15.ScaleLinesInterOuterRadius = 80;
            this.agg15.ScaleLinesInterWidth = 1;
            this.agg15.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg15.ScaleLinesMajorInnerRadius = 70;
            this.agg15.ScaleLinesMajorOuterRadius = 80;
            this.agg15.ScaleLinesMajorStepValue = 100F;
            this.agg15.ScaleLinesMajorWidth = 2;
            this.agg15.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg15.ScaleLinesMinorInnerRadius = 76;
            this.agg15.ScaleLinesMinorNumOf = 9;
            this.agg15.ScaleLinesMinorOuterRadius = 80;
            this.agg15.ScaleLinesMinorWidth = 1;
            this.agg15.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg15.ScaleNumbersFormat = null;
            this.agg15.ScaleNumbersRadius = 95;
            this.agg15.ScaleNumbersRotation = 0;
            this.agg15.ScaleNumbersStartScaleLine = 0;
            this.agg15.ScaleNumbersStepScaleLines = 1;
            this.agg15.Size = new System.Drawing.Size(262, 216);
            this.agg15.TabIndex = 160;
            this.agg15.Value = 50F;
            this.agg15.Visible = false;
            // 
            // lbl14
            // 
            this.lbl14.AutoSize = true;
            this.lbl14.ControlCode = null;
            this.lbl14.Location = new System.Drawing.Point(358, 926);
            this.lbl14.Name = "lbl14";
            this.lbl14.Size = new System.Drawing.Size(79, 13);
            this.lbl14.TabIndex = 159;
            this.lbl14.Text = "TOPRIGHT01";
            this.lbl14.Visible = false;
            // 
            // agg14
            // 
            this.agg14.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg14.BaseArcRadius = 80;
            this.agg14.BaseArcStart = 135;
            this.agg14.BaseArcSweep = 270;
            this.agg14.BaseArcWidth = 2;
            this.agg14.Cap_Idx = ((byte)(1));
            this.agg14.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg14.CapPosition = new System.Drawing.Point(10, 10);
            this.agg14.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg14.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg14.CapText = "";
            this.agg14.Center = new System.Drawing.Point(125, 125);
            this.agg14.Location = new System.Drawing.Point(271, 762);
            this.agg14.MaxValue = 600F;
            this.agg14.MinValue = 0F;
            this.agg14.Name = "agg14";
            this.agg14.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg14.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg14.NeedleRadius = 80;
            this.agg14.NeedleType = 0;
            this.agg14.NeedleWidth = 2;
            this.agg14.Range_Idx = ((byte)(0));
            this.agg14.RangeColor = System.Drawing.Color.LightGreen;
            this.agg14.RangeEnabled = true;
            this.agg14.RangeEndValue = 600F;
            this.agg14.RangeInnerRadius = 70;
            this.agg14.RangeOuterRadius = 80;
            this.agg14.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg14.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg14.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg14.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg14.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg14.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg14.RangeStartValue = 0F;
            this.agg14.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg14.ScaleLinesInterInnerRadius = 73;
            this.agg14.ScaleLinesInterOuterRadius = 80;
            this.agg14.ScaleLinesInterWidth = 1;
            this.agg14.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg14.ScaleLinesMajorInnerRadius = 70;
            this.agg14.ScaleLinesMajorOuterRadius = 80;
            this.agg14.ScaleLinesMajorStepValue = 100F;
            this.agg14.ScaleLinesMajorWidth = 2;
            this.agg14.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg14.ScaleLinesMinorInnerRadius = 76;
            this.agg14.ScaleLinesMinorNumOf = 9;
            this.agg14.ScaleLinesMinorOuterRadius = 80;
            this.agg14.ScaleLinesMinorWidth = 1;
            this.agg14.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg14.ScaleNumbersFormat = null;
            this.agg14.ScaleNumbersRadius = 95;
            this.agg14.ScaleNumbersRotation = 0;
            this.agg14.ScaleNumbersStartScaleLine = 0;
            this.agg14.ScaleNumbersStepScaleLines = 1;
            this.agg14.Size = new System.Drawing.Size(262, 216);
            this.agg14.TabIndex = 158;
            this.agg14.Value = 50F;
            this.agg14.Visible = false;
            // 
            // lbl13
            // 
            this.lbl13.AutoSize = true;
            this.lbl13.ControlCode = null;
            this.lbl13.Location = new System.Drawing.Point(88, 922);
            this.lbl13.Name = "lbl13";
            this.lbl13.Size = new System.Drawing.Size(79, 13);
            this.lbl13.TabIndex = 157;
            this.lbl13.Text = "TOPRIGHT01";
            this.lbl13.Visible = false;
            // 
            // agg13
            // 
            this.agg13.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg13.BaseArcRadius = 80;
            this.agg13.BaseArcStart = 135;
            this.agg13.BaseArcSweep = 270;
            this.agg13.BaseArcWidth = 2;
            this.agg13.Cap_Idx = ((byte)(1));
            this.agg13.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg13.CapPosition = new System.Drawing.Point(10, 10);
            this.agg13.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg13.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg13.CapText = "";
            this.agg13.Center = new System.Drawing.Point(125, 125);
            this.agg13.Location = new System.Drawing.Point(3, 762);
            this.agg13.MaxValue = 600F;
            this.agg13.MinValue = 0F;
            this.agg13.Name = "agg13";
            this.agg13.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg13.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg13.NeedleRadius = 80;
            this.agg13.NeedleType = 0;
            this.agg13.NeedleWidth = 2;
            this.agg13.Range_Idx = ((byte)(0));
            this.agg13.RangeColor = System.Drawing.Color.LightGreen;
            this.agg13.RangeEnabled = true;
            this.agg13.RangeEndValue = 600F;
            this.agg13.RangeInnerRadius = 70;
            this.agg13.RangeOuterRadius = 80;
            this.agg13.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg13.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg13.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg13.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg13.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg13.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg13.RangeStartValue = 0F;
            this.agg13.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg13.ScaleLinesInterInnerRadius = 73;
            this.agg13.ScaleLinesInterOuterRadius = 80;
            this.agg13.ScaleLinesInterWidth = 1;
            this.agg13.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg13.ScaleLinesMajorInnerRadius = 70;
            this.agg13.ScaleLinesMajorOuterRadius = 80;
            this.agg13.ScaleLinesMajorStepValue = 100F;
            this.agg13.ScaleLinesMajorWidth = 2;
            this.agg13.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg13.ScaleLinesMinorInnerRadius = 76;
            this.agg13.ScaleLinesMinorNumOf = 9;
            this.agg13.ScaleLinesMinorOuterRadius = 80;
            this.agg13.ScaleLinesMinorWidth = 1;
            this.agg13.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg13.ScaleNumbersFormat = null;
            this.agg13.ScaleNumbersRadius = 95;
            this.agg13.ScaleNumbersRotation = 0;
            this.agg13.ScaleNumbersStartScaleLine = 0;
            this.agg13.ScaleNumbersStepScaleLines = 1;
            this.agg13.Size = new System.Drawing.Size(262, 216);
            this.agg13.TabIndex = 156;
            this.agg13.Value = 50F;
            this.agg13.Visible = false;
            // 
            // lblCommonTitle
            // 
            this.lblCommonTitle.AutoSize = true;
            this.lblCommonTitle.ControlCode = null;
            this.lblCommonTitle.Font = new System.Drawing.Font("Cambria", 16F, System.Drawing.FontStyle.Bold);
            this.lblCommonTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblCommonTitle.Location = new System.Drawing.Point(443, 58);
            this.lblCommonTitle.Name = "lblCommonTitle";
            this.lblCommonTitle.Size = new System.Drawing.Size(56, 26);
            this.lblCommonTitle.TabIndex = 155;
            this.lblCommonTitle.Text = "YEAR";
            // 
            // lblTitle4
            // 
            this.lblTitle4.AutoSize = true;
            this.lblTitle4.ControlCode = null;
            this.lblTitle4.Font = new System.Drawing.Font("Cambria", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle4.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle4.Location = new System.Drawing.Point(872, 58);
            this.lblTitle4.Name = "lblTitle4";
            this.lblTitle4.Size = new System.Drawing.Size(101, 26);
            this.lblTitle4.TabIndex = 154;
            this.lblTitle4.Text = "DURATION";
            this.lblTitle4.Visible = false;
            // 
            // lblTitle3
            // 
            this.lblTitle3.AutoSize = true;
            this.lblTitle3.ControlCode = null;
            this.lblTitle3.Font = new System.Drawing.Font("Cambria", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle3.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle3.Location = new System.Drawing.Point(607, 58);
            this.lblTitle3.Name = "lblTitle3";
            this.lblTitle3.Size = new System.Drawing.Size(86, 26);
            this.lblTitle3.TabIndex = 153;
            this.lblTitle3.Text = "PUZZLE";
            this.lblTitle3.Visible = false;
            // 
            // lblTitle2
            // 
            this.lblTitle2.AutoSize = true;
            this.lblTitle2.ControlCode = null;
            this.lblTitle2.Font = new System.Drawing.Font("Cambria", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle2.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle2.Location = new System.Drawing.Point(346, 58);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(109, 26);
            this.lblTitle2.TabIndex = 152;
            this.lblTitle2.Text = "PAST DUE";
            this.lblTitle2.Visible = false;
            // 
            // lblTitle1
            // 
            this.lblTitle1.AutoSize = true;
            this.lblTitle1.ControlCode = null;
            this.lblTitle1.Font = new System.Drawing.Font("Cambria", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle1.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle1.Location = new System.Drawing.Point(87, 58);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(74, 26);
            this.lblTitle1.TabIndex = 151;
            this.lblTitle1.Text = "SHIFT";
            this.lblTitle1.Visible = false;
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = true;
            this.lblScale.ControlCode = null;
            this.lblScale.Location = new System.Drawing.Point(1056, 306);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(27, 13);
            this.lblScale.TabIndex = 150;
            this.lblScale.Text = "0/20";
            this.lblScale.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(1041, 293);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 149;
            this.label1.Text = "<=Click Here";
            this.label1.Visible = false;
            // 
            // txt12
            // 
            this.txt12.ControlCode = null;
            this.txt12.Location = new System.Drawing.Point(883, 608);
            this.txt12.Name = "txt12";
            this.txt12.Size = new System.Drawing.Size(100, 13);
            this.txt12.TabIndex = 148;
            this.txt12.Text = "label1";
            this.txt12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt12.Visible = false;
            // 
            // txt11
            // 
            this.txt11.ControlCode = null;
            this.txt11.Location = new System.Drawing.Point(614, 608);
            this.txt11.Name = "txt11";
            this.txt11.Size = new System.Drawing.Size(100, 13);
            this.txt11.TabIndex = 147;
            this.txt11.Text = "label1";
            this.txt11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt11.Visible = false;
            // 
            // txt10
            // 
            this.txt10.ControlCode = null;
            this.txt10.Location = new System.Drawing.Point(345, 608);
            this.txt10.Name = "txt10";
            this.txt10.Size = new System.Drawing.Size(100, 13);
            this.txt10.TabIndex = 146;
            this.txt10.Text = "label1";
            this.txt10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt10.Visible = false;
            // 
            // txt9
            // 
            this.txt9.ControlCode = null;
            this.txt9.Location = new System.Drawing.Point(77, 608);
            this.txt9.Name = "txt9";
            this.txt9.Size = new System.Drawing.Size(100, 13);
            this.txt9.TabIndex = 145;
            this.txt9.Text = "label1";
            this.txt9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt9.Visible = false;
            // 
            // txt8
            // 
            this.txt8.ControlCode = null;
            this.txt8.Location = new System.Drawing.Point(886, 381);
            this.txt8.Name = "txt8";
            this.txt8.Size = new System.Drawing.Size(100, 13);
            this.txt8.TabIndex = 144;
            this.txt8.Text = "label1";
            this.txt8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt8.Visible = false;
            // 
            // txt7
            // 
            this.txt7.ControlCode = null;
            this.txt7.Location = new System.Drawing.Point(616, 381);
            this.txt7.Name = "txt7";
            this.txt7.Size = new System.Drawing.Size(100, 13);
            this.txt7.TabIndex = 143;
            this.txt7.Text = "label1";
            this.txt7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt7.Visible = false;
            // 
            // txt6
            // 
            this.txt6.ControlCode = null;
            this.txt6.Location = new System.Drawing.Point(348, 381);
            this.txt6.Name = "txt6";
            this.txt6.Size = new System.Drawing.Size(100, 13);
            this.txt6.TabIndex = 142;
            this.txt6.Text = "label1";
            this.txt6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt6.Visible = false;
            // 
            // txt5
            // 
            this.txt5.ControlCode = null;
            this.txt5.Location = new System.Drawing.Point(80, 381);
            this.txt5.Name = "txt5";
            this.txt5.Size = new System.Drawing.Size(100, 13);
            this.txt5.TabIndex = 141;
            this.txt5.Text = "label1";
            this.txt5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt5.Visible = false;
            // 
            // txt4
            // 
            this.txt4.ControlCode = null;
            this.txt4.Location = new System.Drawing.Point(886, 172);
            this.txt4.Name = "txt4";
            this.txt4.Size = new System.Drawing.Size(100, 13);
            this.txt4.TabIndex = 140;
            this.txt4.Text = "label1";
            this.txt4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt4.Visible = false;
            // 
            // txt3
            // 
            this.txt3.ControlCode = null;
            this.txt3.Location = new System.Drawing.Point(618, 172);
            this.txt3.Name = "txt3";
            this.txt3.Size = new System.Drawing.Size(100, 13);
            this.txt3.TabIndex = 139;
            this.txt3.Text = "label1";
            this.txt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt3.Visible = false;
            // 
            // txt2
            // 
            this.txt2.ControlCode = null;
            this.txt2.Location = new System.Drawing.Point(348, 172);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(100, 13);
            this.txt2.TabIndex = 138;
            this.txt2.Text = "label1";
            this.txt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt2.Visible = false;
            // 
            // txt1
            // 
            this.txt1.ControlCode = null;
            this.txt1.Location = new System.Drawing.Point(80, 172);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(100, 13);
            this.txt1.TabIndex = 137;
            this.txt1.Text = "label1";
            this.txt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txt1.Visible = false;
            // 
            // lbl12
            // 
            this.lbl12.AutoSize = true;
            this.lbl12.ControlCode = null;
            this.lbl12.Location = new System.Drawing.Point(892, 692);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(79, 13);
            this.lbl12.TabIndex = 136;
            this.lbl12.Text = "TOPRIGHT01";
            this.lbl12.Visible = false;
            // 
            // agg12
            // 
            this.agg12.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg12.BaseArcRadius = 80;
            this.agg12.BaseArcStart = 135;
            this.agg12.BaseArcSweep = 270;
            this.agg12.BaseArcWidth = 2;
            this.agg12.Cap_Idx = ((byte)(1));
            this.agg12.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg12.CapPosition = new System.Drawing.Point(10, 10);
            this.agg12.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg12.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg12.CapText = "";
            this.agg12.Center = new System.Drawing.Point(125, 125);
            this.agg12.Location = new System.Drawing.Point(805, 528);
            this.agg12.MaxValue = 600F;
            this.agg12.MinValue = 0F;
            this.agg12.Name = "agg12";
            this.agg12.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg12.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg12.NeedleRadius = 80;
            this.agg12.NeedleType = 0;
            this.agg12.NeedleWidth = 2;
            this.agg12.Range_Idx = ((byte)(0));
            this.agg12.RangeColor = System.Drawing.Color.LightGreen;
            this.agg12.RangeEnabled = true;
            this.agg12.RangeEndValue = 600F;
            this.agg12.RangeInnerRadius = 70;
            this.agg12.RangeOuterRadius = 80;
            this.agg12.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg12.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg12.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg12.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg12.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg12.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg12.RangeStartValue = 0F;
            this.agg12.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg12.ScaleLinesInterInnerRadius = 73;
            this.agg12.ScaleLinesInterOuterRadius = 80;
            this.agg12.ScaleLinesInterWidth = 1;
            this.agg12.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg12.ScaleLinesMajorInnerRadius = 70;
            this.agg12.ScaleLinesMajorOuterRadius = 80;
            this.agg12.ScaleLinesMajorStepValue = 100F;
            this.agg12.ScaleLinesMajorWidth = 2;
            this.agg12.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg12.ScaleLinesMinorInnerRadius = 76;
            this.agg12.ScaleLinesMinorNumOf = 9;
            this.agg12.ScaleLinesMinorOuterRadius = 80;
            this.agg12.ScaleLinesMinorWidth = 1;
            this.agg12.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg12.ScaleNumbersFormat = null;
            this.agg12.ScaleNumbersRadius = 95;
            this.agg12.ScaleNumbersRotation = 0;
            this.agg12.ScaleNumbersStartScaleLine = 0;
            this.agg12.ScaleNumbersStepScaleLines = 1;
            this.agg12.Size = new System.Drawing.Size(262, 216);
            this.agg12.TabIndex = 135;
            this.agg12.Value = 50F;
            this.agg12.Visible = false;
            // 
            // lbl11
            // 
            this.lbl11.AutoSize = true;
            this.lbl11.ControlCode = null;
            this.lbl11.Location = new System.Drawing.Point(622, 688);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(79, 13);
            this.lbl11.TabIndex = 134;
            this.lbl11.Text = "TOPRIGHT01";
            this.lbl11.Visible = false;
            // 
            // agg11
            // 
            this.agg11.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg11.BaseArcRadius = 80;
            this.agg11.BaseArcStart = 135;
            this.agg11.BaseArcSweep = 270;
            this.agg11.BaseArcWidth = 2;
            this.agg11.Cap_Idx = ((byte)(1));
            this.agg11.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg11.CapPosition = new System.Drawing.Point(10, 10);
            this.agg11.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg11.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg11.CapText = "";
            this.agg11.Center = new System.Drawing.Point(125, 125);
            this.agg11.Location = new System.Drawing.Point(537, 528);
            this.agg11.MaxValue = 600F;
            this.agg11.MinValue = 0F;
            this.agg11.Name = "agg11";
            this.agg11.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg11.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg11.NeedleRadius = 80;
            this.agg11.NeedleType = 0;
            this.agg11.NeedleWidth = 2;
            this.agg11.Range_Idx = ((byte)(0));
            this.agg11.RangeColor = System.Drawing.Color.LightGreen;
            this.agg11.RangeEnabled = true;
            this.agg11.RangeEndValue = 600F;
            this.agg11.RangeInnerRadius = 70;
            this.agg11.RangeOuterRadius = 80;
            this.agg11.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg11.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg11.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg11.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg11.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg11.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg11.RangeStartValue = 0F;
            this.agg11.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg11.ScaleLinesInterInnerRadius = 73;
            this.agg11.ScaleLinesInterOuterRadius = 80;
            this.agg11.ScaleLinesInterWidth = 1;
            this.agg11.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg11.ScaleLinesMajorInnerRadius = 70;
            this.agg11.ScaleLinesMajorOuterRadius = 80;
            this.agg11.ScaleLinesMajorStepValue = 100F;
            this.agg11.ScaleLinesMajorWidth = 2;
            this.agg11.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg11.ScaleLinesMinorInnerRadius = 76;
            this.agg11.ScaleLinesMinorNumOf = 9;
            this.agg11.ScaleLinesMinorOuterRadius = 80;
            this.agg11.ScaleLinesMinorWidth = 1;
            this.agg11.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg11.ScaleNumbersFormat = null;
            this.agg11.ScaleNumbersRadius = 95;
            this.agg11.ScaleNumbersRotation = 0;
            this.agg11.ScaleNumbersStartScaleLine = 0;
            this.agg11.ScaleNumbersStepScaleLines = 1;
            this.agg11.Size = new System.Drawing.Size(262, 216);
            this.agg11.TabIndex = 133;
            this.agg11.Value = 50F;
            this.agg11.Visible = false;
            // 
            // lbl10
            // 
            this.lbl10.AutoSize = true;
            this.lbl10.ControlCode = null;
            this.lbl10.Location = new System.Drawing.Point(355, 692);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(79, 13);
            this.lbl10.TabIndex = 132;
            this.lbl10.Text = "TOPRIGHT01";
            this.lbl10.Visible = false;
            // 
            // agg10
            // 
            this.agg10.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg10.BaseArcRadius = 80;
            this.agg10.BaseArcStart = 135;
            this.agg10.BaseArcSweep = 270;
            this.agg10.BaseArcWidth = 2;
            this.agg10.Cap_Idx = ((byte)(1));
            this.agg10.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg10.CapPosition = new System.Drawing.Point(10, 10);
            this.agg10.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg10.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg10.CapText = "";
            this.agg10.Center = new System.Drawing.Point(125, 125);
            this.agg10.Location = new System.Drawing.Point(268, 528);
            this.agg10.MaxValue = 600F;
            this.agg10.MinValue = 0F;
            this.agg10.Name = "agg10";
            this.agg10.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg10.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg10.NeedleRadius = 80;
            this.agg10.NeedleType = 0;
            this.agg10.NeedleWidth = 2;
            this.agg10.Range_Idx = ((byte)(0));
            this.agg10.RangeColor = System.Drawing.Color.LightGreen;
            this.agg10.RangeEnabled = true;
            this.agg10.RangeEndValue = 600F;
            this.agg10.RangeInnerRadius = 70;
            this.agg10.RangeOuterRadius = 80;
            this.agg10.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg10.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg10.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg10.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg10.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg10.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg10.RangeStartValue = 0F;
            this.agg10.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg10.ScaleLinesInterInnerRadius = 73;
            this.agg10.ScaleLinesInterOuterRadius = 80;
            this.agg10.ScaleLinesInterWidth = 1;
            this.agg10.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg10.ScaleLinesMajorInnerRadius = 70;
            this.agg10.ScaleLinesMajorOuterRadius = 80;
            this.agg10.ScaleLinesMajorStepValue = 100F;
            this.agg10.ScaleLinesMajorWidth = 2;
            this.agg10.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg10.ScaleLinesMinorInnerRadius = 76;
            this.agg10.ScaleLinesMinorNumOf = 9;
            this.agg10.ScaleLinesMinorOuterRadius = 80;
            this.agg10.ScaleLinesMinorWidth = 1;
            this.agg10.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg10.ScaleNumbersFormat = null;
            this.agg10.ScaleNumbersRadius = 95;
            this.agg10.ScaleNumbersRotation = 0;
            this.agg10.ScaleNumbersStartScaleLine = 0;
            this.agg10.ScaleNumbersStepScaleLines = 1;
            this.agg10.Size = new System.Drawing.Size(262, 216);
            this.agg10.TabIndex = 131;
            this.agg10.Value = 50F;
            this.agg10.Visible = false;
            // 
            // lbl9
            // 
            this.lbl9.AutoSize = true;
            this.lbl9.ControlCode = null;
            this.lbl9.Location = new System.Drawing.Point(85, 688);
            this.lbl9.Name = "lbl9";
            this.lbl9.Size = new System.Drawing.Size(79, 13);
            this.lbl9.TabIndex = 130;
            this.lbl9.Text = "TOPRIGHT01";
            this.lbl9.Visible = false;
            // 
            // agg9
            // 
            this.agg9.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg9.BaseArcRadius = 80;
            this.agg9.BaseArcStart = 135;
            this.agg9.BaseArcSweep = 270;
            this.agg9.BaseArcWidth = 2;
            this.agg9.Cap_Idx = ((byte)(1));
            this.agg9.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg9.CapPosition = new System.Drawing.Point(10, 10);
            this.agg9.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg9.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg9.CapText = "";
            this.agg9.Center = new System.Drawing.Point(125, 125);
            this.agg9.Location = new System.Drawing.Point(0, 528);
            this.agg9.MaxValue = 600F;
            this.agg9.MinValue = 0F;
            this.agg9.Name = "agg9";
            this.agg9.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg9.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg9.NeedleRadius = 80;
            this.agg9.NeedleType = 0;
            this.agg9.NeedleWidth = 2;
            this.agg9.Range_Idx = ((byte)(0));
            this.agg9.RangeColor = System.Drawing.Color.LightGreen;
            this.agg9.RangeEnabled = true;
            this.agg9.RangeEndValue = 600F;
            this.agg9.RangeInnerRadius = 70;
            this.agg9.RangeOuterRadius = 80;
            this.agg9.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg9.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg9.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg9.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg9.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg9.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg9.RangeStartValue = 0F;
            this.agg9.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg9.ScaleLinesInterInnerRadius = 73;
            this.agg9.ScaleLinesInterOuterRadius = 80;
            this.agg9.ScaleLinesInterWidth = 1;
            this.agg9.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg9.ScaleLinesMajorInnerRadius = 70;
            this.agg9.ScaleLinesMajorOuterRadius = 80;
            this.agg9.ScaleLinesMajorStepValue = 100F;
            this.agg9.ScaleLinesMajorWidth = 2;
            this.agg9.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg9.ScaleLinesMinorInnerRadius = 76;
            this.agg9.ScaleLinesMinorNumOf = 9;
            this.agg9.ScaleLinesMinorOuterRadius = 80;
            this.agg9.ScaleLinesMinorWidth = 1;
            this.agg9.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg9.ScaleNumbersFormat = null;
            this.agg9.ScaleNumbersRadius = 95;
            this.agg9.ScaleNumbersRotation = 0;
            this.agg9.ScaleNumbersStartScaleLine = 0;
            this.agg9.ScaleNumbersStepScaleLines = 1;
            this.agg9.Size = new System.Drawing.Size(262, 216);
            this.agg9.TabIndex = 129;
            this.agg9.Value = 50F;
            this.agg9.Visible = false;
            // 
            // lbl8
            // 
            this.lbl8.AutoSize = true;
            this.lbl8.ControlCode = null;
            this.lbl8.Location = new System.Drawing.Point(892, 465);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(79, 13);
            this.lbl8.TabIndex = 128;
            this.lbl8.Text = "TOPRIGHT01";
            this.lbl8.Visible = false;
            // 
            // agg8
            // 
            this.agg8.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg8.BaseArcRadius = 80;
            this.agg8.BaseArcStart = 135;
            this.agg8.BaseArcSweep = 270;
            this.agg8.BaseArcWidth = 2;
            this.agg8.Cap_Idx = ((byte)(1));
            this.agg8.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg8.CapPosition = new System.Drawing.Point(10, 10);
            this.agg8.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg8.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg8.CapText = "";
            this.agg8.Center = new System.Drawing.Point(125, 125);
            this.agg8.Location = new System.Drawing.Point(805, 301);
            this.agg8.MaxValue = 600F;
            this.agg8.MinValue = 0F;
            this.agg8.Name = "agg8";
            this.agg8.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg8.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg8.NeedleRadius = 80;
            this.agg8.NeedleType = 0;
            this.agg8.NeedleWidth = 2;
            this.agg8.Range_Idx = ((byte)(0));
            this.agg8.RangeColor = System.Drawing.Color.LightGreen;
            this.agg8.RangeEnabled = true;
            this.agg8.RangeEndValue = 600F;
            this.agg8.RangeInnerRadius = 70;
            this.agg8.RangeOuterRadius = 80;
            this.agg8.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg8.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg8.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg8.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg8.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg8.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg8.RangeStartValue = 0F;
            this.agg8.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg8.ScaleLinesInterInnerRadius = 73;
            this.agg8.ScaleLinesInterOuterRadius = 80;
            this.agg8.ScaleLinesInterWidth = 1;
            this.agg8.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg8.ScaleLinesMajorInnerRadius = 70;
            this.agg8.ScaleLinesMajorOuterRadius = 80;
            this.agg8.ScaleLinesMajorStepValue = 100F;
            this.agg8.ScaleLinesMajorWidth = 2;
            this.agg8.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg8.ScaleLinesMinorInnerRadius = 76;
            this.agg8.ScaleLinesMinorNumOf = 9;
            this.agg8.ScaleLinesMinorOuterRadius = 80;
            this.agg8.ScaleLinesMinorWidth = 1;
            this.agg8.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg8.ScaleNumbersFormat = null;
            this.agg8.ScaleNumbersRadius = 95;
            this.agg8.ScaleNumbersRotation = 0;
            this.agg8.ScaleNumbersStartScaleLine = 0;
            this.agg8.ScaleNumbersStepScaleLines = 1;
            this.agg8.Size = new System.Drawing.Size(262, 216);
            this.agg8.TabIndex = 127;
            this.agg8.Value = 50F;
            this.agg8.Visible = false;
            // 
            // lbl7
            // 
            this.lbl7.AutoSize = true;
            this.lbl7.ControlCode = null;
            this.lbl7.Location = new System.Drawing.Point(622, 461);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(79, 13);
            this.lbl7.TabIndex = 126;
            this.lbl7.Text = "TOPRIGHT01";
            this.lbl7.Visible = false;
            // 
            // agg7
            // 
            this.agg7.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg7.BaseArcRadius = 80;
            this.agg7.BaseArcStart = 135;
            this.agg7.BaseArcSweep = 270;
            this.agg7.BaseArcWidth = 2;
            this.agg7.Cap_Idx = ((byte)(1));
            this.agg7.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg7.CapPosition = new System.Drawing.Point(10, 10);
            this.agg7.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg7.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg7.CapText = "";
            this.agg7.Center = new System.Drawing.Point(125, 125);
            this.agg7.Location = new System.Drawing.Point(537, 301);
            this.agg7.MaxValue = 600F;
            this.agg7.MinValue = 0F;
            this.agg7.Name = "agg7";
            this.agg7.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg7.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg7.NeedleRadius = 80;
            this.agg7.NeedleType = 0;
            this.agg7.NeedleWidth = 2;
            this.agg7.Range_Idx = ((byte)(0));
            this.agg7.RangeColor = System.Drawing.Color.LightGreen;
            this.agg7.RangeEnabled = true;
            this.agg7.RangeEndValue = 600F;
            this.agg7.RangeInnerRadius = 70;
            this.agg7.RangeOuterRadius = 80;
            this.agg7.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg7.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg7.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg7.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg7.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg7.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg7.RangeStartValue = 0F;
            this.agg7.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg7.ScaleLinesInterInnerRadius = 73;
            this.agg7.ScaleLinesInterOuterRadius = 80;
            this.agg7.ScaleLinesInterWidth = 1;
            this.agg7.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg7.ScaleLinesMajorInnerRadius = 70;
            this.agg7.ScaleLinesMajorOuterRadius = 80;
            this.agg7.ScaleLinesMajorStepValue = 100F;
            this.agg7.ScaleLinesMajorWidth = 2;
            this.agg7.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg7.ScaleLinesMinorInnerRadius = 76;
            this.agg7.ScaleLinesMinorNumOf = 9;
            this.agg7.ScaleLinesMinorOuterRadius = 80;
            this.agg7.ScaleLinesMinorWidth = 1;
            this.agg7.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg7.ScaleNumbersFormat = null;
            this.agg7.ScaleNumbersRadius = 95;
            this.agg7.ScaleNumbersRotation = 0;
            this.agg7.ScaleNumbersStartScaleLine = 0;
            this.agg7.ScaleNumbersStepScaleLines = 1;
            this.agg7.Size = new System.Drawing.Size(262, 216);
            this.agg7.TabIndex = 125;
            this.agg7.Value = 50F;
            this.agg7.Visible = false;
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.ControlCode = null;
            this.lbl6.Location = new System.Drawing.Point(355, 465);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(79, 13);
            this.lbl6.TabIndex = 124;
            this.lbl6.Text = "TOPRIGHT01";
            this.lbl6.Visible = false;
            // 
            // agg6
            // 
            this.agg6.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg6.BaseArcRadius = 80;
            this.agg6.BaseArcStart = 135;
            this.agg6.BaseArcSweep = 270;
            this.agg6.BaseArcWidth = 2;
            this.agg6.Cap_Idx = ((byte)(1));
            this.agg6.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg6.CapPosition = new System.Drawing.Point(10, 10);
            this.agg6.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg6.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg6.CapText = "";
            this.agg6.Center = new System.Drawing.Point(125, 125);
            this.agg6.Location = new System.Drawing.Point(268, 301);
            this.agg6.MaxValue = 600F;
            this.agg6.MinValue = 0F;
            this.agg6.Name = "agg6";
            this.agg6.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg6.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg6.NeedleRadius = 80;
            this.agg6.NeedleType = 0;
            this.agg6.NeedleWidth = 2;
            this.agg6.Range_Idx = ((byte)(0));
            this.agg6.RangeColor = System.Drawing.Color.LightGreen;
            this.agg6.RangeEnabled = true;
            this.agg6.RangeEndValue = 600F;
            this.agg6.RangeInnerRadius = 70;
            this.agg6.RangeOuterRadius = 80;
            this.agg6.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg6.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg6.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg6.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg6.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg6.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg6.RangeStartValue = 0F;
            this.agg6.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg6.ScaleLinesInterInnerRadius = 73;
            this.agg6.ScaleLinesInterOuterRadius = 80;
            this.agg6.ScaleLinesInterWidth = 1;
            this.agg6.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg6.ScaleLinesMajorInnerRadius = 70;
            this.agg6.ScaleLinesMajorOuterRadius = 80;
            this.agg6.ScaleLinesMajorStepValue = 100F;
            this.agg6.ScaleLinesMajorWidth = 2;
            this.agg6.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg6.ScaleLinesMinorInnerRadius = 76;
            this.agg6.ScaleLinesMinorNumOf = 9;
            this.agg6.ScaleLinesMinorOuterRadius = 80;
            this.agg6.ScaleLinesMinorWidth = 1;
            this.agg6.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg6.ScaleNumbersFormat = null;
            this.agg6.ScaleNumbersRadius = 95;
            this.agg6.ScaleNumbersRotation = 0;
            this.agg6.ScaleNumbersStartScaleLine = 0;
            this.agg6.ScaleNumbersStepScaleLines = 1;
            this.agg6.Size = new System.Drawing.Size(262, 216);
            this.agg6.TabIndex = 123;
            this.agg6.Value = 50F;
            this.agg6.Visible = false;
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.ControlCode = null;
            this.lbl5.Location = new System.Drawing.Point(85, 461);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(79, 13);
            this.lbl5.TabIndex = 122;
            this.lbl5.Text = "TOPRIGHT01";
            this.lbl5.Visible = false;
            // 
            // agg5
            // 
            this.agg5.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg5.BaseArcRadius = 80;
            this.agg5.BaseArcStart = 135;
            this.agg5.BaseArcSweep = 270;
            this.agg5.BaseArcWidth = 2;
            this.agg5.Cap_Idx = ((byte)(1));
            this.agg5.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg5.CapPosition = new System.Drawing.Point(10, 10);
            this.agg5.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg5.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg5.CapText = "";
            this.agg5.Center = new System.Drawing.Point(125, 125);
            this.agg5.Location = new System.Drawing.Point(0, 301);
            this.agg5.MaxValue = 600F;
            this.agg5.MinValue = 0F;
            this.agg5.Name = "agg5";
            this.agg5.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg5.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg5.NeedleRadius = 80;
            this.agg5.NeedleType = 0;
            this.agg5.NeedleWidth = 2;
            this.agg5.Range_Idx = ((byte)(0));
            this.agg5.RangeColor = System.Drawing.Color.LightGreen;
            this.agg5.RangeEnabled = true;
            this.agg5.RangeEndValue = 600F;
            this.agg5.RangeInnerRadius = 70;
            this.agg5.RangeOuterRadius = 80;
            this.agg5.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg5.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg5.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg5.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg5.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg5.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg5.RangeStartValue = 0F;
            this.agg5.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg5.ScaleLinesInterInnerRadius = 73;
            this.agg5.ScaleLinesInterOuterRadius = 80;
            this.agg5.ScaleLinesInterWidth = 1;
            this.agg5.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg5.ScaleLinesMajorInnerRadius = 70;
            this.agg5.ScaleLinesMajorOuterRadius = 80;
            this.agg5.ScaleLinesMajorStepValue = 100F;
            this.agg5.ScaleLinesMajorWidth = 2;
            this.agg5.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg5.ScaleLinesMinorInnerRadius = 76;
            this.agg5.ScaleLinesMinorNumOf = 9;
            this.agg5.ScaleLinesMinorOuterRadius = 80;
            this.agg5.ScaleLinesMinorWidth = 1;
            this.agg5.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg5.ScaleNumbersFormat = null;
            this.agg5.ScaleNumbersRadius = 95;
            this.agg5.ScaleNumbersRotation = 0;
            this.agg5.ScaleNumbersStartScaleLine = 0;
            this.agg5.ScaleNumbersStepScaleLines = 1;
            this.agg5.Size = new System.Drawing.Size(262, 216);
            this.agg5.TabIndex = 121;
            this.agg5.Value = 50F;
            this.agg5.Visible = false;
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.ControlCode = null;
            this.lbl4.Location = new System.Drawing.Point(895, 254);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(79, 13);
            this.lbl4.TabIndex = 120;
            this.lbl4.Text = "TOPRIGHT01";
            this.lbl4.Visible = false;
            // 
            // agg4
            // 
            this.agg4.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg4.BaseArcRadius = 80;
            this.agg4.BaseArcStart = 135;
            this.agg4.BaseArcSweep = 270;
            this.agg4.BaseArcWidth = 2;
            this.agg4.Cap_Idx = ((byte)(1));
            this.agg4.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg4.CapPosition = new System.Drawing.Point(10, 10);
            this.agg4.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg4.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg4.CapText = "";
            this.agg4.Center = new System.Drawing.Point(125, 125);
            this.agg4.Location = new System.Drawing.Point(808, 90);
            this.agg4.MaxValue = 600F;
            this.agg4.MinValue = 0F;
            this.agg4.Name = "agg4";
            this.agg4.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg4.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg4.NeedleRadius = 80;
            this.agg4.NeedleType = 0;
            this.agg4.NeedleWidth = 2;
            this.agg4.Range_Idx = ((byte)(0));
            this.agg4.RangeColor = System.Drawing.Color.LightGreen;
            this.agg4.RangeEnabled = true;
            this.agg4.RangeEndValue = 600F;
            this.agg4.RangeInnerRadius = 70;
            this.agg4.RangeOuterRadius = 80;
            this.agg4.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg4.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg4.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg4.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg4.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg4.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg4.RangeStartValue = 0F;
            this.agg4.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg4.ScaleLinesInterInnerRadius = 73;
            this.agg4.ScaleLinesInterOuterRadius = 80;
            this.agg4.ScaleLinesInterWidth = 1;
            this.agg4.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg4.ScaleLinesMajorInnerRadius = 70;
            this.agg4.ScaleLinesMajorOuterRadius = 80;
            this.agg4.ScaleLinesMajorStepValue = 100F;
            this.agg4.ScaleLinesMajorWidth = 2;
            this.agg4.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg4.ScaleLinesMinorInnerRadius = 76;
            this.agg4.ScaleLinesMinorNumOf = 9;
            this.agg4.ScaleLinesMinorOuterRadius = 80;
            this.agg4.ScaleLinesMinorWidth = 1;
            this.agg4.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg4.ScaleNumbersFormat = null;
            this.agg4.ScaleNumbersRadius = 95;
            this.agg4.ScaleNumbersRotation = 0;
            this.agg4.ScaleNumbersStartScaleLine = 0;
            this.agg4.ScaleNumbersStepScaleLines = 1;
            this.agg4.Size = new System.Drawing.Size(262, 216);
            this.agg4.TabIndex = 119;
            this.agg4.Value = 50F;
            this.agg4.Visible = false;
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.ControlCode = null;
            this.lbl3.Location = new System.Drawing.Point(625, 250);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(79, 13);
            this.lbl3.TabIndex = 118;
            this.lbl3.Text = "TOPRIGHT01";
            this.lbl3.Visible = false;
            // 
            // agg3
            // 
            this.agg3.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg3.BaseArcRadius = 80;
            this.agg3.BaseArcStart = 135;
            this.agg3.BaseArcSweep = 270;
            this.agg3.BaseArcWidth = 2;
            this.agg3.Cap_Idx = ((byte)(1));
            this.agg3.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg3.CapPosition = new System.Drawing.Point(10, 10);
            this.agg3.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg3.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg3.CapText = "";
            this.agg3.Center = new System.Drawing.Point(125, 125);
            this.agg3.Location = new System.Drawing.Point(540, 90);
            this.agg3.MaxValue = 600F;
            this.agg3.MinValue = 0F;
            this.agg3.Name = "agg3";
            this.agg3.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg3.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg3.NeedleRadius = 80;
            this.agg3.NeedleType = 0;
            this.agg3.NeedleWidth = 2;
            this.agg3.Range_Idx = ((byte)(0));
            this.agg3.RangeColor = System.Drawing.Color.LightGreen;
            this.agg3.RangeEnabled = true;
            this.agg3.RangeEndValue = 600F;
            this.agg3.RangeInnerRadius = 70;
            this.agg3.RangeOuterRadius = 80;
            this.agg3.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg3.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg3.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg3.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg3.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg3.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg3.RangeStartValue = 0F;
            this.agg3.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg3.ScaleLinesInterInnerRadius = 73;
            this.agg3.ScaleLinesInterOuterRadius = 80;
            this.agg3.ScaleLinesInterWidth = 1;
            this.agg3.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg3.ScaleLinesMajorInnerRadius = 70;
            this.agg3.ScaleLinesMajorOuterRadius = 80;
            this.agg3.ScaleLinesMajorStepValue = 100F;
            this.agg3.ScaleLinesMajorWidth = 2;
            this.agg3.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg3.ScaleLinesMinorInnerRadius = 76;
            this.agg3.ScaleLinesMinorNumOf = 9;
            this.agg3.ScaleLinesMinorOuterRadius = 80;
            this.agg3.ScaleLinesMinorWidth = 1;
            this.agg3.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg3.ScaleNumbersFormat = null;
            this.agg3.ScaleNumbersRadius = 95;
            this.agg3.ScaleNumbersRotation = 0;
            this.agg3.ScaleNumbersStartScaleLine = 0;
            this.agg3.ScaleNumbersStepScaleLines = 1;
            this.agg3.Size = new System.Drawing.Size(262, 216);
            this.agg3.TabIndex = 117;
            this.agg3.Value = 0F;
            this.agg3.Visible = false;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.ControlCode = null;
            this.lbl2.Location = new System.Drawing.Point(358, 254);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(79, 13);
            this.lbl2.TabIndex = 116;
            this.lbl2.Text = "TOPRIGHT01";
            this.lbl2.Visible = false;
            // 
            // agg2
            // 
            this.agg2.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg2.BaseArcRadius = 80;
            this.agg2.BaseArcStart = 135;
            this.agg2.BaseArcSweep = 270;
            this.agg2.BaseArcWidth = 2;
            this.agg2.Cap_Idx = ((byte)(1));
            this.agg2.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg2.CapPosition = new System.Drawing.Point(10, 10);
            this.agg2.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg2.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg2.CapText = "";
            this.agg2.Center = new System.Drawing.Point(125, 125);
            this.agg2.Location = new System.Drawing.Point(271, 90);
            this.agg2.MaxValue = 600F;
            this.agg2.MinValue = 0F;
            this.agg2.Name = "agg2";
            this.agg2.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg2.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg2.NeedleRadius = 80;
            this.agg2.NeedleType = 0;
            this.agg2.NeedleWidth = 2;
            this.agg2.Range_Idx = ((byte)(0));
            this.agg2.RangeColor = System.Drawing.Color.LightGreen;
            this.agg2.RangeEnabled = true;
            this.agg2.RangeEndValue = 600F;
            this.agg2.RangeInnerRadius = 70;
            this.agg2.RangeOuterRadius = 80;
            this.agg2.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg2.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg2.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg2.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg2.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg2.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg2.RangeStartValue = 0F;
            this.agg2.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg2.ScaleLinesInterInnerRadius = 73;
            this.agg2.ScaleLinesInterOuterRadius = 80;
            this.agg2.ScaleLinesInterWidth = 1;
            this.agg2.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg2.ScaleLinesMajorInnerRadius = 70;
            this.agg2.ScaleLinesMajorOuterRadius = 80;
            this.agg2.ScaleLinesMajorStepValue = 100F;
            this.agg2.ScaleLinesMajorWidth = 2;
            this.agg2.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg2.ScaleLinesMinorInnerRadius = 76;
            this.agg2.ScaleLinesMinorNumOf = 9;
            this.agg2.ScaleLinesMinorOuterRadius = 80;
            this.agg2.ScaleLinesMinorWidth = 1;
            this.agg2.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg2.ScaleNumbersFormat = null;
            this.agg2.ScaleNumbersRadius = 95;
            this.agg2.ScaleNumbersRotation = 0;
            this.agg2.ScaleNumbersStartScaleLine = 0;
            this.agg2.ScaleNumbersStepScaleLines = 1;
            this.agg2.Size = new System.Drawing.Size(262, 216);
            this.agg2.TabIndex = 115;
            this.agg2.Value = 50F;
            this.agg2.Visible = false;
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.ControlCode = null;
            this.lbl1.Location = new System.Drawing.Point(88, 250);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(79, 13);
            this.lbl1.TabIndex = 114;
            this.lbl1.Text = "TOPRIGHT01";
            this.lbl1.Visible = false;
            // 
            // agg1
            // 
            this.agg1.BaseArcColor = System.Drawing.Color.LightSlateGray;
            this.agg1.BaseArcRadius = 80;
            this.agg1.BaseArcStart = 135;
            this.agg1.BaseArcSweep = 270;
            this.agg1.BaseArcWidth = 2;
            this.agg1.Cap_Idx = ((byte)(1));
            this.agg1.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.agg1.CapPosition = new System.Drawing.Point(10, 10);
            this.agg1.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.agg1.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.agg1.CapText = "";
            this.agg1.Center = new System.Drawing.Point(125, 125);
            this.agg1.Location = new System.Drawing.Point(3, 90);
            this.agg1.MaxValue = 600F;
            this.agg1.MinValue = 0F;
            this.agg1.Name = "agg1";
            this.agg1.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            this.agg1.NeedleColor2 = System.Drawing.Color.DimGray;
            this.agg1.NeedleRadius = 80;
            this.agg1.NeedleType = 0;
            this.agg1.NeedleWidth = 2;
            this.agg1.Range_Idx = ((byte)(0));
            this.agg1.RangeColor = System.Drawing.Color.LightGreen;
            this.agg1.RangeEnabled = true;
            this.agg1.RangeEndValue = 600F;
            this.agg1.RangeInnerRadius = 70;
            this.agg1.RangeOuterRadius = 80;
            this.agg1.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.agg1.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            this.agg1.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            this.agg1.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            this.agg1.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            this.agg1.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            this.agg1.RangeStartValue = 0F;
            this.agg1.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.agg1.ScaleLinesInterInnerRadius = 73;
            this.agg1.ScaleLinesInterOuterRadius = 80;
            this.agg1.ScaleLinesInterWidth = 1;
            this.agg1.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.agg1.ScaleLinesMajorInnerRadius = 70;
            this.agg1.ScaleLinesMajorOuterRadius = 80;
            this.agg1.ScaleLinesMajorStepValue = 100F;
            this.agg1.ScaleLinesMajorWidth = 2;
            this.agg1.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.agg1.ScaleLinesMinorInnerRadius = 76;
            this.agg1.ScaleLinesMinorNumOf = 9;
            this.agg1.ScaleLinesMinorOuterRadius = 80;
            this.agg1.ScaleLinesMinorWidth = 1;
            this.agg1.ScaleNumbersColor = System.Drawing.Color.Black;
            this.agg1.ScaleNumbersFormat = null;
            this.agg1.ScaleNumbersRadius = 95;
            this.agg1.ScaleNumbersRotation = 0;
            this.agg1.ScaleNumbersStartScaleLine = 0;
            this.agg1.ScaleNumbersStepScaleLines = 1;
            this.agg1.Size = new System.Drawing.Size(262, 216);
            this.agg1.TabIndex = 113;
            this.agg1.Value = 50F;
            this.agg1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // frmDashboardReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1186, 612);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmDashboardReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DASHBOARD REPORTS";
            this.Load += new System.EventHandler(this.frmDashboardReports_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
