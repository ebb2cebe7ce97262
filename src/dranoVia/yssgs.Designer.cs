namespace dranoVia
{
    partial class yssgs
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(yssgs));
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.data1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.j = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.gs23 = new DevComponents.Editors.DoubleInput();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.gs24 = new DevComponents.Editors.DoubleInput();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.gs15 = new DevComponents.Editors.DoubleInput();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.gs14 = new DevComponents.Editors.DoubleInput();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.gs13 = new DevComponents.Editors.DoubleInput();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.gs21 = new DevComponents.Editors.DoubleInput();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.gs18 = new DevComponents.Editors.DoubleInput();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.gs17 = new DevComponents.Editors.DoubleInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.gs16 = new DevComponents.Editors.DoubleInput();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.gs9 = new DevComponents.Editors.DoubleInput();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.gs8 = new DevComponents.Editors.DoubleInput();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.gs7 = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.gs6 = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.gs5 = new DevComponents.Editors.DoubleInput();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.gs4 = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.gs20 = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.gs22 = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.gs3 = new DevComponents.Editors.DoubleInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.gs2 = new DevComponents.Editors.DoubleInput();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.gs1 = new DevComponents.Editors.DoubleInput();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.gs12 = new DevComponents.Editors.DoubleInput();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.gs11 = new DevComponents.Editors.DoubleInput();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.gs10 = new DevComponents.Editors.DoubleInput();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.gs19 = new DevComponents.Editors.DoubleInput();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.data1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs19)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(44, 542);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 24);
            this.buttonX2.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.buttonX2.TabIndex = 9;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.buttonX1.Location = new System.Drawing.Point(216, 542);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 24);
            this.buttonX1.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // textBoxX7
            // 
            this.textBoxX7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxX7.Border.Class = "TextBoxBorder";
            this.textBoxX7.Location = new System.Drawing.Point(14, 386);
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.Size = new System.Drawing.Size(160, 21);
            this.textBoxX7.TabIndex = 11;
            // 
            // data1
            // 
            this.data1.AllowUserToAddRows = false;
            this.data1.AllowUserToDeleteRows = false;
            this.data1.AllowUserToOrderColumns = true;
            this.data1.AllowUserToResizeRows = false;
            this.data1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.data1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.data1.BackgroundColor = System.Drawing.Color.White;
            this.data1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.data1.DefaultCellStyle = dataGridViewCellStyle1;
            this.data1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.data1.Location = new System.Drawing.Point(0, 254);
            this.data1.Name = "data1";
            this.data1.RowHeadersVisible = false;
            this.data1.RowTemplate.Height = 23;
            this.data1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data1.Size = new System.Drawing.Size(342, 226);
            this.data1.TabIndex = 15;
            this.data1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.data1_CellValueChanged);
            this.data1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.data1_CellMouseDown);
            this.data1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.data1_CellEndEdit);
            this.data1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.data1_DataError);
            // 
            // j
            // 
            this.j.BackgroundStyle.Class = "";
            this.j.Location = new System.Drawing.Point(4, 515);
            this.j.Name = "j";
            this.j.Size = new System.Drawing.Size(49, 16);
            this.j.TabIndex = 17;
            this.j.Text = "工程量";
            this.j.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(116, 515);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(40, 16);
            this.labelX2.TabIndex = 18;
            this.labelX2.Text = "金额";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(56, 512);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new System.Drawing.Size(54, 21);
            this.textBoxX1.TabIndex = 19;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Location = new System.Drawing.Point(160, 512);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.ReadOnly = true;
            this.textBoxX2.Size = new System.Drawing.Size(79, 21);
            this.textBoxX2.TabIndex = 20;
            this.textBoxX2.TextChanged += new System.EventHandler(this.textBoxX2_TextChanged);
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Location = new System.Drawing.Point(10, 486);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.Size = new System.Drawing.Size(251, 21);
            this.textBoxX3.TabIndex = 21;
            this.textBoxX3.Text = "编号-名称-基价/单位";
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.buttonX3.Location = new System.Drawing.Point(267, 485);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(70, 21);
            this.buttonX3.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.buttonX3.TabIndex = 7;
            this.buttonX3.Text = "复  制";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.buttonX4.Location = new System.Drawing.Point(267, 512);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(70, 21);
            this.buttonX4.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.buttonX4.TabIndex = 8;
            this.buttonX4.Text = "粘  贴";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.Location = new System.Drawing.Point(34, 227);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(59, 16);
            this.labelX39.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX39.TabIndex = 333;
            this.labelX39.Text = "墙毛面积";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX40.Location = new System.Drawing.Point(161, 226);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(20, 18);
            this.labelX40.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX40.TabIndex = 332;
            this.labelX40.Text = "㎡";
            // 
            // gs23
            // 
            this.gs23.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs23.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs23.Increment = 1D;
            this.gs23.Location = new System.Drawing.Point(97, 224);
            this.gs23.Name = "gs23";
            this.gs23.Size = new System.Drawing.Size(60, 21);
            this.gs23.TabIndex = 5;
            this.gs23.DoubleClick += new System.EventHandler(this.gs23_DoubleClick);
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.Location = new System.Drawing.Point(189, 227);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(59, 16);
            this.labelX37.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX37.TabIndex = 329;
            this.labelX37.Text = "露墙面积";
            this.labelX37.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX38.Location = new System.Drawing.Point(317, 226);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(20, 18);
            this.labelX38.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX38.TabIndex = 328;
            this.labelX38.Text = "㎡";
            // 
            // gs24
            // 
            this.gs24.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs24.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs24.Increment = 1D;
            this.gs24.Location = new System.Drawing.Point(256, 224);
            this.gs24.Name = "gs24";
            this.gs24.Size = new System.Drawing.Size(60, 21);
            this.gs24.TabIndex = 6;
            this.gs24.DoubleClick += new System.EventHandler(this.gs24_DoubleClick);
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.Location = new System.Drawing.Point(243, 117);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(20, 16);
            this.labelX30.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX30.TabIndex = 326;
            this.labelX30.Text = "高";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX31.Location = new System.Drawing.Point(317, 114);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(11, 18);
            this.labelX31.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX31.TabIndex = 325;
            this.labelX31.Text = "m";
            // 
            // gs15
            // 
            this.gs15.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs15.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs15.Increment = 1D;
            this.gs15.Location = new System.Drawing.Point(266, 113);
            this.gs15.Name = "gs15";
            this.gs15.Size = new System.Drawing.Size(50, 21);
            this.gs15.TabIndex = 25;
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.Location = new System.Drawing.Point(141, 117);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(20, 16);
            this.labelX32.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX32.TabIndex = 323;
            this.labelX32.Text = "宽";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX33.Location = new System.Drawing.Point(215, 116);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(11, 18);
            this.labelX33.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX33.TabIndex = 322;
            this.labelX33.Text = "m";
            // 
            // gs14
            // 
            this.gs14.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs14.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs14.Increment = 1D;
            this.gs14.Location = new System.Drawing.Point(163, 113);
            this.gs14.Name = "gs14";
            this.gs14.Size = new System.Drawing.Size(50, 21);
            this.gs14.TabIndex = 24;
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.Location = new System.Drawing.Point(5, 117);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(62, 16);
            this.labelX34.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX34.TabIndex = 320;
            this.labelX34.Text = "造型/背景";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX36.Location = new System.Drawing.Point(110, 117);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(16, 16);
            this.labelX36.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX36.TabIndex = 319;
            this.labelX36.Text = "个";
            // 
            // gs13
            // 
            this.gs13.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs13.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs13.Increment = 1D;
            this.gs13.Location = new System.Drawing.Point(72, 113);
            this.gs13.Name = "gs13";
            this.gs13.Size = new System.Drawing.Size(35, 21);
            this.gs13.TabIndex = 23;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Location = new System.Drawing.Point(1, 201);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(92, 16);
            this.labelX28.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX28.TabIndex = 317;
            this.labelX28.Text = "造型/背景面积";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX29.Location = new System.Drawing.Point(161, 199);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(20, 18);
            this.labelX29.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX29.TabIndex = 316;
            this.labelX29.Text = "㎡";
            // 
            // gs21
            // 
            this.gs21.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs21.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs21.Increment = 1D;
            this.gs21.Location = new System.Drawing.Point(97, 197);
            this.gs21.Name = "gs21";
            this.gs21.Size = new System.Drawing.Size(60, 21);
            this.gs21.TabIndex = 3;
            this.gs21.DoubleClick += new System.EventHandler(this.gs21_DoubleClick);
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(243, 144);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(20, 16);
            this.labelX22.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX22.TabIndex = 314;
            this.labelX22.Text = "高";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX23.Location = new System.Drawing.Point(317, 141);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(11, 18);
            this.labelX23.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX23.TabIndex = 313;
            this.labelX23.Text = "m";
            // 
            // gs18
            // 
            this.gs18.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs18.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs18.Increment = 1D;
            this.gs18.Location = new System.Drawing.Point(266, 140);
            this.gs18.Name = "gs18";
            this.gs18.Size = new System.Drawing.Size(50, 21);
            this.gs18.TabIndex = 28;
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point(141, 144);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(20, 16);
            this.labelX24.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX24.TabIndex = 311;
            this.labelX24.Text = "宽";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX25.Location = new System.Drawing.Point(215, 143);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(11, 18);
            this.labelX25.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX25.TabIndex = 310;
            this.labelX25.Text = "m";
            // 
            // gs17
            // 
            this.gs17.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs17.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs17.Increment = 1D;
            this.gs17.Location = new System.Drawing.Point(163, 140);
            this.gs17.Name = "gs17";
            this.gs17.Size = new System.Drawing.Size(50, 21);
            this.gs17.TabIndex = 27;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.Location = new System.Drawing.Point(4, 144);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(62, 16);
            this.labelX26.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX26.TabIndex = 308;
            this.labelX26.Text = "墙柜/其他";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX27.Location = new System.Drawing.Point(110, 144);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(16, 16);
            this.labelX27.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX27.TabIndex = 307;
            this.labelX27.Text = "个";
            // 
            // gs16
            // 
            this.gs16.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs16.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs16.Increment = 1D;
            this.gs16.Location = new System.Drawing.Point(72, 140);
            this.gs16.Name = "gs16";
            this.gs16.Size = new System.Drawing.Size(35, 21);
            this.gs16.TabIndex = 26;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(243, 63);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(20, 16);
            this.labelX16.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX16.TabIndex = 305;
            this.labelX16.Text = "高";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.Location = new System.Drawing.Point(317, 62);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(11, 18);
            this.labelX17.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX17.TabIndex = 304;
            this.labelX17.Text = "m";
            // 
            // gs9
            // 
            this.gs9.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs9.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs9.Increment = 1D;
            this.gs9.Location = new System.Drawing.Point(266, 59);
            this.gs9.Name = "gs9";
            this.gs9.Size = new System.Drawing.Size(50, 21);
            this.gs9.TabIndex = 19;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(141, 63);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(20, 16);
            this.labelX18.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX18.TabIndex = 302;
            this.labelX18.Text = "宽";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.Location = new System.Drawing.Point(215, 62);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(11, 18);
            this.labelX19.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX19.TabIndex = 301;
            this.labelX19.Text = "m";
            // 
            // gs8
            // 
            this.gs8.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs8.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs8.Increment = 1D;
            this.gs8.Location = new System.Drawing.Point(163, 59);
            this.gs8.Name = "gs8";
            this.gs8.Size = new System.Drawing.Size(50, 21);
            this.gs8.TabIndex = 18;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(19, 63);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(32, 16);
            this.labelX20.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX20.TabIndex = 299;
            this.labelX20.Text = "门";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX21.Location = new System.Drawing.Point(110, 63);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(16, 16);
            this.labelX21.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX21.TabIndex = 298;
            this.labelX21.Text = "个";
            // 
            // gs7
            // 
            this.gs7.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs7.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs7.Increment = 1D;
            this.gs7.Location = new System.Drawing.Point(57, 59);
            this.gs7.Name = "gs7";
            this.gs7.Size = new System.Drawing.Size(50, 21);
            this.gs7.TabIndex = 17;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(243, 36);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(20, 16);
            this.labelX10.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX10.TabIndex = 296;
            this.labelX10.Text = "高";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(317, 35);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(11, 18);
            this.labelX11.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX11.TabIndex = 295;
            this.labelX11.Text = "m";
            // 
            // gs6
            // 
            this.gs6.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs6.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs6.Increment = 1D;
            this.gs6.Location = new System.Drawing.Point(266, 32);
            this.gs6.Name = "gs6";
            this.gs6.Size = new System.Drawing.Size(50, 21);
            this.gs6.TabIndex = 16;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(141, 36);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(20, 16);
            this.labelX12.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX12.TabIndex = 293;
            this.labelX12.Text = "宽";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(215, 35);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(11, 18);
            this.labelX13.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX13.TabIndex = 292;
            this.labelX13.Text = "m";
            // 
            // gs5
            // 
            this.gs5.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs5.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs5.Increment = 1D;
            this.gs5.Location = new System.Drawing.Point(163, 32);
            this.gs5.Name = "gs5";
            this.gs5.Size = new System.Drawing.Size(50, 21);
            this.gs5.TabIndex = 15;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(34, 36);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(20, 16);
            this.labelX14.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX14.TabIndex = 290;
            this.labelX14.Text = "窗";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.Location = new System.Drawing.Point(110, 36);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(16, 16);
            this.labelX15.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX15.TabIndex = 289;
            this.labelX15.Text = "个";
            // 
            // gs4
            // 
            this.gs4.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs4.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs4.Increment = 1D;
            this.gs4.Location = new System.Drawing.Point(57, 32);
            this.gs4.Name = "gs4";
            this.gs4.Size = new System.Drawing.Size(50, 21);
            this.gs4.TabIndex = 14;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(205, 171);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(50, 16);
            this.labelX8.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX8.TabIndex = 287;
            this.labelX8.Text = "踢脚线";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(317, 169);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(17, 18);
            this.labelX9.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX9.TabIndex = 286;
            this.labelX9.Text = "m";
            // 
            // gs20
            // 
            this.gs20.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs20.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs20.Increment = 1D;
            this.gs20.Location = new System.Drawing.Point(256, 168);
            this.gs20.Name = "gs20";
            this.gs20.Size = new System.Drawing.Size(60, 21);
            this.gs20.TabIndex = 2;
            this.gs20.DoubleClick += new System.EventHandler(this.gs20_DoubleClick);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(189, 200);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(59, 16);
            this.labelX6.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX6.TabIndex = 284;
            this.labelX6.Text = "落地面积";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(318, 199);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(20, 18);
            this.labelX7.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX7.TabIndex = 283;
            this.labelX7.Text = "㎡";
            // 
            // gs22
            // 
            this.gs22.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs22.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs22.Increment = 1D;
            this.gs22.Location = new System.Drawing.Point(256, 196);
            this.gs22.Name = "gs22";
            this.gs22.Size = new System.Drawing.Size(60, 21);
            this.gs22.TabIndex = 4;
            this.gs22.DoubleClick += new System.EventHandler(this.gs22_DoubleClick);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(243, 9);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(20, 16);
            this.labelX4.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX4.TabIndex = 281;
            this.labelX4.Text = "高";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(317, 8);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(11, 18);
            this.labelX5.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX5.TabIndex = 280;
            this.labelX5.Text = "m";
            // 
            // gs3
            // 
            this.gs3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs3.Increment = 1D;
            this.gs3.Location = new System.Drawing.Point(266, 5);
            this.gs3.Name = "gs3";
            this.gs3.Size = new System.Drawing.Size(50, 21);
            this.gs3.TabIndex = 13;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(141, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(20, 16);
            this.labelX1.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX1.TabIndex = 278;
            this.labelX1.Text = "宽";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(215, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(11, 18);
            this.labelX3.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX3.TabIndex = 277;
            this.labelX3.Text = "m";
            // 
            // gs2
            // 
            this.gs2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs2.Increment = 1D;
            this.gs2.Location = new System.Drawing.Point(163, 5);
            this.gs2.Name = "gs2";
            this.gs2.Size = new System.Drawing.Size(50, 21);
            this.gs2.TabIndex = 12;
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.Location = new System.Drawing.Point(34, 9);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(20, 16);
            this.labelX35.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX35.TabIndex = 275;
            this.labelX35.Text = "长";
            this.labelX35.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX41.Location = new System.Drawing.Point(110, 8);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(11, 18);
            this.labelX41.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX41.TabIndex = 274;
            this.labelX41.Text = "m";
            // 
            // gs1
            // 
            this.gs1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs1.Increment = 1D;
            this.gs1.Location = new System.Drawing.Point(57, 5);
            this.gs1.Name = "gs1";
            this.gs1.Size = new System.Drawing.Size(50, 21);
            this.gs1.TabIndex = 11;
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Location = new System.Drawing.Point(6, 168);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.ReadOnly = true;
            this.textBoxX4.Size = new System.Drawing.Size(71, 21);
            this.textBoxX4.TabIndex = 29;
            this.textBoxX4.Text = "空间名称";
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.BackgroundStyle.Class = "";
            this.labelX42.Location = new System.Drawing.Point(243, 90);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(20, 16);
            this.labelX42.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX42.TabIndex = 343;
            this.labelX42.Text = "高";
            this.labelX42.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.BackgroundStyle.Class = "";
            this.labelX43.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX43.Location = new System.Drawing.Point(317, 87);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(11, 18);
            this.labelX43.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX43.TabIndex = 342;
            this.labelX43.Text = "m";
            // 
            // gs12
            // 
            this.gs12.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs12.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs12.Increment = 1D;
            this.gs12.Location = new System.Drawing.Point(266, 86);
            this.gs12.Name = "gs12";
            this.gs12.Size = new System.Drawing.Size(50, 21);
            this.gs12.TabIndex = 22;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.Location = new System.Drawing.Point(141, 90);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(20, 16);
            this.labelX44.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX44.TabIndex = 340;
            this.labelX44.Text = "宽";
            this.labelX44.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX45
            // 
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX45.Location = new System.Drawing.Point(215, 89);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(11, 18);
            this.labelX45.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX45.TabIndex = 339;
            this.labelX45.Text = "m";
            // 
            // gs11
            // 
            this.gs11.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs11.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs11.Increment = 1D;
            this.gs11.Location = new System.Drawing.Point(163, 86);
            this.gs11.Name = "gs11";
            this.gs11.Size = new System.Drawing.Size(50, 21);
            this.gs11.TabIndex = 21;
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.BackgroundStyle.Class = "";
            this.labelX46.Location = new System.Drawing.Point(-1, 90);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(52, 16);
            this.labelX46.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX46.TabIndex = 337;
            this.labelX46.Text = "门洞";
            this.labelX46.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX47
            // 
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            this.labelX47.BackgroundStyle.Class = "";
            this.labelX47.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX47.Location = new System.Drawing.Point(110, 90);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(16, 16);
            this.labelX47.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX47.TabIndex = 336;
            this.labelX47.Text = "个";
            // 
            // gs10
            // 
            this.gs10.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs10.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs10.Increment = 1D;
            this.gs10.Location = new System.Drawing.Point(57, 86);
            this.gs10.Name = "gs10";
            this.gs10.Size = new System.Drawing.Size(50, 21);
            this.gs10.TabIndex = 20;
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            this.labelX48.BackgroundStyle.Class = "";
            this.labelX48.Location = new System.Drawing.Point(79, 171);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(50, 16);
            this.labelX48.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX48.TabIndex = 346;
            this.labelX48.Text = "顶周长";
            this.labelX48.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            this.labelX49.BackgroundStyle.Class = "";
            this.labelX49.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX49.Location = new System.Drawing.Point(197, 167);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(17, 18);
            this.labelX49.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX49.TabIndex = 345;
            this.labelX49.Text = "m";
            // 
            // gs19
            // 
            this.gs19.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs19.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs19.Increment = 1D;
            this.gs19.Location = new System.Drawing.Point(132, 168);
            this.gs19.Name = "gs19";
            this.gs19.Size = new System.Drawing.Size(60, 21);
            this.gs19.TabIndex = 1;
            this.gs19.DoubleClick += new System.EventHandler(this.gs19_DoubleClick);
            this.gs19.ValueChanged += new System.EventHandler(this.gs19_ValueChanged);
            // 
            // labelX50
            // 
            this.labelX50.BackgroundStyle.Class = "";
            this.labelX50.Location = new System.Drawing.Point(241, 515);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(20, 16);
            this.labelX50.TabIndex = 347;
            this.labelX50.Text = "元";
            this.labelX50.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // yssgs
            // 
            this.AcceptButton = this.buttonX1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(342, 576);
            this.Controls.Add(this.labelX50);
            this.Controls.Add(this.textBoxX4);
            this.Controls.Add(this.labelX48);
            this.Controls.Add(this.labelX49);
            this.Controls.Add(this.gs19);
            this.Controls.Add(this.labelX42);
            this.Controls.Add(this.labelX43);
            this.Controls.Add(this.gs12);
            this.Controls.Add(this.labelX44);
            this.Controls.Add(this.labelX45);
            this.Controls.Add(this.gs11);
            this.Controls.Add(this.labelX46);
            this.Controls.Add(this.labelX47);
            this.Controls.Add(this.gs10);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX39);
            this.Controls.Add(this.labelX40);
            this.Controls.Add(this.gs23);
            this.Controls.Add(this.labelX37);
            this.Controls.Add(this.labelX38);
            this.Controls.Add(this.gs24);
            this.Controls.Add(this.labelX30);
            this.Controls.Add(this.labelX31);
            this.Controls.Add(this.gs15);
            this.Controls.Add(this.labelX32);
            this.Controls.Add(this.labelX33);
            this.Controls.Add(this.gs14);
            this.Controls.Add(this.labelX34);
            this.Controls.Add(this.labelX36);
            this.Controls.Add(this.gs13);
            this.Controls.Add(this.labelX28);
            this.Controls.Add(this.labelX29);
            this.Controls.Add(this.gs21);
            this.Controls.Add(this.labelX22);
            this.Controls.Add(this.labelX23);
            this.Controls.Add(this.gs18);
            this.Controls.Add(this.labelX24);
            this.Controls.Add(this.labelX25);
            this.Controls.Add(this.gs17);
            this.Controls.Add(this.labelX26);
            this.Controls.Add(this.labelX27);
            this.Controls.Add(this.gs16);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.gs9);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.labelX19);
            this.Controls.Add(this.gs8);
            this.Controls.Add(this.labelX20);
            this.Controls.Add(this.labelX21);
            this.Controls.Add(this.gs7);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.gs6);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.gs5);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.gs4);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.gs20);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.gs22);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.gs3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.gs2);
            this.Controls.Add(this.labelX35);
            this.Controls.Add(this.labelX41);
            this.Controls.Add(this.gs1);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.j);
            this.Controls.Add(this.data1);
            this.Controls.Add(this.textBoxX7);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "yssgs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "定额计算公式";
            this.Load += new System.EventHandler(this.YansPAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.data1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs19)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private DevComponents.DotNetBar.Controls.DataGridViewX data1;
        private DevComponents.DotNetBar.LabelX j;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.Editors.DoubleInput gs23;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.Editors.DoubleInput gs24;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.Editors.DoubleInput gs15;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.Editors.DoubleInput gs14;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.Editors.DoubleInput gs13;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.Editors.DoubleInput gs21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.Editors.DoubleInput gs18;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.Editors.DoubleInput gs17;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.Editors.DoubleInput gs16;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.DoubleInput gs9;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.Editors.DoubleInput gs8;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.Editors.DoubleInput gs7;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DoubleInput gs6;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DoubleInput gs5;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DoubleInput gs4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput gs20;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput gs22;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DoubleInput gs3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput gs2;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.Editors.DoubleInput gs1;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.Editors.DoubleInput gs12;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.Editors.DoubleInput gs11;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.Editors.DoubleInput gs10;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.Editors.DoubleInput gs19;
        private DevComponents.DotNetBar.LabelX labelX50;
    }
}
