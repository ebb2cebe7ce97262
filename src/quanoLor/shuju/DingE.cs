/*
 * Loads every row of dingelist from one of two SQLite databases on a background worker, keeps them
 * in table, and shows in the grid only the rows whose dming matches the library picked in
 * comboBoxEx2, narrowed by one filter at a time. The radio buttons and their boxes write a
 * "condition|sort" string into the static tabSql list and call datab, which rebuilds the grid from
 * table and lets install colour the rows. Menu items and double clicks act on the row last pressed
 * (iRows) or on the selected rows. They open AddDe, delete the rows' records from four tables, or
 * insert them into p_ysh under the dSort region or into sm_d2d under ysh. Edits and deletes reload
 * through getData, and filtering waits for that load; isload holds the library combo back until
 * then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using GalnoRa;

namespace quanoLor.shuju
{
    /// <summary>
    /// The constructor used sets the mode: xi makes the window read and delete in the lizi
    /// database, addde turns adding into sm_d2d links under ysh, and ysh preselects a region name.
    /// </summary>
    public class DingE : Base
    {
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 加入工程ToolStripMenuItem;
        private ToolStripMenuItem 增加定额ToolStripMenuItem;
        private ToolStripMenuItem 修改定额ToolStripMenuItem;
        private ToolStripMenuItem 查看定额ToolStripMenuItem;
        private ToolStripMenuItem 增加类似定额ToolStripMenuItem;
        private ToolStripMenuItem 删除定额ToolStripMenuItem;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private BackgroundWorker backgroundWorker1;
        private TextBoxX textBoxX1;
        private RadioButton radioButton5;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private ComboBoxEx dRegion;
        private TextBoxX dname;
        private ComboBoxEx dsmallsort;
        private RadioButton radioButton2;
        private ComboBoxEx dbigsort;
        private RadioButton radioButton1;
        private ComboBoxEx dSort;
        private LabelX labelX1;
        private Panel groupPanel1;
        private ButtonX buttonX1;
        private Panel panel1;
        private Label label3;
        private Label label2;
        /// <summary>
        /// A hidden, public label; addysh and addysh2 write into it the id of the last selected row
        /// they processed.
        /// </summary>
        public Label update;
        private DataGridView dataGridViewX1;
        private Label label1;
        private LabelX labelX2;
        private ComboBoxEx comboBoxEx1;
        private LabelX labelX3;
        private ComboBoxEx comboBoxEx2;
        private IContainer components = null;
        //存储Sql语句，在工程预算中增加定额使用
        List<string> UpdateSql = new List<string>();
        //记录该定额所属的预算名称
        private string ysh = "-1";
        //当前行
        private int selectRows = 0;
        //当前列
        private int scol = 0;
        /// <summary>
        /// Static, so all open DingE windows share one filter. Each filter builder clears the list
        /// before adding, so it holds at most one entry. datab splits that entry at '|' into a
        /// Select condition and a sort, e.g. "dbigsort='X'|s2,s3".
        /// </summary>
        private static List<string> tabSql = new List<string>();
        /// <summary>
        /// Set to 1 after a load from the de database; install uses a local variable of the same
        /// name instead.
        /// </summary>
        private int c = 0;
        /// <summary>
        /// Static: true while the 工种 filter is on with rows loaded, and RunWorkerCompleted
        /// re-checks radioButton2 from it, so a new window can open in that mode.
        /// </summary>
        public static bool check = false;

        /// <summary>
        /// The rows this window loaded, from lizi or de as xi picks.
        /// </summary>
        public DataTable table = null;
        /// <summary>
        /// Both databases are queried with this statement, so rows shown without a filter sort keep
        /// the s2, s3 order.
        /// </summary>
        private string mainSql = "  select * from dingelist  order by s2 ,s3";
        /// <summary>
        /// Row index of the last mouse press in the grid; it is -1 after a press on a column
        /// header, which the handlers test before using a row.
        /// </summary>
        int iRows = 0;
        //判断是否是加入线性工程定额
        bool xi = false;
        /// <summary>
        /// Set only by the two-argument constructor; makes 加入工程 and double clicks insert into
        /// sm_d2d under ysh.
        /// </summary>
        bool addde = false;
        //判断定额是否已经加载完毕
        bool isload = false;

        //构造方法
        public DingE()
        {
            InitializeComponent();
        }
        //该构造方法用于辨别加入线性工程定额和增加线性工程定额
        public DingE(int k)
        {
            // Sets xi, so the window loads and deletes in the lizi database and Load hides 加入工程.
            xi = true;
            InitializeComponent();
        }
        //该构造方法用于辨别加入线性工程定额和增加线性工程定额
        public DingE(string f, string f1, string f2)
        {
            // Has the same effect as DingE(int): only xi is set.
            xi = true;
            InitializeComponent();
        }
        //构造方法
        public DingE(string ysh2)
        {
            // ysh2 is the region name that dataCombox and dataCombox2 preselect; any value other
            // than "-1" also makes a double click add the selected rows through addysh.
            this.ysh = ysh2;
            InitializeComponent();
        }

        //构造方法
        public DingE(string ysh2, string addde2)
        {
            // Here ysh is written as the did of each sm_d2d row that addysh2 inserts, and Load
            // renames the menu item to 加入定额 because addde is set.
            this.ysh = ysh2;
            InitializeComponent();
            this.addde = true;
        }

        //转义Sql字符串中的单引号
        private static string sqlText(string s)
        {
            // Doubles single quotes so a value stays a single SQLite or row-filter string literal.
            // Null becomes an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DingE_Load(object sender, EventArgs e)
        {
            // Resetting here makes the check below always start a fresh background load.
            table = null;
            try
            {
                // Binds the library list from the lizi database; if this fails, the error is
                // ignored and the combo stays empty.
                SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                comboBoxEx2.DataSource = sh.ExecuteDataTable("select rtrim(galnora) as n from sm_dku    group by galnora");
                comboBoxEx2.ValueMember = "n";
                comboBoxEx2.DisplayMember = "n";

            }
            catch
            {
            }
            //是线性工程中的定额，需要隐藏相关控件
            if (xi)
            {
                this.加入工程ToolStripMenuItem.Visible = false;
            }
            //向定额中加入定额时，修改菜单文字
            if (addde)
            {
                this.加入工程ToolStripMenuItem.Text = "加入定额";
               
            }

            if (table == null)
            {
                // The grid is bound in RunWorkerCompleted and not here, because the load runs
                // asynchronously.
                getData();
            }
            else
            {
                datab("");
                if (check)
                {
                    radioButton2.Checked = true;
                }
                radioButton1.Checked = true;
            }
            // These run while the load may still be in progress; they only fill the region combos.
            dataCombox();
            dataCombox2();
            try
            {

                // Rebinds the library list from smDb; on success it replaces the lizi list, and
                // its TextChanged refilters only once isload is set.
                comboBoxEx2.DataSource = smDb.Query("select rtrim(galnora) as n from sm_dku  group by galnora").Tables[0];
                comboBoxEx2.ValueMember = "n";
                comboBoxEx2.DisplayMember = "n";

            }
            catch
            {
            }

            // Level is searched as a plain substring: without menu_dingeshezhixg the edit item is
            // hidden, and without menu_dingeshezhisc the delete item is hidden.
            if (UserInfo.Level != "admin")
            {
                if (UserInfo.Level.IndexOf("menu_dingeshezhixg") == -1)
                {
                    修改定额ToolStripMenuItem.Visible = false;
                }
                if (UserInfo.Level.IndexOf("menu_dingeshezhisc") == -1)
                {
                    删除定额ToolStripMenuItem.Visible = false;
                }

            }
        }

        //获取定额库数据
        public void getData()
        {
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
            }
            // DoWork fills table off the UI thread; datab runs in RunWorkerCompleted once the rows
            // are in.
            backgroundWorker1.RunWorkerAsync();

        }

        /// <summary>
        /// 定额子项目类别
        /// </summary>
        private void dataCombox()
        {
            // Region names come from table dn of the info database; with ysh set, its text is
            // typed into the combo even when dn lacks that name.
            SQLiteDBHelper helper = new SQLiteDBHelper(SQLiteDBHelper.info);
            dSort.DataSource = helper.ExecuteDataTable("select rtrim(n) as s from dn");
            dSort.DisplayMember = "s";
            dSort.ValueMember = "s";
            if (ysh != "-1")
            {
                dSort.Text = ysh;
            }
        }

        /// <summary>
        /// 定额子项目类别
        /// </summary>
        private void dataCombox2()
        {
            // Same steps as dataCombox, but fills the parent-region combo from dn2.
            SQLiteDBHelper helper = new SQLiteDBHelper(SQLiteDBHelper.info);
            comboBoxEx1.DataSource = helper.ExecuteDataTable("select rtrim(n) as s from dn2");
            comboBoxEx1.DisplayMember = "s";
            comboBoxEx1.ValueMember = "s";
            if (ysh != "-1")
            {
                comboBoxEx1.Text = ysh;
            }
        }

        /// <summary>
        /// 绑定定额库数据
        /// </summary>
        public void datab(string sql)
        {
            // Starts empty, so while table is still null the grid is bound to a table with no
            // columns or rows.
            DataTable newTable = new DataTable();
            if (table != null)
            {
                // Clone copies the schema only; the matching rows are added below as value copies.
                newTable = table.Clone();
                if (tabSql.Count != 0)
                {
                    string tabsql = tabSql[0];
                    if (tabSql.Count == 2)
                    {
                        tabsql = tabSql[0] + " and " + tabSql[1];
                    }
                    DataRow[] dr;
                    // The part before '|' is the condition and the part after it is the Select
                    // sort, e.g. "dname like '%ab%' |s2 ,s3" gives condition "dname like '%ab%' "
                    // and sort "s2 ,s3".
                    string[] tb = tabsql.Split('|');
                    if (tb.Length > 1)
                    {
                        // The dming condition on the chosen library is always joined to the
                        // filter, so a filter never shows rows of another library.
                        dr = table.Select(" dming='" + sqlText(comboBoxEx2.Text) + "'  and " + tb[0], tb[1]);
                    }
                    else
                    {
                        dr = table.Select(" dming='" + sqlText(comboBoxEx2.Text) + "'  and " + tabsql);
                    }
                    for (int i = 0; i < dr.Length; i++)
                    {

                        newTable.Rows.Add(dr[i].ItemArray);
                    }
                }
                else
                {
                    // Without a filter, every row of the chosen library is shown in table order.
                    DataRow[] dr = table.Select(" dming='" + sqlText(comboBoxEx2.Text) + "'");
                    for (int i = 0; i < dr.Length; i++)
                    {

                        newTable.Rows.Add(dr[i].ItemArray);
                    }
                }
            }
            // Column widths scale with the grid width against a 1250-pixel layout. At width 1235,
            // bl is 0.988, which gives 148, 158, 356 and 296 for the name, explanation,
            // construction note and budget note columns.
            float bl = dataGridViewX1.Width / (1250f);
            int name = 150;
            int zuofazusu2 = 160;
            int zuofazusu4 = 360;
            
            int budgetE = 300;

            name = Convert.ToInt16(150 * bl);
            zuofazusu2 = Convert.ToInt16(160f * bl);
            zuofazusu4 = Convert.ToInt16(360f * bl);
            budgetE = Convert.ToInt16(300f * bl);
            //初始化列
            // 定义选定列 
            DataGridViewCheckBoxColumn checkboxcolum = new DataGridViewCheckBoxColumn();
            checkboxcolum.Name = "ck"; checkboxcolum.HeaderText = "选定";
            checkboxcolum.Width = 50;
            checkboxcolum.ReadOnly = false;
            DataGridViewTextBoxColumn did = new DataGridViewTextBoxColumn();
            did.DataPropertyName = "did";
            did.HeaderText = "did";
            did.Name = "did";
            did.Visible = false;
            DataGridViewTextBoxColumn dNum = new DataGridViewTextBoxColumn();
            dNum.DataPropertyName = "dNum";
            dNum.HeaderText = "编号";
            dNum.Name = "dNum";
            dNum.Width = 79;
            DataGridViewTextBoxColumn dname = new DataGridViewTextBoxColumn();
            dname.DataPropertyName = "dname";
            dname.HeaderText = "项目名称";
            dname.Name = "dname";
            dname.Width = name;
            DataGridViewTextBoxColumn dRegion = new DataGridViewTextBoxColumn();
            dRegion.DataPropertyName = "dRegion";
            dRegion.Name = "dRegion";
            dRegion.Width = 60;
            dRegion.HeaderText = "工种";
            dRegion.Visible = false;
            DataGridViewTextBoxColumn dExplain = new DataGridViewTextBoxColumn();
            dExplain.DataPropertyName = "dExplain";
            dExplain.HeaderText = "项目说明";
            dExplain.Name = "dExplain";
            dExplain.Width = zuofazusu2;
            DataGridViewTextBoxColumn dUnit = new DataGridViewTextBoxColumn();
            dUnit.DataPropertyName = "dUnit";
            dUnit.HeaderText = "单位";
            dUnit.Name = "dUnit";
            dUnit.Width = 60;
            DataGridViewTextBoxColumn dTotalMarket = new DataGridViewTextBoxColumn();
            dTotalMarket.DataPropertyName = "dTotalMarket";
            dTotalMarket.HeaderText = "基价";
            dTotalMarket.Name = "dTotalMarket";
            dTotalMarket.DefaultCellStyle.Format = "C2";
            dTotalMarket.Width = 100;
            DataGridViewTextBoxColumn dStructExplain = new DataGridViewTextBoxColumn();
            dStructExplain.DataPropertyName = "dStructExplain";
            dStructExplain.HeaderText = "施工说明";
            dStructExplain.Name = "dStructExplain";
            dStructExplain.Width = zuofazusu4;
            DataGridViewTextBoxColumn dBudgetExplain = new DataGridViewTextBoxColumn();
            dBudgetExplain.DataPropertyName = "dBudgetExplain";
            dBudgetExplain.HeaderText = "预算说明";
            dBudgetExplain.Name = "预算说明";
            dBudgetExplain.Width = budgetE;
            DataGridViewTextBoxColumn dbigsort = new DataGridViewTextBoxColumn();
            dbigsort.DataPropertyName = "dbigsort";
            dbigsort.Visible = false;
            DataGridViewTextBoxColumn dsmallsort = new DataGridViewTextBoxColumn();
            dsmallsort.DataPropertyName = "dsmallsort";
            dsmallsort.Visible = false;

            DataGridViewTextBoxColumn dingSort = new DataGridViewTextBoxColumn();
            dingSort.DataPropertyName = "s3";
            dingSort.Visible = false;
            DataGridViewTextBoxColumn dsort1 = new DataGridViewTextBoxColumn();
            dsort1.Visible = false;
            dsort1.DataPropertyName = "s1";
            dsort1.Name = "s1";

            DataGridViewTextBoxColumn dsort2 = new DataGridViewTextBoxColumn();
            dsort2.DataPropertyName = "s2";
            dsort2.Name = "s2";
            dsort2.Visible = false;

            DataGridViewTextBoxColumn dming = new DataGridViewTextBoxColumn();
            dming.Visible = false;
            dming.DataPropertyName = "dming";
            dming.Name = "dming";

 
            
            //绑定数据源
            dataGridViewX1.DataSource = newTable;
            //表格清空
            this.dataGridViewX1.AutoGenerateColumns = false;
            // Binding may have generated columns automatically; clearing them and adding this
            // fixed list sets order, headers and hidden fields. did and s1 must stay as named
            // columns because handlers and install read those cells by name.
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { did, dNum, dname, dExplain, dUnit, dTotalMarket, dRegion, dStructExplain, dBudgetExplain, dbigsort, dsmallsort, dingSort,
                dsort1,dsort2,dming});
            try
            {
                // Restores the scroll position and current row saved by selecRows; an index beyond
                // the new row count throws, and that error is ignored.
                dataGridViewX1.FirstDisplayedScrollingRowIndex = scol;
            }
            catch
            {
            }
            try
            {
                // Column 1 is dNum, the first visible column, because the hidden did column cannot
                // hold the current cell.
                dataGridViewX1.CurrentCell = dataGridViewX1[1, selectRows];
            }
            catch
            {

            }
            // Runs after binding because it styles the grid rows just created.
            install();
        }

        public void install()
        {
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                int c = i;
                String qingdan = null;
                try
                {
                    // s1 marks the kind of row. A null cell throws and is ignored, and an empty
                    // value matches no branch, so such rows keep the default style.
                    qingdan = dataGridViewX1.Rows[i].Cells["s1"].Value.ToString().Trim();
                }
                catch
                {
                }

                // Kinds 0 and 1 are locked and shaded blue or yellow. Kind 2 rows alternate by
                // grid index, e.g. row 3 is white and row 4 light blue.
                if (qingdan == "0")
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else if (qingdan == "1")
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                }
                else if (qingdan == "2")
                {

                    if (c % 2 == 1)
                    {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    c--;
                } 
            }
            // Counts the whole loaded table, all libraries included, against the rows shown.
            label1.Text = "定额数据共" + Convert.ToString(table.Rows.Count) + "条，显示数据" + Convert.ToString(dataGridViewX1.Rows.Count) + "条";
        }

        //从数据库中获取定额数据
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a worker thread and only fills the table. Binding waits for
            // RunWorkerCompleted, which runs on the UI thread. xi picks the lizi database,
            // otherwise de.
            if (xi)
            {
                SQLiteDBHelper helper = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                table = helper.ExecuteDataTable(mainSql, null);
            }
            else
            {
                SQLiteDBHelper helper = new SQLiteDBHelper(SQLiteDBHelper.de);
                table = helper.ExecuteDataTable(mainSql, null);
                c = 1;
            }
            // Set on the worker thread once table is assigned; from then on, a change in
            // comboBoxEx2 refilters.
            isload = true;
        }

        //数据加载完成后，处理相关问题
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Rebinds with the current tabSql filter, which is kept across the reload.
            datab("");
            // check is static, so region mode left on in an earlier window is switched on again
            // here; checking radioButton2 rebuilds its region list.
            if (check)
            {
                radioButton2.Checked = true;
            }
        }
        /// <summary>
        /// 添加定额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 增加定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the position so datab can restore it after the reload; with no current
                // cell this throws and is ignored.
                selecRows();
            }
            catch
            {
            }
            // The dialog gets the current library text in leibie; after it closes, getData reloads
            // all rows.
            AddDe de = new AddDe();
            de.leibie = comboBoxEx2.Text;
            de.Text = "增加定额";
            de.ShowDialog();
            getData();
        }

        private void selecRows()
        {
            // Throws when the grid has no current cell; 增加定额 and 修改定额 catch that.
            selectRows = dataGridViewX1.CurrentCell.RowIndex;
            // scol holds the first displayed row index, which datab restores as the scroll
            // position.
            scol = dataGridViewX1.FirstDisplayedScrollingRowIndex;
        }
        //按显示全部
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Dropping the filter and rebinding shows every row of the current library.
                tabSql.Clear();
                datab("");
            }
            catch
            {
            }
        }

        //按分部查询定额
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking only disables the combo and clears check.
                if (!radioButton2.Checked)
                {
                    dRegion.Enabled = false;
                    check = false;
                }
                else
                {
                    dRegion.Enabled = true;
                    // The old filter is dropped, but the grid is not rebound; the rows change once
                    // dRegion's text changes.
                    tabSql.Clear();

                    if (table == null)
                    {
                        datab(mainSql);
                    }
                    else
                    {
                        // loadSort needs the loaded table, so check is set only when rows exist.
                        loadSort();
                        check = true;
                    }
                }
            }
            catch
            {
            }
        }

        //加载分部Item
        private void loadSort()
        {
            dRegion.Items.Clear();
            // Collects the distinct non-null dregion values of the whole table, all libraries
            // included, in first-seen order; lb only tracks the strings already added.
            DataRow[] f1 = table.Select("dregion is not NULL");
            List<string> lb = new List<string>();
            for (int i = 0; i < f1.Length; i++)
            {
                if (!lb.Contains(f1[i]["dregion"].ToString()))
                {
                    lb.Add(f1[i]["dregion"].ToString());
                    dRegion.Items.Add(f1[i]["dregion"]);
                }
            }
            lb.Clear();
        }

        //获取大类型数据
        private void getDa()
        {
            // Unlike loadSort, this reads the rows now bound to the grid, so the big-sort list
            // follows the current library and filter. 'dbigSort' finds column dbigsort because
            // DataTable column names are matched without regard to case.
            DataRow[] f1 = (((dataGridViewX1.DataSource) as DataTable)).Select("dbigsort is not NULL");
            List<string> lb = new List<string>();
            dbigsort.Items.Clear();
            for (int i = 0; i < f1.Length; i++)
            {
                if (!lb.Contains(f1[i]["dbigSort"].ToString()))
                {
                    lb.Add(f1[i]["dbigSort"].ToString());
                    dbigsort.Items.Add(f1[i]["dbigSort"]);
                }
            }
            lb.Clear();
        }

        //选择分类，查询定额
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton4.Checked)
                {
                    // Both combos are enabled together, and the big-sort list is rebuilt from the
                    // rows on screen each time this mode is chosen.
                    dbigsort.Enabled = true;
                    dsmallsort.Enabled = true;
                    getDa();
                }
                else
                {
                    dbigsort.Enabled = false;
                    dsmallsort.Enabled = false;
                }
            }
            catch
            {
            }
        }

        //按大类型查询定额
        private void dbigsort_TextChanged(object sender, EventArgs e)
        {
            // '|' is removed because datab splits filters at it, and '[' is removed before the
            // text goes into a Select expression. Writing Text back raises TextChanged again, and
            // the nested call filters with the stripped text.
            dbigsort.Text = dbigsort.Text.Replace("[", "");
            dbigsort.Text = dbigsort.Text.Replace("|", "");

            try
            {

                GetBigSort();

                datab("");
            }
            catch
            {
            }
        }
        //按大类型分类
        private void GetBigSort()
        {
            tabSql.Clear();

            if (radioButton4.Checked)
            {
                if (dbigsort.Text != null)
                {
                    //不为空时,sql语句生成;
                    string se = "dbigsort='" + sqlText(dbigsort.Text) + "'|s2,s3";
                    if (!tabSql.Contains(se))
                    {
                        tabSql.Add(se);
                    }
                    // The small-sort list is refilled from the whole table, all libraries
                    // included, for the chosen big sort only.
                    DataRow[] f1 = table.Select("dsmallsort is not NULL and dbigsort='" + sqlText(dbigsort.Text) + "'");
                    List<string> lb = new List<string>();
                    dsmallsort.Items.Clear();
                    for (int i = 0; i < f1.Length; i++)
                    {
                        if (!lb.Contains(f1[i]["dsmallsort"].ToString()))
                        {
                            lb.Add(f1[i]["dsmallsort"].ToString());
                            dsmallsort.Items.Add(f1[i]["dsmallsort"]);
                        }
                    }
                    lb.Clear();
                }
            }
        }

        private void dsmallsort_TextChanged(object sender, EventArgs e)
        {
            dsmallsort.Text = dsmallsort.Text.Replace("[", "");
            dsmallsort.Text = dsmallsort.Text.Replace("|", "");
            try
            {
                GetSmallSort();
                datab("");
            }
            catch
            {
            }
        }

        //按小类型分类
        private void GetSmallSort()
        {
            tabSql.Clear();
            if (radioButton4.Checked)
            {
                // Both sorts must match, e.g. "dbigSort='X' and dsmallsort='Y'|s2 ,s3"; an empty
                // big-sort box matches only rows whose dbigsort is an empty string.
                string se = "dbigSort='" + sqlText(dbigsort.Text) + "' and dsmallsort='" + sqlText(dsmallsort.Text) + "'|s2 ,s3";
                if (!tabSql.Contains(se))
                {
                    tabSql.Add(se);
                }
            }
        }

        //按工种查询定额
        private void dRegion_TextChanged(object sender, EventArgs e)
        {
            dRegion.Text = dRegion.Text.Replace("[", "");
            dRegion.Text = dRegion.Text.Replace("|", "");
            // GetClass builds the filter only in region mode; datab rebinds in any mode.
            GetClass();
            datab("sql");

        }

        //按工种方式查询定额
        private void GetClass()
        {
            tabSql.Clear();
            if (radioButton2.Checked)
            {
                if (dRegion.Text != null)
                {
                    //不为空时,sql语句生成;
                    string se = "(dregion is null or dregion='" + sqlText(dRegion.Text) + "')|s2 ,s3";
                    if (!tabSql.Contains(se))
                    {
                        tabSql.Add(se);
                    }
                }
            }
        }

        //右击datagridview时，获取行
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any mouse button records the row, so a right click picks the row the context menu
            // acts on; e.RowIndex is -1 on a column header.
            iRows = e.RowIndex;
        }

        //修改定额
        private void 修改定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
            }
            catch
            {
            }
            try
            {
                // Acts on the last pressed row, not the selection. Any failure, including iRows of
                // -1, is swallowed, and then no reload follows.
                int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["did"].Value);
                AddDe he = new AddDe(did);
                he.leibie = comboBoxEx2.Text;
                he.Text = "修改定额";
                he.ShowDialog();
                getData();
            }
            catch
            {
            }
        }

        //查看定额
        private void 查看定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["did"].Value);
                // The row is opened with the true flag, and no reload follows this dialog.
                AddDe he = new AddDe(true, did);
                he.leibie = comboBoxEx2.Text;
                he.Text = "查看定额";
                he.ShowDialog();
            }
            catch
            {
            }
        }
                
        //增加类似定额
        private void 增加类似定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs a current cell and a valid iRows; errors here are not caught.
            selecRows();
            int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["did"].Value);
            string dNum = dataGridViewX1.Rows[iRows].Cells["dNum"].Value.ToString();
            // Passes both the id and the item number of the pressed row to the dialog, then
            // reloads.
            AddDe de = new AddDe(did, dNum);
            de.leibie = comboBoxEx2.Text;
            de.Text = "增加类似定额";
            de.ShowDialog();
            getData();
        }

        private string getRowsDid()
        {
            // Returns "" when iRows is -1 or out of range or the cell is empty, so callers use it
            // as a test that a row is present.
            string result="";
            try
            {
                result = dataGridViewX1.Rows[iRows].Cells["did"].Value.ToString().Trim();
            }
            catch
            {
            }
            return result;
        }

        //删除定额
        private void 删除定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string devicerycode = null;
            string name = null;
            List<DataGridViewRow> list = new List<DataGridViewRow>();
            // Collects the dNum of every selected row for the prompt, e.g. rows A1 and A2 give
            // "A1,A2,". The iRows test depends on the last press, not on row i.
            for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
            {
                if (iRows != -1)
                {
                    devicerycode = devicerycode + dataGridViewX1.SelectedRows[i].Cells["dNum"].Value.ToString() + ",";
                }
            }
            // Null means nothing was collected, either because nothing is selected or because the
            // last press was on a header; "," is one selected row with an empty number.
            if (devicerycode == null || devicerycode == ",")
            {
                MessageBox.Show("分类不能删除");
            }
            else
            {
                if (MessageBox.Show("确定删除" + devicerycode, "删除", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    SQLiteDBHelper helper = null;
                    // Rows are deleted from the same database the list was loaded from.
                    if (xi)
                    {
                        helper = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                    }
                    else
                    {
                        helper = new SQLiteDBHelper(SQLiteDBHelper.de);
                    }
                    try
                    {
                        for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                        {
                            if (iRows != -1)
                            {
                                // Each selected did is removed from sm_d and from the three tables
                                // keyed by did.
                                helper.ExecuteNonQuery("delete from sm_d where did='" + sqlText(dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString()) + "'");
                                helper.ExecuteNonQuery("delete from sm_d2m where did='" + sqlText(dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString()) + "'");
                                helper.ExecuteNonQuery("delete from sm_d2p where did='" + sqlText(dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString()) + "'");
                                helper.ExecuteNonQuery("delete from sm_d2j where did='" + sqlText(dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString()) + "'");
                            }
                        }

                        // Clearing table and reloading rebuilds the grid from the database with
                        // the current filter.
                        table = null;
                        getData();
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
                // Drops the cached rows so the grid is rebuilt from a fresh load, keeping the
                // current filter.
                table = null;
                getData();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 定额添加到预算中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 加入工程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With addde the selection is linked under ysh; otherwise the rows are added to the
            // dSort region and the region name is stored in dn.
            if (addde)
            {
                addysh2();
            }
            else
            {
                addysh();
                // A new, non-empty region name is stored in dn so that dataCombox lists it next time.
                SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.info);
                DataTable dt = sh.ExecuteDataTable("select n from dn where n = '" + sqlText(dSort.Text) + "'");
                if (dt.Rows.Count == 0 && dSort.Text.Trim() != "")
                {
                    sh.ExecuteNonQuery("insert into dn(n) values('" + sqlText(dSort.Text) + "')");
                }

            }
        }

        private void addysh2()
        {
            // getRowsDid tests the last pressed row, while the loop below works on the selected
            // rows.
            if (iRows != -1 && getRowsDid()!="")
            {
                string zj = "99999999.99";
                List<string> arr = new List<string>();
                string did = "";
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    try
                    {
                        did = dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString();
                    }
                    catch
                    {
                    }
                    if (did != "")
                    {
                        // Each selected id goes in as oid with onum '0' under the parent id ysh,
                        // always in the de database whatever xi is.
                        string sql = " insert into sm_d2d(did,oid,onum) values('" + sqlText(ysh) + "','" + sqlText(did) + "','0')";
                        SQLiteDBHelper helper = new SQLiteDBHelper(SQLiteDBHelper.de);

                        helper.ExecuteNonQuery(sql);
                        update.Text = did;
                    }
                }
            }
        }

        private void addysh()
        {
            // A region name is required before any row is added.
            if (dSort.Text.Trim() == "")
            {
                MessageBox.Show("请输入区域名称");
                return;
            }
            if (iRows != -1 && getRowsDid()!="")
            {
                string did = "";
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    try
                    {
                        did = dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString();
                        SQLiteDBHelper helper = new SQLiteDBHelper(SQLiteDBHelper.de);
                        // dt tells whether this item is already in the region, which decides
                        // between the insert and the warning below.
                        DataTable dt = helper.ExecuteDataTable("select oid from p_ysh where oid='" + sqlText(did) + "' and sortname='" + sqlText(dSort.Text) + "'");

                        int sortOrder = 0;
                        int soc = 0;
                        DataTable dtSort = helper.ExecuteDataTable("select sortorder from p_ysh where sortname='" + sqlText(dSort.Text) + "'");
                        // An existing region keeps its sortorder, read from its first row, and the
                        // item goes after the region's members; a new region is numbered after the
                        // existing ones. E.g. region A with 3 rows and sortorder 2 gives 2 and 4;
                        // a new region beside 2 others gives 3 and 1; an empty p_ysh gives 1 and
                        // 1.
                        if (dtSort.Rows.Count > 0)
                        {
                            sortOrder = Convert.ToInt32(dtSort.Rows[0][0]);
                            soc = dtSort.Rows.Count + 1;
                        }
                        else
                        {
                            // Grouping by sortname yields one row per region, so Rows.Count is the
                            // number of regions.
                            DataTable hasDt = helper.ExecuteDataTable("select sortorder from p_ysh group by sortname");
                            if (hasDt.Rows.Count > 0)
                            {
                                sortOrder = hasDt.Rows.Count + 1;
                                soc = 1;
                            }
                            else
                            {
                                sortOrder = 1;
                                soc = 1;
                            }
                        }


                        if (dt.Rows.Count == 0)
                        {
                            // UpdateSql holds the unescaped text of each insert made by this
                            // window, keyed by id, region and parent region; a repeat is skipped
                            // without a message. The executed statement differs from that text: it
                            // writes sortOrder, and soc into sort2, where the stored text has
                            // '99'.
                            if (UpdateSql.Contains("insert into p_ysh(oid,onum,sortname,sortorder,oc,mgivesort,beizhu,ocost,b2) values('" + did + "','" + 0 + "','" + dSort.Text + "','99','0','','','','" + comboBoxEx1.Text + "')"))
                            {
                            }
                            else
                            {
                                UpdateSql.Add("insert into p_ysh(oid,onum,sortname,sortorder,oc,mgivesort,beizhu,ocost,b2) values('" + did + "','" + 0 + "','" + dSort.Text + "','99','0','','','','" + comboBoxEx1.Text + "')");
                                helper.ExecuteNonQuery("insert into p_ysh(oid,onum,sortname,sortorder,oc,mgivesort,beizhu,ocost,sort2,b2) values('" + sqlText(did) + "','" + 0 + "','" + sqlText(dSort.Text) + "','" + sortOrder + "','0','','','','" + soc + "','" + sqlText(comboBoxEx1.Text) + "')");
                            }
                        }
                        else
                        {
                            // Shown for each selected row already in the region; the other
                            // selected rows are still added.
                            MessageBox.Show("该区域已经包含此定额，相同区域不能重复添加同一定额！");
                        }
                    }
                    catch
                    {
                    }
                    // update ends up holding the id of the last selected row, whether its insert
                    // ran or not.
                    update.Text = did;
                }
            }
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            
            // Deletes the region name typed in dSort from dn and rebinds the list; p_ysh rows
            // under that name are left as they are.
            SQLiteDBHelper helper = new SQLiteDBHelper(SQLiteDBHelper.info);
            helper.ExecuteNonQuery("delete from dn where n='" + sqlText(dSort.Text) + "'");
            dataCombox();
        }

        //通过工程名称查询
        private void dname_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // getName changes the filter only in name mode; datab rebinds either way.
                getName();
                datab("");

            }
            catch
            {

            }

        }

        private void getName()
        {
            if (radioButton3.Checked)
            {
                tabSql.Clear();
                if (dname.Text.Trim() != null)
                {
                    // '%' on both sides gives a substring match, e.g. "ab" keeps every name
                    // containing ab; an empty box gives '%%', which keeps all non-null names.
                    string se = "dname like '%" + dname.Text + "%' |s2 ,s3";
                    if (!tabSql.Contains(se))
                    {
                        tabSql.Add(se);
                    }

                }
                else
                {
                }
            }
        }

        //选择按名称查询定额
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables the box; the filter is built when its text changes.
            if (radioButton3.Checked)
            {
                dname.Enabled = true;
            }
            else
            {
                dname.Enabled = false;
            }
        }

        //选择按编号查询定额
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                textBoxX1.Enabled = true;
            }
            else
            {
                textBoxX1.Enabled = false;
            }
        }

        //通过编号查询
        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            try
            {

                getNum();
                datab("");

            }
            catch
            {

            }

        }

        private void getNum()
        {
            if (radioButton5.Checked)
            {
                tabSql.Clear();
                if (textBoxX1.Text.Trim() != null)
                {
                    // Uses the same substring match as getName, on the item number.
                    string se = "dNum like '%" + textBoxX1.Text + "%' |s2 ,s3";
                    if (!tabSql.Contains(se))
                    {
                        tabSql.Add(se);
                    }

                }
                else
                {
                }
            }
        }

        //双击定额，加入预算或查看定额
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // With a composite item or a target region set, a double click adds the selected rows
            // as 加入工程 does. Otherwise it opens the clicked item read-only.
            if (addde)
            {
                addysh2();
            }
            else if (ysh != "-1")
            {
                addysh();
            }
            else if (iRows != -1)
            {
                // iRows comes from the CellMouseDown of this same click, so the -1 test skips
                // double clicks on the header.
                int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["did"].Value);
                AddDe he = new AddDe(true, did);
                he.leibie = comboBoxEx2.Text;
                he.Text = "查看定额";
                he.ShowDialog();
            }
        }

        //删除定额处理中心左侧的定额类型（大类型中的一项）
        private void button1_Click(object sender, EventArgs e)
        {
            // Same steps as buttonX1_Click, for the parent-region list in dn2 and comboBoxEx1.
            SQLiteDBHelper helper = new SQLiteDBHelper(SQLiteDBHelper.info);
            helper.ExecuteNonQuery("delete from dn2 where n='" + sqlText(comboBoxEx1.Text) + "'");
            dataCombox2();
        }

        //定额库改变时，重新筛选定额
        private void comboBoxEx2_TextChanged(object sender, EventArgs e)
        {
            // Binding the library list during Load sets this text before any rows exist; isload
            // holds off datab until the first load has filled table.
            if (isload)
            {
                datab("");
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
        /// Designer layout. The worker has cancellation switched on, which CancelAsync in getData
        /// needs. 增加类似定额 and 删除定额 start hidden. The grid is read-only, selects full rows and uses
        /// contextMenuStrip1 as its menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.加入工程ToolStripMenuItem = new ToolStripMenuItem();
            this.增加定额ToolStripMenuItem = new ToolStripMenuItem();
            this.修改定额ToolStripMenuItem = new ToolStripMenuItem();
            this.查看定额ToolStripMenuItem = new ToolStripMenuItem();
            this.增加类似定额ToolStripMenuItem = new ToolStripMenuItem();
            this.删除定额ToolStripMenuItem = new ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new ToolStripMenuItem();
            this.backgroundWorker1 = new BackgroundWorker();
            this.textBoxX1 = new TextBoxX();
            this.radioButton5 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.dRegion = new ComboBoxEx();
            this.dname = new TextBoxX();
            this.dsmallsort = new ComboBoxEx();
            this.radioButton2 = new RadioButton();
            this.dbigsort = new ComboBoxEx();
            this.radioButton1 = new RadioButton();
            this.dSort = new ComboBoxEx();
            this.labelX1 = new LabelX();
            this.groupPanel1 = new Panel();
            this.labelX3 = new LabelX();
            this.comboBoxEx2 = new ComboBoxEx();
            this.labelX2 = new LabelX();
            this.comboBoxEx1 = new ComboBoxEx();
            this.buttonX1 = new ButtonX();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.label2 = new Label();
            this.update = new Label();
            this.dataGridViewX1 = new DataGridView();
            this.label1 = new Label();
            this.contextMenuStrip1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.加入工程ToolStripMenuItem,
            this.增加定额ToolStripMenuItem,
            this.修改定额ToolStripMenuItem,
            this.查看定额ToolStripMenuItem,
            this.增加类似定额ToolStripMenuItem,
            this.删除定额ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(143, 158);
            // 
            // 加入工程ToolStripMenuItem
            // 
            this.加入工程ToolStripMenuItem.Name = "加入工程ToolStripMenuItem";
            this.加入工程ToolStripMenuItem.Size = new Size(142, 22);
            this.加入工程ToolStripMenuItem.Text = "加入预算";
            this.加入工程ToolStripMenuItem.Click += new EventHandler(this.加入工程ToolStripMenuItem_Click);
            // 
            // 增加定额ToolStripMenuItem
            // 
            this.增加定额ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.增加24;
            this.增加定额ToolStripMenuItem.Name = "增加定额ToolStripMenuItem";
            this.增加定额ToolStripMenuItem.Size = new Size(142, 22);
            this.增加定额ToolStripMenuItem.Text = "增加定额";
            this.增加定额ToolStripMenuItem.Click += new EventHandler(this.增加定额ToolStripMenuItem_Click);
            // 
            // 修改定额ToolStripMenuItem
            // 
            this.修改定额ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.修改24;
            this.修改定额ToolStripMenuItem.Name = "修改定额ToolStripMenuItem";
            this.修改定额ToolStripMenuItem.Size = new Size(142, 22);
            this.修改定额ToolStripMenuItem.Text = "修改定额";
            this.修改定额ToolStripMenuItem.Click += new EventHandler(this.修改定额ToolStripMenuItem_Click);
            // 
            // 查看定额ToolStripMenuItem
            // 
            this.查看定额ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.查找24_1;
            this.查看定额ToolStripMenuItem.Name = "查看定额ToolStripMenuItem";
            this.查看定额ToolStripMenuItem.Size = new Size(142, 22);
            this.查看定额ToolStripMenuItem.Text = "查看定额";
            this.查看定额ToolStripMenuItem.Click += new EventHandler(this.查看定额ToolStripMenuItem_Click);
            // 
            // 增加类似定额ToolStripMenuItem
            // 
            this.增加类似定额ToolStripMenuItem.Name = "增加类似定额ToolStripMenuItem";
            this.增加类似定额ToolStripMenuItem.Size = new Size(142, 22);
            this.增加类似定额ToolStripMenuItem.Text = "增加类似定额";
            this.增加类似定额ToolStripMenuItem.Visible = false;
            this.增加类似定额ToolStripMenuItem.Click += new EventHandler(this.增加类似定额ToolStripMenuItem_Click);
            // 
            // 删除定额ToolStripMenuItem
            // 
            this.删除定额ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.删除24;
            this.删除定额ToolStripMenuItem.Name = "删除定额ToolStripMenuItem";
            this.删除定额ToolStripMenuItem.Size = new Size(142, 22);
            this.删除定额ToolStripMenuItem.Text = "删除定额";
            this.删除定额ToolStripMenuItem.Visible = false;
            this.删除定额ToolStripMenuItem.Click += new EventHandler(this.删除定额ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new Size(142, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.ImeMode = ImeMode.KatakanaHalf;
            this.textBoxX1.Location = new Point(645, 2);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(70, 21);
            this.textBoxX1.TabIndex = 12;
            this.textBoxX1.TextChanged += new EventHandler(this.textBoxX1_TextChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.BackColor = Color.Transparent;
            this.radioButton5.Location = new Point(600, 4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(47, 16);
            this.radioButton5.TabIndex = 11;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "编号";
            this.radioButton5.UseVisualStyleBackColor = false;
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = Color.Transparent;
            this.radioButton3.Location = new Point(477, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(47, 16);
            this.radioButton3.TabIndex = 10;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "名称";
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = Color.Transparent;
            this.radioButton4.Location = new Point(182, 4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(47, 16);
            this.radioButton4.TabIndex = 6;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "分类";
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            // 
            // dRegion
            // 
            this.dRegion.DisplayMember = "Text";
            this.dRegion.DrawMode = DrawMode.OwnerDrawFixed;
            this.dRegion.FormattingEnabled = true;
            this.dRegion.ImeMode = ImeMode.KatakanaHalf;
            this.dRegion.ItemHeight = 15;
            this.dRegion.Location = new Point(102, 2);
            this.dRegion.Name = "dRegion";
            this.dRegion.Size = new Size(75, 21);
            this.dRegion.Style = eDotNetBarStyle.VS2005;
            this.dRegion.TabIndex = 9;
            this.dRegion.TextChanged += new EventHandler(this.dRegion_TextChanged);
            // 
            // dname
            // 
            this.dname.Border.Class = "TextBoxBorder";
            this.dname.ImeMode = ImeMode.KatakanaHalf;
            this.dname.Location = new Point(523, 2);
            this.dname.Name = "dname";
            this.dname.Size = new Size(75, 21);
            this.dname.TabIndex = 8;
            this.dname.TextChanged += new EventHandler(this.dname_TextChanged);
            // 
            // dsmallsort
            // 
            this.dsmallsort.DisplayMember = "Text";
            this.dsmallsort.DrawMode = DrawMode.OwnerDrawFixed;
            this.dsmallsort.FormattingEnabled = true;
            this.dsmallsort.ImeMode = ImeMode.KatakanaHalf;
            this.dsmallsort.ItemHeight = 15;
            this.dsmallsort.Location = new Point(384, 2);
            this.dsmallsort.Name = "dsmallsort";
            this.dsmallsort.Size = new Size(90, 21);
            this.dsmallsort.Style = eDotNetBarStyle.VS2005;
            this.dsmallsort.TabIndex = 6;
            this.dsmallsort.TextChanged += new EventHandler(this.dsmallsort_TextChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = Color.Transparent;
            this.radioButton2.Location = new Point(52, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(47, 16);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "工种";
            this.radioButton2.UseVisualStyleBackColor = false;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // dbigsort
            // 
            this.dbigsort.DisplayMember = "Text";
            this.dbigsort.DrawMode = DrawMode.OwnerDrawFixed;
            this.dbigsort.FormattingEnabled = true;
            this.dbigsort.ImeMode = ImeMode.KatakanaHalf;
            this.dbigsort.ItemHeight = 15;
            this.dbigsort.Location = new Point(261, 2);
            this.dbigsort.Name = "dbigsort";
            this.dbigsort.Size = new Size(90, 21);
            this.dbigsort.Style = eDotNetBarStyle.VS2005;
            this.dbigsort.TabIndex = 4;
            this.dbigsort.TextChanged += new EventHandler(this.dbigsort_TextChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = Color.Transparent;
            this.radioButton1.Location = new Point(4, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(47, 16);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "全部";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // dSort
            // 
            this.dSort.DisplayMember = "Text";
            this.dSort.DrawMode = DrawMode.OwnerDrawFixed;
            this.dSort.FormattingEnabled = true;
            this.dSort.ImeMode = ImeMode.KatakanaHalf;
            this.dSort.ItemHeight = 15;
            this.dSort.Location = new Point(358, 2);
            this.dSort.Name = "dSort";
            this.dSort.Size = new Size(90, 21);
            this.dSort.Style = eDotNetBarStyle.VS2005;
            this.dSort.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new Point(311, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(45, 15);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "子区域";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.comboBoxEx1);
            this.groupPanel1.Controls.Add(this.comboBoxEx2);
            this.groupPanel1.Controls.Add(this.dSort);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Location = new Point(-2, 2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(514, 25);
            this.groupPanel1.TabIndex = 5;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new Point(5, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(45, 14);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "定额库";
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ImeMode = ImeMode.KatakanaHalf;
            this.comboBoxEx2.ItemHeight = 15;
            this.comboBoxEx2.Location = new Point(48, 2);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new Size(119, 21);
            this.comboBoxEx2.Style = eDotNetBarStyle.VS2005;
            this.comboBoxEx2.TabIndex = 12;
            this.comboBoxEx2.TextChanged += new EventHandler(this.comboBoxEx2_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new Point(172, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(45, 15);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "母区域";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ImeMode = ImeMode.KatakanaHalf;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Location = new Point(215, 2);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new Size(90, 21);
            this.comboBoxEx1.Style = eDotNetBarStyle.VS2005;
            this.comboBoxEx1.TabIndex = 4;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Location = new Point(451, 1);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(60, 22);
            this.buttonX1.Style = eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "删 除";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxX1);
            this.panel1.Controls.Add(this.radioButton5);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.dname);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton4);
            this.panel1.Controls.Add(this.dsmallsort);
            this.panel1.Controls.Add(this.dRegion);
            this.panel1.Controls.Add(this.dbigsort);
            this.panel1.Location = new Point(512, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(719, 25);
            this.panel1.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(354, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "小类";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(231, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "大类";
            // 
            // update
            // 
            this.update.AutoSize = true;
            this.update.Location = new Point(460, 85);
            this.update.Name = "update";
            this.update.Size = new Size(41, 12);
            this.update.TabIndex = 7;
            this.update.Text = "label4";
            this.update.Visible = false;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX1.Location = new Point(0, 28);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(1235, 363);
            this.dataGridViewX1.TabIndex = 8;
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 394);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "label1";
            // 
            // DingE
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1235, 406);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.update);
            this.Controls.Add(this.panel1);
            this.Name = "DingE";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "定额处理中心";
            this.Load += new EventHandler(this.DingE_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
