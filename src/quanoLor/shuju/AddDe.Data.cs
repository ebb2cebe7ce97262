/*
 * Loads the parts of one item, keyed by bid, from the SQLite database at GalnoRa.SQLiteDBHelper.de
 * into the form's grids: main materials, auxiliary materials, labour, machinery and sub-items. The
 * material and machinery loaders run a query, keep the resulting DataTable both in
 * GalnoRa.selreRen.CacheList and in a form field, and then call a builder that reads that field.
 * Each builder replaces the grid's columns with a fixed set, stripes the rows, and then calls a
 * Change method. The material and machinery builders also tick a section checkbox when there are
 * rows, and the labour builder only picks a tab. The isxuan flag is shared by these builders, so
 * the first section found with rows chooses the selected tab. SqlText and SqlNumber format the
 * values that are pasted into query text.
 */
using System.Windows.Forms;
namespace quanoLor.shuju
{

    public partial class AddDe : Base
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted literal in the queries
        /// below; for example, O'Brien becomes O''Brien. A null value becomes the empty string, so
        /// the filter reads did='' and matches only an empty did.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Formats a value for a place in query text where a bare number goes. The value is turned
        /// into text and parsed with the invariant culture and NumberStyles.Number, so 12, "12.50"
        /// and "1,234.5" come out as 12, 12.50 and 1234.5 with a dot as separator. Null, or text
        /// that does not parse such as "12a", gives the SQL keyword null instead.
        /// </summary>
        private static string SqlNumber(object value)
        {
            decimal number;
            if (value != null && decimal.TryParse(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            // SQLite evaluates a comparison such as did=null to null rather than true, so a query
            // filtered on this result returns no rows when the value did not parse.
            return "null";
        }

        /// <summary>
        /// True when an item in the local or the sample database, where new items go, has this did.
        /// </summary>
        private static bool DidUsed(string did)
        {
            // The first path is checked before the second, and the loop returns on the first
            // match, so the second database is queried only when the first has no such row. Each
            // path gets its own helper instance.
            foreach (string path in new[] { GalnoRa.SQLiteDBHelper.de, GalnoRa.SQLiteDBHelper.lizi })
            {
                // The did is passed as a bound parameter, so it needs none of the quote doubling
                // that SqlText applies to the other queries.
                if (new GalnoRa.SQLiteDBHelper(path).ExecuteDataTable("select did from sm_d where did=@did", new System.Data.SQLite.SQLiteParameter[] { new System.Data.SQLite.SQLiteParameter("@did", did) }).Rows.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        private void dbzhucai()
        {
            // The material query joins sm_d2m to sm_dmp on mid with a comma join, so a link row
            // whose mid has no sm_dmp entry is left out. The like '主材%' test is a prefix match on
            // mmatersort.
            GalnoRa.SQLiteDBHelper sql = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
            // Units is munitss alone when munitsf is null or '1', and otherwise munitsf followed
            // by munitss. Price and mcost switch on mGiveSort: '成品' rows use mMarket and mcost2.
            // For '成品' rows, mTotal is rounded at each step; for example, mMarket 10.456, ratio
            // 5.0 and mNum 3 give 10.46, then 10.98, then 32.94. Other rows are not rounded, and
            // the grid's 0.00 format only shows two places.
            GalnoRa.selreRen.CacheList.CacheDt = sql.ExecuteDataTable("select  sm_d2m.id as  d2mid,did,sm_d2m.mid as mid,mclassfy as workerSort ,mname,mbrand,case when  ifnull(munitsf,'1') ='1'   then  munitss   else munitsf|| munitss end   as Units, CASE WHEN sm_d2m.mGiveSort = '成品' THEN  round(mMarket,2) ELSE  round(mdinge,2) END AS Price    , mNUm,  CASE WHEN sm_d2m.mGiveSort = '成品' THEN    round(round(round(mMarket,2)*(1+sm_d2m.mWastageRatio/100),2) * sm_d2m.mNum,2) ELSE mdinge *(1+sm_d2m.mWastageRatio/100)* sm_d2m.mNum   END AS mTotal  , sm_d2m.mGiveSort AS mGiveSort,  sm_d2m.mMaterSort AS mMaterSort, sm_d2m.mWastageRatio as mWastageRatio , case when mgivesort='成品'  then  mcost2 else mcost end as mcost  ,imgNum   from sm_d2m,sm_dmp  where sm_d2m.mid=sm_dmp.mid  and  mmatersort like  '主材%'   and did='" + SqlText(bid) + "'");//货源主材
            // The same DataTable object is held in the shared cache and in MainMaterDT, so edits
            // made through the grid are visible through both references.
            MainMaterDT = GalnoRa.selreRen.CacheList.CacheDt;
            // dbMainMater binds MainMaterDT, so it must run after the assignment above.
            dbMainMater();
        }
        private void dbfucai()
        {
            GalnoRa.SQLiteDBHelper sql = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
            // This is the same query as in dbzhucai apart from the 辅材% prefix, and its result goes
            // to CacheSub and SubMaterDT before dbSubMater binds it.
            GalnoRa.selreRen.CacheList.CacheSub = sql.ExecuteDataTable("select  sm_d2m.id as  d2mid,did,sm_d2m.mid as mid,mclassfy as workerSort ,mname,mbrand,case when  ifnull(munitsf,'1') ='1'   then  munitss   else munitsf|| munitss end   as Units, CASE WHEN sm_d2m.mGiveSort = '成品' THEN  round(mMarket,2) ELSE  round(mdinge,2) END AS Price    , mNUm,  CASE WHEN sm_d2m.mGiveSort = '成品' THEN    round(round(round(mMarket,2)*(1+sm_d2m.mWastageRatio/100),2) * sm_d2m.mNum,2) ELSE mdinge *(1+sm_d2m.mWastageRatio/100)* sm_d2m.mNum   END AS mTotal  , sm_d2m.mGiveSort AS mGiveSort,  sm_d2m.mMaterSort AS mMaterSort, sm_d2m.mWastageRatio as mWastageRatio , case when mgivesort='成品'  then  mcost2 else mcost end as mcost  ,imgNum   from sm_d2m,sm_dmp  where sm_d2m.mid=sm_dmp.mid  and  mmatersort like   '辅材%' and did='" + SqlText(bid) + "'");//货源辅材
            SubMaterDT = GalnoRa.selreRen.CacheList.CacheSub;
            dbSubMater();
        }
        private void dbrengong()
        {
            // Labour has no separate fetch step; dbMainPower both queries and binds.
            dbMainPower();
        }
         
        private void dbjixie()
        {
            GalnoRa.SQLiteDBHelper sql = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
          
            // rtrim strips trailing spaces from names, units and suppliers. mTotal is mNum times
            // the price already rounded to two places, then rounded again; for example, mDePrice
            // 12.346 and mNum 2 give 12.35 and then 24.7. The cast to real keeps the column
            // numeric.
            GalnoRa.selreRen.CacheList.CacheMach = sql.ExecuteDataTable("select d2mh,did,sm_demach.mhid as mhid,rtrim(mName) as mName,mPrice,rtrim(mUnit) as mUnit,mProfit,round(mDePrice,2) mDePrice,round(mRemPrice,2) as mRemPrice,mNum, cast(round(mNum*round(mDePrice,2),2) as real) as mTotal ,rtrim(mSupplier) as mSupplier,mRemark from sm_d2j as sm_demach,sm_machp where sm_demach.mhid=sm_machp.mhid and did='" + SqlText(bid) + "'");
            machDt = GalnoRa.selreRen.CacheList.CacheMach;
            dbMach();
        }
        private void dbdinge()
        {
            // Sub-items are fetched and bound together inside datade.
            datade();
        }

        /// <summary>
        /// Rebuilds the machinery grid from machDt. Six of the thirteen columns are visible: name,
        /// unit, price, quantity, subtotal and remark. The other seven are hidden and carry the
        /// ids, the raw price, profit, market price and supplier for each row.
        /// </summary>
        public void dbMach()
        {
            System.Windows.Forms.DataGridViewTextBoxColumn mhid1 = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn did = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mhid = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mName = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mUint = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mPrice = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mNum = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mProfit = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mRemPrice = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mDePrice = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mTotal = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mRemark = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mSupplier = new DataGridViewTextBoxColumn();

            // Name is the key for lookups such as Columns["d2mh"], while DataPropertyName ties the
            // column to the field of machDt with that name.
            mhid1.DataPropertyName = "d2mh";
            mhid1.Name = "d2mh";
            mhid1.Visible = false;

            did.Visible = false;
            did.DataPropertyName = "did";
            did.Name = "did";

            mhid.Visible = false;
            mhid.DataPropertyName = "mhid";
            mhid.Name = "mhid";

            mName.Name = "mName";
            mName.Width = 100;
            mName.SortMode = DataGridViewColumnSortMode.NotSortable;
            mName.DataPropertyName = "mName";
            mName.HeaderText = "机械名称";

            // This column is named mUint but bound to the field mUnit, so a lookup by name has to
            // use mUint.
            mUint.Name = "mUint";
            mUint.Width = 79;
            mUint.SortMode = DataGridViewColumnSortMode.NotSortable;
            mUint.DataPropertyName = "mUnit";
            mUint.HeaderText = "计价单位";

            mPrice.DataPropertyName = "mPrice";
            mPrice.Width = 79;
            mPrice.Name = "mPrice";
            mPrice.Visible = false;


            mDePrice.DataPropertyName = "mDePrice";
            mDePrice.Name = "mDePrice";
            mDePrice.Width = 79;
            mDePrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            mDePrice.HeaderText = "单价";

            mNum.Name = "mNum";
            mNum.Width = 79;
            mNum.SortMode = DataGridViewColumnSortMode.NotSortable;
            mNum.DataPropertyName = "mNum";
            mNum.HeaderText = "含量";

            // mProfit has no DataPropertyName, so with automatic generation turned off, its cells
            // are not filled from machDt's mProfit field.
            mProfit.Name = "mProfit";
            mProfit.Width = 79;
            mProfit.SortMode = DataGridViewColumnSortMode.NotSortable;
            mProfit.HeaderText = "利润";
            mProfit.Visible = false;

            mRemPrice.Name = "mRemPrice";
            mRemPrice.DataPropertyName = "mRemPrice";
            mRemPrice.HeaderText = "市场价";
            mRemPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            mRemPrice.Visible = false;

            mTotal.DataPropertyName = "mTotal";
            mTotal.Name = "mTotal";
            mTotal.HeaderText = "小计";
            mTotal.Width = 79;
            mTotal.SortMode = DataGridViewColumnSortMode.NotSortable;

            mRemark.Name = "mRemark";
            // jie is subtracted from this width, so a larger jie narrows the remark column. The
            // same offset is taken off pRemark and both mBrand columns.
            mRemark.Width = 220 - jie;
            mRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            mRemark.DataPropertyName = "mRemark";
            mRemark.HeaderText = "备注";

            mSupplier.DataPropertyName = "mSupplier";
            mSupplier.Name = "mSupplier";
            mSupplier.Visible = false;


            // Binding first can auto-generate columns. Clear then removes them and generation is
            // turned off (mono binds again as columns are added), so only the columns below are
            // shown. A cell still in edit is ended first, as its column is about to go.
            mach.DataSource = machDt;
            mach.AutoGenerateColumns = false;
            mach.EndEdit();
            mach.Columns.Clear();
            mach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { mhid1,did,mhid,mName, mUint, mPrice, mDePrice ,mNum, mProfit,mRemPrice,mTotal,mRemark,mSupplier});
            // By the order of the AddRange list above, index 8 is mProfit, which is already
            // hidden. Reordering that list changes which column this line hides.
            mach.Columns[8].Visible = false;
            // checkBoxX3 is set only when machinery rows exist; an empty result leaves it
            // unchanged.
            if (mach.Rows.Count > 0)
            {
                checkBoxX3.Checked = true;
                // isxuan is shared with the other builders. The first one that finds rows sets it
                // and selects its own tab, so the tab shown depends on the order in which the
                // builders run.
                if (isxuan == false)
                {
                    isxuan = true;
                    t.SelectedTab = tab5;
                }
            }
            // Striping comes after the columns are added because it walks the grid's bound rows.
            instjx();
            changeMach();
        }
        private void instjx()
        {

            // Odd row indexes get a pale blue background (233, 244, 251) and even ones get white,
            // so rows 0, 2 and 4 are white. instrg, installsm and installmm use the same pattern.
            for (int i = 0; i < mach.Rows.Count; i += 1)
            {
                if (i % 2 == 1)
                {
                    mach.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                }
                else
                {
                    mach.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Builds the labour grid. In add mode it shows template rows for work types; otherwise it
        /// shows the labour saved for the item, with cost and total worked out in the query.
        /// </summary>
        private void dbMainPower()
        {
            System.Windows.Forms.DataGridViewTextBoxColumn pid = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn manHour = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn pPrice = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn pCost = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn pError = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn pProfit = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn pTotal = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn pRemark = new DataGridViewTextBoxColumn();

            pid.Visible = false;
            pid.DataPropertyName = "pid";
            pid.Name = "pid";
            System.Windows.Forms.DataGridViewTextBoxColumn wid = new DataGridViewTextBoxColumn();
            wid.Name = "wid";
            wid.DataPropertyName = "wid";
            wid.Visible = false;


            // mWorkerSort3 is a field of the form that is reconfigured and reused on each call,
            // rather than a new column created here.
            mWorkerSort3.DataPropertyName = "pSort";
            mWorkerSort3.Name = "pSort";
            mWorkerSort3.HeaderText = "类型";
            mWorkerSort3.Width = 80;
            mWorkerSort3.SortMode = DataGridViewColumnSortMode.NotSortable;

            manHour.DataPropertyName = "manHour";
            manHour.Name = "manHour";
            manHour.HeaderText = "工日含量";
            // The 0.000 format applies only when the cell holds a number; a text value is shown
            // unchanged.
            manHour.DefaultCellStyle.Format = "0.000";
            manHour.Width = 80;
            manHour.SortMode = DataGridViewColumnSortMode.NotSortable;


            pPrice.DataPropertyName = "pPrice";
            pPrice.Name = "pPrice";
            pPrice.HeaderText = "工日单价";
            pPrice.DefaultCellStyle.Format = "0.00";
            pPrice.Width = 80;
            pPrice.SortMode = DataGridViewColumnSortMode.NotSortable;

            pCost.DataPropertyName = "pCost";
            pCost.Name = "pCost";
            pCost.HeaderText = "人工成本";
            pCost.DefaultCellStyle.Format = "0.00";
            pCost.Width = 80;
            pCost.SortMode = DataGridViewColumnSortMode.NotSortable;



            pError.DataPropertyName = "pError";
            pError.Name = "pError";
            pError.HeaderText = "误工比例";
            // The ％ here is the full-width sign, not the % format specifier, so the value is not
            // multiplied by 100; a stored 10 shows as 10.00％.
            pError.DefaultCellStyle.Format = "0.00％";
            pError.Width = 80;
            pError.SortMode = DataGridViewColumnSortMode.NotSortable;

            pProfit.DataPropertyName = "pProfit";
            pProfit.Name = "pProfit";
            pProfit.HeaderText = "人工利润";
            pProfit.DefaultCellStyle.Format = "0.00％";
            pProfit.Width = 80;
            pProfit.SortMode = DataGridViewColumnSortMode.NotSortable;

            pTotal.DataPropertyName = "pTotal";
            pTotal.Name = "pTotal";
            pTotal.HeaderText = "人工价格";
            pTotal.DefaultCellStyle.Format = "0.00";
            pTotal.Width = 80;
            pTotal.SortMode = DataGridViewColumnSortMode.NotSortable;

            pRemark.Name = "pRemark";
            pRemark.DataPropertyName = "pRemark";
            pRemark.HeaderText = "备注";
            pRemark.Width = 185 - jie;
            pRemark.SortMode = DataGridViewColumnSortMode.NotSortable;

            System.Windows.Forms.DataGridViewTextBoxColumn did = new DataGridViewTextBoxColumn();
            did.Name = "did";
            did.DataPropertyName = "did";
            did.Visible = false;
            // Only the "admin" level sees profit, day price and cost. For other users these three
            // columns are hidden, but their values stay in the bound table.
            if (GalnoRa.UserInfo.Level == "admin")
            {

            }
            else
            {
                pProfit.Visible = false;
                pPrice.Visible = false;
                pCost.Visible = false;
            }

            GalnoRa.SQLiteDBHelper sql = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
            // In add mode the rows are templates: one for each sm_w row whose wid is 9, 10, 11 or
            // the region's selected value. Hours, cost and total are null, and did is bid
            // formatted as a number. If the region value is null or not numeric, SqlNumber yields
            // null and wid=null matches nothing, so only the three fixed wids remain.
            if (add)
            {
                // The hit field is in the bound table but has no grid column.
                ManPower.DataSource = sql.ExecuteDataTable("select null as pid, " + SqlNumber(bid) + " as did,wid,wname as psort,null as manhour,wprice as pprice,null as pcost,perror,wprofit as pprofit,null as ptotal,null as premark,null as hit from sm_w  where  wid=11 or wid=10 or wid=9 or wid=" + SqlNumber(dRegion.SelectedValue) + " ");//货源人工
            }
            else
            {
                // For a saved item, pCost is manHour times wPrice from sm_wp. pTotal adds the
                // error share and then grosses the result up for profit; for example, 2 hours at
                // 300 with perror 10 and pProfit 20 give 600, then 660, then 660 / 0.8 = 825. A
                // pProfit of 100 makes the divisor zero, for which SQLite returns null, leaving
                // the total empty.
                ManPower.DataSource = sql.ExecuteDataTable("select sm_d2pp.id as  pid,did,sm_d2pp.wid as wid,sm_wp.wName as psort,manhour,pprice,sm_d2pp.manHour* sm_wp.wPrice AS pCost,sm_d2pp.perror as perror,pprofit,sm_d2pp.manHour * sm_wp.wPrice *(1+sm_d2pp.perror/100)  / (1-pProfit/100)  AS pTotal ,premark from sm_d2pp,sm_wp where sm_d2pp.wid=sm_wp.wid  and did='" + SqlText(bid) + "'");

            }
            ManPower.AutoGenerateColumns = false;
            ManPower.Columns.Clear();
            ManPower.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { pid, wid, mWorkerSort3, manHour, pPrice, pCost, pError, pProfit, pTotal, pRemark, did });
            // Labour rows only affect the tab choice; no section checkbox is touched here.
            if (ManPower.Rows.Count > 0)
            {
                if (isxuan == false)
                {
                    isxuan = true;
                    t.SelectedTab = ta;
                }
            }
            instrg();
            // Mono raises DataBindingComplete while the columns are still being added, so the
            // totals are worked out again once they are all in.
            ChangePower();
        }
        private void instrg()
        {
            // Index 4 is pPrice only because of the AddRange order in dbMainPower. If columns are
            // moved there, this index has to follow.
            ManPower.Columns[4].ReadOnly = true;//设置人工单价为 只读
            for (int i = 0; i < ManPower.Rows.Count; i += 1)
            {
                if (i % 2 == 1)
                {
                    ManPower.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                }
                else
                {
                    ManPower.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Builds the auxiliary material grid from SubMaterDT. Its columns match dbMainMater,
        /// except that it uses the mWorkerSort2 field, and installsm sets checkBoxX2 and tab2.
        /// </summary>
        private void dbSubMater()
        {
            System.Windows.Forms.DataGridViewTextBoxColumn d2mid = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn did = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mid = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mName = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mBrand = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Units = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Price = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewComboBoxColumn mGiveSort = new DataGridViewComboBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mMaterSort = new DataGridViewTextBoxColumn();
            mMaterSort.Visible = false;
            mMaterSort.Name = "mMaterSort";
            mMaterSort.DataPropertyName = "mMaterSort";
            System.Windows.Forms.DataGridViewTextBoxColumn mNum = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mWastageRatio = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mTotal = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mcost = new DataGridViewTextBoxColumn();
            // The supply combo lists only these two values. An mGiveSort value in the table
            // outside them makes the grid raise its DataError event when the cell is formatted.
            mGiveSort.Items.Add("成品");
            mGiveSort.Items.Add("乙供");

            System.Windows.Forms.DataGridViewTextBoxColumn imgNum = new DataGridViewTextBoxColumn();
            mid.Visible = false;
            mid.Name = "mid";
            mid.DataPropertyName = "mid";

            imgNum.DataPropertyName = "imgNum";
            imgNum.Name = "imgNum";
            imgNum.Visible = false;

            mcost.Visible = false;
            mcost.DataPropertyName = "mcost";
            mcost.Name = "mcost";

            // mWorkerSort2 is a form field that stays hidden but is still bound to workerSort, the
            // mclassfy value from the query.
            this.mWorkerSort2.DataPropertyName = "workerSort";
            this.mWorkerSort2.Name = "workerSort";
            mWorkerSort2.HeaderText = "工种类型";
            this.mWorkerSort2.Width = 80;
            this.mWorkerSort2.Visible = false;

            mName.DataPropertyName = "mName";
            mName.Name = "mName";
            mName.HeaderText = "材料名称";
            // Of the visible columns, only mNum, mWastageRatio and mGiveSort can be edited; name,
            // brand, unit, price and subtotal are read-only.
            mName.ReadOnly = true;
            mName.Width = 139;
            mName.SortMode = DataGridViewColumnSortMode.NotSortable;

            mBrand.Name = "mBrand";
            mBrand.DataPropertyName = "mBrand";
            mBrand.HeaderText = "品牌";
            mBrand.SortMode = DataGridViewColumnSortMode.NotSortable;
            mBrand.Width = 130 - jie;
            mBrand.ReadOnly = true;

            Units.DataPropertyName = "Units";
            Units.Name = "Units";
            Units.HeaderText = "计价单位";
            Units.SortMode = DataGridViewColumnSortMode.NotSortable;
            Units.ReadOnly = true;
            Units.Width = 80;

            Price.DataPropertyName = "Price";
            Price.Name = "Price";
            Price.HeaderText = "单价";
            Price.SortMode = DataGridViewColumnSortMode.NotSortable;
            Price.ReadOnly = true;
            Price.DefaultCellStyle.Format = "0.00";
            Price.Width = 60;

            mNum.DataPropertyName = "mNum";
            mNum.Name = "mNum";
            mNum.HeaderText = "含量";
            mNum.SortMode = DataGridViewColumnSortMode.NotSortable;
            mNum.Width = 60;


            mWastageRatio.DataPropertyName = "mWastageRatio";
            mWastageRatio.Name = "mWastageRatio";
            mWastageRatio.HeaderText = "损耗率";
            mWastageRatio.SortMode = DataGridViewColumnSortMode.NotSortable;
            // A stored ratio of 5 shows as 5.00％, since the full-width sign is printed literally
            // and not applied as a percentage scale.
            mWastageRatio.DefaultCellStyle.Format = "0.00％";
            mWastageRatio.Width = 69;


            mGiveSort.DataPropertyName = "mGiveSort";
            mGiveSort.Name = "mGiveSort";
            mGiveSort.HeaderText = "供应";
            mGiveSort.Width = 69;
            mGiveSort.SortMode = DataGridViewColumnSortMode.NotSortable;


            mTotal.DataPropertyName = "mTotal";
            mTotal.Name = "mTotal";
            mTotal.HeaderText = "小计";
            mTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            mTotal.ReadOnly = true;
            mTotal.DefaultCellStyle.Format = "0.00";
            mTotal.Width = 80;


            did.Name = "did";
            did.DataPropertyName = "did";
            did.Visible = false;


            d2mid.Name = "d2mid";
            d2mid.Visible = false;
            d2mid.DataPropertyName = "d2mid";

            // The table is bound first, then an open edit is ended and the columns are replaced,
            // in the same sequence as in dbMach.
            SubMater.DataSource = SubMaterDT;
            SubMater.AutoGenerateColumns = false;
            SubMater.EndEdit();
            SubMater.Columns.Clear();
            SubMater.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { mWorkerSort2, mName, mBrand, Units, Price, mNum, mWastageRatio, mTotal, mGiveSort, d2mid, mcost, imgNum, mid, did, mMaterSort });
            // installsm needs the columns in place because it colours the grid rows, and it also
            // ticks the section checkbox and may pick the tab.
            installsm();
            ChangeSub();
        }
        /// <summary>
        /// Main-material counterpart of dbSubMater. It is bound to MainMaterDT, uses the
        /// mWorkerSort field, and through installmm sets checkBoxX1 and may select tab1.
        /// </summary>
        private void dbMainMater()
        {

            System.Windows.Forms.DataGridViewTextBoxColumn d2mid = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn did = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mid = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mName = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mBrand = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Units = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Price = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewComboBoxColumn mGiveSort = new DataGridViewComboBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mMaterSort = new DataGridViewTextBoxColumn();
            mMaterSort.Visible = false;
            mMaterSort.Name = "mMaterSort";
            mMaterSort.DataPropertyName = "mMaterSort";
            System.Windows.Forms.DataGridViewTextBoxColumn mNum = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mWastageRatio = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mTotal = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mcost = new DataGridViewTextBoxColumn();
            mGiveSort.Items.Add("成品");
            mGiveSort.Items.Add("乙供");

            System.Windows.Forms.DataGridViewTextBoxColumn imgNum = new DataGridViewTextBoxColumn();
            mid.Visible = false;
            mid.Name = "mid";
            mid.DataPropertyName = "mid";

            imgNum.DataPropertyName = "imgNum";
            imgNum.Name = "imgNum";
            imgNum.Visible = false;

            mcost.Visible = false;
            mcost.DataPropertyName = "mcost";
            mcost.Name = "mcost";

            mWorkerSort.DataPropertyName = "workerSort";
            mWorkerSort.Name = "workerSort";
            mWorkerSort.HeaderText = "工种类型";
            mWorkerSort.Width = 80;
            mWorkerSort.Visible = false;

            mName.DataPropertyName = "mName";
            mName.Name = "mName";
            mName.HeaderText = "材料名称";
            mName.ReadOnly = true;
            mName.Width = 139;
            mName.SortMode = DataGridViewColumnSortMode.NotSortable;

            mBrand.Name = "mBrand";
            mBrand.DataPropertyName = "mBrand";
            mBrand.HeaderText = "品牌";
            mBrand.SortMode = DataGridViewColumnSortMode.NotSortable;
            mBrand.Width = 130 - jie;
            mBrand.ReadOnly = true;

            Units.DataPropertyName = "Units";
            Units.Name = "Units";
            Units.HeaderText = "计价单位";
            Units.ReadOnly = true;
            Units.Width = 80;
            Units.SortMode = DataGridViewColumnSortMode.NotSortable;

            Price.DataPropertyName = "Price";
            Price.Name = "Price";
            Price.HeaderText = "单价";
            Price.ReadOnly = true;
            Price.DefaultCellStyle.Format = "0.00";
            Price.Width = 60;
            Price.SortMode = DataGridViewColumnSortMode.NotSortable;

            mNum.DataPropertyName = "mNum";
            mNum.Name = "mNum";
            mNum.HeaderText = "含量";
            mNum.Width = 60;
            mNum.SortMode = DataGridViewColumnSortMode.NotSortable;

            mWastageRatio.DataPropertyName = "mWastageRatio";
            mWastageRatio.Name = "mWastageRatio";
            mWastageRatio.HeaderText = "损耗率";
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
            mTotal.DefaultCellStyle.Format = "0.00";
            mTotal.Width = 80;
            mTotal.SortMode = DataGridViewColumnSortMode.NotSortable;

            did.Name = "did";
            did.DataPropertyName = "did";
            did.Visible = false;


            d2mid.Name = "d2mid";
            d2mid.Visible = false;
            d2mid.DataPropertyName = "d2mid";

            MainMater.DataSource = MainMaterDT;
            MainMater.AutoGenerateColumns = false;
            MainMater.EndEdit();
            MainMater.Columns.Clear();
            MainMater.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {mWorkerSort,mName, mBrand, Units, Price, mNum, mWastageRatio, mTotal, mGiveSort, d2mid, mcost, imgNum, mid, did, mMaterSort });
            installmm();
            ChangeMain();
        }

        private void installsm()
        {
            // The cast requires SubMater to be bound to a DataTable; a null source fails at
            // dt.Rows with a NullReferenceException.
            System.Data.DataTable dt = (System.Data.DataTable)SubMater.DataSource;
            if (dt.Rows.Count > 0)
            {
                // checkBoxX2 is set when auxiliary rows exist; isxuan then decides whether tab2 is
                // brought forward.
                checkBoxX2.Checked = true;
                if (isxuan == false)
                {
                    isxuan = true;
                    t.SelectedTab = tab2;
                }
            }
            // The loop runs to the table's row count and indexes the grid's rows with the same i.
            for (int i = 0; i < dt.Rows.Count; i += 1)
            {
                if (i % 2 == 1)
                {
                    SubMater.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                }
                else
                {
                    SubMater.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        private void installmm()
        {
            // The same cast and row-count rules as in installsm apply, here to MainMater.
            System.Data.DataTable dt = (System.Data.DataTable)MainMater.DataSource;
            if (dt.Rows.Count > 0)
            {
                // checkBoxX1 is set when main material rows exist, and tab1 is selected only if no
                // earlier builder has set isxuan.
                checkBoxX1.Checked = true;
                if (isxuan == false)
                {
                    isxuan = true;
                    t.SelectedTab = tab1;
                }
            }
            for (int i = 0; i < dt.Rows.Count; i += 1)
            {
                if (i % 2 == 1)
                {
                    MainMater.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                }
                else
                {
                    MainMater.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Builds the sub-item grid. Unlike the other loaders, it queries and binds in one method,
        /// fills no cache field, and does not touch isxuan or the tabs.
        /// </summary>
        private void datade()
        {
            System.Windows.Forms.DataGridViewTextBoxColumn d2d = new DataGridViewTextBoxColumn();
            d2d.Name = "d2d";
            d2d.DataPropertyName = "d2d";
            d2d.Visible = false;

            System.Windows.Forms.DataGridViewTextBoxColumn oid = new DataGridViewTextBoxColumn();
            oid.Name = "oid";
            oid.DataPropertyName = "oid";
            oid.Visible = false;

            System.Windows.Forms.DataGridViewTextBoxColumn onum = new DataGridViewTextBoxColumn();
            onum.Name = "onum";
            onum.DataPropertyName = "onum";
            onum.HeaderText = "含量";

            System.Windows.Forms.DataGridViewTextBoxColumn dname = new DataGridViewTextBoxColumn();
            dname.Name = "dname";
            dname.DataPropertyName = "dname";
            dname.HeaderText = "名称";
            System.Windows.Forms.DataGridViewTextBoxColumn dunit = new DataGridViewTextBoxColumn();
            dunit.Name = "dunit";
            dunit.DataPropertyName = "dunit";
            dunit.HeaderText = "单位";

            System.Windows.Forms.DataGridViewTextBoxColumn dtotalmarket = new DataGridViewTextBoxColumn();
            dtotalmarket.Name = "dtotalmarket";
            dtotalmarket.DataPropertyName = "dtotalmarket";
            dtotalmarket.HeaderText = "价格";

            System.Windows.Forms.DataGridViewTextBoxColumn dtotalcost = new DataGridViewTextBoxColumn();
            dtotalcost.Name = "dtotalcost";
            dtotalcost.DataPropertyName = "dtotalcost";
            dtotalcost.HeaderText = "成本";
            System.Windows.Forms.DataGridViewTextBoxColumn costji = new DataGridViewTextBoxColumn();
            costji.Name = "costji";
            costji.HeaderText = "成本小计";
            costji.DataPropertyName = "costji";
            System.Windows.Forms.DataGridViewTextBoxColumn ji = new DataGridViewTextBoxColumn();
            ji.Name = "ji";
            ji.DataPropertyName = "ji";
            ji.HeaderText = "小计";

            System.Windows.Forms.DataGridViewTextBoxColumn beizhu = new DataGridViewTextBoxColumn();
            beizhu.Name = "beizhu";
            beizhu.DataPropertyName = "beizhu";
            beizhu.HeaderText = "备注";

            onum.Width = 60;
            dname.Width = 160;
            dunit.Width = 60;
            dtotalmarket.Width = 80;
            ji.Width = 90;
            beizhu.Width = 280;
            beizhu.Visible = false;


            GalnoRa.SQLiteDBHelper sql = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
            // NULL cost and price parts count as 0. For example, onum 2, machprice 10, powerprice
            // null and materprice 5.25 give dtotalmarket 15.25 and ji 30.5. costji and ji are
            // rounded once, from the unrounded sum times onum. The filter uses SqlNumber, so a
            // non-numeric bid matches no rows.
            dataGridViewX1.DataSource = sql.ExecuteDataTable("select d2d,oid,onum ,dname,dunit,round(ifnull(machcost,0)+ifnull(powercost,0)+ifnull(matercost,0),2) as dtotalcost, round(ifnull(machprice,0)+ifnull(powerprice,0)+ifnull(materprice,0),2) as  dtotalmarket,round(onum*(ifnull(machcost,0)+ifnull(powercost,0)+ifnull(matercost,0)),2) as costji, round(onum*(ifnull(machprice,0)+ifnull(powerprice,0)+ifnull(materprice,0)),2) as ji, null as  beizhu from  sm_d2d as a, showde as b  where a.oid=b.did   and a.did=" + SqlNumber(bid));
            // Any columns generated on binding are dropped here, so only the list below is shown.
            dataGridViewX1.Columns.Clear();
            // The display order comes from this list rather than the query: name, quantity, cost,
            // price, unit, cost subtotal, subtotal; d2d, oid and the remark are hidden.
            dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { d2d, oid, dname, onum, dtotalcost, dtotalmarket, dunit, costji, ji, beizhu });
            if (dataGridViewX1.Rows.Count > 0)
            {
                // checkBoxX4 is set only when rows exist and is never cleared here.
                checkBoxX4.Checked = true;
            }
        }
        private void dSmallSort_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // select has an empty body, so committing a choice in dSmallSort runs no further
            // statements.
            select();
        }

        private void select()
        {
        
        }
    }
}
