/*
 * Creates or edits a budget level row in sm_l, which holds a name, a remark, and cost and profit
 * coefficients for materials, labor and machinery. Load copies the row chosen by bid into the
 * controls and, when cha is true, relabels the OK button to 修改. The click handler branches on that
 * label: with 修改 it updates the row by bid, otherwise it inserts a new row under the next bid.
 * Opening with a bid and cha false therefore pre-fills a new level from an existing one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

namespace quanoLor.shuju
{
    public class addysjb : Base
    {
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX bremark;
        private DevComponents.DotNetBar.Controls.TextBoxX bname;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// By their labels, bgcost and bgratio are the material cost and profit coefficients,
        /// bwcost and bwratio the work-day price and labor profit coefficients, and bmcost and
        /// bmratio the machinery cost and profit coefficients.
        /// </summary>
        private System.Windows.Forms.NumericUpDown bgcost;
        private System.Windows.Forms.NumericUpDown bwcost;
        private System.Windows.Forms.NumericUpDown bwratio;
        private System.Windows.Forms.NumericUpDown bgratio;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.NumericUpDown bmcost;
        private System.Windows.Forms.NumericUpDown bmratio;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label label6;
        private System.ComponentModel.IContainer components = null;

        public addysjb()
        {
            InitializeComponent();
        }
        private bool cha = false;
        /// <summary>
        /// The level to load; in insert mode it is also the fallback id when the next-id query
        /// returns no row.
        /// </summary>
        private string bid = null;
        public addysjb(string bid2, bool cha2)
        {
            InitializeComponent();
            this.bid = bid2;
            this.cha = cha2;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Opens the info database, whereas the labor form opens lizi.
            SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.info);
            object id = this.bid;
            // The label reads 修改 only after Load saw a non-null bid with cha true, so this branch
            // never runs with id null.
            if (buttonX1.Text == "修改")
            {
                
                // Every column is rewritten from the controls; a count of zero, as when the bid no
                // longer exists, shows the failure message and keeps the form open.
                if (sh.ExecuteNonQuery("update sm_l set bmcost='" + this.bmcost.Value + "',bmratio='" + this.bmratio.Value + "', bgcost='" + this.bgcost.Value + "',bgratio='" + this.bgratio.Value + "',bwcost='" + this.bwcost.Value + "',bwratio='" + this.bwratio.Value + "',bname='" + bname.Text.Replace("'", "''") + "',bremark='" + bremark.Text.Replace("'", "''") + "' where bid='" + id.ToString().Replace("'", "''") + "'") > 0)
                {
                    this.Close();
                }
                else
                {
                    MessageBox.Show("添加失败");
                }
            }
            else
            {
                // The next id is the highest bid other than 99, plus one: with bids 1, 2, 3 and 99
                // the query returns 4, so 99 is skipped in the numbering.
                DataTable dt1 = sh.ExecuteDataTable("select   bid+1   from sm_l WHERE BID!=99   order by bid desc  limit 1  ");

                // When the query returns no row, the catch keeps id at the constructor's bid, or
                // starts the numbering at 1 when no bid was given.
                try
                {
                    id = dt1.Rows[0][0].ToString().TrimEnd();
                }
                catch
                {
                    if (id == null)
                    {
                        id = "1";
                    }
                }

                // id is always set here, so the first level besides 99 is inserted as well.
                if (sh.ExecuteNonQuery("insert into sm_l(bmratio,bmcost,bid, bgratio,bgcost,bwratio,bwcost,bname,bremark) values('"+this.bmratio.Value+"','"+this.bmcost.Value+"','" + id.ToString().Replace("'", "''") + "' ,'" + this.bgratio.Value + "','" + this.bgcost.Value + "','" + this.bwratio.Value + "','" + this.bwcost.Value + "','" + bname.Text.Replace("'", "''") + "','" + bremark.Text.Replace("'", "''") + "')") > 0)
                {
                    // A failed insert instead leaves the form open with the entered values.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("添加失败");
                }
            }
        }

        /// <summary>
        /// Without a bid nothing is loaded, so every control stays at zero or empty and the button
        /// stays in insert mode.
        /// </summary>
        private void addysjb_Load(object sender, EventArgs e)
        {
        
            if (this.bid != null)
            {

                SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.info);
                DataTable dt = sh.ExecuteDataTable("select bid, rtrim(bname) as bname,bgcost,bgratio,bwcost,bwratio,bremark,bmcost,bmratio from sm_l where bid='" + this.bid.Replace("'", "''") + "'");
                // Each column is read in its own try, so a missing row or a value the control
                // rejects leaves that control unchanged while the rest still load.
                try
                {
                    this.bname.Text = dt.Rows[0]["bname"].ToString();
                }
                catch
                {
                }
                try
                {
                    this.bgcost.Value = Convert.ToDecimal(dt.Rows[0]["bgcost"]);
                }
                catch
                {
                }
                try
                {
                    this.bwcost.Value = Convert.ToDecimal(dt.Rows[0]["bwcost"]);
                }
                catch
                {
                }
                try
                {
                    this.bgratio.Value = Convert.ToDecimal(dt.Rows[0]["bgratio"]);
                }
                catch
                {
                }
                try
                {
                    this.bwratio.Value = Convert.ToDecimal(dt.Rows[0]["bwratio"]);
                }
                catch
                {
                }
                try
                {
                    this.bremark.Text = dt.Rows[0]["bremark"].ToString();
                }
                catch
                {
                }
                try
                {
                    this.bmratio.Value = Convert.ToDecimal(dt.Rows[0]["bmratio"]);
                }
                catch
                {
                }
                try
                {
                    this.bmcost.Value = Convert.ToDecimal(dt.Rows[0]["bmcost"]);
                }
                catch
                {
                }
                // This runs after all values are loaded; with cha false the button keeps 确定, and a
                // later click inserts a copy under a new bid.
                if (this.cha == true)
                {
                    this.buttonX1.Text = "修改";
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All six coefficient boxes take two decimals, step by 2 and range from -99999999 to
        /// 99999999; the advice in label6 to keep coefficients between 0.1 and 1.15 is not checked
        /// on this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.bremark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.bgcost = new System.Windows.Forms.NumericUpDown();
            this.bwcost = new System.Windows.Forms.NumericUpDown();
            this.bwratio = new System.Windows.Forms.NumericUpDown();
            this.bgratio = new System.Windows.Forms.NumericUpDown();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.bmcost = new System.Windows.Forms.NumericUpDown();
            this.bmratio = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bgcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bwcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bwratio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgratio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmratio)).BeginInit();
            this.SuspendLayout();
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(162, 39);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 17);
            this.labelX4.TabIndex = 49;
            this.labelX4.Text = "材料利润系数";
            this.bremark.Border.Class = "TextBoxBorder";
            this.bremark.Location = new System.Drawing.Point(72, 121);
            this.bremark.Multiline = true;
            this.bremark.Name = "bremark";
            this.bremark.Size = new System.Drawing.Size(228, 51);
            this.bremark.TabIndex = 45;
            this.bname.Border.Class = "TextBoxBorder";
            this.bname.Location = new System.Drawing.Point(78, 9);
            this.bname.Name = "bname";
            this.bname.Size = new System.Drawing.Size(222, 21);
            this.bname.TabIndex = 44;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(161, 66);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(79, 18);
            this.labelX3.TabIndex = 38;
            this.labelX3.Text = "人工利润系数";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "预算级别";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "材料成本系数";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 53;
            this.label3.Text = "工日单价系数";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 54;
            this.label4.Text = "级别说明";
            this.bgcost.DecimalPlaces = 2;
            this.bgcost.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.bgcost.Location = new System.Drawing.Point(99, 36);
            this.bgcost.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.bgcost.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.bgcost.Name = "bgcost";
            this.bgcost.Size = new System.Drawing.Size(53, 21);
            this.bgcost.TabIndex = 55;
            this.bwcost.DecimalPlaces = 2;
            this.bwcost.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.bwcost.Location = new System.Drawing.Point(99, 66);
            this.bwcost.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.bwcost.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.bwcost.Name = "bwcost";
            this.bwcost.Size = new System.Drawing.Size(53, 21);
            this.bwcost.TabIndex = 56;
            this.bwratio.DecimalPlaces = 2;
            this.bwratio.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.bwratio.Location = new System.Drawing.Point(245, 63);
            this.bwratio.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.bwratio.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.bwratio.Name = "bwratio";
            this.bwratio.Size = new System.Drawing.Size(53, 21);
            this.bwratio.TabIndex = 57;
            this.bgratio.DecimalPlaces = 2;
            this.bgratio.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.bgratio.Location = new System.Drawing.Point(245, 36);
            this.bgratio.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.bgratio.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.bgratio.Name = "bgratio";
            this.bgratio.Size = new System.Drawing.Size(53, 21);
            this.bgratio.TabIndex = 58;
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(51, 252);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 59;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Location = new System.Drawing.Point(199, 252);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX2.TabIndex = 60;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.bmcost.DecimalPlaces = 2;
            this.bmcost.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.bmcost.Location = new System.Drawing.Point(99, 92);
            this.bmcost.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.bmcost.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.bmcost.Name = "bmcost";
            this.bmcost.Size = new System.Drawing.Size(53, 21);
            this.bmcost.TabIndex = 64;
            this.bmratio.DecimalPlaces = 2;
            this.bmratio.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.bmratio.Location = new System.Drawing.Point(245, 91);
            this.bmratio.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.bmratio.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.bmratio.Name = "bmratio";
            this.bmratio.Size = new System.Drawing.Size(53, 21);
            this.bmratio.TabIndex = 63;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 62;
            this.label5.Text = "机械成本系数";
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(161, 93);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 18);
            this.labelX1.TabIndex = 61;
            this.labelX1.Text = "机械利润系数";
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DarkRed;
            this.label6.Location = new System.Drawing.Point(10, 181);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(293, 60);
            this.label6.TabIndex = 65;
            this.label6.Text = "因利润不能大于等于“100%”，所以当利润系数乘以利\r\n\r\n润率大于等于“100%”时，软件将自动回复至原利润。\r\n \r\n       建议利润系数在0.1-1.15范围内取值！";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 288);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.bmcost);
            this.Controls.Add(this.bmratio);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.bgratio);
            this.Controls.Add(this.bwratio);
            this.Controls.Add(this.bwcost);
            this.Controls.Add(this.bgcost);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.bname);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.bremark);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "addysjb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "预算级别设置";
            this.Load += new System.EventHandler(this.addysjb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bgcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bwcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bwratio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgratio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmratio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
