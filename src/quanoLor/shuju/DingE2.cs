/*
 * Shows the norms of one library from the dingelist query in a grid, filters them and sends chosen
 * rows to other tables. A background worker loads every row once into the static table, which all
 * instances of this window share and reuse while it is not null. Each filter control rewrites the
 * static tabSql with a single "condition|sort" entry and then calls datab. datab copies the
 * matching rows of the library in comboBoxEx2 into a new table, rebuilds the grid columns,
 * restores scroll and selection, and has install color the rows by s1. Menu actions open AddDe2
 * dialogs or run SQLite inserts and deletes, and reload through getData afterwards. The
 * constructor used decides the mode: xi hides 加入工程, ysh names a target, and addde links norms
 * under ysh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GalnoRa;

namespace quanoLor.shuju {
    public partial class DingE2 : Base {
        /// <summary>
        /// Insert statements that addysh has already run in this window. A statement in the list is
        /// not run again, so adding the same norm to the same area twice in one session sends at
        /// most one insert.
        /// </summary>
        private List<string> UpdateSql = new List<string>();
        /// <summary>
        /// "-1" means no target was given. Any other value is shown in dSort by dataCombox, is
        /// written as did into sm_d2d in addde mode, and makes a double-click add a row instead of
        /// opening it.
        /// </summary>
        private string ysh = "-1";
        /// <summary>
        /// Static, so it outlives the window. It is set when radioButton2 is checked while the
        /// cache is loaded and cleared when radioButton2 is unchecked. Load and reload completion
        /// recheck radioButton2 when it is true.
        /// </summary>
        public static bool check = false;
        /// <summary>
        /// Grid row index saved by selecRows before a dialog opens. datab tries to make this row
        /// current again after the reload.
        /// </summary>
        private int selectRows = 0;
        /// <summary>
        /// First displayed row saved by selecRows. datab scrolls back to it, and any out-of-range
        /// value is ignored by the catch there.
        /// </summary>
        private int scol = 0;
        private int c = 0;
        /// <summary>
        /// Static cache of every dingelist row, shared by all instances. null makes Load start a
        /// reload. Delete and 刷新 set it to null before they call getData.
        /// </summary>
        public static System.Data.DataTable table = null;
        /// <summary>
        /// Query run by the background worker. Its order by s2, s3 is also the order of an
        /// unfiltered datab.
        /// </summary>
        private string mainSql = "  select * from dingelist  order by s2 ,s3";
        /// <summary>
        /// Row index from the last mouse-down on a cell, or -1 for the header row. Edit, view,
        /// delete and add all act on this row.
        /// </summary>
        private int iRows = 0;
        private bool addde = false;
        private bool xi = false;
        /// <summary>
        /// Library name selected on Load. When it is empty, 默认定额库 is selected.
        /// </summary>
        private string moren = "";
        /// <summary>
        /// Static, so a filter chosen in one window still applies when another window opens. Each
        /// Get* method clears it and adds at most one entry. The text before "|" is a row filter
        /// and the text after it is a sort order.
        /// </summary>
        private static List<string> tabSql = new List<string>();
        /// <summary>
        /// Keeps comboBoxEx2_TextChanged from calling datab until the cache has been filled or
        /// reused.
        /// </summary>
        private bool isload = false;
        /// <summary>
        /// Browse mode: ysh stays "-1", and xi and addde stay false.
        /// </summary>
        public DingE2() {
            InitializeComponent();
        }
        /// <summary>
        /// Sets xi, so Load hides 加入工程.
        /// </summary>
        public DingE2(int k) {
            xi=true;
            InitializeComponent();
        }
        /// <summary>
        /// Opens the window for a target: dSort shows ysh2, and a double-click runs addysh.
        /// </summary>
        public DingE2(string ysh2) {
            ysh = ysh2;
            InitializeComponent();
        }
        /// <summary>
        /// addde is set after InitializeComponent. This is still in time, because only Load and the
        /// event handlers read it, and they run later.
        /// </summary>
        public DingE2(string ysh2, string addde2) {
            this.ysh = ysh2;
            InitializeComponent();
            this.addde = true;
        }
        /// <summary>
        /// Sets xi and picks f as the library that Load selects.
        /// </summary>
        public DingE2(string f,string f1,string f2) 
        {
            xi=true;
            moren=f;
            InitializeComponent();
        }
        private static string sqlText(string value) {
            // Doubles single quotes so the value can sit inside a quoted SQL or row-filter literal.
            // For example, a'b becomes a''b. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Fills the library list first so that datab filters by the right dming. Then it uses the
        /// cache or starts a load, fills dSort, and hides menu items the user has no right to.
        /// </summary>
        private void DingE_Load(object sender, EventArgs e) {
            try {
                SQLiteDBHelper dbhelep = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                // Trimmed, distinct galnora names from sm_dku. If this throws, the catch leaves
                // the list unfilled and Load goes on.
                comboBoxEx2.DataSource = dbhelep.ExecuteDataTable("select rtrim(galnora) as n from sm_dku    group by galnora");
                comboBoxEx2.ValueMember = "n";
                comboBoxEx2.DisplayMember = "n";
                if(string.IsNullOrEmpty(moren))
                comboBoxEx2.Text="默认定额库";
                else
                comboBoxEx2.Text=moren;
            } catch { }
            if(xi) 
            {
                加入工程ToolStripMenuItem.Visible=false;
            }
            if (addde) {
                加入工程ToolStripMenuItem.Text = "加入定额";
            }
            // With no cache, the filter is applied later by backgroundWorker1_RunWorkerCompleted.
            // With a cache, the grid is filled right away. radioButton1 is checked last; its
            // handler clears tabSql and refilters, so the whole library is shown.
            if (table == null) {
                getData();
            }
            else {
                datab("");
                isload = true;
                if (check) {
                    radioButton2.Checked = true;
                }
                this.radioButton1.Checked = true;
            }
           
            // Runs on every Load, so dSort is filled whether or not the cache had to be reloaded.
            dataCombox();
            // "admin" keeps every item. Any other Level is searched as text, and an item stays
            // only if its key appears anywhere in that text.
            if (GalnoRa.UserInfo.Level != "admin") {
                if (GalnoRa.UserInfo.Level.IndexOf("menu_dingeshezhixg") == -1)
                {
                    修改定额ToolStripMenuItem.Visible = false;
                }
                if (GalnoRa.UserInfo.Level.IndexOf("menu_dingeshezhisc") == -1)
                {
                    删除定额ToolStripMenuItem.Visible = false;
                }
            }
        }
        /// <summary>
        /// DoWork fills table off the UI thread, and RunWorkerCompleted then calls datab on the UI
        /// thread. Callers that change data call this after their dialog or delete, so the grid
        /// shows the stored state.
        /// </summary>
        public void getData() {
            if (backgroundWorker1.IsBusy) {
                backgroundWorker1.CancelAsync();
            }
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Lists the trimmed names from dn in the info database, then puts ysh, or an empty text,
        /// into dSort. It is called again after buttonX1 deletes a name, which resets the text.
        /// </summary>
        void dataCombox() {
            SQLiteDBHelper dbhelep = new SQLiteDBHelper(SQLiteDBHelper.info);
            dSort.DataSource = dbhelep.ExecuteDataTable("select rtrim(n) as s from dn");
            dSort.DisplayMember = "s";
            dSort.ValueMember = "s";
            if (ysh != "-1") {
                dSort.Text = ysh;
            } else {
                dSort.Text = "";
            }
        }
        /// <summary>
        /// The rows are copied through ItemArray into a clone of table, so the grid binds to its
        /// own table and edits in it do not reach the cache. With a null cache the clone is never
        /// made, and the grid gets an empty table.
        /// </summary>
        public void datab(string sql) {
            System.Data.DataTable newdata = new System.Data.DataTable();
           
            if (table != null) {
                newdata = table.Clone();
                if (tabSql.Count != 0) {
                    string sqade = tabSql[0];
                    if (tabSql.Count == 2) {
                        sqade = tabSql[0] + " and " + tabSql[1];
                    }
                    DataRow[] da;
                    string[] f2d = sqade.Split('|');
                    // The entry is split on "|". For example, " dbigsort='A'|s2,s3" with library L
                    // becomes Select("dming='L' and dbigsort='A'", "s2,s3").
                    if (f2d.Length > 1) {
                        da =table.Select(" dming='"+sqlText(((ComboBox)this.comboBoxEx2).Text)+"'  and "+ f2d[0], f2d[1]);
                    } else {
                        da =table.Select(" dming='"+sqlText(((ComboBox)this.comboBoxEx2).Text)+"'  and " +sqade);
                    }
                    for (int k = 0; k < da.Length; k++) {
                        newdata.Rows.Add(da[k].ItemArray);
                    }
                } else {
                     // No filter entry: only the library has to match, and rows keep the cache
                     // order from mainSql.
                     DataRow[] da =table.Select(" dming='"+sqlText(((ComboBox)this.comboBoxEx2).Text)+"'");
                    for (int k = 0; k < da.Length; k++) {
                        newdata.Rows.Add(da[k].ItemArray);
                    }
                }
            }
            // Scales the four wide columns to the grid width against a 1250-pixel base. With a
            // width of 1001, p is about 0.8008, which gives ab 120, acount 128, a3 288 and a4 240.
            // Convert.ToInt16 rounds to the nearest whole number.
            float p = this.dataGridViewX1.Width / 1250.0f;
            #region---------定义datagridview列--------------
            //在这里调整所有列的宽度，
            int ab = 150;
            int acount = 160;
            int a3 = 360;
            int a4 = 300;


            ab = Convert.ToInt16(150 * p);
            acount = Convert.ToInt16(160 * p);
            a3 = Convert.ToInt16(360 * p);
            a4 = Convert.ToInt16(300 * p);




            // Hidden key column. The menu handlers read it by the Name "did", so that Name must
            // stay as it is.
            DataGridViewTextBoxColumn did = new DataGridViewTextBoxColumn();
            did.DataPropertyName = "did";
            did.HeaderText = "did";
            did.Name = "did";
            did.Visible = false;

            // Named "dNum" so that delete can list the selected numbers through Cells["dNum"].
            DataGridViewTextBoxColumn itemNo = new DataGridViewTextBoxColumn();

            itemNo.DataPropertyName = "dNum";
            itemNo.HeaderText = "编号";
            itemNo.Name = "dNum";
            itemNo.Width = 79;
            itemNo.SortMode = DataGridViewColumnSortMode.NotSortable;


            DataGridViewTextBoxColumn itemName = new DataGridViewTextBoxColumn();
            itemName.DataPropertyName = "dname";
            itemName.HeaderText = "项目名称";
            itemName.Name = "dname";
            itemName.Width = ab;
            itemName.SortMode = DataGridViewColumnSortMode.NotSortable;

            DataGridViewTextBoxColumn dRegion = new DataGridViewTextBoxColumn();
            dRegion.DataPropertyName = "dRegion";

            dRegion.Name = "dRegion";
            dRegion.Width = 60;
            dRegion.SortMode = DataGridViewColumnSortMode.NotSortable;
            dRegion.HeaderText = "工种";
            dRegion.Visible = false;

            DataGridViewTextBoxColumn dexplain = new DataGridViewTextBoxColumn();
            dexplain.DataPropertyName = "dExplain";
            dexplain.HeaderText = "项目说明";

            dexplain.Name = "dExplain";
            dexplain.Width = acount;
            dexplain.SortMode = DataGridViewColumnSortMode.NotSortable;



            DataGridViewTextBoxColumn dunit = new DataGridViewTextBoxColumn();
            dunit.DataPropertyName = "dUnit";
            dunit.HeaderText = "单位";
            dunit.Name = "dUnit";
            dunit.Width = 60;
            dunit.SortMode = DataGridViewColumnSortMode.NotSortable;


            DataGridViewTextBoxColumn dTotalMarket = new DataGridViewTextBoxColumn();
            dTotalMarket.DataPropertyName = "dTotalMarket";
            dTotalMarket.HeaderText = "基价";
            dTotalMarket.Name = "dTotalMarket";
            dTotalMarket.DefaultCellStyle.Format = "C2";
            dTotalMarket.Width = 100;
            dTotalMarket.SortMode = DataGridViewColumnSortMode.NotSortable;


            DataGridViewTextBoxColumn dStructExplain = new DataGridViewTextBoxColumn();
            dStructExplain.DataPropertyName = "dStructExplain";
            dStructExplain.HeaderText = "施工说明";
            dStructExplain.Name = "dStructExplain";
            dStructExplain.Width = a3;
            dStructExplain.SortMode = DataGridViewColumnSortMode.NotSortable;


            DataGridViewTextBoxColumn dBudgetExplain = new DataGridViewTextBoxColumn();
            dBudgetExplain.DataPropertyName = "dBudgetExplain";
            dBudgetExplain.HeaderText = "预算说明";
            dBudgetExplain.Name = "预算说明";
            dBudgetExplain.Width = a4;
            dBudgetExplain.SortMode = DataGridViewColumnSortMode.NotSortable;


            DataGridViewTextBoxColumn dbigsort = new DataGridViewTextBoxColumn();
            dbigsort.DataPropertyName = "dbigsort";
            dbigsort.Visible = false;


            DataGridViewTextBoxColumn dsmallsort = new DataGridViewTextBoxColumn();
            dsmallsort.DataPropertyName = "dsmallsort";
            dsmallsort.Visible = false;


            DataGridViewTextBoxColumn s3 = new DataGridViewTextBoxColumn();
            s3.DataPropertyName = "s3";
            s3.Visible = false;



            // install reads this column by the Name "s1" to color each row, so it has to exist
            // even though it is hidden.
            DataGridViewTextBoxColumn s1 = new DataGridViewTextBoxColumn();
            s1.Visible = false;
            s1.DataPropertyName = "s1";
            s1.Name = "s1";




            DataGridViewTextBoxColumn s2 = new DataGridViewTextBoxColumn();
            s2.DataPropertyName = "s2";
            s2.Name = "s2";
            s2.Visible = false;

            // Hidden column bound to dming, the library field that datab filters on.
            DataGridViewTextBoxColumn dw = new DataGridViewTextBoxColumn();
            dw.Visible = false;
            dw.DataPropertyName = "dming";
            dw.Name = "dming";
            #endregion

            // Columns.Clear drops every column left from the last call or from binding. Only the
            // listed set remains, each bound by its DataPropertyName.
            dataGridViewX1.DataSource = newdata;
            dataGridViewX1.AutoGenerateColumns = false;
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]
               { did,
                itemNo,
                itemName,
                dexplain,
                dunit,
                dTotalMarket,
                dRegion,
                dStructExplain,
                dBudgetExplain,
                dbigsort,
                dsmallsort,
                s3,
                s1,
                s2,
                dw});
            // Setting the scroll index throws when it is past the last row, for example after a
            // filter that leaves fewer rows. The catch keeps the top position.
            try {
                dataGridViewX1.FirstDisplayedScrollingRowIndex = scol;
            } catch {

            }
            try {
                // Column 1 is dNum, the first visible column. Column 0, did, is hidden and cannot
                // be the current cell.
                dataGridViewX1.CurrentCell = this.dataGridViewX1[1, selectRows];
            } catch { }
            install();
        }

       
        /// <summary>
        /// s1 "0" gives a sky-blue read-only row, and "1" gives a yellow read-only row. "2"
        /// alternates white on odd indexes and light blue on even ones. A null cell or any other
        /// value keeps the default style.
        /// </summary>
        public void install() {
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++) {
                int iss = i;
                string df = null;
                try {
                    df = dataGridViewX1.Rows[i].Cells["s1"].Value.ToString().Trim();
                } catch { }
                if (df == "0") {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                } else if (df == "1") {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                } else if (df == "2") {
                    if (iss % 2 == 1) {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    } else {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    iss = iss - 1;
                }


            }
            // Compares the size of the whole cache with the rows shown. A 5000-row cache filtered
            // to 120 rows reads 定额数据共5000条，显示数据120条.
            label1.Text = "定额数据共" + Convert.ToString(table.Rows.Count) + "条，显示数据" + Convert.ToString(dataGridViewX1.Rows.Count) + "条";
        }

        /// <summary>
        /// Runs on a worker thread. It only assigns the static table and the fields, and touches no
        /// control.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
           

               if(xi) 
               {
                 SQLiteDBHelper dbhelper = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                           table = dbhelper.ExecuteDataTable(mainSql, (System.Data.SQLite.SQLiteParameter[])null);
               }
               else
               {
                 SQLiteDBHelper dbhelper = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                           table = dbhelper.ExecuteDataTable(mainSql, (System.Data.SQLite.SQLiteParameter[])null);
                           c = 1;    
               }
             // isload is set here, or in Load when the cache is reused. A library change therefore
             // refilters only once the cache is filled. The Load handler's own change of the
             // library text does not call datab.
             isload=true;   
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. Setting radioButton2.Checked raises its handler only
        /// if the button was not already checked, and that handler refills dRegion from the new
        /// cache.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            datab("");
            if (check) {
                radioButton2.Checked = true;
            }
        }

        /// <summary>
        /// selecRows throws when there is no current cell. The catch then keeps the old saved
        /// position, and the dialog still opens.
        /// </summary>
        private void 增加定额ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                selecRows();
            } catch { }
            try {
                AddDe2 ad = new AddDe2();
                ad.leibie=((ComboBox)this.comboBoxEx2).Text;
                ad.Text = "增加定额";
                ad.ShowDialog();
                // Reloads after the dialog closes, whatever the user did in it.
                getData();
            } catch { }
        }
        /// <summary>
        /// Must run before getData, because datab reads these two fields to restore the view after
        /// the reload.
        /// </summary>
        void selecRows() {
            selectRows = dataGridViewX1.CurrentCell.RowIndex;
            scol = dataGridViewX1.FirstDisplayedScrollingRowIndex;
        }
        /// <summary>
        /// Runs when the button is checked and again when it is unchecked. Both times it clears the
        /// filter and shows the whole library.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e) {
            try {
                tabSql.Clear();
                datab("");
            } catch { }
        }

        /// <summary>
        /// Checking the button clears the filter and fills dRegion with region values. Unchecking
        /// it disables dRegion. With no cache, datab gets nothing to copy and the grid is left
        /// empty.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e) {
            try {
                if (!radioButton2.Checked) {
                    dRegion.Enabled = false;
                    DingE2.check = false;
                } else {
                    dRegion.Enabled = true;
                    tabSql.Clear();
                    if (table == null) {
                        datab(mainSql);
                    } else {
                        loadSort();
                        DingE2.check = true;
                    }
                }
            } catch { }
        }

        /// <summary>
        /// Collects the distinct dregion values from the whole cache, across every library, in
        /// cache order. Duplicates are compared by their text form, and the raw values go into
        /// Items.
        /// </summary>
        void loadSort() {
            dRegion.Items.Clear();
            DataRow[] dr=table.Select(" dregion is not NULL");
            List<string> s = new List<string>();
            for (int i = 0; i < dr.Length; i++) {
                if (!s.Contains(dr[i]["dregion"].ToString())) {
                    s.Add(dr[i]["dregion"].ToString());
                    dRegion.Items.Add(dr[i]["dregion"]);
                }
            }
            s.Clear();
        }

        /// <summary>
        /// Unlike loadSort, this reads only the rows bound to the grid now, so the big-class list
        /// follows the current library and filter. DataTable column lookup falls back to ignoring
        /// case, so dbigSort finds dbigsort.
        /// </summary>
        void getDa() {
            DataRow[] dr = ((System.Data.DataTable)dataGridViewX1.DataSource).Select("dbigsort is not NULL");
            List<string> s = new List<string>();
            dbigsort.Items.Clear();
            for (int i = 0; i < dr.Length; i++) {
                if (!s.Contains(dr[i]["dbigSort"].ToString())) {
                    s.Add(dr[i]["dbigSort"].ToString());
                    dbigsort.Items.Add(dr[i]["dbigSort"]);
                }
            }
            s.Clear();
        }
        /// <summary>
        /// Enables both class lists and refills the big-class list from the rows now shown.
        /// Unchecking only disables the lists.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e) {
            try {
                if (radioButton4.Checked) {
                    dbigsort.Enabled = true;
                    dsmallsort.Enabled = true;
                    getDa();

                } else {
                    dbigsort.Enabled = false;
                    dsmallsort.Enabled = false;
                }
            } catch { }
        }
        private void dbigsort_TextChanged(object sender, EventArgs e) {
            try {
                GetBigSort();
                datab("");
            } catch { }

        }
        /// <summary>
        /// When radioButton4 is not checked, tabSql is only cleared, so datab shows the whole
        /// library. The small-class list is refilled from the cache rows of the chosen big class.
        /// For example, A'B becomes " dbigsort='A''B'|s2,s3".
        /// </summary>
        void GetBigSort() {
            tabSql.Clear();
            if (radioButton4.Checked) {
                if (dbigsort.Text != null) {
                    string sqlde = " dbigsort='" + sqlText(dbigsort.Text) + "'|s2,s3";
                    if (!tabSql.Contains(sqlde))
                        tabSql.Add(sqlde);
                    DataRow[] dr = table.Select("dsmallsort is not NULL and dbigsort='" + sqlText(dbigsort.Text) + "'");
                    List<string> s = new List<string>();
                    dsmallsort.Items.Clear();
                    for (int i = 0; i < dr.Length; i++) {
                        if (!s.Contains(dr[i]["dsmallsort"].ToString())) {
                            s.Add(dr[i]["dsmallsort"].ToString());
                            dsmallsort.Items.Add(dr[i]["dsmallsort"]);
                        }
                    }
                    s.Clear();
                }


            }
        }
        private void dsmallsort_TextChanged(object sender, EventArgs e) {
            try {
                GetSmallSort();
                datab("");
            } catch { }
        }
        /// <summary>
        /// Filters on both the big class and the small class, so a small-class name used under two
        /// big classes matches only the chosen pair.
        /// </summary>
        void GetSmallSort() {
            tabSql.Clear();
            if (radioButton4.Checked) {
                string sqlde = "dbigSort='" + sqlText(dbigsort.Text) + "' and dsmallsort='" + sqlText(dsmallsort.Text) + "'|s2 ,s3";
                if (!tabSql.Contains(sqlde))
                    tabSql.Add(sqlde);

            }
        }
        private void dRegion_TextChanged(object sender, EventArgs e) {
            try {
                GetClass();
                datab("sql");
            } catch { }

        }
        /// <summary>
        /// Rows with a null dregion are kept for every region, so rows without a region are shown
        /// under every choice.
        /// </summary>
        void GetClass() {
            tabSql.Clear();
            if (radioButton2.Checked) {
                if (dRegion.Text != null) {
                    string sqlde = "(dregion is null or dregion='" + sqlText(dRegion.Text) + "')|s2 ,s3";
                    if (!tabSql.Contains(sqlde))
                        tabSql.Add(sqlde);
                }
            }
        }

        /// <summary>
        /// Fires for any mouse button, so a right-click records the row that the context menu will
        /// act on.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            iRows = e.RowIndex;
        }

        private void 修改定额ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                selecRows();
            } catch { }
            try {
                // If iRows is -1 or past the last row, Rows[iRows] throws and the catch means no
                // dialog opens.
                int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["did"].Value);
                AddDe2 ad = new AddDe2(did);
                ad.leibie=((ComboBox)this.comboBoxEx2).Text;
                ad.Text = "修改定额";
                ad.ShowDialog();
                getData();
            } catch { }
        }

        /// <summary>
        /// Opens AddDe2 in its read-only form, so there is no reload afterwards.
        /// </summary>
        private void 查看定额ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["did"].Value);
                AddDe2 ad = new AddDe2(true, did);
                ad.leibie=((ComboBox)this.comboBoxEx2).Text;
                ad.Text = "查看定额";
                ad.ShowDialog();
            } catch { }
        }

        /// <summary>
        /// Copies the current row's did and dNum into the new dialog. The menu item is hidden in
        /// the designer, so this runs only if it is made visible.
        /// </summary>
        private void 增加类似定额ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                selecRows();
                int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["did"].Value);
                string dnum = dataGridViewX1.Rows[iRows].Cells["dNum"].Value.ToString();
                AddDe2 ad = new AddDe2(did, dnum);
                ad.leibie=((ComboBox)this.comboBoxEx2).Text;
                ad.Text = "增加类似定额";
                ad.ShowDialog();
                getData();
            } catch { }
        }
        /// <summary>
        /// Returns an empty string when iRows is not a valid row or the did cell is null. addysh
        /// and addysh2 use that to do nothing.
        /// </summary>
        private string getRowsDid() {
            string did = "";
            try {
                did = dataGridViewX1.Rows[iRows].Cells["did"].Value.ToString().Trim();
            } catch { }
            return did;
        }
        private void 删除定额ToolStripMenuItem_Click(object sender, EventArgs e) {

            string sshu = null;

            List<DataGridViewRow> li = new List<DataGridViewRow>();
            // Builds a list of the selected dNum values, ending with a comma, for the confirmation
            // message. With no selected rows it stays null, and the message is shown instead.
            for (int j = 0; j < dataGridViewX1.SelectedRows.Count; j++) {
                if (iRows != -1) {
                    sshu = sshu + dataGridViewX1.SelectedRows[j].Cells["dNum"].Value.ToString() + ",";
                }
            }
            if (sshu == null || sshu == ",") {
                MessageBox.Show("分类不能删除");
                return;
            }
            if (System.Windows.Forms.MessageBox.Show("确定删除" + sshu, "删除", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                SQLiteDBHelper dbhelp = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                try {
                    // Each selected did is deleted from four tables in turn. If a statement
                    // throws, the rows not yet handled are skipped and there is no reload, but the
                    // deletes already run stay in place.
                    for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++) {
                        if (iRows != -1) {
                            li.Add(dataGridViewX1.SelectedRows[i]);
                            dbhelp.ExecuteNonQuery("delete from sm_d where did='" + dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString() + "'");
                            dbhelp.ExecuteNonQuery("delete from sm_d2m where did='" + dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString() + "'");
                            dbhelp.ExecuteNonQuery("delete from sm_d2p where did='" + dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString() + "'");
                            dbhelp.ExecuteNonQuery("delete from sm_d2j where did='" + dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString() + "'");
                        }
                    }
                    table = null;
                    getData();
                } catch { }
            }
        }

        /// <summary>
        /// Clears the cache so that Load in other windows also reloads, then starts the reload.
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                table = null;
                getData();
            } catch { }
        }

        private void 加入工程ToolStripMenuItem_Click(object sender, EventArgs e) {
            // In addde mode, the selected norms are linked under norm ysh in sm_d2d. Otherwise
            // they are added to the area named in dSort, and the area name is stored in dn if it
            // is new and not empty.
            if (addde) {
                addysh2();
            } else {
                this.addysh();
                SQLiteDBHelper sqlde = new SQLiteDBHelper(SQLiteDBHelper.info);
                DataTable dtl = sqlde.ExecuteDataTable("select n from dn where n = '" + sqlText(dSort.Text) + "'");
                // Runs after addysh even when addysh returned early for an empty name. The Trim
                // check keeps empty names out of dn.
                if (dtl.Rows.Count == 0 && dSort.Text.Trim() != "") {
                    sqlde.ExecuteNonQuery("insert into dn(n) values('" + sqlText(dSort.Text) + "')");
                }
            }
        }
        /// <summary>
        /// For each selected row, inserts ysh, the row's did and '0' into sm_d2d in the de
        /// database, with no check for an existing link. The last did is left in update.Text, a
        /// public hidden label that code outside the class can read.
        /// </summary>
        void addysh2() {
            if (iRows != -1 && getRowsDid() != "") {
                string ysh1 = "";
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++) {
                    try {
                        ysh1 = dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString();
                    } catch { }
                    if (ysh1 != "") {
                        string sql = " insert into sm_d2d(did,oid,onum) values('" + sqlText(ysh) + "','" + ysh1 + "','0')";
                        SQLiteDBHelper os = new SQLiteDBHelper(SQLiteDBHelper.de);
                        os.ExecuteNonQuery(sql);
                        update.Text = ysh1;
                    }
                }
            }
        }
        /// <summary>
        /// For each selected row, first checks p_ysh for the same oid and area name. Only when none
        /// is found does it insert, with onum '0', sortorder '99' and empty texts for the rest.
        /// update.Text gets each oid even when the insert was skipped.
        /// </summary>
        void addysh() {
            if (dSort.Text.Trim() == "") {
                MessageBox.Show("请输入区域名称");
                return;
            }
            if (iRows != -1 && getRowsDid() != "") {
                string oid = "";
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++) {
                    try {
                        oid = dataGridViewX1.SelectedRows[i].Cells["did"].Value.ToString();
                        SQLiteDBHelper sqlyysh = new SQLiteDBHelper(SQLiteDBHelper.de);
                        System.Data.DataTable daoid = sqlyysh.ExecuteDataTable("select oid from p_ysh where oid='" + oid + "' and sortname='" + sqlText(dSort.Text) + "'");
                        if (daoid.Rows.Count == 0) {
                            string stra = "insert into p_ysh(oid,onum,sortname,sortorder,oc,mgivesort,beizhu,ocost) values('" + oid + "','0','" + sqlText(dSort.Text) + "','99','0','','','')";
                            if (!UpdateSql.Contains(stra)) {
                                UpdateSql.Add(stra);

                                sqlyysh.ExecuteNonQuery(stra);
                            }
                        }
                    } catch { }
                    update.Text = oid;
                }
            }
        }
        /// <summary>
        /// Removes the dn entry named in dSort, then refills dSort. That clears the text unless ysh
        /// is set.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e) {
            SQLiteDBHelper dbhelp = new SQLiteDBHelper(SQLiteDBHelper.info);
            dbhelp.ExecuteNonQuery("delete from dn where n='" + sqlText(dSort.Text) + "'");
            this.dataCombox();
        }

        private void dname_TextChanged(object sender, EventArgs e) {
            try {
                getName();
                datab("");
            } catch { }
        }
        /// <summary>
        /// Only acts while radioButton3 is checked. The % on both sides makes this a substring
        /// match, so ab finds xaby.
        /// </summary>
        void getName() {
            if (radioButton3.Checked) {
                tabSql.Clear();
                if (dname.Text.Trim() != null) {
                    string sqlde = "dname like '%" + dname.Text + "%' |s2 ,s3";
                    if (!tabSql.Contains(sqlde))
                        tabSql.Add(sqlde);

                }
            }
        }

        /// <summary>
        /// Only turns the text box on or off. The previous filter stays until the text changes.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e) {
            if (radioButton3.Checked)
                dname.Enabled = true;
            else
                dname.Enabled = false;
        }

        /// <summary>
        /// Like radioButton3: only the box's Enabled changes, and tabSql is left as it is.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e) {
            if (radioButton5.Checked) {
                this.textBoxX1.Enabled = true;
            } else {
                this.textBoxX1.Enabled = false;
            }
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e) {
            try {
                getNum();
                datab("");
            } catch { }
        }
        /// <summary>
        /// Substring match on dNum while radioButton5 is checked. For example, 12 gives "dNum like
        /// '%12%' |s2 ,s3".
        /// </summary>
        void getNum() {
            if (radioButton5.Checked) {
                tabSql.Clear();
                if (textBoxX1.Text.Trim() != null) {
                    string sqlde = "dNum like '%" + textBoxX1.Text + "%' |s2 ,s3";
                    if (!tabSql.Contains(sqlde))
                        tabSql.Add(sqlde);

                }
            }
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            // A double-click on a header row is ignored. When the window was opened for a norm
            // (addde) or an area (ysh is not "-1"), a double-click adds the norm as 加入工程 does.
            // Otherwise it opens the norm read-only.
            if (e.RowIndex == -1)
            {
                return;
            }
            if (addde) {
                addysh2();
            } else if (ysh != "-1") {
                addysh();
            } else {
                // Uses iRows from the mouse-down that comes before the double-click, so it is the
                // same row that was clicked.
                int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["did"].Value);
                AddDe2 ad = new AddDe2(true, did);
                ad.leibie=((ComboBox)this.comboBoxEx2).Text;
                ad.Text = "查看定额";
                ad.ShowDialog();
            }
        }

        private void comboBoxEx2_TextChanged(object sender, EventArgs e)
        {
            // While 刷新 reloads, the cache is null; the reload's completion filters by this library.
            if(this.isload && table != null)
            datab("");           
        }
    }
}
