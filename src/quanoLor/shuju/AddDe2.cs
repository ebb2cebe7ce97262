/*
 * Edits one item in the sm_d table and its child rows: materials in sm_d2m from two grids, labor
 * in sm_d2p, machines in sm_d2j and quantities in sm_d2d, all keyed by the item id held in bid.
 * The constructors fix the mode through the flags add, xg, cha and huan, and supply or generate
 * bid. On load, AddDe_Load fills the combo boxes, clears the shared selreRen caches and, when
 * editing or viewing, calls db to fill the form. The save button writes the item row first, then
 * each child grid, then the queued delete statements, and closes the form.
 */
using GalnoRa;
using selreRen = GalnoRa.selreRen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using System.Data.SQLite;
namespace quanoLor.shuju
{    
    public partial class AddDe2 : Base
    {


        bool isxuan = false;
        #region 属性



        /// <summary>
        /// Filled by dbzhucai with the same table object it stores in selreRen.CacheList.CacheDt,
        /// so both names refer to the loaded main-material rows.
        /// </summary>
        private DataTable MainMaterDT = new DataTable();
        private DataTable SubMaterDT = new DataTable();
        private DataTable machDt = new DataTable();
        /// <summary>
        /// Delete statements queued while the form is open. buttonX1 runs DelSql, then DelManPower,
        /// then DelMach, each list in the order it was filled, after every insert and update.
        /// </summary>
        List<string> DelSql = new List<string>();
        List<string> DelManPower = new List<string>();
        List<string> DelMach = new List<string>();
        string ls = null;
        /// <summary>
        /// The item id written as did in every statement on sm_d and its child tables. It is
        /// generated in add mode and copied from the id argument in every other constructor.
        /// </summary>
        private string bid = null;
        public int loaddata = 0;
        public int loaddata2 = 0;

        private string oldName = null;
        public int iRows = -1;
        private string _dNum = "0";
        public int idd = -1;


