/*
 * Edits the per-space measurement records held in table a_hs3. A background query loads them into
 * grid data1, clicking a row copies its 24 stored numbers into the gs1 to gs24 inputs, and editing
 * an input writes it back into that row's hidden cell and recomputes the dependent totals. The
 * grid rows are the only working copy, and nothing reaches the database until one of the two save
 * buttons loops over every row and issues one UPDATE per id. The isjiazai flag and the iRows index
 * are shared by all the handlers and gate every edit, so a row must be clicked after each reload
 * before any change is kept. Saving through buttonX2 sets a flag in p_gai that disables that
 * button and the delete item, on this opening and on later ones.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using GalnoRa;
namespace dranoVia
{
    public partial class showhs3 : quanoLor.BaseForm
    {
        #region 变量

        int num = 0;

        /// <summary>
        /// Result table of the last successful query. backgroundWorker1_DoWork writes it on the
        /// worker thread, and bd称呼设置 reads it only after RunWorkerCompleted, so the two never touch
        /// it at the same time. A failed query leaves the previous table in place. Before the first
        /// success it is null, which binds a grid with no rows.
        /// </summary>
        DataTable dt称呼设置 = null;
        /// <summary>
        /// -1 means no row has been clicked since the list was last loaded. Header clicks also set it to -1.
        /// </summary>
        protected int iRows = -1;

        bool b = false;

        /// <summary>
        /// Value passed in by the one-argument constructor, and empty when the form is built with
        /// no argument. It goes unchanged to the add dialog and is stored as the type column of
        /// every row that the import button inserts.
        /// </summary>
        string bid = "";

        #endregion
        /// <summary>
        /// True while values are pushed into the inputs from code, which makes yz() stop every
        /// ValueChanged handler. It starts true, is set again on every reload and at the start of
        /// each row click, and is cleared only when a row click finishes.
        /// </summary>
        bool isjiazai = true;
         #region 初始化
        /// <summary>
        /// With no argument, bid stays empty, so imported rows get an empty type and the add dialog
        /// receives an empty string.
        /// </summary>
        public showhs3()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Stores xz in bid for the add dialog and the import. b records that this constructor was
        /// used.
        /// </summary>
        public showhs3(string xz)
        {
            InitializeComponent();
            this.bid = xz;
            b = true;
        }

        #endregion

        private void tuku_Load(object sender, EventArgs e)
        {


        }
        //加载
        private void ins()
        {
            // Only starts the background query. The grid is rebound later, in RunWorkerCompleted,
            // so code that runs right after a call to ins() still sees the old rows.
            sql称呼设置();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal built by
        /// string concatenation, and turns null into an empty string. Example: it's becomes it''s,
        /// which SQLite reads back as it's. Every value spliced into a statement in this class goes
        /// through here, except the integer sequence number in the import insert.
        /// </summary>
        private static string sqlStr(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }


        #region 称呼设置

        //查询
        private void sql称呼设置()
        {
            // A request made while a query is still running is dropped, not queued, because
            // RunWorkerAsync throws when the worker is busy. The result shown is the one from the
            // query already running.
            if (backgroundWorker1.IsBusy == true)
                return;
            // DoWork runs the query off the UI thread, and the rows are bound in
            // backgroundWorker1_RunWorkerCompleted once it ends.
            backgroundWorker1.RunWorkerAsync();

        }

        //绑定称呼设置
        private void bd称呼设置()
        {

            // These explicit columns give each cell the Name that other methods look up: id for
            // updates and deletes, name for the caption box, and gs1 to gs24 for the inputs, whose
            // control names match these column names exactly.
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            column6.Name = "id";
            column6.DataPropertyName = "id";
            column6.Visible = false;

            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            column5.Name = "xu";
            column5.DataPropertyName = "xuhao";
            column5.HeaderText = "序号";
            column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.Name = "name";
            column1.DataPropertyName = "title";
            column1.HeaderText = "名称";



            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.Name = "beizhu";
            column3.DataPropertyName = "content";
            column3.HeaderText = "备注";
            column3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Sequence and name get fixed widths, and the notes column takes the rest.
            column5.Width = 60;
            column1.Width = 100;

            // The notes column fills what is left of the form width after the other visible
            // columns and the borders. Example: a form 380 pixels wide leaves 380 − 184 = 196
            // pixels. The width is taken once, at bind time, and does not follow later resizes.
            column3.Width = this.Width - 184;

            // The 24 measurement columns are hidden. Their cells are the only place edited values
            // are kept between the inputs and the save buttons.
            DataGridViewTextBoxColumn a9 = new DataGridViewTextBoxColumn();
            a9.Name = "gs1";
            a9.DataPropertyName = "gs1";
            a9.Visible = false;

            DataGridViewTextBoxColumn a10 = new DataGridViewTextBoxColumn();
            a10.Name = "gs2";
            a10.DataPropertyName = "gs2";
            a10.Visible = false;

            DataGridViewTextBoxColumn a11 = new DataGridViewTextBoxColumn();
            a11.Name = "gs3";
            a11.DataPropertyName = "gs3";
            a11.Visible = false;

            DataGridViewTextBoxColumn a12 = new DataGridViewTextBoxColumn();
            a12.Name = "gs4";
            a12.DataPropertyName = "gs4";
            a12.Visible = false;

            DataGridViewTextBoxColumn a13 = new DataGridViewTextBoxColumn();
            a13.Name = "gs5";
            a13.DataPropertyName = "gs5";
            a13.Visible = false;

            DataGridViewTextBoxColumn a14 = new DataGridViewTextBoxColumn();
            a14.Name = "gs6";
            a14.DataPropertyName = "gs6";
            a14.Visible = false;

            DataGridViewTextBoxColumn a15 = new DataGridViewTextBoxColumn();
            a15.Name = "gs7";
            a15.DataPropertyName = "gs7";
            a15.Visible = false;

            DataGridViewTextBoxColumn a16 = new DataGridViewTextBoxColumn();
            a16.Name = "gs8";
            a16.DataPropertyName = "gs8";
            a16.Visible = false;

            DataGridViewTextBoxColumn a17 = new DataGridViewTextBoxColumn();
            a17.Name = "gs9";
            a17.DataPropertyName = "gs9";
            a17.Visible = false;

            DataGridViewTextBoxColumn a18 = new DataGridViewTextBoxColumn();
            a18.Name = "gs10";
            a18.DataPropertyName = "gs10";
            a18.Visible = false;

            DataGridViewTextBoxColumn a19 = new DataGridViewTextBoxColumn();
            a19.Name = "gs11";
            a19.DataPropertyName = "gs11";
            a19.Visible = false;

            DataGridViewTextBoxColumn a20 = new DataGridViewTextBoxColumn();
            a20.Name = "gs12";
            a20.DataPropertyName = "gs12";
            a20.Visible = false;

            DataGridViewTextBoxColumn a21 = new DataGridViewTextBoxColumn();
            a21.Name = "gs13";
            a21.DataPropertyName = "gs13";
            a21.Visible = false;

            DataGridViewTextBoxColumn a22 = new DataGridViewTextBoxColumn();
            a22.Name = "gs14";
            a22.DataPropertyName = "gs14";
            a22.Visible = false;

            DataGridViewTextBoxColumn a23 = new DataGridViewTextBoxColumn();
            a23.Name = "gs15";
            a23.DataPropertyName = "gs15";
            a23.Visible = false;

            DataGridViewTextBoxColumn a24 = new DataGridViewTextBoxColumn();
            a24.Name = "gs16";
            a24.DataPropertyName = "gs16";
            a24.Visible = false;

            DataGridViewTextBoxColumn a25 = new DataGridViewTextBoxColumn();
            a25.Name = "gs17";
            a25.DataPropertyName = "gs17";
            a25.Visible = false;

            DataGridViewTextBoxColumn a27 = new DataGridViewTextBoxColumn();
            a27.Name = "gs18";
            a27.DataPropertyName = "gs18";
            a27.Visible = false;

            DataGridViewTextBoxColumn a28 = new DataGridViewTextBoxColumn();
            a28.Name = "gs19";
            a28.DataPropertyName = "gs19";
            a28.Visible = false;

            DataGridViewTextBoxColumn a29 = new DataGridViewTextBoxColumn();
            a29.Name = "gs20";
            a29.DataPropertyName = "gs20";
            a29.Visible = false;

            DataGridViewTextBoxColumn a30 = new DataGridViewTextBoxColumn();
            a30.Name = "gs21";
            a30.DataPropertyName = "gs21";
            a30.Visible = false;

            DataGridViewTextBoxColumn a31 = new DataGridViewTextBoxColumn();
            a31.Name = "gs22";
            a31.DataPropertyName = "gs22";
            a31.Visible = false;

            DataGridViewTextBoxColumn a32 = new DataGridViewTextBoxColumn();
            a32.Name = "gs23";
            a32.DataPropertyName = "gs23";
            a32.Visible = false;

            DataGridViewTextBoxColumn a50 = new DataGridViewTextBoxColumn();
            a50.Name = "gs24";
            a50.DataPropertyName = "gs24";
            a50.Visible = false;


            // Binding happens before the columns are replaced, so any columns the binding creates
            // are removed by Clear below. The rows stay bound to dt称呼设置.
            data1.DataSource = dt称呼设置;
            // Every reload ends here: the rows have changed, so no space stays picked.
            iRows = -1;
            // Values still showing in the inputs belong to the previous binding. Raising the flag
            // keeps them from being copied into whatever row now sits at the old index.
            isjiazai = true;
            textBoxX3.Text = "空间未选定";
            // With auto-generation off, the binding adds no columns next to the explicit set.
            // Clear then drops the earlier ones, so each reload starts from the same column list.
            data1.AutoGenerateColumns = false;
            data1.Columns.Clear();

            // The order here is the display order: id (hidden), sequence, name, notes, then the 24
            // hidden measurement columns, 28 columns in all.
            data1.Columns.AddRange(column6, column5, column1, column3, a9, a10, a11, a12, a13, a14, a15, a16, a17, a18, a19, a20, a21, a22, a23, a24, a25, a27, a28, a29, a30, a31, a32, a50);


            // Striping is applied once per bind. Even indexes get the light blue tint and odd ones
            // stay white, so row 0 is tinted.
            for (int i = 0; i < data1.Rows.Count; i++)
            {
                if (i % 2 == 1)
                {
                    data1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    data1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);


                }

            }


        }




        private void tuku_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        //添加称呼设置
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The add dialog gets bid, the same value the import stores as type. The list reloads
            // only when the dialog reports confirmation through isqueren, so cancelling leaves the
            // grid and the selected row untouched.
            addhs3 a5 = new addhs3(bid);

            a5.ShowDialog();
            if (a5.isqueren == true)
            {
                sql称呼设置();
            }
        }

        //查询
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so it must not touch controls, and it only fills dt称呼设置.
            // Any exception is swallowed, and the previous table is then bound again.
            SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.de);
            try
            {
                // rtrim strips trailing spaces from title, and the rows come back ordered by
                // xuhao. The select list must keep the names gs1 to gs24 because the grid columns
                // bind to them by DataPropertyName.
                dt称呼设置 = db.ExecuteDataTable("select id,xuhao,rtrim(title) as title,content,gs1,gs2,gs3,gs4,gs5,gs6,gs7,gs8,gs9,gs10,gs11,gs12,gs13,gs14,gs15,gs16,gs17,gs18,gs19,gs20,gs21,gs22,gs23,gs24 from a_hs3  order by xuhao asc ");

            }
            catch
            {

            }
        }

        //后台查询后
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // Runs back on the UI thread after DoWork, including when the query failed, so each
            // load ends with a rebind and a cleared selection.
            bd称呼设置();
        }

        //修改称呼设置
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts empty, so a missing selection still opens the dialog, with an empty id.
            string tid = "";

            try
            {
                // Uses the row recorded by the last mouse-down. When iRows is -1 after a reload or
                // a header click, the index throws and tid stays empty. TrimEnd removes trailing
                // spaces from the id.
                tid = data1.Rows[iRows].Cells["id"].Value.ToString().TrimEnd();
            }
            catch
            {

            }


            // The second argument selects a different addhs3 constructor from the one used for
            // adding. A confirmed dialog triggers a full reload, which clears the selection.
            addhs3 a6 = new addhs3(tid, false);

            a6.ShowDialog();
            if (a6.isqueren == true)
            {
                sql称呼设置();
            }


        }

        //称呼设置鼠标绑定
        private void data称呼设置_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            iRows = e.RowIndex;

        }

        //删除称呼设置
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletion is turned off without any message once buttonX2 has been used, or once the
            // p_gai flag was found set on load, because both leave buttonX2 disabled.
            if (buttonX2.Enabled == false)
                return;

            try
            {
                if (MessageBox.Show("确定要删除该空间吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {


                    // t holds the count of affected rows. It stays 0 when the delete throws, for
                    // example when iRows is -1 because nothing was clicked since the last reload,
                    // and that case is reported as a failure, not as an error.
                    int t = 0;
                    try
                    {
                        SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.de);
                        // Deletes by the id of the last clicked row. The id goes through sqlStr
                        // because it is spliced into the statement.
                        t = db.ExecuteNonQuery("delete from a_hs3 where id='" + sqlStr(data1.Rows[iRows].Cells["id"].Value.ToString()) + "'");

                    }
                    catch
                    {

                    }

                    // Only a positive count reloads the list. A failure leaves the grid as it was.
                    if (t > 0)
                    {

                        MessageBox.Show("删除成功");

                        sql称呼设置();

                    }

                    else
                    {
                        MessageBox.Show("删除失败");
                    }
                }
            }
            catch
            {

            }
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {


        }
        //刷新称呼设置
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            sql称呼设置();

        }

        #endregion

        private void tabItem4_MouseDown(object sender, MouseEventArgs e)
        {

        }


        private void tabControlPanel10_Click(object sender, EventArgs e)
        {

        }

        private void dataGridViewX5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // showhs3s is modal, and its n property is read after it closes. An empty or null n
            // skips the import entirely.
            showhs3s a6 = new showhs3s();
            a6.ShowDialog();
            if (!string.IsNullOrEmpty(a6.n))
            {
                // One helper on the de database is reused for every insert. The source rows come
                // from a separate helper on lizi, so rows are read from one database and written
                // into another.
                GalnoRa.SQLiteDBHelper z = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
                // The source rows are those of a_hs2 whose type is the id of an a_hsfl2 row whose
                // n matches the chosen value. LIKE is used with no added wildcards, so the match
                // is exact apart from ASCII case, unless n itself contains % or _.
                DataTable dt = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi).ExecuteDataTable("select id,xuhao,rtrim(title) as title,content from a_hs2 where  type in(select id from a_hsfl2 where n like '" + sqlStr(a6.n) + "') order by xuhao asc ");
                // With no matching rows, the method ends without inserting or reloading.
                if (dt.Rows.Count > 0)
                {

                    //添加导入
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string gongsi = "";
                        string name = "";
                        try
                        {

                            // Trailing spaces are trimmed, the same way the grid query's rtrim
                            // trims the title.
                            name = dt.Rows[i]["title"].ToString().TrimEnd();
                        }
                        catch
                        {

                        }

                        try
                        {
                            // Every imported row takes bid as its type, the same value for the
                            // whole batch.
                            gongsi = bid;
                        }
                        catch
                        {

                        }

                        string beizhu = "";

                        try
                        {
                            beizhu = dt.Rows[i]["content"].ToString().TrimEnd();
                        }
                        catch
                        {

                        }

                        // xuhao is i + 1, so each import numbers its rows 1, 2, 3 in the order of
                        // the source query. The numbering restarts at 1 on every import, so rows
                        // from different imports can share a sequence number and sort next to each
                        // other. Only title, type, xuhao and content are given, and gs1 to gs24
                        // are left to the table's defaults.
                        z.ExecuteNonQuery("insert into a_hs3(title,type,xuhao,content) values('" + sqlStr(name) + "','" + sqlStr(gongsi) + "','" + Convert.ToInt32(i + 1) + "','" + sqlStr(beizhu) + "')");
                    }

                    //查询


                    ins();


                }
            }
        }

        private void data10_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
            修改ToolStripMenuItem_Click(sender, e);
        }



        private void data10_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;

        }



        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The prompt warns that saving locks deletion. Answering No leaves both the database
            // and the button unchanged.
            if (MessageBox.Show("保存后将不能删除空间，只能添加或修改！", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // One helper serves the whole batch of updates and the flag update that follows.
                GalnoRa.SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.de);

                // Every grid row is written back, not only the edited ones, so values loaded from
                // the database are rewritten unchanged. AllowUserToAddRows is false, so there is
                // no blank new row at the end and each index maps to a bound record.
                for (int i = 0; i < this.data1.Rows.Count; i++)
                {
                    string gs1 = "";
                    string gs2 = "";
                    string gs3 = "";
                    string gs4 = "";
                    string gs5 = "";
                    string gs6 = "";
                    string gs7 = "";
                    string gs8 = "";
                    string gs9 = "";
                    string gs10 = "";
                    string gs11 = "";
                    string gs12 = "";
                    string gs13 = "";
                    string gs14 = "";
                    string gs15 = "";
                    string gs16 = "";
                    string gs17 = "";
                    string gs18 = "";
                    string gs19 = "";
                    string gs20 = "";
                    string gs21 = "";
                    string gs22 = "";
                    string gs23 = "";
                    string gs24 = "";

                    string id = "";

                    try
                    {
                         // A null id cell throws inside ToString and is caught. id then stays
                         // empty, and the WHERE clause uses that empty value.
                         id = data1.Rows[i].Cells["id"].Value.ToString();
                    }
                    catch
                    {

                    }

                    try
                    {
                        // Each cell is read as text. DBNull gives an empty string, a null cell
                        // throws and is caught, and a double stored by an input handler is
                        // formatted with the current culture, so 15.6 becomes "15.6" under a
                        // culture with a point decimal separator.
                        gs1 = data1.Rows[i].Cells["gs1"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs2 = data1.Rows[i].Cells["gs2"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs3 = data1.Rows[i].Cells["gs3"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs4 = data1.Rows[i].Cells["gs4"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs5 = data1.Rows[i].Cells["gs5"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs6 = data1.Rows[i].Cells["gs6"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs7 = data1.Rows[i].Cells["gs7"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs8 = data1.Rows[i].Cells["gs8"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs9 = data1.Rows[i].Cells["gs9"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs10 = data1.Rows[i].Cells["gs10"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs11 = data1.Rows[i].Cells["gs11"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs12 = data1.Rows[i].Cells["gs12"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs13 = data1.Rows[i].Cells["gs13"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs14 = data1.Rows[i].Cells["gs14"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs15 = data1.Rows[i].Cells["gs15"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs16 = data1.Rows[i].Cells["gs16"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs17 = data1.Rows[i].Cells["gs17"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs18 = data1.Rows[i].Cells["gs18"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs19 = data1.Rows[i].Cells["gs19"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs20 = data1.Rows[i].Cells["gs20"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs21 = data1.Rows[i].Cells["gs21"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs22 = data1.Rows[i].Cells["gs22"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs23 = data1.Rows[i].Cells["gs23"].Value.ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        gs24 = data1.Rows[i].Cells["gs24"].Value.ToString();
                    }
                    catch
                    {

                    }

                    // All 24 columns are overwritten from the row's cells as quoted text, keyed on
                    // id. A row whose id matches nothing updates zero rows, and no error is shown.
                    string sj = "update a_hs3 set gs1='"+sqlStr(gs1)+"',gs2='"+sqlStr(gs2)+"',gs3='"+sqlStr(gs3)+"',gs4='"+sqlStr(gs4)+"',gs5='"+sqlStr(gs5)+"',gs6='"+sqlStr(gs6)+"',gs7='"+sqlStr(gs7)+"',gs8='"+sqlStr(gs8)+"',gs9='"+sqlStr(gs9)+"',gs10='"+sqlStr(gs10)+"',gs11='"+sqlStr(gs11)+"',gs12='"+sqlStr(gs12)+"',gs13='"+sqlStr(gs13)+"',gs14='"+sqlStr(gs14)+"',gs15='"+sqlStr(gs15)+"',gs16='"+sqlStr(gs16)+"',gs17='"+sqlStr(gs17)+"',gs18='"+sqlStr(gs18)+"',gs19='"+sqlStr(gs19)+"',gs20='"+sqlStr(gs20)+"',gs21='"+sqlStr(gs21)+"',gs22='"+sqlStr(gs22)+"',gs23='"+sqlStr(gs23)+"',gs24='"+sqlStr(gs24)+"' where  id='"+sqlStr(id)+"'";
                    db.ExecuteNonQuery(sj);
                   
                }
                // The statement has no WHERE clause, so it marks every row of p_gai. showhs3_Load
                // reads this flag to disable buttonX2 on later openings, and the delete item
                // checks buttonX2.Enabled.
                db.ExecuteNonQuery("update p_gai set bchs3='1'");
                // Disabling the button here applies the lock to the current session at once, since
                // the flag is only read on load.
                buttonX2.Enabled = false;
            }
        }

        private void showhs3_Load(object sender, EventArgs e)
        {
            // The caption starts in the no-selection state, and bd称呼设置 sets it again after the
            // query.
            textBoxX3.Text = "空间未选定";
            GalnoRa.SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.de);
            // Reads bchs3 from the first row. p_gai must hold at least one row, because Rows[0] is
            // indexed without a check and this call sits outside any try.
            object gh = db.ExecuteDataTable("select bchs3 from  p_gai").Rows[0][0];
            // Only the text 1, after trailing spaces are trimmed, locks the save button. A null, a
            // DBNull or any other value leaves it enabled.
            if (gh != null && gh.ToString().TrimEnd() == "1")
            {
                buttonX2.Enabled = false;
            }
            // The lock check runs before the load starts, so buttonX2.Enabled is already set when
            // the delete item is first used.
            ins();
        }






        private void data1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have a RowIndex of -1, and that value is kept, so yz refuses later
            // edits until a real row is clicked.
            iRows = e.RowIndex;
            // Raised before the inputs are filled, so any ValueChanged events these assignments
            // raise return early through yz and leave the grid cells and the totals alone.
            isjiazai = true;
            // Walks every control on the form, not only the inputs. The cast below throws for the
            // labels, buttons, grid and text box, and the outer catch skips them.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                try
                {
                    DoubleInput a = (DoubleInput)this.Controls[i];
                    try
                    {
                        a.Value = Convert.ToDouble(data1.Rows[iRows].Cells[a.Name].Value);
                    }
                    catch
                    {
                        // DBNull, unparsable text and a header click (row -1) all land here, so in
                        // those cases every input shows 0.
                        a.Value = 0;
                    }
                }
                catch
                {
                }
            }
            try
            {
                // A header click throws here, so the previous caption stays even though iRows is
                // now -1.
                textBoxX3.Text = data1.Rows[e.RowIndex].Cells["name"].Value.ToString();
            }
            catch
            {
            }

            // From here on, edits to any input are copied into the clicked row.
            isjiazai = false;

        }

        /// <summary>
        /// Returns true when a ValueChanged handler must do nothing. The isjiazai check comes
        /// first, so no message box pops up while a row is loading. Because isjiazai starts true,
        /// is set again on each reload and is cleared only after a row click, every edit is
        /// ignored silently until a row has been clicked.
        /// </summary>
        private bool yz()
        {
            if (isjiazai)
            {
                return true;
            }
            // Checked before iRows, so an empty list gets its own message and not the selection
            // prompt.
            if (this.data1.Rows.Count == 0)
            {
                MessageBox.Show("请先填写或导入空间布局！");
                return true;
            }
            if (this.textBoxX3.Text == "空间未选定！")
            {
                MessageBox.Show("请选定空间！");
                return true;
            }
            // Reached when the last mouse-down was on a header. A finished row click is the only
            // thing that clears isjiazai, and it leaves iRows at -1 only for a header.
            if (iRows == -1)
            {
                MessageBox.Show("请选定空间！");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Changing gs1 or gs2 updates the most totals: gs19, gs20, gs22, gs23 and gs24. Each total
        /// is assigned to its own input, whose handler then stores it in the row, so one edit can
        /// change up to six cells.
        /// </summary>
        private void gs1_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                // The value goes into the clicked row's hidden cell that has the input's own name,
                // and the save buttons read it from there.
                this.data1.Rows[iRows].Cells[this.gs1.Name].Value = this.gs1.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs1.Name].Value = DBNull.Value;
            }
            try
            {
                // The perimeter is twice the sum of gs1 and gs2. Example: 4.2 and 3.6 give (4.2 +
                // 3.6) × 2 = 15.6.
                this.gs19.Value =(this.gs1.Value+this.gs2.Value)*2;   //周长  
            }
            catch
            {
            }
            try
            {
                // The skirting length is the perimeter minus count × width for the door group
                // (gs7, gs8) and for the door-opening group (gs10, gs11). Heights play no part.
                // Example: 15.6 − 1 × 0.9 − 1 × 1.2 = 13.5.
                this.gs20.Value = (this.gs1.Value + this.gs2.Value) * 2-this.gs7.Value*this.gs8.Value-this.gs10.Value*this.gs11.Value;   //踢脚线
            }
            catch
            {
            }
            try
            {
                // gs22 is the plain product. Example: 4.2 × 3.6 = 15.12.
                this.gs22.Value = this.gs1.Value * this.gs2.Value;
            }
            catch
            {
            }
            try
            {
                // The gross wall area is the perimeter times gs3. Example: 15.6 × 2.8 = 43.68,
                // before any openings are taken off in gs24.
                this.gs23.Value = (this.gs1.Value + this.gs2.Value) * 2*this.gs3.Value;   //墙面积
            }
            catch
            {
            }
            try
            {
                // Exposed wall area gs24 starts from the gross wall area and subtracts each count
                // × width × height group: windows, doors, door openings, feature walls, cabinets.
                // The formula is computed inline, not read from gs23, so it does not depend on the
                // order of these steps. Example: 39.2 − 2 × 1.5 × 1.2 −
                // 1 × 0.9 × 2.0 = 33.8 ㎡, with the other terms 0.
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refreshes the same five totals as gs1_ValueChanged, since each formula uses gs1 and gs2
        /// symmetrically.
        /// </summary>
        private void gs2_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs2.Name].Value = this.gs2.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs2.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs19.Value = (this.gs1.Value + this.gs2.Value) * 2;   //周长 
            }
            catch
            {
            }
            try
            {
                this.gs20.Value = (this.gs1.Value + this.gs2.Value) * 2 - this.gs7.Value * this.gs8.Value - this.gs10.Value * this.gs11.Value;   //踢脚线
            }
            catch
            {
            }
            try
            {
                this.gs22.Value = this.gs1.Value * this.gs2.Value;
            }
            catch
            {
            }
            try
            {
                this.gs23.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value;   //墙面积
            }
            catch
            {
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        /// <summary>
        /// gs3 enters only the wall areas, so gs20 and gs22 are not recomputed here. gs19 is
        /// written again with its unchanged value.
        /// </summary>
        private void gs3_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs3.Name].Value = this.gs3.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs3.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs19.Value = (this.gs1.Value + this.gs2.Value) * 2;   //周长
            }
            catch
            {
            }
            try
            {
                this.gs23.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value;   //墙面积
            }
            catch
            {
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value*this.gs8.Value*this.gs9.Value-this.gs10.Value*this.gs11.Value*this.gs12.Value-this.gs13.Value*this.gs14.Value*this.gs15.Value-this.gs16.Value*this.gs17.Value*this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        /// <summary>
        /// The gs4 to gs6 group is only subtracted inside gs24, so this handler and the next two
        /// recompute that total alone.
        /// </summary>
        private void gs4_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs4.Name].Value = this.gs4.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs4.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        private void gs5_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs5.Name].Value = this.gs5.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs5.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        private void gs6_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs6.Name].Value = this.gs6.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs6.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        /// <summary>
        /// gs7 is the count in the door term of gs24 and a factor of the door term in the skirting
        /// length, so both totals are refreshed.
        /// </summary>
        private void gs7_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs7.Name].Value = this.gs7.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs7.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs20.Value = (this.gs1.Value + this.gs2.Value) * 2 - this.gs7.Value * this.gs8.Value - this.gs10.Value * this.gs11.Value;   //踢脚线
            }
            catch
            {
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }

        }

        /// <summary>
        /// gs8 appears in the same two formulas as gs7, and the same two totals are refreshed.
        /// </summary>
        private void gs8_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs8.Name].Value = this.gs8.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs8.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs20.Value = (this.gs1.Value + this.gs2.Value) * 2 - this.gs7.Value * this.gs8.Value-this.gs10.Value*this.gs11.Value;   //踢脚线
            }
            catch
            {
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        /// <summary>
        /// gs9 is the third factor of the door term in gs24 only, since the skirting length ignores
        /// heights.
        /// </summary>
        private void gs9_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs9.Name].Value = this.gs9.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs9.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        /// <summary>
        /// The gs10 and gs11 pair mirrors gs7 and gs8 for the second subtraction in the skirting
        /// length.
        /// </summary>
        private void gs10_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs10.Name].Value = this.gs10.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs10.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs20.Value = (this.gs1.Value + this.gs2.Value) * 2 - this.gs7.Value * this.gs8.Value - this.gs10.Value * this.gs11.Value;   //踢脚线
            }
            catch
            {
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        /// <summary>
        /// Like gs10, gs11 changes both the skirting length and gs24.
        /// </summary>
        private void gs11_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs11.Name].Value = this.gs11.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs11.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs20.Value = (this.gs1.Value + this.gs2.Value) * 2 - this.gs7.Value * this.gs8.Value - this.gs10.Value * this.gs11.Value;   //踢脚线
            }
            catch
            {
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        /// <summary>
        /// gs12 only scales its term in gs24, like gs9.
        /// </summary>
        private void gs12_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs12.Name].Value = this.gs12.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs12.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        /// <summary>
        /// The product of gs13 to gs15 is kept twice: on its own as gs21, and as a subtraction
        /// inside gs24. Each of these three handlers refreshes both.
        /// </summary>
        private void gs13_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs13.Name].Value = this.gs13.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs13.Name].Value = DBNull.Value;
            }
            try
            {
                // Example: 1 × 3.0 × 2.6 = 7.8, and gs24 drops by the same 7.8 ㎡.
                this.gs21.Value = this.gs13.Value * this.gs14.Value * this.gs15.Value;//造型背景面积
            }
            catch
            {
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        private void gs14_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs14.Name].Value = this.gs14.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs14.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs21.Value = this.gs13.Value * this.gs14.Value * this.gs15.Value;//造型背景面积
            }
            catch
            {
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        private void gs15_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs15.Name].Value = this.gs15.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs15.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs21.Value = this.gs13.Value * this.gs14.Value * this.gs15.Value;//造型背景面积
            }
            catch
            {
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        /// <summary>
        /// The gs16 to gs18 group is subtracted inside gs24 but, unlike gs13 to gs15, has no total
        /// of its own.
        /// </summary>
        private void gs16_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs16.Name].Value = this.gs16.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs16.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        private void gs17_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs17.Name].Value = this.gs17.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs17.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        private void gs18_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs18.Name].Value = this.gs18.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs18.Name].Value = DBNull.Value;
            }
            try
            {
                this.gs24.Value = (this.gs1.Value + this.gs2.Value) * 2 * this.gs3.Value - this.gs4.Value * this.gs5.Value * this.gs6.Value - this.gs7.Value * this.gs8.Value * this.gs9.Value - this.gs10.Value * this.gs11.Value * this.gs12.Value - this.gs13.Value * this.gs14.Value * this.gs15.Value - this.gs16.Value * this.gs17.Value * this.gs18.Value;   //露墙面积
            }
            catch
            {
            }
        }

        /// <summary>
        /// From gs19 on, the inputs only store their value and recompute nothing, so the chain of
        /// assignments stops here. A value typed straight into one of them is kept until an input
        /// it is computed from changes and overwrites it.
        /// </summary>
        private void gs19_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs19.Name].Value = this.gs19.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs19.Name].Value = DBNull.Value;
            }
        }

        private void gs20_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs20.Name].Value = this.gs20.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs20.Name].Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Typing into gs21 leaves gs24 as it was, because gs24 computes its own product from gs13
        /// to gs15 and does not read gs21.
        /// </summary>
        private void gs21_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs21.Name].Value = this.gs21.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs21.Name].Value = DBNull.Value;
            }
        }

        private void gs22_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs22.Name].Value = this.gs22.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs22.Name].Value = DBNull.Value;
            }
        }

        /// <summary>
        /// gs24 does not read gs23 either, so setting the wall area by hand leaves the exposed area
        /// as computed.
        /// </summary>
        private void gs23_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs23.Name].Value = this.gs23.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs23.Name].Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Stores whatever gs24 holds, including a negative result when the openings add up to more
        /// than the gross wall area. Nothing in this class clamps it.
        /// </summary>
        private void gs24_ValueChanged(object sender, EventArgs e)
        {
            if (yz())
            {
                return;
            }
            try
            {
                this.data1.Rows[iRows].Cells[this.gs24.Name].Value = this.gs24.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[this.gs24.Name].Value = DBNull.Value;
            }
        }

        private void gs1_ValueObjectChanged(object sender, EventArgs e)
        {

        }

        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes every row back the same way as buttonX2_Click, but with no confirmation, no p_gai
        /// flag and nothing disabled, so it can run any number of times, even after the lock.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.data1.Rows.Count; i++)
            {
                string gs1 = "";
                string gs2 = "";
                string gs3 = "";
                string gs4 = "";
                string gs5 = "";
                string gs6 = "";
                string gs7 = "";
                string gs8 = "";
                string gs9 = "";
                string gs10 = "";
                string gs11 = "";
                string gs12 = "";
                string gs13 = "";
                string gs14 = "";
                string gs15 = "";
                string gs16 = "";
                string gs17 = "";
                string gs18 = "";
                string gs19 = "";
                string gs20 = "";
                string gs21 = "";
                string gs22 = "";
                string gs23 = "";
                string gs24 = "";

                string id = "";

                try
                {
                    id = data1.Rows[i].Cells["id"].Value.ToString();
                }
                catch
                {

                }

                try
                {
                    gs1 = data1.Rows[i].Cells["gs1"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs2 = data1.Rows[i].Cells["gs2"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs3 = data1.Rows[i].Cells["gs3"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs4 = data1.Rows[i].Cells["gs4"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs5 = data1.Rows[i].Cells["gs5"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs6 = data1.Rows[i].Cells["gs6"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs7 = data1.Rows[i].Cells["gs7"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs8 = data1.Rows[i].Cells["gs8"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs9 = data1.Rows[i].Cells["gs9"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs10 = data1.Rows[i].Cells["gs10"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs11 = data1.Rows[i].Cells["gs11"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs12 = data1.Rows[i].Cells["gs12"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs13 = data1.Rows[i].Cells["gs13"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs14 = data1.Rows[i].Cells["gs14"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs15 = data1.Rows[i].Cells["gs15"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs16 = data1.Rows[i].Cells["gs16"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs17 = data1.Rows[i].Cells["gs17"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs18 = data1.Rows[i].Cells["gs18"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs19 = data1.Rows[i].Cells["gs19"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs20 = data1.Rows[i].Cells["gs20"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs21 = data1.Rows[i].Cells["gs21"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs22 = data1.Rows[i].Cells["gs22"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs23 = data1.Rows[i].Cells["gs23"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gs24 = data1.Rows[i].Cells["gs24"].Value.ToString();
                }
                catch
                {

                }

                string sj = "update a_hs3 set gs1='" + sqlStr(gs1) + "',gs2='" + sqlStr(gs2) + "',gs3='" + sqlStr(gs3) + "',gs4='" + sqlStr(gs4) + "',gs5='" + sqlStr(gs5) + "',gs6='" + sqlStr(gs6) + "',gs7='" + sqlStr(gs7) + "',gs8='" + sqlStr(gs8) + "',gs9='" + sqlStr(gs9) + "',gs10='" + sqlStr(gs10) + "',gs11='" + sqlStr(gs11) + "',gs12='" + sqlStr(gs12) + "',gs13='" + sqlStr(gs13) + "',gs14='" + sqlStr(gs14) + "',gs15='" + sqlStr(gs15) + "',gs16='" + sqlStr(gs16) + "',gs17='" + sqlStr(gs17) + "',gs18='" + sqlStr(gs18) + "',gs19='" + sqlStr(gs19) + "',gs20='" + sqlStr(gs20) + "',gs21='" + sqlStr(gs21) + "',gs22='" + sqlStr(gs22) + "',gs23='" + sqlStr(gs23) + "',gs24='" + sqlStr(gs24) + "' where  id='" + sqlStr(id) + "'";
                // A new helper is created for each row's update.
                GalnoRa.SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.de);
                db.ExecuteNonQuery(sj);

            }

            // The message appears once the loop ends, whatever number of rows each update changed.
            MessageBox.Show("数据保存成功！");
        }

        /// <summary>
        /// Does not set iRows itself. The mouse-down of the same double-click has already run
        /// data1_CellMouseDown, so the edit dialog opens for the row under the pointer. When that
        /// mouse-down was on a header, the dialog opens with an empty id.
        /// </summary>
        private void data1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            修改ToolStripMenuItem_Click(sender, e);
        }
    }
}
