/*
 * A WinForms dialog that creates, edits, copies or displays one material row in the SQLite table
 * sm_dm. Load first fills the classification and supplier lists. It then either reserves a fresh
 * mid by inserting an empty row or reads the existing row into the inputs. Saving only runs an
 * UPDATE on the row with the current mid, so that row must already exist. Changing the
 * classification reloads the other pick lists from earlier rows with the same classification and
 * clears their text. Cost, profit margin, standard price and market price are linked by
 * value-changed handlers and three calculate buttons, and the market price is stored only as a
 * ratio to the standard price.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;
using System.Data.SQLite;


namespace quanoLor.shuju
{
    /// <summary>
    /// Editor for a single sm_dm row; the constructor used sets the mode: no mid creates a new row,
    /// a mid edits that row, cha shows it read-only, and dw prefills name, cost and units from a
    /// purchase receipt.
    /// </summary>
    public class decailiao2 : Base
    {
        private LabelX labelX18;
        private LabelX labelX17;
        private DevComponents.Editors.IntegerInput minNum;
        private DevComponents.Editors.IntegerInput maxNum;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mSupplier2;
        private LabelX labelX14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx smallSort;
        private LabelX labelX13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx bigSort;
        private LabelX labelX12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mLevel;
        private LabelX labelX11;
        private CheckBox checkBox1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mSort;
        private LabelX labelX6;
        private LabelX ldanwei3;
        private DevComponents.Editors.DoubleInput mmarket;
        private LabelX labelX23;
        private LabelX labelX22;
        private DevComponents.Editors.DoubleInput mprofit;
        private LabelX labelX21;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mBoxingF;
        private LabelX ldanwei2;
        private LabelX ldanwei;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mBoxingS;
        private LabelX labelX15;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mClassfy;
        private LabelX labelX10;
        private LabelX labelX9;
        private DevComponents.Editors.DoubleInput mcost;
        private LabelX labelX8;
        private DevComponents.Editors.DoubleInput mdinge;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mUnitsS;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mSpec;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mModel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mbrand;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mName;
        private LabelX labelX7;
        private LabelX labelX5;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        private ButtonX buttonX6;
        private ButtonX buttonX5;
        private ButtonX buttonX2;
        private ButtonX buttonX4;
        private ButtonX buttonX1;
        private LabelX labelX16;
        private TextBox mUnitsF;
        private TextBox mRemark;
        /// <summary>
        /// Key of the sm_dm row this form writes to; if it is still null at Load, a new id and an
        /// empty row are created for it.
        /// </summary>
        public string mid = null;
        bool modi = false;


        /// <summary>
        /// Trimmed classification from the last save attempt; it is public, so callers can read it.
        /// </summary>
        public string mclass = null;
        int market = 0; int k = 0;
        /// <summary>
        /// Quantity-and-unit text from the purchase-receipt constructor, such as "12箱"; Load splits
        /// it between mUnitsF and mUnitsS.
        /// </summary>
        string dw = null;
        /// <summary>
        /// Cost passed by the purchase-receipt constructor and copied into mcost during Load.
        /// </summary>
        double oldCost = 0;
        /// <summary>
        /// Market price divided by standard price; update() saves this ratio as mMarket, and
        /// mdinge_ValueChanged multiplies it back, so 1 means the market price equals the standard
        /// price.
        /// </summary>
        double oldMarket = 1;
        /// <summary>
        /// Profit in its stored form, a multiplier such as 1.25 for 25 percent; LoadData derives
        /// the displayed percentage and the standard price from it.
        /// </summary>
        double oldProfit = 1;
        double oldDinge = 0;
        string msupplier = null;
        string mname = null;
        /// <summary>
        /// Read-only flag from the three-argument constructor; when it is set, Load hides the save,
        /// copy and calculate buttons.
        /// </summary>
        bool cha = false;
        string mSupplier2SelectedValue = null;
        /// <summary>
        /// Flag from the bool constructor, tested in Load and buttonX4_Click before the empty row
        /// is inserted.
        /// </summary>
        bool xi = false;
        private System.ComponentModel.IContainer components = null;
        public decailiao2()
        {
            // mid stays null, so Load creates a new material.
            InitializeComponent();
        }
        public decailiao2(bool xi2)
        {
            xi = xi2;
          
            InitializeComponent();
        }
        public decailiao2(string s)
        {

            // Edit mode: Load reads the row for s and shows the save-as-copy button.
            mid = s;
            modi = true;
            InitializeComponent();
        }
        public decailiao2(string s, bool b,bool md)
        {
            // b switches the form to read-only display of row s.
            modi = md;
            cha = b;
            mid = s;
            InitializeComponent();
        }
        /// <summary>
        /// 从采购入库单界面调用材料接口
        /// </summary>
        /// <param name="s"></param>
        /// <param name="mNme"></param>
        /// <param name="cost"></param>
        /// <param name="dw2"></param>
        public decailiao2(string s, string mNme, double cost,string dw2)
        {
            // dw2 is split into quantity and unit during Load, and mNme and cost prefill name and
            // cost; s is only stored.
            dw = dw2;
            msupplier = s;
            mname = mNme;
            oldCost = cost;
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' SQL literal, e.g. it's
        /// becomes it''s; null passes through, and concatenating null adds nothing to the
        /// statement.
        /// </summary>
        private static string Esc(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// Builds an id in the usual form and repeats until no row holds it yet.
        /// </summary>
        private static string NewMid()
        {
            // One Random is used for every pass of the loop, so each retry draws new values.
            Random r = new Random();
            SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            string id;
            do
            {
                // The timestamp is twelve digits, two each for year, month, day, 12-hour clock
                // hour, second and minute, parsed as a number.
                Int64 mm = Convert.ToInt64(DateTime.Now.ToString("yyMMddhhssmm"));
                // The id is the timestamp modulo a random 1000..9998, followed by one random digit
                // from 1 to 8; a remainder of 1234 and a digit of 7 give "12347", so ids are two
                // to five characters long.
                id = Convert.ToString((mm % r.Next(1000, 9999))) + r.Next(1, 9);
            }
            while (sh.ExecuteDataTable("select mid from sm_dm where mid=@mid", new SQLiteParameter[] { new SQLiteParameter("@mid", id) }).Rows.Count > 0);
            return id;
        }

        /// <summary>
        /// Every exception from update() produces the same message about a single quote in the
        /// inputs, whatever its cause.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
               update();
            }
            catch
            {
                MessageBox.Show("表内出现非法字符“'”，请检查后改正");
            }
        }

        private void decailiao_Load(object sender, EventArgs e)
        {
            minNum.Value = 0;
            // The lists are bound before any row is read; binding mClassfy changes its text, and
            // mClassfy_TextChanged then clears the dependent fields, so LoadData must run after
            // this.
            dbData();

            if (mid == null)
            {
                // update() only updates, so a new material needs its row inserted now; later saves
                // fill in this empty row.
                mid = NewMid();

                if (xi)
                {
                    SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                    sh.ExecuteNonQuery("insert into sm_dm(mid) values('" + mid + "')");
                }
                else
                {
                    SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                    sh.ExecuteNonQuery("insert into sm_dm(mid) values('" + mid + "')");
                }

                // Save-as-copy is offered only when an existing row was loaded.
                buttonX4.Visible = false;

            }
            else
            {
              
                LoadData();
                buttonX1.Text = "修  改";
                buttonX4.Visible = true;//启动保存为副本
            }
            if (cha)
            {
                // Read-only view: save, copy and all three calculate buttons are hidden.
                buttonX1.Visible = false;
                buttonX2.Visible = false;
                buttonX4.Visible = false;

                buttonX5.Visible = false;
                buttonX6.Visible = false;



                string mm = GalnoRa.smMd5.EnText(mid, "<ENCRYPTION_KEY>");
                //二维码
                string phurl= "?mid=" + mid + "&type=mater&img="+mm;
              
            }
            // From a purchase receipt, the leading digits of dw go to mUnitsF and the rest to
            // mUnitsS, e.g. "12箱" gives 12 and "箱". With no leading digits, or a number beyond
            // 32767, getdwNum throws and mUnitsF is cleared while mUnitsS keeps its text.
            if (dw != null)
            {
                try
                {
                    mUnitsF.Text = getdwNum(dw).ToString();
                    mUnitsS.Text = dw.Replace(mUnitsF.Text, "");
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
            // Users whose level is not admin cannot see cost and profit, but both values are still
            // loaded and saved.
            if (UserInfo.Level == "admin")
            {
            }
            else
            {
                this.mcost.Visible = false;
                this.mprofit.Visible = false;
            }
        }

        private void loadmSupplier()
        {

        }

        /// <summary>
        /// Collects the characters from the start of str up to the first non-number and converts
        /// them to Int16; an empty prefix or an out-of-range value throws, and the caller catches
        /// it.
        /// </summary>
        private int getdwNum(string str)
        {
            string s = "";
            for (int i = 0; i < str.Length; i++)
            {
                if (Char.IsNumber(str, i))
                {
                    s += str.Substring(i, 1);
                }
                else
                {
                    break;
                }
            }
            return Convert.ToInt16(s);
        }

        private void LoadData()
        {
            DataTable dt = null;
           SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
           dt = sh.ExecuteDataTable("select * from sm_dm where mid= '" + Esc(mid) + "'");

            // Each column is read in its own try, so an empty result or a missing or unconvertible
            // column only skips that one input.
            try
            {
                mRemark.Text = dt.Rows[0]["mRemark"].ToString().TrimEnd();
            }
            catch { }
            try
            {
                // Classification is set before the dependent fields because its TextChanged
                // handler clears them.
                mClassfy.Text = dt.Rows[0]["mClassfy"].ToString();
            }
            catch { }
            try
            {
                mName.Text = dt.Rows[0]["mName"].ToString();
            }
            catch { }
            try
            {
                mbrand.Text = dt.Rows[0]["mBrand"].ToString();
            }
            catch { }
            try
            {
                mLevel.Text = dt.Rows[0]["mLevel"].ToString();
            }
            catch { }
            try
            {
                mModel.Text = dt.Rows[0]["mModel"].ToString();
            }
            catch { }
            try
            {
                mSpec.Text = dt.Rows[0]["mSpec"].ToString();
            }
            catch { }

            try
            {
                mUnitsF.Text = dt.Rows[0]["mUnitsF"].ToString();
            }
            catch { }
            try
            {
                mUnitsS.Text = dt.Rows[0]["mUnitsS"].ToString();
            }
            catch { }
            try
            {
                mBoxingF.Text = dt.Rows[0]["mBoxingF"].ToString();
            }
            catch { }
            try
            {
                mBoxingS.Text = dt.Rows[0]["mBoxingS"].ToString();
            }
            catch { }

            try
            {
                mcost.Value = Convert.ToDouble(dt.Rows[0]["mcost"]);
            }
            catch { }

            try
            {
                oldProfit = Convert.ToDouble(dt.Rows[0]["mprofit"]);
                // A stored multiplier of 1.25 shows as 25 percent.
                mprofit.Value = (oldProfit - 1) * 100;
            }
            catch { }

            try
            {
                oldMarket = Convert.ToDouble(dt.Rows[0]["mmarket"]);
                // Market price = ratio × standard price, where standard price = cost / (2 −
                // multiplier); cost 75, multiplier 1.25 and ratio 1.2 give 75 / 0.75 = 100 and a
                // market price of 120.
                mmarket.Value = (oldMarket * mcost.Value) / (2 - oldProfit);
            }
            catch { }


            try
            {
                // This matches the handlers' formula: cost / (100 − p) × 100 with p = (m − 1) ×
                // 100 equals cost / (2 − m).
                mdinge.Value = mcost.Value / (2 - oldProfit);
            }
            catch{}

            try
            {
                mSort.Text = dt.Rows[0]["mSort"].ToString();
            }
            catch
            {
                mSort.Text = null;
            }


            try
            {
                bigSort.Text = dt.Rows[0]["bigSort"].ToString();
            }
            catch
            {
                bigSort.Text = null;
            }
            try
            {
                smallSort.Text = dt.Rows[0]["smallSort"].ToString();
            }
            catch { }


            try
            {
                mSupplier2.Text = dt.Rows[0]["msupplier"].ToString();
            }
            catch { }
        }

        /// <summary>
        /// Save as copy: reserves a new mid with an empty row, then update() writes the current
        /// inputs into it and leaves the loaded row unchanged; exceptions from update() are not
        /// caught here.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            mid = NewMid();
            if (xi)
            {
                SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                sh.ExecuteNonQuery("insert into sm_dm(mid) values('" + mid + "')");
            }
            else
            {
                SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                sh.ExecuteNonQuery("insert into sm_dm(mid) values('" + mid + "')");
            }
            update();
        }

        private void update()
        {
            

            // Name and pricing unit must be non-blank after trimming; otherwise only a message is
            // shown and nothing is written.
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
                catch
                { MessageBox.Show("mclass null"); }
                // Text values pass through Esc into quoted literals, and numbers are also written
                // as quoted strings. Profit is stored as a multiplier (25 becomes 1.25), and the
                // market price is stored only as the oldMarket ratio.
                string kk = " update  sm_dm set " +
                    "mClassfy='" + Esc(mClassfy.Text) + "'," +
                    "mSort='" + Esc(mSort.Text) + "'," +
                    "mName='" + Esc(mName.Text) + "'," +
                    " mBrand='" + Esc(mbrand.Text) + "'," +
                    "mModel='" + Esc(mModel.Text) + "'," +
                    "mSpec='" + Esc(mSpec.Text) + "'," +
                    "mUnitsF='" + Esc(mUnitsF.Text) + "'," +
                    "mUnitsS='" + Esc(mUnitsS.Text) + "'," +
                    "mBoxingF='" + Esc(mBoxingF.Text) + "'," +
                    "mBoxingS='" + Esc(mBoxingS.Text) + "'," +
                    "mSupplier='" + Esc(mSupplier2.Text) + "'," +
                    "mLevel='" + Esc(mLevel.Text) + "' ," +
                    "bigSort='" + Esc(bigSort.Text) + "'," +
                    "smallSort='" + Esc(smallSort.Text) + "'," +
                    "mRemark='" + Esc(mRemark.Text) + "'," +

                    "mCost='" + mcost.Value.ToString() + "'," +
                    "mProfit='" + (1 + mprofit.Value / 100).ToString() + "'," +
                    "mMarket='" + oldMarket.ToString() + "'," +
                    "mDinge='" + mdinge.Value.ToString() + "' " +
                    " where mid='" + Esc(mid) + "'";
                SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                // A count of zero means no row holds this mid, and it is reported as a failed add.
                if (sh.ExecuteNonQuery(kk) > 0)
                {
                    if (checkBox1.Checked == false)
                    {
                        // Without continuous entry, the form closes after one successful save.
                        this.Close();
                    }
                    else
                    {
                      
                        // Continuous entry: the inputs keep their values, and a fresh empty row
                        // becomes the target of the next save.
                        mid = NewMid();
                        sh.ExecuteNonQuery("insert into sm_dm(mid) values(@mid)", new SQLiteParameter[] { new SQLiteParameter("@mid", mid) });
                    }
                }
                else
                {
                    MessageBox.Show("材料添加失败！");
                }
            }
        }
        private void dbData()
        {
            SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            mClassfy.DisplayMember = "jSort";
            mClassfy.ValueMember = "jSort";
            // Classification list: distinct trimmed values, excluding '礼品' and '-1'.
            mClassfy.DataSource = sh.ExecuteDataTable("select rtrim(mclassfy) as jsort   from sm_dm  where  mclassfy !='礼品' and mclassfy!='-1'  group   by  mclassfy");



            // Supplier list: distinct non-empty suppliers, trimmed.
            mSupplier2.DataSource = sh.ExecuteDataTable("select rtrim(msupplier) as m  from sm_dm  where msupplier!=''          group by msupplier");
            mSupplier2.DisplayMember = "m";
            mSupplier2.ValueMember = "m";
        


        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            // Cost from standard price and profit margin: a standard price of 100 at 25 percent
            // gives 75.
            mcost.Value = mdinge.Value * (100 - mprofit.Value) / 100;
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            // Profit margin from cost and standard price: 75 and 100 give 25; a standard price of
            // 0 makes the divisor zero.
            mprofit.Value = 100 - (mcost.Value * 100) / mdinge.Value;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Standard price from cost and margin: 75 at 25 percent gives 75 / 75 × 100 = 100; a
            // margin of 100 makes the divisor zero.
            mdinge.Value = (mcost.Value / (100 - mprofit.Value)) * 100;

        }

        private void mcost_ValueChanged(object sender, EventArgs e)
        {
            // The same formula as buttonX2, so the standard price follows every change in cost.
            mdinge.Value = (mcost.Value / (100 - mprofit.Value)) * 100;
        }

        private void mprofit_ValueChanged(object sender, EventArgs e)
        {
            mdinge.Value = (mcost.Value / (100 - mprofit.Value)) * 100;
        }

        private void mdinge_ValueChanged(object sender, EventArgs e)
        {
            // The market price follows the standard price by the saved ratio: 100 × 1.2 = 120.
            mmarket.Value = mdinge.Value * oldMarket;
        }
        private void mmarket_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the ratio in step with a hand-edited market price; update() saves this ratio,
            // not the price. A standard price of 0 leaves the ratio as it was.
            if (mdinge.Value != 0)
                oldMarket = mmarket.Value / mdinge.Value;
        }

        private void mClassfy_TextChanged(object sender, EventArgs e)
        {
            SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            if (mClassfy.Text != null)
            {
                // Each list holds the distinct non-empty values already used with this
                // classification, one row per value picked by its largest mid and sorted by mid
                // descending. Its text is then cleared, so any value set in that field before the
                // classification changes is lost.
                mSort.DataSource = sh.ExecuteDataTable("select  rtrim(mSort) as m from sm_dm where mid in(select max(mid) from sm_dm  where mSort!='' and mclassfy='" + Esc(mClassfy.Text) + "' group by mSort) order by mid desc");
                mSort.DisplayMember = "m";
                mSort.ValueMember = "m";
                mSort.Text = null;

                mLevel.DataSource = sh.ExecuteDataTable("select  rtrim(mlevel) as m from sm_dm where mid in(select max(mid) from sm_dm  where mlevel!='' and mclassfy='" + Esc(mClassfy.Text) + "' group by mlevel) order by mid desc");
                mLevel.DisplayMember = "m";
                mLevel.ValueMember = "m";
                mLevel.Text = null;

                mbrand.DataSource = sh.ExecuteDataTable("select  rtrim(mbrand)  as  m  from  sm_dm  where mid in(select max(mid) from  sm_dm where mbrand!='' and mclassfy='" + Esc(mClassfy.Text) + "' group by  mbrand) order by mid  desc");
                mbrand.DisplayMember = "m";
                mbrand.ValueMember = "m";
                mbrand.Text = null;

                mUnitsS.DataSource = sh.ExecuteDataTable("select  rtrim(mUnitss) as   m from  sm_dm  where  mid  in(select  max(mid) from  sm_dm where munitss!='' and mclassfy='" + Esc(mClassfy.Text) + "' group by mUnitss) order by mid desc");
                mUnitsS.DisplayMember = "m";
                mUnitsS.ValueMember = "m";
                mUnitsS.Text = null;

                mSpec.DataSource = sh.ExecuteDataTable("select  rtrim(mSpec)  as   m  from sm_dm where mid in(select max(mid) from sm_dm where mSpec!='' and mclassfy='" + Esc(mClassfy.Text) + "' group by mspec ) order by mid desc");
                mSpec.DisplayMember = "m";
                mSpec.ValueMember = "m";
                mSpec.Text = null;

                mBoxingS.DataSource = sh.ExecuteDataTable("select  rtrim(mBoxings) as m from sm_dm where  mid  in(select max(mid) from sm_dm where mBoxings!='' and mclassfy='" + Esc(mClassfy.Text) + "' group by mboxings) order by mid desc");
                mBoxingS.DisplayMember = "m";
                mBoxingS.ValueMember = "m";
                mBoxingS.Text = null;

                mModel.DataSource = sh.ExecuteDataTable("select  rtrim(mModel) as m from sm_dm where mid in(select max(mid) from sm_dm where mmodel!='' and mclassfy='" + Esc(mClassfy.Text) + "' group by mmodel ) order by mid desc");
                mModel.ValueMember = "m";
                mModel.DisplayMember = "m";
                mModel.Text = null;

                bigSort.DataSource = sh.ExecuteDataTable("select rtrim(bigsort) as m from sm_dm where mid in(select max(mid) from sm_dm where bigsort!='' and mclassfy='" + Esc(mClassfy.Text) + "' group by bigsort) order by mid desc");
                bigSort.ValueMember = "m";
                bigSort.DisplayMember = "m";
                bigSort.Text = null;

                smallSort.DataSource = sh.ExecuteDataTable("select rtrim(smallsort) as m from sm_dm where mid in(select max(mid) from sm_dm where smallsort!='' and mclassfy='" + Esc(mClassfy.Text) + "' group by smallsort) order by mid desc");
                smallSort.ValueMember = "m";
                smallSort.DisplayMember = "m";
                smallSort.Text = null;


            }
        }

        private void minNum_ValueChanged(object sender, EventArgs e)
        {

        }

        private void minNum_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing the stock-warning minimum only shows a notice that this feature is not
            // available in this software.
            MessageBox.Show("该功能属于《精打细算装饰ERP系统》，该软件无此功能，若有需要请联系示例软件，www.vendor.example");
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.minNum = new DevComponents.Editors.IntegerInput();
            this.maxNum = new DevComponents.Editors.IntegerInput();
            this.mSupplier2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.smallSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.bigSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.mLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.mSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.ldanwei3 = new DevComponents.DotNetBar.LabelX();
            this.mmarket = new DevComponents.Editors.DoubleInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.mprofit = new DevComponents.Editors.DoubleInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.mBoxingF = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ldanwei2 = new DevComponents.DotNetBar.LabelX();
            this.ldanwei = new DevComponents.DotNetBar.LabelX();
            this.mBoxingS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.mClassfy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.mcost = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.mdinge = new DevComponents.Editors.DoubleInput();
            this.mUnitsS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mSpec = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mModel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mbrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.mUnitsF = new System.Windows.Forms.TextBox();
            this.mRemark = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.minNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mprofit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdinge)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(503, 257);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(87, 18);
            this.labelX18.TabIndex = 123;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(404, 261);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(14, 14);
            this.labelX17.TabIndex = 122;
            this.labelX17.Text = "—";
            // 
            // minNum
            // 
            this.minNum.BackgroundStyle.Class = "DateTimeInputBackground";
            this.minNum.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.minNum.Location = new System.Drawing.Point(352, 256);
            this.minNum.MaxValue = 99999;
            this.minNum.MinValue = 0;
            this.minNum.Name = "minNum";
            this.minNum.Size = new System.Drawing.Size(47, 21);
            this.minNum.TabIndex = 120;
            this.minNum.ValueChanged += new System.EventHandler(this.minNum_ValueChanged);
            this.minNum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.minNum_MouseDown);
            // 
            // maxNum
            // 
            this.maxNum.BackgroundStyle.Class = "DateTimeInputBackground";
            this.maxNum.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.maxNum.Location = new System.Drawing.Point(424, 256);
            this.maxNum.MaxValue = 99999;
            this.maxNum.MinValue = 0;
            this.maxNum.Name = "maxNum";
            this.maxNum.Size = new System.Drawing.Size(71, 21);
            this.maxNum.TabIndex = 119;
            this.maxNum.Value = 99999;
            // 
            // mSupplier2
            // 
            this.mSupplier2.DisplayMember = "Text";
            this.mSupplier2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mSupplier2.FormattingEnabled = true;
            this.mSupplier2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mSupplier2.ItemHeight = 15;
            this.mSupplier2.Location = new System.Drawing.Point(352, 46);
            this.mSupplier2.Name = "mSupplier2";
            this.mSupplier2.Size = new System.Drawing.Size(238, 21);
            this.mSupplier2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mSupplier2.TabIndex = 117;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(316, 18);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(29, 18);
            this.labelX14.TabIndex = 118;
            this.labelX14.Text = "备注";
            // 
            // smallSort
            // 
            this.smallSort.DisplayMember = "Text";
            this.smallSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.smallSort.FormattingEnabled = true;
            this.smallSort.ImeMode = System.Windows.Forms.ImeMode.On;
            this.smallSort.ItemHeight = 15;
            this.smallSort.Location = new System.Drawing.Point(77, 106);
            this.smallSort.Name = "smallSort";
            this.smallSort.Size = new System.Drawing.Size(200, 21);
            this.smallSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.smallSort.TabIndex = 115;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(41, 109);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(30, 18);
            this.labelX13.TabIndex = 116;
            this.labelX13.Text = "细类";
            // 
            // bigSort
            // 
            this.bigSort.DisplayMember = "Text";
            this.bigSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bigSort.FormattingEnabled = true;
            this.bigSort.ImeMode = System.Windows.Forms.ImeMode.On;
            this.bigSort.ItemHeight = 15;
            this.bigSort.Location = new System.Drawing.Point(77, 46);
            this.bigSort.Name = "bigSort";
            this.bigSort.Size = new System.Drawing.Size(200, 21);
            this.bigSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bigSort.TabIndex = 113;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(41, 51);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(29, 14);
            this.labelX12.TabIndex = 114;
            this.labelX12.Text = "大类";
            // 
            // mLevel
            // 
            this.mLevel.DisplayMember = "Text";
            this.mLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mLevel.FormattingEnabled = true;
            this.mLevel.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mLevel.ItemHeight = 15;
            this.mLevel.Location = new System.Drawing.Point(77, 196);
            this.mLevel.Name = "mLevel";
            this.mLevel.Size = new System.Drawing.Size(200, 21);
            this.mLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mLevel.TabIndex = 112;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(42, 201);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(30, 17);
            this.labelX11.TabIndex = 111;
            this.labelX11.Text = "等级";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(514, 287);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 95;
            this.checkBox1.Text = "连续录入";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // mSort
            // 
            this.mSort.DisplayMember = "Text";
            this.mSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mSort.FormattingEnabled = true;
            this.mSort.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mSort.ItemHeight = 15;
            this.mSort.Location = new System.Drawing.Point(77, 76);
            this.mSort.Name = "mSort";
            this.mSort.Size = new System.Drawing.Size(200, 21);
            this.mSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mSort.TabIndex = 76;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(40, 81);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(30, 15);
            this.labelX6.TabIndex = 108;
            this.labelX6.Text = "小类";
            // 
            // ldanwei3
            // 
            this.ldanwei3.BackgroundStyle.Class = "";
            this.ldanwei3.Location = new System.Drawing.Point(457, 228);
            this.ldanwei3.Name = "ldanwei3";
            this.ldanwei3.Size = new System.Drawing.Size(72, 20);
            this.ldanwei3.TabIndex = 104;
            this.ldanwei3.Text = "元";
            // 
            // mmarket
            // 
            this.mmarket.BackgroundStyle.Class = "DateTimeInputBackground";
            this.mmarket.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mmarket.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mmarket.Increment = 1;
            this.mmarket.Location = new System.Drawing.Point(352, 226);
            this.mmarket.Name = "mmarket";
            this.mmarket.ShowUpDown = true;
            this.mmarket.Size = new System.Drawing.Size(100, 21);
            this.mmarket.TabIndex = 93;
            this.mmarket.ValueChanged += new System.EventHandler(this.mmarket_ValueChanged);
            // 
            // labelX23
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point(305, 200);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(43, 17);
            this.labelX23.TabIndex = 103;
            this.labelX23.Text = "定额价";
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(458, 168);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(14, 19);
            this.labelX22.TabIndex = 102;
            this.labelX22.Text = "%";
            // 
            // mprofit
            // 
            this.mprofit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.mprofit.BackgroundStyle.TextShadowColor = System.Drawing.Color.Transparent;
            this.mprofit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mprofit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.mprofit.FocusHighlightColor = System.Drawing.Color.Transparent;
            this.mprofit.FocusHighlightEnabled = true;
            this.mprofit.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mprofit.Increment = 1;
            this.mprofit.Location = new System.Drawing.Point(352, 166);
            this.mprofit.Name = "mprofit";
            this.mprofit.ShowUpDown = true;
            this.mprofit.Size = new System.Drawing.Size(100, 21);
            this.mprofit.TabIndex = 90;
            this.mprofit.Value = 25;
            this.mprofit.ValueChanged += new System.EventHandler(this.mprofit_ValueChanged);
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new System.Drawing.Point(315, 170);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(30, 16);
            this.labelX21.TabIndex = 101;
            this.labelX21.Text = "利润";
            // 
            // mBoxingF
            // 
            this.mBoxingF.DisplayMember = "Text";
            this.mBoxingF.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mBoxingF.FormattingEnabled = true;
            this.mBoxingF.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mBoxingF.ItemHeight = 15;
            this.mBoxingF.Location = new System.Drawing.Point(352, 106);
            this.mBoxingF.Name = "mBoxingF";
            this.mBoxingF.Size = new System.Drawing.Size(100, 21);
            this.mBoxingF.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mBoxingF.TabIndex = 87;
            // 
            // ldanwei2
            // 
            this.ldanwei2.BackgroundStyle.Class = "";
            this.ldanwei2.Location = new System.Drawing.Point(456, 200);
            this.ldanwei2.Name = "ldanwei2";
            this.ldanwei2.Size = new System.Drawing.Size(73, 16);
            this.ldanwei2.TabIndex = 100;
            this.ldanwei2.Text = "元";
            // 
            // ldanwei
            // 
            this.ldanwei.BackgroundStyle.Class = "";
            this.ldanwei.Location = new System.Drawing.Point(456, 139);
            this.ldanwei.Name = "ldanwei";
            this.ldanwei.Size = new System.Drawing.Size(71, 16);
            this.ldanwei.TabIndex = 99;
            this.ldanwei.Text = "元";
            // 
            // mBoxingS
            // 
            this.mBoxingS.DisplayMember = "Text";
            this.mBoxingS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mBoxingS.FormattingEnabled = true;
            this.mBoxingS.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mBoxingS.ItemHeight = 15;
            this.mBoxingS.Location = new System.Drawing.Point(458, 106);
            this.mBoxingS.Name = "mBoxingS";
            this.mBoxingS.Size = new System.Drawing.Size(90, 21);
            this.mBoxingS.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mBoxingS.TabIndex = 88;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(292, 109);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(55, 17);
            this.labelX15.TabIndex = 98;
            this.labelX15.Text = "包装单位";
            // 
            // mClassfy
            // 
            this.mClassfy.DisplayMember = "Text";
            this.mClassfy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mClassfy.FormattingEnabled = true;
            this.mClassfy.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mClassfy.ItemHeight = 15;
            this.mClassfy.Location = new System.Drawing.Point(77, 16);
            this.mClassfy.Name = "mClassfy";
            this.mClassfy.Size = new System.Drawing.Size(200, 21);
            this.mClassfy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mClassfy.TabIndex = 74;
            this.mClassfy.Text = "杂工用料";
            this.mClassfy.TextChanged += new System.EventHandler(this.mClassfy_TextChanged);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(17, 19);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(56, 17);
            this.labelX10.TabIndex = 96;
            this.labelX10.Text = "材料分类";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(305, 50);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(46, 17);
            this.labelX9.TabIndex = 94;
            this.labelX9.Text = "供应商";
            // 
            // mcost
            // 
            this.mcost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.mcost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mcost.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mcost.Increment = 1;
            this.mcost.Location = new System.Drawing.Point(352, 136);
            this.mcost.Name = "mcost";
            this.mcost.ShowUpDown = true;
            this.mcost.Size = new System.Drawing.Size(100, 21);
            this.mcost.TabIndex = 89;
            this.mcost.ValueChanged += new System.EventHandler(this.mcost_ValueChanged);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(306, 140);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(42, 14);
            this.labelX8.TabIndex = 92;
            this.labelX8.Text = "成本价";
            // 
            // mdinge
            // 
            this.mdinge.BackgroundStyle.Class = "DateTimeInputBackground";
            this.mdinge.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mdinge.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mdinge.Increment = 1;
            this.mdinge.Location = new System.Drawing.Point(352, 196);
            this.mdinge.Name = "mdinge";
            this.mdinge.ShowUpDown = true;
            this.mdinge.Size = new System.Drawing.Size(100, 21);
            this.mdinge.TabIndex = 91;
            this.mdinge.ValueChanged += new System.EventHandler(this.mdinge_ValueChanged);
            // 
            // mUnitsS
            // 
            this.mUnitsS.DisplayMember = "Text";
            this.mUnitsS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mUnitsS.FormattingEnabled = true;
            this.mUnitsS.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mUnitsS.ItemHeight = 15;
            this.mUnitsS.Location = new System.Drawing.Point(458, 76);
            this.mUnitsS.Name = "mUnitsS";
            this.mUnitsS.Size = new System.Drawing.Size(90, 21);
            this.mUnitsS.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mUnitsS.TabIndex = 86;
            // 
            // mSpec
            // 
            this.mSpec.DisplayMember = "Text";
            this.mSpec.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mSpec.FormattingEnabled = true;
            this.mSpec.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mSpec.ItemHeight = 15;
            this.mSpec.Location = new System.Drawing.Point(77, 256);
            this.mSpec.Name = "mSpec";
            this.mSpec.Size = new System.Drawing.Size(200, 21);
            this.mSpec.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mSpec.TabIndex = 84;
            // 
            // mModel
            // 
            this.mModel.DisplayMember = "Text";
            this.mModel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mModel.FormattingEnabled = true;
            this.mModel.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mModel.ItemHeight = 15;
            this.mModel.Location = new System.Drawing.Point(77, 226);
            this.mModel.Name = "mModel";
            this.mModel.Size = new System.Drawing.Size(200, 21);
            this.mModel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mModel.TabIndex = 82;
            // 
            // mbrand
            // 
            this.mbrand.DisplayMember = "Text";
            this.mbrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mbrand.FormattingEnabled = true;
            this.mbrand.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mbrand.ItemHeight = 15;
            this.mbrand.Location = new System.Drawing.Point(77, 136);
            this.mbrand.Name = "mbrand";
            this.mbrand.Size = new System.Drawing.Size(200, 21);
            this.mbrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mbrand.TabIndex = 81;
            // 
            // mName
            // 
            this.mName.DisplayMember = "Text";
            this.mName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mName.FormattingEnabled = true;
            this.mName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mName.ItemHeight = 15;
            this.mName.Location = new System.Drawing.Point(77, 166);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(200, 21);
            this.mName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mName.TabIndex = 79;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(305, 228);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(45, 18);
            this.labelX7.TabIndex = 83;
            this.labelX7.Text = "市场价";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(315, 78);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(30, 18);
            this.labelX5.TabIndex = 80;
            this.labelX5.Text = "单位";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(42, 259);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(29, 17);
            this.labelX4.TabIndex = 78;
            this.labelX4.Text = "规格";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(43, 231);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(29, 16);
            this.labelX3.TabIndex = 77;
            this.labelX3.Text = "型号";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(40, 141);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 15);
            this.labelX2.TabIndex = 75;
            this.labelX2.Text = "品牌";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(18, 169);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(54, 17);
            this.labelX1.TabIndex = 73;
            this.labelX1.Text = "材料名称";
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.Location = new System.Drawing.Point(530, 136);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(60, 21);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX6.TabIndex = 125;
            this.buttonX6.Text = "计  算";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.Location = new System.Drawing.Point(530, 166);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(60, 21);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX5.TabIndex = 126;
            this.buttonX5.Text = "计  算";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Location = new System.Drawing.Point(531, 195);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(60, 21);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 127;
            this.buttonX2.Text = "计  算";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.Location = new System.Drawing.Point(154, 287);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 28);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX4.TabIndex = 128;
            this.buttonX4.Text = "增  加";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(358, 287);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 129;
            this.buttonX1.Text = "确  定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(293, 261);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(55, 15);
            this.labelX16.TabIndex = 121;
            this.labelX16.Text = "库存预警";
            // 
            // mUnitsF
            // 
            this.mUnitsF.Location = new System.Drawing.Point(352, 76);
            this.mUnitsF.Name = "mUnitsF";
            this.mUnitsF.Size = new System.Drawing.Size(100, 21);
            this.mUnitsF.TabIndex = 130;
            this.mUnitsF.Text = "1";
            // 
            // mRemark
            // 
            this.mRemark.Location = new System.Drawing.Point(352, 16);
            this.mRemark.Name = "mRemark";
            this.mRemark.Size = new System.Drawing.Size(238, 21);
            this.mRemark.TabIndex = 134;
            // 
            // decailiao2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 324);
            this.Controls.Add(this.mRemark);
            this.Controls.Add(this.mUnitsF);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.minNum);
            this.Controls.Add(this.maxNum);
            this.Controls.Add(this.mSupplier2);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.smallSort);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.bigSort);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.mLevel);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.mSort);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.ldanwei3);
            this.Controls.Add(this.mmarket);
            this.Controls.Add(this.labelX23);
            this.Controls.Add(this.labelX22);
            this.Controls.Add(this.mprofit);
            this.Controls.Add(this.labelX21);
            this.Controls.Add(this.mBoxingF);
            this.Controls.Add(this.ldanwei2);
            this.Controls.Add(this.ldanwei);
            this.Controls.Add(this.mBoxingS);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.mClassfy);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.mcost);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.mdinge);
            this.Controls.Add(this.mUnitsS);
            this.Controls.Add(this.mSpec);
            this.Controls.Add(this.mModel);
            this.Controls.Add(this.mbrand);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "decailiao2";
            this.Text = "材料";
            this.Load += new System.EventHandler(this.decailiao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.minNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mprofit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdinge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
