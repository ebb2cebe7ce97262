namespace quanoLor.shuju
{
    partial class cail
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bigSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.smallsort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioName = new System.Windows.Forms.RadioButton();
            this.radioBrand = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mClassfy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioClass = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.materSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.主材 = new DevComponents.Editors.ComboItem();
            this.辅材 = new DevComponents.Editors.ComboItem();
            this.giveSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.dataGridViewX1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入预算书ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.调整材料价格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupPanel2 = new System.Windows.Forms.Panel();
            this.dingeGroup = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.updinge = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.dingeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // bigSort
            // 
            this.bigSort.DisplayMember = "Text";
            this.bigSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bigSort.Enabled = false;
            this.bigSort.FormattingEnabled = true;
            this.bigSort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.bigSort.ItemHeight = 15;
            this.bigSort.Location = new System.Drawing.Point(215, 3);
            this.bigSort.Name = "bigSort";
            this.bigSort.Size = new System.Drawing.Size(109, 21);
            this.bigSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.bigSort.TabIndex = 13;
            this.bigSort.TextChanged += new System.EventHandler(this.bigSort_TextChanged);
            // 
            // smallsort
            // 
            this.smallsort.DisplayMember = "Text";
            this.smallsort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.smallsort.Enabled = false;
            this.smallsort.FormattingEnabled = true;
            this.smallsort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.smallsort.ItemHeight = 15;
            this.smallsort.Location = new System.Drawing.Point(438, 3);
            this.smallsort.Name = "smallsort";
            this.smallsort.Size = new System.Drawing.Size(94, 21);
            this.smallsort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.smallsort.TabIndex = 12;
            this.smallsort.TextChanged += new System.EventHandler(this.smallsort_TextChanged);
            // 
            // mSort
            // 
            this.mSort.DisplayMember = "Text";
            this.mSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mSort.Enabled = false;
            this.mSort.FormattingEnabled = true;
            this.mSort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.mSort.ItemHeight = 15;
            this.mSort.Location = new System.Drawing.Point(326, 3);
            this.mSort.Name = "mSort";
            this.mSort.Size = new System.Drawing.Size(110, 21);
            this.mSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.mSort.TabIndex = 11;
            this.mSort.TextChanged += new System.EventHandler(this.mSort_TextChanged);
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.Location = new System.Drawing.Point(709, 5);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(47, 16);
            this.radioName.TabIndex = 10;
            this.radioName.TabStop = true;
            this.radioName.Text = "名称";
            this.radioName.UseVisualStyleBackColor = true;
            this.radioName.CheckedChanged += new System.EventHandler(this.radioName_CheckedChanged);
            // 
            // radioBrand
            // 
            this.radioBrand.AutoSize = true;
            this.radioBrand.Location = new System.Drawing.Point(536, 5);
            this.radioBrand.Name = "radioBrand";
            this.radioBrand.Size = new System.Drawing.Size(47, 16);
            this.radioBrand.TabIndex = 9;
            this.radioBrand.TabStop = true;
            this.radioBrand.Text = "品牌";
            this.radioBrand.UseVisualStyleBackColor = true;
            this.radioBrand.CheckedChanged += new System.EventHandler(this.radioBrand_CheckedChanged);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Enabled = false;
            this.textBoxX1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxX1.Location = new System.Drawing.Point(755, 3);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(103, 21);
            this.textBoxX1.TabIndex = 8;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.DisplayMember = "Text";
            this.comboBoxEx3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx3.Enabled = false;
            this.comboBoxEx3.FormattingEnabled = true;
            this.comboBoxEx3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBoxEx3.ItemHeight = 15;
            this.comboBoxEx3.Location = new System.Drawing.Point(585, 3);
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.Size = new System.Drawing.Size(121, 21);
            this.comboBoxEx3.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.comboBoxEx3.TabIndex = 6;
            this.comboBoxEx3.TextChanged += new System.EventHandler(this.comboBoxEx3_TextChanged);
            // 
            // mClassfy
            // 
            this.mClassfy.DisplayMember = "Text";
            this.mClassfy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mClassfy.Enabled = false;
            this.mClassfy.FormattingEnabled = true;
            this.mClassfy.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.mClassfy.ItemHeight = 15;
            this.mClassfy.Location = new System.Drawing.Point(105, 3);
            this.mClassfy.Name = "mClassfy";
            this.mClassfy.Size = new System.Drawing.Size(109, 21);
            this.mClassfy.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.mClassfy.TabIndex = 4;
            this.mClassfy.TextChanged += new System.EventHandler(this.mClassfy_TextChanged);
            // 
            // radioClass
            // 
            this.radioClass.AutoSize = true;
            this.radioClass.Location = new System.Drawing.Point(56, 5);
            this.radioClass.Name = "radioClass";
            this.radioClass.Size = new System.Drawing.Size(47, 16);
            this.radioClass.TabIndex = 2;
            this.radioClass.TabStop = true;
            this.radioClass.Text = "类型";
            this.radioClass.UseVisualStyleBackColor = true;
            this.radioClass.CheckedChanged += new System.EventHandler(this.radioClass_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(3, 5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "全部";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // materSort
            // 
            this.materSort.DisplayMember = "Text";
            this.materSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.materSort.FormattingEnabled = true;
            this.materSort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.materSort.ItemHeight = 15;
            this.materSort.Items.AddRange(new object[] {
            this.主材,
            this.辅材});
            this.materSort.Location = new System.Drawing.Point(111, 2);
            this.materSort.Name = "materSort";
            this.materSort.Size = new System.Drawing.Size(51, 21);
            this.materSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.materSort.TabIndex = 9;
            // 
            // 主材
            // 
            this.主材.Text = "主材";
            // 
            // 辅材
            // 
            this.辅材.Text = "辅材";
            // 
            // giveSort
            // 
            this.giveSort.DisplayMember = "Text";
            this.giveSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.giveSort.FormattingEnabled = true;
            this.giveSort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.giveSort.ItemHeight = 15;
            this.giveSort.Items.AddRange(new object[] {
            this.comboItem8,
            this.comboItem9});
            this.giveSort.Location = new System.Drawing.Point(60, 2);
            this.giveSort.Name = "giveSort";
            this.giveSort.Size = new System.Drawing.Size(48, 21);
            this.giveSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.giveSort.TabIndex = 8;
            this.giveSort.Text = "乙供";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "成品";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "乙供";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeight = 22;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 28);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1028, 324);
            this.dataGridViewX1.TabIndex = 11;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加入预算书ToolStripMenuItem,
            this.增加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.查看2ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripSeparator1,
            this.刷新ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.调整材料价格ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(154, 186);
            // 
            // 加入预算书ToolStripMenuItem
            // 
            this.加入预算书ToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.加入预算书ToolStripMenuItem.Name = "加入预算书ToolStripMenuItem";
            this.加入预算书ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.加入预算书ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.加入预算书ToolStripMenuItem.Text = "加入预算";
            this.加入预算书ToolStripMenuItem.Click += new System.EventHandler(this.加入预算书ToolStripMenuItem_Click);
            // 
            // 增加ToolStripMenuItem
            // 
            this.增加ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.增加24;
            this.增加ToolStripMenuItem.Name = "增加ToolStripMenuItem";
            this.增加ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.增加ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.增加ToolStripMenuItem.Text = "增加";
            this.增加ToolStripMenuItem.Click += new System.EventHandler(this.增加ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.修改24;
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 查看2ToolStripMenuItem
            // 
            this.查看2ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.查找24_1;
            this.查看2ToolStripMenuItem.Name = "查看2ToolStripMenuItem";
            this.查看2ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.查看2ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.查看2ToolStripMenuItem.Text = "查看";
            this.查看2ToolStripMenuItem.Click += new System.EventHandler(this.查看2ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Visible = false;
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.查找24;
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.查看ToolStripMenuItem.Text = "查询";
            this.查看ToolStripMenuItem.Visible = false;
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 调整材料价格ToolStripMenuItem
            // 
            this.调整材料价格ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.view_refresh_2;
            this.调整材料价格ToolStripMenuItem.Name = "调整材料价格ToolStripMenuItem";
            this.调整材料价格ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.调整材料价格ToolStripMenuItem.Text = "调整材料价格";
            this.调整材料价格ToolStripMenuItem.Click += new System.EventHandler(this.调整材料价格ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.textBoxX1);
            this.groupPanel2.Controls.Add(this.radioName);
            this.groupPanel2.Controls.Add(this.smallsort);
            this.groupPanel2.Controls.Add(this.radioBrand);
            this.groupPanel2.Controls.Add(this.comboBoxEx3);
            this.groupPanel2.Controls.Add(this.bigSort);
            this.groupPanel2.Controls.Add(this.mSort);
            this.groupPanel2.Controls.Add(this.radioButton1);
            this.groupPanel2.Controls.Add(this.radioClass);
            this.groupPanel2.Controls.Add(this.mClassfy);
            this.groupPanel2.Location = new System.Drawing.Point(0, 1);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(861, 26);
            this.groupPanel2.TabIndex = 12;
            // 
            // dingeGroup
            // 
            this.dingeGroup.Controls.Add(this.materSort);
            this.dingeGroup.Controls.Add(this.label1);
            this.dingeGroup.Controls.Add(this.giveSort);
            this.dingeGroup.Location = new System.Drawing.Point(862, 2);
            this.dingeGroup.Name = "dingeGroup";
            this.dingeGroup.Size = new System.Drawing.Size(163, 25);
            this.dingeGroup.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "定额选项";
            // 
            // updinge
            // 
            this.updinge.AutoSize = true;
            this.updinge.Location = new System.Drawing.Point(1007, 264);
            this.updinge.Name = "updinge";
            this.updinge.Size = new System.Drawing.Size(17, 12);
            this.updinge.TabIndex = 65;
            this.updinge.Text = "dd";
            this.updinge.UseWaitCursor = true;
            this.updinge.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 355);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 67;
            this.label2.Text = "label2";
            // 
            // cail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 368);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.updinge);
            this.Controls.Add(this.dingeGroup);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.dataGridViewX1);
            this.Name = "cail";
            this.Text = "材料处理中心";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.cail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.dingeGroup.ResumeLayout(false);
            this.dingeGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ComboBoxEx bigSort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx smallsort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mSort;
        private System.Windows.Forms.RadioButton radioName;
        private System.Windows.Forms.RadioButton radioBrand;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mClassfy;
        private System.Windows.Forms.RadioButton radioClass;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx materSort;
        private DevComponents.Editors.ComboItem 主材;
        private DevComponents.Editors.ComboItem 辅材;
        private DevComponents.DotNetBar.Controls.ComboBoxEx giveSort;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private System.Windows.Forms.DataGridView dataGridViewX1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel groupPanel2;
        private System.Windows.Forms.Panel dingeGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 加入预算书ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 增加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 调整材料价格ToolStripMenuItem;
        public System.Windows.Forms.Label updinge;
        private System.Windows.Forms.Label label2;
    }
}
