/*
 * Fills the form's grids for one record keyed by bid. Each loader queries SQLite with values
 * quoted through sqlText, binds the result, swaps the generated columns for hand-built ones,
 * stripes the rows and then calls the matching change method for the totals. Auxiliary-material
 * and machinery tables are also cached in selreRen.CacheList before binding, and the labour grid
 * reads different rows in add mode than when editing. The shared isxuan flag lets only the first
 * grid found with rows switch t to its tab, so the order the loaders run in decides the opening
 * tab. Choosing a region refreshes three lookup lists, builds the next dNum and, in add mode,
 * reloads labour.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalnoRa;
using selreRen = GalnoRa.selreRen;
using DevComponents.DotNetBar;

namespace quanoLor.shuju
{
    public partial class AddDe2 : Base
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so a'b
        /// becomes a''b. Every query in this file puts the returned text between quotes itself.
        /// </summary>
        static string sqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        
        /// <summary>
        /// Loads the sm_d2m rows of record bid whose mmatersort begins with '辅材', joined to sm_dmp
        /// on mid for name, brand, units and prices. The table is stored in
        /// selreRen.CacheList.CacheSub and in SubMaterDT, two references to one object, before
        /// dbSubMater binds it.
        /// </summary>
        void dbfucai()
        {
            SQLiteDBHelper da = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            // Units is munitss alone when munitsf is null or '1', otherwise munitsf followed by
            // munitss. For '成品' rows the price is mMarket rounded to 2 places, and the total is
            // rounded at each step: mMarket 10.004, ratio 5.0 and mNum 3 give 10.00, then 10.50,
            // then 31.50. Other rows use mdinge unrounded, so their mTotal can carry more decimals
            // than the shown price. mcost likewise switches to mcost2 for '成品'.
            selreRen.CacheList.CacheSub = da.ExecuteDataTable("select  sm_d2m.id as  d2mid,did,sm_d2m.mid as mid,mclassfy as workerSort ,mname,mbrand,case when  ifnull(munitsf,'1') ='1'   then  munitss   else munitsf|| munitss end   as Units, CASE WHEN sm_d2m.mGiveSort = '成品' THEN  round(mMarket,2) ELSE  round(mdinge,2) END AS Price    , mNUm,  CASE WHEN sm_d2m.mGiveSort = '成品' THEN    round(round(round(mMarket,2)*(1+sm_d2m.mWastageRatio/100),2) * sm_d2m.mNum,2) ELSE mdinge *(1+sm_d2m.mWastageRatio/100)* sm_d2m.mNum   END AS mTotal  , sm_d2m.mGiveSort AS mGiveSort,  sm_d2m.mMaterSort AS mMaterSort, sm_d2m.mWastageRatio as mWastageRatio , case when mgivesort='成品'  then  mcost2 else mcost end as mcost  ,imgNum   from sm_d2m,sm_dmp  where sm_d2m.mid=sm_dmp.mid  and  mmatersort like   '辅材%' and did='"+sqlText(bid)+"'");
            SubMaterDT =selreRen.CacheList.CacheSub;
            dbSubMater();
        }

        /// <summary>
        /// Labour has no separate query here; dbMainPower both loads and lays out the grid.
        /// </summary>
        void dbrengong()
        {

            dbMainPower();
        }
        /// <summary>
        /// Loads the sm_d2j machinery rows of record bid, joined to sm_machp on mhid, caches them
        /// in selreRen.CacheList.CacheMach and machDt, then lets dbMach bind them.
        /// </summary>
        void dbjixie()
        {
            
            SQLiteDBHelper da = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            // mTotal rounds the unit price before multiplying and again after: mDePrice 12.5 with
            // mNum 2 gives 25.0, and the cast makes the value a real. Name, unit and supplier lose
            // trailing spaces through rtrim.
            selreRen.CacheList.CacheMach = da.ExecuteDataTable("select d2mh,did,sm_demach.mhid as mhid,rtrim(mName) as mName,mPrice,rtrim(mUnit) as mUnit,mProfit,round(mDePrice,2) mDePrice,round(mRemPrice,2) as mRemPrice,mNum, cast(round(mNum*round(mDePrice,2),2) as real) as mTotal ,rtrim(mSupplier) as mSupplier,mRemark from sm_d2j as sm_demach,sm_machp where sm_demach.mhid=sm_machp.mhid and did='" + sqlText(bid) + "'");
            machDt = selreRen.CacheList.CacheMach;
            dbMach(); 
        }
        void dbdinge()
        {
           
            datade();
        }
        /// <summary>
        /// Binds machDt to mach and lays out 13 columns, of which only mName, mUnit, mDePrice,
        /// mNum, mTotal and mRemark are visible. The id columns together with mPrice, mProfit,
        /// mRemPrice and mSupplier are bound but hidden.
        /// </summary>
        public void dbMach()
        {
            DataGridViewTextBoxColumn d2mh = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn did = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mhid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mName = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mUint = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mPrice = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mNum = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mProfit = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mRemPrice = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mTotal = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mRemark = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mDePrice = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mSupplier = new DataGridViewTextBoxColumn();
            d2mh.DataPropertyName = "d2mh";
            d2mh.Name = "d2mh";
            d2mh.Visible = false;
            did.Visible = false;
            did.DataPropertyName = "did";
            did.Name = "did";
            mhid.Visible = false;
            mhid.DataPropertyName = "mhid";
            mhid.Name = "mhid";
            mName.Name = "mName";
            mName.Width = 150;
            mName.DataPropertyName = "mName";
            mName.HeaderText = "机械名称";
            // Looked up by name this column is "mUint", while its data field is "mUnit", so code
            // that reads cells by column name must use the former.
            mUint.Name = "mUint";
            mUint.Width = 79;
            mUint.SortMode = DataGridViewColumnSortMode.NotSortable;
            mUint.DataPropertyName = "mUnit";
            mUint.HeaderText = "计价单位";
            mPrice.DataPropertyName = "mPrice";
            mPrice.Width = 79;
            mPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            mProfit.DataPropertyName = "mProfit";
            mProfit.Width = 19;
            mProfit.SortMode = DataGridViewColumnSortMode.NotSortable;
            mProfit.Name = "mProfit";
            mProfit.Visible = false;
            mRemPrice.Name = "mRemPrice";
            mRemPrice.DataPropertyName = "mRemPrice";
            mRemPrice.HeaderText = "市场价";
            mRemPrice.Visible = false;
            mTotal.DataPropertyName = "mTotal";
            mTotal.Name = "mTotal";
            mTotal.HeaderText = "小计";
            mTotal.Width = 79;
            mTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            mRemark.Name = "mRemark";
            // The width shrinks by jie, as do the brand and remark columns of the other grids.
            mRemark.Width = 220 - jie;
            mRemark.DataPropertyName = "mRemark";
            mRemark.HeaderText = "备注";
            mRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            mSupplier.DataPropertyName = "mSupplier";
            mSupplier.Name = "mSupplier";
            mSupplier.Visible = false;
            mach.DataSource = machDt;
            // The DataSource is set first, and with automatic column generation on, binding
            // creates a column per field. Clearing afterwards drops those and generation is turned
            // off (mono binds again as columns are added), so only the hand-built columns below
            // remain. They bind by DataPropertyName. A cell still in edit is ended first.
            mach.AutoGenerateColumns = false;
            mach.EndEdit();
            mach.Columns.Clear();
            // The AddRange order sets both the display order and the column indexes, with the
            // hidden id columns first.
            mach.Columns.AddRange(new DataGridViewColumn[] { d2mh, did, mhid, mName, mUint, mPrice,mDePrice, mNum, mProfit, mRemPrice, mTotal, mRemark, mSupplier });
            // With any machinery rows, checkBoxX3 is ticked. If no earlier grid has claimed the
            // tab, tab5 is selected and isxuan is set so that later loaders leave the tab alone.
            if (mach.Rows.Count > 0)
            {
                checkBoxX3.Checked = true;
                if (!isxuan)
                {
                    isxuan = true;
                    t.SelectedTab = tab5;

                }
            }
            instjx();
            changeMach();
        }
        /// <summary>
        /// Stripes mach by row index: odd rows (1, 3, …) get the pale blue 233,244,251, and even
        /// rows, starting at row 0, get white. Both branches set a colour, so a re-run after rows
        /// change order overwrites the old shading.
        /// </summary>
        void instjx()
        {
            for (int i = 0; i < mach .Rows.Count; i++)
            {
                if (i % 2 == 1)
                {
                    mach.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {
                    mach.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Builds the labour grid ManPower. mWorkerSort3 is a field reused on every call rather
        /// than a new column. Columns.Clear detaches it from the grid first, which is what lets
        /// AddRange take the same instance again, since a column can belong to only one grid at a
        /// time.
        /// </summary>
        void dbMainPower()
        {
            DataGridViewTextBoxColumn pid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn manHour = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn pPrice = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn pCost = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn pError = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn pProfit = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn pTotal = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn pRemark = new DataGridViewTextBoxColumn();

            pid.Visible = false;
            pid.DataPropertyName = "pid";
            pid.Name = "pid";
            DataGridViewTextBoxColumn wid = new DataGridViewTextBoxColumn();
            wid.Name = "wid";
            wid.DataPropertyName = "wid";
            wid.Visible = false;

            mWorkerSort3.DataPropertyName = "pSort";
            mWorkerSort3.Name = "pSort";
            mWorkerSort3.HeaderText = "类型";
            mWorkerSort3.Width = 80;
            mWorkerSort3.SortMode = DataGridViewColumnSortMode.NotSortable;
             

            manHour.DataPropertyName = "manHour";
            manHour.Name = "manHour";
            manHour.HeaderText = "工日含量";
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
            pRemark.Width = 130 - jie;
            pRemark.SortMode = DataGridViewColumnSortMode.NotSortable;

            DataGridViewTextBoxColumn did2 = new DataGridViewTextBoxColumn();
            did2.Name = "did";
            did2.DataPropertyName = "did";
            did2.Visible = false;
            // Users whose Level is not "admin" don't see profit, day price or cost. Those columns
            // stay bound, so their values remain in the table.
            if (UserInfo.Level == "admin")
            {

            }
            else
            {
                pProfit.Visible = false;pPrice.Visible = false; pCost.Visible =false;
             }
            SQLiteDBHelper da = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            // In add mode the rows come from sm_w: wids 9, 10 and 11 plus the one chosen in
            // dRegion, with did set to bid and price and profit copied from wprice and wprofit.
            // Quantity, cost, total and remark are left null. The extra hit field has no grid
            // column, so it stays in the table but is never shown.
            if (add)
            {
           

                 ManPower.DataSource = da.ExecuteDataTable("select null as pid, '" + sqlText(bid) + "' as did,wid,wname as psort,null as manhour,wprice as pprice,null as pcost,perror,wprofit as pprofit,null as ptotal,null as premark,null as hit from sm_w  where  wid=11 or wid=10 or wid=9 or wid='" + sqlText(dRegion.SelectedValue) + "' ");

            }
            else
            {

                // When editing, each saved sm_d2pp row is joined to sm_wp. pCost is manHour times
                // the sm_wp wPrice, not the stored pprice. pTotal grosses that cost up by the
                // lost-time ratio and then by profit as a share of the price: manHour 2, wPrice
                // 300, perror 10.0 and pProfit 20 give 600, then 660, then 660 / 80 × 100 = 825. A
                // pProfit of 100 divides by zero, which SQLite answers with null.
                ManPower.DataSource = da.ExecuteDataTable("select sm_d2pp.id as  pid,did,sm_d2pp.wid as wid,sm_wp.wName as psort,manhour,pprice,sm_d2pp.manHour* sm_wp.wPrice AS pCost,sm_d2pp.perror as perror,pprofit,sm_d2pp.manHour * sm_wp.wPrice *(1+sm_d2pp.perror/100)  / (100-pProfit)*100  AS pTotal ,premark from sm_d2pp,sm_wp where sm_d2pp.wid=sm_wp.wid  and did='" + sqlText(bid) + "'");
            }
            ManPower.AutoGenerateColumns = false;
            ManPower.Columns.Clear();
            // instrg relies on this order, since it locks column index 4, which here is pPrice.
            ManPower.Columns.AddRange(new DataGridViewColumn[] { pid, wid, mWorkerSort3, manHour, pPrice, pCost, pError, pProfit, pTotal, pRemark, did2 });
            if (ManPower.Rows.Count > 0)
            {

                // Unlike the other loaders, this one ticks no check box; it only claims the tab
                // when isxuan is still unset.
                if (!isxuan)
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
        /// <summary>
        /// Makes the column at index 4 read-only, which is pPrice under the AddRange order in
        /// dbMainPower, so reordering those columns changes which one is locked. It then stripes
        /// the rows the same way instjx does.
        /// </summary>
        void instrg()
        {
            ManPower.Columns[4].ReadOnly = true;
            for (int i = 0; i < ManPower.Rows.Count; i++)
            {

                if (i % 2 == 1)
                {
                    ManPower.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {
                    ManPower.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Builds the grid SubMater over SubMaterDT with 15 columns. Name, brand, unit, price and
        /// subtotal are read-only, while amount, wastage ratio and supply stay editable.
        /// mWorkerSort2 is a reused field column, and it can be added again because Columns.Clear
        /// detaches it first.
        /// </summary>
        void dbSubMater()
        {
            DataGridViewTextBoxColumn d2mid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn did = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mName = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mBrand = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Unit = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Price = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mNum = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mWastageRatio = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mTotal = new DataGridViewTextBoxColumn();
            DataGridViewComboBoxColumn mGiveSort = new DataGridViewComboBoxColumn();
            DataGridViewTextBoxColumn mMaterSort = new DataGridViewTextBoxColumn();
            mMaterSort.Visible = false;
            mMaterSort.Name = "mMaterSort";
            mMaterSort.DataPropertyName = "mMaterSort";
            DataGridViewTextBoxColumn mcost = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn imgNum = new DataGridViewTextBoxColumn();
            // The supply combo offers only '成品' and '乙供'. A bound mGiveSort value that is not
            // among these items makes the grid raise DataError for that cell. The same value also
            // picks the price formula in the query of dbfucai.
            mGiveSort.Items.Add("成品");
            mGiveSort.Items.Add("乙供");
     
            mid.Visible = false;
            mid.Name = "mid";
            mid.DataPropertyName = "mid";
             imgNum.DataPropertyName = "imgNum";
            imgNum.Name = "imgNum";
            imgNum.Visible = false;
            mcost.Visible = false;
            mcost.DataPropertyName = "mcost";
            mcost.Name = "mcost";

            mWorkerSort2.DataPropertyName = "workerSort";
            mWorkerSort2.Name = "workerSort";
            mWorkerSort2.HeaderText = "工种类型";
            mWorkerSort2.Width = 80;
            mWorkerSort2.SortMode = DataGridViewColumnSortMode.NotSortable;
            mWorkerSort2.Visible = false;
            mName.DataPropertyName = "mName";
            mName.Name = "mName";
            mName.HeaderText = "材料名称";
            mName.ReadOnly = true;
            mName.Width = 139;
            mName.SortMode = DataGridViewColumnSortMode.NotSortable;

            mBrand.Name = "mBrand";
            mBrand.DataPropertyName = "mBrand";
            mBrand.HeaderText = "品牌";
            mBrand.Width = 130 - jie;
            mBrand.SortMode = DataGridViewColumnSortMode.NotSortable;

            mBrand.ReadOnly = true;
            // Binds to the Units alias built in the query, not to a table field.
            Unit.DataPropertyName = "Units";
            Unit.Name = "Units";
            Unit.HeaderText = "计价单位";
            Unit.ReadOnly = true;
            Unit.Width = 80;
            Unit.SortMode = DataGridViewColumnSortMode.NotSortable;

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
            mTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            mTotal.DefaultCellStyle.Format = "0.00";
            mTotal.Width = 80;

            did.Name = "did";
            did.DataPropertyName = "did";
            did.Visible = false;

            d2mid.Name = "d2mid";
            d2mid.Visible = false;
            d2mid.DataPropertyName = "d2mid";
            SubMater.DataSource = SubMaterDT;
            SubMater.AutoGenerateColumns = false;
            SubMater.EndEdit();
            SubMater.Columns.Clear();
            SubMater.Columns.AddRange(new DataGridViewColumn[] { mWorkerSort2, mName, mBrand, Unit, Price, mNum, mWastageRatio, mTotal, mGiveSort, d2mid, mcost, imgNum, mid, did, mMaterSort });
            installsm();
            ChangeSub();

        }
        /// <summary>
        /// Same layout as dbSubMater, but for MainMater, bound to MainMaterDT as it stands when
        /// called. It differs only in using mWorkerSort and, through installmm, checkBoxX1 and
        /// tab1. A change to one layout needs the same change in the other to keep the two grids
        /// alike.
        /// </summary>
        void dbMainMater()
        {
            DataGridViewTextBoxColumn d2mid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn did = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mName = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mBrand = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn  Unit = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Price = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mNum = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mWastageRatio = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mTotal = new DataGridViewTextBoxColumn();
            DataGridViewComboBoxColumn mGiveSort = new DataGridViewComboBoxColumn();
            DataGridViewTextBoxColumn mMaterSort = new DataGridViewTextBoxColumn();
            mMaterSort.Visible = false;
            mMaterSort.Name = "mMaterSort";
            mMaterSort.DataPropertyName = "mMaterSort";
            DataGridViewTextBoxColumn mcost = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn imgNum = new DataGridViewTextBoxColumn();
            mGiveSort.Items.Add("成品");
            mGiveSort.Items.Add("乙供");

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
            mWorkerSort.SortMode = DataGridViewColumnSortMode.NotSortable;
            mName.DataPropertyName = "mName";
            mName.Name = "mName";
            mName.HeaderText = "材料名称";
            mName.ReadOnly = true;
            mName.Width = 139;
            mName.SortMode = DataGridViewColumnSortMode.NotSortable;
            mBrand.Name = "mBrand";
            mBrand.DataPropertyName = "mBrand";
            mBrand.HeaderText = "品牌";
            mBrand.Width = 130 - jie;
            mBrand.SortMode = DataGridViewColumnSortMode.NotSortable;
            mBrand.ReadOnly = true;
            Unit.DataPropertyName = "Units";
            Unit.Name = "Units";
            Unit.HeaderText = "计价单位";
            Unit.ReadOnly = true;
            Unit.Width = 80;
            Unit.SortMode = DataGridViewColumnSortMode.NotSortable;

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
            MainMater.Columns.AddRange(new DataGridViewColumn[] { mWorkerSort, mName, mBrand, Unit, Price, mNum, mWastageRatio, mTotal, mGiveSort, d2mid, mcost, imgNum, mid, did, mMaterSort });
            installmm();
            ChangeMain();
        }
        /// <summary>
        /// Reads the row count from the bound DataTable, so SubMater.DataSource must hold a
        /// DataTable. With rows it ticks checkBoxX2 and claims tab2 through isxuan, as dbMach does.
        /// It then stripes grid rows by the table's row indexes, which assumes one grid row per
        /// table row, in the same order.
        /// </summary>
        void installsm()
        {
            DataTable da = (DataTable)SubMater.DataSource;
            if (da.Rows.Count > 0)
            {
                checkBoxX2.Checked = true;
                if (!isxuan)
                {
                    isxuan = true;
                    t.SelectedTab = tab2;

                }
            }
            for (int i = 0; i < da.Rows.Count; i++)
            {
                if (i % 2 == 1)
                {
                    SubMater.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {
                    SubMater.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }

        }
        /// <summary>
        /// Same as installsm, for MainMater: ticks checkBoxX1 and selects tab1 when no earlier grid
        /// has claimed the tab.
        /// </summary>
        void installmm()
        {
            DataTable da = (DataTable)MainMater.DataSource;
            if (da.Rows.Count > 0)
            {
                checkBoxX1.Checked = true;
                if (!isxuan)
                {
                    isxuan = true;
                    t.SelectedTab = tab1;
                }
            }
            for (int i = 0; i < da.Rows.Count; i++)
            {
                if (i % 2 == 1)
                {
                    MainMater.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {
                    MainMater.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }

        }
        
        /// <summary>
        /// Builds the grid dataGridViewX1 over the records linked to bid through sm_d2d, showing
        /// each linked record's name, unit, amount and totals from showde (joined on a.oid =
        /// b.did).
        /// </summary>
        void datade()
        {
            DataGridViewTextBoxColumn d2d = new DataGridViewTextBoxColumn();
            d2d.Name = "d2d";
            d2d.DataPropertyName = "d2d";
            d2d.Visible = false;
            DataGridViewTextBoxColumn oid = new DataGridViewTextBoxColumn();
            oid.Name = "oid";
            oid.DataPropertyName = "oid";
            oid.Visible = false;

            DataGridViewTextBoxColumn onum = new DataGridViewTextBoxColumn();
            onum.Name = "onum";
            onum.DataPropertyName = "onum";
            onum.HeaderText = "含量";

            DataGridViewTextBoxColumn nname = new DataGridViewTextBoxColumn();
            nname.Name = "dname";
            nname.DataPropertyName = "dname";
            nname.HeaderText = "名称";

            DataGridViewTextBoxColumn nunit = new DataGridViewTextBoxColumn();
            nunit.Name = "dunit";
            nunit.DataPropertyName = "dunit";
            nunit.HeaderText = "单位";

            DataGridViewTextBoxColumn ntotalmarket = new DataGridViewTextBoxColumn();
            ntotalmarket.Name = "dtotalmarket";
            ntotalmarket.DataPropertyName = "dtotalmarket";
            ntotalmarket.HeaderText = "价格";

            DataGridViewTextBoxColumn ntotalcost = new DataGridViewTextBoxColumn();
            ntotalcost.Name = "dtotalcost";
            ntotalcost.DataPropertyName = "dtotalcost";
            ntotalcost.HeaderText = "成本";

            DataGridViewTextBoxColumn costji = new DataGridViewTextBoxColumn();
            costji.Name = "costji";
            costji.HeaderText = "成本小计";
            costji.DataPropertyName = "costji";

            DataGridViewTextBoxColumn hejimarket = new DataGridViewTextBoxColumn();
            hejimarket.Name = "ji";
            hejimarket.DataPropertyName = "ji";
            hejimarket.HeaderText = "小计";

            DataGridViewTextBoxColumn beizhu = new DataGridViewTextBoxColumn();
            beizhu.Name = "beizhu";
            beizhu.DataPropertyName = "beizhu";
            beizhu.HeaderText = "备注";
            onum.Width = 60;
            nname.Width = 160;
            nunit.Width = 60;
            ntotalmarket.Width = 80;
            hejimarket.Width = 90;
            beizhu.Width = 280;
            beizhu.Visible = false;

            SQLiteDBHelper da = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            // Sums the machine, labour and material parts, counting nulls as 0, once for cost and
            // once for price, and multiplies each sum by onum for the subtotals. For example,
            // machcost null, powercost 3, matercost 4.5 and onum 2 give dtotalcost 7.5 and costji
            // 15. beizhu is always null from the query.
            dataGridViewX1.DataSource = da.ExecuteDataTable("select d2d,oid,onum ,dname,dunit,round(ifnull(machcost,0)+ifnull(powercost,0)+ifnull(matercost,0),2) as dtotalcost, round(ifnull(machprice,0)+ifnull(powerprice,0)+ifnull(materprice,0),2) as  dtotalmarket,round(onum*(ifnull(machcost,0)+ifnull(powercost,0)+ifnull(matercost,0)),2) as costji, round(onum*(ifnull(machprice,0)+ifnull(powerprice,0)+ifnull(materprice,0)),2) as ji, null as  beizhu from  sm_d2d as a, showde as b  where a.oid=b.did   and a.did='" + sqlText(bid) + "'");

            // The columns are cleared after binding and replaced. nname is shown before onum, and
            // ntotalcost and costji keep the default width.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { d2d, oid, nname, onum, ntotalcost, ntotalmarket, nunit, costji, hejimarket, beizhu });
            // Only the check box is set here. This grid neither reads nor sets isxuan, so it never
            // picks the opening tab.
            if (dataGridViewX1.Rows.Count > 0)
            {
                checkBoxX4.Checked = true;
            }

        }
        private void dSmallSort_SelectionChangeCommitted(object sender, EventArgs e)
        {
            select();
        }
        
        void select()
        {

        }

        /// <summary>
        /// Refreshes the lookup lists for the region text in dRegion and proposes the next record
        /// number.
        /// </summary>
        private void dRegion_SelectionChangeCommitted(object sender, EventArgs e)
        {

            SQLiteDBHelper sagu = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            // Each list holds the distinct, trimmed, non-empty values for that region, one per
            // group, shown through the column alias m.
            dSmallSort.DataSource = sagu.ExecuteDataTable("select rtrim(dSmallSort) as m from sm_d where dRegion='" + sqlText(dRegion.Text) + "' and dSmallSort!='' group by dSmallSort");
            dExplain.DataSource = sagu.ExecuteDataTable("select rtrim(dExplain) as m from sm_d where dRegion='" + sqlText(dRegion.Text) + "' and dExplain!='' group by dExplain");
            dUnit.DataSource = sagu.ExecuteDataTable("select rtrim(dUnit) as m from sm_d where dRegion='" + sqlText(dRegion.Text) + "' and dUnit!='' group by dUnit");
            dSmallSort.DisplayMember = "m";
            dExplain.DisplayMember = "m";
            dUnit.DisplayMember = "m";
            // ddbh stays "0" if the search fails before a saved number is read.
            String ddbh = "0";

            try
            {
                {
                    // The first sm_w row whose wname contains dRegion.Text gives the prefix ls,
                    // zero-padded to two digits, so wid 7 becomes "07". With no match, Rows[0]
                    // throws and ls keeps whatever it held before.
                    SQLiteDBHelper xb = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                    DataTable readren2 = xb.ExecuteDataTable(" "
                      + "  select wid from sm_w "
                      + "     where wname like '%" + sqlText(dRegion.Text) + "%'"
                     
                      + "");
                    
                    ls = readren2.Rows[0][0].ToString();
                    if (Convert.ToInt16(ls) < 10)
                    {
                        ls = "0" + ls;

                    }
                    // substr from position 4 and Remove(0, 3) both skip exactly two characters and
                    // the dash, which matches the zero-padded prefix of wids below 100.
                    SQLiteDBHelper xb2 = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                    // Takes the highest existing number with this prefix, ordered by the number
                    // after "NN-", so "NN-10" comes above "NN-9".
                    DataTable readren = xb2.ExecuteDataTable("select   dNum from sm_d where dnum like '" + ls + "-%'   order by cast(substr(dNum,4) as integer) desc limit 1");
                    ddbh = readren.Rows[0][0].ToString().TrimEnd();
                    ddbh  = ddbh.Remove(0, 3);

                
                // Drops everything from the last dash on, so "15-2" becomes "15". With no dash,
                // LastIndexOf gives -1, Remove throws, and the empty catch keeps ddbh as it was.
                try

                {
                  ddbh = ddbh.Remove(ddbh.LastIndexOf('-'));

                }
                catch { }
                    // The number is incremented, so "07-15" leads to 16. If no number with this
                    // prefix exists, reading Rows[0] throws, ddbh stays "0" and the result is ls +
                    // "-0". If the remainder is not numeric, ddbh stays as the trimmed text.
                    ddbh = (Convert.ToInt32(ddbh ) + 1).ToString();


                }
               

            }
            catch { }
            // Joins ls and ddbh, whatever the outer catch swallowed, and repeats the result in the
            // form title after "定额".
            dNum.Text = ls + "-" + ddbh;
            this.Text = "定额" + dNum.Text;
    
            // In add mode the labour rows depend on dRegion.SelectedValue, so dbMainPower reloads
            // them; when editing, the saved labour rows are kept.
            if (add)
            {
                dbMainPower();
            }
            else {
               }

        }

     
    }
}
