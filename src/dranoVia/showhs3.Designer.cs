namespace dranoVia
{
    partial class showhs3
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(showhs3));
            this.data1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.gs1 = new DevComponents.Editors.DoubleInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.gs2 = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.gs3 = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.gs22 = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.gs20 = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.gs6 = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.gs5 = new DevComponents.Editors.DoubleInput();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.gs4 = new DevComponents.Editors.DoubleInput();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.gs9 = new DevComponents.Editors.DoubleInput();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.gs8 = new DevComponents.Editors.DoubleInput();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.gs7 = new DevComponents.Editors.DoubleInput();
            this.gs16 = new DevComponents.Editors.DoubleInput();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.gs17 = new DevComponents.Editors.DoubleInput();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.gs18 = new DevComponents.Editors.DoubleInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.gs21 = new DevComponents.Editors.DoubleInput();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.gs15 = new DevComponents.Editors.DoubleInput();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.gs14 = new DevComponents.Editors.DoubleInput();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.gs13 = new DevComponents.Editors.DoubleInput();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.gs24 = new DevComponents.Editors.DoubleInput();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.gs23 = new DevComponents.Editors.DoubleInput();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.gs12 = new DevComponents.Editors.DoubleInput();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.gs11 = new DevComponents.Editors.DoubleInput();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.gs10 = new DevComponents.Editors.DoubleInput();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.gs19 = new DevComponents.Editors.DoubleInput();
            ((System.ComponentModel.ISupportInitialize)(this.data1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs19)).BeginInit();
            this.SuspendLayout();
            // 
            // data1
            // 
            this.data1.AllowUserToAddRows = false;
            this.data1.AllowUserToDeleteRows = false;
            this.data1.AllowUserToOrderColumns = true;
            this.data1.AllowUserToResizeRows = false;
            this.data1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.data1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.data1.BackgroundColor = System.Drawing.Color.White;
            this.data1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.data1.DefaultCellStyle = dataGridViewCellStyle1;
            this.data1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.data1.Location = new System.Drawing.Point(0, 279);
            this.data1.Name = "data1";
            this.data1.ReadOnly = true;
            this.data1.RowHeadersVisible = false;
            this.data1.RowTemplate.Height = 23;
            this.data1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data1.Size = new System.Drawing.Size(363, 331);
            this.data1.TabIndex = 28;
            this.data1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.data1_CellMouseDown);
            this.data1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.data1_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 70);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.增加24;
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.修改24;
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // tabItem5
            // 
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "预算提醒";
            // 
            // tabItem2
            // 
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "预算级别";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.buttonX1.Location = new System.Drawing.Point(7, 6);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 22);
            this.buttonX1.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "导入空间";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.buttonX2.Location = new System.Drawing.Point(279, 5);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "保存空间";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX35.Location = new System.Drawing.Point(122, 37);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(11, 18);
            this.labelX35.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX35.TabIndex = 212;
            this.labelX35.Text = "m";
            // 
            // gs1
            // 
            this.gs1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs1.Increment = 1D;
            this.gs1.Location = new System.Drawing.Point(55, 34);
            this.gs1.Name = "gs1";
            this.gs1.ShowUpDown = true;
            this.gs1.Size = new System.Drawing.Size(65, 21);
            this.gs1.TabIndex = 4;
            this.gs1.ValueObjectChanged += new System.EventHandler(this.gs1_ValueObjectChanged);
            this.gs1.ValueChanged += new System.EventHandler(this.gs1_ValueChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(32, 38);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(20, 16);
            this.labelX1.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX1.TabIndex = 213;
            this.labelX1.Text = "长";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(143, 38);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(20, 16);
            this.labelX2.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX2.TabIndex = 216;
            this.labelX2.Text = "宽";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(233, 37);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(11, 18);
            this.labelX3.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX3.TabIndex = 215;
            this.labelX3.Text = "m";
            // 
            // gs2
            // 
            this.gs2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs2.Increment = 1D;
            this.gs2.Location = new System.Drawing.Point(166, 34);
            this.gs2.Name = "gs2";
            this.gs2.ShowUpDown = true;
            this.gs2.Size = new System.Drawing.Size(65, 21);
            this.gs2.TabIndex = 5;
            this.gs2.ValueChanged += new System.EventHandler(this.gs2_ValueChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(250, 38);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(20, 16);
            this.labelX4.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX4.TabIndex = 219;
            this.labelX4.Text = "高";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(340, 37);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(11, 18);
            this.labelX5.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX5.TabIndex = 218;
            this.labelX5.Text = "m";
            // 
            // gs3
            // 
            this.gs3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs3.Increment = 1D;
            this.gs3.Location = new System.Drawing.Point(273, 34);
            this.gs3.Name = "gs3";
            this.gs3.ShowUpDown = true;
            this.gs3.Size = new System.Drawing.Size(65, 21);
            this.gs3.TabIndex = 6;
            this.gs3.ValueChanged += new System.EventHandler(this.gs3_ValueChanged);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(201, 230);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(59, 16);
            this.labelX6.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX6.TabIndex = 222;
            this.labelX6.Text = "落地面积";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(340, 230);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(20, 18);
            this.labelX7.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX7.TabIndex = 221;
            this.labelX7.Text = "㎡";
            // 
            // gs22
            // 
            this.gs22.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs22.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs22.Increment = 1D;
            this.gs22.Location = new System.Drawing.Point(268, 226);
            this.gs22.Name = "gs22";
            this.gs22.ShowUpDown = true;
            this.gs22.Size = new System.Drawing.Size(70, 21);
            this.gs22.TabIndex = 26;
            this.gs22.ValueChanged += new System.EventHandler(this.gs22_ValueChanged);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(209, 202);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(55, 16);
            this.labelX8.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX8.TabIndex = 225;
            this.labelX8.Text = "踢脚线";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(340, 201);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(17, 18);
            this.labelX9.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX9.TabIndex = 224;
            this.labelX9.Text = "m";
            // 
            // gs20
            // 
            this.gs20.AllowDrop = true;
            this.gs20.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs20.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs20.Increment = 1D;
            this.gs20.Location = new System.Drawing.Point(268, 198);
            this.gs20.Name = "gs20";
            this.gs20.ShowUpDown = true;
            this.gs20.Size = new System.Drawing.Size(70, 21);
            this.gs20.TabIndex = 24;
            this.gs20.ValueChanged += new System.EventHandler(this.gs20_ValueChanged);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(250, 65);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(20, 16);
            this.labelX10.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX10.TabIndex = 234;
            this.labelX10.Text = "高";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(340, 64);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(11, 18);
            this.labelX11.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX11.TabIndex = 233;
            this.labelX11.Text = "m";
            // 
            // gs6
            // 
            this.gs6.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs6.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs6.Increment = 1D;
            this.gs6.Location = new System.Drawing.Point(273, 61);
            this.gs6.Name = "gs6";
            this.gs6.ShowUpDown = true;
            this.gs6.Size = new System.Drawing.Size(65, 21);
            this.gs6.TabIndex = 9;
            this.gs6.ValueChanged += new System.EventHandler(this.gs6_ValueChanged);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(143, 65);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(20, 16);
            this.labelX12.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX12.TabIndex = 231;
            this.labelX12.Text = "宽";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(233, 64);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(11, 18);
            this.labelX13.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX13.TabIndex = 230;
            this.labelX13.Text = "m";
            // 
            // gs5
            // 
            this.gs5.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs5.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs5.Increment = 1D;
            this.gs5.Location = new System.Drawing.Point(166, 61);
            this.gs5.Name = "gs5";
            this.gs5.ShowUpDown = true;
            this.gs5.Size = new System.Drawing.Size(65, 21);
            this.gs5.TabIndex = 8;
            this.gs5.ValueChanged += new System.EventHandler(this.gs5_ValueChanged);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(32, 65);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(20, 16);
            this.labelX14.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX14.TabIndex = 228;
            this.labelX14.Text = "窗";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.Location = new System.Drawing.Point(122, 65);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(16, 16);
            this.labelX15.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX15.TabIndex = 227;
            this.labelX15.Text = "个";
            // 
            // gs4
            // 
            this.gs4.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs4.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs4.Increment = 1D;
            this.gs4.Location = new System.Drawing.Point(55, 61);
            this.gs4.Name = "gs4";
            this.gs4.ShowUpDown = true;
            this.gs4.Size = new System.Drawing.Size(65, 21);
            this.gs4.TabIndex = 7;
            this.gs4.ValueChanged += new System.EventHandler(this.gs4_ValueChanged);
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(250, 92);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(20, 16);
            this.labelX16.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX16.TabIndex = 243;
            this.labelX16.Text = "高";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.Location = new System.Drawing.Point(340, 91);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(11, 18);
            this.labelX17.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX17.TabIndex = 242;
            this.labelX17.Text = "m";
            // 
            // gs9
            // 
            this.gs9.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs9.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs9.Increment = 1D;
            this.gs9.Location = new System.Drawing.Point(273, 88);
            this.gs9.Name = "gs9";
            this.gs9.ShowUpDown = true;
            this.gs9.Size = new System.Drawing.Size(65, 21);
            this.gs9.TabIndex = 12;
            this.gs9.ValueChanged += new System.EventHandler(this.gs9_ValueChanged);
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(143, 92);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(20, 16);
            this.labelX18.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX18.TabIndex = 240;
            this.labelX18.Text = "宽";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.Location = new System.Drawing.Point(233, 91);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(11, 18);
            this.labelX19.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX19.TabIndex = 239;
            this.labelX19.Text = "m";
            // 
            // gs8
            // 
            this.gs8.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs8.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs8.Increment = 1D;
            this.gs8.Location = new System.Drawing.Point(166, 88);
            this.gs8.Name = "gs8";
            this.gs8.ShowUpDown = true;
            this.gs8.Size = new System.Drawing.Size(65, 21);
            this.gs8.TabIndex = 11;
            this.gs8.ValueChanged += new System.EventHandler(this.gs8_ValueChanged);
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(20, 92);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(30, 16);
            this.labelX20.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX20.TabIndex = 237;
            this.labelX20.Text = "门";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX21.Location = new System.Drawing.Point(122, 92);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(16, 16);
            this.labelX21.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX21.TabIndex = 236;
            this.labelX21.Text = "个";
            // 
            // gs7
            // 
            this.gs7.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs7.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs7.Increment = 1D;
            this.gs7.Location = new System.Drawing.Point(55, 88);
            this.gs7.Name = "gs7";
            this.gs7.ShowUpDown = true;
            this.gs7.Size = new System.Drawing.Size(65, 21);
            this.gs7.TabIndex = 10;
            this.gs7.ValueChanged += new System.EventHandler(this.gs7_ValueChanged);
            // 
            // gs16
            // 
            this.gs16.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs16.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs16.Increment = 1D;
            this.gs16.Location = new System.Drawing.Point(67, 169);
            this.gs16.Name = "gs16";
            this.gs16.ShowUpDown = true;
            this.gs16.Size = new System.Drawing.Size(53, 21);
            this.gs16.TabIndex = 19;
            this.gs16.ValueChanged += new System.EventHandler(this.gs16_ValueChanged);
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX27.Location = new System.Drawing.Point(122, 173);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(16, 16);
            this.labelX27.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX27.TabIndex = 245;
            this.labelX27.Text = "个";
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.Location = new System.Drawing.Point(1, 172);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(62, 16);
            this.labelX26.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX26.TabIndex = 246;
            this.labelX26.Text = "墙柜/其他";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gs17
            // 
            this.gs17.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs17.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs17.Increment = 1D;
            this.gs17.Location = new System.Drawing.Point(166, 169);
            this.gs17.Name = "gs17";
            this.gs17.ShowUpDown = true;
            this.gs17.Size = new System.Drawing.Size(65, 21);
            this.gs17.TabIndex = 20;
            this.gs17.ValueChanged += new System.EventHandler(this.gs17_ValueChanged);
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX25.Location = new System.Drawing.Point(233, 172);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(11, 18);
            this.labelX25.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX25.TabIndex = 248;
            this.labelX25.Text = "m";
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point(143, 173);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(20, 16);
            this.labelX24.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX24.TabIndex = 249;
            this.labelX24.Text = "宽";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gs18
            // 
            this.gs18.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs18.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs18.Increment = 1D;
            this.gs18.Location = new System.Drawing.Point(273, 169);
            this.gs18.Name = "gs18";
            this.gs18.ShowUpDown = true;
            this.gs18.Size = new System.Drawing.Size(65, 21);
            this.gs18.TabIndex = 21;
            this.gs18.ValueChanged += new System.EventHandler(this.gs18_ValueChanged);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX23.Location = new System.Drawing.Point(340, 172);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(11, 18);
            this.labelX23.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX23.TabIndex = 251;
            this.labelX23.Text = "m";
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(250, 173);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(20, 16);
            this.labelX22.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX22.TabIndex = 252;
            this.labelX22.Text = "高";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Location = new System.Drawing.Point(6, 230);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(95, 16);
            this.labelX28.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX28.TabIndex = 255;
            this.labelX28.Text = "造型/背景面积";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX29.Location = new System.Drawing.Point(176, 229);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(20, 18);
            this.labelX29.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX29.TabIndex = 254;
            this.labelX29.Text = "㎡";
            // 
            // gs21
            // 
            this.gs21.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs21.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs21.Increment = 1D;
            this.gs21.Location = new System.Drawing.Point(104, 226);
            this.gs21.Name = "gs21";
            this.gs21.ShowUpDown = true;
            this.gs21.Size = new System.Drawing.Size(70, 21);
            this.gs21.TabIndex = 25;
            this.gs21.ValueChanged += new System.EventHandler(this.gs21_ValueChanged);
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.Location = new System.Drawing.Point(250, 146);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(20, 16);
            this.labelX30.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX30.TabIndex = 264;
            this.labelX30.Text = "高";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX31.Location = new System.Drawing.Point(340, 145);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(11, 18);
            this.labelX31.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX31.TabIndex = 263;
            this.labelX31.Text = "m";
            // 
            // gs15
            // 
            this.gs15.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs15.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs15.Increment = 1D;
            this.gs15.Location = new System.Drawing.Point(273, 142);
            this.gs15.Name = "gs15";
            this.gs15.ShowUpDown = true;
            this.gs15.Size = new System.Drawing.Size(65, 21);
            this.gs15.TabIndex = 18;
            this.gs15.ValueChanged += new System.EventHandler(this.gs15_ValueChanged);
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.Location = new System.Drawing.Point(143, 146);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(20, 16);
            this.labelX32.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX32.TabIndex = 261;
            this.labelX32.Text = "宽";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX33.Location = new System.Drawing.Point(233, 145);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(11, 18);
            this.labelX33.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX33.TabIndex = 260;
            this.labelX33.Text = "m";
            // 
            // gs14
            // 
            this.gs14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.gs14.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs14.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs14.Increment = 1D;
            this.gs14.Location = new System.Drawing.Point(166, 142);
            this.gs14.Name = "gs14";
            this.gs14.ShowUpDown = true;
            this.gs14.Size = new System.Drawing.Size(65, 21);
            this.gs14.TabIndex = 17;
            this.gs14.ValueChanged += new System.EventHandler(this.gs14_ValueChanged);
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.Location = new System.Drawing.Point(1, 146);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(63, 16);
            this.labelX34.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX34.TabIndex = 258;
            this.labelX34.Text = "造型/背景";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX36.Location = new System.Drawing.Point(122, 146);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(16, 16);
            this.labelX36.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX36.TabIndex = 257;
            this.labelX36.Text = "个";
            // 
            // gs13
            // 
            this.gs13.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs13.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs13.Increment = 1D;
            this.gs13.Location = new System.Drawing.Point(67, 142);
            this.gs13.Name = "gs13";
            this.gs13.ShowUpDown = true;
            this.gs13.Size = new System.Drawing.Size(53, 21);
            this.gs13.TabIndex = 16;
            this.gs13.ValueChanged += new System.EventHandler(this.gs13_ValueChanged);
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.Location = new System.Drawing.Point(202, 258);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(59, 16);
            this.labelX37.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX37.TabIndex = 267;
            this.labelX37.Text = "露墙面积";
            this.labelX37.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX38.Location = new System.Drawing.Point(340, 258);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(20, 18);
            this.labelX38.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX38.TabIndex = 266;
            this.labelX38.Text = "㎡";
            // 
            // gs24
            // 
            this.gs24.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs24.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs24.Increment = 1D;
            this.gs24.Location = new System.Drawing.Point(268, 254);
            this.gs24.Name = "gs24";
            this.gs24.ShowUpDown = true;
            this.gs24.Size = new System.Drawing.Size(70, 21);
            this.gs24.TabIndex = 28;
            this.gs24.ValueChanged += new System.EventHandler(this.gs24_ValueChanged);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.buttonX3.Location = new System.Drawing.Point(8, 198);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(75, 23);
            this.buttonX3.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.buttonX3.TabIndex = 22;
            this.buttonX3.Text = "数据保存";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Location = new System.Drawing.Point(114, 6);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.Size = new System.Drawing.Size(141, 21);
            this.textBoxX3.TabIndex = 2;
            this.textBoxX3.Text = "空间名称";
            this.textBoxX3.TextChanged += new System.EventHandler(this.textBoxX3_TextChanged);
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.Location = new System.Drawing.Point(42, 258);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(59, 16);
            this.labelX39.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX39.TabIndex = 272;
            this.labelX39.Text = "墙毛面积";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX40.Location = new System.Drawing.Point(176, 257);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(20, 18);
            this.labelX40.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX40.TabIndex = 271;
            this.labelX40.Text = "㎡";
            // 
            // gs23
            // 
            this.gs23.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs23.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs23.Increment = 1D;
            this.gs23.Location = new System.Drawing.Point(104, 254);
            this.gs23.Name = "gs23";
            this.gs23.ShowUpDown = true;
            this.gs23.Size = new System.Drawing.Size(70, 21);
            this.gs23.TabIndex = 27;
            this.gs23.ValueChanged += new System.EventHandler(this.gs23_ValueChanged);
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.Location = new System.Drawing.Point(250, 119);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(20, 16);
            this.labelX41.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX41.TabIndex = 281;
            this.labelX41.Text = "高";
            this.labelX41.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.BackgroundStyle.Class = "";
            this.labelX42.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX42.Location = new System.Drawing.Point(340, 118);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(11, 18);
            this.labelX42.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX42.TabIndex = 280;
            this.labelX42.Text = "m";
            // 
            // gs12
            // 
            this.gs12.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs12.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs12.Increment = 1D;
            this.gs12.Location = new System.Drawing.Point(273, 115);
            this.gs12.Name = "gs12";
            this.gs12.ShowUpDown = true;
            this.gs12.Size = new System.Drawing.Size(65, 21);
            this.gs12.TabIndex = 15;
            this.gs12.ValueChanged += new System.EventHandler(this.gs12_ValueChanged);
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.BackgroundStyle.Class = "";
            this.labelX43.Location = new System.Drawing.Point(143, 119);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(20, 16);
            this.labelX43.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX43.TabIndex = 278;
            this.labelX43.Text = "宽";
            this.labelX43.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX44.Location = new System.Drawing.Point(233, 118);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(11, 18);
            this.labelX44.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX44.TabIndex = 277;
            this.labelX44.Text = "m";
            // 
            // gs11
            // 
            this.gs11.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs11.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs11.Increment = 1D;
            this.gs11.Location = new System.Drawing.Point(166, 115);
            this.gs11.Name = "gs11";
            this.gs11.ShowUpDown = true;
            this.gs11.Size = new System.Drawing.Size(65, 21);
            this.gs11.TabIndex = 14;
            this.gs11.ValueChanged += new System.EventHandler(this.gs11_ValueChanged);
            // 
            // labelX45
            // 
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.Location = new System.Drawing.Point(2, 119);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(49, 16);
            this.labelX45.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX45.TabIndex = 275;
            this.labelX45.Text = "门洞";
            this.labelX45.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.BackgroundStyle.Class = "";
            this.labelX46.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX46.Location = new System.Drawing.Point(122, 119);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(16, 16);
            this.labelX46.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX46.TabIndex = 274;
            this.labelX46.Text = "个";
            // 
            // gs10
            // 
            this.gs10.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs10.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs10.Increment = 1D;
            this.gs10.Location = new System.Drawing.Point(55, 115);
            this.gs10.Name = "gs10";
            this.gs10.ShowUpDown = true;
            this.gs10.Size = new System.Drawing.Size(65, 21);
            this.gs10.TabIndex = 13;
            this.gs10.ValueChanged += new System.EventHandler(this.gs10_ValueChanged);
            // 
            // labelX47
            // 
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            this.labelX47.BackgroundStyle.Class = "";
            this.labelX47.Location = new System.Drawing.Point(83, 201);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(50, 16);
            this.labelX47.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX47.TabIndex = 284;
            this.labelX47.Text = "顶周长";
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            this.labelX48.BackgroundStyle.Class = "";
            this.labelX48.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX48.Location = new System.Drawing.Point(206, 200);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(15, 15);
            this.labelX48.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(3));
            this.labelX48.TabIndex = 283;
            this.labelX48.Text = "m";
            // 
            // gs19
            // 
            this.gs19.BackgroundStyle.Class = "DateTimeInputBackground";
            this.gs19.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs19.Increment = 1D;
            this.gs19.Location = new System.Drawing.Point(133, 198);
            this.gs19.Name = "gs19";
            this.gs19.ShowUpDown = true;
            this.gs19.Size = new System.Drawing.Size(70, 21);
            this.gs19.TabIndex = 23;
            this.gs19.ValueChanged += new System.EventHandler(this.gs19_ValueChanged);
            // 
            // showhs3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(364, 610);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.labelX48);
            this.Controls.Add(this.labelX47);
            this.Controls.Add(this.labelX41);
            this.Controls.Add(this.gs19);
            this.Controls.Add(this.labelX42);
            this.Controls.Add(this.gs12);
            this.Controls.Add(this.labelX43);
            this.Controls.Add(this.labelX44);
            this.Controls.Add(this.gs11);
            this.Controls.Add(this.labelX45);
            this.Controls.Add(this.labelX46);
            this.Controls.Add(this.gs10);
            this.Controls.Add(this.labelX39);
            this.Controls.Add(this.labelX40);
            this.Controls.Add(this.gs23);
            this.Controls.Add(this.textBoxX3);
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
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.gs22);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.gs3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.gs2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX35);
            this.Controls.Add(this.gs1);
            this.Controls.Add(this.data1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "showhs3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "空间布局";
            this.Load += new System.EventHandler(this.showhs3_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tuku_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.data1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs19)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX data1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.Editors.DoubleInput gs1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput gs2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DoubleInput gs3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput gs22;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput gs20;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DoubleInput gs6;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DoubleInput gs5;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DoubleInput gs4;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.DoubleInput gs9;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.Editors.DoubleInput gs8;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.Editors.DoubleInput gs7;
        private DevComponents.Editors.DoubleInput gs16;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.Editors.DoubleInput gs17;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.Editors.DoubleInput gs18;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.Editors.DoubleInput gs21;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.Editors.DoubleInput gs15;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.Editors.DoubleInput gs14;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.Editors.DoubleInput gs13;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.Editors.DoubleInput gs24;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.Editors.DoubleInput gs23;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.Editors.DoubleInput gs12;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.Editors.DoubleInput gs11;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.Editors.DoubleInput gs10;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.Editors.DoubleInput gs19;
    }
}
