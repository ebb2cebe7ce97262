/*
 * Lets the user swap one material in a list for another from the catalogue. On load, the rows for
 * the list key `bid` (sm_d2m joined to sm_dmp) fill the upper grid and the whole sm_cai catalogue
 * fills the lower grid. Clicking an upper row records its index in `iRows` and copies its name
 * into the search box. Clicking a lower row records `iRows2`. The replace button rewrites `mid` in
 * sm_d2m for that list and then reloads the upper grid. The two row indexes are the only state
 * shared between the mouse handlers and the replace button, so a row must be clicked in each grid
 * before replacing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Cryptography;


using GalnoRa;

namespace quanoLor.shuju {
    public partial class tihuan : quanoLor.Base {
        #region 参数
        public static DataTable table = null;
        private static int zhyl = 0;
        private static List<string> tabSql = new List<string>();
        #endregion
        #region 组件
        public tihuan() {
            InitializeComponent();
        }
        #endregion

        public string Refresh = null;
        /// <summary>
        /// Key matched against `did` in every sm_d2m query and update. Only the one-argument
        /// constructor sets it; with the other constructor it stays null, and `SqlText` turns that
        /// into an empty literal.
        /// </summary>
        private string bid = null;
        /// <summary>
        /// `dt` backs the upper grid and is replaced by a fresh query after each replacement. `dt2`
        /// backs the lower grid and is replaced on every search.
        /// </summary>
        DataTable dt = null;
        DataTable dt2 = null;

        /// <summary>
        /// The key must be stored before `InitializeComponent` runs, because the Load handler that
        /// reads it is wired there and fires after construction.
        /// </summary>
        public tihuan(string bid2) {
            this.bid = bid2;
            InitializeComponent();
        }

        //SQL 文本转义
        private static string SqlText(string value) {
            // Doubles single quotes so a value can sit inside a '...' SQL literal, e.g. a'b
            // becomes a''b. Null becomes an empty string rather than throwing.
            return value == null ? "" : value.Replace("'", "''");
        }

        //加载事件
        private void tihuan_Load(object sender, EventArgs e) {
            SQLiteDBHelper obh = new SQLiteDBHelper(SQLiteDBHelper.de);
            // Joins each list row to its material record by `mid`. `Units` is empty when
            // `mBoxingF` is null or empty; otherwise it is '/' followed by both packing fields,
            // each null replaced by a space, e.g. '/10kg'. `Price` is the market price for 成品 rows
            // and the 定额 price otherwise, both rounded to 2 places.
            this.dt = obh.ExecuteDataTable("select  sm_d2m.id as  d2mid," +
                    "did,sm_d2m.mid as mid,mclassfy as workerSort ,mname,mbrand,case when  ifnull(mBoxingF,'')=''  " +
                " then '' else  '/'|| ifnull(mBoxingF,' ') || ifnull(mBoxingS,' ') end   as Units, CASE WHEN " +
                " sm_d2m.mGiveSort = '成品' THEN  round(mMarket,2) ELSE  round(mdinge,2) END AS Price    ," +
                " mNUm,  CASE WHEN sm_d2m.mGiveSort = '成品' THEN    round(round(round(mMarket,2)*(1+sm_d2m.mWastageRatio/100),2) * " +
                "   sm_d2m.mNum,2) ELSE mdinge *(1+sm_d2m.mWastageRatio/100)" +
                "* sm_d2m.mNum   END AS mTotal  , sm_d2m.mGiveSort AS mGiveSort, " +
                "           sm_d2m.mMaterSort AS mMaterSort," +
                "sm_d2m.mWastageRatio as mWastageRatio ,mcost,imgNum   " +
                "from sm_d2m,sm_dmp  where sm_d2m.mid=sm_dmp.mid  " +
                "    and did='" + SqlText(bid) + "'");
            dbMainMater();
            // The catalogue is ordered by s2, s1, mhit, mSort, mid, name, so rows group by those
            // fields before the name.
            this.dt2 = obh.ExecuteDataTable(
         "select * from sm_cai   order by s2,s1,mhit,mSort,mid,name");
            db();
        }
        
        //表格样式
        void db() {
            //金额格式
            DataGridViewCellStyle pin2 = new DataGridViewCellStyle();
            // Shared by both price headers; only the header cells get the underline, not the
            // values.
            pin2.Font = new Font("宋体", 9F, FontStyle.Underline);

            // Hidden but required: the replace button reads `Cells["mid"]` of the picked catalogue
            // row to get the new material id.
            DataGridViewTextBoxColumn colid = new DataGridViewTextBoxColumn();
            colid.Name = "mid";
            colid.DataPropertyName = "mid";
            colid.Visible = false;


            DataGridViewTextBoxColumn mSort = new DataGridViewTextBoxColumn();
            mSort.DataPropertyName = "mSort";
            mSort.HeaderText = "大类/小类";
            mSort.Name = "mSort";
            mSort.Width = 80;
            mSort.SortMode = DataGridViewColumnSortMode.NotSortable;


            DataGridViewTextBoxColumn name = new DataGridViewTextBoxColumn();
            name.Name = "name";
            name.DataPropertyName = "name";
            name.HeaderText = "名称";
            name.Width = 145;
            name.SortMode = DataGridViewColumnSortMode.NotSortable;

            DataGridViewTextBoxColumn brand = new DataGridViewTextBoxColumn();
            brand.Name = "brand";
            brand.DataPropertyName = "brand";
            brand.HeaderText = "品牌";    
            brand.SortMode = DataGridViewColumnSortMode.NotSortable;
            brand.Width = 70;

          
            DataGridViewTextBoxColumn mLevel = new DataGridViewTextBoxColumn();
            mLevel.Name = "mLevel";
            mLevel.DataPropertyName = "mLevel";
            mLevel.HeaderText = "等级";
            mLevel.SortMode = DataGridViewColumnSortMode.NotSortable;
            mLevel.Width = 70;

            DataGridViewTextBoxColumn modle = new DataGridViewTextBoxColumn();
            modle.Name = "model";
            modle.DataPropertyName = "model";
            modle.HeaderText = "型号";
            modle.SortMode = DataGridViewColumnSortMode.NotSortable;
            modle.Width = 70;


            DataGridViewTextBoxColumn spec = new DataGridViewTextBoxColumn();
            spec.DataPropertyName = "spec";
            spec.Name = "spec";
            spec.HeaderText = "规格";
            spec.Width = 70;
            spec.SortMode = DataGridViewColumnSortMode.NotSortable;

            DataGridViewTextBoxColumn unit = new DataGridViewTextBoxColumn();
            unit.DataPropertyName = "unit";
            unit.Name = "unit";
            unit.HeaderText = "单位";
            unit.SortMode = DataGridViewColumnSortMode.NotSortable;
            unit.Width = 60;

            DataGridViewTextBoxColumn bunit = new DataGridViewTextBoxColumn();
            bunit.Name = "bunit";
            bunit.DataPropertyName = "bunit";
            bunit.HeaderText = "包装";
            bunit.SortMode = DataGridViewColumnSortMode.NotSortable;
            bunit.Width = 60;

            DataGridViewTextBoxColumn market = new DataGridViewTextBoxColumn();
            market.DataPropertyName = "market";
            market.Name = "market";
            market.HeaderText = "市场价";
            market.SortMode = DataGridViewColumnSortMode.NotSortable;
            market.Width = 60;
            // "C2" shows the value as currency with two decimals in the current culture's format.
            market.DefaultCellStyle.Format = "C2";
            market.HeaderCell.Style = pin2;

            DataGridViewTextBoxColumn dinge = new DataGridViewTextBoxColumn();
            dinge.Name = "dinge";
            dinge.DataPropertyName = "dinge";
            dinge.HeaderText = "定额价";
            dinge.SortMode = DataGridViewColumnSortMode.NotSortable;
            dinge.Width = 60;
            dinge.DefaultCellStyle.Format = "C2";
            dinge.HeaderCell.Style = pin2;

            // These hidden columns keep s2, hc and mhit bound to each row without showing them.
            DataGridViewTextBoxColumn s2 = new DataGridViewTextBoxColumn();
            s2.Name = "s2";
            s2.DataPropertyName = "s2";
            s2.Visible = false;

            DataGridViewTextBoxColumn hc = new DataGridViewTextBoxColumn();
            hc.Name = "hc";
            hc.DataPropertyName = "hc";
            hc.Visible = false;

            DataGridViewTextBoxColumn mhit = new DataGridViewTextBoxColumn();
            mhit.Name = "mhit";
            mhit.DataPropertyName = "mhit";
            mhit.Visible = false;

            // The first call binds while AutoGenerateColumns is still at its default of true, so
            // generated columns may appear. Clearing and re-adding afterwards leaves only the
            // columns listed here, in this order. Later calls rebuild the same set.
            this.dataGridViewX1.DataSource = dt2;
            
            this.dataGridViewX1.AutoGenerateColumns = false;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]{
               colid,mSort,name,brand,mLevel,modle,spec,unit,bunit,market,dinge,s2,hc,mhit});
        }

        //表格样式
        void dbMainMater() {
            DataGridViewTextBoxColumn d2mid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn did = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mMater = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn name = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn brand = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn btnunit = new DataGridViewTextBoxColumn();
            // A combo column only displays values found in its Items, so rows whose mGiveSort is
            // neither 成品 nor 乙供 raise the grid's DataError when drawn.
            DataGridViewComboBoxColumn mGiveSort = new DataGridViewComboBoxColumn();
            DataGridViewTextBoxColumn mMaterSort = new DataGridViewTextBoxColumn();
            mMaterSort.Visible = false;
            mMaterSort.Name = "mMaterSort";
            mMaterSort.DataPropertyName = "mMaterSort";
            DataGridViewTextBoxColumn mNum = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mark = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn mWastageRatio = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mTotal = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Image = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mcost = new DataGridViewTextBoxColumn();

            mGiveSort.Items.Add("成品");
            mGiveSort.Items.Add("乙供");
            DataGridViewTextBoxColumn workerSort = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Unit = new DataGridViewTextBoxColumn();
            colid.Visible = false;
            colid.Name = "mid";
            colid.DataPropertyName = "mid";
            Image.DataPropertyName = "imgNum";
            Image.Name = "imgNum";
            Image.Visible = false;
            mcost.Visible = false;
            mcost.DataPropertyName = "mcost";
            mcost.Name = "mcost";


            workerSort.DataPropertyName = "workerSort";
            workerSort.Name = "workerSort";
            workerSort.HeaderText = "工种类型";
            workerSort.Width = 80;
            workerSort.Visible = false;
            workerSort.SortMode = DataGridViewColumnSortMode.NotSortable; 

            name.DataPropertyName = "mName";
            name.Name = "mName";
            name.HeaderText = "材料名称";
            name.ReadOnly = true;
            name.Width = 197;
            name.SortMode = DataGridViewColumnSortMode.NotSortable; 

            brand.Name = "mBrand";
            brand.DataPropertyName = "mBrand";
            brand.HeaderText = "品牌";
            brand.Width = 130;
            brand.SortMode = DataGridViewColumnSortMode.NotSortable;
            brand.ReadOnly = true;   

            Unit.DataPropertyName = "Units";
            Unit.Name = "Units";
            Unit.HeaderText = "计价单位";
            Unit.ReadOnly = true;
            Unit.Width = 80; 
            Unit.SortMode = DataGridViewColumnSortMode.NotSortable;

            mark.DataPropertyName = "Price";
            mark.Name = "Price";
            mark.HeaderText = "单价";
            mark.ReadOnly = true;
            mark.DefaultCellStyle.Format = "C2";
            mark.Width = 60;
            mark.SortMode = DataGridViewColumnSortMode.NotSortable;

            mNum.DataPropertyName = "mNum";
            mNum.Name = "mNum";
            mNum.HeaderText = "数量";
            mNum.Width = 60;
            mNum.SortMode = DataGridViewColumnSortMode.NotSortable;

            mWastageRatio.DataPropertyName = "mWastageRatio";
            mWastageRatio.Name = "mWastageRatio";
            mWastageRatio.HeaderText = "损耗率";
            // The full-width ％ is a literal character, not the .NET percent specifier, so a stored
            // 5 shows as 5.00％ and is not multiplied by 100.
            mWastageRatio.DefaultCellStyle.Format = "0.00％";
            mWastageRatio.Width = 69;
            mWastageRatio.SortMode = DataGridViewColumnSortMode.NotSortable;

            mGiveSort.DataPropertyName = "mGiveSort";
            mGiveSort.Name = "mGiveSort";
            mGiveSort.HeaderText = "供应";
            mGiveSort.Width = 69;
            mGiveSort.SortMode = DataGridViewColumnSortMode.NotSortable; 

            mTotal.DataPropertyName = "mTotal";
            mTotal.Name = "mTotal";
            mTotal.HeaderText = "小计";
            mTotal.ReadOnly = true;
            mTotal.DefaultCellStyle.Format = "C2";
            mTotal.Width = 80;
            mTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            
            did.Name = "did";
            did.DataPropertyName = "did";
            did.Visible = false;

            d2mid.Name = "d2mid";
            d2mid.Visible = false;
            d2mid.DataPropertyName = "d2mid";

            // Binding happens before the column rebuild, as in `db`, so the final column set is
            // exactly the list below.
            MainMater.DataSource = dt;
            MainMater.AutoGenerateColumns = false;
            MainMater.Columns.Clear();
            // Order matters: workerSort is hidden at index 0, so index 1 is the visible mName
            // column that the replace button makes current. `mid` and `mName` are looked up by
            // name elsewhere and must keep those names.
            MainMater.Columns.AddRange(new DataGridViewColumn[] {
                 workerSort,name,brand,Unit,mark,mNum,mWastageRatio,mTotal,mGiveSort,d2mid,mcost,Image,colid,did,mMaterSort 
            });
        }

        #region 继续添加、退出主按钮
         
        //退出主按钮
        private void button2_Click(object sender, EventArgs e) {
            this.Close();
        }
        #endregion

        //关闭
        private void button1_Click(object sender, EventArgs e) {
            this.Close();
        }

        //查看材料
        private void 替换材料ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Reads `iRows` even when the menu is opened from the lower grid, because both grids
            // share one context menu. The menu therefore always shows the last material clicked in
            // the upper grid, and does nothing if none was clicked.
            if (iRows == -1) {
                return;
            }
            string materid = MainMater.Rows[iRows].Cells["mid"].Value.ToString().TrimEnd();
            // ShowDialog blocks until the viewer closes, passing only the material id and the two
            // flags.
            decailiao Flg = new decailiao(materid,true,false);
            Flg.Text = "查看材料";
            Flg.ShowDialog();
        }
        //清单材料
        private void button3_Click(object sender, EventArgs e) {
            // An empty box reloads the whole catalogue. Otherwise names are matched as substrings
            // with LIKE. Only quotes are escaped, so % and _ typed by the user still act as
            // wildcards. The new result drops the catalogue pick.
            iRows2 = -1;
            if (textBox1.Text.Length == 0) {
                SQLiteDBHelper obh = new SQLiteDBHelper(SQLiteDBHelper.de);
                this.dt2 = obh.ExecuteDataTable(
                "select * from sm_cai   order by s2,s1,mhit,mSort,mid,name");
                db();
            } else {
                SQLiteDBHelper obh = new SQLiteDBHelper(SQLiteDBHelper.de);
                this.dt2 = obh.ExecuteDataTable(
                "select * from sm_cai where  name like '%" + SqlText(textBox1.Text) + "%' order by s2,s1,mhit,mSort,mid,name");
                db();
            }
        }
        private int iRows = -1;
        private int iRows2 = -1;
        /// <summary>
        /// CellMouseDown fires for any button, so a right-click also selects the row the context
        /// menu will act on. A header click (row -1) leaves the earlier pick unchanged.
        /// </summary>
        private void MainMater_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex == -1) {
                return;
            } else {
                // Prefills the search box with the list material's name, so pressing search next
                // lists catalogue items whose names contain it.
                this.textBox1.Text = MainMater.Rows[e.RowIndex].Cells["mName"].Value.ToString().TrimEnd();
                this.iRows = e.RowIndex;
            }
        }
        /// <summary>
        /// Reads the new id from the lower grid and the old id from the upper grid, updates the
        /// database, then re-queries and rebinds the upper grid and rebuilds the lower grid's
        /// columns.
        /// </summary>
        private void button4_Click(object sender, EventArgs e) {
            try {
                // Only the case where both picks are missing is reported here. If just one is -1,
                // indexing `Rows[-1]` throws and the catch below shows its message instead.
                if (iRows == -1 && iRows2 == -1) {
                    MessageBox.Show("请手动选择行");
                    return;
                }
                // Both ids come from the hidden `mid` columns, trimmed of trailing spaces before
                // being put into SQL.
                string icai = dataGridViewX1.Rows[iRows2]
                    .Cells["mid"].Value.ToString().TrimEnd();
                string bcai = MainMater.Rows[iRows].Cells["mid"].Value.ToString().TrimEnd();
                SQLiteDBHelper shd = new SQLiteDBHelper(SQLiteDBHelper.de);
                // The filter is the old `mid` plus the list key, not the row's `d2mid`, so every
                // line of this list holding that material changes. If the material appears twice,
                // both lines are switched.
                shd.ExecuteNonQuery("update sm_d2m set mid='" + SqlText(icai) + "' where mid='" + SqlText(bcai) + "' and did='" + SqlText(bid) + "'");

                // Same query as at load. For 成品 rows each step is rounded: market 12.5, ratio 5.0,
                // quantity 3 gives round(12.5×1.05, 2) = 13.13, then round(13.13×3, 2) = 39.39.
                // Other rows are not rounded: 定额 8, ratio 5.0, quantity 3 gives 8×1.05×3 = 25.2.
                dt = shd.ExecuteDataTable("select  sm_d2m.id as  d2mid," +
                    "did,sm_d2m.mid as mid,mclassfy as workerSort ,mname,mbrand,case when  ifnull(mBoxingF,'')=''  " +
                " then '' else  '/'|| ifnull(mBoxingF,' ') || ifnull(mBoxingS,' ') end   as Units, CASE WHEN " +
                " sm_d2m.mGiveSort = '成品' THEN  round(mMarket,2) ELSE  round(mdinge,2) END AS Price    ," +
                " mNUm,  CASE WHEN sm_d2m.mGiveSort = '成品' THEN    round(round(round(mMarket,2)*(1+sm_d2m.mWastageRatio/100),2) * " +
                "   sm_d2m.mNum,2) ELSE mdinge *(1+sm_d2m.mWastageRatio/100)" +
                "* sm_d2m.mNum   END AS mTotal  , sm_d2m.mGiveSort AS mGiveSort, " +
                "           sm_d2m.mMaterSort AS mMaterSort," +
                "sm_d2m.mWastageRatio as mWastageRatio ,mcost,imgNum   " +
                "from sm_d2m,sm_dmp  where sm_d2m.mid=sm_dmp.mid  " +
                "    and did='" + SqlText(bid) + "'");
                dbMainMater();
                // Puts the current cell back on the same row index in the rebuilt grid. Column 1
                // is used because a hidden cell cannot be made current.
                MainMater.CurrentCell = MainMater.Rows[iRows].Cells[1];
                db();
                db();
                MessageBox.Show("替换成功");
            }
            catch {
                // Any exception ends up here, including a missing pick in either grid, a null cell
                // value, or a failure from the database calls, and all of them show the same
                // prompt.
                MessageBox.Show("请选择要替换的材料");
            }
        }

        /// <summary>
        /// Records any row index, including -1 when a header is clicked, and that value is used by
        /// the replace button as it stands.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            this.iRows2 = e.RowIndex;
        }
        

    }
}
