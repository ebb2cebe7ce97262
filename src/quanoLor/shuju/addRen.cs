/*
 * Edits one labor row of sm_w: its name, daily unit price and preset profit percent. Load copies
 * the row chosen by wid into the controls and keeps the loaded name in wname. The save button
 * writes the controls back. Only if that update touches a row does it carry the new name into sm_d
 * rows that still hold the old name, and the new price into sm_d2p rows for the same wid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SQLite;
using GalnoRa;

namespace quanoLor.shuju
{
    public class addRen : Base
    {
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// textBoxX1 holds wname, doubleInput2 holds wPrice and doubleInput1 holds wProfit as a
        /// percent.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxX1;
        private System.Windows.Forms.NumericUpDown doubleInput2;
        private System.Windows.Forms.NumericUpDown doubleInput1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With no wid, Load fills nothing and the save button has no effect.
        /// </summary>
        public addRen()
        {
            InitializeComponent();
        }
        private bool cha = false;
        private string wid = null;
        /// <summary>
        /// Name as loaded, used as the match key when sm_d rows are renamed; it stays null if Load
        /// found no row.
        /// </summary>
        private string wname = null;
        public addRen(string wid2, bool cha2)
        {
            InitializeComponent();
            this.wid = wid2;
            this.cha = cha2;
        }

        private void addRen_Load(object sender, EventArgs e)
        {
            if (wid != null)
            {
                SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                DataTable dt = sh.ExecuteDataTable("select * from sm_w where wid='" + wid.Replace("'", "''") + "'");
                try
                {
                    this.textBoxX1.Text = wname = dt.Rows[0]["wname"].ToString().Trim();
                }
                catch { }
                // Each column is read in its own try, so a missing row, a null, or a value outside
                // the box's 0 to 99999 range leaves that control at its default while the others
                // still load.
                try
                {
                    this.doubleInput2.Value = Convert.ToDecimal(dt.Rows[0]["wPrice"]);
                }
                catch { }
                try
                {
                    this.doubleInput1.Value = Convert.ToDecimal(dt.Rows[0]["wProfit"]);
                }
                catch { }
                
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // With cha true or no wid, the click writes nothing and the form stays open.
            if (wid != null && cha == false)
            {
                string sql = "update sm_w  set  wname='" + textBoxX1.Text.Replace("'", "''") + "', wPrice='" + doubleInput2.Value + "', wProfit='" + doubleInput1.Value + "' where wid='" + wid.Replace("'", "''") + "'";
                SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                if (sh.ExecuteNonQuery(sql) > 0)
                {
                    // Renames the trade of the quotas that carried the old name.
                    sh.ExecuteNonQuery("update sm_d set dregion='" + textBoxX1.Text.Replace("'", "''") + "' where dregion='" + wname.Replace("'", "''") + "'");
                    // Neither follow-up update checks its row count; the form closes once the sm_w
                    // update has succeeded.
                    sh.ExecuteNonQuery("update sm_d2p set pprice='" + doubleInput2.Value + "' where wid='" + wid.Replace("'", "''") + "'");
                    this.Close();
                }
                else
                {
                    MessageBox.Show("更新失败");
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
        /// Both numeric boxes step by 2, range from 0 to 99999 and show no decimal places.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new System.Windows.Forms.TextBox();
            this.doubleInput2 = new System.Windows.Forms.NumericUpDown();
            this.doubleInput1 = new System.Windows.Forms.NumericUpDown();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
            this.SuspendLayout();
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(162, 74);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(15, 18);
            this.labelX3.TabIndex = 46;
            this.labelX3.Text = "%";
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(15, 76);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(55, 15);
            this.labelX4.TabIndex = 44;
            this.labelX4.Text = "预设利润";
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(160, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(17, 18);
            this.labelX2.TabIndex = 43;
            this.labelX2.Text = "元";
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(15, 46);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(55, 15);
            this.labelX8.TabIndex = 40;
            this.labelX8.Text = "工日单价";
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(15, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(54, 16);
            this.labelX1.TabIndex = 39;
            this.labelX1.Text = "人工名称";
            this.textBoxX1.Location = new System.Drawing.Point(75, 13);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(124, 21);
            this.textBoxX1.TabIndex = 47;
            this.doubleInput2.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.doubleInput2.Location = new System.Drawing.Point(75, 43);
            this.doubleInput2.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.doubleInput2.Name = "doubleInput2";
            this.doubleInput2.Size = new System.Drawing.Size(83, 21);
            this.doubleInput2.TabIndex = 48;
            this.doubleInput1.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.doubleInput1.Location = new System.Drawing.Point(75, 73);
            this.doubleInput1.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.doubleInput1.Name = "doubleInput1";
            this.doubleInput1.Size = new System.Drawing.Size(83, 21);
            this.doubleInput1.TabIndex = 49;
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(20, 104);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 50;
            this.buttonX1.Text = "修改";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Location = new System.Drawing.Point(121, 104);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX2.TabIndex = 51;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(216, 137);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.doubleInput1);
            this.Controls.Add(this.doubleInput2);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "addRen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人工";
            this.Load += new System.EventHandler(this.addRen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
