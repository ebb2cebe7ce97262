/*
 * Builds the main menu from group, caption and factory entries, and shows each factory's form as a
 * window owned by this one. Entries that need an id first go through Pick, which opens showhs3s
 * modally on a given database and query and passes the chosen first-column value to the factory.
 * Gongshi also loads the chosen row to set up the formula window.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using dranoVia;
using GalnoRa;
using quanoLor.shuju;

namespace quanoLor
{
    /// <summary>
    /// 主窗口：菜单打开各功能窗体；需要编号的功能先用 showhs3s 选一行
    /// </summary>
    public class MainForm : Form
    {
        private MenuStrip menuStrip1 = new MenuStrip();

        public MainForm()
        {
            this.Text = "装饰工程预算";
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.StartPosition = FormStartPosition.CenterScreen;
            // Factories run only at click time, so each form and any query it needs is created
            // when its item is chosen, and each click makes a new form.
            Add("定额", "定额库", () => new ShowDeingeKu2());
            Add("定额", "定额中心", () => new DingE());
            Add("材料", "材料中心", () => new cail());
            Add("材料", "材料库", () => new cail2());
            Add("材料", "材料替换", () => Pick(SQLiteDBHelper.de, "select did as 编号,dnum as 定额编号,dname as 定额名称 from sm_d order by dnum", id => new tihuan(id)));
            Add("机械人工", "机械中心", () => new machCenter2());
            Add("机械人工", "人工", () => Pick(SQLiteDBHelper.lizi, "select wid as 编号,wname as 工种 from sm_w order by wid", id => new addRen(id, false)));
            Add("空间", "空间布局", () => new showhs3());
            // The picker and Gongshi both filter on s1='2' in the same database, so an id chosen
            // here matches a row in Gongshi's query.
            Add("空间", "定额计算公式", () => Pick(SQLiteDBHelper.de, "select did as 编号,dNum as 定额编号,dName as 定额名称,dTotalMarket as 基价,dUnit as 单位 from dingelist where s1='2' order by dNum", Gongshi));
            Add("空间", "空间模板类别", () => new addhsfl2());
            Add("空间", "添加空间模板", () => Pick(SQLiteDBHelper.lizi, "select id as 编号,n as 类别名称 from a_hsfl2 order by id", id => new addhs2(id)));
            Add("空间", "修改空间模板", () => Pick(SQLiteDBHelper.lizi, "select id as 编号,title as 空间名称,type as 类别 from a_hs2 order by type,xuhao", id => new addhs2(id, false)));
            Add("费用", "新建综合费用", () => new zhset());
            Add("费用", "修改综合费用", () => Pick(SQLiteDBHelper.info, "select class as 编号,name as 名称 from sm_f group by class order by class", id => new zhset(id, false)));
            Add("费用", "添加预算级别", () => new addysjb());
            Add("费用", "修改预算级别", () => Pick(SQLiteDBHelper.info, "select bid as 编号,bname as 名称 from sm_l order by bid", id => new addysjb(id, true)));
            Add("同步", "导入ERP数据", () => new Tongbu());
            Add("同步", "同步到最新价格", () => new tb());
            Add("同步", "同步定额", () => new tbDe());
            this.Controls.Add(menuStrip1);
            this.MainMenuStrip = menuStrip1;
        }

        private void Add(string group, string caption, Func<Form> open)
        {
            ToolStripMenuItem parent = null;
            // Groups are matched by caption text. Add never creates a second group with the same
            // text, so each group appears once, in the order of first use.
            foreach (ToolStripMenuItem item in menuStrip1.Items)
                if (item.Text == group)
                    parent = item;
            if (parent == null)
            {
                parent = new ToolStripMenuItem(group);
                menuStrip1.Items.Add(parent);
            }
            parent.DropDownItems.Add(caption, null, delegate
            {
                Form f = open();
                // A null form, which comes from a cancelled Pick, means nothing opens.
                if (f != null)
                    f.Show(this);
            });
        }

        /// <summary>
        /// 按查询选一行，返回以所选编号打开的窗体；未选时为 null
        /// </summary>
        private static Form Pick(string db, string sql, Func<string, Form> open)
        {
            showhs3s picker = new showhs3s(db, sql);
            picker.ShowDialog();
            return string.IsNullOrEmpty(picker.n) ? null : open(picker.n);
        }

        /// <summary>
        /// 以所选定额的基价为单价打开定额计算公式
        /// </summary>
        private static Form Gongshi(string did)
        {
            // The picker returns text, so did is parsed to a long before binding; for example "17"
            // becomes 17.
            DataRow r = new SQLiteDBHelper(SQLiteDBHelper.de).ExecuteDataTable("select dNum,dName,dTotalMarket,dUnit from dingelist where s1='2' and did=@did", new SQLiteParameter[] { new SQLiteParameter("@did", Convert.ToInt64(did)) }).Rows[0];
            yssgs f = new yssgs();
            f.njine = Convert.ToDouble(r["dTotalMarket"]);
            // For example, dNum 1-01, dName Wall, dTotalMarket 35.5 and dUnit m2 give
            // "1-01-Wall-35.5/m2".
            f.textBoxX3.Text = r["dNum"] + "-" + r["dName"] + "-" + r["dTotalMarket"] + "/" + r["dUnit"];
            return f;
        }
    }
}
