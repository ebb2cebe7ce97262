namespace quanoLor.shuju
{
    partial class decailiao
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
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.minNum = new DevComponents.Editors.IntegerInput();
            this.maxNum = new DevComponents.Editors.IntegerInput();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.smallSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.bigSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.mLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.mSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.ldanwei3 = new DevComponents.DotNetBar.LabelX();
            this.mmarket = new DevComponents.Editors.DoubleInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.mprofit = new DevComponents.Editors.DoubleInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.mBoxingF = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ldanwei2 = new DevComponents.DotNetBar.LabelX();
            this.ldanwei = new DevComponents.DotNetBar.LabelX();
            this.mBoxingS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.mClassfy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.mcost = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.mdinge = new DevComponents.Editors.DoubleInput();
            this.mUnitsS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mSpec = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mModel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mbrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.mUnitsF = new System.Windows.Forms.TextBox();
            this.mSupplier2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mRemark = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.minNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mprofit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdinge)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(512, 259);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(68, 18);
            this.labelX18.TabIndex = 123;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(420, 259);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(17, 20);
            this.labelX17.TabIndex = 122;
            this.labelX17.Text = "—";
            // 
            // minNum
            // 
            this.minNum.BackgroundStyle.Class = "DateTimeInputBackground";
            this.minNum.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.minNum.Location = new System.Drawing.Point(352, 257);
            this.minNum.MaxValue = 99999;
            this.minNum.MinValue = 0;
            this.minNum.Name = "minNum";
            this.minNum.Size = new System.Drawing.Size(60, 21);
            this.minNum.TabIndex = 120;
            this.minNum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.minNum_MouseDown);
            // 
            // maxNum
            // 
            this.maxNum.BackgroundStyle.Class = "DateTimeInputBackground";
            this.maxNum.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.maxNum.Location = new System.Drawing.Point(445, 257);
            this.maxNum.MaxValue = 99999;
            this.maxNum.MinValue = 0;
            this.maxNum.Name = "maxNum";
            this.maxNum.Size = new System.Drawing.Size(60, 21);
            this.maxNum.TabIndex = 119;
            this.maxNum.Value = 99999;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(317, 18);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(30, 23);
            this.labelX14.TabIndex = 118;
            this.labelX14.Text = "备注";
            // 
            // smallSort
            // 
            this.smallSort.DisplayMember = "Text";
            this.smallSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.smallSort.FormattingEnabled = true;
            this.smallSort.ImeMode = System.Windows.Forms.ImeMode.On;
            this.smallSort.ItemHeight = 15;
            this.smallSort.Location = new System.Drawing.Point(78, 107);
            this.smallSort.Name = "smallSort";
            this.smallSort.Size = new System.Drawing.Size(200, 21);
            this.smallSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.smallSort.TabIndex = 115;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(45, 110);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(29, 17);
            this.labelX13.TabIndex = 116;
            this.labelX13.Text = "细类";
            // 
            // bigSort
            // 
            this.bigSort.DisplayMember = "Text";
            this.bigSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bigSort.FormattingEnabled = true;
            this.bigSort.ImeMode = System.Windows.Forms.ImeMode.On;
            this.bigSort.ItemHeight = 15;
            this.bigSort.Location = new System.Drawing.Point(78, 47);
            this.bigSort.Name = "bigSort";
            this.bigSort.Size = new System.Drawing.Size(200, 21);
            this.bigSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bigSort.TabIndex = 113;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(45, 50);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(30, 17);
            this.labelX12.TabIndex = 114;
            this.labelX12.Text = "大类";
            // 
            // mLevel
            // 
            this.mLevel.DisplayMember = "Text";
            this.mLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mLevel.FormattingEnabled = true;
            this.mLevel.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mLevel.ItemHeight = 15;
            this.mLevel.Location = new System.Drawing.Point(78, 197);
            this.mLevel.Name = "mLevel";
            this.mLevel.Size = new System.Drawing.Size(200, 21);
            this.mLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mLevel.TabIndex = 112;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(44, 200);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(31, 19);
            this.labelX11.TabIndex = 111;
            this.labelX11.Text = "等级";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(508, 285);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 95;
            this.checkBox1.Text = "连续录入";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // mSort
            // 
            this.mSort.DisplayMember = "Text";
            this.mSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mSort.FormattingEnabled = true;
            this.mSort.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mSort.ItemHeight = 15;
            this.mSort.Location = new System.Drawing.Point(78, 77);
            this.mSort.Name = "mSort";
            this.mSort.Size = new System.Drawing.Size(200, 21);
            this.mSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mSort.TabIndex = 76;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(44, 80);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(30, 16);
            this.labelX6.TabIndex = 108;
            this.labelX6.Text = "小类";
            // 
            // ldanwei3
            // 
            this.ldanwei3.BackgroundStyle.Class = "";
            this.ldanwei3.Location = new System.Drawing.Point(457, 231);
            this.ldanwei3.Name = "ldanwei3";
            this.ldanwei3.Size = new System.Drawing.Size(59, 16);
            this.ldanwei3.TabIndex = 104;
            this.ldanwei3.Text = "元";
            // 
            // mmarket
            // 
            this.mmarket.BackgroundStyle.Class = "DateTimeInputBackground";
            this.mmarket.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mmarket.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mmarket.Increment = 1D;
            this.mmarket.Location = new System.Drawing.Point(352, 227);
            this.mmarket.Name = "mmarket";
            this.mmarket.ShowUpDown = true;
            this.mmarket.Size = new System.Drawing.Size(100, 21);
            this.mmarket.TabIndex = 93;
            this.mmarket.ValueChanged += new System.EventHandler(this.mmarket_ValueChanged);
            // 
            // labelX23
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point(307, 202);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(43, 17);
            this.labelX23.TabIndex = 103;
            this.labelX23.Text = "定额价";
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(458, 172);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(14, 14);
            this.labelX22.TabIndex = 102;
            this.labelX22.Text = "%";
            // 
            // mprofit
            // 
            this.mprofit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.mprofit.BackgroundStyle.TextShadowColor = System.Drawing.Color.Transparent;
            this.mprofit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mprofit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.mprofit.FocusHighlightColor = System.Drawing.Color.Transparent;
            this.mprofit.FocusHighlightEnabled = true;
            this.mprofit.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mprofit.Increment = 1D;
            this.mprofit.Location = new System.Drawing.Point(352, 167);
            this.mprofit.Name = "mprofit";
            this.mprofit.ShowUpDown = true;
            this.mprofit.Size = new System.Drawing.Size(100, 21);
            this.mprofit.TabIndex = 90;
            this.mprofit.Value = 25D;
            this.mprofit.ValueChanged += new System.EventHandler(this.mprofit_ValueChanged);
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new System.Drawing.Point(317, 171);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(32, 18);
            this.labelX21.TabIndex = 101;
            this.labelX21.Text = "利润";
            // 
            // mBoxingF
            // 
            this.mBoxingF.DisplayMember = "Text";
            this.mBoxingF.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mBoxingF.FormattingEnabled = true;
            this.mBoxingF.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mBoxingF.ItemHeight = 15;
            this.mBoxingF.Location = new System.Drawing.Point(352, 107);
            this.mBoxingF.Name = "mBoxingF";
            this.mBoxingF.Size = new System.Drawing.Size(100, 21);
            this.mBoxingF.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mBoxingF.TabIndex = 87;
            // 
            // ldanwei2
            // 
            this.ldanwei2.BackgroundStyle.Class = "";
            this.ldanwei2.Location = new System.Drawing.Point(457, 202);
            this.ldanwei2.Name = "ldanwei2";
            this.ldanwei2.Size = new System.Drawing.Size(59, 13);
            this.ldanwei2.TabIndex = 100;
            this.ldanwei2.Text = "元";
            // 
            // ldanwei
            // 
            this.ldanwei.BackgroundStyle.Class = "";
            this.ldanwei.Location = new System.Drawing.Point(458, 142);
            this.ldanwei.Name = "ldanwei";
            this.ldanwei.Size = new System.Drawing.Size(58, 15);
            this.ldanwei.TabIndex = 99;
            this.ldanwei.Text = "元";
            // 
            // mBoxingS
            // 
            this.mBoxingS.DisplayMember = "Text";
            this.mBoxingS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mBoxingS.FormattingEnabled = true;
            this.mBoxingS.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mBoxingS.ItemHeight = 15;
            this.mBoxingS.Location = new System.Drawing.Point(462, 107);
            this.mBoxingS.Name = "mBoxingS";
            this.mBoxingS.Size = new System.Drawing.Size(93, 21);
            this.mBoxingS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mBoxingS.TabIndex = 88;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(294, 110);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(57, 18);
            this.labelX15.TabIndex = 98;
            this.labelX15.Text = "包装单位";
            // 
            // mClassfy
            // 
            this.mClassfy.DisplayMember = "Text";
            this.mClassfy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mClassfy.FormattingEnabled = true;
            this.mClassfy.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mClassfy.ItemHeight = 15;
            this.mClassfy.Location = new System.Drawing.Point(78, 17);
            this.mClassfy.Name = "mClassfy";
            this.mClassfy.Size = new System.Drawing.Size(200, 21);
            this.mClassfy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mClassfy.TabIndex = 74;
            this.mClassfy.Text = "杂工用料";
            this.mClassfy.TextChanged += new System.EventHandler(this.mClassfy_TextChanged);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(21, 20);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(54, 19);
            this.labelX10.TabIndex = 96;
            this.labelX10.Text = "材料分类";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(305, 51);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(43, 17);
            this.labelX9.TabIndex = 94;
            this.labelX9.Text = "供应商";
            // 
            // mcost
            // 
            this.mcost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.mcost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mcost.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mcost.Increment = 1D;
            this.mcost.Location = new System.Drawing.Point(352, 137);
            this.mcost.Name = "mcost";
            this.mcost.ShowUpDown = true;
            this.mcost.Size = new System.Drawing.Size(100, 21);
            this.mcost.TabIndex = 89;
            this.mcost.ValueChanged += new System.EventHandler(this.mcost_ValueChanged);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(306, 142);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(42, 14);
            this.labelX8.TabIndex = 92;
            this.labelX8.Text = "成本价";
            // 
            // mdinge
            // 
            this.mdinge.BackgroundStyle.Class = "DateTimeInputBackground";
            this.mdinge.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mdinge.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mdinge.Increment = 1D;
            this.mdinge.Location = new System.Drawing.Point(352, 197);
            this.mdinge.Name = "mdinge";
            this.mdinge.ShowUpDown = true;
            this.mdinge.Size = new System.Drawing.Size(100, 21);
            this.mdinge.TabIndex = 91;
            this.mdinge.ValueChanged += new System.EventHandler(this.mdinge_ValueChanged);
            // 
            // mUnitsS
            // 
            this.mUnitsS.DisplayMember = "Text";
            this.mUnitsS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mUnitsS.FormattingEnabled = true;
            this.mUnitsS.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mUnitsS.ItemHeight = 15;
            this.mUnitsS.Location = new System.Drawing.Point(462, 77);
            this.mUnitsS.Name = "mUnitsS";
            this.mUnitsS.Size = new System.Drawing.Size(93, 21);
            this.mUnitsS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mUnitsS.TabIndex = 86;
            // 
            // mSpec
            // 
            this.mSpec.DisplayMember = "Text";
            this.mSpec.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mSpec.FormattingEnabled = true;
            this.mSpec.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mSpec.ItemHeight = 15;
            this.mSpec.Location = new System.Drawing.Point(78, 257);
            this.mSpec.Name = "mSpec";
            this.mSpec.Size = new System.Drawing.Size(200, 21);
            this.mSpec.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mSpec.TabIndex = 84;
            // 
            // mModel
            // 
            this.mModel.DisplayMember = "Text";
            this.mModel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mModel.FormattingEnabled = true;
            this.mModel.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mModel.ItemHeight = 15;
            this.mModel.Location = new System.Drawing.Point(78, 227);
            this.mModel.Name = "mModel";
            this.mModel.Size = new System.Drawing.Size(200, 21);
            this.mModel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mModel.TabIndex = 82;
            // 
            // mbrand
            // 
            this.mbrand.DisplayMember = "Text";
            this.mbrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mbrand.FormattingEnabled = true;
            this.mbrand.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mbrand.ItemHeight = 15;
            this.mbrand.Location = new System.Drawing.Point(78, 137);
            this.mbrand.Name = "mbrand";
            this.mbrand.Size = new System.Drawing.Size(200, 21);
            this.mbrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mbrand.TabIndex = 81;
            // 
            // mName
            // 
            this.mName.DisplayMember = "Text";
            this.mName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mName.FormattingEnabled = true;
            this.mName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mName.ItemHeight = 15;
            this.mName.Location = new System.Drawing.Point(78, 167);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(200, 21);
            this.mName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mName.TabIndex = 79;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(309, 229);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(43, 20);
            this.labelX7.TabIndex = 83;
            this.labelX7.Text = "市场价";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(317, 79);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(30, 18);
            this.labelX5.TabIndex = 80;
            this.labelX5.Text = "单位";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(45, 260);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(29, 19);
            this.labelX4.TabIndex = 78;
            this.labelX4.Text = "规格";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(46, 230);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(29, 17);
            this.labelX3.TabIndex = 77;
            this.labelX3.Text = "型号";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(43, 140);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 18);
            this.labelX2.TabIndex = 75;
            this.labelX2.Text = "品牌";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(21, 170);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(54, 19);
            this.labelX1.TabIndex = 73;
            this.labelX1.Text = "材料名称";
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.Location = new System.Drawing.Point(526, 137);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(60, 21);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 125;
            this.buttonX6.Text = "计  算";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.Location = new System.Drawing.Point(526, 167);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(60, 21);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 126;
            this.buttonX5.Text = "计  算";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Location = new System.Drawing.Point(526, 197);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(60, 21);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 127;
            this.buttonX2.Text = "计  算";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.Location = new System.Drawing.Point(174, 289);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 28);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 128;
            this.buttonX4.Text = "增  加";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(371, 289);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 129;
            this.buttonX1.Text = "确  定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(296, 259);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(55, 20);
            this.labelX16.TabIndex = 121;
            this.labelX16.Text = "库存预警";
            // 
            // mUnitsF
            // 
            this.mUnitsF.Location = new System.Drawing.Point(352, 77);
            this.mUnitsF.Name = "mUnitsF";
            this.mUnitsF.Size = new System.Drawing.Size(100, 21);
            this.mUnitsF.TabIndex = 130;
            this.mUnitsF.Text = "1";
            // 
            // mSupplier2
            // 
            this.mSupplier2.DisplayMember = "Text";
            this.mSupplier2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mSupplier2.FormattingEnabled = true;
            this.mSupplier2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mSupplier2.ItemHeight = 15;
            this.mSupplier2.Location = new System.Drawing.Point(352, 47);
            this.mSupplier2.Name = "mSupplier2";
            this.mSupplier2.Size = new System.Drawing.Size(234, 21);
            this.mSupplier2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mSupplier2.TabIndex = 131;
            // 
            // mRemark
            // 
            this.mRemark.Location = new System.Drawing.Point(352, 17);
            this.mRemark.Name = "mRemark";
            this.mRemark.Size = new System.Drawing.Size(234, 21);
            this.mRemark.TabIndex = 133;
            // 
            // decailiao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 324);
            this.Controls.Add(this.mRemark);
            this.Controls.Add(this.mSupplier2);
            this.Controls.Add(this.mUnitsF);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.minNum);
            this.Controls.Add(this.maxNum);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.smallSort);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.bigSort);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.mLevel);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.mSort);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.ldanwei3);
            this.Controls.Add(this.mmarket);
            this.Controls.Add(this.labelX23);
            this.Controls.Add(this.labelX22);
            this.Controls.Add(this.mprofit);
            this.Controls.Add(this.labelX21);
            this.Controls.Add(this.mBoxingF);
            this.Controls.Add(this.ldanwei2);
            this.Controls.Add(this.ldanwei);
            this.Controls.Add(this.mBoxingS);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.mClassfy);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.mcost);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.mdinge);
            this.Controls.Add(this.mUnitsS);
            this.Controls.Add(this.mSpec);
            this.Controls.Add(this.mModel);
            this.Controls.Add(this.mbrand);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "decailiao";
            this.Text = "材料";
            this.Load += new System.EventHandler(this.decailiao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.minNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mprofit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdinge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.IntegerInput minNum;
        private DevComponents.Editors.IntegerInput maxNum;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx smallSort;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx bigSort;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mLevel;
        private DevComponents.DotNetBar.LabelX labelX11;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mSort;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX ldanwei3;
        private DevComponents.Editors.DoubleInput mmarket;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.Editors.DoubleInput mprofit;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mBoxingF;
        private DevComponents.DotNetBar.LabelX ldanwei2;
        private DevComponents.DotNetBar.LabelX ldanwei;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mBoxingS;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mClassfy;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput mcost;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DoubleInput mdinge;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mUnitsS;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mSpec;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mModel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mbrand;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mName;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX16;
        private System.Windows.Forms.TextBox mUnitsF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mSupplier2;
        private System.Windows.Forms.TextBox mRemark;
    }
}
