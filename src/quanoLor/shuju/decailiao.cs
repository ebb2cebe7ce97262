/*
 * Edits one material record in table sm_dm, which exists as two copies, one in the database opened
 * through SQLiteDBHelper.de and one in the database opened through SQLiteDBHelper.lizi. On load
 * the form either creates a new id and inserts a bare row into both databases, or reads an
 * existing row from the lizi copy into the controls. Saving builds one UPDATE from the controls
 * and runs it against both copies. Cost, profit percent, quota price and market price are kept in
 * step by value-change handlers; profit is stored as a multiplier and market price as a ratio to
 * the quota price. Choosing a classification refills the suggestion lists from rows already in
 * that classification.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
namespace quanoLor.shuju
{
    public partial class decailiao : Base
    {
        /// <summary>
        /// Id of the sm_dm row being edited; when null at load time a fresh id is created and a
        /// bare row is inserted for it.
        /// </summary>
        public string mid = null;//材料id
        bool modi = false;//更新材料信息走这个
        public string mclass = null;//材料类别
        int market = 0;//市场价,定价基数
        int k = 0;
        /// <summary>
        /// Unit text such as "10kg" passed in by the statistics constructor; at load it is split
        /// into the count and the unit name.
        /// </summary>
        string dw = null;//当材料统计走这个时，要更新下面一个参数为dw
        /// <summary>
        /// Cost passed in by the statistics constructor and copied into mcost at load.
        /// </summary>
        double oldCost = 0;//材料统计原价
        /// <summary>
        /// Ratio of market price to quota price, default 1; update() stores this ratio as mMarket,
        /// not the market price itself.
        /// </summary>
        double oldMarket = 1;//用于计算定价时用
        /// <summary>
        /// Profit as a multiplier read from mprofit in the row, e.g. 1.25 for 25 percent; LoadData
        /// uses it to derive the percent and the quota price.
        /// </summary>
        double oldProfit = 1;//用于计算定价时用
        double oldDinge = 0;
        string msupplier = null;
        string mname = null;
        /// <summary>
        /// When true, load hides every action button, so the form can only display the record.
        /// </summary>
        bool cha = false;//查看材料：不允许在这入口对表进行修改操作
        string mSupplier2SelectedValue = null;//供应商
        bool xi = false;
        /// <summary>
        /// Opens the form for a new material; mid stays null, so load creates the id and the bare
        /// rows.
        /// </summary>
        public decailiao()
        {
            InitializeComponent();
        }
        public decailiao(bool xi2)
        {
            this.xi = xi2;
            InitializeComponent();
        }
        /// <summary>
        /// Opens an existing material by id; load then fills the controls from the stored row.
        /// </summary>
        public decailiao(string s) { mid = s; modi = true; InitializeComponent(); }//修改
        /// <summary>
        /// Opens an existing material; passing b as true makes it read-only.
        /// </summary>
        public decailiao(string s, bool b, bool md) { modi = md; cha = b; mid = s; InitializeComponent(); }//查看，当b==true
        /// <summary>
        /// Opens a new material pre-filled with a supplier, name, cost and unit text; only the
        /// name, cost and unit are applied at load.
        /// </summary>
        public decailiao(string s, string mNme, double cost, string dw2)
        {
            this.dw = dw2;
            this.msupplier = s;
            this.mname = mNme;
            this.oldCost = cost;
            InitializeComponent();
        }//由材料统计处进行自动添加

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' literal in the SQL built
        /// below; null stays null and becomes empty text when concatenated.
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// Builds an id in the usual form and repeats until neither database holds it yet.
        /// </summary>
        private string NewMid()
        {
            Random r = new Random();
            GalnoRa.SQLiteDBHelper dbDe = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
            GalnoRa.SQLiteDBHelper dbLizi = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
            string id;
            do
            {
                // The current time in the "yyMMddhhssmm" layout, read as a number.
                long ii = Convert.ToInt64(DateTime.Now.ToString("yyMMddhhssmm"));
                // The remainder modulo a random value from 1000 to 9998, followed by one random
                // digit from 1 to 8; for example a remainder of 1234 and a digit of 7 give
                // "12347".
                id = ((Convert.ToString(ii % r.Next(1000, 9999)) + r.Next(1, 9)));
            }
            // Draws again while either database already has a row with this mid, so the returned
            // id is free in both.
            while (dbDe.ExecuteDataTable("select mid from sm_dm where mid=@mid", new SQLiteParameter[] { new SQLiteParameter("@mid", id) }).Rows.Count > 0
                || dbLizi.ExecuteDataTable("select mid from sm_dm where mid=@mid", new SQLiteParameter[] { new SQLiteParameter("@mid", id) }).Rows.Count > 0);
            return id;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised by update() ends up in the catch below and shows the same
                // quote-character message.
                update();
            }
            catch
            {
                MessageBox.Show("表内出现非法字符“'”，请检查后改正");
            }
        }
        //数据库操作
        void dbData()
        {
            GalnoRa.SQLiteDBHelper sql = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
           
            mClassfy.DisplayMember = "jSort";
            mClassfy.ValueMember = "jSort";
            // Distinct classification values, with two fixed values left out; binding this list
            // may change mClassfy.Text and, through it, refill the dependent lists.
            mClassfy.DataSource = sql.ExecuteDataTable("select rtrim(mclassfy) as jsort   from sm_dm  where  mclassfy !='礼品' and mclassfy!='-1'  group   by  mclassfy");
            //供应商
            mSupplier2.DataSource = sql.ExecuteDataTable("select rtrim(msupplier) as m  from sm_dm     where msupplier!=''           group by msupplier");
            mSupplier2.DisplayMember = "m";
            mSupplier2.ValueMember = "m";
        }
        private void decailiao_Load(object sender, EventArgs e)
        {
            minNum.Value = 0;
            // The lists are bound before LoadData runs, so the stored values set afterwards are
            // what the combo boxes end up showing.
            dbData();
            if (mid == null)
            {
                // A bare row is inserted under the new id in both databases so that the later
                // UPDATE in update() has a row to change; both branches below perform the same two
                // inserts.
                mid = NewMid();
                //用于连续添加
                if (xi)
                {
                     GalnoRa.SQLiteDBHelper db2 = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
                    db2.ExecuteNonQuery("insert into sm_dm(mid) values('"+mid+"')");
                    GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
                    db.ExecuteNonQuery("insert into sm_dm(mid) values('"+mid+"')");
                }
                else
                {
                    GalnoRa.SQLiteDBHelper db2 = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
                    db2.ExecuteNonQuery("insert into sm_dm(mid) values('" + mid + "')");
                    GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
                    db.ExecuteNonQuery("insert into sm_dm(mid) values('" + mid + "')");
                }
                     // buttonX4 saves a copy under a fresh id, which only makes sense when an
                     // existing record was loaded.
                     buttonX4.Visible = false;
            }
            else
            {
                // Existing record: the confirm button becomes a modify button and the save-as-new
                // button is shown.
                LoadData();//加载材料信息
                buttonX1.Text = "修  改";

                buttonX4.Visible = true;
            }
            // Read-only view hides all five buttons, so none of the save paths can be reached from
            // this form.
            if (cha)
            {
                //查看则使所有按钮不可见
                buttonX1.Visible = false;
                buttonX2.Visible = false;
                buttonX4.Visible = false;
                buttonX5.Visible = false;
                buttonX6.Visible = false;
            }
            
            if (dw != null)
            {

                try
                {
                    // Leading digits become the count, e.g. "10kg" gives 10 and the unit name
                    // "kg"; text with no leading digits, or a number too large for Int16, throws
                    // and leaves the count empty.
                    mUnitsF.Text = getdwNum(dw).ToString();
                    mUnitsS.Text = dw.Replace(mUnitsF.Text, ""); ;
                }
                catch
                {
                    mUnitsF.Text = null;
                }
               
                loadmSupplier();
                mName.Text = mname;
                mcost.Value = oldCost;
                mbrand.Text = null;
                mLevel.Text = null;
                mModel.Text = null;
                mSpec.Text = null;
                mBoxingS.Text = null;
            }
            if (GalnoRa.UserInfo.Level == "admin")
            {
            }
            else
            {
                // Non-admin users cannot see cost and profit, but their current values are still
                // written by update().
                mcost.Visible = false;      //成本价不可见，对于非管理员用户
                mprofit.Visible = false;
            }


        }
        void loadmSupplier()
        {
        }
        int getdwNum(string str)
        {
            string num = "";
            // Gathers characters only up to the first one that is not numeric; the rest of the
            // string is ignored.
            for (int i = 0; i < str.Length; i++)
            {
                if (Char.IsNumber(str, i))
                    num += str.Substring(i, 1);
                else
                    break;
            }
            // Throws on an empty result or on a value outside the Int16 range; the caller in load
            // catches this.
            return Convert.ToInt16(num);
        }
        //加载材料信息
        private void LoadData()
        {
            DataTable rs = null;
            GalnoRa.SQLiteDBHelper dbop = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
            // Reads from the lizi copy only; if no row matches, every Rows[0] below throws and
            // each field keeps what it had.
            rs = dbop.ExecuteDataTable("select * from sm_dm where mid= '" + mid + "'");
            // Each field sits in its own try, so a missing column or a bad value skips only that
            // field.
            try
            {
                mRemark.Text = rs.Rows[0]["mRemark"].ToString().TrimEnd();
            }
            catch { }
            try
            {
                mClassfy.Text = rs.Rows[0]["mClassfy"].ToString();
            }
            catch { }
            try
            {
                mName.Text = rs.Rows[0]["mName"].ToString();
            }
            catch { }
            try
            {
                mbrand.Text = rs.Rows[0]["mBrand"].ToString();
            }
            catch { }
            try
            {
                mLevel.Text = rs.Rows[0]["mLevel"].ToString();
            }
            catch { }
            try
            {
                mModel.Text = rs.Rows[0]["mModel"].ToString();
            }
            catch { }
            try
            {
                mSpec.Text = rs.Rows[0]["mSpec"].ToString();
            }
            catch { }
            try
            {
                mUnitsF.Text = rs.Rows[0]["mUnitsF"].ToString();
            }
            catch { }
            try
            {
                mUnitsS.Text = rs.Rows[0]["mUnitsS"].ToString();
            }
            catch { }
            try
            {
                mBoxingF.Text = rs.Rows[0]["mBoxingF"].ToString();
            }
            catch { }
            try
            {
                mBoxingS.Text = rs.Rows[0]["mBoxingS"].ToString();
            }
            catch { }
            try
            {
                mcost.Value = Convert.ToDouble(rs.Rows[0]["mcost"]);
            }
            catch { }
            try
            {
                oldProfit = Convert.ToDouble(rs.Rows[0]["mprofit"]);
                // Converts the stored multiplier back to a percent, e.g. 1.25 gives 25.
                mprofit.Value = (oldProfit - 1) * 100;
            }
            catch { }
            try
            {
                oldMarket = Convert.ToDouble(rs.Rows[0]["mmarket"]);
                // Market price is the stored ratio times the quota price; for a cost of 75, a
                // multiplier of 1.25 and a ratio of 1.2, this gives 1.2 × 75 / 0.75 = 120.
                mmarket.Value = oldMarket * mcost.Value / (2 - oldProfit);
            }
            catch { }
            try
            {
                // Quota price from cost and multiplier: with the same numbers, 75 / (2 - 1.25) =
                // 100, which matches the percent formula used by the handlers below.
                mdinge.Value = mcost.Value / (2 - oldProfit);
            }
            catch { }
            try
            {
                mSort.Text = rs.Rows[0]["mSort"].ToString();
            }
            catch { mSort.Text = null; }
            try
            {
                bigSort.Text = rs.Rows[0]["bigSort"].ToString();
            }
            catch { bigSort.Text = null; }
            try
            {
                smallSort.Text = rs.Rows[0]["smallSort"].ToString();
            }
            catch { }
            //供应商
            try { mSupplier2.Text = rs.Rows[0]["msupplier"].ToString(); }
            catch { }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            // Saves the form contents as a new material: new id, bare rows in both databases, then
            // the normal UPDATE; the originally loaded row is left unchanged.
            mid = NewMid();
            //同时在de数据库中创建该材料数据
            GalnoRa.SQLiteDBHelper db2 = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
            db2.ExecuteNonQuery("insert into sm_dm(mid) values('" + mid + "')");
            //在lizi数据库中创建该材料数据

                    GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
                    db.ExecuteNonQuery("insert into sm_dm(mid) values('" + mid + "')");

                 
            

            update();
        }
        //新建材料
        private void update()
        {
            // Name and pricing unit are required; either one missing shows a message and nothing
            // is written.
            if (mName.Text.Trim() == "")
            {
                MessageBox.Show("请输入材料名称 ");
            }
            else if (mUnitsS.Text.Trim() == "")
            {
                MessageBox.Show("请输入计价单位");
            }
            else
            {
                try
                {
                    mclass = mClassfy.Text.Trim();
                }
                catch { MessageBox.Show("mclass null"); }
                // One statement is used for both databases; the numeric fields go in as quoted
                // text, profit is stored as a multiplier (25 becomes 1.25) and market as the ratio
                // held in oldMarket.
                string s = " update  sm_dm set "
                    + "mClassfy='" + Esc(mClassfy.Text) + "',mSort='" + Esc(mSort.Text) + "',"
                    + "mName='" + Esc(mName.Text) + "', "
                    + "mBrand='" + Esc(mbrand.Text) + "',"
                    + "mModel='" + Esc(mModel.Text) + "',"
                    + "mSpec='" + Esc(mSpec.Text) + "',"

                    + "mUnitsF='" + Esc(mUnitsF.Text) + "',"
                    + "mUnitsS='" + Esc(mUnitsS.Text) + "',"
                    + "mBoxingF='" + Esc(mBoxingF.Text) + "',"
                    + "mBoxingS='" + Esc(mBoxingS.Text) + "',"
                    + "mSupplier='" + Esc(mSupplier2.Text) + "',"
                    + "mLevel='" + Esc(mLevel.Text) + "' ,"

                    + "bigSort='" + Esc(bigSort.Text) + "',"
                    + "smallSort='" + Esc(smallSort.Text) + "',"
                    + "mRemark='" + Esc(mRemark.Text) + "',"

                    + "mCost='" + mcost.Value + "',"//成本价
                    + "mProfit='" + (1 + mprofit.Value / 100) + "'," //利润
                    + "mMarket='" + oldMarket + "'," //市场价
                    + "mDinge='" + mdinge.Value + "'"

                    + "  where mid='" + mid + "'";

               
               
                //修改材料资料信息
                GalnoRa.SQLiteDBHelper dbop = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
                GalnoRa.SQLiteDBHelper dbop2 = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
                // The second database is updated only if the first reports a changed row, because
                // && stops early; success needs both counts above zero.
                if (dbop.ExecuteNonQuery(s) > 0 && dbop2.ExecuteNonQuery(s) > 0)
                {
                    if (!checkBox1.Checked)
                    {
                        Close();
                    }
                    else
                    {
                        // Continuous entry: the form keeps its values and a new bare row is
                        // prepared, so the next save creates another material.
                        mid = NewMid();
                        GalnoRa.SQLiteDBHelper db2 = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
                        db2.ExecuteNonQuery("insert into sm_dm(mid) values('" + mid + "')");
                        GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
                        db.ExecuteNonQuery("insert into sm_dm(mid) values('" + mid + "')");
                    }
                }
                else
                {
                    MessageBox.Show("材料添加失败！");
                }
            }
        }

       
        private void buttonX6_Click(object sender, EventArgs e)
        {
            // Cost from quota price and profit percent: quota 100 with profit 25 gives 100 × 75 /
            // 100 = 75.
            mcost.Value = mdinge.Value * (100 - mprofit.Value) / 100;
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            // Profit percent from cost and quota price: cost 75 with quota 100 gives 100 - 75 =
            // 25.
            mprofit.Value = 100 - mcost.Value * 100 / mdinge.Value;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Quota price from cost and profit: cost 75 with profit 25 gives 75 / 75 × 100 = 100.
            mdinge.Value = mcost.Value / (100 - mprofit.Value) * 100;
        }
        //计算定额
        private void mcost_ValueChanged(object sender, EventArgs e)
        {
            // The quota price follows every change to cost, using the same formula as buttonX2.
            mdinge.Value = mcost.Value / (100 - mprofit.Value) * 100;
        }

        private void mprofit_ValueChanged(object sender, EventArgs e)
        {
            // The quota price also follows every change to the profit percent.
            mdinge.Value = mcost.Value / (100 - mprofit.Value) * 100;
        }

        private void mdinge_ValueChanged(object sender, EventArgs e)
        {

            // The market price follows the quota price at the current ratio, e.g. 100 × 1.2 = 120.
            mmarket.Value = mdinge.Value * oldMarket;

        }

        private void mmarket_ValueChanged(object sender, EventArgs e)
        {
            // A market price typed by hand changes the ratio held in oldMarket, which update()
            // stores as mMarket. A quota price of 0 leaves the ratio as it was.
            if (mdinge.Value != 0)
                oldMarket = mmarket.Value / mdinge.Value;
        }

        private void mClassfy_TextChanged(object sender, EventArgs e)
        {
            GalnoRa.SQLiteDBHelper dbop = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.de);
            if (mClassfy.Text != null)
            {
                // The quotes are escaped because the classification text is placed inside the
                // literals of each query below.
                string classfy = Esc(mClassfy.Text);

                //加载类别
                mSort.DataSource = dbop.ExecuteDataTable("select  rtrim(mSort) as m from sm_dm where mid in(select max(mid) from sm_dm  where mSort!='' and mclassfy='"
                    + classfy + "' group by mSort) order by mid desc");
                mSort.DisplayMember = "m";
                mSort.ValueMember = "m";
                // After each rebind the text is cleared, so a change of classification leaves no
                // stale value in the field.
                mSort.Text = null;
                mLevel.DataSource = dbop.ExecuteDataTable("select  rtrim(mlevel) as m from sm_dm where mid in(select max(mid) from sm_dm  where mlevel!='' and mclassfy='"
                    + classfy + "' group by mlevel) order by mid desc");
                mLevel.DisplayMember = "m";
                mLevel.ValueMember = "m";
                mLevel.Text = null;
                mbrand.DataSource = dbop.ExecuteDataTable("select  rtrim(mbrand)  as  m  from  sm_dm  where mid in(select max(mid) from  sm_dm where mbrand!='' and mclassfy='"
                    + classfy + "' group by  mbrand) order by mid  desc");
                mbrand.DisplayMember = "m";
                mbrand.ValueMember = "m";
                mbrand.Text = null;
                mUnitsS.DataSource = dbop.ExecuteDataTable("select  rtrim(mUnitss) as   m from  sm_dm  where  mid  in(select  max(mid) from  sm_dm where munitss!='' and mclassfy='"
                    + classfy + "' group by mUnitss) order by mid desc");
                mUnitsS.DisplayMember = "m";
                mUnitsS.ValueMember = "m";
                mUnitsS.Text = null;
                mSpec.DataSource = dbop.ExecuteDataTable("select  rtrim(mSpec)  as   m  from sm_dm where mid in(select max(mid) from sm_dm where mSpec!='' and mclassfy='"
                    + classfy + "' group by mspec ) order by mid desc");
                mSpec.DisplayMember = "m";
                mSpec.ValueMember = "m";
                mSpec.Text = null;
                mBoxingS.DataSource = dbop.ExecuteDataTable("select  rtrim(mBoxings) as m from sm_dm where  mid  in(select max(mid) from sm_dm where mBoxings!='' and mclassfy='"
                    + classfy + "' group by mboxings) order by mid desc");
                mBoxingS.DisplayMember = "m";
                mBoxingS.ValueMember = "m";
                mBoxingS.Text = null;
                mModel.DataSource = dbop.ExecuteDataTable("select  rtrim(mModel) as m from sm_dm where mid in(select max(mid) from sm_dm where mmodel!='' and mclassfy='"
                    + classfy + "' group by mmodel ) order by mid desc");

                mModel.ValueMember = "m";
                mModel.DisplayMember = "m";
                mModel.Text = null;
                bigSort.DataSource = dbop.ExecuteDataTable("select rtrim(bigsort) as m from sm_dm where mid in(select max(mid) from sm_dm where bigsort!='' and mclassfy='"
                    + classfy + "' group by bigsort) order by mid desc");
                bigSort.ValueMember = "m";
                bigSort.DisplayMember = "m";
                bigSort.Text = null;
                smallSort.DataSource = dbop.ExecuteDataTable("select rtrim(smallsort) as m from sm_dm where mid in(select max(mid) from sm_dm where smallsort!='' and mclassfy='"
                    + classfy + "' group by smallsort) order by mid desc");
                smallSort.ValueMember = "m";
                smallSort.DisplayMember = "m";
                smallSort.Text = null;
            }
        }

        private void minNum_MouseDown(object sender, MouseEventArgs e)
        {
            // Only shows a fixed notice; the stock warning range in minNum and maxNum is never
            // read or saved by this class.
            MessageBox.Show("该功能属于《精打细算装饰ERP系统》，该软件无此功能，若有需要请联系示例软件，www.vendor.example");
        }
    }
}
