/*
 * Loads, edits and saves one quota item, stored as an sm_d row keyed by did, together with its
 * main-material, sub-material, labor, machinery and nested-quota grids. The constructors set the
 * mode flags (add, xg, cha, huan) and the id text bid. AddDe_Load fills the combo sources and
 * clears the shared GalnoRa caches; when xg or cha is set it calls db to read the sm_d row and
 * fill the grids. buttonX1_Click checks the inputs and writes the sm_d row. It then runs
 * sqlzhucai, sqlfucai, sqljixie, sqlrengong and sqldinge, executes the queued delete lists and
 * closes the form. Inserts go to both the de and lizi databases, while updates go to de only.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

#endregion

namespace quanoLor.shuju
{
    public partial class AddDe : Base
    {
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX20;
        private System.Collections.Generic.List<string> paid = new List<string>();
        private bool isxuan = false;
        private System.Data.DataTable MainMaterDT = new DataTable();
        private System.Data.DataTable SubMaterDT = new DataTable();
        private System.Data.DataTable machDt = new DataTable();
        /// <summary>
        /// Statements queued in these three lists run against the de database at the end of
        /// buttonX1_Click, after every insert and update. DelSql runs first, then DelManPower, then
        /// DelMach, each in list order.
        /// </summary>
        private List<string> DelSql = new List<string>();
        private List<string> DelManPower = new List<string>();
        private List<string> DelMach = new List<string>();
        # region 组件初始化

        private LabelX labelX40;
        private LabelX labelX41;
        private DevComponents.Editors.DoubleInput doubleInput2;
        private LabelX labelX42;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private LabelX labelX43;
        private LabelX labelX30;
        private LabelX labelX44;
        private LabelX labelX45;
        private LabelX labelX39;
        private LabelX labelX38;
        private LabelX labelX37;
        private LabelX labelX36;
        private LabelX labelX35;
        private LabelX labelX34;
        private LabelX labelX33;
        private DevComponents.Editors.DoubleInput doubleInput1;
        private LabelX labelX12;
        private LabelX labelX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        /// <summary>
        /// The number label is created here rather than in the designer code. db sets its text from
        /// dnum, and the new-item insert writes it to sm_d.dnum.
        /// </summary>
        private System.Windows.Forms.Label dNum = new System.Windows.Forms.Label();
        private LabelX labelX47;
        private DevComponents.Editors.DoubleInput dMainCost;
        private DevComponents.Editors.DoubleInput dSubCost;
        private DevComponents.Editors.DoubleInput dManpowerCost;
        private DevComponents.Editors.DoubleInput fuzhugcb;
        private DevComponents.Editors.DoubleInput dTotalCost;
        private LabelX labelX26;
        private LabelX labelX46;
        public LabelX up;
        private DevComponents.Editors.DoubleInput machCost;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dRegion;
        private DevComponents.Editors.DoubleInput machMarket;
        private DevComponents.Editors.DoubleInput fuzhugdj;
        private LabelX labelX24;
        private DevComponents.Editors.DoubleInput dTotalMarket;
        private LabelX labelX21;
        /// <summary>
        /// Tab control whose tab1, tab2 and tab5 pages are shown or hidden by checkBoxX1,
        /// checkBoxX2 and checkBoxX3.
        /// </summary>
        private DevComponents.DotNetBar.TabControl t;
        private TabControlPanel tabControlPanel7;
        private TabItem tab1;
        private TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private TabItem 定额;
        private TabControlPanel tabControlPanel4;
        private TabControlPanel tabControlPanel8;
        private TabItem tab5;
        private TabControlPanel tabControlPanel3;
        private TabItem ta;
        private TabControlPanel tabControlPanel2;
        private TabItem tab2;
        private TabControlPanel tabControlPanel5;
        private LabelX labelX23;
        private LabelX labelX22;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private TabItem tabItem1;
        private TabItem tabItem2;
        private LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX dProfit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dUnit;
        private DevComponents.Editors.DoubleInput dManpowerMarket;
        private DevComponents.Editors.DoubleInput dMainMarket;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dExplain;
        private LabelX labelX5;
        private LabelX labelX18;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dName;
        private LabelX labelX4;
        private LabelX labelX14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dSmallSort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dBigSort;
        private LabelX labelX3;
        private LabelX labelX9;
        private LabelX labelX8;
        private LabelX labelX2;
        private LabelX labelX10;
        private LabelX labelX1;
        private DevComponents.Editors.DoubleInput dSubMarket;
        private LabelX labelX6;
        private LabelX labelX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private System.Windows.Forms.Panel groupPanel2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加材料ToolStripMenuItem;
        private ToolStripMenuItem 添加定额ToolStripMenuItem;
        private ToolStripMenuItem 查看材料ToolStripMenuItem;
        private ToolStripMenuItem 删除材料ToolStripMenuItem;
        private ToolStripMenuItem 删除人工ToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 删除机械ToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem 添加定额ToolStripMenuItem1;
        private ToolStripMenuItem 删除定额ToolStripMenuItem;
        private ToolStripMenuItem 查看定额ToolStripMenuItem;
        private DataGridView MainMater;
        private DataGridView SubMater;
        private DataGridView ManPower;
        private DataGridView mach;
        private RichTextBox dBudgetExplain;
        private RichTextBox dStructExplain;
        private ToolStripMenuItem 删除材料ToolStripMenuItem1;
        private ToolStripMenuItem 删除机械ToolStripMenuItem1;
        private ToolStripMenuItem 主辅材互换ToolStripMenuItem;
        private ComboBoxEx comboBoxEx4;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Set only by the AddDe(int, String) constructor. buttonX1_Click declares a local also
        /// named ls, which hides this field inside that method.
        /// </summary>
        private string ls = null;
        /// <summary>
        /// Id text written as did into sm_d and every child table, and used in each where clause on
        /// did. AddDe() draws it at random; every other constructor sets it from id.ToString().
        /// </summary>
        private string bid = null;

        public int loaddata = 0;
        public int loaddata2 = 0;
        /// <summary>
        /// Holds the dname value as db read it, before the user edits dName.
        /// </summary>
        private string oldName = null;
        public int iRows = -1;
        /// <summary>
        /// 编号
        /// </summary>
        private string _dNum = "0";
        #region Load
        /// <summary>
        /// Opens a blank form for a new item. Setting add makes sqlrengong insert labor rows
        /// instead of updating them.
        /// </summary>
        public AddDe()
        {
            InitializeComponent();
            add = true;
            Center = false;
            Random r = new Random();
            // The timestamp digits are read as one long and divided by a random value from 1000 to
            // 9998. The remainder text has a random digit from 1 to 8 appended. With a remainder
            // of 37 and a digit of 5, bid becomes "375". A bid that an item already has is drawn
            // again.
            long lnow = Convert.ToInt64(DateTime.Now.ToString("yyMMddhhssmm"));
            do
            {
                bid = Convert.ToString(lnow % r.Next(1000, 9999)) + r.Next(1, 9);
            }
            while (DidUsed(bid));
        }
        /// <summary>
        /// View mode: xg and cha make AddDe_Load call db. cha then hides both buttonX1 and
        /// buttonX3, so nothing can be saved. The flags are set before InitializeComponent, so they
        /// are already in place when Load runs.
        /// </summary>
        public AddDe(bool ch, int id)
        {
            xg = true;
            cha = true;
            idd = id;
            bid = id.ToString();
            InitializeComponent();
        }
        /// <summary>
        /// 修改的时候
        /// </summary>
        /// <param name="id"></param>
        public AddDe(int id)
        {
            xg = true;
            idd = id;
            bid = id.ToString();
            InitializeComponent();
        }
        /// <summary>
        /// Holds the id given to a constructor; it stays -1 on the new-item path.
        /// </summary>
        public int idd = -1;
        private bool cha = false;
        
        private bool add = false;
        private bool Center = false;
        /// <summary>
        /// Conversion mode: huan makes AddDe_Load relabel buttonX3 and the delete menu items and
        /// hide buttonX1. huanid keeps the same id text as bid, and sortid99 keeps the sort number.
        /// </summary>
        public AddDe(int id, bool huan2, int sortid22)
        {
            xg = true;
            huan = huan2;
            idd = id;
            bid = id.ToString();
            huanid = id.ToString();
            sortid99 = sortid22;
            InitializeComponent();
        }
        /// <summary>
        /// Same as the three-argument conversion constructor, but also stores s in source.
        /// </summary>
        public AddDe(int id, bool huan2, string s,int sortid22)
        {
            xg = true;
            huan = huan2;
            idd = id;
            bid = id.ToString();
            huanid = id.ToString();
            source = s;
            sortid99 = sortid22;
            InitializeComponent();
        }
        /// <summary>
        /// Edit mode that also records type in the ls field.
        /// </summary>
        public AddDe(int id, String type)
        {
            xg = true;
            ls = type;
            idd = id;
            bid = id.ToString();
            InitializeComponent();
        }
        /// <summary>
        /// With huan set, sqlrengong clears each row's pid. Because these constructors also set xg,
        /// the labor rows then take the update branch, not the insert.
        /// </summary>
        private bool huan = false;
        private string huanid = null;
        private string source = null;
        private int sortid99 = -1;
        #endregion
        /// <summary>
        /// Only the visibility of tab1 and MainMater changes. sqlzhucai still saves every MainMater
        /// row, whether or not the grid is visible.
        /// </summary>
        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX1.Checked == true)
            {
                this.tab1.Visible = true;
                t.SelectedTab = tab1;
                MainMater.Visible = true;
            }
            else
            {
                this.tab1.Visible = false;
                MainMater.Visible = false;
            }
        }

        /// <summary>
        /// Same pattern for tab2 and SubMater; the check box does not filter which sub-material
        /// rows are saved.
        /// </summary>
        private void checkBoxX2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX2.Checked == true)
            {
                t.SelectedTab = tab2;
                this.tab2.Visible = true;
                SubMater.Visible = true;
            }
            else
            {
                SubMater.Visible = false;
                this.tab2.Visible = false;
            }
        }

        /// <summary>
        /// Only tab5 is toggled; no grid visibility changes here.
        /// </summary>
        private void checkBoxX3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX3.Checked == true)
            {
                this.tab5.Visible = true;
                t.SelectedTab = tab5;
            }
            else
            {
                this.tab5.Visible = false;
            }
        }
        int jie = 4;
        /// <summary>
        /// Shows a message box and changes no state; the check box keeps whatever state the user
        /// gave it.
        /// </summary>
        private void checkBoxX4_CheckedChanged(object sender, EventArgs e)
        {
            MessageBox.Show("子项为《精打细算装饰ERP系统》功能，该软件无此功能，如有需要请联系蓝湾科技购买ERP，www.vendor.example");
        }

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)
        {

            #region 保存
            // Both checks run before any write, so an early return leaves the form open and the
            // databases untouched.
            if (dBigSort.Text.Length == 0)
            {
                MessageBox.Show("大类名称不能为空");
                return;
            }
            if (string.IsNullOrEmpty(dRegion.Text))
            {

                MessageBox.Show("请选择定额工种！");
                return;
            }

            // Three branches: with xg and zen both false, a new row is inserted into de and lizi;
            // with xg true and zen false, the de row is updated; with zen true, a new row is
            // inserted as for a new item, even in edit mode.
            if (xg == false && zen == false)
            {
                // dming takes leibie, did takes bid and jd takes the comboBoxEx4 text. Each
                // user-typed value passes through SqlText before being concatenated into the
                // statement.
                string ssqls = "insert into sm_d(dming,jd,did,dnum,dRegion,dbigsort,dsmallsort,dname,dexplain,dbudgetexplain,dstructexplain,dunit)  values " +
                               " ('" + SqlText(leibie) + "','" + SqlText(comboBoxEx4.Text) + "', '" + bid + "' ,'" + SqlText(dNum.Text) + "','" + SqlText(dRegion.Text) + "','" + SqlText(dBigSort.Text) + "','" + SqlText(dSmallSort.Text) + "','" + SqlText(dName.Text) + "','" + SqlText(dExplain.Text) + "','" + SqlText(dBudgetExplain.Text) + "','" + SqlText(dStructExplain.Text) + "','" + SqlText(dUnit.Text) + "')";
                SQLiteDBHelper ff = new SQLiteDBHelper(SQLiteDBHelper.de);

                ff.ExecuteNonQuery(ssqls);
                // The same insert text runs a second time against the lizi database. The local ls
                // hides the string field of the same name.
                SQLiteDBHelper ls = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                ls.ExecuteNonQuery(ssqls);
            }
            else if (xg == true && zen == false)
            {
                // The update leaves dnum and dRegion untouched. This matches AddDe_Load disabling
                // dRegion whenever an existing item is opened.
                string ssqls = "update  sm_d set  dbigsort='" + SqlText(dBigSort.Text) + "',jd='" + SqlText(comboBoxEx4.Text) + "',dsmallsort='" + SqlText(dSmallSort.Text) +
                               "',dname='" + SqlText(dName.Text) + "',dexplain='" + SqlText(dExplain.Text) + "',dbudgetexplain='" + SqlText(dBudgetExplain.Text) + "',dstructexplain='" + SqlText(dStructExplain.Text) +
                               "',dunit='" + SqlText(dUnit.Text) + "' where did='" + bid + "'";
                SQLiteDBHelper ff = new SQLiteDBHelper(SQLiteDBHelper.de);
                ff.ExecuteNonQuery(ssqls);
            }
            else if (zen == true)
            {
                string ssqls = "insert into sm_d(dming,jd,did,dnum,dRegion,dbigsort,dsmallsort,dname,dexplain,dbudgetexplain,dstructexplain,dunit)  values " +
                               " ('" + SqlText(leibie) + "','" + SqlText(comboBoxEx4.Text) + "', '" + bid + "' ,'" + SqlText(dNum.Text) + "','" + SqlText(dRegion.Text) + "','" + SqlText(dBigSort.Text) + "','" + SqlText(dSmallSort.Text) + "','" + SqlText(dName.Text) + "','" + SqlText(dExplain.Text) + "','" + SqlText(dBudgetExplain.Text) + "','" + SqlText(dStructExplain.Text) + "','" + SqlText(dUnit.Text) + "')";
                SQLiteDBHelper ff = new SQLiteDBHelper(SQLiteDBHelper.de);

                ff.ExecuteNonQuery(ssqls);
                SQLiteDBHelper ls = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                ls.ExecuteNonQuery(ssqls);
            }
            // The child tables are written after the sm_d row, in this order: main materials, sub
            // materials, machinery, labor, nested quotas. Each child insert uses bid as did.
            sqlzhucai();
            sqlfucai();
            sqljixie();
            sqlrengong();
            sqldinge();

            // Queued statements run after all inserts and updates, so any row they target has
            // already been written in this save.
            SQLiteDBHelper sq = new SQLiteDBHelper(SQLiteDBHelper.de);
            for (int i = 0; i < DelSql.Count; i++)
            {
                sq.ExecuteNonQuery(DelSql[i]);
            }
            for (int i = 0; i < DelManPower.Count; i++)
            {
                sq.ExecuteNonQuery(DelManPower[i]);
            }
            for (int i = 0; i < DelMach.Count; i++)
            {
                sq.ExecuteNonQuery(DelMach[i]);
            }
            // The form closes only after every statement above has been run.
            this.Close();

            #endregion
        }
        #endregion

        #region 修改主材表
        /// <summary>
        /// 修改主材表
        /// </summary>
        /// <returns></returns>
        private bool sqlzhucai()
        {
            // Inserts are written to both de and lizi; updates go to de only.
            SQLiteDBHelper ff = new SQLiteDBHelper(SQLiteDBHelper.de);
            SQLiteDBHelper c = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            for (int i = 0; i < MainMater.Rows.Count; i++)
            {
                string d2mid = "";
                string mid = "";
                string mnum = "";
                string mgivesort = "";
                string mmatersort = "";
                string mwastageratio = "";
                // Each cell read has its own try, so a missing column or a null Value leaves just
                // that field as an empty string. The row is still written.
                try
                {

                    d2mid = MainMater.Rows[i].Cells["d2mid"].Value.ToString();
                }
                catch
                {
                }
                try
                {

                    mid = MainMater.Rows[i].Cells["mid"].Value.ToString();
                }
                catch
                {
                }
                try
                {
                    mgivesort = MainMater.Rows[i].Cells["mgivesort"].Value.ToString();

                }
                catch
                {
                }
                try
                {
                    mmatersort = MainMater.Rows[i].Cells["mmatersort"].Value.ToString();

                }
                catch
                {
                }
                try
                {
                    mwastageratio = MainMater.Rows[i].Cells["mwastageratio"].Value.ToString();

                }
                catch
                {
                }
                try
                {

                    mnum = MainMater.Rows[i].Cells["mnum"].Value.ToString();
                }
                catch
                {
                }

                // With zen set, every row is forced onto the insert path, so the material links
                // are recreated under the current bid.
                if (zen==true)
                {
                    d2mid = "-1";
                }
                // A d2mid of "-1" marks a row to insert. Any other value, including an empty one,
                // is treated as an existing sm_d2m id to update. Example: d2mid "-1" with mid "M1"
                // inserts into both databases; d2mid "57" updates the de row where id='57'.
                if (d2mid == "-1")
                {
                    string sql = "insert into sm_d2m(jd,did,mid,mnum,mgivesort,mmatersort,mwastageratio) values('" + SqlText(comboBoxEx4.Text) + "','" + bid + "','" + SqlText(mid) + "','" + SqlText(mnum) + "','" + SqlText(mgivesort) + "','" + SqlText(mmatersort) + "','" + SqlText(mwastageratio) + "')";
                    ff.ExecuteNonQuery(sql);
                    c.ExecuteNonQuery(sql);
                }
                else
                {
                    string sql = "update sm_d2m set  mid='" + SqlText(mid) + "',jd='" + SqlText(comboBoxEx4.Text) + "',mnum='" + SqlText(mnum) + "',mgivesort='" + SqlText(mgivesort) + "',mmatersort='" + SqlText(mmatersort) + "',mwastageratio='" + SqlText(mwastageratio) + "' where id='" + SqlText(d2mid) + "'";
                    ff.ExecuteNonQuery(sql);
                }
            }

            // The result is true on every path, and buttonX1_Click ignores it.
            return true;
        }
        #endregion

        #region 修改辅材表
        /// <summary>
        /// 修改辅材表
        /// </summary>
        /// <returns></returns>
        private bool sqlfucai()
        {
            // Mirrors sqlzhucai for the SubMater grid and writes to the same sm_d2m table. The
            // insert lists did and jd in a different column order, but each value goes to the same
            // column.
            SQLiteDBHelper ff = new SQLiteDBHelper(SQLiteDBHelper.de);
            SQLiteDBHelper c = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            for (int i = 0; i < SubMater.Rows.Count; i++)
            {
                string d2mid = "";
                string mid = "";
                string mnum = "";
                string mgivesort = "";
                string mmatersort = "";
                string mwastageratio = "";
                try
                {

                    d2mid = SubMater.Rows[i].Cells["d2mid"].Value.ToString();
                }
                catch
                {
                }
                try
                {

                    mid = SubMater.Rows[i].Cells["mid"].Value.ToString();
                }
                catch
                {
                }
                try
                {
                    mgivesort = SubMater.Rows[i].Cells["mgivesort"].Value.ToString();

                }
                catch
                {
                }
                try
                {
                    mmatersort = SubMater.Rows[i].Cells["mmatersort"].Value.ToString();

                }
                catch
                {
                }
                try
                {
                    mwastageratio = SubMater.Rows[i].Cells["mwastageratio"].Value.ToString();

                }
                catch
                {
                }
                try
                {

                    mnum = SubMater.Rows[i].Cells["mnum"].Value.ToString();
                }
                catch
                {
                }
                if (zen == true)
                {
                    d2mid = "-1";
                }
                if (d2mid == "-1")
                {
                    string sql = "insert into sm_d2m(did,jd,mid,mnum,mgivesort,mmatersort,mwastageratio) values('" + bid + "','" + SqlText(comboBoxEx4.Text) + "','" + SqlText(mid) + "','" + SqlText(mnum) + "','" + SqlText(mgivesort) + "','" + SqlText(mmatersort) + "','" + SqlText(mwastageratio) + "')";
                    ff.ExecuteNonQuery(sql);
                    c.ExecuteNonQuery(sql);
                }
                else
                {
                    string sql = "update sm_d2m set mid='" + SqlText(mid) + "',jd='" + SqlText(comboBoxEx4.Text) + "',mnum='" + SqlText(mnum) + "',mgivesort='" + SqlText(mgivesort) + "',mmatersort='" + SqlText(mmatersort) + "',mwastageratio='" + SqlText(mwastageratio) + "' where id='" + SqlText(d2mid) + "'";
                    ff.ExecuteNonQuery(sql);
                }
            }

            return true;
        }

        #endregion

        #region 人工
        /// <summary>
        /// 修改人工表
        /// </summary>
        /// <returns></returns>
        private bool sqlrengong()
        {
            SQLiteDBHelper sq = new SQLiteDBHelper(SQLiteDBHelper.de);
            SQLiteDBHelper sq2 = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            // Rows come from the bound DataTable rather than the grid rows. The cast requires
            // ManPower.DataSource to be a DataTable. A DBNull field reads as an empty string.
            DataTable rg4 = (DataTable)ManPower.DataSource;
            for (int i = 0; i < rg4.Rows.Count; i++)
            {
                string fei = "";
                string gong = "";
                string dan = "";
                string shang = "";
                string wucha = "";
                string shuo = "";
                string bei = "";
                string pid = "";
                try
                {
                    pid = rg4.Rows[i]["wid"].ToString();
                }
                catch
                {
                }
                try
                {
                    bei = rg4.Rows[i]["pReMark"].ToString();
                }
                catch
                {
                }
                try
                {
                    fei = rg4.Rows[i]["pCost"].ToString();
                }
                catch
                {
                }
                try
                {
                    gong = rg4.Rows[i]["manHour"].ToString();
                }
                catch
                {
                }
                try
                {
                    dan = rg4.Rows[i]["pPrice"].ToString();
                }
                catch
                {
                }
                try
                {
                    shang = rg4.Rows[i]["pTotal"].ToString();
                }
                catch
                {
                }
                try
                {
                    fei = rg4.Rows[i]["pCost"].ToString();
                }
                catch
                {
                }
                try
                {
                    wucha = rg4.Rows[i]["pError"].ToString();
                }
                catch
                {
                }
                try
                {
                    shuo = rg4.Rows[i]["pProfit"].ToString();
                }
                catch
                {
                }
                string pid2 = "";
                try
                {

                    pid2 = rg4.Rows[i]["pid"].ToString().TrimEnd();
                }
                catch
                {
                }
                // zen, huan and add all clear pid2. Only when xg is also false do rows reach the
                // insert. Example: a new item (add true, xg false) inserts; a conversion (huan
                // true, xg true) updates.
                if (zen == true || huan == true || add)
                {
                    pid2 = "";
                }
                if (pid2 == "" && xg == false)
                {
                    // A row is inserted only when wid, manHour, pPrice, pError and pProfit are all
                    // non-empty; pReMark may be empty. A row missing any of them is skipped
                    // silently.
                    if (pid != "" && gong != "" && dan != "" && wucha != ""  && shuo != "")
                    {
                        sq.ExecuteDataTable("insert into sm_d2p(did,jd,wid,manHour,pPrice,pError,pProfit,pReMark) values('" + bid + "','" + SqlText(comboBoxEx4.Text) + "','"
                    + SqlText(pid) + "','" + SqlText(gong) + "','" + SqlText(dan) + "','" + SqlText(wucha) + "','" + SqlText(shuo) + "','" + SqlText(bei) + "')");
                    sq2.ExecuteDataTable("insert into sm_d2p(did,jd,wid,manHour,pPrice,pError,pProfit,pReMark) values('" + bid + "','" + SqlText(comboBoxEx4.Text) + "','"
                    + SqlText(pid) + "','" + SqlText(gong) + "','" + SqlText(dan) + "','" + SqlText(wucha) + "','" + SqlText(shuo) + "','" + SqlText(bei) + "')");
                    }
                }
                else
                {
                    // The update matches on did and wid, so it changes whichever sm_d2p rows have
                    // this item's bid and this worker type.
                    sq.ExecuteDataTable("update sm_d2p set manhour='" + SqlText(gong) + "',jd='" + SqlText(comboBoxEx4.Text) + "',pPrice='" + SqlText(dan) + "',pError='" + SqlText(wucha) + "',pProfit='" + SqlText(shuo) + "',pReMark='" + SqlText(bei) + "' where did='" + bid + "' and wid='" + SqlText(pid) + "'");
                }
            }
            return true;
        }

        /// <summary>
        /// 修改机械表
        /// </summary>
        /// <returns></returns>
        private bool sqljixie()
        {
            SQLiteDBHelper sq = new SQLiteDBHelper(SQLiteDBHelper.de);
            SQLiteDBHelper sq2 = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            // The early return on an empty grid comes before the DataSource cast, so the cast is
            // reached only when the grid has rows.
            if (mach.Rows.Count == 0)
            {
                return true;
            }
            DataTable rg2 = (DataTable)mach.DataSource;
            for (int i = 0; i < rg2.Rows.Count; i++)
            {
                string did = "";
                string mhid = "";
                string remark = "";
                string num = "";
                string mhid2 = "";
                try
                {
                    // A non-empty d2mh marks an existing sm_d2j link. Its update changes only mNum
                    // and matches on the row's own did column rather than bid.
                    mhid2 = rg2.Rows[i]["d2mh"].ToString();
                }
                catch
                {
                }
                try
                {
                    did = rg2.Rows[i]["did"].ToString();
                }
                catch
                {
                }
                try
                {

                    mhid = rg2.Rows[i]["mhid"].ToString();
                }
                catch
                {
                }

                try
                {
                    remark = rg2.Rows[i]["mRemark"].ToString();

                }
                catch
                {
                }
                try
                {

                    num = rg2.Rows[i]["mNum"].ToString();
                }
                catch
                {
                }

                // With zen set, every machinery row becomes a new sm_d2j insert under bid, written
                // to both databases.
                if (zen == true)
                {
                    mhid2 = "";
                }
                if (mhid2 != "")
                {

                    sq.ExecuteNonQuery("update sm_d2j set mNum='" + SqlText(num) + "'  where  did='" + SqlText(did) + "' and mhid='" + SqlText(mhid) + "'");
                }
                else
                {
                    sq.ExecuteNonQuery("insert into sm_d2j(did,mhid,mNum) values('" + bid + "','" + SqlText(mhid) + "','" + SqlText(num) + "')");
                    sq2.ExecuteNonQuery("insert into sm_d2j(did,mhid,mNum) values('" + bid + "','" + SqlText(mhid) + "','" + SqlText(num) + "')");
                }

            }

            return true;
        }
        /// <summary>
        /// 修改定额
        /// </summary>
        /// <returns></returns>
        private bool sqldinge()
        {
            // This method only updates: each dataGridViewX1 row writes its onum to the sm_d2d row
            // with the same d2d. No row is inserted here, and nothing goes to lizi.
            SQLiteDBHelper sq = new SQLiteDBHelper(SQLiteDBHelper.de);
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                string onum = "";
                string d2d = "";
                try
                {
                    onum = this.dataGridViewX1.Rows[i].Cells["onum"].Value.ToString();

                }
                catch
                {
                }
                try
                {
                    d2d = this.dataGridViewX1.Rows[i].Cells["d2d"].Value.ToString();

                }
                catch
                {
                }
                sq.ExecuteNonQuery("update sm_d2d set onum='" + SqlText(onum) + "' where d2d='" + SqlText(d2d) + "'");
            }
            return true;
        }
        #endregion
        #region Load和数据库操作
        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddDe_Load(object sender, EventArgs e)
        {
            SQLiteDBHelper sd = new SQLiteDBHelper(SQLiteDBHelper.de);
            // The jd choices come from m_shigongtemp5 in xuh order, with the trimmed title used as
            // both display text and value. Save writes the text, not the value.
            comboBoxEx4.DataSource = sd.ExecuteDataTable("select rtrim(title) as n from m_shigongtemp5 order by xuh asc");
            comboBoxEx4.DisplayMember = "n";
            comboBoxEx4.ValueMember = "n";       
            #region 缓存表初始化
            // The three shared caches in GalnoRa.selreRen.CacheList are cleared each in its own
            // try, so a failure on one does not stop the others or the load.
            try
            {
                GalnoRa.selreRen.CacheList.CacheDt.Clear();
            }
            catch
            {
            }
            try
            {
                GalnoRa.selreRen.CacheList.CacheSub.Clear();
            }
            catch
            {
            }
            try
            {
                GalnoRa.selreRen.CacheList.CacheMach.Clear();
            }
            catch
            {
            }
            // The major-category list holds each distinct non-empty dbigsort. Setting Text to null
            // leaves the box blank, so a new item cannot pass Save until a category is typed or
            // picked.
            dBigSort.DataSource = sd.ExecuteDataTable("select rtrim(dbigsort) as m from sm_d where dbigsort!='' group by dbigsort");
            dBigSort.ValueMember = "m";
            dBigSort.DisplayMember = "m";
            dBigSort.Text = null;
            // dRegion displays wName and carries wid as its value. Clearing Text makes Save reject
            // the form until a region is chosen.
            dRegion.DataSource = sd.ExecuteDataTable("select wid,RTRIM(wName) as wName from sm_w");
            dRegion.DisplayMember = "wName";
            dRegion.ValueMember = "wid";
            dRegion.Text = null;
            #endregion
            // db runs before the mode-specific changes below. dRegion is locked because the update
            // branch of buttonX1_Click never writes dRegion.
            if (cha == true || xg == true)
            {

                db();
                dRegion.Enabled = false;
            }
            // In conversion mode the menu items are relabeled for replacing, the extra delete
            // items are shown, and buttonX1 is hidden so only buttonX3 remains.
            if (huan == true)
            {

                buttonX3.Text = "确定换算";
                删除材料ToolStripMenuItem.Text = "替换材料";
                删除机械ToolStripMenuItem.Text = "替换机械";
                buttonX1.Visible = false;
                删除材料ToolStripMenuItem1.Visible = true;
                删除机械ToolStripMenuItem1.Visible = true;
                dRegion.Enabled = false;
            }
            if (UserInfo.Level == "admin")
            {
              
            }
            else
            {
                // Any non-admin whose Level string lacks the substring "menu_dingeshezhixg" loses
                // groupPanel2 and buttonX1. buttonX3 is also hidden unless huan is set.
                if (UserInfo.Level.IndexOf("menu_dingeshezhixg") == -1)
                {
                    groupPanel2.Visible = false;
                    dProfit.Text = "0.00";
                    buttonX1.Visible = false;
                    if (huan == false)
                    buttonX3.Visible = false;
                }
            }
            // This check runs last, so view mode hides both buttons whatever the steps above left
            // visible.
            if (cha == true)
            {
                buttonX3.Visible = false;
                buttonX1.Visible = false;
            }
        }

        /// <summary>
        /// Fills the form from the sm_d row whose did equals bid. When no row matches, nothing is
        /// filled and the grid loaders are not called.
        /// </summary>
        private void db()
        {
            SQLiteDBHelper sd = new SQLiteDBHelper(SQLiteDBHelper.de);
            DataTable Rows = sd.ExecuteDataTable("select *  from sm_d where did='" + bid + "'");
            if (Rows.Rows.Count > 0)
            {
                // Each field has its own try, so a missing column leaves only that control
                // unchanged. Values are right-trimmed before display.
                try
                {
                    dNum.Text = (Rows.Rows[0]["dnum"].ToString()).TrimEnd();
                }
                catch
                {
                }
                try
                {
                    dRegion.Text = (Rows.Rows[0]["dregion"].ToString()).TrimEnd();
                }
                catch
                {
                }
                try
                {
                    dBigSort.Text = (Rows.Rows[0]["dbigsort"].ToString()).TrimEnd();
                }
                catch
                {
                }
                try
                {
                    dSmallSort.Text = (Rows.Rows[0]["dsmallsort"].ToString()).TrimEnd();
                }
                catch
                {
                }
                try
                {
                    dName.Text = (Rows.Rows[0]["dname"].ToString()).TrimEnd();
                }
                catch
                {
                }
                try
                {
                    oldName = (Rows.Rows[0]["dname"].ToString()).TrimEnd();
                }
                catch
                {
                }
                try
                {
                    dExplain.Text = (Rows.Rows[0]["dexplain"].ToString()).TrimEnd();
                }
                catch
                {
                }

                try
                {
                    dBudgetExplain.Text = (Rows.Rows[0]["dbudgetexplain"].ToString()).TrimEnd();
                }
                catch
                {
                }
                try
                {
                    dStructExplain.Text = (Rows.Rows[0]["dstructexplain"].ToString()).TrimEnd();
                }
                catch
                {
                }
                try
                {
                    dUnit.Text = (Rows.Rows[0]["dunit"].ToString()).TrimEnd();
                }
                catch
                {
                }
                // The shared caches are cleared again just before the grid loaders run, so the
                // loaders start from empty caches.
                try
                {
                    GalnoRa.selreRen.CacheList.CacheDt.Clear();
                }
                catch
                {
                }
                try
                {
                    GalnoRa.selreRen.CacheList.CacheSub.Clear();
                }
                catch
                {
                }
                try
                {
                    GalnoRa.selreRen.CacheList.CacheMach.Clear();
                }
                catch
                {
                }
                dbzhucai();
                dbfucai();
                dbrengong();
                dbjixie();
                 
                // The jd value is applied after the grids are loaded, picking the matching
                // comboBoxEx4 entry by its text.
                try
                {
                    comboBoxEx4.Text = (Rows.Rows[0]["jd"].ToString()).TrimEnd();
                }
                catch
                {
                }
            }
        }
        #endregion

        public List<string> l = new List<string>();
         
        /// <summary>
        /// Edit flag read by buttonX1_Click, sqlrengong and AddDe_Load. It is public, so a caller
        /// may also set it before the form loads.
        /// </summary>
        public bool xg = false;
        /// <summary>
        /// When true, buttonX1_Click and every grid writer except sqldinge insert fresh rows under
        /// bid instead of updating existing ones.
        /// </summary>
        private bool zen = false;
        public bool isclick = false;
        /// <summary>
        /// Written into sm_d.dming when buttonX1_Click inserts a row.
        /// </summary>
        public string leibie = "";

         
         
        private DataGridViewTextBoxColumn mWorkerSort2 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn mWorkerSort = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn mWorkerSort3 = new DataGridViewTextBoxColumn();
    }
}
