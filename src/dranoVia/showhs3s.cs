/*
 * A modal picker that fills a read-only grid from any query on any database. On OK, or a
 * double-click on a row, it stores the current row's first cell as text in n and closes. The
 * default constructor lists the non-empty n values of a_hsfl2 in id order. Cancel or closing the
 * window leaves n empty, which callers read as no choice.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
    /// <summary>
    /// 选择空间模板类别；也可按给定查询选一行。n 为所选行第一列的值，未选为空
    /// </summary>
    public class showhs3s : Form
    {
        public string n = "";
        private DataGridViewX data1 = new DataGridViewX();
        private ButtonX buttonX1 = new ButtonX();
        private ButtonX buttonX2 = new ButtonX();

        public showhs3s()
            : this(GalnoRa.SQLiteDBHelper.lizi, "select n as 类别名称 from a_hsfl2 where n!='' order by id")
        {
        }

        public showhs3s(string db, string sql)
        {
            this.Text = "选择";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(420, 320);
            this.data1.ReadOnly = true;
            this.data1.AllowUserToAddRows = false;
            this.data1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.data1.MultiSelect = false;
            this.data1.Location = new System.Drawing.Point(8, 8);
            this.data1.Size = new System.Drawing.Size(404, 268);
            this.data1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.data1_CellMouseDoubleClick);
            this.buttonX1.Text = "确  定";
            this.buttonX1.Location = new System.Drawing.Point(236, 284);
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.Text = "取  消";
            this.buttonX2.Location = new System.Drawing.Point(324, 284);
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.Controls.AddRange(new Control[] { this.data1, this.buttonX1, this.buttonX2 });
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            // The query runs after layout, so the grid's columns and headers come from the SQL
            // aliases, and the first selected column supplies n.
            this.data1.DataSource = new GalnoRa.SQLiteDBHelper(db).ExecuteDataTable(sql);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // With an empty result there is no current row, so OK does nothing and the dialog
            // stays open.
            if (data1.CurrentRow != null)
            {
                // A DBNull first cell becomes an empty string, which callers treat the same as no
                // choice.
                n = data1.CurrentRow.Cells[0].Value.ToString();
                this.Close();
            }
        }

        private void data1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicks on the header report row -1 and are ignored.
            if (e.RowIndex >= 0)
                buttonX1_Click(sender, e);
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
