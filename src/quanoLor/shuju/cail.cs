/*
 * Loads the material table sm_cai from SQLite on a BackgroundWorker into the static cail.table and
 * shows it in a grid, filtering it in memory rather than with new queries. The radio buttons,
 * combo boxes and context-menu search rebuild the static tabSql list of DataTable.Select filters.
 * db() applies those filters to the loaded table, rebuilds the grid columns and calls install() to
 * colour the rows. The edit, delete and price actions write to the database and then call datab(),
 * whose worker completion runs db() again. The constructor chosen decides whether the add action
 * puts the clicked material into the cached quota tables (bid set) or inserts it into p_ysh
 * (sortText set). cail.table and tabSql are static, so every open instance shares the loaded data
 * and the current filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;
using System.Data.SQLite;

namespace quanoLor.shuju
{
    /// <summary>
    /// 分类材料窗体
    /// </summary>
    public partial class cail : Base
    {
        private Point mouseOffset;

        /// <summary>
        /// Set only by cail(int, string). When it is non-null, the add action copies the clicked
        /// material into the cached quota tables, and cail_Load relabels that menu item "加入定额".
        /// </summary>
        private string bid = null;

        /// <summary>
        /// 刷新
        /// </summary>
        public string Refresh = null;

        private string gold = string.Empty;
        private int igold = -1;

        List<DataGridViewRow> NewRow = new List<DataGridViewRow>();

        DataGridViewRow goldRow = new DataGridViewRow();

        private string stb = "";

        private List<string> id = null;

        /// <summary>
        /// 材料数据
        /// </summary>
        public static DataTable table = null;

        /// <summary>
        /// 查询语句
        /// </summary>
        private static List<string> tabSql = new List<string>();

        /// <summary>
        /// 大类
        /// </summary>
        private string materS = null;

        /// <summary>
        /// Copied to dingeGroup.Visible in cail_Load, which shows the materSort/giveSort choices.
        /// Only cail(int, string) with a non-zero k sets it.
        /// </summary>
        private bool showGroup = false;

        private bool isMouseDown = false;

        private bool gm = false;

        private bool gs = false;

        private bool fav = false;
        private string hid = null;
        private int selectC = 0;

        private Point p = default(Point);
        private bool isclick = false;
        private Point bmpP = default(Point);
        private int iColumns = -1;
        private bool r = false;
        private bool xi = false;

        #region Constructors

        /// <summary>
        /// Keys of materials already added. In the bid path these are the tuple strings built in
        /// 加入预算书ToolStripMenuItem_Click. In the "入库" path cail_Load seeds the list with the mid
        /// values of CacheDuizhang.
        /// </summary>
        List<string> UpdateSql = new List<string>();

        /// <summary>
        /// 载入
        /// </summary>
        public cail()
        {
            // bid and sortText stay null here, so cail_Load hides the add-to-budget menu item and
            // this form only browses and edits the library.
            InitializeComponent();
        }

        /// <summary>
        /// 载入
        /// </summary>
        /// <param name="k"></param>
        public cail(int k)
        {
            xi = true;
            InitializeComponent();
        }

        string sortText = null;
        string sorttext2 = "";

        /// <summary>
        /// 载入分类
        /// </summary>
        /// <param name="sort"></param>
        public cail(string sort,string sort2,string kong)
        {
            // These values name the p_ysh section (sortname) and sub-section (b2) that addysh
            // inserts into. A non-null sortText also makes cail_Load show the add item and hide
            // delete.
            sortText = sort;
            sorttext2 = sort2;
            InitializeComponent();
        }

        /// <summary>
        /// 载入材料库信息
        /// </summary>
        /// <param name="k"></param>
        /// <param name="id"></param>
        public cail(int k, string id)
        {
            bid = id;
            // k == 1 selects 主材 and any other non-zero value selects 辅材; both show the panel. With
            // k == 0, materS stays null and the panel stays hidden, but bid is still set, so the
            // add action still targets the caches.
            if (k == 1)
            {
                this.materS = "主材";
                this.showGroup = true;
            }
            else if (k != 0)
            {
                this.showGroup = true;
                this.materS = "辅材";
            }
            InitializeComponent();
             // Field initializers run before the constructor body, so this assignment replaces the
             // default ordering and puts mhit ahead of mSort for this form only.
             sql = "select * from sm_cai order by s2,s1,mhit,mSort,mid,name";
        }
        /// <summary>
        /// This default query is used by every constructor except cail(int, string), which
        /// overwrites it. The ordering keeps category heading rows next to their items, and
        /// install() colours rows by that position.
        /// </summary>
        string sql = "select * from sm_cai order by s2,s1,mSort,mhit,mid,name";
        #endregion

        /// <summary>
        /// 转义SQL字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string sqlText(string value)
        {
            // Doubles each single quote so that a value can sit inside a '...' literal in SQLite
            // or in a DataTable.Select filter. For example O'Neil becomes O''Neil. Null is
            // returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 修饰编辑

        private void 增加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid position is saved before the dialog opens so that db() can restore it after
            // the reload. Each step has its own try, so a failure to record the position does not
            // stop the dialog from opening.
            try
            {
                selecRows();
            }
            catch
            {
            }
            try
            {
                add();
            }
            catch
            {
            }
            r = true;
        }

        int selectRows = 0;
        int scol = 0;
        /// <summary>
        /// Stores the current row index and the first visible row in selectRows and scol, which
        /// db() reads back after it rebuilds the grid. With no current cell, CurrentCell is null,
        /// the access throws, and the previous values are kept.
        /// </summary>
        private void selecRows()
        {
            try
            {
                op = true;
                selectRows = dataGridViewX1.CurrentCell.RowIndex;
                scol = dataGridViewX1.FirstDisplayedScrollingRowIndex;
            }
            catch
            {
            }
        }

        string mid = null;
        private void add()
        {
            decailiao dc = new decailiao();
            dc.Text = "添加材料";
            // This reads the mid field of decailiao before ShowDialog, so it holds whatever the
            // dialog set during construction.
            mid = dc.mid;
            dc.ShowDialog();

            // datab only starts the background load. The grid refreshes later from
            // RunWorkerCompleted, after load and op have already been reset here.
            datab(sql);
            load = false;
            op = false;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the grid position first so that the reload triggered by modi can return to the
            // edited row.
            selecRows();
            modi();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void modi()
        {
            // getRowsDid returns "" for a header click or a heading row. In that case no dialog
            // opens and nothing is reloaded.
            string cid = getRowsDid();
            if (cid != "")
            {
                decailiao dc = new decailiao(cid);
                dc.Text = "编辑材料";
                dc.ShowDialog();

                datab(sql);
                load = false;
                op = false;
            }

        }

        /// <summary>
        /// 查看材料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 查看2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This uses the same row lookup as modi but reloads nothing afterwards, because this
            // path only displays the material.
            string cid = getRowsDid();
            if (cid != "")
            {
                DataTable table = (DataTable)dataGridViewX1.DataSource;
                decailiao2 dc = new decailiao2(cid, true, false);
                dc.Text = "查看材料";
                dc.ShowDialog();
            }
        }

        /// <summary>
        /// 获取材料ID
        /// </summary>
        /// <returns></returns>
        private string getRowsDid()
        {
            string cid = "";
            try
            {
                // This reads the row last pressed with the mouse (iRows), not the grid's current
                // cell. With iRows at -1 the indexer throws; a heading row with a DBNull mid gives
                // "". Both cases end with "".
                cid = dataGridViewX1.Rows[iRows].Cells["mid"].Value.ToString().Trim();
            }
            catch
            { }
            return cid;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            r = true;
            selecRows();
            del();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void del()
        {
            // The names of the selected rows are collected first, only to build the confirmation
            // text.
            string name = null;
            string id = null;
            List<DataGridViewRow> rows = new List<DataGridViewRow>();

            for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
            {
                // The check uses the last clicked row, not row i. So either every selected name is
                // added or none is.
                if (iRows != -1)
                {
                    name = name + dataGridViewX1.SelectedRows[i].Cells["name"].Value.ToString() + ",";
                }

            }

            if (id != null)
            {
                id = id.Remove(0, 1);
            }

            // Nothing collected, or a single empty name such as one heading row whose name is
            // blank, giving ",", is treated as an attempt to delete a category and is refused.
            if (name == null || name == ",")
            {
                MessageBox.Show("分类不能删除");
            }
            else
            {
                if (MessageBox.Show("确定删除" + name, "删除", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    SQLiteDBHelper sd = new SQLiteDBHelper(SQLiteDBHelper.de);

                    try
                    {
                        for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                        {
                            if (iRows != -1)
                            {
                                // A material referenced by any sm_d2m row is reported by name and
                                // left in place. Only unreferenced rows are deleted and queued for
                                // removal from the grid.
                                DataTable dt = sd.ExecuteDataTable("select * from sm_d2m where mid ='" + sqlText(dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString()) + "'");
                                if (dt.Rows.Count > 0)
                                {
                                    MessageBox.Show(dataGridViewX1.SelectedRows[i].Cells["name"].Value.ToString() + "属于定额中使用的材料，可以修改不能删除");
                                }
                                else
                                {
                                    rows.Add(dataGridViewX1.SelectedRows[i]);

                                    // Each deletion is executed at once, row by row. If a later
                                    // statement throws, the catch below ends the loop silently,
                                    // and the deletions already made stay.
                                    sd.ExecuteNonQuery("delete from sm_dm where mid='" + sqlText(dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString()) + "'");
                                }

                            }

                        }
                        // Rows are removed from the bound table only after the selection loop,
                        // because removing them inside it would change SelectedRows while it is
                        // being indexed. With no filter the DataSource is cail.table itself, so
                        // the shared table shrinks as well. With a filter it is db's copy, so
                        // cail.table keeps the rows until the next load.
                        for (int i = rows.Count - 1; i >= 0; i--)
                        {
                            ((DataTable)dataGridViewX1.DataSource).Rows.Remove(((DataRowView)rows[i].DataBoundItem).Row);
                        }
                    }
                    catch
                    {
                    }
                }

            }

        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
            }
            catch
            { }
            // Reloads from the database, unlike db(), which only re-filters the table already in
            // memory.
            refresh();
            r = true;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void refresh()
        {
            // Goes through datab, so a refresh requested while a load is running does not start a
            // second load.
            datab(sql);
            load = false;
            op = false;
        }

        /// <summary>
        /// 查找名称
        /// </summary>
        private void getMenuName()
        {
            // tabSql holds at most two filters, which db joins with " and ". A second entry is
            // replaced, so a filter from a radio button stays in slot 0 and the clicked cell value
            // narrows it. For example, ["brand like 'A%'"] plus this call gives "brand like 'A%'
            // and name = 'X'".
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string ite = " name = '" + sqlText(dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";
            if (!tabSql.Contains(ite))
            {
                tabSql.Add(ite);
            }

        }
        /// <summary>
        /// 查找品牌
        /// </summary>
        private void getMenuBrand()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            // Same pattern as getMenuName, but it matches the brand column exactly.
            string ite = " brand = '" + sqlText(dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";
            if (!tabSql.Contains(ite))
            {
                tabSql.Add(ite);
            }

        }

        /// <summary>
        /// 查找等级
        /// </summary>
        private void getMenuLevel()
        {

            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            // Same pattern, matching the mLevel column exactly.
            string ite = " mLevel = '" + sqlText(dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";
            if (!tabSql.Contains(ite))
            {
                tabSql.Add(ite);
            }

        }

        /// <summary>
        /// 查找型号
        /// </summary>
        private void getMenuModel()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            // Same pattern, matching the model column exactly.
            string ite = " model = '" + sqlText(dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";
            if (!tabSql.Contains(ite))
            {
                tabSql.Add(ite);
            }

        }

        /// <summary>
        /// 查找大类
        /// </summary>
        private void getMenuMsort()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string hh = "";
            try
            {
                // Reads the hidden hc column of the clicked row. A missing row or a null value
                // leaves hh empty.
                hh = dataGridViewX1.Rows[iRows].Cells["hc"].Value.ToString();
            }
            catch
            {
            }
            string ite = null;
            if (hh != "")
            {
                ite = " hc = '" + hh + "'";
            }
            else
            {

                // The text after "|" is split off by db and used as the Select sort order. The
                // filter therefore becomes "hc is NULL", sorted by s2, s1, mhit, mSort and name.
                ite = " hc is NULL | s2,s1,mhit,mSort,name";
            }
            if (!tabSql.Contains(ite))
            {
                tabSql.Add(ite);
            }
        }

        /// <summary>
        /// 对单元格进行查询操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unchecking the "全部" radio raises its CheckedChanged, but that handler acts only when
            // the radio is checked, so no reload starts here.
            this.radioButton1.Checked = false;

            // The column index follows the order in which db adds columns. Column 1 (shown as
            // 大类/小类) filters on the hidden hc field; 2 is name, 3 brand, 4 mLevel and 5 model. Any
            // other column does nothing.
            if (iColumns == 2)
            {

                this.getMenuName();
                db();
                this.查看ToolStripMenuItem.Visible = false;
            }
            else if (iColumns == 3)
            {
                this.getMenuBrand();
                db();
                this.查看ToolStripMenuItem.Visible = false;
            }
            else if (iColumns == 4)
            {
                this.getMenuLevel();
                db();
                this.查看ToolStripMenuItem.Visible = false;
            }
            else if (iColumns == 5)
            {
                this.getMenuModel();
                db();
                this.查看ToolStripMenuItem.Visible = false;
            }
            else if (iColumns == 1)
            {
                this.getMenuMsort();
                db();
                this.查看ToolStripMenuItem.Visible = false;
            }

        }

        #endregion

        #region 加载数据

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cail_Load(object sender, EventArgs e)
        {
            // Auto sizing is switched off so that the widths db computes from the grid width are
            // kept.
            this.dataGridViewX1.VirtualMode = true;
            this.dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Another instance may already have loaded the static table. In that case it is only
            // re-filtered, and because tabSql is static too, the new form opens with the previous
            // form's filter.
            if (cail.table == null)
            {
                this.datab(sql);
            }
            else
            {
                this.db();
            }
            this.materSort.Text = materS;
            this.dingeGroup.Visible = this.showGroup;
            if ((bid == null && sortText == null))
            {
                加入预算书ToolStripMenuItem.Visible = false;

            }
            // In the "入库" mode the add item is shown, and the mids already in CacheDuizhang are
            // recorded in UpdateSql.
            if (ruku == "入库")
            {
                加入预算书ToolStripMenuItem.Visible = true;
                for (int v = 0; v < GalnoRa.selreRen.CacheList.CacheDuizhang.Rows.Count; v++)
                {
                    UpdateSql.Add(GalnoRa.selreRen.CacheList.CacheDuizhang.Rows[v]["mid"].ToString().Trim());
                

                }
            }
            else if (bid != null || sortText != null)
            {
                // Forms opened to pick materials for a quota or a budget cannot delete from the
                // library.
                删除ToolStripMenuItem.Visible = false;
                加入预算书ToolStripMenuItem.Visible = true;

            }

            if (bid != null)
            {
                加入预算书ToolStripMenuItem.Text = "加入定额";
            }

            try
            {

                // On a first open, datab has only started the worker and cail.table is still null.
                // Select then throws, the catch leaves this list empty, and loadSort fills it
                // later when "类型" is checked.
                mClassfy.Items.Clear();

                // Rows with a null mid are category heading rows. Their distinct s2 values become
                // the top-level type choices, in table order.
                DataRow[] rows = cail.table.Select("mid is  null");
                List<string> smallsort = new List<string>();

                for (int i = 0; i < rows.Length; i++)
                {
                    if (!smallsort.Contains(rows[i]["s2"].ToString()))
                    {
                        smallsort.Add(rows[i]["s2"].ToString());
                        mClassfy.Items.Add(rows[i]["s2"]);
                    }
                }
                smallsort.Clear();
            }
            catch
            {
            }

            // The price adjustment is offered only when UserInfo.Level is "admin".
            if (UserInfo.Level != "admin")
            {
                this.调整材料价格ToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sql"></param>
        public void datab(string sql)
        {
            // The worker reads the form's sql field, so the argument does not choose the query.
            // While a load is running, a cancel is requested instead of a new start. DoWork reads
            // no cancellation flag, so that load finishes and its completion calls db as usual.
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
            }
            else
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// 执行后台加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a worker thread and touches no controls. It replaces the static table
            // as a whole, so every instance sees the new data at its next db call.
            SQLiteDBHelper sd = new SQLiteDBHelper(SQLiteDBHelper.de);
            
            cail.table = sd.ExecuteDataTable(sql, null);
        }

        /// <summary>
        /// 加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread, because the worker was started from it. If the query threw,
            // cail.table keeps its previous value and db shows that.
            db();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void db()
        {
            DataTable dt = new DataTable();
            if (cail.table != null)
            {
                // Clone copies only the schema, and the matching rows are copied in through
                // ItemArray. A filtered grid is therefore bound to a separate table, and changes
                // to it do not reach cail.table. With no filter, the grid is bound to the shared
                // table itself.
                dt = cail.table.Clone();
                if (tabSql.Count != 0)
                {
                    string dh = tabSql[0];
                    if (tabSql.Count == 2)
                    {
                        dh = tabSql[0] + " and " + tabSql[1];
                    }
                    DataRow[] rkRows;
                    // "|" separates the filter from the sort order. For example, "brand like 'A%'
                    // or mid is null|s2,s1,mhit,mid,name,mSort" becomes Select(filter,
                    // "s2,s1,mhit,mid,name,mSort"). The text handlers strip "|" from user input so
                    // that typed text cannot add a split point.
                    string[] s = dh.Split('|');
                    if (s.Length > 1)
                        rkRows = cail.table.Select(s[0], s[1]);
                    else
                        rkRows = cail.table.Select(dh);
                    for (int i = 0; i < rkRows.Length; i++)
                    {
                        dt.Rows.Add(rkRows[i].ItemArray);
                    }
                }
                else
                {
                    dt = cail.table;
                }
            }

            // Scales the widths designed for a 1000-pixel grid. At a width of 1028, wp is 1.028,
            // and the name column's 80 becomes 82.24, which Convert.ToInt16 rounds to 82.
            float wp = this.dataGridViewX1.Width / 1000.0f;

            int mSort1 = 69;
            int name_w = 80;
            int brand_w = 73;
            int supplier_w = 66;


            int unit_w = 45;
            int bunit_w = 45;
            int cost_w = 72;
            int profit_w = 68;
            int market_w = 79;
            int dinge_w = 75;


            int model_w = 79;
            int spec_w = 79;
            int mlevel_w = 54;
            int rk_w = 150;
            // Used for the header cells of the supplier, market price and quota price columns,
            // which are underlined to set them apart.
            DataGridViewCellStyle f = new DataGridViewCellStyle();
            f.Font = new Font("宋体", 9f, FontStyle.Underline);


            // The hidden mid column must stay at index 0, because install and the add action read
            // it as Cells[0].
            DataGridViewTextBoxColumn MId = new DataGridViewTextBoxColumn();
            MId.Name = "mid";
            MId.DataPropertyName = "mid";
            MId.Visible = false;

            DataGridViewTextBoxColumn m = new DataGridViewTextBoxColumn();
            m.DataPropertyName = "mSort";
            m.HeaderText = "大类/小类";
            m.Name = "mSort";
            m.Width = mSort1;
            m.SortMode = DataGridViewColumnSortMode.NotSortable;

            DataGridViewTextBoxColumn mName = new DataGridViewTextBoxColumn();
            mName.Name = "name";
            mName.DataPropertyName = "name";
            mName.HeaderText = "名称";
            mName.SortMode = DataGridViewColumnSortMode.NotSortable;
            mName.Width = Convert.ToInt16(name_w * wp);

            DataGridViewTextBoxColumn mBrand = new DataGridViewTextBoxColumn();
            mBrand.Name = "brand";
            mBrand.DataPropertyName = "brand";
            mBrand.HeaderText = "品牌";
            mBrand.SortMode = DataGridViewColumnSortMode.NotSortable;
            mBrand.Width = Convert.ToInt16(brand_w * wp);

            DataGridViewTextBoxColumn classfy = new DataGridViewTextBoxColumn();
            classfy.Name = "mLevel";
            classfy.DataPropertyName = "mLevel";
            classfy.HeaderText = "等级";
            classfy.SortMode = DataGridViewColumnSortMode.NotSortable;
            classfy.Width = Convert.ToInt16(mlevel_w * wp);

            DataGridViewTextBoxColumn mModel = new DataGridViewTextBoxColumn();
            mModel.Name = "model";
            mModel.DataPropertyName = "model";
            mModel.HeaderText = "型号";
            mModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            mModel.Width = Convert.ToInt16(model_w * wp);

            DataGridViewTextBoxColumn mSpec = new DataGridViewTextBoxColumn();
            mSpec.DataPropertyName = "spec";
            mSpec.Name = "spec";
            mSpec.HeaderText = "规格";
            mSpec.SortMode = DataGridViewColumnSortMode.NotSortable;
            mSpec.Width = Convert.ToInt16(spec_w * wp);

            DataGridViewTextBoxColumn mSupplier = new DataGridViewTextBoxColumn();
            mSupplier.Name = "supplier";
            mSupplier.DataPropertyName = "supplier";
            mSupplier.HeaderText = "供应商";
            mSupplier.SortMode = DataGridViewColumnSortMode.NotSortable;
            mSupplier.Width = Convert.ToInt16(supplier_w * wp);
            mSupplier.HeaderCell.Style = f;

            DataGridViewTextBoxColumn mUnit = new DataGridViewTextBoxColumn();
            mUnit.DataPropertyName = "unit";
            mUnit.Name = "unit";
            mUnit.HeaderText = "单位";
            mUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            mUnit.Width = Convert.ToInt16(unit_w * wp);

            DataGridViewTextBoxColumn mBunit = new DataGridViewTextBoxColumn();
            mBunit.Name = "bunit";
            mBunit.DataPropertyName = "bunit";
            mBunit.HeaderText = "包装";
            mBunit.SortMode = DataGridViewColumnSortMode.NotSortable;
            mBunit.Width = Convert.ToInt16(bunit_w * wp);

            DataGridViewTextBoxColumn mCost = new DataGridViewTextBoxColumn();
            mCost.Name = "cost";
            mCost.DataPropertyName = "cost";
            mCost.HeaderText = "成本价";
            mCost.SortMode = DataGridViewColumnSortMode.NotSortable;
            // The four price columns keep fixed widths. Only the text columns stretch or shrink
            // with wp.
            mCost.Width = Convert.ToInt16(cost_w);
            mCost.DefaultCellStyle.Format = "C2";

            DataGridViewTextBoxColumn mProfit = new DataGridViewTextBoxColumn();
            mProfit.Name = "profit";
            mProfit.DataPropertyName = "profit";
            mProfit.HeaderText = "利润率";
            mProfit.SortMode = DataGridViewColumnSortMode.NotSortable;
            mProfit.Width = Convert.ToInt16(profit_w);
            mProfit.DefaultCellStyle.Format = "0.00％";

            DataGridViewTextBoxColumn mMarket = new DataGridViewTextBoxColumn();
            mMarket.DataPropertyName = "market";
            mMarket.Name = "market";
            mMarket.HeaderText = "市场价";
            mMarket.SortMode = DataGridViewColumnSortMode.NotSortable;
            mMarket.Width = Convert.ToInt16(market_w);
            mMarket.DefaultCellStyle.Format = "C2";
            mMarket.HeaderCell.Style = f;

            DataGridViewTextBoxColumn mDinge = new DataGridViewTextBoxColumn();
            mDinge.Name = "dinge";
            mDinge.DataPropertyName = "dinge";
            mDinge.HeaderText = "定额价";
            mDinge.SortMode = DataGridViewColumnSortMode.NotSortable;
            mDinge.Width = Convert.ToInt16(dinge_w);
            mDinge.DefaultCellStyle.Format = "C2";
            mDinge.HeaderCell.Style = f;

            DataGridViewTextBoxColumn mS2 = new DataGridViewTextBoxColumn();
            mS2.Name = "s2";
            mS2.DataPropertyName = "s2";
            mS2.Visible = false;

            DataGridViewTextBoxColumn mS1 = new DataGridViewTextBoxColumn();
            mS1.Name = "s1";
            mS1.DataPropertyName = "s1";
            mS1.Visible = false;

            DataGridViewTextBoxColumn mHc = new DataGridViewTextBoxColumn();
            mHc.Name = "hc";
            mHc.DataPropertyName = "hc";
            mHc.Visible = false;

            DataGridViewTextBoxColumn mHit = new DataGridViewTextBoxColumn();
            mHit.Name = "mhit";
            mHit.DataPropertyName = "mhit";
            mHit.Visible = false;


            DataGridViewTextBoxColumn rk = new DataGridViewTextBoxColumn();
            rk.Name = "rk";
            rk.DataPropertyName = "rk";
            rk.HeaderText = "备注";
            rk.SortMode = DataGridViewColumnSortMode.NotSortable;
            rk.Width = Convert.ToInt32(rk_w * wp);


            // On a grid wider than 1000 pixels, (wp - 1) is positive and extra width goes to these
            // columns. At a width of 1200, the name column gains (73 + 45) × 0.2 = 23.6, which
            // rounds to 24. A narrower grid makes the adjustment negative.
            mName.Width += Convert.ToInt16((brand_w + unit_w) * (wp - 1));
            mSupplier.Width += Convert.ToInt16((spec_w + model_w) * (wp - 1));
            m.Width += Convert.ToInt16((brand_w + this.dataGridViewX1.RowHeadersWidth) * (wp - 1));

            // AutoGenerateColumns is still at its default true on the first call, so binding
            // creates columns. The Clear below removes them, and the explicit columns then bind by
            // DataPropertyName.
            this.dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.AutoGenerateColumns = false;
            this.dataGridViewX1.Columns.Clear();
            // This order fixes the indexes used elsewhere: 0 mid, 1 mSort, 2 name, 3 brand, 4
            // mLevel and 5 model. The 查看 handler and dataGridViewX1[1, selectRows] rely on it.
            this.dataGridViewX1.Columns.AddRange(MId,      //=0
                            m, mName, mBrand, classfy, mModel,
                            mSpec, mSupplier, mUnit, mBunit, mCost, mProfit,
                            mMarket, mDinge, mS2, mS1, mHc, mHit, rk);
            try
            {
                // After a filter shrinks the grid, the saved scroll row may be out of range. The
                // setter then throws and the grid stays at the top.
                dataGridViewX1.FirstDisplayedScrollingRowIndex = scol;
            }
            catch { }
            try
            {
                // Reselects column 1 of the remembered row. If that row no longer exists, the
                // exception is swallowed and the grid's own selection stays.
                dataGridViewX1.CurrentCell = dataGridViewX1[1, selectRows];
            }
            catch
            { }

            // When the filter matches nothing, the grid has no rows and install's loop does not
            // run. Passing cail.table then only updates the count label.
            if (dt.Rows.Count > 0)
            {

                install(dt);
            }
            else
            {
                install(cail.table);
            }

        }

        /// <summary>
        /// 微调
        /// </summary>
        /// <param name="dt2"></param>
        public void install(DataTable dt2)
        {
            // s1 is read from dt2 at the same index as the grid row, which relies on the grid
            // showing dt2's rows in order. db meets this by binding the grid to dt.
            for (int k = 0; k < dataGridViewX1.Rows.Count; k++)
            {
                int i = k;

                string sx = dt2.Rows[k]["s1"].ToString().Trim();
                string mid = "";
                try
                {
                    mid = dataGridViewX1.Rows[k].Cells[0].Value.ToString().Trim();
                }
                catch
                { }

                // The first branch wins. A heading row (empty mid) at an odd index with s1 "1" is
                // painted white and is not made read-only. Only heading rows that miss that test
                // are turned sky blue and locked.
                if (i % 2 == 1 && sx == "1")
                {
                    this.dataGridViewX1.Rows[k].DefaultCellStyle.BackColor = Color.White;
                }
                else if (mid == "")
                {
                    this.dataGridViewX1.Rows[k].ReadOnly = true;
                    this.dataGridViewX1.Rows[k].DefaultCellStyle.BackColor = Color.SkyBlue;
                    i = i - 1;
                }
                else
                {
                    this.dataGridViewX1.Rows[k].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }

            }
            try
            {
                // Compares the size of the whole loaded table with the number of rows the current
                // filter shows.
                label2.Text = "共有材料数据" + cail.table.Rows.Count + "条现在显示数据"+dataGridViewX1.Rows.Count+"条";
            }
            catch { }
        }

        /// <summary>
        /// cail_Load compares this to "入库" to seed UpdateSql from CacheDuizhang and show the add
        /// item.
        /// </summary>
        string ruku = null;

        #endregion

        #region 查询

        /// <summary>
        /// 按类型查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioClass_CheckedChanged(object sender, EventArgs e)
        {
            // Every radio handler starts by dropping the old filter. When the radio is unchecked
            // nothing is redrawn, so the grid keeps its old rows until the next filter is applied.
            tabSql.Clear();
            if (table == null)
            {
                this.datab(sql);
            }
            if (this.radioClass.Checked)
            {
                // Types are taken from the grid's current DataSource, not from cail.table. A grid
                // still showing an earlier filter offers only the headings visible in it.
                this.loadSort();
                this.mClassfy.Enabled = true;
                this.mSort.Enabled = true;
                this.bigSort.Enabled = true;
                this.smallsort.Enabled = true;
                // Trim never returns null, so this branch runs every time the radio is checked,
                // and it filters by whatever the combo boxes still hold.
                if (this.mClassfy.Text.Trim() != null)
                {
                    this.GetBigSort();
                    this.db();
                }
            }
            else
            {
                this.mClassfy.Enabled = false;
                this.mSort.Enabled = false;
                this.bigSort.Enabled = false;
                this.smallsort.Enabled = false;
            }
        }

        /// <summary>
        /// 加载类型
        /// </summary>
        private void loadSort()
        {
            try
            {
                mClassfy.Items.Clear();
                DataTable tabls=(DataTable)dataGridViewX1.DataSource;
                // The two spaces in "is  null" do not matter to the Select expression parser.
                DataRow[] rows = tabls.Select("mid is  null");
                List<string> smallsort = new List<string>();

                for (int i = 0; i < rows.Length; i++)
                {

                    if (!smallsort.Contains(rows[i]["s2"].ToString()))
                    {
                        smallsort.Add(rows[i]["s2"].ToString());
                        mClassfy.Items.Add(rows[i]["s2"]);
                    }
                }
                smallsort.Clear();
            }
            catch
            {
            }

        }

        /// <summary>
        /// 按类型查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mClassfy_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text raises TextChanged again only when the value changes, so each removal
            // re-enters this handler at most once. "[" is removed because Select treats it
            // specially inside LIKE patterns. "|" is removed because db splits on it.
            this.mClassfy.Text = this.mClassfy.Text.Replace("[", "");
            this.mClassfy.Text = this.mClassfy.Text.Replace("|", "");
            try
            {
                // A malformed filter makes Select throw. The exception is swallowed and the grid
                // keeps its previous contents.
                this.GetClass();
                this.db();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取类别查询
        /// </summary>
        private void GetClass()
        {
            // For example, "水" gives the filter "s2  like '水%'", a prefix match. The bigSort list
            // is then refilled with the distinct bigSort values of item rows under that prefix,
            // ordered by mhit and then by descending mid.
            tabSql.Clear();
            if (radioClass.Checked)
            {
                if (mClassfy.Text != null)
                {
                    string str = "s2  like '" + mClassfy.Text + "%'";
                    if (!tabSql.Contains(str))
                    {
                        tabSql.Add(str);
                    }
                    DataRow[] rows = table.Select(" mid is  not  null and s2 like '" + mClassfy.Text + "%'", "mhit,mid desc ");
                    List<string> smallsort = new List<string>();
                    bigSort.Items.Clear();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (!smallsort.Contains(rows[i]["bigSort"].ToString()))
                        {
                            smallsort.Add(rows[i]["bigSort"].ToString());
                            bigSort.Items.Add(rows[i]["bigSort"]);
                        }
                    }
                    smallsort.Clear();
                }
            }
        }

        /// <summary>
        /// 按大类查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bigSort_TextChanged(object sender, EventArgs e)
        {
            this.bigSort.Text = this.bigSort.Text.Replace("[", "");
            this.bigSort.Text = this.bigSort.Text.Replace("|", "");
            try
            {
                this.GetBigSort();
                this.db();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取大类查询
        /// </summary>
        private void GetBigSort()
        {
            // Replaces the type filter with type prefix plus a bigsort substring match. It refills
            // mSort from the matching item rows, so each level narrows the choices of the next.
            try
            {
                tabSql.Clear();
                if (radioClass.Checked)
                {
                    if (bigSort.Text != null)
                    {
                        string str = "s2  like '" + mClassfy.Text + "%' and bigsort like '%" + bigSort.Text + "%'";
                        if (!tabSql.Contains(str))
                        {
                            tabSql.Add(str);
                        }
                        DataRow[] rows = table.Select(" mid is  not  null and s2 like '" + mClassfy.Text + "%' and bigsort like '%" + bigSort.Text + "%'",
                            "mhit,mid desc "
                            );
                        List<string> smallsort = new List<string>();
                        mSort.Items.Clear();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            if (!smallsort.Contains(rows[i]["mSort"].ToString()))
                            {
                                smallsort.Add(rows[i]["mSort"].ToString());
                                mSort.Items.Add(rows[i]["mSort"]);
                            }
                        }
                        smallsort.Clear();

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 按中类查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mSort_TextChanged(object sender, EventArgs e)
        {
            // Same stripping as the other combo boxes, for the same reasons.
            mSort.Text = mSort.Text.Replace("[", "");
            mSort.Text = mSort.Text.Replace("|", "");
            try
            {
                this.getmSort();
                this.db();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取中类查询
        /// </summary>
        private void getmSort()
        {
            // Adds an mSort substring match to the type and bigsort conditions, then lists the
            // smallsort values found under all three.
            tabSql.Clear();
            if (radioClass.Checked)
            {
                if (bigSort.Text != null)
                {
                    string str = "s2  like '" + mClassfy.Text + "%' and bigsort like '%" + bigSort.Text + "%' and mSort like '%" + mSort.Text + "%'";
                    if (!tabSql.Contains(str))
                    {
                        tabSql.Add(str);
                    }
                    DataRow[] rows = table.Select(" mid is  not  null and mSort like '%" + mSort.Text + "%' and  s2 like '" + mClassfy.Text + "%' and bigsort like '%" + bigSort.Text + "%'",
                        "mhit,mid desc ");
                    List<string> smallsort = new List<string>();
                    // The local list named smallsort hides the combo box field of the same name,
                    // so the control has to be reached through this.
                    this.smallsort.Items.Clear();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (!smallsort.Contains(rows[i]["smallsort"].ToString()))
                        {
                            smallsort.Add(rows[i]["smallsort"].ToString());
                            this.smallsort.Items.Add(rows[i]["smallsort"]);
                        }
                    }
                    smallsort.Clear();
                }
            }
        }

        /// <summary>
        /// 按小类查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void smallsort_TextChanged(object sender, EventArgs e)
        {
            this.smallsort.Text = this.smallsort.Text.Replace("[", "");
            this.smallsort.Text = this.smallsort.Text.Replace("|", "");
            try
            {
                this.GetSmallSort();
                this.db();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取小类查询
        /// </summary>
        private void GetSmallSort()
        {
            tabSql.Clear();
            if (radioClass.Checked)
            {
                if (this.mSort.Text != null)
                {

                    // AND binds tighter than OR in Select, so this reads as an exact match on all
                    // four levels OR a looser match: smallsort and bigsort contain the text, s2 is
                    // exact and mSort is a prefix. The part after "|" sorts the result so that
                    // headings and items regroup.
                    string str = "s2 ='" + this.mClassfy.Text + "' and bigSort='" + bigSort.Text + "' and smallsort='" + smallsort.Text + "' and mSort='" + mSort.Text + "'   or  smallsort like '%" + smallsort.Text + "%' and bigsort like '%" + bigSort.Text + "%' and s2='" + mClassfy.Text + "' and  mSort like '" + mSort.Text + "%'|s2,s1,mhit,mSort,name";
                    if (!tabSql.Contains(str))
                    {
                        tabSql.Add(str);
                    }
                }
            }
        }



        /// <summary>
        /// 按品牌查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBrand_CheckedChanged(object sender, EventArgs e)
        {
            tabSql.Clear();

            // When no data is loaded yet, this only starts the load. Checking the radio again
            // after it finishes fills the brand list.
            if (cail.table == null)
            {
                this.datab(sql);
            }
            else if (this.radioBrand.Checked)
            {
                DataRow[] rows = ((DataTable)dataGridViewX1.DataSource).Select("mid is not  null");
                List<string> smallsort = new List<string>();

                for (int i = 0; i < rows.Length; i++)
                {

                    // Brands come from the item rows the grid currently shows, skipping empty
                    // brands and repeats within this pass.
                    if (!smallsort.Contains(rows[i]["brand"].ToString()) && (rows[i]["brand"].ToString() != ""))
                    {
                        smallsort.Add(rows[i]["brand"].ToString());
                        this.comboBoxEx3.Items.Add(rows[i]["brand"]);
                    }
                }
                smallsort.Clear();

                if (this.comboBoxEx3.Text.Trim() != null)
                {
                    this.getBrand();
                    this.db();
                }
                this.comboBoxEx3.Enabled = true;

            }
            else
            {
                this.comboBoxEx3.Enabled = false;
            }
        }

        /// <summary>
        /// 按品牌查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEx3_TextChanged(object sender, EventArgs e)
        {
            this.comboBoxEx3.Text = this.comboBoxEx3.Text.Replace("[", "");
            this.comboBoxEx3.Text = this.comboBoxEx3.Text.Replace("|", "");
            try
            {
                this.getBrand();
                this.db();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取品牌查询
        /// </summary>
        private void getBrand()
        {
            if (this.radioBrand.Checked)
            {
                tabSql.Clear();
                if (this.comboBoxEx3.Text.Trim() != null)
                {
                    // Heading rows (null mid) always pass, so the category structure stays visible
                    // around the matching brands. For example, "A" keeps every brand that starts
                    // with "A" plus all headings.
                    string str = "brand like '" + this.comboBoxEx3.Text + "%' or mid is null|s2,s1,mhit,mid,name,mSort";
                    if (!tabSql.Contains(str))
                    {
                        tabSql.Add(str);
                    }
                }
            }
        }

        /// <summary>
        /// 按名称查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioName_CheckedChanged(object sender, EventArgs e)
        {
            tabSql.Clear();
            if (cail.table == null)
            {
                // Unlike the brand handler, this one goes on to filter even when a load was only
                // just started. db then works on whatever table is loaded at that moment.
                this.datab(sql);
            }
            if (this.radioName.Checked)
            {

                if (this.textBoxX1.Text.Trim() != null)
                {
                    this.getName();
                    this.db();
                }
                this.textBoxX1.Enabled = true;
            }
            else
            {
                this.textBoxX1.Enabled = false;
            }
        }

        /// <summary>
        /// 按名称查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            this.textBoxX1.Text = this.textBoxX1.Text.Replace("[", "");
            this.textBoxX1.Text = this.textBoxX1.Text.Replace("|", "");
            try
            {
                this.getName();
                this.db();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取名称查询
        /// </summary>
        private void getName()
        {
            if (this.radioName.Checked)
            {
                tabSql.Clear();
                if (this.textBoxX1.Text.Trim() != null)
                {

                    // Each space-separated word must appear in the name. For "铜 管" the loop builds
                    // "name like '%铜%' and name like '%管%' and ", and Remove drops the trailing
                    // "and ". Two spaces in a row give an empty word, whose '%%' pattern matches
                    // any non-null name.
                    string[] text = this.textBoxX1.Text.Split(' ');
                    string str = "name like '%" + sqlText(this.textBoxX1.Text) + "%'";
                    if (text.Length > 1)
                    {
                        str = null;
                        for (int i = 0; i < text.Length; i++)
                        {
                            str = str + "name like '%" + sqlText(text[i]) + "%' and ";
                        }
                        str = str.Remove(str.Length - 4);
                    }
                    // The words are ANDed before the OR, so heading rows stay visible whatever is
                    // typed.
                    string aa = str + " or  mid is null|s2,s1,mhit,name,mSort";
                    if (!tabSql.Contains(aa))
                    {
                        tabSql.Add(aa);
                    }
                }
            }
        }

        /// <summary>
        /// 查询筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Clears every filter and reloads from the database rather than only redrawing. The
            // worker is started directly, not through datab.
            if (this.radioButton1.Checked)
            {
                try
                {
                    tabSql.Clear();

                }
                catch
                { }
                this.backgroundWorker1.RunWorkerAsync();
            }
        }
        #endregion

        static int zhyl = 0;
        /// <summary>
        /// 调整材料价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 调整材料价格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bili xz = new bili();
            xz.ShowDialog();
            // The update runs only if xz.t is true once the bili dialog closes; otherwise nothing
            // changes.
            if (xz.t)
            {
                SQLiteDBHelper sd = new SQLiteDBHelper(SQLiteDBHelper.de);
                SQLiteDBHelper sd2 = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    string ide = dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString().Trim();
                    if (ide != "")
                    {
                    // xz.d is a percentage of the current cost: 110 turns a cost of 50 into 55,
                    // and 90 turns it into 45. Dividing by 100.0 keeps the fraction when d is an
                    // integer, so 95 gives 0.95 rather than 0. Selected heading rows (no mid) are
                    // skipped. Both files get the statement, as decailiao's save writes both.
                    string s = "update sm_dm set mcost=mcost*(" + xz.d / 100.0 + ")  where mid ='" + sqlText(dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString()) + "'";
                    sd.ExecuteNonQuery(s);
                    sd2.ExecuteNonQuery(s);
                    }
                }
                // Reloads so that the grid shows the recalculated costs.
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 获取多选材料ID
        /// </summary>
        /// <returns></returns>
        private List<string> mulitSelect()
        {
            // Returns two strings: the names, each followed by a comma, and the mids with the
            // leading comma removed. Two rows A(1) and B(2) give "A,B," and "1,2". The check uses
            // the last clicked row rather than row i. If nothing passes, mid stays null and Remove
            // throws.
            List<string> mids = new List<string>();
            string name = null;
            string mid = null;

            for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
            {
                if (getRowsDid() != "")
                {

                    name = name + dataGridViewX1.SelectedRows[i].Cells["name"].Value.ToString() + ",";
                    mid = mid + ',' + dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString();
                }
            }


            mids.Add(name);
            mids.Add(mid.Remove(0, 1));
            return mids;
        }

        /// <summary>
        /// Set on every mouse press in a cell, including the right click that opens the context
        /// menu, so menu actions apply to the row under the pointer. A header press sets -1.
        /// </summary>
        int iRows = -1;
        List<bool> add2up = new List<bool>();

        /// <summary>
        /// 确定是否赋值
        /// </summary>
        bool op = false;
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            iRows = e.RowIndex;

        }


        string Idd = "";

        int MouseC = 0;
        MouseEventArgs e2 = null;

        int selectionIdx = 0;
        int setfirst = -1;

        bool load = false;






        private void 加入预算书ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bid != null)
            {
                // A header click leaves iRows at -1, and there is no material to add.
                if (iRows < 0)
                {
                    return;
                }
                string givesort = giveSort.Text;
                string mid = dataGridViewX1.Rows[iRows].Cells[0].Value.ToString();
                // The duplicate key holds the quota, material, fixed "0", supply type and material
                // kind. Quota 12 with material 305 as 乙供 主材 gives ('12','305','0','乙供','主材'). The
                // same material can therefore be added again with a different giveSort or
                // materSort.
                string stb = "('" + bid + "','" + mid + "'" + ",'0','" + givesort + "'"+ ",'"+this.materSort.Text+"'" +  ")";
                if (!UpdateSql.Contains(stb))
                {
                    try
                    {
                        // 主材 rows go to CacheDt and every other materSort value goes to CacheSub.
                        // Both rows start with quantity 0, wastage 0 and d2mid -1, and take their
                        // price from the dinge column.
                        if (materSort.Text == "主材")
                        {
                            DataRow rows = GalnoRa.selreRen.CacheList.CacheDt.NewRow();
                            rows["WorkerSort"] = DBNull.Value;
                            rows["mName"] = dataGridViewX1.Rows[iRows].Cells["name"].Value.ToString();
                            rows["mBrand"] = dataGridViewX1.Rows[iRows].Cells["brand"].Value.ToString();
                            rows["Units"] = dataGridViewX1.Rows[iRows].Cells["unit"].Value.ToString();
                            rows["Price"] = dataGridViewX1.Rows[iRows].Cells["dinge"].Value.ToString();
                            rows["mNum"] = 0;
                            rows["mWastageRatio"] = 0.0;
                            rows["mTotal"] = DBNull.Value;
                            rows["mGiveSort"] = givesort;
                            rows["d2mid"] = -1;
                            rows["mcost"] = dataGridViewX1.Rows[iRows].Cells["cost"].Value.ToString();
                            rows["imgNum"] = DBNull.Value;
                            rows["mid"] = dataGridViewX1.Rows[iRows].Cells["mid"].Value.ToString();
                            rows["did"] = bid;
                            rows["mMaterSort"] = materSort.Text;
                            GalnoRa.selreRen.CacheList.CacheDt.Rows.Add(rows);
                        }
                        else
                        {
                            DataRow rows = GalnoRa.selreRen.CacheList.CacheSub.NewRow();
                            rows["WorkerSort"] = DBNull.Value;
                            rows["mName"] = dataGridViewX1.Rows[iRows].Cells["name"].Value.ToString();
                            rows["mBrand"] = dataGridViewX1.Rows[iRows].Cells["brand"].Value.ToString();
                            rows["Units"] = dataGridViewX1.Rows[iRows].Cells["unit"].Value.ToString();
                            rows["Price"] = dataGridViewX1.Rows[iRows].Cells["dinge"].Value.ToString();
                            rows["mNum"] = 0;
                            rows["mWastageRatio"] = 0.0;
                            rows["mTotal"] = DBNull.Value;
                            rows["mGiveSort"] = givesort;
                            rows["d2mid"] = -1;
                            rows["mcost"] = dataGridViewX1.Rows[iRows].Cells["cost"].Value.ToString();
                            rows["imgNum"] = DBNull.Value;
                            rows["mid"] = dataGridViewX1.Rows[iRows].Cells["mid"].Value.ToString();
                            rows["did"] = bid;
                            rows["mMaterSort"] = materSort.Text;
                            GalnoRa.selreRen.CacheList.CacheSub.Rows.Add(rows);
                        }

                        // The key is recorded only after the cache row was added. A failure is
                        // swallowed, the key is not recorded, and the same material can be tried
                        // again.
                        UpdateSql.Add(stb);
                        updinge.Text = stb;
                    }
                    catch { }

                }
                else
                {
                    MessageBox.Show("材料已经添加");
                }
            }
            else if (sortText != null)
            {
                addysh();
            }
        }

        /// <summary>
        /// 添加到预算
        /// </summary>
        private void addysh()
        {
                // Each selected row is handled on its own, with its own helper and its own
                // duplicate check. One rejected row does not stop the rest.
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    string id = "";
                    try
                    {
                        id = dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString().Trim();
                    }
                    catch
                    { }
                    if (id != "")
                    {
                        SQLiteDBHelper d = new SQLiteDBHelper(SQLiteDBHelper.de);

                        // A material may appear only once per section, whatever its b2 value.
                        DataTable dt = d.ExecuteDataTable("select oid from p_ysh where oid='" + sqlText(id) + "' and sortname='" + sqlText(sortText.TrimEnd()) + "'");

                        if (dt.Rows.Count == 0)
                        {
                            int sortorder = 0;
                            int sorto = 0;
                            // sorto copies the section's sortorder from its first row, or starts a
                            // new section at 1, so the new row joins the existing section.
                            DataTable dtso = d.ExecuteDataTable("select sortorder from p_ysh where sortname='" + sqlText(sortText.TrimEnd()) + "'");
                            if (dtso.Rows.Count > 0)
                            {
                                sorto = Convert.ToInt32(dtso.Rows[0][0]);
                                sortorder = dtso.Rows.Count + 1;
                            }
                            else
                            {
                                sortorder = 1; 
                                sorto = 1;
                            }

                            // Rows in the same section and sub-section whose sort2 is above dide
                            // move down by one. This frees the slot dide + 1 that the new row
                            // takes.
                            if (d.ExecuteDataTable("select oid from p_ysh where sortname='" + sqlText(sortText.TrimEnd()) + "'  and b2='" + sqlText(sorttext2.TrimEnd()) + "' and sort2>'"+dide+"'").Rows.Count  > 0)
                            {
                                d.ExecuteNonQuery("update p_ysh set sort2=sort2+1 where sortname='" + sqlText(sortText.TrimEnd()) + "' and b2='" + sqlText(sorttext2.TrimEnd()) + "' and sort2>'" + dide + "' ");
                            }
                            // dide is public, so its starting value can be set from outside the
                            // form. With dide = 3, rows at 4 and 5 become 5 and 6, and the new row
                            // gets 4. Each insert moves dide on, so a multi-row selection lands in
                            // consecutive positions.
                            dide++;

                            sortorder = dide;
                            // The row starts with quantity "0" and oc "1", with empty beizhu and
                            // ocost. mgivesort is the giveSort text followed by "材料", for example
                            // "乙供材料".
                            d.ExecuteNonQuery("insert into p_ysh(oid,onum,sortname,sortorder,oc,mgivesort,beizhu,ocost,sort2,b2) values('" + sqlText(id) + "','0','" + sqlText(sortText.TrimEnd()) + "','" + sorto + "','1','" + sqlText(this.giveSort.Text) + "材料','','','" + sortorder + "','" + sqlText(sorttext2.TrimEnd()) + "')");
                        }
                        else
                        {
                            MessageBox.Show("该区域已经包含此材料，相同区域不能重复添加同一材料！");
                        }
                    }
                }
                updinge.Text = System.DateTime.Now.ToString();

        }
        public int dide=0;

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The CellMouseDown of the same click has already set iRows, so a double click adds
            // the row under the pointer.
            加入预算书ToolStripMenuItem_Click(sender, e);
        }

        private void 清空材料库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After confirmation every sm_dm row is deleted. The grid is not reloaded, so it shows
            // the old rows until the next refresh.
            if(MessageBox.Show("你确实要清空材料库吗","",MessageBoxButtons.YesNo)==DialogResult.Yes)
            {

                SQLiteDBHelper sd = new SQLiteDBHelper(SQLiteDBHelper.de);
                    sd.ExecuteNonQuery("delete from sm_dm ");
            }
        }

    }
}
