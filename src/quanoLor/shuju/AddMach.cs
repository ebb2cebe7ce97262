/*
 * A dialog for adding, editing or viewing one row of the sm_mach table in SQLite, keyed by mhid.
 * The parameterless constructor starts a new row with a generated key, and the other opens an
 * existing row with or without permission to edit. Load fills the supplier list from existing
 * rows, then copies the stored row into the controls. Four numeric boxes are chained through
 * ValueChanged handlers: mPrice and mProfit derive mDePrice, and mDePrice scales mRemPrice by the
 * ratio kept in old. The save button inserts a new row or updates the existing one, depending on
 * Modi.
 */
namespace quanoLor.shuju
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Windows.Forms;

    public class AddMach : Base
    {
        private LabelX labelX9;
        private TextBoxX mReMark;
        private LabelX labelX8;
        private ComboBoxEx mSupplier;
        private TextBoxX mUnit;
        private TextBoxX mName;
        private LabelX labelX7;
        private LabelX labelX6;
        private LabelX labelX5;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        private ButtonX buttonX2;
        private ButtonX buttonX1;
        private NumericUpDown mProfit;
        private NumericUpDown mDePrice;
        private NumericUpDown mRemPrice;
        private NumericUpDown mPrice;
        private ButtonX button1;
        private ButtonX button2;
        private LabelX labelX10;
        private LabelX labelX11;
        /// <summary>
        /// Key of the sm_mach row, either generated for a new entry or passed in by the caller; it
        /// is the inserted key and the where value for the select and the update.
        /// </summary>
        private string mhid = null;
        /// <summary>
        /// True when an existing row may be changed: the save button then runs the update, and the
        /// name and unit boxes are locked.
        /// </summary>
        private bool Modi = false;
        private bool add = false;
        /// <summary>
        /// Ratio of mRemPrice to mDePrice, kept as 1 + (rem - de) / de; for example, de 100 and rem
        /// 110 give 1.1. Starting at one makes mRemPrice follow mDePrice exactly until a stored or
        /// typed value changes it.
        /// </summary>
        private decimal old = decimal.One;
        private IContainer components = null;

        public AddMach()
        {
            this.InitializeComponent();
            Random random = new Random();
            // The key is the current time formatted as a digit string, followed by a number from
            // 100 to 998, because Random.Next excludes its upper bound.
            this.mhid = DateTime.Now.ToString("yyyMMddhhssmm") + random.Next(100, 999).ToString();
            // This marks a new entry, so Load starts it empty and keeps the save button visible.
            this.add = true;
        }

        /// <summary>
        /// Opens an existing row; with Modify false, Load hides the save button, so the dialog only
        /// shows the row.
        /// </summary>
        public AddMach(string mhid2, bool Modify)
        {
            this.mhid = mhid2;
            this.Modi = Modify;
            this.InitializeComponent();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Modi false means a new row here, since Load hides this button for a row opened
            // without Modify.
            if (!this.Modi)
            {
                string str = "insert into sm_mach(mhid,mName,mUnit,mPrice,mProfit,mDeprice,mRemPrice,mSupplier,mReMark) ";
                str = str + "values(@mhid,@mName,@mUnit,@mPrice,@mProfit,@mDeprice,@mRemPrice,@mSupplier,@mReMark)";
                // Numeric values are bound as the text from their decimal ToString.
                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@mhid", this.mhid),
                    new SQLiteParameter("@mName", this.mName.Text),
                    new SQLiteParameter("@mUnit", this.mUnit.Text),
                    new SQLiteParameter("@mPrice", this.mPrice.Value.ToString()),
                    new SQLiteParameter("@mProfit", this.mProfit.Value.ToString()),
                    new SQLiteParameter("@mDeprice", this.mDePrice.Value.ToString()),
                    new SQLiteParameter("@mRemPrice", this.mRemPrice.Value.ToString()),
                    new SQLiteParameter("@mSupplier", this.mSupplier.Text),
                    new SQLiteParameter("@mReMark", this.mReMark.Text)
                };
                GalnoRa.SQLiteDBHelper helper = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
                // Only a nonzero affected-row count closes the dialog; on zero, a message is shown
                // and the form stays open for another try.
                if (helper.ExecuteNonQuery(str, parameters) > 0)
                {
                    base.Close();
                }
                else
                {
                    MessageBox.Show("添加失败");
                }
            }
            else
            {
                // Name and unit are not written, matching Load disabling those two boxes in modify
                // mode.
                string str3 = "update sm_mach set mPrice=@mPrice,mProfit=@mProfit,mDeprice=@mDeprice,mRemPrice=@mRemPrice,mSupplier=@mSupplier,mReMark=@mReMark where mhid=@mhid";
                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("@mPrice", this.mPrice.Value.ToString()),
                    new SQLiteParameter("@mProfit", this.mProfit.Value.ToString()),
                    new SQLiteParameter("@mDeprice", this.mDePrice.Value.ToString()),
                    new SQLiteParameter("@mRemPrice", this.mRemPrice.Value.ToString()),
                    new SQLiteParameter("@mSupplier", this.mSupplier.Text),
                    new SQLiteParameter("@mReMark", this.mReMark.Text),
                    new SQLiteParameter("@mhid", this.mhid)
                };
                // The affected-row count is ignored, so the dialog closes even when no row matched
                // mhid.
                new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi).ExecuteNonQuery(str3, parameters);
                base.Close();
            }
        }

        private void loadmSupplier()
        {
            GalnoRa.SQLiteDBHelper helper = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
            // Lists each distinct supplier from existing rows with trailing spaces removed; the
            // column alias is the name DisplayMember and ValueMember refer to.
            this.mSupplier.DataSource = helper.ExecuteDataTable("select rtrim( msupplier) as  msupplier  from sm_mach      group by msupplier", null);
            this.mSupplier.DisplayMember = "msupplier";
            this.mSupplier.ValueMember = "msupplier";
        }

        private void AddMach_Load(object sender, EventArgs e)
        {
            // Runs first so that the supplier assigned below replaces the item that binding
            // selects.
            this.loadmSupplier();
            if (!this.add)
            {
                SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@mhid", this.mhid) };
                DataTable table = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi).ExecuteDataTable("select *  from sm_mach  where mhid=@mhid", parameters);
                // Each field loads in its own try, so a missing row, a null column or non-numeric
                // text leaves only that control at its default instead of ending the load.
                try
                {
                    this.mName.Text = table.Rows[0]["mName"].ToString();
                }
                catch
                {
                }
                try
                {
                    this.mUnit.Text = table.Rows[0]["mUnit"].ToString();
                }
                catch
                {
                }
                // Each assignment here fires the ValueChanged chain: mPrice and mProfit recompute
                // mDePrice, which rewrites mRemPrice. Loading mDePrice and then mRemPrice
                // afterwards lets the stored values replace those derived ones.
                try
                {
                    this.mPrice.Value = Convert.ToDecimal(table.Rows[0]["mPrice"].ToString());
                }
                catch
                {
                }
                try
                {
                    this.mProfit.Value = Convert.ToDecimal(table.Rows[0]["mProfit"].ToString());
                }
                catch
                {
                }
                try
                {
                    this.mDePrice.Value = Convert.ToDecimal(table.Rows[0]["mDePrice"].ToString());
                }
                catch
                {
                }
                try
                {
                    this.mRemPrice.Value = Convert.ToDecimal(table.Rows[0]["mRemPrice"].ToString());
                }
                catch
                {
                }
                try
                {
                    this.mSupplier.Text = table.Rows[0]["mSupplier"].ToString();
                }
                catch
                {
                }
                try
                {
                    this.mReMark.Text = table.Rows[0]["mReMark"].ToString();
                }
                catch
                {
                }
                try
                {
                    // Recomputed from the loaded prices; a zero mDePrice throws
                    // DivideByZeroException, which is swallowed and leaves old as it was.
                    this.old = decimal.One + ((this.mRemPrice.Value - this.mDePrice.Value) / this.mDePrice.Value);
                }
                catch
                {
                }
            }
            else
            {
                // Clears the supplier that binding to the list preselects, so a new entry starts
                // with an empty supplier.
                this.mSupplier.Text = null;
            }
            if (this.Modi)
            {
                this.buttonX1.Text = "修改";
                this.mName.Enabled = false;
                this.mUnit.Enabled = false;
            }
            else if (!this.Modi)
            {
                // Without Modify the form is read-only, except that add shows the button again
                // just below.
                this.buttonX1.Visible = false;
            }
            if (this.add)
            {
                this.buttonX1.Visible = true;
            }
        }

        private void mDePrice_ValueChanged(object sender, EventArgs e)
        {
            // Keeps mRemPrice at the same ratio to mDePrice; for example, de 100 with old 1.1
            // gives 110.
            this.mRemPrice.Value = this.mDePrice.Value * this.old;
        }

        private void mProfit_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Derives mDePrice from cost and profit percent: price 80 with profit 20 gives 80
                // / 0.8 = 100. A profit of 100 divides by zero, and a result outside the box's
                // range throws; both are swallowed and leave mDePrice unchanged.
                this.mDePrice.Value = this.mPrice.Value / (decimal.One - (this.mProfit.Value / 100M));
            }
            catch
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Inverse of the mDePrice formula: de 100 and price 80 give (100 - 80) / 100 * 100
                // = 20. Setting mProfit then recomputes mDePrice from it, which returns the same
                // value when no rounding occurs.
                this.mProfit.Value = ((this.mDePrice.Value - this.mPrice.Value) / this.mDePrice.Value) * 100M;
            }
            catch
            {
            }
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            try
            {
                this.mPrice.Value = this.mDePrice.Value * (decimal.One - (this.mProfit.Value / 100M));
            }
            catch
            {
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Same recomputation as mPrice_ValueChanged, run on demand, for example after
                // mDePrice was typed over by hand.
                this.mDePrice.Value = this.mPrice.Value / (decimal.One - (this.mProfit.Value / 100M));
            }
            catch
            {
            }
        }

        private void mRemPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs whenever mRemPrice changes, including when mDePrice_ValueChanged set it; in
                // that case the ratio comes out unchanged.
                this.old = decimal.One + ((this.mRemPrice.Value - this.mDePrice.Value) / this.mDePrice.Value);
            }
            catch
            {
            }
        }

        private void mPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A new cost keeps the profit rate and moves mDePrice, and that change then
                // cascades into mRemPrice.
                this.mDePrice.Value = this.mPrice.Value / (decimal.One - (this.mProfit.Value / 100M));
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Click, ValueChanged and Load handlers; because the
        /// handlers are attached here, the assignments in AddMach_Load already run through the
        /// price chain.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX9 = new LabelX();
            this.mReMark = new TextBoxX();
            this.labelX8 = new LabelX();
            this.mSupplier = new ComboBoxEx();
            this.mUnit = new TextBoxX();
            this.mName = new TextBoxX();
            this.labelX7 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX1 = new LabelX();
            this.buttonX2 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.mProfit = new NumericUpDown();
            this.mDePrice = new NumericUpDown();
            this.mRemPrice = new NumericUpDown();
            this.mPrice = new NumericUpDown();
            this.button1 = new ButtonX();
            this.button2 = new ButtonX();
            this.labelX10 = new LabelX();
            this.labelX11 = new LabelX();
            this.mProfit.BeginInit();
            this.mDePrice.BeginInit();
            this.mRemPrice.BeginInit();
            this.mPrice.BeginInit();
            base.SuspendLayout();
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new Point(0x2b, 0x9f);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(0x16, 0x24);
            this.labelX9.TabIndex = 0x25;
            this.labelX9.Text = "备\r\n注";
            this.mReMark.Border.Class = "TextBoxBorder";
            this.mReMark.ImeMode = ImeMode.KatakanaHalf;
            this.mReMark.Location = new Point(0x47, 0x98);
            this.mReMark.Multiline = true;
            this.mReMark.Name = "mReMark";
            this.mReMark.Size = new Size(0x153, 50);
            this.mReMark.TabIndex = 0x24;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelX8.Location = new Point(140, 0x60);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(0x11, 0x11);
            this.labelX8.TabIndex = 0x23;
            this.labelX8.Text = "%";
            this.mSupplier.DisplayMember = "Text";
            this.mSupplier.DrawMode = DrawMode.OwnerDrawFixed;
            this.mSupplier.FormattingEnabled = true;
            this.mSupplier.ImeMode = ImeMode.KatakanaHalf;
            this.mSupplier.ItemHeight = 15;
            this.mSupplier.Location = new Point(0x47, 0x7d);
            this.mSupplier.Name = "mSupplier";
            this.mSupplier.Size = new Size(0x153, 0x15);
            this.mSupplier.Style = eDotNetBarStyle.Office2007;
            this.mSupplier.TabIndex = 0x20;
            this.mUnit.Border.Class = "TextBoxBorder";
            this.mUnit.ImeMode = ImeMode.KatakanaHalf;
            this.mUnit.Location = new Point(0x48, 0x27);
            this.mUnit.Name = "mUnit";
            this.mUnit.Size = new Size(0x92, 0x15);
            this.mUnit.TabIndex = 0x1b;
            this.mName.Border.Class = "TextBoxBorder";
            this.mName.ImeMode = ImeMode.KatakanaHalf;
            this.mName.Location = new Point(0x47, 11);
            this.mName.Name = "mName";
            this.mName.Size = new Size(0x153, 0x15);
            this.mName.TabIndex = 0x1a;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new Point(0x16, 0x7f);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(0x2c, 0x17);
            this.labelX7.TabIndex = 0x19;
            this.labelX7.Text = "提供商";
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new Point(0xdf, 0x5d);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(0x2c, 0x17);
            this.labelX6.TabIndex = 0x18;
            this.labelX6.Text = "市场价";
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new Point(0xdf, 0x44);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(0x2c, 0x12);
            this.labelX5.TabIndex = 0x17;
            this.labelX5.Text = "定额价";
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new Point(0x16, 0x5f);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x2c, 0x17);
            this.labelX4.TabIndex = 0x16;
            this.labelX4.Text = "利润率";
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new Point(0x16, 0x43);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x2c, 0x17);
            this.labelX3.TabIndex = 0x15;
            this.labelX3.Text = "成本价";
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new Point(11, 0x27);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x37, 0x17);
            this.labelX2.TabIndex = 20;
            this.labelX2.Text = "计价单位";
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new Point(11, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x37, 20);
            this.labelX1.TabIndex = 0x13;
            this.labelX1.Text = "机械名称";
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.Location = new Point(0xfb, 210);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 0x1c);
            this.buttonX2.Style = eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 0x26;
            this.buttonX2.Text = "关闭";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Location = new Point(0x52, 210);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 0x1c);
            this.buttonX1.Style = eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 0x27;
            this.buttonX1.Text = "添加";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.mProfit.DecimalPlaces = 2;
            this.mProfit.Location = new Point(0x48, 0x5f);
            int[] bits = new int[4];
            bits[0] = 0x5f5e0ff;
            this.mProfit.Maximum = new decimal(bits);
            int[] numArray2 = new int[4];
            numArray2[0] = 0x270f;
            numArray2[3] = -2147483648;
            this.mProfit.Minimum = new decimal(numArray2);
            this.mProfit.Name = "mProfit";
            this.mProfit.Size = new Size(0x3e, 0x15);
            this.mProfit.TabIndex = 0x29;
            this.mProfit.ValueChanged += new EventHandler(this.mProfit_ValueChanged);
            this.mDePrice.DecimalPlaces = 2;
            this.mDePrice.Location = new Point(0x10d, 0x42);
            int[] numArray3 = new int[4];
            numArray3[0] = 0x5f5e0ff;
            this.mDePrice.Maximum = new decimal(numArray3);
            int[] numArray4 = new int[4];
            numArray4[0] = 0x270f;
            numArray4[3] = -2147483648;
            this.mDePrice.Minimum = new decimal(numArray4);
            this.mDePrice.Name = "mDePrice";
            this.mDePrice.Size = new Size(0x4e, 0x15);
            this.mDePrice.TabIndex = 0x2a;
            this.mDePrice.ValueChanged += new EventHandler(this.mDePrice_ValueChanged);
            this.mRemPrice.DecimalPlaces = 2;
            this.mRemPrice.Location = new Point(0x10d, 0x5f);
            int[] numArray5 = new int[4];
            numArray5[0] = 0x5f5e0ff;
            this.mRemPrice.Maximum = new decimal(numArray5);
            int[] numArray6 = new int[4];
            numArray6[0] = 0x270f;
            numArray6[3] = -2147483648;
            this.mRemPrice.Minimum = new decimal(numArray6);
            this.mRemPrice.Name = "mRemPrice";
            this.mRemPrice.Size = new Size(0x4e, 0x15);
            this.mRemPrice.TabIndex = 0x2b;
            this.mRemPrice.ValueChanged += new EventHandler(this.mRemPrice_ValueChanged);
            this.mPrice.DecimalPlaces = 2;
            this.mPrice.Location = new Point(0x48, 0x42);
            int[] numArray7 = new int[4];
            numArray7[0] = 0x5f5e0ff;
            this.mPrice.Maximum = new decimal(numArray7);
            int[] numArray8 = new int[4];
            numArray8[0] = 0x270f;
            numArray8[3] = -2147483648;
            this.mPrice.Minimum = new decimal(numArray8);
            this.mPrice.Name = "mPrice";
            this.mPrice.Size = new Size(0x55, 0x15);
            this.mPrice.TabIndex = 40;
            this.mPrice.ValueChanged += new EventHandler(this.mPrice_ValueChanged);
            this.button1.AccessibleRole = AccessibleRole.PushButton;
            this.button1.Location = new Point(0x9e, 0x5e);
            this.button1.Name = "button1";
            this.button1.Size = new Size(60, 0x15);
            this.button1.Style = eDotNetBarStyle.Office2007;
            this.button1.TabIndex = 0x7f;
            this.button1.Text = "计算";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.AccessibleRole = AccessibleRole.PushButton;
            this.button2.Location = new Point(350, 0x42);
            this.button2.Name = "button2";
            this.button2.Size = new Size(60, 0x15);
            this.button2.Style = eDotNetBarStyle.Office2007;
            this.button2.TabIndex = 0x80;
            this.button2.Text = "计算";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelX10.Location = new Point(0xa3, 70);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(0x11, 0x11);
            this.labelX10.TabIndex = 0x81;
            this.labelX10.Text = "元";
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelX11.Location = new Point(0x15f, 0x61);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(0x11, 0x11);
            this.labelX11.TabIndex = 130;
            this.labelX11.Text = "元";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x1a6, 0xf2);
            base.Controls.Add(this.labelX11);
            base.Controls.Add(this.labelX10);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.mRemPrice);
            base.Controls.Add(this.mDePrice);
            base.Controls.Add(this.mProfit);
            base.Controls.Add(this.mPrice);
            base.Controls.Add(this.buttonX1);
            base.Controls.Add(this.buttonX2);
            base.Controls.Add(this.labelX9);
            base.Controls.Add(this.mReMark);
            base.Controls.Add(this.labelX8);
            base.Controls.Add(this.mSupplier);
            base.Controls.Add(this.mUnit);
            base.Controls.Add(this.mName);
            base.Controls.Add(this.labelX7);
            base.Controls.Add(this.labelX6);
            base.Controls.Add(this.labelX5);
            base.Controls.Add(this.labelX4);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.labelX1);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.MaximizeBox = false;
            base.Name = "AddMach";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "添加机械";
            base.Load += new EventHandler(this.AddMach_Load);
            this.mProfit.EndInit();
            this.mDePrice.EndInit();
            this.mRemPrice.EndInit();
            this.mPrice.EndInit();
            base.ResumeLayout(false);
        }
    }
}