        private bool cha = false;//查看
        private bool add = false;//添加
        private bool Center = false;
        /// <summary>
        /// Carries the dnum value between db, which fills it from the stored row, and the insert
        /// statements in buttonX1, which write its Text.
        /// </summary>
        System.Windows.Forms.Label dNum = new System.Windows.Forms.Label();
        /// <summary>
        /// Set by the constructors that take huan2. When true, AddDe_Load relabels the confirm and
        /// menu items for replacement and hides buttonX1, and sqlrengong treats labor rows as
        /// existing.
        /// </summary>
        private bool huan = false;
        private string huanid = null;
        private string source = null;
        private int sortid99 = -1;
        private int jie = 4;
        /// <summary>
        /// When true, buttonX1 takes its third branch and inserts the item even if xg is set, and
        /// all child rows are inserted instead of updated.
        /// </summary>
        private bool zen = false;
        /// <summary>
        /// The selected library name. buttonX1 sets it from comboBoxEx3, and AddDe_Load selects it
        /// in comboBoxEx3 when a caller has set it before the form loads.
        /// </summary>
        public string leibie = "";
        private DataGridViewTextBoxColumn mWorkerSort2 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn mWorkerSort = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn mWorkerSort3 = new DataGridViewTextBoxColumn();
        #endregion
        /// <summary>
        /// Add mode: add is true, xg stays false, and a new unused bid is generated.
        /// </summary>
        public AddDe2()
        {
            InitializeComponent();
            add = true;
            Center = false;
            Random r1 = new Random();
            // The format yields 12 digits: two-digit year, month, day, 12-hour hour, then seconds
            // and minutes. The value fits easily in a long.
            long d888 = Convert.ToInt64(DateTime.Now.ToString("yyMMddhhssmm"));
            // The new id is the 12-digit timestamp number modulo a random value from 1000 to 9998,
            // followed by one random digit from 1 to 8. For example, 123456789012 % 5000 is 9012,
            // and a final digit of 7 gives "90127". The remainder can have as few as one digit, so
            // the length of the id varies. An id that an item already has is drawn again.
            do
            {
                bid = Convert.ToString((d888 % r1.Next(1000, 9999))) + (r1.Next(1, 9));
            }
            while (DidUsed(bid));
        }
        /// <summary>
        /// View mode. cha and xg make AddDe_Load read the stored item and then hide both save
        /// buttons.
        /// </summary>
        public AddDe2(bool ch, int id)
        {
            xg = true;
            cha = true;
            idd = id;
            bid = id.ToString();
            InitializeComponent();
        }
        /// <summary>
        /// Edit mode. xg makes AddDe_Load fill the form from the item whose did is the given id,
        /// and it makes buttonX1 update that row instead of inserting one.
        /// </summary>
        public AddDe2(int id)
        {
            xg = true;
            idd = id;
            bid = id.ToString();
            InitializeComponent();
        }
        /// <summary>
        /// Replacement mode: edit mode plus huan. The id is also kept in huanid, and the sort id in
        /// sortid99.
        /// </summary>
        public AddDe2(int id,bool huan2,int sortid22)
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
        /// Same as the replacement constructor above, and also keeps the string s in source.
        /// </summary>
        public AddDe2(int id, bool huan2, string s, int sortid22)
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
        /// Edit mode that also stores type in ls.
        /// </summary>
        public AddDe2(int id, string type)
        {
            xg = true;
            ls = type;
            idd = id;
            bid = id.ToString();
            InitializeComponent();
        }
        /// <summary>
        /// True in every constructor that takes an id. It selects the update branch in buttonX1 and
        /// makes AddDe_Load call db.
        /// </summary>
        public bool xg = false;
        public List<string> l = new List<string>();
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s. Null becomes an empty string.
        /// </summary>
        private static string Esc(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }
        /// <summary>
        /// True when an item in the sample database, where this editor stores, has this did.
        /// </summary>
        private static bool DidUsed(string did)
        {
            // The candidate id is bound as a parameter, so it needs no quoting here.
            return new SQLiteDBHelper(SQLiteDBHelper.lizi).ExecuteDataTable("select did from sm_d where did=@did", new SQLiteParameter[] { new SQLiteParameter("@did", did) }).Rows.Count > 0;
        }
        /// <summary>
        /// Checking shows the main-material tab and grid and switches to that tab. Unchecking only
        /// hides them, so any rows left in MainMater are still written by sqlzhucai.
        /// </summary>
        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX1.Checked)
            {
                tab1.Visible = true;
                t.SelectedTab = tab1;
                MainMater.Visible = true;
            }
            else
            {
                tab1.Visible = false;
                MainMater.Visible = false;
            }
        }
        /// <summary>
        /// Same as checkBoxX1 but for the sub-material tab and the SubMater grid. Hidden rows are
        /// still saved by sqlfucai.
        /// </summary>
        private void checkBoxX2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX2.Checked)
            {
                t.SelectedTab = tab2;
                tab2.Visible = true;
                SubMater.Visible = true;
            }
            else
            {
                SubMater.Visible = false;
                tab2.Visible = false;
            }
        }
        /// <summary>
        /// Shows or hides tab5, and selects it when shown.
        /// </summary>
        private void checkBoxX3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX3.Checked)
            {
                tab5.Visible = true;
                t.SelectedTab = tab5;
            }
            else
            {
                tab5.Visible = false;
            }
        }
        public bool isclick = false;
        /// <summary>
        /// Any change of the box, checking or unchecking, only shows a fixed notice that the
        /// feature is not available here. The Checked state is still changed.
        /// </summary>
        private void checkBoxX4_CheckedChanged(object sender, EventArgs e)
        {
            MessageBox.Show("子项为《精打细算装饰ERP系统》功能，该软件无此功能，如有需要请联系示例软件购买ERP，www.vendor.example");
        }
        /// <summary>
        /// Saves the whole form. It returns early without writing anything when the library or work
        /// type is empty. Otherwise it writes the item row, then the child tables, then the queued
        /// deletes, and closes the form.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBoxEx3.Text))
            {
                MessageBox.Show("请选择定额库！");
                return;
            }
            if (string.IsNullOrEmpty(dRegion.Text))
            {
                MessageBox.Show("请选择定额工种！");
                return;
            }
            leibie = comboBoxEx3.Text;
            // The branches are tested in order. A new item with neither xg nor zen is inserted. An
            // edit with xg and without zen is updated. Any case with zen is inserted, even when xg
            // is also set.
            if (!xg && !zen)
            {
                string s = "insert into sm_d(dming,jd,did,dnum,dRegion,dbigsort,dsmallsort,dname,dexplain,dbudgetexplain,dstructexplain,dunit)  values ";

                s += " ('" + Esc(leibie) + "','" + Esc(comboBoxEx4.Text) + "', '" + bid + "' ,'" + Esc(dNum.Text) + "','" + Esc(dRegion.Text) + "','" + Esc(dBigSort.Text) + "','" + Esc(dSmallSort.Text) +
                    "','" + Esc(dName.Text) + "','" + Esc(dExplain.Text) + "','" + Esc(dBudgetExplain.Text) + "','" + Esc(dStructExplain.Text) + "','" + Esc(dUnit.Text) + "')";
                SQLiteDBHelper o = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                o.ExecuteNonQuery(s);
            }
            else if (xg && !zen)
            {
                // The update leaves dming, dnum and dRegion as stored. dRegion is also disabled on
                // the form in edit and view modes.
                string s = "update  sm_d set  dbigsort='" + Esc(dBigSort.Text) + "',jd='" + Esc(comboBoxEx4.Text) + "',dsmallsort='" + Esc(dSmallSort.Text) +
                     "',dname='" + Esc(dName.Text) + "',dexplain='" + Esc(dExplain.Text) + "',dbudgetexplain='" + Esc(dBudgetExplain.Text) + "',dstructexplain='" + Esc(dStructExplain.Text) +
                     "',dunit='" + Esc(dUnit.Text) + "' where did='" + bid + "'";
                SQLiteDBHelper o = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                o.ExecuteNonQuery(s);
            }
            else if (zen)
            {
                string s = "insert into sm_d(dming,jd,did,dnum,dRegion,dbigsort,dsmallsort,dname,dexplain,dbudgetexplain,dstructexplain,dunit)  values ";

                s += " ('" + Esc(leibie) + "','" + Esc(comboBoxEx4.Text) + "', '" + bid + "' ,'" + Esc(dNum.Text) + "','" + Esc(dRegion.Text) + "','" + Esc(dBigSort.Text) + "','" + Esc(dSmallSort.Text) +
                    "','" + Esc(dName.Text) + "','" + Esc(dExplain.Text) + "','" + Esc(dBudgetExplain.Text) + "','" + Esc(dStructExplain.Text) + "','" + Esc(dUnit.Text) + "')";
                SQLiteDBHelper o = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                o.ExecuteNonQuery(s);

            }
            // The child tables are written after the item row, in this order: main materials,
            // sub-materials, machines, labor, quantities. Every child row uses bid as its did.
            sqlzhucai();
            sqlfucai();
            sqljixie();
            sqlrengong();
            sqldinge();
            // The queued deletes run only after all inserts and updates have finished.
            SQLiteDBHelper cmd = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            for (int i = 0; i < DelSql.Count; i++)
            {
                cmd.ExecuteNonQuery(DelSql[i]);
            }
            for (int i = 0; i < DelManPower.Count; i++)
            {
                cmd.ExecuteNonQuery(DelManPower[i]);
            }
            for (int i = 0; i < DelMach.Count; i++)
            {
                cmd.ExecuteNonQuery(DelMach[i]);
            }
            // The form closes only after every statement above has run without throwing.
            this.Close();
        }
        /// <summary>
        /// Writes each MainMater grid row to sm_d2m. Each cell is read inside its own try, so a
        /// missing column or a null Value leaves that field as an empty string and the row is still
        /// written.
        /// </summary>
        bool sqlzhucai()
        {
            SQLiteDBHelper cmd = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            //主材
            for (int i = 0; i < MainMater.Rows.Count; i++)
            {
                string id = "";
                string mid = "";
                string num = "";


                string mgivesort = "";
                string mmatersort = "";
                string mwastageratio = "";
                try
                {
                    id = MainMater.Rows[i].Cells["d2mid"].Value.ToString();
                }
                catch { }
                try
                {
                    mid = MainMater.Rows[i].Cells["mid"].Value.ToString();
                }
                catch { }
                try
                {
                    mgivesort = MainMater.Rows[i].Cells["mgivesort"].Value.ToString();
                }
                catch { }
                try
                {
                    mmatersort = MainMater.Rows[i].Cells["mmatersort"].Value.ToString();
                }
                catch { }
                try
                {
                    mwastageratio = MainMater.Rows[i].Cells["mwastageratio"].Value.ToString();
                }
                catch { }
                try
                {
                    num = MainMater.Rows[i].Cells["mnum"].Value.ToString();
                }
                catch { }
                if (zen)
                {
                    id = "-1";
                }
                // A d2mid of "-1", or any row when zen is set, is inserted under bid. Any other
                // value, including an empty string from an unread cell, takes the update path
                // keyed by that id.
                if (id == "-1")
                {
                    string s = "insert into sm_d2m(did,jd,mid,mnum,mgivesort,mmatersort,mwastageratio) values('" + bid + "','" + Esc(comboBoxEx4.Text) + "','" + Esc(mid) + "','" + Esc(num) + "','" + Esc(mgivesort) +
                   "','" + Esc(mmatersort) + "','" + Esc(mwastageratio) + "')";
                    cmd.ExecuteNonQuery(s);
                }
                else
                {
                    // This update also rewrites did to bid, so the row becomes attached to the
                    // current item.
                    string s = "update sm_d2m set mid='" + Esc(mid) + "',jd='" + Esc(comboBoxEx4.Text) + "',did='" + bid + "',mnum='" + Esc(num) + "',mgivesort='" + Esc(mgivesort) + "',mmatersort='" + Esc(mmatersort) + "',mwastageratio='" + Esc(mwastageratio) + "' where id='" + Esc(id) + "'";
                    cmd.ExecuteNonQuery(s);
                }
            }
            return true;
        }
        /// <summary>
        /// Same reading and branching as sqlzhucai, but for the SubMater grid. Unlike sqlzhucai,
        /// its update leaves did unchanged.
        /// </summary>
        bool sqlfucai()
        {
            SQLiteDBHelper cmd = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            for (int i = 0; i < SubMater.Rows.Count; i++)
            {
                string id = "";
                string mid = "";
                string num = "";
                string mgivesort = "";
                string mmatersort = "";
                string mwastageratio = "";
                try
                {
                    id = SubMater.Rows[i].Cells["d2mid"].Value.ToString();
                }
                catch { }
                try
                {
                    mid = SubMater.Rows[i].Cells["mid"].Value.ToString();
                }
                catch { }
                try
                {
                    mgivesort = SubMater.Rows[i].Cells["mgivesort"].Value.ToString();
                }
                catch { }
                try
                {
                    mmatersort = SubMater.Rows[i].Cells["mmatersort"].Value.ToString();
                }
                catch { }
                try
                {
                    mwastageratio = SubMater.Rows[i].Cells["mwastageratio"].Value.ToString();
                }
                catch { }
                try
                {
                    num = SubMater.Rows[i].Cells["mnum"].Value.ToString();
                }
                catch { }
                if (zen)
                {
                    id = "-1";
                }
                if (id == "-1")
                {
                    string s = "insert into sm_d2m(did,jd,mid,mnum,mgivesort,mmatersort,mwastageratio) values('" + bid + "','" + Esc(comboBoxEx4.Text) + "','" + Esc(mid) + "','" + Esc(num) + "','" + Esc(mgivesort) +
                   "','" + Esc(mmatersort) + "','" + Esc(mwastageratio) + "')";
                    cmd.ExecuteNonQuery(s);
                }
                else
                {
                    string s = "update sm_d2m set mid='" + Esc(mid) + "',jd='" + Esc(comboBoxEx4.Text) + "',mnum='" + Esc(num) + "',mgivesort='" + Esc(mgivesort) +
                        "',mmatersort='" + Esc(mmatersort) + "',mwastageratio='" + Esc(mwastageratio) + "' where id='" + Esc(id) + "'";
                    cmd.ExecuteNonQuery(s);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the labor rows from the DataTable bound to ManPower rather than from the grid
        /// cells. If the DataSource is not a DataTable, the cast throws.
        /// </summary>
        bool sqlrengong()
        {
            SQLiteDBHelper cmd = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            DataTable dt = (DataTable)ManPower.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string reMark = "";
                string pCost = "";
                string manHour = "";
                string pprice = "";
                string pTotal = "";
                string perror = "";
                string profit = "";
                string wid = "";
                try
                {
                    wid = dt.Rows[i]["wid"].ToString();
                }
                catch { }
                try
                {
                    reMark = dt.Rows[i]["pReMark"].ToString();
                }
                catch { }
                try
                {
                    pCost = dt.Rows[i]["pCost"].ToString();
                }
                catch { }
                try
                {
                    manHour = dt.Rows[i]["manHour"].ToString();
                }
                catch { }
                try
                {
                    pprice = dt.Rows[i]["pPrice"].ToString();
                }
                catch { }
                try
                {
                    pTotal = dt.Rows[i]["pTotal"].ToString();
                }
                catch { }
                try
                {
                    pCost = dt.Rows[i]["pCost"].ToString();
                }
                catch { }
                try
                {
                    perror = dt.Rows[i]["pError"].ToString();
                }
                catch { }
                try
                {
                    profit = dt.Rows[i]["pProfit"].ToString();
                }
                catch { }
                string id = "";
                try
                {
                    id = dt.Rows[i]["pid"].ToString().Trim();
                }
                catch { }
                // The pid is ignored in zen, huan and add modes. For example, in huan mode the
                // constructor also sets xg, so with an empty id the test below fails and the row
                // is updated by did and wid.
                if (zen || huan || add)
                {
                    id = "";
                }
                // An insert happens only for a new row outside edit mode. The row is skipped
                // silently unless wid, manHour, pPrice, pError and pProfit are all non-empty.
                if (id == "" && !xg)
                {
                    if (wid != "" && manHour != "" && pprice != "" && perror != "" && profit != "")
                        cmd.ExecuteDataTable("insert into sm_d2p(did,jd,wid,manHour,pPrice,pError,pProfit,pReMark) values" +
                            "('" + bid + "','" + Esc(comboBoxEx4.Text) + "','" + Esc(wid) + "','" + Esc(manHour) + "','" + Esc(pprice) + "','" + Esc(perror) + "','" + Esc(profit) + "','" + Esc(reMark) + "')");
                }
                else
                {
                    // The update is keyed by did and wid, not by pid, so pid only chooses between
                    // the two branches. pCost and pTotal are read above but are not written in
                    // either branch.
                    cmd.ExecuteDataTable("update sm_d2p set manhour='" + Esc(manHour) + "',jd='" + Esc(comboBoxEx4.Text) + "',pPrice='" + Esc(pprice) + "',pError='" + Esc(perror) + "',pProfit='" + Esc(profit) + "',pReMark='" + Esc(reMark) + "'" +
                        " where did='" + bid + "' and wid='" + Esc(wid) + "'");
                }
            }
            return true;
        }
        bool sqljixie()
        {
            SQLiteDBHelper cmd = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            // Returns before the DataSource cast when the grid shows no rows.
            if (mach.Rows.Count == 0)
            {
                return true;
            }
            // This local table hides the machDt field for the rest of the method.
            DataTable machDt = (DataTable)mach.DataSource;
            for (int i = 0; i < machDt.Rows.Count; i++)
            {
                string did = "";
                string mhid = "";
                string remark = "";
                string num = "";
                string id = "";
                try
                {
                    id = machDt.Rows[i]["d2mh"].ToString();
                }
                catch { }
                try
                {
                    did = machDt.Rows[i]["did"].ToString();
                }
                catch { }
                try
                {
                    mhid = machDt.Rows[i]["mhid"].ToString();
                }
                catch { }
                try
                {
                    remark = machDt.Rows[i]["mRemark"].ToString();
                }
                catch { }
                try
                {
                    num = machDt.Rows[i]["mNum"].ToString();
                }
                catch { }
                if (zen)
                {
                    id = "";
                }
                // A row that has a d2mh key only gets its mNum updated, matched by the row's own
                // did and mhid rather than by bid. A row without the key, or any row in zen mode,
                // is inserted under bid.
                if (id != "")
                {
                    cmd.ExecuteNonQuery("update sm_d2j set mNum='" + Esc(num) + "'  where  did='" + Esc(did) + "' and mhid='" + Esc(mhid) + "'");
                }
                else
                {
                    cmd.ExecuteNonQuery("insert into sm_d2j(did,mhid,mNum) values('" + bid + "','" + Esc(mhid) + "','" + Esc(num) + "')");
                }
            }
            return true;
        }
        /// <summary>
        /// Only updates onum in sm_d2d for each dataGridViewX1 row, matched by its d2d value. Rows
        /// are never inserted here, and an unread d2d leaves the key as an empty string.
        /// </summary>
        bool sqldinge()
        {
            SQLiteDBHelper cmd = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                string recnum = "";
                string id = "";
                try
                {
                    recnum = dataGridViewX1.Rows[i].Cells["onum"].Value.ToString();
                }
                catch { }
                try
                {
                    id = dataGridViewX1.Rows[i].Cells["d2d"].Value.ToString();
                }
                catch { }
                cmd.ExecuteNonQuery("update sm_d2d set onum='" + Esc(recnum) + "' where d2d='" + Esc(id) + "'");
            }
            return true;
        }

        /// <summary>
        /// Binds the lookup combo boxes before anything else, so that db and the leibie preset can
        /// select items by text.
        /// </summary>
        private void AddDe_Load(object sender, EventArgs e)
        {
            SQLiteDBHelper cmd = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            comboBoxEx4.DataSource = cmd.ExecuteDataTable(" select rtrim(title) as n from m_shigongtemp5 order by xuh asc");
            comboBoxEx4.DisplayMember = "n";
            comboBoxEx4.ValueMember = "n";

            // Each Clear is wrapped in its own try, so a cache table that was never created does
            // not stop the load.
            try
            {
                selreRen.CacheList.CacheDt.Clear();
            }
            catch { }
            try
            {
                selreRen.CacheList.CacheSub.Clear();
            }
            catch { }
            try
            {
                selreRen.CacheList.CacheMach.Clear();
            }
            catch { }
            // Lists each distinct non-empty big category already used in sm_d.
            dBigSort.DataSource = cmd.ExecuteDataTable("select rtrim(dbigsort) as m from sm_d where dbigsort!='' group by dbigsort");
            dBigSort.ValueMember = "m";
            dBigSort.DisplayMember = "m";
            dBigSort.Text = null;
            // The value member is wid, but buttonX1 checks and stores dRegion.Text, so the
            // work-type name is saved rather than the id.
            dRegion.DataSource = cmd.ExecuteDataTable("select wid,RTRIM(wName) as wName from sm_w");
            dRegion.DisplayMember = "wName";
            dRegion.ValueMember = "wid";
            dRegion.Text = null;
            // Runs after the combo boxes are bound, so the stored texts can match their lists.
            // dRegion is then locked.
            if (cha || xg)
            {
                db();
                dRegion.Enabled = false;
            }
            // In replacement mode, buttonX3 becomes the confirm button and the menu items read as
            // replace actions. buttonX1 is hidden, so sm_d is not saved from this form in this
            // mode.
            if (huan)
            {
                buttonX3.Text = "确定换算";
                删除材料ToolStripMenuItem.Text = "替换材料";
                删除机械ToolStripMenuItem.Text = "替换机械";
                buttonX1.Visible = false;
                dRegion.Enabled = false;
            }

            // An admin keeps every control. Any other level must contain the substring
            // menu_dingeshezhixg; otherwise the profit panel is hidden, the profit shows as 0.00,
            // and the save buttons are hidden, except buttonX3 in replacement mode.
            if (UserInfo.Level == "admin")
            {

            }
            else
            {
                if (UserInfo.Level.IndexOf("menu_dingeshezhixg") == -1)
                {
                    groupPanel2.Visible = false;
                    dProfit.Text = "0.00";
                    buttonX1.Visible = false;
                    if (!huan)
                    {
                        buttonX3.Visible = false;
                    }
                }
            }
            // View mode hides both buttons whatever the user level.
            if (cha)
            {
                buttonX3.Visible = false;
                buttonX1.Visible = false;
            }
            try
            {
                SQLiteDBHelper cmdsm = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                comboBoxEx3.DataSource = cmdsm.ExecuteDataTable("select rtrim(galnora) as n from  sm_dku ");
                comboBoxEx3.ValueMember = "n";
                comboBoxEx3.DisplayMember = "n";

                // An empty leibie leaves the combo box's default selection.
                if (string.IsNullOrEmpty(leibie))
                {

                }
                else
                {
                    comboBoxEx3.Text = leibie;
                }

            }
            catch { }

        }
        /// <summary>
        /// Loads the item whose did equals bid into the form. When no row matches, nothing is
        /// filled and the child grids are not loaded. Each field is read in its own try, so a
        /// missing column leaves that control unchanged.
        /// </summary>
        void db()
        {
            SQLiteDBHelper cmd = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            DataTable aa = cmd.ExecuteDataTable("select *  from sm_d where did='" + bid + "'");
            if (aa.Rows.Count > 0)
            {
                try
                {
                    dNum.Text = aa.Rows[0]["dnum"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dRegion.Text = aa.Rows[0]["dregion"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dBigSort.Text = aa.Rows[0]["dbigsort"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dSmallSort.Text = aa.Rows[0]["dsmallsort"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dName.Text = aa.Rows[0]["dname"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    // Keeps the name exactly as it was loaded, separately from the editable dName
                    // box.
                    oldName = aa.Rows[0]["dname"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dExplain.Text = aa.Rows[0]["dexplain"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dBudgetExplain.Text = aa.Rows[0]["dbudgetexplain"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dStructExplain.Text = aa.Rows[0]["dstructexplain"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dUnit.Text = aa.Rows[0]["dunit"].ToString().TrimEnd();
                }
                catch { }


                // The caches are cleared again right before the child loaders refill them.
                try
                {
                    selreRen.CacheList.CacheDt.Clear();
                }
                catch { }
                try
                {
                    selreRen.CacheList.CacheSub.Clear();
                }
                catch { }
                try
                {
                    selreRen.CacheList.CacheMach.Clear();
                }
                catch { }
                dbzhucai();
                dbfucai();
                dbrengong();
                dbjixie();
                // The jd value is set last, after the child grids have been loaded.
                try
                {
                    comboBoxEx4.Text = aa.Rows[0]["jd"].ToString().TrimEnd();
                }
                catch { }
            }
        }
        /// <summary>
        /// Loads the main-material rows of the current item into the shared cache. Each sm_d2m row
        /// is joined to sm_dmp by mid, and only rows whose mmatersort begins with the literal in
        /// the query and whose did equals bid are kept.
        /// </summary>
        void dbzhucai()
        {
            SQLiteDBHelper cmd = new SQLiteDBHelper(SQLiteDBHelper.lizi);

            // Units is munitss alone when munitsf is null or '1', and otherwise munitsf followed
            // by munitss. For a mGiveSort equal to the literal, the price is mMarket and the total
            // is rounded twice. For example, a price of 10.00 with a ratio of 5 and a quantity of
            // 3 gives 10.50 and then 31.50. Other kinds use mdinge with an unrounded total.
            selreRen.CacheList.CacheDt = cmd.ExecuteDataTable("select  sm_d2m.id as  d2mid,did,sm_d2m.mid as mid,mclassfy as workerSort ,mname,mbrand,case when  ifnull(munitsf,'1') ='1'   then  munitss   else munitsf|| munitss end   as Units, CASE WHEN sm_d2m.mGiveSort = '成品' THEN  round(mMarket,2) ELSE  round(mdinge,2) END AS Price    , mNUm,  CASE WHEN sm_d2m.mGiveSort = '成品' THEN    round(round(round(mMarket,2)*(1+sm_d2m.mWastageRatio/100),2) * sm_d2m.mNum,2) ELSE mdinge *(1+sm_d2m.mWastageRatio/100)* sm_d2m.mNum   END AS mTotal  , sm_d2m.mGiveSort AS mGiveSort,  sm_d2m.mMaterSort AS mMaterSort, sm_d2m.mWastageRatio as mWastageRatio , case when mgivesort='成品'  then  mcost2 else mcost end as mcost  ,imgNum   from sm_d2m,sm_dmp  where sm_d2m.mid=sm_dmp.mid  and  mmatersort like  '主材%'   and did='" + bid + "'");

            // Stores the same table in MainMaterDT before dbMainMater runs, so it sees the fresh
            // rows.
            MainMaterDT = selreRen.CacheList.CacheDt;
            dbMainMater();
        }
    }
}
