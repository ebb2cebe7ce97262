/*
 * Event handlers for a form that edits one 定额 item, whose costs are spread over tabs for main
 * materials, sub materials, manpower, machines and nested items. Editing a cell recomputes that
 * row's total in the matching CellEndEdit handler. Rebinding or value changes then re-sum the grid
 * into per-category cost and market fields. The *_ValueChanged handlers add those fields into
 * dTotalCost and dTotalMarket, which in turn set dProfit. State shared between handlers: iRows
 * (the row last clicked, used by every row action), l (settings saved from a deleted material for
 * its replacement), bid (the item id) and the cache tables in selreRen.CacheList that back the
 * material and machine grids.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using GalnoRa;
using selreRen = GalnoRa.selreRen;

namespace quanoLor.shuju
{
    public partial class AddDe : Base
    {
        /// <summary>
        /// Runs when a region is committed: it refills the three combo lists for that region, then
        /// works out the next free item number for dNum, sets the title, and when adding a new item
        /// calls dbMainPower.
        /// </summary>
        void dRegion_SelectionChangeCommitted(object sender, EventArgs e)
        {

            SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.de);
            // group by makes each list hold distinct values, and the != '' filter drops blanks;
            // the region text goes through SqlText so a quote in it stays inside the literal.
            dSmallSort.DataSource = sh.ExecuteDataTable("select rtrim(dSmallSort) as m from sm_d where dRegion='" + SqlText(dRegion.Text) + "' and dSmallSort!='' group by dSmallSort");
            dExplain.DataSource = sh.ExecuteDataTable("select rtrim(dExplain) as m from sm_d where dRegion='" + SqlText(dRegion.Text) + "' and dExplain!='' group by dExplain");
            dUnit.DataSource = sh.ExecuteDataTable("select rtrim(dUnit) as m from sm_d where dRegion='" + SqlText(dRegion.Text) + "' and dUnit!='' group by dUnit");

            // "m" is the column alias used in each of the three queries above, so the lists show
            // those values.
            dSmallSort.DisplayMember = "m";
            dExplain.DisplayMember = "m";
            dUnit.DisplayMember = "m";
            #region dNum
            // Falls back to "0" if any step below throws before num is reassigned. For example,
            // when no sm_d number has the prefix yet, Rows[0] throws and dNum becomes "05-0" for
            // prefix 05.
            string num = "0";
            try
            {
                SQLiteDBHelper shb = new SQLiteDBHelper(SQLiteDBHelper.de);
                // The region's wid becomes the number prefix. The match is a substring LIKE, and
                // the first returned row wins.
                DataTable d = shb.ExecuteDataTable("  select wid from sm_w      where wname like '%" + SqlText(dRegion.Text) + "%'");
                ls = d.Rows[0][0].ToString();
                // Pads one-digit ids to two: wid 5 gives "05", which the Remove(0, 3) below relies
                // on to strip "05-". A non-numeric wid throws and is caught by the outer catch. In
                // that case ls keeps whatever it held before.
                if (System.Convert.ToInt16(ls) < 10)
                {
                    ls = "0" + ls;
                }

                SQLiteDBHelper sha = new SQLiteDBHelper(SQLiteDBHelper.de);
                // substr(dNum,4) is the text after "NN-". SQLite's integer cast reads its leading
                // digits, so "05-10" sorts above "05-9", and "05-12-1" counts as 12.
                DataTable table = sha.ExecuteDataTable("select   dNum from sm_d where dnum like '" + ls + "-%'   order by cast(substr(dNum,4) as integer) desc limit 1");
                num = table.Rows[0][0].ToString().TrimEnd();
                // Drops the two-digit prefix and hyphen: "05-12-1" becomes "12-1".
                num = num.Remove(0, 3);
                try
                {
                    // Cuts from the last '-', so "12-1" becomes "12". With no '-', LastIndexOf
                    // returns -1, Remove(-1) throws, and the empty catch keeps the number
                    // unchanged.
                    num = num.Remove(num.LastIndexOf('-'));
                }
                catch
                {
                }

                // Next number is the highest plus one: "12" becomes 13, so dNum reads "05-13".
                num = (System.Convert.ToInt32(num) + 1).ToString();

            }
            catch
            {

            }
            dNum.Text = ls + "-" + num;
            #endregion
            this.Text = "定额" + dNum.Text;
            if (add)
            {
                dbMainPower();
            }

        }

        /// <summary>
        /// Save action: it validates the form, draws a new bid, recomputes dNum, then calls
        /// buttonX1_Click. If the item replaces another, it then repoints p_ysh rows from the old
        /// id to bid.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // An empty region is rejected first, since the number prefix below is looked up from
            // it.
            if (string.IsNullOrEmpty(dRegion.Text))
            {
                MessageBox.Show("请选择定额工种！");
                return;
            }
            if (huan)
            {
                // Replace leaves the length unchanged only when the text has no 【换】 marker, so the
                // dNum + 【换】 prefix is added once and a second save does not stack it.
                if (dName.Text.Replace("【换】", "").Length == dName.Text.Length)
                {
                    dName.Text = dNum.Text + "【换】" + dName.Text;
                }
            }
            else
            {
                // For a non-replacement item, a name equal to oldName and an empty unit are both
                // rejected before anything is written.
                if (dName.Text.Trim() == oldName)
                {
                    MessageBox.Show("该定额已存在请重新命名项目名称");
                    return;
                }
                if (dUnit.Text.Trim() == "")
                {
                    MessageBox.Show("请填写计价单位");
                    return;
                }
            }
            
            xg = false;
            zen = true;
            Random rad = new Random();
            // Formats the current time as twelve digits (two-digit year, month, day, 12-hour hour,
            // seconds, minutes), so the value always fits in an Int64.
            long snowflakeid = Convert.ToInt64(DateTime.Now.ToString("yyMMddhhssmm"));
            // Builds the new item id from the timestamp modulo a random 1000–9998, then appends
            // one random digit 1–8. The remainder is below the divisor, so the id is at most four
            // digits followed by that one digit. An id that an item already has is drawn again.
            do
            {
                bid = Convert.ToString(snowflakeid % rad.Next(1000, 9999)) + rad.Next(1, 9);
            }
            while (DidUsed(bid));

            // Same numbering as in dRegion_SelectionChangeCommitted, repeated at save time so dNum
            // reflects the highest number stored at that moment rather than when the region was
            // picked.
            string num = "0";
            try
            {
                SQLiteDBHelper shb = new SQLiteDBHelper(SQLiteDBHelper.de);
                DataTable d = shb.ExecuteDataTable("  select wid from sm_w      where wname like '%" + SqlText(dRegion.Text) + "%'");
                ls = d.Rows[0][0].ToString();
                if (System.Convert.ToInt16(ls) < 10)
                {
                    ls = "0" + ls;
                }

                SQLiteDBHelper sha = new SQLiteDBHelper(SQLiteDBHelper.de);
                DataTable table = sha.ExecuteDataTable("select   dNum from sm_d where dnum like '" + ls + "-%'   order by cast(substr(dNum,4) as integer) desc limit 1");
                num = table.Rows[0][0].ToString().TrimEnd();
                num = num.Remove(0, 3);
                try
                {
                    num = num.Remove(num.LastIndexOf('-'));
                }
                catch
                {
                }

                num = (System.Convert.ToInt32(num) + 1).ToString();

            }
            catch
            {

            }
            dNum.Text = ls + "-" + num;

            // Called only after bid and dNum.Text hold their new values, so it sees them.
            buttonX1_Click(sender, e);


            if (huan)
            {
                // Only when a replaced item id is known: rows in p_ysh with that oid and id
                // sortid99 are switched to the new bid. bid needs no escaping because it is built
                // only from digits.
                if (huanid != null)
                {
                    SQLiteDBHelper a1da = new SQLiteDBHelper(SQLiteDBHelper.de);
                    a1da.ExecuteNonQuery("update p_ysh set oid='" + bid + "'  where oid='" + SqlText(huanid) + "' and   id='" + SqlText(sortid99) + "'");
                }


            }

        }


        private void 添加材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addcail();
        }

        /// <summary>
        /// Refreshes the material caches, ignoring any failure, then opens the material picker for
        /// the selected tab: 1 for main materials, 2 for sub materials, each tied to bid. Any other
        /// tab only shows a prompt.
        /// </summary>
        private void addcail()
        {

            try
            {
                selreRen.CacheList.Mater();
                selreRen.CacheList.subMater();
            }
            catch
            {
            }



            if (t.SelectedTab == tab1)
            {
                try
                {
                    cail a = new cail(1, bid);
                    a.WindowState = FormWindowState.Normal;
                    a.Text = "定额材料添加中心";
                    a.Show();
                    // Subscribing after Show still catches every change, because Show returns
                    // immediately and the picker stays open. Each later change to updinge reloads
                    // this form's grid through updinge_TextChanged.
                    a.updinge.TextChanged += new EventHandler(updinge_TextChanged);

                }
                catch
                {
                }

            }
            else if (t.SelectedTab == tab2)
            {
                try
                {
                    cail a = new cail(2, bid);
                    a.WindowState = FormWindowState.Normal;
                    a.Text = "定额材料添加中心";
                    a.Show();
                    a.updinge.TextChanged += new EventHandler(updinge_TextChanged);
                }
                catch
                {
                }
            }
            else
            {
                MessageBox.Show("请选择主材或辅材");
            }
        }

        /// <summary>
        /// Reloads the active tab's grid from its cache table after the picker reports a change. On
        /// the two material tabs, it also applies the settings held in l to the newly added row.
        /// </summary>
        void updinge_TextChanged(object sender, EventArgs e)
        {
            if (t.SelectedTab == tab1)
            {
                MainMaterDT = selreRen.CacheList.CacheDt;
                dbMainMater();
                // The last row with an empty or "-1" d2mid is the material just added. It takes
                // the wastage, quantity and supply type that del() saved in l, so a replaced
                // material keeps those settings and its 小计 is worked out as CellEndEdit does; l
                // is then emptied, so other new rows keep what was typed. The loop counts the
                // cache table but indexes grid rows, so the two must stay aligned.
                for (int i = MainMaterDT.Rows.Count - 1; i >= 0 && l.Count == 3; i--)
                {
                    string sid = "";
                    try
                    {
                        // A missing cell or null value leaves sid as "", so the row is treated as
                        // new.
                        sid = MainMater.Rows[i].Cells["d2mid"].Value.ToString();
                    }
                    catch
                    {
                    }
                    if (sid == "" || sid == "-1")
                    {
                        MainMater.Rows[i].Cells["mWastageRatio"].Value = System.Convert.ToDecimal(l[0]);
                        MainMater.Rows[i].Cells["mNum"].Value = l[1];
                        MainMater.Rows[i].Cells["mGiveSort"].Value = l[2];
                        // Passes column 0 and row i so MainMater_CellEndEdit recomputes mTotal for
                        // that row from the restored values.
                        MainMater_CellEndEdit(MainMater, new DataGridViewCellEventArgs(0, i));
                        l.Clear();
                    }
                }
            }
            else if (t.SelectedTab == tab2)
            {

                SubMaterDT = selreRen.CacheList.CacheSub;
                dbSubMater();
                // Same restore as the main-material branch above, but this loop counts grid rows
                // rather than cache rows.
                for (int i = SubMater.Rows.Count - 1; i >= 0 && l.Count == 3; i--)
                {
                    string sid = "";
                    try
                    {
                        sid = SubMater.Rows[i].Cells["d2mid"].Value.ToString();
                    }
                    catch
                    {
                    }
                    if (sid == "" || sid == "-1")
                    {
                        SubMater.Rows[i].Cells["mWastageRatio"].Value = System.Convert.ToDecimal(l[0]);
                        SubMater.Rows[i].Cells["mNum"].Value = l[1];
                        SubMater.Rows[i].Cells["mGiveSort"].Value = l[2];
                        SubMater_CellEndEdit(SubMater, new DataGridViewCellEventArgs(0, i));
                        l.Clear();
                    }
                }
            }
            else if (t.SelectedTab == tab5)
            {
                // Machines need no restore; the grid is rebound from the cache.
                machDt = selreRen.CacheList.CacheMach;
                dbMach();
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Re-sums the main-material fields each time the grid finishes binding.
        /// </summary>
        private void MainMater_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ChangeMain();

        }

        /// <summary>
        /// Sets the two main-material fields. dMainMarket is the sum of mTotal. dMainCost is the
        /// sum of mcost × mNum × (1 + mWastageRatio/100); for example, cost 10, quantity 2 and
        /// wastage 5 add 21. A row whose values do not convert is skipped, and the rest are still
        /// summed.
        /// </summary>
        private void ChangeMain()
        {
            try
            {
                double dic = 0;
                    for (int i = 0; i < MainMater.Rows.Count; i++)
                    {
                        try
                    {
                            dic += System.Convert.ToDouble(MainMater.Rows[i].Cells["mTotal"].Value);
                        }
                        catch
                        {
                        }
                    }
                dMainMarket.Value = dic;
            }
            catch
            {
            }

            try
            {
                double dicz = 0;
                    for (int i = 0; i < MainMater.Rows.Count; i++)
                    {
                        try
                    {
                            dicz += System.Convert.ToDouble(MainMater.Rows[i].Cells["mcost"].Value) * System.Convert.ToDouble(MainMater.Rows[i].Cells["mNum"].Value) * (1 + System.Convert.ToDouble(MainMater.Rows[i].Cells["mWastageRatio"].Value) / 100);
                        }
                        catch
                        {
                        }
                    }
                dMainCost.Value = dicz;
            }
            catch
            {
            }
        }

        private void SubMater_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ChangeSub();
        }

        /// <summary>
        /// Same two sums as ChangeMain for sub materials: mcost-based cost into dSubCost and the
        /// mTotal sum into dSubMarket.
        /// </summary>
        private void ChangeSub()
        {
            try
            {
                double dic = 0;
                    for (int i = 0; i < SubMater.Rows.Count; i++)
                    {
                        try
                    {
                        dic += System.Convert.ToDouble(SubMater.Rows[i].Cells["mcost"].Value) * System.Convert.ToDouble(SubMater.Rows[i].Cells["mNum"].Value) * (1 + System.Convert.ToDouble(SubMater.Rows[i].Cells["mWastageRatio"].Value) / 100);
                        }
                        catch
                        {
                        }
                    }
                dSubCost.Value = dic;
            }
            catch 
            {
            }
            try
            {
                double dicz = 0;
               
                    for (int i = 0; i < SubMater.Rows.Count; i++)
                    {
                        try
                    {
                            dicz += System.Convert.ToDouble(SubMater.Rows[i].Cells["mTotal"].Value);
                        }
                        catch
                        {
                        }
                    }
                dSubMarket.Value = dicz;
            }
            catch
            {
            }
        }

        private void ManPower_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ChangePower();
        }

        /// <summary>
        /// Splits manpower rows by pSort: 清理工, 搬运工 and 附属工 rows feed fuzhugcb and fuzhugdj, and
        /// every other row feeds dManpowerCost and dManpowerMarket. The cost is pCost × (1 +
        /// pError/100); pCost 100 with pError 10 adds 110. The market side sums pTotal.
        /// </summary>
        private void ChangePower()
        {
            double dicz = 0;
            double rgs = 0;
            try
            {
                for (int i = 0; i < ManPower.Rows.Count; i++)
                {
                    try
                    {
                        // The non-short-circuit | evaluates all three comparisons. A null pSort
                        // throws here, and the row's catch skips the row on both sides.
                        if (ManPower.Rows[i].Cells["pSort"].Value.ToString().Trim() == "清理工" | ManPower.Rows[i].Cells["pSort"].Value.ToString().Trim() == "搬运工" | ManPower.Rows[i].Cells["pSort"].Value.ToString().Trim() == "附属工")
                        {
                            try
                            {
            rgs += System.Convert.ToDouble(ManPower.Rows[i].Cells["pCost"].Value) * (1 + System.Convert.ToDouble(ManPower.Rows[i].Cells["pError"].Value) / 100);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
dicz += System.Convert.ToDouble(ManPower.Rows[i].Cells["pCost"].Value) * (1 + System.Convert.ToDouble(ManPower.Rows[i].Cells["pError"].Value) / 100);
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            fuzhugcb.Value = rgs;
            dManpowerCost.Value = dicz;
            try
            {
                dicz = 0;
                rgs = 0;
                    for (int i = 0; i < ManPower.Rows.Count; i++)
                    {
                        try
                        {
                            if (ManPower.Rows[i].Cells["pSort"].Value.ToString().Trim() == "清理工" | ManPower.Rows[i].Cells["pSort"].Value.ToString().Trim() == "搬运工" | ManPower.Rows[i].Cells["pSort"].Value.ToString().Trim() == "附属工")
                            {
                                try
                                {
                    rgs += System.Convert.ToDouble(ManPower.Rows[i].Cells["pTotal"].Value);
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                try
                                {
                    dicz += System.Convert.ToDouble(ManPower.Rows[i].Cells["pTotal"].Value);
                                }
                                catch
                                {
                                }

            }
                    }
                        catch
                        {
                        }
                    }
            }
            catch
            {
            }
            dManpowerMarket.Value = dicz;
            fuzhugdj.Value = rgs;
        }

        private void mach_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            changeMach();
        }

        /// <summary>
        /// Sets machCost from mPrice and machMarket from mDePrice. Each factor is rounded to two
        /// places before multiplying, and the product is rounded again: mDePrice 3.5 with mNum
        /// 2.004 adds 7.0.
        /// </summary>
        void changeMach()
        {
            double zj = 0;

            double zc = 0;
            // One try covers both loops, so a row that fails to convert ends summing there. The
            // partial sums reached so far are still written below.
            try
            {
                for (int i = 0; i < mach.Rows.Count; i++)
                {
                    zj += Math.Round(Math.Round(System.Convert.ToDouble(mach.Rows[i].Cells["mDePrice"].Value), 2) * Math.Round(System.Convert.ToDouble(mach.Rows[i].Cells["mNum"].Value), 2), 2);
                }


                for (int i = 0; i < mach.Rows.Count; i++)
                {
                    zc += Math.Round(Math.Round(System.Convert.ToDouble(mach.Rows[i].Cells["mPrice"].Value), 2) * Math.Round(System.Convert.ToDouble(mach.Rows[i].Cells["mNum"].Value), 2), 2);
                }
            }
            catch
            {
            }
            machCost.Value = zc;
            machMarket.Value = zj;
        }

        void changeDinge()
        {
            changeDe();
        }

        /// <summary>
        /// The nested-item grid re-sums into doubleInput1 and doubleInput2 after binding.
        /// </summary>
        private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            changeDinge();
        }

        private void 添加定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addmach();
        }

        /// <summary>
        /// Loads the machine cache only if its table has no columns yet, then opens the machine
        /// picker for bid.
        /// </summary>
        private void addmach()
        {
            if (selreRen.CacheList.CacheMach.Columns.Count == 0)
            {
                selreRen.CacheList.mach();
            }
            machCenter2 a = new machCenter2(bid);
            // The handler must be attached before ShowDialog, which blocks until the picker
            // closes; changes made while it is open reload the grid through upMach_TextChanged.
            a.upMach.TextChanged += new EventHandler(upMach_TextChanged);
            a.ShowDialog();
        }

        void upMach_TextChanged(object sender, EventArgs e)
        {
            machDt = selreRen.CacheList.CacheMach;

            for (int i = 0; i < machDt.Rows.Count; i++)
            {
                object sid = machDt.Rows[i]["d2mh"];
            }
            dbMach();
        }

        private void dRegion_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the material at iRows from the active tab. For a non-replacement item with a
        /// stored d2mid, it queues that row's sm_d2m delete in DelSql. It saves the row's wastage,
        /// quantity and supply type in l before removing it.
        /// </summary>
        void del()
        {
            // l is reset first, so it holds either nothing or exactly the three values of this
            // deletion; updinge_TextChanged applies them only when the count is 3.
            l.Clear();

            if (t.SelectedTab == tab1)
            {

                string sid = "";
                try
                {
                    sid = MainMater.Rows[iRows].Cells["d2mid"].Value.ToString();
                }
                catch
                {
                }
                if (!huan)
                {
                    if (sid != "")
                    {
                        DelSql.Add("delete from  sm_d2m where  id='" + SqlText(MainMater.Rows[iRows].Cells["d2mid"].Value.ToString()) + "'");
                    }
                }



                // The wastage goes through decimal so it is stored in a uniform numeric text.
                l.Add(System.Convert.ToDecimal(MainMater.Rows[iRows].Cells["mWastageRatio"].Value).ToString());
                l.Add(MainMater.Rows[iRows].Cells["mNum"].Value.ToString());
                l.Add(MainMater.Rows[iRows].Cells["mGiveSort"].Value.ToString());
                // The grid row index is used against the cache table, which relies on the grid
                // showing the cache rows in the same order.
                selreRen.CacheList.CacheDt.Rows.RemoveAt(iRows);

                MainMaterDT = selreRen.CacheList.CacheDt;
                dbMainMater();

            }
            else if (t.SelectedTab == tab2)
            {
                string sid = "";
                try
                {
                    sid = SubMater.Rows[iRows].Cells["d2mid"].Value.ToString();
                }
                catch
                {
                }
                if (!huan)
                {
                    if (sid != "")
                    {
                        DelSql.Add("delete from sm_d2m where  id='" + SqlText(SubMater.Rows[iRows].Cells["d2mid"].Value.ToString()) + "'");
                    }
                }
                l.Add(System.Convert.ToDecimal(SubMater.Rows[iRows].Cells["mWastageRatio"].Value).ToString());
                l.Add(SubMater.Rows[iRows].Cells["mNum"].Value.ToString());
                l.Add(SubMater.Rows[iRows].Cells["mGiveSort"].Value.ToString());
                selreRen.CacheList.CacheSub.Rows.RemoveAt(iRows);

                SubMaterDT = selreRen.CacheList.CacheSub;
                dbSubMater();
            }
            else if (t.SelectedTab == ta)
            {
            }
            // In replacement mode the picker opens straight away, so the chosen material takes the
            // settings saved in l.
            if (huan)
            {
                addcail();
            }
        }

        private void 删除材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            del();
        }

        /// <summary>
        /// Acts only on the manpower tab. A new item just drops the grid row. An existing one asks
        /// first, then queues the sm_d2p delete in DelManPower and records the pid in paid.
        /// </summary>
        private void 删除人工ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (t.SelectedTab == ta)
            {
                if (add)
                {
                    ManPower.Rows.RemoveAt(iRows);
                }
                else if (MessageBox.Show("确定删除", "删除对话框", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string c = "delete from  sm_d2p where  id='" + SqlText(ManPower.Rows[iRows].Cells["pid"].Value.ToString()) + "'";
                    // If the same delete is already queued, nothing is added and the row is left
                    // in place.
                    if (!DelManPower.Contains(c))
                    {
                        DelManPower.Add(c);
                        paid.Add(ManPower.Rows[iRows].Cells["pid"].Value.ToString().TrimEnd());
                        ManPower.Rows.RemoveAt(iRows);
                    }

                }
            }
        }

        /// <summary>
        /// iRows is shared by every row action on the form. A header click sets it to -1.
        /// </summary>
        private void MainMater_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void SubMater_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void ManPower_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
            // Column 3 has the input method turned off. Every other column leaves it uncontrolled.
            if (e.ColumnIndex == 3)
            {
                ManPower.ImeMode = ImeMode.Disable;
            }
            else
            {
                
                ManPower.ImeMode = ImeMode.NoControl;
            }
        }

        private void mach_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Each of these six handlers recomputes the total cost from the same six parts: manpower,
        /// main materials, sub materials, machines, the fuzhugcb labour group, and doubleInput1
        /// from nested items.
        /// </summary>
        private void dMainCost_ValueChanged(object sender, EventArgs e)
        {
            dTotalCost.Value = dManpowerCost.Value + dMainCost.Value + dSubCost.Value + machCost.Value + fuzhugcb.Value + doubleInput1.Value;
        }

        private void dSubCost_ValueChanged(object sender, EventArgs e)
        {
            dTotalCost.Value = dManpowerCost.Value + dMainCost.Value + dSubCost.Value + machCost.Value + fuzhugcb.Value + doubleInput1.Value;
        }

        private void dManpowerCost_ValueChanged(object sender, EventArgs e)
        {
            dTotalCost.Value = dManpowerCost.Value + dMainCost.Value + dSubCost.Value + machCost.Value + fuzhugcb.Value + doubleInput1.Value;
        }

        private void fuzhugcb_ValueChanged(object sender, EventArgs e)
        {
            dTotalCost.Value = dManpowerCost.Value + dMainCost.Value + dSubCost.Value + machCost.Value + fuzhugcb.Value + doubleInput1.Value;
        }

        private void machCost_ValueChanged(object sender, EventArgs e)
        {
            dTotalCost.Value = dManpowerCost.Value + dMainCost.Value + dSubCost.Value + machCost.Value + fuzhugcb.Value + doubleInput1.Value;
        }

        private void doubleInput1_ValueChanged(object sender, EventArgs e)
        {
            dTotalCost.Value = dManpowerCost.Value + dMainCost.Value + dSubCost.Value + machCost.Value + fuzhugcb.Value + doubleInput1.Value;
        }


        /// <summary>
        /// Each of these six handlers recomputes the total market value from its six parts.
        /// doubleInput2 holds the nested-item market sum.
        /// </summary>
        private void dMainMarket_ValueChanged(object sender, EventArgs e)
        {
            dTotalMarket.Value = dManpowerMarket.Value + dSubMarket.Value + dMainMarket.Value + fuzhugdj.Value + machMarket.Value + doubleInput2.Value;
        }

        private void dSubMarket_ValueChanged(object sender, EventArgs e)
        {
            dTotalMarket.Value = dManpowerMarket.Value + dSubMarket.Value + dMainMarket.Value + fuzhugdj.Value + machMarket.Value + doubleInput2.Value;
        }

        private void dManpowerMarket_ValueChanged(object sender, EventArgs e)
        {
            dTotalMarket.Value = dManpowerMarket.Value + dSubMarket.Value + dMainMarket.Value + fuzhugdj.Value + machMarket.Value + doubleInput2.Value;
        }

        private void fuzhugdj_ValueChanged(object sender, EventArgs e)
        {
            dTotalMarket.Value = dManpowerMarket.Value + dSubMarket.Value + dMainMarket.Value + fuzhugdj.Value + machMarket.Value + doubleInput2.Value;
        }

        private void machMarket_ValueChanged(object sender, EventArgs e)
        {
            dTotalMarket.Value = dManpowerMarket.Value + dSubMarket.Value + dMainMarket.Value + fuzhugdj.Value + machMarket.Value + doubleInput2.Value;
        }

        private void doubleInput2_ValueChanged(object sender, EventArgs e)
        {
            dTotalMarket.Value = dManpowerMarket.Value + dSubMarket.Value + dMainMarket.Value + fuzhugdj.Value + machMarket.Value + doubleInput2.Value;
        }

        private void dTotalMarket_ValueChanged(object sender, EventArgs e)
        {
            // Profit is the margin on market value: market 200 and cost 150 give 25. "#.##" drops
            // trailing zeros and prints zero as empty text.
            dProfit.Text = ((System.Convert.ToDouble(dTotalMarket.Value) - System.Convert.ToDouble(dTotalCost.Value)) / System.Convert.ToDouble(dTotalMarket.Value) * 100).ToString("#.##");
            // 0/0 gives NaN. The check replaces only the text a culture with 非数字 as its NaN symbol
            // prints; an infinity from a nonzero cost over zero market is not matched.
            if (dProfit.Text == "非数字")
            {
                dProfit.Text = " 0.00";
            }
        }

        private void dTotalCost_ValueChanged(object sender, EventArgs e)
        {
            // Same margin as dTotalMarket_ValueChanged, recomputed when the cost side changes.
            double a = (System.Convert.ToDouble(dTotalMarket.Value) - System.Convert.ToDouble(dTotalCost.Value)) / System.Convert.ToDouble(dTotalMarket.Value) * 100;
            try
            {
            dProfit.Text = (a).ToString("##.##");
            }
            catch
            { }
            if (dProfit.Text == "非数字")
            {
                dProfit.Text = " 0.00";
            }
        }

        /// <summary>
        /// Opens the nested-item picker for bid in "addde" mode. Its update text change reloads the
        /// nested items through datade, and errors there are ignored.
        /// </summary>
        private void 添加定额ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DingE a = new DingE(bid, "addde");
            a.update.TextChanged += new EventHandler(update_TextChanged);
            a.ShowDialog();
        }
        void update_TextChanged(object sender, EventArgs e)
        {
            try
            {
                datade();
            }
            catch
            {
            }
        }

        private void MainMater_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

        }

        /// <summary>
        /// Row total for a main material: Price × mNum × (1 + wastage/100). Price 20, quantity 3
        /// and wastage 5 give 63. An unreadable wastage falls back to a factor of 1.
        /// </summary>
        private void MainMater_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            double a = 1;
            try
            {
                a = 1 + System.Convert.ToDouble(MainMater.Rows[e.RowIndex].Cells["mWastageRatio"].Value) / 100;
            }
            catch
            {
            }
            try
            {
                MainMater.Rows[e.RowIndex].Cells["mTotal"].Value = System.Convert.ToDouble(MainMater.Rows[e.RowIndex].Cells["Price"].Value) * System.Convert.ToDouble(MainMater.Rows[e.RowIndex].Cells["mNum"].Value) * a;
            }
            catch
            {
            }
        }

        private void MainMater_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any cell change re-sums both main-material fields.
        /// </summary>
        private void MainMater_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ChangeMain();
        }

        /// <summary>
        /// Same row total as MainMater_CellEndEdit for sub materials.
        /// </summary>
        private void SubMater_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            double a = 1;
            try
            {
                a = 1 + System.Convert.ToDouble(SubMater.Rows[e.RowIndex].Cells["mWastageRatio"].Value) / 100;
            }
            catch
            {
            }
            try
            {
                SubMater.Rows[e.RowIndex].Cells["mTotal"].Value = System.Convert.ToDouble(SubMater.Rows[e.RowIndex].Cells["Price"].Value) * System.Convert.ToDouble(SubMater.Rows[e.RowIndex].Cells["mNum"].Value) * a;
            }
            catch
            {
            }
        }

        private void SubMater_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ChangeSub();
        }

        private void ManPower_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ChangePower();
        }

        /// <summary>
        /// Fills in whichever manpower value can be derived from the others. Every cell is read as
        /// text first, and a missing or null value counts as "".
        /// </summary>
        private void ManPower_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string pCost = "";
            string ht = "";
            string pprice = "";
            string pTotal = "";
            string mError = "";
            try
            {
                pCost = ManPower.Rows[e.RowIndex].Cells["pCost"].Value.ToString();
            }
            catch
            {
            }
            try
            {
                ht = ManPower.Rows[e.RowIndex].Cells["manHour"].Value.ToString();
            }
            catch
            {
            }
            try
            {
                pprice = ManPower.Rows[e.RowIndex].Cells["pPrice"].Value.ToString();
            }
            catch
            {
            }
            try
            {
                pTotal = ManPower.Rows[e.RowIndex].Cells["pTotal"].Value.ToString();
            }
            catch
            {
            }
            try
            {
                pCost = ManPower.Rows[e.RowIndex].Cells["pCost"].Value.ToString();
            }
            catch
            {
            }
            try
            {
                mError = ManPower.Rows[e.RowIndex].Cells["pError"].Value.ToString();
            }
            catch
            {
            }
            // With hours and unit price both present, and the edit not in column 6 or 8, cost =
            // hours × price. The total then adds the error margin and divides by (1 − profit/100).
            // For example, 2 h at 50 give cost 100; error 10 and profit 20 give 110 / 0.8 = 137.5.
            if (ht != "" && pprice != "" && e.ColumnIndex != 8 && e.ColumnIndex != 6)
            {
                // "#.##" turns a zero cost into empty text.
                ManPower.Rows[e.RowIndex].Cells["pCost"].Value = (System.Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["manHour"].Value) * System.Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["pPrice"].Value)).ToString("#.##");

                try
                {
                    ManPower.Rows[e.RowIndex].Cells["pTotal"].Value = (System.Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["pCost"].Value) * (1 + System.Convert.ToDouble(mError) / 100) / (1 - System.Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["pProfit"].Value) / 100)).ToString("#.##");
                }
                catch
                {
                }
            }
            else if (pCost != "" && ht != "" && pprice == "")
            {

                ManPower.Rows[e.RowIndex].Cells["pPrice"].Value = (System.Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["pCost"].Value) / System.Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["manHour"].Value)).ToString("#.##");
            }
            else if (pCost != "" && ht == "" && pprice != "")
            {

                ManPower.Rows[e.RowIndex].Cells["manHour"].Value = (System.Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["pCost"].Value) / System.Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["pPrice"].Value)).ToString("#.##");
            }
            else if (e.ColumnIndex == 8 || e.ColumnIndex == 6)
            {
                // Inverse of the total formula: profit% = (total − cost × (1 + error%)) / total ×
                // 100. Total 137.5, cost 100 and error 10 give 20. A blank total, cost or error
                // leaves the profit as it is.
                try
                {
                    ManPower.Rows[e.RowIndex].Cells["pProfit"].Value = ((System.Convert.ToDouble(pTotal) - System.Convert.ToDouble(pCost) * (1 + System.Convert.ToDouble(mError) / 100)) / System.Convert.ToDouble(pTotal) * 100).ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Only an edit to column 3 recomputes the row: ji = onum × dtotalmarket and costji = onum
        /// × dtotalcost, both rounded to two places. For example, onum 2 and market 12.5 give ji
        /// 25.
        /// </summary>
        private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                dataGridViewX1.Rows[e.RowIndex].Cells["ji"].Value = Math.Round(System.Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells["onum"].Value) * System.Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells["dtotalmarket"].Value), 2);
                dataGridViewX1.Rows[e.RowIndex].Cells["costji"].Value = Math.Round(System.Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells["onum"].Value) * System.Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells["dtotalcost"].Value), 2);
            }
        }

        /// <summary>
        /// Sums costji into doubleInput1 and ji into doubleInput2. Those two values are the
        /// nested-item parts of the overall cost and market totals.
        /// </summary>
        private void changeDe()
        {
            double dic = 0;
            double dicz = 0;

            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                try
                {
                    dic += System.Convert.ToDouble(dataGridViewX1.Rows[i].Cells["costji"].Value);
                }
                catch
                {
                }
                try
                {
                    dicz += System.Convert.ToDouble(dataGridViewX1.Rows[i].Cells["ji"].Value);
                }
                catch
                {
                }
            }
            doubleInput1.Value = dic;
            doubleInput2.Value = dicz;
        }

        private void dataGridViewX1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            changeDe();

        }

        /// <summary>
        /// Opens the material editor for the row at iRows on the active material tab. On any other
        /// tab mid stays null.
        /// </summary>
        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string mid = null;
            if (t.SelectedTab == tab1)
            {
                mid = MainMater.Rows[iRows].Cells["mid"].Value.ToString();
            }
            else if (t.SelectedTab == tab2)
            {
                mid = SubMater.Rows[iRows].Cells["mid"].Value.ToString();
            }

            decailiao a = new decailiao(mid);
            a.Text = "编辑材料";
            a.ShowDialog();
        }

        /// <summary>
        /// Row total for a machine is mNum × mDePrice rounded to two places. Unlike changeMach, the
        /// factors are not rounded first.
        /// </summary>
        private void mach_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                mach.Rows[e.RowIndex].Cells["mTotal"].Value = Math.Round(System.Convert.ToDouble(mach.Rows[e.RowIndex].Cells["mNum"].Value) * System.Convert.ToDouble(mach.Rows[e.RowIndex].Cells["mDePrice"].Value), 2);
            }
            catch
            {
            }
        }

        private void mach_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            changeMach();
        }

        /// <summary>
        /// Opens another instance of this form for the nested item's oid at iRows.
        /// </summary>
        private void 查看定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDe a = new AddDe(true, System.Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["oid"].Value));
            a.ShowDialog();
        }

        /// <summary>
        /// Rebinds the sub-material grid from its cache each time the tab is clicked.
        /// </summary>
        private void tab2_Click(object sender, EventArgs e)
        {
            SubMaterDT = selreRen.CacheList.CacheSub;
            dbSubMater();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a '...' SQL literal: a'b becomes
        /// a''b. A null value becomes "".
        /// </summary>
        private static string SqlText(object value)
        {
            return System.Convert.ToString(value).Replace("'", "''");
        }

    }
}
