using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;
using DevComponents.DotNetBar.Controls;

namespace quanoLor.shuju
{
    public partial class AddDe :Base
    {
        #region 私有方法
        /// <summary>
        /// 初始化控件
        /// </summary>
        #region >-=》》初始化控件
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput2 = new DevComponents.Editors.DoubleInput();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.machCost = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.dMainCost = new DevComponents.Editors.DoubleInput();
            this.dSubCost = new DevComponents.Editors.DoubleInput();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.dManpowerCost = new DevComponents.Editors.DoubleInput();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.fuzhugcb = new DevComponents.Editors.DoubleInput();
            this.dTotalCost = new DevComponents.Editors.DoubleInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.up = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dRegion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.machMarket = new DevComponents.Editors.DoubleInput();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.fuzhugdj = new DevComponents.Editors.DoubleInput();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.t = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.MainMater = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除人工ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除材料ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.主辅材互换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tab1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.dStructExplain = new System.Windows.Forms.RichTextBox();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.dBudgetExplain = new System.Windows.Forms.RichTextBox();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel9 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加定额ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.定额 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.mach = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除机械ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除机械ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tab5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.ManPower = new System.Windows.Forms.DataGridView();
            this.ta = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.SubMater = new System.Windows.Forms.DataGridView();
            this.tab2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.dProfit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dUnit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dTotalMarket = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.dExplain = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dManpowerMarket = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.dSmallSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dBigSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dSubMarket = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.dMainMarket = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel2 = new System.Windows.Forms.Panel();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.machCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dMainCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSubCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dManpowerCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fuzhugcb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTotalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.machMarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fuzhugdj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t)).BeginInit();
            this.t.SuspendLayout();
            this.tabControlPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainMater)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.tabControlPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mach)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ManPower)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubMater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTotalMarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dManpowerMarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSubMarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dMainMarket)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();

            // 
            // labelX32
            // 
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.Location = new System.Drawing.Point(544, 181);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(42, 17);
            this.labelX32.TabIndex = 77;
            this.labelX32.Text = "定额价";
            // 
            // labelX29
            // 
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.Location = new System.Drawing.Point(546, 149);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(42, 17);
            this.labelX29.TabIndex = 76;
            this.labelX29.Text = "定额价";
            // 
            // labelX27
            // 
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.Location = new System.Drawing.Point(546, 119);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(42, 17);
            this.labelX27.TabIndex = 75;
            this.labelX27.Text = "定额价";
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.Location = new System.Drawing.Point(546, 85);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(42, 17);
            this.labelX16.TabIndex = 74;
            this.labelX16.Text = "定额价";
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(546, 55);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(42, 17);
            this.labelX11.TabIndex = 73;
            this.labelX11.Text = "定额价";
            // 
            // labelX40
            // 
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.Location = new System.Drawing.Point(669, 211);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(14, 18);
            this.labelX40.TabIndex = 72;
            this.labelX40.Text = "元";
            // 
            // labelX41
            // 
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.Location = new System.Drawing.Point(669, 178);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(14, 19);
            this.labelX41.TabIndex = 71;
            this.labelX41.Text = "元";
            // 
            // doubleInput2
            // 
            // 
            // 
            // 
            this.doubleInput2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInput2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.doubleInput2.Increment = 1;
            this.doubleInput2.IsInputReadOnly = true;
            this.doubleInput2.Location = new System.Drawing.Point(592, 177);
            this.doubleInput2.Name = "doubleInput2";
            this.doubleInput2.Size = new System.Drawing.Size(73, 21);
            this.doubleInput2.TabIndex = 57;
            this.doubleInput2.ValueChanged += new System.EventHandler(this.doubleInput2_ValueChanged);
            // 
            // labelX42
            // 
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.Class = "";
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.Location = new System.Drawing.Point(669, 148);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(14, 16);
            this.labelX42.TabIndex = 70;
            this.labelX42.Text = "元";
            // 
            // checkBoxX4
            // 
            // 
            // 
            // 
            this.checkBoxX4.BackgroundStyle.Class = "";
            this.checkBoxX4.Location = new System.Drawing.Point(316, 181);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(74, 18);
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX4.TabIndex = 11;
            this.checkBoxX4.Text = "需要子项";
            this.checkBoxX4.CheckedChanged += new System.EventHandler(this.checkBoxX4_CheckedChanged);
            // 
            // labelX43
            // 
            // 
            // 
            // 
            this.labelX43.BackgroundStyle.Class = "";
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.Location = new System.Drawing.Point(669, 116);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(14, 21);
            this.labelX43.TabIndex = 69;
            this.labelX43.Text = "元";
            // 
            // labelX30
            // 
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.Location = new System.Drawing.Point(282, 179);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(30, 18);
            this.labelX30.TabIndex = 55;
            this.labelX30.Text = "子项";
            // 
            // labelX44
            // 
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            this.labelX44.Location = new System.Drawing.Point(669, 81);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(14, 21);
            this.labelX44.TabIndex = 68;
            this.labelX44.Text = "元";
            // 
            // labelX45
            // 
            // 
            // 
            // 
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            this.labelX45.Location = new System.Drawing.Point(669, 51);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(14, 21);
            this.labelX45.TabIndex = 67;
            this.labelX45.Text = "元";
            // 
            // labelX39
            // 
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.Location = new System.Drawing.Point(121, 200);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(14, 16);
            this.labelX39.TabIndex = 65;
            this.labelX39.Text = "元";
            // 
            // labelX38
            // 
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.Location = new System.Drawing.Point(121, 168);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(14, 18);
            this.labelX38.TabIndex = 64;
            this.labelX38.Text = "元";
            // 
            // labelX37
            // 
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.Location = new System.Drawing.Point(123, 135);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(14, 18);
            this.labelX37.TabIndex = 63;
            this.labelX37.Text = "元";
            // 
            // labelX36
            // 
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.Location = new System.Drawing.Point(121, 104);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(14, 21);
            this.labelX36.TabIndex = 62;
            this.labelX36.Text = "元";
            // 
            // labelX35
            // 
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.Location = new System.Drawing.Point(121, 73);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(14, 16);
            this.labelX35.TabIndex = 61;
            this.labelX35.Text = "元";
            // 
            // labelX34
            // 
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.Location = new System.Drawing.Point(121, 41);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(14, 17);
            this.labelX34.TabIndex = 60;
            this.labelX34.Text = "元";
            // 
            // labelX33
            // 
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.Location = new System.Drawing.Point(121, 6);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(14, 21);
            this.labelX33.TabIndex = 59;
            this.labelX33.Text = "元";
            // 
            // doubleInput1
            // 
            // 
            // 
            // 
            this.doubleInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.doubleInput1.Increment = 1;
            this.doubleInput1.IsInputReadOnly = true;
            this.doubleInput1.Location = new System.Drawing.Point(46, 165);
            this.doubleInput1.Name = "doubleInput1";
            this.doubleInput1.Size = new System.Drawing.Size(73, 21);
            this.doubleInput1.TabIndex = 52;
            this.doubleInput1.ValueChanged += new System.EventHandler(this.doubleInput1_ValueChanged);
            // 
            // labelX31
            // 
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.Location = new System.Drawing.Point(2, 170);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(42, 16);
            this.labelX31.TabIndex = 51;
            this.labelX31.Text = "成本价";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // machCost
            // 
            // 
            // 
            // 
            this.machCost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.machCost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.machCost.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.machCost.Increment = 1;
            this.machCost.IsInputReadOnly = true;
            this.machCost.Location = new System.Drawing.Point(46, 133);
            this.machCost.Name = "machCost";
            this.machCost.Size = new System.Drawing.Size(73, 21);
            this.machCost.TabIndex = 50;
            this.machCost.ValueChanged += new System.EventHandler(this.machCost_ValueChanged);
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(2, 8);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(42, 16);
            this.labelX12.TabIndex = 21;
            this.labelX12.Text = "成本价";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(2, 41);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(42, 16);
            this.labelX13.TabIndex = 22;
            this.labelX13.Text = "成本价";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dMainCost
            // 
            // 
            // 
            // 
            this.dMainCost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dMainCost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dMainCost.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dMainCost.Increment = 1;
            this.dMainCost.IsInputReadOnly = true;
            this.dMainCost.Location = new System.Drawing.Point(46, 5);
            this.dMainCost.Name = "dMainCost";
            this.dMainCost.Size = new System.Drawing.Size(73, 21);
            this.dMainCost.TabIndex = 23;
            this.dMainCost.ValueChanged += new System.EventHandler(this.dMainCost_ValueChanged);
            // 
            // dSubCost
            // 
            // 
            // 
            // 
            this.dSubCost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dSubCost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dSubCost.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dSubCost.Increment = 1;
            this.dSubCost.IsInputReadOnly = true;
            this.dSubCost.Location = new System.Drawing.Point(46, 37);
            this.dSubCost.Name = "dSubCost";
            this.dSubCost.Size = new System.Drawing.Size(73, 21);
            this.dSubCost.TabIndex = 24;
            this.dSubCost.ValueChanged += new System.EventHandler(this.dSubCost_ValueChanged);
            // 
            // labelX28
            // 
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.Location = new System.Drawing.Point(2, 138);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(42, 16);
            this.labelX28.TabIndex = 49;
            this.labelX28.Text = "成本价";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dManpowerCost
            // 
            // 
            // 
            // 
            this.dManpowerCost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dManpowerCost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dManpowerCost.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dManpowerCost.Increment = 1;
            this.dManpowerCost.IsInputReadOnly = true;
            this.dManpowerCost.Location = new System.Drawing.Point(46, 69);
            this.dManpowerCost.Name = "dManpowerCost";
            this.dManpowerCost.Size = new System.Drawing.Size(73, 21);
            this.dManpowerCost.TabIndex = 34;
            this.dManpowerCost.ValueChanged += new System.EventHandler(this.dManpowerCost_ValueChanged);
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.Location = new System.Drawing.Point(2, 73);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(42, 16);
            this.labelX15.TabIndex = 35;
            this.labelX15.Text = "成本价";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.Location = new System.Drawing.Point(2, 202);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(42, 16);
            this.labelX17.TabIndex = 38;
            this.labelX17.Text = "总成本";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // fuzhugcb
            // 
            // 
            // 
            // 
            this.fuzhugcb.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fuzhugcb.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.fuzhugcb.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.fuzhugcb.Increment = 1;
            this.fuzhugcb.IsInputReadOnly = true;
            this.fuzhugcb.Location = new System.Drawing.Point(46, 101);
            this.fuzhugcb.Name = "fuzhugcb";
            this.fuzhugcb.Size = new System.Drawing.Size(73, 21);
            this.fuzhugcb.TabIndex = 46;
            this.fuzhugcb.ValueChanged += new System.EventHandler(this.fuzhugcb_ValueChanged);
            // 
            // dTotalCost
            // 
            // 
            // 
            // 
            this.dTotalCost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dTotalCost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dTotalCost.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dTotalCost.Increment = 1;
            this.dTotalCost.IsInputReadOnly = true;
            this.dTotalCost.Location = new System.Drawing.Point(46, 197);
            this.dTotalCost.Name = "dTotalCost";
            this.dTotalCost.Size = new System.Drawing.Size(73, 21);
            this.dTotalCost.TabIndex = 39;
            this.dTotalCost.ValueChanged += new System.EventHandler(this.dTotalCost_ValueChanged);
            // 
            // labelX26
            // 
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.Location = new System.Drawing.Point(2, 106);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(42, 16);
            this.labelX26.TabIndex = 45;
            this.labelX26.Text = "成本价";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX46
            // 
            // 
            // 
            // 
            this.labelX46.BackgroundStyle.Class = "";
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.Location = new System.Drawing.Point(670, 18);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(14, 21);
            this.labelX46.TabIndex = 66;
            this.labelX46.Text = "元";
            // 
            // up
            // 
            // 
            // 
            // 
            this.up.BackgroundStyle.Class = "";
            this.up.Location = new System.Drawing.Point(670, 477);
            this.up.Name = "up";
            this.up.Size = new System.Drawing.Size(66, 19);
            this.up.TabIndex = 22;
            this.up.Text = "labelX30";
            this.up.Visible = false;
            // 
            // checkBoxX3
            // 
            // 
            // 
            // 
            this.checkBoxX3.BackgroundStyle.Class = "";
            this.checkBoxX3.Location = new System.Drawing.Point(316, 150);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(74, 18);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 10;
            this.checkBoxX3.Text = "需要机械";
            this.checkBoxX3.CheckedChanged += new System.EventHandler(this.checkBoxX3_CheckedChanged);
            // 
            // dRegion
            // 
            this.dRegion.DisplayMember = "Text";
            this.dRegion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dRegion.FormattingEnabled = true;
            this.dRegion.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dRegion.ItemHeight = 15;
            this.dRegion.Location = new System.Drawing.Point(73, 208);
            this.dRegion.Name = "dRegion";
            this.dRegion.Size = new System.Drawing.Size(80, 21);
            this.dRegion.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.dRegion.TabIndex = 6;
            this.dRegion.SelectionChangeCommitted += new System.EventHandler(this.dRegion_SelectionChangeCommitted);
            this.dRegion.SelectedValueChanged += new System.EventHandler(this.dRegion_SelectedValueChanged);
            // 
            // machMarket
            // 
            // 
            // 
            // 
            this.machMarket.BackgroundStyle.Class = "DateTimeInputBackground";
            this.machMarket.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.machMarket.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.machMarket.Increment = 1;
            this.machMarket.IsInputReadOnly = true;
            this.machMarket.Location = new System.Drawing.Point(592, 145);
            this.machMarket.Name = "machMarket";
            this.machMarket.Size = new System.Drawing.Size(73, 21);
            this.machMarket.TabIndex = 51;
            this.machMarket.ValueChanged += new System.EventHandler(this.machMarket_ValueChanged);
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.Location = new System.Drawing.Point(13, 212);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(55, 16);
            this.labelX20.TabIndex = 19;
            this.labelX20.Text = "工种区域";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // fuzhugdj
            // 
            // 
            // 
            // 
            this.fuzhugdj.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fuzhugdj.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.fuzhugdj.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.fuzhugdj.Increment = 1;
            this.fuzhugdj.IsInputReadOnly = true;
            this.fuzhugdj.Location = new System.Drawing.Point(592, 113);
            this.fuzhugdj.Name = "fuzhugdj";
            this.fuzhugdj.Size = new System.Drawing.Size(73, 21);
            this.fuzhugdj.TabIndex = 47;
            this.fuzhugdj.ValueChanged += new System.EventHandler(this.fuzhugdj_ValueChanged);
            // 
            // labelX25
            // 
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Location = new System.Drawing.Point(282, 149);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(30, 18);
            this.labelX25.TabIndex = 44;
            this.labelX25.Text = "机械";
            // 
            // t
            // 
            this.t.BackColor = System.Drawing.Color.FromArgb(238, 243, 250);
            this.t.CanReorderTabs = true;
            this.t.Controls.Add(this.tabControlPanel7);
            this.t.Controls.Add(this.tabControlPanel2);
            this.t.Controls.Add(this.tabControlPanel8);
            this.t.Controls.Add(this.tabControlPanel4);
            this.t.Controls.Add(this.tabControlPanel5);
            this.t.Controls.Add(this.tabControlPanel9);
            this.t.Controls.Add(this.tabControlPanel3);
            this.t.Location = new System.Drawing.Point(2, 242);
            this.t.Name = "t";
            this.t.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.t.SelectedTabIndex = 0;
            this.t.Size = new System.Drawing.Size(692, 229);
            this.t.Style = DevComponents.DotNetBar.eTabStripStyle.RoundHeader;
            this.t.TabIndex = 14;
            this.t.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.t.Tabs.Add(this.tab1);
            this.t.Tabs.Add(this.tab2);
            this.t.Tabs.Add(this.ta);
            this.t.Tabs.Add(this.tab5);
            this.t.Tabs.Add(this.定额);
            this.t.Tabs.Add(this.tabItem1);
            this.t.Tabs.Add(this.tabItem2);
            this.t.Text = "tabControl1";
            this.t.Click += new System.EventHandler(this.t_Click);
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Controls.Add(this.MainMater);
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(692, 204);
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 7;
            this.tabControlPanel7.TabItem = this.tab1;
            // 
            // MainMater
            // 
            this.MainMater.AllowUserToAddRows = false;
            this.MainMater.AllowUserToResizeRows = false;
            this.MainMater.BackgroundColor = System.Drawing.Color.White;
            this.MainMater.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MainMater.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainMater.DefaultCellStyle = dataGridViewCellStyle1;
            this.MainMater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainMater.Location = new System.Drawing.Point(1, 1);
            this.MainMater.Name = "MainMater";
            this.MainMater.RowHeadersVisible = false;
            this.MainMater.RowTemplate.Height = 23;
            this.MainMater.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainMater.Size = new System.Drawing.Size(690, 202);
            this.MainMater.TabIndex = 0;
            this.MainMater.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainMater_CellEndEdit);
            this.MainMater.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainMater_CellMouseDown);
            this.MainMater.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainMater_CellValueChanged);
            this.MainMater.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.MainMater_DataBindingComplete);
            this.MainMater.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainMater_DataError);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加材料ToolStripMenuItem,
            this.添加定额ToolStripMenuItem,
            this.查看材料ToolStripMenuItem,
            this.删除材料ToolStripMenuItem,
            this.删除人工ToolStripMenuItem,
            this.删除材料ToolStripMenuItem1,
            this.主辅材互换ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 180);
            // 
            // 添加材料ToolStripMenuItem
            // 
            this.添加材料ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.增加24;
            this.添加材料ToolStripMenuItem.Name = "添加材料ToolStripMenuItem";
            this.添加材料ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.添加材料ToolStripMenuItem.Text = "添加材料";
            this.添加材料ToolStripMenuItem.Click += new System.EventHandler(this.添加材料ToolStripMenuItem_Click);
            // 
            // 添加定额ToolStripMenuItem
            // 
            this.添加定额ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.增加24;
            this.添加定额ToolStripMenuItem.Name = "添加定额ToolStripMenuItem";
            this.添加定额ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.添加定额ToolStripMenuItem.Text = "添加定额";
            this.添加定额ToolStripMenuItem.Click += new System.EventHandler(this.添加定额ToolStripMenuItem_Click);
            // 
            // 查看材料ToolStripMenuItem
            // 
            this.查看材料ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.查找24_1;
            this.查看材料ToolStripMenuItem.Name = "查看材料ToolStripMenuItem";
            this.查看材料ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.查看材料ToolStripMenuItem.Text = "查看材料";
            this.查看材料ToolStripMenuItem.Click += new System.EventHandler(this.查看材料ToolStripMenuItem_Click);
            // 
            // 删除材料ToolStripMenuItem
            // 
            this.删除材料ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.删除24;
            this.删除材料ToolStripMenuItem.Name = "删除材料ToolStripMenuItem";
            this.删除材料ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.删除材料ToolStripMenuItem.Text = "删除材料";
            this.删除材料ToolStripMenuItem.Click += new System.EventHandler(this.删除材料ToolStripMenuItem_Click);
            // 
            // 删除人工ToolStripMenuItem
            // 
            this.删除人工ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.删除24;
            this.删除人工ToolStripMenuItem.Name = "删除人工ToolStripMenuItem";
            this.删除人工ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.删除人工ToolStripMenuItem.Text = "删除人工";
            this.删除人工ToolStripMenuItem.Click += new System.EventHandler(this.删除人工ToolStripMenuItem_Click);
            // 
            // 删除材料ToolStripMenuItem1
            // 
            this.删除材料ToolStripMenuItem1.Name = "删除材料ToolStripMenuItem1";
            this.删除材料ToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.删除材料ToolStripMenuItem1.Text = "删除材料";
            this.删除材料ToolStripMenuItem1.Visible = false;
            this.删除材料ToolStripMenuItem1.Click += new System.EventHandler(this.删除材料ToolStripMenuItem1_Click);
            // 
            // 主辅材互换ToolStripMenuItem
            // 
            this.主辅材互换ToolStripMenuItem.Name = "主辅材互换ToolStripMenuItem";
            this.主辅材互换ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.主辅材互换ToolStripMenuItem.Text = "主辅材互换";
            this.主辅材互换ToolStripMenuItem.Click += new System.EventHandler(this.主辅材互换ToolStripMenuItem_Click);
            // 
            // tab1
            // 
            this.tab1.AttachedControl = this.tabControlPanel7;
            this.tab1.Name = "tab1";
            this.tab1.Text = "主材";
            this.tab1.Visible = false;
            this.tab1.Click += new System.EventHandler(this.tab1_Click);
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.dStructExplain);
            this.tabControlPanel4.Controls.Add(this.labelX21);
            this.tabControlPanel4.Controls.Add(this.labelX19);
            this.tabControlPanel4.Controls.Add(this.comboBoxEx1);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(692, 204);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem1;
            // 
            // dStructExplain
            // 
            this.dStructExplain.Location = new System.Drawing.Point(0, 30);
            this.dStructExplain.Name = "dStructExplain";
            this.dStructExplain.Size = new System.Drawing.Size(689, 171);
            this.dStructExplain.TabIndex = 7;
            this.dStructExplain.Text = "";
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.Location = new System.Drawing.Point(149, 204);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(418, 23);
            this.labelX21.TabIndex = 6;
            this.labelX21.Text = "施工说明：用于书写该定额的施工方法，以便于预算人员准确的确定定额。";
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Location = new System.Drawing.Point(20, 3);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(69, 23);
            this.labelX19.TabIndex = 5;
            this.labelX19.Text = "施工说明：";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Location = new System.Drawing.Point(95, 3);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(587, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.comboBoxEx1.TabIndex = 4;
            this.comboBoxEx1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEx1_SelectionChangeCommitted);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel4;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "施工说明";
            this.tabItem1.Click += new System.EventHandler(this.tabItem1_Click);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.dBudgetExplain);
            this.tabControlPanel5.Controls.Add(this.labelX23);
            this.tabControlPanel5.Controls.Add(this.labelX22);
            this.tabControlPanel5.Controls.Add(this.comboBoxEx2);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(692, 204);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabItem2;
            // 
            // dBudgetExplain
            // 
            this.dBudgetExplain.Location = new System.Drawing.Point(0, 29);
            this.dBudgetExplain.Name = "dBudgetExplain";
            this.dBudgetExplain.Size = new System.Drawing.Size(689, 171);
            this.dBudgetExplain.TabIndex = 10;
            this.dBudgetExplain.Text = "";
            // 
            // labelX23
            // 
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.Location = new System.Drawing.Point(139, 203);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(507, 23);
            this.labelX23.TabIndex = 9;
            this.labelX23.Text = "预算说明：用于书写该定额的计算方法，以便于预算人员准确的确定该定额的工程量计算。";
            // 
            // labelX22
            // 
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.Location = new System.Drawing.Point(20, 3);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(69, 23);
            this.labelX22.TabIndex = 8;
            this.labelX22.Text = "预算说明：";
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 15;
            this.comboBoxEx2.Location = new System.Drawing.Point(95, 3);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(587, 21);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.comboBoxEx2.TabIndex = 7;
            this.comboBoxEx2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEx2_SelectionChangeCommitted);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel5;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "预算说明";
            this.tabItem2.Click += new System.EventHandler(this.tabItem2_Click);
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.Controls.Add(this.dataGridViewX1);
            this.tabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel9.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel9.Name = "tabControlPanel9";
            this.tabControlPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel9.Size = new System.Drawing.Size(692, 204);
            this.tabControlPanel9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel9.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel9.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel9.Style.GradientAngle = 90;
            this.tabControlPanel9.TabIndex = 9;
            this.tabControlPanel9.TabItem = this.定额;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip3;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dataGridViewX1.Location = new System.Drawing.Point(1, 1);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.Size = new System.Drawing.Size(690, 202);
            this.dataGridViewX1.TabIndex = 2;
            this.dataGridViewX1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellEndEdit);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellValueChanged);
            this.dataGridViewX1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewX1_DataBindingComplete);
            this.dataGridViewX1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加定额ToolStripMenuItem1,
            this.删除定额ToolStripMenuItem,
            this.查看定额ToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(125, 70);
            // 
            // 添加定额ToolStripMenuItem1
            // 
            this.添加定额ToolStripMenuItem1.BackColor = System.Drawing.SystemColors.Control;
            this.添加定额ToolStripMenuItem1.Image = global::quanoLor.Properties.Resources.增加24;
            this.添加定额ToolStripMenuItem1.Name = "添加定额ToolStripMenuItem1";
            this.添加定额ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.添加定额ToolStripMenuItem1.Text = "添加定额";
            this.添加定额ToolStripMenuItem1.Click += new System.EventHandler(this.添加定额ToolStripMenuItem1_Click);
            // 
            // 删除定额ToolStripMenuItem
            // 
            this.删除定额ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.删除24;
            this.删除定额ToolStripMenuItem.Name = "删除定额ToolStripMenuItem";
            this.删除定额ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除定额ToolStripMenuItem.Text = "删除定额";
            this.删除定额ToolStripMenuItem.Click += new System.EventHandler(this.删除定额ToolStripMenuItem_Click);
            // 
            // 查看定额ToolStripMenuItem
            // 
            this.查看定额ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.查找24_1;
            this.查看定额ToolStripMenuItem.Name = "查看定额ToolStripMenuItem";
            this.查看定额ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.查看定额ToolStripMenuItem.Text = "查看定额";
            this.查看定额ToolStripMenuItem.Click += new System.EventHandler(this.查看定额ToolStripMenuItem_Click);
            // 
            // 定额
            // 
            this.定额.AttachedControl = this.tabControlPanel9;
            this.定额.Name = "定额";
            this.定额.Text = "子项";
            this.定额.Visible = false;
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this.mach);
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(692, 204);
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 8;
            this.tabControlPanel8.TabItem = this.tab5;
            // 
            // mach
            // 
            this.mach.AllowUserToAddRows = false;
            this.mach.AllowUserToResizeRows = false;
            this.mach.BackgroundColor = System.Drawing.Color.White;
            this.mach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mach.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mach.DefaultCellStyle = dataGridViewCellStyle3;
            this.mach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mach.Location = new System.Drawing.Point(1, 1);
            this.mach.Name = "mach";
            this.mach.RowHeadersVisible = false;
            this.mach.RowTemplate.Height = 23;
            this.mach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mach.Size = new System.Drawing.Size(690, 202);
            this.mach.TabIndex = 0;
            this.mach.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.mach_CellEndEdit);
            this.mach.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.mach_CellMouseDown);
            this.mach.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.mach_CellValueChanged);
            this.mach.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.mach_DataBindingComplete);
            this.mach.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.mach_DataError);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.删除机械ToolStripMenuItem,
            this.删除机械ToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 70);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.增加24;
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.添加ToolStripMenuItem.Text = "添加机械";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 删除机械ToolStripMenuItem
            // 
            this.删除机械ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.删除24;
            this.删除机械ToolStripMenuItem.Name = "删除机械ToolStripMenuItem";
            this.删除机械ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除机械ToolStripMenuItem.Text = "删除机械";
            this.删除机械ToolStripMenuItem.Click += new System.EventHandler(this.删除机械ToolStripMenuItem_Click);
            // 
            // 删除机械ToolStripMenuItem1
            // 
            this.删除机械ToolStripMenuItem1.Name = "删除机械ToolStripMenuItem1";
            this.删除机械ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.删除机械ToolStripMenuItem1.Text = "删除机械";
            this.删除机械ToolStripMenuItem1.Visible = false;
            this.删除机械ToolStripMenuItem1.Click += new System.EventHandler(this.删除机械ToolStripMenuItem1_Click);
            // 
            // tab5
            // 
            this.tab5.AttachedControl = this.tabControlPanel8;
            this.tab5.Name = "tab5";
            this.tab5.Text = "机械";
            this.tab5.Visible = false;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.ManPower);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(692, 204);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.ta;
            // 
            // ManPower
            // 
            this.ManPower.AllowUserToAddRows = false;
            this.ManPower.AllowUserToResizeRows = false;
            this.ManPower.BackgroundColor = System.Drawing.Color.White;
            this.ManPower.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ManPower.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ManPower.DefaultCellStyle = dataGridViewCellStyle4;
            this.ManPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ManPower.Location = new System.Drawing.Point(1, 1);
            this.ManPower.Name = "ManPower";
            this.ManPower.RowHeadersVisible = false;
            this.ManPower.RowTemplate.Height = 23;
            this.ManPower.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ManPower.Size = new System.Drawing.Size(690, 202);
            this.ManPower.TabIndex = 0;
            this.ManPower.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.ManPower_CellEndEdit);
            this.ManPower.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ManPower_CellMouseDown);
            this.ManPower.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ManPower_CellValueChanged);
            this.ManPower.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.ManPower_DataBindingComplete);
            this.ManPower.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ManPower_DataError);
            // 
            // ta
            // 
            this.ta.AttachedControl = this.tabControlPanel3;
            this.ta.Name = "ta";
            this.ta.Text = "人工";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.SubMater);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(692, 204);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(244, 242, 232);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tab2;
            // 
            // SubMater
            // 
            this.SubMater.AllowUserToAddRows = false;
            this.SubMater.AllowUserToResizeRows = false;
            this.SubMater.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SubMater.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.SubMater.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SubMater.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SubMater.DefaultCellStyle = dataGridViewCellStyle6;
            this.SubMater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SubMater.Location = new System.Drawing.Point(1, 1);
            this.SubMater.Name = "SubMater";
            this.SubMater.RowHeadersVisible = false;
            this.SubMater.RowTemplate.Height = 23;
            this.SubMater.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SubMater.Size = new System.Drawing.Size(690, 202);
            this.SubMater.TabIndex = 0;
            this.SubMater.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.SubMater_CellEndEdit);
            this.SubMater.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SubMater_CellMouseDown);
            this.SubMater.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.SubMater_CellValueChanged);
            this.SubMater.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.SubMater_DataBindingComplete);
            this.SubMater.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.SubMater_DataError);
            // 
            // tab2
            // 
            this.tab2.AttachedControl = this.tabControlPanel2;
            this.tab2.Name = "tab2";
            this.tab2.Text = "辅材";
            this.tab2.Visible = false;
            this.tab2.Click += new System.EventHandler(this.tab2_Click);
            // 
            // labelX24
            // 
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point(327, 115);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(55, 16);
            this.labelX24.TabIndex = 43;
            this.labelX24.Text = "辅助人工";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dProfit
            // 
            // 
            // 
            // 
            this.dProfit.Border.Class = "TextBoxBorder";
            this.dProfit.Location = new System.Drawing.Point(320, 209);
            this.dProfit.Name = "dProfit";
            this.dProfit.ReadOnly = true;
            this.dProfit.Size = new System.Drawing.Size(49, 21);
            this.dProfit.TabIndex = 42;
            // 
            // dUnit
            // 
            this.dUnit.DisplayMember = "Text";
            this.dUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dUnit.FormattingEnabled = true;
            this.dUnit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dUnit.ItemHeight = 15;
            this.dUnit.Location = new System.Drawing.Point(195, 209);
            this.dUnit.Name = "dUnit";
            this.dUnit.Size = new System.Drawing.Size(59, 21);
            this.dUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.dUnit.TabIndex = 7;
            // 
            // dTotalMarket
            // 
            // 
            // 
            // 
            this.dTotalMarket.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dTotalMarket.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dTotalMarket.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dTotalMarket.Increment = 1;
            this.dTotalMarket.IsInputReadOnly = true;
            this.dTotalMarket.Location = new System.Drawing.Point(592, 209);
            this.dTotalMarket.Name = "dTotalMarket";
            this.dTotalMarket.Size = new System.Drawing.Size(73, 21);
            this.dTotalMarket.TabIndex = 41;
            this.dTotalMarket.ValueChanged += new System.EventHandler(this.dTotalMarket_ValueChanged);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(160, 212);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(30, 16);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "单位";
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Location = new System.Drawing.Point(547, 212);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(42, 18);
            this.labelX18.TabIndex = 40;
            this.labelX18.Text = "总单价";
            // 
            // dExplain
            // 
            this.dExplain.DisplayMember = "Text";
            this.dExplain.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dExplain.FormattingEnabled = true;
            this.dExplain.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dExplain.ItemHeight = 15;
            this.dExplain.Location = new System.Drawing.Point(73, 131);
            this.dExplain.Name = "dExplain";
            this.dExplain.Size = new System.Drawing.Size(181, 21);
            this.dExplain.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.dExplain.TabIndex = 4;
            // 
            // dManpowerMarket
            // 
            // 
            // 
            // 
            this.dManpowerMarket.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dManpowerMarket.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dManpowerMarket.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dManpowerMarket.Increment = 1;
            this.dManpowerMarket.IsInputReadOnly = true;
            this.dManpowerMarket.Location = new System.Drawing.Point(592, 81);
            this.dManpowerMarket.Name = "dManpowerMarket";
            this.dManpowerMarket.Size = new System.Drawing.Size(73, 21);
            this.dManpowerMarket.TabIndex = 37;
            this.dManpowerMarket.ValueChanged += new System.EventHandler(this.dManpowerMarket_ValueChanged);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(13, 134);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(55, 16);
            this.labelX4.TabIndex = 7;
            this.labelX4.Text = "项目说明";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dName
            // 
            this.dName.DisplayMember = "Text";
            this.dName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dName.FormattingEnabled = true;
            this.dName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dName.ItemHeight = 15;
            this.dName.Location = new System.Drawing.Point(73, 93);
            this.dName.Name = "dName";
            this.dName.Size = new System.Drawing.Size(181, 21);
            this.dName.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.dName.TabIndex = 3;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(329, 83);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(55, 16);
            this.labelX14.TabIndex = 33;
            this.labelX14.Text = "主要人工";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(13, 97);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(55, 16);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "项目名称";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(375, 209);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(14, 21);
            this.labelX9.TabIndex = 31;
            this.labelX9.Text = "%";
            // 
            // dSmallSort
            // 
            this.dSmallSort.DisplayMember = "Text";
            this.dSmallSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dSmallSort.FormattingEnabled = true;
            this.dSmallSort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dSmallSort.ItemHeight = 15;
            this.dSmallSort.Location = new System.Drawing.Point(73, 55);
            this.dSmallSort.Name = "dSmallSort";
            this.dSmallSort.Size = new System.Drawing.Size(181, 21);
            this.dSmallSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.dSmallSort.TabIndex = 2;
            this.dSmallSort.SelectionChangeCommitted += new System.EventHandler(this.dSmallSort_SelectionChangeCommitted);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(270, 211);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(42, 19);
            this.labelX8.TabIndex = 30;
            this.labelX8.Text = "利润率";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(13, 59);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(55, 16);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "小类名称";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dBigSort
            // 
            this.dBigSort.DisplayMember = "Text";
            this.dBigSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dBigSort.FormattingEnabled = true;
            this.dBigSort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dBigSort.ItemHeight = 15;
            this.dBigSort.Location = new System.Drawing.Point(73, 17);
            this.dBigSort.Name = "dBigSort";
            this.dBigSort.Size = new System.Drawing.Size(181, 21);
            this.dBigSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.dBigSort.TabIndex = 1;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(546, 21);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(42, 17);
            this.labelX10.TabIndex = 28;
            this.labelX10.Text = "定额价";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(13, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(55, 16);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "大类名称";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dSubMarket
            // 
            // 
            // 
            // 
            this.dSubMarket.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dSubMarket.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dSubMarket.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dSubMarket.Increment = 1;
            this.dSubMarket.IsInputReadOnly = true;
            this.dSubMarket.Location = new System.Drawing.Point(592, 49);
            this.dSubMarket.Name = "dSubMarket";
            this.dSubMarket.Size = new System.Drawing.Size(73, 21);
            this.dSubMarket.TabIndex = 27;
            this.dSubMarket.ValueChanged += new System.EventHandler(this.dSubMarket_ValueChanged);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(283, 21);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(29, 17);
            this.labelX6.TabIndex = 11;
            this.labelX6.Text = "主材";
            // 
            // dMainMarket
            // 
            // 
            // 
            // 
            this.dMainMarket.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dMainMarket.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dMainMarket.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dMainMarket.Increment = 1;
            this.dMainMarket.IsInputReadOnly = true;
            this.dMainMarket.Location = new System.Drawing.Point(592, 17);
            this.dMainMarket.Name = "dMainMarket";
            this.dMainMarket.Size = new System.Drawing.Size(73, 21);
            this.dMainMarket.TabIndex = 26;
            this.dMainMarket.ValueChanged += new System.EventHandler(this.dMainMarket_ValueChanged);
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(282, 52);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(30, 16);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "辅材";
            // 
            // checkBoxX2
            // 
            // 
            // 
            // 
            this.checkBoxX2.BackgroundStyle.Class = "";
            this.checkBoxX2.Location = new System.Drawing.Point(315, 52);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(75, 19);
            this.checkBoxX2.TabIndex = 9;
            this.checkBoxX2.Text = "材料分解";
            this.checkBoxX2.CheckedChanged += new System.EventHandler(this.checkBoxX2_CheckedChanged);
            // 
            // checkBoxX1
            // 
            // 
            // 
            // 
            this.checkBoxX1.BackgroundStyle.Class = "";
            this.checkBoxX1.Location = new System.Drawing.Point(315, 21);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(75, 17);
            this.checkBoxX1.TabIndex = 8;
            this.checkBoxX1.Text = "材料分解";
            this.checkBoxX1.CheckedChanged += new System.EventHandler(this.checkBoxX1_CheckedChanged);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.labelX39);
            this.groupPanel2.Controls.Add(this.dTotalCost);
            this.groupPanel2.Controls.Add(this.labelX38);
            this.groupPanel2.Controls.Add(this.labelX26);
            this.groupPanel2.Controls.Add(this.labelX37);
            this.groupPanel2.Controls.Add(this.fuzhugcb);
            this.groupPanel2.Controls.Add(this.labelX36);
            this.groupPanel2.Controls.Add(this.labelX17);
            this.groupPanel2.Controls.Add(this.labelX35);
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.labelX34);
            this.groupPanel2.Controls.Add(this.dManpowerCost);
            this.groupPanel2.Controls.Add(this.labelX33);
            this.groupPanel2.Controls.Add(this.labelX28);
            this.groupPanel2.Controls.Add(this.doubleInput1);
            this.groupPanel2.Controls.Add(this.dSubCost);
            this.groupPanel2.Controls.Add(this.labelX31);
            this.groupPanel2.Controls.Add(this.dMainCost);
            this.groupPanel2.Controls.Add(this.machCost);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Location = new System.Drawing.Point(394, 12);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(145, 223);
            this.groupPanel2.TabIndex = 78;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Location = new System.Drawing.Point(139, 476);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX3.TabIndex = 12;
            this.buttonX3.Text = "增 加";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(306, 477);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 13;
            this.buttonX1.Text = "确 定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Location = new System.Drawing.Point(464, 477);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX2.TabIndex = 14;
            this.buttonX2.Text = "取 消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // labelX47
            // 
            // 
            // 
            // 
            this.labelX47.BackgroundStyle.Class = "";
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            this.labelX47.Location = new System.Drawing.Point(13, 172);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(55, 16);
            this.labelX47.TabIndex = 82;
            this.labelX47.Text = "预算工期";
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // comboBoxEx4
            // 
            this.comboBoxEx4.DisplayMember = "Text";
            this.comboBoxEx4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx4.FormattingEnabled = true;
            this.comboBoxEx4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBoxEx4.ItemHeight = 15;
            this.comboBoxEx4.Location = new System.Drawing.Point(73, 169);
            this.comboBoxEx4.Name = "comboBoxEx4";
            this.comboBoxEx4.Size = new System.Drawing.Size(181, 21);
            this.comboBoxEx4.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.comboBoxEx4.TabIndex = 5;
            // 
            // AddDe
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 509);
            this.Controls.Add(this.dBigSort);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.labelX47);
            this.Controls.Add(this.comboBoxEx4);
            this.Controls.Add(this.labelX32);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.up);
            this.Controls.Add(this.labelX29);
            this.Controls.Add(this.checkBoxX3);
            this.Controls.Add(this.t);
            this.Controls.Add(this.labelX27);
            this.Controls.Add(this.checkBoxX1);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.checkBoxX2);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX40);
            this.Controls.Add(this.labelX41);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.doubleInput2);
            this.Controls.Add(this.dMainMarket);
            this.Controls.Add(this.dSubMarket);
            this.Controls.Add(this.labelX42);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.checkBoxX4);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX43);
            this.Controls.Add(this.labelX30);
            this.Controls.Add(this.labelX44);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX45);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX46);
            this.Controls.Add(this.dSmallSort);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.dManpowerMarket);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.machMarket);
            this.Controls.Add(this.dName);
            this.Controls.Add(this.dRegion);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.fuzhugdj);
            this.Controls.Add(this.dExplain);
            this.Controls.Add(this.dTotalMarket);
            this.Controls.Add(this.labelX20);
            this.Controls.Add(this.labelX25);
            this.Controls.Add(this.dProfit);
            this.Controls.Add(this.labelX24);
            this.Controls.Add(this.dUnit);
            this.Controls.Add(this.labelX5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.Name = "AddDe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "定额";
            this.Load += new System.EventHandler(this.AddDe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.machCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dMainCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSubCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dManpowerCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fuzhugcb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTotalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.machMarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fuzhugdj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t)).EndInit();
            this.t.ResumeLayout(false);
            this.tabControlPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainMater)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            this.tabControlPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mach)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ManPower)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubMater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTotalMarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dManpowerMarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSubMarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dMainMarket)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
