/*
 * Handles the menu, tab and grid events of the quota editing form. These events load the rule
 * lists, delete quota rows, materials and machinery, and swap materials between the main and
 * auxiliary categories. Material and machinery deletions remove the row at index iRows from the
 * shared cache tables in GalnoRa.selreRen.CacheList, point the form's table field at that cache
 * and rebind the grid. The matching SQL delete is only queued in DelSql or DelMach. Quota deletion
 * and the main/auxiliary swap write to the SQLite database at once. Every row-based handler relies
 * on iRows already holding the clicked row's index, and values are passed through EscapeSql before
 * being spliced into SQL text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace quanoLor.shuju
{
    public partial class AddDe : Base
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote lets the value sit inside a '...' SQL literal, so O'Neil
            // becomes O''Neil. A null input comes back as null rather than throwing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 打开材料
        /// </summary>
        private void tab1_Click(object sender, EventArgs e)
        {
            // Rebinding from the shared cache shows any rows added or removed elsewhere since the
            // tab was last shown.
            MainMaterDT = GalnoRa.selreRen.CacheList.CacheDt;
            dbMainMater();

        }
        /// <summary>
        /// 删除定额
        /// </summary>
        private void 删除定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de); //创建实例
            // This delete runs immediately rather than being queued, and it matches on the d2d
            // value of the row at iRows.
            int n = db.ExecuteNonQuery("delete from  sm_d2d  where d2d='" + EscapeSql(dataGridViewX1.Rows[iRows].Cells["d2d"].Value.ToString()) + "'");
            // The grid row is removed only when the database reports at least one affected row, so
            // a failed or empty delete leaves the grid unchanged.
            if (n > 0)
            {
                dataGridViewX1.Rows.RemoveAt(iRows);
            }
        }
        /// <summary>
        /// 主材报错
        /// </summary>
        private void MainMater_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A cell refuses text it cannot convert to its numeric type. Full-width digits typed
            // by an IME are characters, not digits, so the message asks for half-width input.
            MessageBox.Show("全角数字为字符，数字请用半角输入法或数字键输入");
        }
              /// <summary>
        /// 辅材报错
        /// </summary>
        private void SubMater_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("全角数字为字符，数字请用半角输入法或数字键输入");
           
        }
        /// <summary>
        /// 人为报错
        /// </summary>
        private void ManPower_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// 机械报错
        /// </summary>
        private void mach_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("全角数字为字符，数字请用半角输入法或数字键输入");
        }
        /// <summary>
        /// 定额子报错
        /// </summary>
        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("全角数字为字符，数字请用半角输入法或数字键输入");
        }
        /// <summary>
        /// 打开规则
        /// </summary>
        private void tabItem1_Click(object sender, EventArgs e)
        {

            GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de); //创建实例 
            // GROUP BY makes each non-empty structure explanation appear once for the current
            // region. rtrim strips trailing padding so that "A  " and "A" collapse into one entry.
            this.comboBoxEx1.DataSource = db.ExecuteDataTable("select rtrim(dStructExplain) as m from sm_d where dregion='" + EscapeSql(dRegion.Text) + "' and dStructExplain!='' group by dStructExplain");
            this.comboBoxEx1.DisplayMember = "m";
            this.comboBoxEx1.ValueMember = "m";
            // Clearing the text leaves no entry preselected after binding. Only a user pick then
            // copies a value into the quota field.
            this.comboBoxEx1.Text = null;//先加载下拉列表

           
        }
        /// <summary>
        /// 打开规则
        /// </summary>
        private void tabItem2_Click(object sender, EventArgs e)
        {
            GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de); //创建实例 
            this.comboBoxEx2.DataSource = db.ExecuteDataTable("select rtrim(dBudgetExplain) as m from sm_d where dregion='" + EscapeSql(dRegion.Text) + "' and dbudgetExplain!='' group by dbudgetexplain");//先加载下拉列表
            this.comboBoxEx2.ValueMember = "m";
            this.comboBoxEx2.DisplayMember = "m";
            this.comboBoxEx2.Text = null;


           
        }
        /// <summary>
        /// 选择规则后改变定额
        /// </summary>
        private void comboBoxEx1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user choice, so rebinding the list in
            // tabItem1_Click does not overwrite dStructExplain.
            dStructExplain.Text = this.comboBoxEx1.Text;
        }
        /// <summary>
        /// 选择规则后改变定额
        /// </summary>
        private void comboBoxEx2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            dBudgetExplain.Text = this.comboBoxEx2.Text;
        }
       /// <summary>
        /// 删除机械
        /// </summary>
        private void 删除机械ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string did = "";
            string mid = "";
            try
            {
                // A missing cell or a null Value throws here. The catch leaves did empty, and that
                // skips the deletion below.
                did = mach.Rows[iRows].Cells["did"].Value.ToString();
            }
            catch { }
            try
            {
                mid = mach.Rows[iRows].Cells["mhid"].Value.ToString();
            }
            catch { }
            // Only rows with both keys are treated as saved records. A row without them is neither
            // removed from the cache nor queued.
            if (did != "" && mid != "")
            {
                // The same index is used for the grid and the cache table, so this assumes the
                // grid rows are in cache order.
                GalnoRa.selreRen.CacheList.CacheMach.Rows.RemoveAt(iRows);
                machDt = GalnoRa.selreRen.CacheList.CacheMach;
                dbMach();
                var ss = "delete from  sm_d2j where did='" + EscapeSql(did) + "' and mhid='" + EscapeSql(mid) + "'";

                // The Contains check keeps a statement from being queued twice when the same
                // record is deleted again.
                if (!DelMach.Contains(ss))
                {
                    DelMach.Add(ss);
                }
            }
            // When huan is set, addmach runs after every click, whether or not a row was removed.
            if (huan)
            {
                addmach();
            }

        }
        /// <summary>
        /// 删除材料
        /// </summary>
        private void 删除材料ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Each deletion refills l in this order: wastage ratio, quantity, give sort.
            l.Clear();
            if (t.SelectedTab == tab1)
            {
                string id = "";
                try
                {
                    id = MainMater.Rows[iRows].Cells["d2mid"].Value.ToString();
                }
                catch { }
                // When huan is set, no delete statement is queued. The row is still removed from
                // the cache below.
                if (huan)
                {

                }
                else
                {
                    // A row with no d2mid has no saved record, so it is removed from the cache
                    // without queuing SQL.
                    if (id != "")
                    {
                        DelSql.Add("delete from  sm_d2m where  id='" + EscapeSql(MainMater.Rows[iRows].Cells["d2mid"].Value.ToString()) + "'");
                    }
                }
                // The values are read before the row is removed, because the grid is rebound
                // afterwards and iRows would then point at a different row.
                l.Add(Convert.ToDecimal(MainMater.Rows[iRows].Cells["mWastageRatio"].Value).ToString());
                l.Add(MainMater.Rows[iRows].Cells["mNum"].Value.ToString());
                l.Add(MainMater.Rows[iRows].Cells["mGiveSort"].Value.ToString());//获取对象                 
                GalnoRa.selreRen.CacheList.CacheDt.Rows.RemoveAt(iRows);
                MainMaterDT = GalnoRa.selreRen.CacheList.CacheDt;
                dbMainMater();
            }
            else if (t.SelectedTab == tab2)
            {
                // 第二个选项卡代码
                string id = "";
                try
                {
                    id = SubMater.Rows[iRows].Cells["d2mid"].Value.ToString();
                }
                catch { }
                if (huan)
                {

                }
                else
                {
                    if (id != "")
                    {
                        DelSql.Add("delete from sm_d2m where  id='" + EscapeSql(SubMater.Rows[iRows].Cells["d2mid"].Value.ToString()) + "'");
                    }
                }
                l.Add(Convert.ToDecimal(SubMater.Rows[iRows].Cells["mWastageRatio"].Value).ToString());
                l.Add(SubMater.Rows[iRows].Cells["mNum"].Value.ToString());
                l.Add(SubMater.Rows[iRows].Cells["mGiveSort"].Value.ToString());//获取对象                
                // This mirrors the main-material branch, but it works on the auxiliary cache and
                // grid.
                GalnoRa.selreRen.CacheList.CacheSub.Rows.RemoveAt(iRows);
                SubMaterDT = GalnoRa.selreRen.CacheList.CacheSub;
                dbSubMater();
            }
            else if (t.SelectedTab == ta)
            {

            }
        }
        /// <summary>
        /// 删除机械
        /// </summary>
        private void 删除机械ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string did = "";
            string mid = "";
            try
            {
                did = mach.Rows[iRows].Cells["did"].Value.ToString();
            }
            catch { }
            try
            {
                mid = mach.Rows[iRows].Cells["mhid"].Value.ToString();
            }
            catch { }
            // This handler is the same as the other machinery delete, but it never calls addmach.
            if (did != "" && mid != "")
            {
                GalnoRa.selreRen.CacheList.CacheMach.Rows.RemoveAt(iRows);
                machDt = GalnoRa.selreRen.CacheList.CacheMach;
                dbMach();
                var ss = "delete from  sm_d2j where did='" + EscapeSql(did) + "' and mhid='" + EscapeSql(mid) + "'";

                if (!DelMach.Contains(ss))
                {
                    DelMach.Add(ss);
                }
            }

        }
        /// <summary>
        /// 主辅互换
        /// </summary>
        private void 主辅材互换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de); //创建实例 

            if (t.SelectedTab == tab1)
            {
                // TrimEnd drops padding so that "A01  " matches the stored "A01". The category
                // changes immediately in the database, not through the queued deletes.
                db.ExecuteNonQuery("update sm_d2m set mmatersort='辅材' where did='" + EscapeSql(MainMater.Rows[iRows].Cells["did"].Value.ToString().TrimEnd()) + "' and mid='" + EscapeSql(MainMater.Rows[iRows].Cells["mid"].Value.ToString().TrimEnd()) + "'");
                // Both grids are reloaded because the material leaves one category and joins the
                // other.
                dbzhucai();
                dbfucai();
            }
            else if (t.SelectedTab == tab2)
            {
                db.ExecuteNonQuery("update sm_d2m set mmatersort='主材' where did='" + EscapeSql(SubMater.Rows[iRows].Cells["did"].Value.ToString().TrimEnd()) + "' and mid='" + EscapeSql(SubMater.Rows[iRows].Cells["mid"].Value.ToString().TrimEnd()) + "'");
                dbzhucai();
                dbfucai();

            }
        }



        private void t_Click(object sender, EventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            // Disposing components only when disposing is true follows the standard pattern, so
            // finalizer calls skip managed cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
