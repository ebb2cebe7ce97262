/*
 * Handlers for the AddDe2 form's tabs, combos and context menus. They fill the budget-basis combo
 * from SQLite for the current region and copy combo picks into text fields. Deleting a machine row
 * drops it from the cached table and only queues a matching delete statement in DelMach, while
 * swapping main and auxiliary material updates the database at once. Both row actions use the row
 * at iRows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;
using selreRen = GalnoRa.selreRen;
using quanoLor;
using DevComponents.DotNetBar;

namespace quanoLor.shuju
{
    public partial class AddDe2 : Base
    {
        private void tabItem2_Click(object sender, EventArgs e)//预算依据
        {
            GalnoRa.SQLiteDBHelper dB = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
            // Rows with an empty explanation are skipped, and grouping collapses duplicate
            // explanations into one entry; quotes in the region are doubled.
            comboBoxEx2.DataSource = dB.ExecuteDataTable("select rtrim(dBudgetExplain) as m from sm_d where dregion='" + dRegion.Text.Replace("'", "''") + "' and dbudgetExplain!='' group by dbudgetexplain");
            comboBoxEx2.ValueMember = "m";
            comboBoxEx2.DisplayMember = "m";
            // Clearing the text means no item shows as chosen until the user picks one.
            comboBoxEx2.Text = null;
        }
        private void comboBoxEx1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            dStructExplain.Text = comboBoxEx1.Text;
        }

        private void comboBoxEx2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            dBudgetExplain.Text = comboBoxEx2.Text;
        }
        //删除机械
        private void 删除机械ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string did = "", mhid = "";
            // Each lookup is guarded, so a missing row or null cell leaves its id as "", and the
            // delete below then does nothing.
            try
            {
                did = mach.Rows[iRows].Cells["did"].Value.ToString();
            }
            catch
            {
            }

            try
            {
                mhid= mach.Rows[iRows].Cells["mhid"].Value.ToString();
            }
            catch
            {
            }
            if (did != "" && mhid != "")
            {
                // iRows must match the cache's row order, since the cached row is removed by index
                // before the grid is rebuilt.
                selreRen.CacheList.CacheMach.Rows.RemoveAt(iRows);
                machDt = selreRen.CacheList.CacheMach;
                dbMach();
                string sql = "delete from  sm_d2j where did='" + did.Replace("'", "''") + "' and mhid='" + mhid.Replace("'", "''") + "'";
                // The Contains check keeps the same delete statement from being queued twice.
                if (!DelMach.Contains(sql))
                {
                    DelMach.Add(sql);
                }
            }
            // Runs whenever huan is set, even if no row was removed.
            if (huan)
            {
                addmach();
            }
        }

        private void 主辅互换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalnoRa.SQLiteDBHelper dB = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
            // A row on tab1 becomes 辅材 and a row on tab2 becomes 主材, and both grids are reloaded;
            // any other tab changes nothing.
            if (t.SelectedTab == tab1)
            {
                dB.ExecuteNonQuery("update sm_d2m set mmatersort='辅材' where did='" + MainMater.Rows[iRows].Cells["did"].Value.ToString().TrimEnd().Replace("'", "''") + "' and mid='" + MainMater.Rows[iRows].Cells["mid"].Value.ToString().TrimEnd().Replace("'", "''") + "'");
                dbzhucai();
                dbfucai();
            }
            else if (t.SelectedTab == tab2)
            {
                dB.ExecuteNonQuery("update sm_d2m set mmatersort='主材' where did='" + SubMater.Rows[iRows].Cells["did"].Value.ToString().TrimEnd().Replace("'", "''") + "' and mid='" + SubMater.Rows[iRows].Cells["mid"].Value.ToString().TrimEnd().Replace("'", "''") + "'");
                dbzhucai();
                dbfucai();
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
    }
}
