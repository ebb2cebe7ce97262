/*
 * Edits a fee template stored as the rows of table sm_f that share one class value. The
 * parameterless constructor copies every class '1' row under a fresh class key and marks the copy
 * for deletion, so closing without saving removes it; the other constructor opens an existing
 * class, optionally read-only. Loading runs on a background worker that fills dt, and its
 * completion handler rebuilds the grid columns and binds them; order swaps, inserts and deletes
 * re-run the worker to reload. Cell edits are written straight to the database row by row, while
 * saving only writes the name and description to every row of the class and clears the deletion
 * flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace quanoLor.shuju
{
    public partial class zhset : Base
    {
        /// <summary>
        /// Rows of the current class as loaded by the worker; it is the grid's data source and is
        /// replaced on each reload.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// Row index from the last mouse-down, read by the delete menu item; -1, the start value
        /// and also what a header click reports, makes the delete lookup throw so nothing is
        /// deleted.
        /// </summary>
        int iRows = -1;
        /// <summary>
        /// Number of rows loaded by the last install; a grid row at or past this index is taken to
        /// be the unsaved new row.
        /// </summary>
        public int iCounts = 0;
        /// <summary>
        /// The class value that groups this template's rows in sm_f.
        /// </summary>
        string kid = null;
        bool cha = false;
        int c = 0;
        /// <summary>
        /// When true, closing the form deletes every row of class kid; it is set after a successful
        /// copy and cleared by a successful save.
        /// </summary>
        bool del = false;
        /// <summary>
        /// Starts a new template by copying the class '1' rows under a new key.
        /// </summary>
        public zhset()
        {
            InitializeComponent();
            // The key is today's date, a dash and a random number from 101 to 998, in the form
            // yyyyMMdd-457.
            Random r = new Random();
            String fname = System.DateTime.Now.ToString("yyyyMMdd");
            fname = fname + "-" + r.Next(101, 999);
            kid = fname;
            SQLiteDBHelper uns = new SQLiteDBHelper(SQLiteDBHelper.info);
            // Copies every class '1' row under the new key, keeping all other columns; more than
            // zero inserted rows means there is a copy to discard if the form is closed unsaved.
            if (uns.ExecuteNonQuery("insert into sm_f(mingcheng,neirong,jine,shuoming,fanchou,bili,biaozhun,state,gongsi,ord,class,name,beizhu,beizhu2) select mingcheng,neirong,jine,shuoming,fanchou,bili,biaozhun,state,gongsi,ord,@class,name,beizhu,beizhu2 from sm_f where class='1'", new SQLiteParameter[] { new SQLiteParameter("@class", kid) }) > 0)
            {
                del = true;
            }
            else
            {
                // With nothing copied, del stays false, so closing deletes nothing.
                MessageBox.Show("新建失败");
            }
        }
        /// <summary>
        /// Opens an existing class; cha2 true means view only.
        /// </summary>
        public zhset(string kid2, bool cha2)
        {
            InitializeComponent();
            this.kid = kid2;
            this.cha = cha2;
            c = 1;
            // View mode hides the save button and makes the grid read-only, so no cell can be
            // edited.
            if (cha2)
            {
                this.buttonX1.Visible = false;
                this.dataGridViewX1.ReadOnly = true;
            }
        }

        private void zhset_Load(object sender, EventArgs e)
        {
            // The completion handler runs on the UI thread only after this handler returns, so
            // dt2, filled below, is ready when install reads it.
            this.backgroundWorker1.RunWorkerAsync();
            SQLiteDBHelper uns = new SQLiteDBHelper(SQLiteDBHelper.info);
            try
            {
                // A freshly copied template skips this and keeps blank text boxes; an existing one
                // shows name and beizhu from its first row, since saving writes the same values to
                // every row.
                if (!del)
                {
                    DataTable dt = uns.ExecuteDataTable("select   * from sm_f where class='" + SqlText(kid) + "' limit 1");
                    if (dt.Rows.Count > 0)
                    {
                        try
                        {
                            this.textBoxX1.Text = dt.Rows[0]["name"].ToString().Trim();

                        }
                        catch
                        {
                        }
                        try
                        {
                            this.textBoxX2.Text = dt.Rows[0]["beizhu"].ToString().Trim();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
            // The trimmed names of the class '1' rows become the choices of the system-name
            // column.
            dt2 = uns.ExecuteDataTable("select rtrim(mingcheng) as mingcheng from sm_f where class='1'");
        }
        DataTable dt2 = null;
        /// <summary>
        /// Runs off the UI thread and only fills dt; binding waits for the completion handler.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            SQLiteDBHelper uns = new SQLiteDBHelper(SQLiteDBHelper.info);
            dt = uns.ExecuteDataTable("select id,mingcheng,ord,shuoming,fanchou,bili,gongsi,beizhu2 from  sm_f  where class='" + SqlText(kid) + "' order by ord ");


        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. ab'c
        /// becomes ab''c; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            install();
        }
        /// <summary>
        /// Rebuilds the grid on each reload: clears and re-adds the columns, rebinds dt and
        /// recolors the rows.
        /// </summary>
        public void install()
        {
            iCounts = dt.Rows.Count;
            DataGridViewTextBoxColumn sib0 = new DataGridViewTextBoxColumn();
            sib0.DataPropertyName = "id";
            sib0.HeaderText = "序号";
            sib0.Name = "xuhao";
            sib0.Width = 60;
            sib0.Visible = false;
            DataGridViewComboBoxColumn sib1 = new DataGridViewComboBoxColumn();
            // The order column offers 1 through the row count, e.g. 5 rows give choices 1 to 5.
            for (int i = 1; i <= iCounts; i++)
            {
                sib1.Items.Add(i);
            }
            sib1.DataPropertyName = "ord";
            sib1.HeaderText = "序号";
            sib1.Name = "ord";
            sib1.Width = 60;
            sib1.FlatStyle = FlatStyle.Flat;
            DataGridViewComboBoxColumn sib5 = new DataGridViewComboBoxColumn();
            sib5.DataPropertyName = "mingcheng";
            sib5.HeaderText = "系统名称";
            sib5.Name = "qufei";
            sib5.Width = 157;
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                sib5.Items.Add(dt2.Rows[i]["mingcheng"]);
            }
            // A fixed extra choice follows the class '1' names.
            sib5.Items.Add("不参与利润分析费用");
              
            DataGridViewTextBoxColumn sib2 = new DataGridViewTextBoxColumn();
            sib2.DataPropertyName = "shuoming";
            sib2.HeaderText = "取费名称";
            sib2.Name = "sm";
            sib2.Width = 130;
            DataGridViewComboBoxColumn sib3 = new DataGridViewComboBoxColumn();
            sib3.FlatStyle = FlatStyle.Flat;
            sib3.Items.Add("预算总价");
            sib3.Items.Add("成品材料");
            sib3.Items.Add("人工费");
            sib3.Items.Add("施工设计费");
            sib3.Items.Add("机械费");
            // The empty entry lets the scope be left blank.
            sib3.Items.Add("");
            sib3.DataPropertyName = "fanchou";
            sib3.HeaderText = "取费范畴";
            sib3.Name = "fanchou";
            sib3.Width = 100;
            DataGridViewTextBoxColumn sib4 = new DataGridViewTextBoxColumn();
            sib4.DataPropertyName = "bili";
            sib4.HeaderText = "取费比例";
            sib4.Name = "bili";
            sib4.Width = 100;
            DataGridViewTextBoxColumn sib6 = new DataGridViewTextBoxColumn();
            sib6.DataPropertyName = "gongsi";
            sib6.HeaderText = "公式";
            sib6.Name = "gs";
            sib6.Width = 185;
            DataGridViewTextBoxColumn sib7 = new DataGridViewTextBoxColumn();
            sib7.DataPropertyName = "beizhu2";
            sib7.Name = "beizhu2";
            sib7.HeaderText = "费用计算表达式";
            sib7.Width = 190;
            // Without this, Mono adds its own columns for dt ahead of these, and edits reach
            // dataGridViewX1_CellEndEdit with the wrong column indexes.
            this.dataGridViewX1.AutoGenerateColumns = false;
            this.dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.Columns.Clear();
            // This order fixes the column indexes CellEndEdit switches on: 0 id (hidden), 1 ord, 2
            // sm, 3 qufei, 4 fanchou, 5 bili, 6 gs, 7 beizhu2.
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { sib0, sib1, sib2, sib5, sib3, sib4, sib6, sib7 });
            install2();
           

        }
        /// <summary>
        /// Besides the ord lock, stripes the rows: even rows light blue, odd rows white, so row 0
        /// is blue, row 1 white, row 2 blue.
        /// </summary>
        void install2()
        {
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                // The ord cells of the first three rows (as many as the grid holds) cannot be changed.
                if (i < 3)
                {
                    this.dataGridViewX1.Rows[i].Cells[1].ReadOnly = true;
                }
                if (i % 2 == 1)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            SQLiteDBHelper uns = new SQLiteDBHelper(SQLiteDBHelper.info);
            // Writes name and description to every row of the class; when no row matches, e.g. a
            // template with no rows, this counts as failure and the form stays open.
            if (uns.ExecuteNonQuery("update sm_f set name=@name,beizhu=@beizhu where class=@class", new SQLiteParameter[] { new SQLiteParameter("@name", this.textBoxX1.Text), new SQLiteParameter("@beizhu", this.textBoxX2.Text), new SQLiteParameter("@class", kid) }) > 0)
            {
                MessageBox.Show("保存成功");
                // Clearing del before Close keeps FormClosing from deleting the rows just saved.
                del = false;
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败");
            }
        }

        /// <summary>
        /// Writes one edited cell straight to its sm_f row by id, or inserts the new row once it is
        /// complete; an ord edit swaps places with another row and reloads the grid.
        /// </summary>
        private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            SQLiteDBHelper uns = new SQLiteDBHelper(SQLiteDBHelper.info);
            string xuhao = "";
            try
            {
                // Uses the edited row. If it has no id yet, the lookup throws, xuhao stays empty and
                // the edit is handled as a new row.
                xuhao = dataGridViewX1.Rows[e.RowIndex].Cells["xuhao"].Value.ToString();

            }
            catch
            {
                
            }
            // An existing row: the column index picks the single field to update.
            if (xuhao != "")
            {

                // Changing ord swaps two rows: a row at ord 2 set to 4 moves the row that held 4
                // to 2. The old ord and class come from the database, because the cell already
                // holds the new value.
                if (e.ColumnIndex == 1)
                {
                    string Old = null;
                    string ss2 = null;
                    string kk = null;
                    DataTable dt2 = uns.ExecuteDataTable("select  ord, class from sm_f where id='" + SqlText(dataGridViewX1.Rows[e.RowIndex].Cells["xuhao"].Value.ToString()) + "' limit 1");

                    if (dt2.Rows.Count > 0)
                    {
                        Old = dt2.Rows[0]["ord"].ToString().TrimEnd();
                        kk = dt2.Rows[0]["class"].ToString().TrimEnd();
                    }
                    // This lookup must run before the edited row gets its new ord, or it could
                    // find the edited row itself. If no row holds the new ord, ss2 stays null and
                    // the first update below is sent with an empty id.
                    DataTable dt = uns.ExecuteDataTable("select   id from sm_f where ord='" + SqlText(dataGridViewX1.Rows[e.RowIndex].Cells["ord"].Value.ToString()) + "' and class='" + SqlText(kk) + "' limit 1");

                    if (dt.Rows.Count > 0)
                    {


                        ss2 = dt.Rows[0][0].ToString();
                    }
                    uns.ExecuteNonQuery("update sm_f set ord=@ord where id=@id", new SQLiteParameter[] { new SQLiteParameter("@ord", Old ?? ""), new SQLiteParameter("@id", ss2 ?? "") });
                    uns.ExecuteNonQuery("update sm_f set ord=@ord where id=@id", new SQLiteParameter[] { new SQLiteParameter("@ord", dataGridViewX1.Rows[e.RowIndex].Cells["ord"].Value.ToString()), new SQLiteParameter("@id", dataGridViewX1.Rows[e.RowIndex].Cells["xuhao"].Value.ToString()) });


                    // Reloads so the grid shows both rows in their new places.
                    this.backgroundWorker1.RunWorkerAsync();
                }
                else if (e.ColumnIndex == 2)
                {
                    string s = "update  sm_f  set shuoming=@value where id=@id";
                    uns.ExecuteNonQuery(s, new SQLiteParameter[] { new SQLiteParameter("@value", dataGridViewX1.Rows[e.RowIndex].Cells["sm"].Value.ToString()), new SQLiteParameter("@id", dataGridViewX1.Rows[e.RowIndex].Cells["xuhao"].Value.ToString()) });
                }
                else if (e.ColumnIndex == 3)
                {
                    string s = "update  sm_f set mingcheng=@value where id=@id";
                    uns.ExecuteNonQuery(s, new SQLiteParameter[] { new SQLiteParameter("@value", dataGridViewX1.Rows[e.RowIndex].Cells["qufei"].Value.ToString()), new SQLiteParameter("@id", dataGridViewX1.Rows[e.RowIndex].Cells["xuhao"].Value.ToString()) });
                }
                else if (e.ColumnIndex == 4)
                {
                    string s = "update  sm_f  set fanchou=@value where id=@id";
                    uns.ExecuteNonQuery(s, new SQLiteParameter[] { new SQLiteParameter("@value", dataGridViewX1.Rows[e.RowIndex].Cells["fanchou"].Value.ToString()), new SQLiteParameter("@id", dataGridViewX1.Rows[e.RowIndex].Cells["xuhao"].Value.ToString()) });
                }
                else if (e.ColumnIndex == 5)
                {
                    string s = "update  sm_f  set bili=@value where id=@id";
                    uns.ExecuteNonQuery(s, new SQLiteParameter[] { new SQLiteParameter("@value", dataGridViewX1.Rows[e.RowIndex].Cells["bili"].Value.ToString()), new SQLiteParameter("@id", dataGridViewX1.Rows[e.RowIndex].Cells["xuhao"].Value.ToString()) });
                }
                else if (e.ColumnIndex == 6)
                {
                    string s = "update  sm_f  set gongsi=@value where id=@id";
                    uns.ExecuteNonQuery(s, new SQLiteParameter[] { new SQLiteParameter("@value", dataGridViewX1.Rows[e.RowIndex].Cells["gs"].Value.ToString()), new SQLiteParameter("@id", dataGridViewX1.Rows[e.RowIndex].Cells["xuhao"].Value.ToString()) });
                }
                else if (e.ColumnIndex == 7)
                {
                    string beizhu2 = "";
                    try
                    {
                        // Guarded so a null cell is stored as an empty string.
                        beizhu2 = dataGridViewX1.Rows[e.RowIndex].Cells["beizhu2"].Value.ToString();

                    }
                    catch
                    {

                    }
                    string s = "update  sm_f set beizhu2=@value where id=@id";
                    uns.ExecuteNonQuery(s, new SQLiteParameter[] { new SQLiteParameter("@value", beizhu2), new SQLiteParameter("@id", dataGridViewX1.Rows[e.RowIndex].Cells["xuhao"].Value.ToString()) });
                }
            }
            else
            {
                // Only a row past the loaded ones, the grid's new row, can be inserted; each cell
                // read below falls back to an empty string when its value is null.
                if (e.RowIndex >= iCounts)
                {
                    string qufei = "";
                    try
                    {
                        qufei = dataGridViewX1.Rows[e.RowIndex].Cells["qufei"].Value.ToString();
                    }
                    catch
                    {
                    }
                    string fanchou = "";
                    try
                    {
                        fanchou = dataGridViewX1.Rows[e.RowIndex].Cells["fanchou"].Value.ToString();
                    }
                    catch
                    {

                    }
                    string bili = "";
                    try
                    {
                        bili = dataGridViewX1.Rows[e.RowIndex].Cells["bili"].Value.ToString();
                    }
                    catch
                    {

                    }
                    string gs = "";
                    try
                    {
                        gs = dataGridViewX1.Rows[e.RowIndex].Cells["gs"].Value.ToString();
                    }
                    catch
                    {

                    }
                    string sm = "";
                    try
                    {
                        sm = dataGridViewX1.Rows[e.RowIndex].Cells["sm"].Value.ToString();
                    }
                    catch
                    {

                    }
                    string beizhu2 = "";
                    try
                    {
                        beizhu2 = dataGridViewX1.Rows[e.RowIndex].Cells["beizhu2"].Value.ToString();

                    }
                    catch
                    {

                    }
                    // A new row is stored only once both system name and formula are filled. It is
                    // numbered after the highest ord of its template: with ords 1, 2, 4 left after a
                    // delete it gets 5. name and beizhu come from the text boxes so the row matches
                    // the rest of the template.
                    if (qufei != "" && gs != "")
                    {
                        string zhi = "values(@mingcheng,@shuoming,@fanchou,@bili,@gongsi,(select ifnull(max(ord),0)+1 from sm_f where class=@class),@class,@name,@beizhu,@beizhu2)";
                        uns.ExecuteNonQuery("insert into sm_f(mingcheng,shuoming,fanchou,bili,gongsi,ord,class,name,beizhu,beizhu2) " + zhi, new SQLiteParameter[] {
                            new SQLiteParameter("@mingcheng", qufei),
                            new SQLiteParameter("@shuoming", sm),
                            new SQLiteParameter("@fanchou", fanchou),
                            new SQLiteParameter("@bili", bili),
                            new SQLiteParameter("@gongsi", gs),
                            new SQLiteParameter("@class", kid),
                            new SQLiteParameter("@name", this.textBoxX1.Text),
                            new SQLiteParameter("@beizhu", this.textBoxX2.Text),
                            new SQLiteParameter("@beizhu2", beizhu2) });
                        // Reloading gives the inserted row its id and moves the grid's new row
                        // below it.
                        backgroundWorker1.RunWorkerAsync();

                    }
                }

            }

        }

        private void dataGridViewX1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Commits a new row's typed cells to dt as the cell is left: after a cell edit in the
            // new row mono's grid moves into a fresh new row and cancels the pending one (losing
            // the typed value) unless it is committed by then.
            if (e.RowIndex >= iCounts)
            {
                dataGridViewX1.BindingContext[dt].EndCurrentEdit();
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Remembered for the context menu, which acts on the row last pressed.
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Handling the event without action suppresses the grid's default error dialog, e.g. for a
        /// combo value that is not among the choices.
        /// </summary>
        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void zhset_FormClosing(object sender, FormClosingEventArgs e)
        {
            // del is still true only for a new copy that was never saved, so only that copy is
            // removed here.
            if (del)
            {
                SQLiteDBHelper uns = new SQLiteDBHelper(SQLiteDBHelper.info);
                uns.ExecuteNonQuery("delete from  sm_f where class=@class", new SQLiteParameter[] { new SQLiteParameter("@class", kid ?? "") });
            }
        }

        /// <summary>
        /// Deletes the pressed row after confirmation and reloads; the remaining rows keep their
        /// ord, so gaps can appear. A header press, no press at all, or a row without id throws,
        /// and the catch turns that into doing nothing.
        /// </summary>
        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string sm = dataGridViewX1.Rows[iRows].Cells["sm"].Value.ToString();
                string xuhao = dataGridViewX1.Rows[iRows].Cells["xuhao"].Value.ToString();
                if (MessageBox.Show("确定删除(" + sm + ")", "提醒框", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    SQLiteDBHelper uns = new SQLiteDBHelper(SQLiteDBHelper.info);
                    uns.ExecuteNonQuery("delete from  sm_f where id=@id", new SQLiteParameter[] { new SQLiteParameter("@id", xuhao) });
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
            }
        }

    }
}
