/*
 * Drives the material forms end to end against the two SQLite databases held in De and Lizi. Each
 * scenario first writes rows straight into sm_dm, sm_d or sm_d2m under names carrying a fresh Tag
 * suffix. It then opens a form, acts through its controls, menu items and handlers, and checks
 * both the grid and the database rows. Most scenarios are private methods taking a bool that picks
 * De with cail and decailiao, or Lizi with cail2 and decailiao2, and a pair of facts calls each
 * one both ways. Tests that switch UserInfo.Level to "user" put "admin" back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;
using quanoLor.shuju;
using Xunit;

namespace quanoLor.Tests
{
    /// <summary>
    /// Materials: the catalogues cail (sm.de) and cail2 (lizi.de), the material editors decailiao
    /// and decailiao2, the price dialog bili and the replacement form tihuan.
    /// </summary>
    public class MaterialTests
    {
        /// <summary>
        /// Shared by Mat and the quota ids built in the tests, and always bumped with ++seq before
        /// use. Mids (70000000 + seq) and quota ids (80000000 or 89000000 + seq) therefore never
        /// repeat within one run, and the count is not reset between facts.
        /// </summary>
        static long seq = 0;
        /// <summary>
        /// Passed to the SQLiteDBHelper constructor; wherever a bool de is taken, true means De and
        /// false means Lizi.
        /// </summary>
        static readonly string De = SQLiteDBHelper.de, Lizi = SQLiteDBHelper.lizi;

        static DataTable Sql(string db, string sql, params object[] values)
        {
            SQLiteParameter[] ps = values.Select((v, i) => new SQLiteParameter("@p" + i, v)).ToArray();
            if (sql.StartsWith("select"))
                return new SQLiteDBHelper(db).ExecuteDataTable(sql, ps);
            new SQLiteDBHelper(db).ExecuteNonQuery(sql, ps);
            return null;
        }

        /// <summary>Inserts a material (profit 25 %, market = quota price) and returns its mid.</summary>
        static string Mat(string db, string cls, string big, string small, string msort, string name, string brand, double cost)
        {
            // The third call in a process, for example, gives the mid "70000003".
            string mid = (70000000 + (++seq)).ToString();
            // Unit is fixed to '块'. mProfit is stored as the factor 1.25 and mMarket as 1, and the
            // cost is bound to @p7.
            Sql(db, "insert into sm_dm(mid,mClassfy,bigSort,smallSort,mSort,mName,mBrand,mUnitsS,mCost,mProfit,mMarket) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,'块',@p7,1.25,1)",
                mid, cls, big, small, msort, name, brand, cost);
            return mid;
        }

        /// <summary>
        /// Six hex characters of a new Guid, added to names and categories so rows from this run
        /// can be told apart from rows left in the same databases by earlier runs.
        /// </summary>
        static string Tag() { return Guid.NewGuid().ToString("N").Substring(0, 6); }

        static T Get<T>(object f, string name) { return Ui.Get<T>(f, name); }
        /// <summary>
        /// Both catalogue forms and tihuan name their material grid dataGridViewX1.
        /// </summary>
        static DataGridView Grid(Form f) { return Get<DataGridView>(f, "dataGridViewX1"); }
        static ToolStripMenuItem Item(Form f, string name) { return Get<ToolStripMenuItem>(f, name); }

        /// <summary>
        /// Hands over the condition that backgroundWorker1 is no longer busy and then pumps. It is
        /// called after any action that may start that worker, so later assertions read the
        /// finished grid.
        /// </summary>
        static void Idle(Form f)
        {
            BackgroundWorker w = Get<BackgroundWorker>(f, "backgroundWorker1");
            Ui.WaitFor(() => !w.IsBusy);
            Ui.Pump(100);
        }

        /// <summary>Back to 全部 (the filter list is shared by every window): reloads from the database.</summary>
        static void All(Form f)
        {
            Idle(f);
            Get<RadioButton>(f, "radioName").Checked = true;
            Get<RadioButton>(f, "radioButton1").Checked = true;
            Idle(f);
        }

        /// <summary>
        /// Leaves out rows whose mid cell is empty, so only material rows are listed. A cell whose
        /// Value is null would throw on ToString.
        /// </summary>
        static List<string> Names(Form f)
        {
            return Grid(f).Rows.Cast<DataGridViewRow>().Where(r => r.Cells["mid"].Value.ToString() != "")
                .Select(r => r.Cells["name"].Value.ToString()).ToList();
        }

        /// <summary>
        /// First throws InvalidOperationException when no row matches, which fails the test at that
        /// point. When two rows match, the upper one is returned.
        /// </summary>
        static int Row(Form f, string column, string value)
        {
            return Grid(f).Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Index;
        }

        /// <summary>Presses a grid row with the mouse (the form records it as the picked row).</summary>
        static void Press(Form f, int row, string grid = "dataGridViewX1")
        {
            Ui.Call(f, grid + "_CellMouseDown", Get<DataGridView>(f, grid),
                new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
        }

        /// <summary>
        /// ClearSelection runs first so rows selected earlier are not carried along. The selection
        /// is kept apart from the pressed row, which AdjustsSelectedPrices relies on.
        /// </summary>
        static void Select(Form f, params string[] names)
        {
            Grid(f).ClearSelection();
            foreach (string n in names)
                Grid(f).Rows[Row(f, "name", n)].Selected = true;
        }

        static void Click(Form f, string button) { Get<Button>(f, button).PerformClick(); }

        /// <summary>
        /// The centre is opened through 材料 &gt; 材料中心 as cail and the library through 材料 &gt; 材料库 as
        /// cail2. All then makes each test start from the unfiltered list.
        /// </summary>
        static Form OpenCatalogue(bool de)
        {
            Form f = de ? (Form)Ui.Menu<cail>("材料", "材料中心") : Ui.Menu<cail2>("材料", "材料库");
            All(f);
            return f;
        }

        // ---------- cail / cail2: browse and filter ----------

        void FiltersCatalogue(bool de)
        {
            // Three materials share cls and one sits in "别" + cls. Two are 地砖 in mSort 800, and
            // brand 品A is on one 地砖 and one 墙砖, so each filter below narrows to a known set.
            string t = Tag(), db = de ? De : Lizi, cls = "类" + t;
            Mat(db, cls, "地砖" + t, "抛光" + t, "800" + t, "抛光砖 " + t, "品A" + t, 50);
            Mat(db, cls, "地砖" + t, "仿古" + t, "800" + t, "仿古砖 " + t, "品B" + t, 40);
            Mat(db, cls, "墙砖" + t, "釉面" + t, "300" + t, "釉面砖 " + t, "品A" + t, 30);
            Mat(db, "别" + cls, "墙砖" + t, "釉面" + t, "300" + t, "O'Neil" + t, "品C" + t, 30);
            Ui.Run(() =>
            {
                Form f = OpenCatalogue(de);
                Assert.Contains("釉面砖 " + t, Names(f));
                // Only a lower bound, because the database also holds rows from other tests and
                // runs.
                Assert.True(Names(f).Count >= 3);

                Get<RadioButton>(f, "radioClass").Checked = true;
                Get<ComboBox>(f, "mClassfy").Text = cls;
                // The "别" + cls row is left out, which leaves 3.
                Assert.Equal(3, Names(f).Count);
                Get<ComboBox>(f, "bigSort").Text = "地砖" + t;
                Get<ComboBox>(f, "mSort").Text = "800" + t;
                // Sorted first because the grid order is not what is under test.
                Assert.Equal(new[] { "仿古砖 " + t, "抛光砖 " + t }, Names(f).OrderBy(n => n));
                Get<ComboBox>(f, "smallsort").Text = "抛光" + t;
                Assert.Equal(new[] { "抛光砖 " + t }, Names(f));

                Get<RadioButton>(f, "radioBrand").Checked = true;
                Get<ComboBox>(f, "comboBoxEx3").Text = "品A" + t;
                // The brand filter is not limited by the class chosen before: both 品A rows come
                // back, one 地砖 and one 墙砖.
                Assert.Equal(new[] { "抛光砖 " + t, "釉面砖 " + t }, Names(f).OrderBy(n => n));

                Get<RadioButton>(f, "radioName").Checked = true;
                // "砖 " + t is found in the three tile names but not in "O'Neil" + t, which gives
                // 3.
                Get<TextBox>(f, "textBoxX1").Text = "砖 " + t;
                Assert.Equal(3, Names(f).Count);
                // "仿古砖 " + t does not contain "仿古 " + t as one run, so the match means the words
                // 仿古 and t are each looked for on their own.
                Get<TextBox>(f, "textBoxX1").Text = "仿古 " + t;
                Assert.Equal(new[] { "仿古砖 " + t }, Names(f));
                Get<TextBox>(f, "textBoxX1").Text = "'Neil" + t;     // a quote in the words, kept through 刷新
                Item(f, "刷新ToolStripMenuItem").PerformClick();
                Idle(f);
                Assert.Equal(new[] { "O'Neil" + t }, Names(f));
                // Leaves the filters at 全部 for whichever test opens a window next.
                All(f);
            });
        }

        [Fact]
        public void CentreFiltersCatalogueByTypeBrandAndNameWords() { FiltersCatalogue(true); }

        [Fact]
        public void LibraryFiltersCatalogueByTypeBrandAndNameWords() { FiltersCatalogue(false); }

        // ---------- add, edit, view through the editors ----------

        void AddsEditsAndViews(bool de)
        {
            string t = Tag();
            Ui.Run(() =>
            {
                Form f = OpenCatalogue(de);
                // Handler for the 添加材料 dialog that 增加 opens: name, unit 米 and cost 30, then save
                // with buttonX1.
                Ui.Dialogs.Enqueue(d =>
                {
                    Assert.Equal("添加材料", d.Text);
                    Get<ComboBox>(d, "mName").Text = "新材料" + t;
                    Get<ComboBox>(d, "mUnitsS").Text = "米";
                    Get<DevComponents.Editors.DoubleInput>(d, "mcost").Value = 30;
                    Click(d, "buttonX1");
                });
                Item(f, "增加ToolStripMenuItem").PerformClick();
                Idle(f);
                // A material added in the centre is expected in both databases, while one added in
                // the library is expected in Lizi only.
                foreach (string db in de ? new[] { De, Lizi } : new[] { Lizi })
                    Assert.Equal(30.0, Convert.ToDouble(Sql(db, "select mCost from sm_dm where mName=@p0", "新材料" + t).Rows[0][0]));
                Assert.Contains("新材料" + t, Names(f));

                // Press records the row, so 修改 opens that material.
                Press(f, Row(f, "name", "新材料" + t));
                Ui.Dialogs.Enqueue(d =>
                {
                    Assert.Equal("新材料" + t, Get<ComboBox>(d, "mName").Text);
                    Get<ComboBox>(d, "mName").Text = "改名" + t;
                    Click(d, "buttonX1");
                });
                Item(f, "修改ToolStripMenuItem").PerformClick();
                Idle(f);
                Assert.Contains("改名" + t, Names(f));
                // In both modes the rename is checked in Lizi.
                Assert.Equal(1, Sql(Lizi, "select * from sm_dm where mName=@p0", "改名" + t).Rows.Count);

                Press(f, Row(f, "name", "改名" + t));
                // Set only by the dialog handler, so they stay false and null if no dialog comes
                // up.
                bool viewed = false;
                string name = null;
                Ui.Dialogs.Enqueue(d =>
                {
                    name = Get<ComboBox>(d, "mName").Text;
                    // In view mode the save button buttonX1 is hidden.
                    viewed = !Get<Button>(d, "buttonX1").Visible;
                    d.Close();
                });
                Item(f, "查看2ToolStripMenuItem").PerformClick();
                Assert.Equal("改名" + t, name);
                Assert.True(viewed);
            });
        }

        [Fact]
        public void CentreAddsEditsAndViewsMaterial() { AddsEditsAndViews(true); }

        [Fact]
        public void LibraryAddsEditsAndViewsMaterial() { AddsEditsAndViews(false); }

        // ---------- delete ----------

        void DeletesUnusedAndRefusesQuotaMaterial(bool de)
        {
            string t = Tag(), db = de ? De : Lizi;
            // Only used gets an sm_d2m link (quota did 1), which makes it a material in use by a
            // quota.
            string used = Mat(db, "删类" + t, "", "", "", "用中" + t, "", 10);
            string free = Mat(db, "删类" + t, "", "", "", "空闲" + t, "", 10);
            Sql(db, "insert into sm_d2m(did,mid,mNum) values(1,@p0,1)", used);
            Ui.Run(() =>
            {
                Form f = OpenCatalogue(de);
                // Captured before deleting: the list expected once free has gone, and it is
                // compared before any refresh.
                List<string> rest = Names(f).Where(n => n != "空闲" + t).ToList();
                // Both are selected and free is pressed. The in-use one is refused with a message
                // while free is removed.
                Select(f, "用中" + t, "空闲" + t);
                Press(f, Row(f, "name", "空闲" + t));
                Ui.Answers.Enqueue(DialogResult.Yes);
                if (de)
                    Ui.Call(f, "删除ToolStripMenuItem_Click", null, EventArgs.Empty); // the item is hidden in cail
                else
                    Item(f, "删除ToolStripMenuItem").PerformClick();
                Ui.Pump();
                // Messages[0] is the confirmation answered Yes; Messages[1] is the refusal for
                // used.
                Assert.StartsWith("确定删除", Ui.Messages[0]);
                Assert.StartsWith("用中" + t + "属于定额中使用的材料，可以修改不能删除", Ui.Messages[1]);
                Assert.Equal(1, Sql(db, "select * from sm_dm where mid=@p0", used).Rows.Count);
                Assert.Equal(0, Sql(db, "select * from sm_dm where mid=@p0", free).Rows.Count);
                // The grid already drops the deleted row without a reload, and 刷新 below keeps
                // used.
                Assert.Equal(rest, Names(f)); // before any 刷新
                Item(f, "刷新ToolStripMenuItem").PerformClick();
                Idle(f);
                Assert.DoesNotContain("空闲" + t, Names(f));
                Assert.Contains("用中" + t, Names(f));
            });
        }

        [Fact]
        public void CentreDeletesUnusedMaterialAndRefusesOneUsedByAQuota() { DeletesUnusedAndRefusesQuotaMaterial(true); }

        [Fact]
        public void LibraryDeletesUnusedMaterialAndRefusesOneUsedByAQuota() { DeletesUnusedAndRefusesQuotaMaterial(false); }

        // ---------- price adjustment (bili) ----------

        /// <summary>
        /// Every selected material (not the last pressed row) gets the percentage, in the
        /// catalogue's own database, and the reloaded grid shows it; non-admins have no menu item.
        /// </summary>
        void AdjustsSelectedPrices(bool de)
        {
            string t = Tag(), db = de ? De : Lizi, cls = "调价" + t;
            // Costs 50 and 40, so 110 % gives 55 and 44.
            string a = Mat(db, cls, "", "", "", "甲" + t, "", 50);
            string b = Mat(db, cls, "", "", "", "乙" + t, "", 40);
            Ui.Run(() =>
            {
                Form f = OpenCatalogue(de);
                Select(f, "甲" + t, "乙" + t);
                // Pressing the heading row shows that the pressed row is not what gets adjusted.
                Press(f, Row(f, "mSort", cls)); // the category heading row
                Ui.Dialogs.Enqueue(d =>
                {
                    Get<DevComponents.Editors.IntegerInput>(d, "integerInput1").Value = 110;
                    Click(d, "buttonX1");
                });
                Item(f, "调整材料价格ToolStripMenuItem").PerformClick();
                Idle(f);
                Assert.Equal(55.0, Convert.ToDouble(Sql(db, "select mCost from sm_dm where mid=@p0", a).Rows[0][0]), 6);
                Assert.Equal(44.0, Convert.ToDouble(Sql(db, "select mCost from sm_dm where mid=@p0", b).Rows[0][0]), 6);
                // The reloaded grid shows the new cost of 甲 as 55.
                Assert.Equal(55.0, Convert.ToDouble(Grid(f).Rows[Row(f, "name", "甲" + t)].Cells["cost"].Value), 6);
                f.Close();

                // Set back to "admin" in finally, so a failed assertion cannot leave later tests
                // without admin rights.
                UserInfo.Level = "user";
                try
                {
                    Form g = OpenCatalogue(de);
                    Assert.False(Item(g, "调整材料价格ToolStripMenuItem").Available);
                }
                finally { UserInfo.Level = "admin"; }
            });
        }

        [Fact]
        public void CentreAdjustsPricesOfEverySelectedMaterialAdminOnly() { AdjustsSelectedPrices(true); }

        [Fact]
        public void LibraryAdjustsPricesOfEverySelectedMaterialAdminOnly() { AdjustsSelectedPrices(false); }

        /// <summary>材料中心's 修改 loads the material from lizi, so it shows the adjusted cost.</summary>
        [Fact]
        public void CentreAdjustedPriceIsWhatItsEditorShows()
        {
            string t = Tag();
            // The same mid with cost 50 is written to both De and Lizi.
            string mid = Mat(De, "两库" + t, "", "", "", "两库" + t, "", 50);
            Sql(Lizi, "insert into sm_dm(mid,mName,mCost,mProfit,mMarket) values(@p0,@p1,50,1.25,1)", mid, "两库" + t);
            Ui.Run(() =>
            {
                Form f = OpenCatalogue(true);
                // Only selected, not pressed: the adjustment works from the selection, while the
                // press below picks the row for 修改.
                Select(f, "两库" + t);
                Ui.Dialogs.Enqueue(d =>
                {
                    Get<DevComponents.Editors.IntegerInput>(d, "integerInput1").Value = 110;
                    Click(d, "buttonX1");
                });
                Item(f, "调整材料价格ToolStripMenuItem").PerformClick();
                Idle(f);
                double shown = 0;
                Press(f, Row(f, "name", "两库" + t));
                Ui.Dialogs.Enqueue(d => { shown = Num(d, "mcost").Value; d.Close(); });
                Item(f, "修改ToolStripMenuItem").PerformClick();
                // 50 × 110 % = 55.
                Assert.Equal(55.0, shown, 6);
            });
        }

        // ---------- budget area mode ----------

        [Fact]
        public void CentreAddsSelectedMaterialsToBudgetAreaOnce()
        {
            string t = Tag();
            string a = Mat(De, "预算" + t, "", "", "", "预一" + t, "", 10);
            string b = Mat(De, "预算" + t, "", "", "", "预二" + t, "", 10);
            Ui.Run(() =>
            {
                // Opened in budget mode with an area, a part and an empty third argument rather
                // than through the menu. The area is matched against p_ysh.sortname and the part
                // lands in b2.
                cail f = new cail("客厅" + t, "地面" + t, "");
                f.Show();
                All(f);
                // In this mode the menu item reads 加入预算.
                Assert.Equal("加入预算", Item(f, "加入预算书ToolStripMenuItem").Text);
                Select(f, "预一" + t, "预二" + t);
                Item(f, "加入预算书ToolStripMenuItem").PerformClick();
                DataTable rows = Sql(De, "select oid,sort2,b2,mgivesort from p_ysh where sortname=@p0 order by sort2", "客厅" + t);
                Assert.Equal(2, rows.Rows.Count);
                // The two rows get sort2 1 and 2 in the order they were added.
                Assert.Equal(new[] { "1", "2" }, rows.Rows.Cast<DataRow>().Select(r => r["sort2"].ToString()));
                Assert.Equal("乙供材料", rows.Rows[0]["mgivesort"].ToString());
                Assert.Equal("地面" + t, rows.Rows[0]["b2"].ToString());

                Select(f, "预一" + t);
                Item(f, "加入预算书ToolStripMenuItem").PerformClick();
                // Re-adding 预一 to the same area gives only this warning and no new row, so the
                // count stays 2.
                Assert.Equal(new[] { "该区域已经包含此材料，相同区域不能重复添加同一材料！" }, Ui.Messages);
                Assert.Equal(2, Sql(De, "select * from p_ysh where sortname=@p0", "客厅" + t).Rows.Count);
            });
        }

        [Fact]
        public void LibraryAddsSelectedMaterialsToBudgetAreaOnce()
        {
            string t = Tag();
            Mat(Lizi, "预算" + t, "", "", "", "预一" + t, "", 10);
            Ui.Run(() =>
            {
                // The library takes only the area. The second click adds nothing, and the row it
                // writes to De has sortorder 99.
                cail2 f = new cail2("卧室" + t);
                f.Show();
                All(f);
                Select(f, "预一" + t);
                Item(f, "加入预算书ToolStripMenuItem").PerformClick();
                Item(f, "加入预算书ToolStripMenuItem").PerformClick();
                DataTable rows = Sql(De, "select sortorder,mgivesort from p_ysh where sortname=@p0", "卧室" + t);
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("99", rows.Rows[0]["sortorder"].ToString());
            });
        }

        // ---------- cail2: clear the library ----------

        [Fact]
        public void LibraryClearsMaterialsOnlyWithoutQuotasAdminOnly()
        {
            string t = Tag();
            string mid = Mat(Lizi, "清空" + t, "", "", "", "清" + t, "", 10);
            // An sm_d quota row makes the clear refused with 请先删除定额库, and the material stays.
            Sql(Lizi, "insert into sm_d(did,dName) values(@p0,@p1)", 89000000 + (++seq), "清空定额" + t);
            Ui.Run(() =>
            {
                Form f = OpenCatalogue(false);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Item(f, "清空材料库ToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "你确实要清空材料库吗", "请先删除定额库" }, Ui.Messages);
                Assert.Equal(1, Sql(Lizi, "select * from sm_dm where mid=@p0", mid).Rows.Count);

                // With no quota left the library empties (the quotas are put back afterwards).
                DataTable quotas = Sql(Lizi, "select * from sm_d");
                Sql(Lizi, "delete from sm_d");
                try
                {
                    Ui.Answers.Enqueue(DialogResult.Yes);
                    Item(f, "清空材料库ToolStripMenuItem").PerformClick();
                    Idle(f);
                    // The clear removes every sm_dm row in Lizi, not only this test's row.
                    Assert.Equal(0, Sql(Lizi, "select * from sm_dm").Rows.Count);
                    Assert.Empty(Names(f));
                }
                finally
                {
                    // Rebuilds each row with the columns by name and @p plus ordinal as
                    // placeholders, matching ItemArray order. For columns did, dName this gives
                    // insert into sm_d(did,dName) values(@p0,@p1).
                    foreach (DataRow r in quotas.Rows)
                        Sql(Lizi, "insert into sm_d(" + string.Join(",", quotas.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + ") values("
                            + string.Join(",", quotas.Columns.Cast<DataColumn>().Select(c => "@p" + c.Ordinal)) + ")", r.ItemArray);
                }
                f.Close();

                UserInfo.Level = "user";
                // Non-admins get the item with Available false.
                try { Assert.False(Item(OpenCatalogue(false), "清空材料库ToolStripMenuItem").Available); }
                finally { UserInfo.Level = "admin"; }
            });
        }
            // ---------- decailiao / decailiao2 ----------

        /// <summary>Opens the editor as cail (decailiao) or cail2 (decailiao2) does, without waiting on it.</summary>
        static Form Editor(bool de, string mid = null)
        {
            // With a mid the editor opens that material, and without one it starts empty.
            Form d = de ? (mid == null ? new decailiao() : new decailiao(mid)) : (Form)(mid == null ? new decailiao2() : new decailiao2(mid));
            d.Show();
            Ui.Pump(100);
            return d;
        }

        static DevComponents.Editors.DoubleInput Num(Form d, string name) { return Get<DevComponents.Editors.DoubleInput>(d, name); }

        /// <summary>
        /// Counts exact name matches, so a material saved twice gives 2.
        /// </summary>
        static int Count(string db, string name) { return Sql(db, "select * from sm_dm where mName=@p0", name).Rows.Count; }

        void RequiresNameAndUnitAndEntersContinuously(bool de)
        {
            string t = Tag();
            Ui.Run(() =>
            {
                Form d = Editor(de);
                // With nothing typed the name message comes first. Once the name is typed, the
                // unit message follows; nothing is saved while either is missing.
                Click(d, "buttonX1");
                Get<ComboBox>(d, "mName").Text = "连续一" + t;
                Click(d, "buttonX1");
                Assert.Equal(new[] { "请输入材料名称 ", "请输入计价单位" }, Ui.Messages);
                Get<ComboBox>(d, "mUnitsS").Text = "个";
                // With checkBox1 checked, each save leaves the editor open for the next entry and
                // adds no messages. That is why d is still visible and the count stays 2.
                Get<CheckBox>(d, "checkBox1").Checked = true;
                Click(d, "buttonX1");
                Get<ComboBox>(d, "mName").Text = "连续二" + t;
                Click(d, "buttonX1");
                Assert.Equal(2, Ui.Messages.Count);
                Assert.True(d.Visible);
                foreach (string db in de ? new[] { De, Lizi } : new[] { Lizi })
                    Assert.Equal(new[] { 1, 1 }, new[] { Count(db, "连续一" + t), Count(db, "连续二" + t) });
            });
        }

        [Fact]
        public void EditorRequiresNameAndUnitAndEntersContinuously() { RequiresNameAndUnitAndEntersContinuously(true); }

        [Fact]
        public void LibraryEditorRequiresNameAndUnitAndEntersContinuously() { RequiresNameAndUnitAndEntersContinuously(false); }

        void SavesEditedMaterialAsNewCopy(bool de)
        {
            string t = Tag();
            // The mid comes from Lizi. The centre also gets a De row of the same name under its
            // own mid.
            string mid = Mat(Lizi, "副本" + t, "", "", "", "原件" + t, "", 75);
            if (de)
                Mat(De, "副本" + t, "", "", "", "原件" + t, "", 75);
            Ui.Run(() =>
            {
                Form d = Editor(de, mid);
                Assert.Equal("原件" + t, Get<ComboBox>(d, "mName").Text);
                Assert.Equal(75.0, Num(d, "mcost").Value, 6);
                Get<ComboBox>(d, "mName").Text = "副本" + t;
                // buttonX4 saves as a new material and closes the editor. The original keeps its
                // name and the copy keeps cost 75.
                Click(d, "buttonX4");
                Assert.False(d.Visible);
                Assert.Equal("原件" + t, Sql(Lizi, "select mName from sm_dm where mid=@p0", mid).Rows[0][0]);
                foreach (string db in de ? new[] { De, Lizi } : new[] { Lizi })
                    Assert.Equal(75.0, Convert.ToDouble(Sql(db, "select mCost from sm_dm where mName=@p0", "副本" + t).Rows[0][0]), 6);
            });
        }

        [Fact]
        public void EditorSavesEditedMaterialAsNewCopy() { SavesEditedMaterialAsNewCopy(true); }

        [Fact]
        public void LibraryEditorSavesEditedMaterialAsNewCopy() { SavesEditedMaterialAsNewCopy(false); }

        void WorksOutPrices(bool de)
        {
            Ui.Run(() =>
            {
                Form d = Editor(de);
                // With no quota price yet, the market/quota ratio stays 1, so this 120 is later
                // replaced.
                Num(d, "mmarket").Value = 120;                     // typed before any quota price: the ratio stays 1
                Num(d, "mprofit").Value = 25;
                Num(d, "mcost").Value = 75;
                // Cost 75 with 25 % profit gives 75 / (1 − 0.25) = 100, and the market follows at
                // ratio 1.
                Assert.Equal(100.0, Num(d, "mdinge").Value, 6);   // quota price on value change
                Assert.Equal(100.0, Num(d, "mmarket").Value, 6);
                Num(d, "mmarket").Value = 120;                     // market/quota ratio 1.2
                Num(d, "mdinge").Value = 200;
                // Ratio 120/100 = 1.2 carried to the new quota price: 200 × 1.2 = 240.
                Assert.Equal(240.0, Num(d, "mmarket").Value, 6);
                Click(d, "buttonX6");                              // cost from quota price
                // 200 × (1 − 0.25) = 150.
                Assert.Equal(150.0, Num(d, "mcost").Value, 6);
                Num(d, "mdinge").Value = 300;
                Click(d, "buttonX5");                              // profit from cost and quota price
                // (300 − 150) / 300 = 50 %.
                Assert.Equal(50.0, Num(d, "mprofit").Value, 6);
                Num(d, "mdinge").Value = 1;
                Click(d, "buttonX2");                              // quota price from cost and profit
                // 150 / (1 − 0.5) = 300, replacing the 1 typed just before.
                Assert.Equal(300.0, Num(d, "mdinge").Value, 6);
                d.Close();
            });
        }

        [Fact]
        public void EditorWorksOutCostProfitAndQuotaPrice() { WorksOutPrices(true); }

        [Fact]
        public void LibraryEditorWorksOutCostProfitAndQuotaPrice() { WorksOutPrices(false); }

        /// <summary>The lists follow the chosen category; the stock warning is only a notice; non-admins see no cost or profit.</summary>
        void ListsCategoryValuesWarnsAndHidesCost(bool de)
        {
            string t = Tag(), db = de ? De : Lizi;
            // Each class has its own big sort, mSort and brand, so a list showing the other
            // class's value would fail the check.
            Mat(db, "甲类" + t, "大甲" + t, "", "中甲" + t, "甲料" + t, "牌甲" + t, 1);
            Mat(db, "乙类" + t, "大乙" + t, "", "中乙" + t, "乙料" + t, "牌乙" + t, 1);
            Ui.Run(() =>
            {
                Form d = Editor(de);
                Get<ComboBox>(d, "mClassfy").Text = "甲类" + t;
                // The combo items are bound rows whose text is in column m.
                Func<string, List<string>> items = c => Get<ComboBox>(d, c).Items.Cast<DataRowView>().Select(r => r["m"].ToString()).ToList();
                Assert.Equal(new[] { "中甲" + t }, items("mSort"));
                Assert.Equal(new[] { "大甲" + t }, items("bigSort"));
                Assert.Equal(new[] { "牌甲" + t }, items("mbrand"));
                // A mouse-down on minNum gives exactly one notice, starting with 该功能属于, and the
                // editor stays usable.
                Ui.Call(d, "minNum_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.StartsWith("该功能属于", Ui.Messages.Single());
                Assert.True(Num(d, "mcost").Visible && Num(d, "mprofit").Visible);
                d.Close();
                UserInfo.Level = "user";
                try
                {
                    Form u = Editor(de);
                    // A non-admin editor hides both cost and profit.
                    Assert.False(Num(u, "mcost").Visible || Num(u, "mprofit").Visible);
                }
                finally { UserInfo.Level = "admin"; }
            });
        }

        [Fact]
        public void EditorListsCategoryValuesWarnsOnStockAndHidesCostFromNonAdmins() { ListsCategoryValuesWarnsAndHidesCost(true); }

        [Fact]
        public void LibraryEditorListsCategoryValuesWarnsOnStockAndHidesCostFromNonAdmins() { ListsCategoryValuesWarnsAndHidesCost(false); }

        /// <summary>The lists at open belong to the category shown ('!' puts the test's category first).</summary>
        void ListsSubCategoriesOfTheCategoryShownAtOpen(bool de)
        {
            string t = Tag(), db = de ? De : Lizi;
            Mat(db, "!首" + t, "大首" + t, "", "中首" + t, "首料" + t, "", 1);
            Ui.Run(() =>
            {
                Form d = Editor(de);
                // Reads whichever class the editor shows and builds the expected mSort list from
                // the database for that class. The check therefore holds whether or not the test's
                // own class is the one shown.
                string shown = Get<ComboBox>(d, "mClassfy").Text;
                List<string> sorts = Sql(db, "select distinct rtrim(mSort) from sm_dm where mSort!='' and mClassfy=@p0", shown).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
                Assert.Equal(sorts.OrderBy(s => s), Get<ComboBox>(d, "mSort").Items.Cast<DataRowView>().Select(r => r["m"].ToString()).OrderBy(s => s));
                d.Close();
            });
        }

        [Fact]
        public void EditorListsSubCategoriesOfTheCategoryShownAtOpen() { ListsSubCategoriesOfTheCategoryShownAtOpen(true); }

        [Fact]
        public void LibraryEditorListsSubCategoriesOfTheCategoryShownAtOpen() { ListsSubCategoriesOfTheCategoryShownAtOpen(false); }

        // ---------- tihuan ----------

        [Fact]
        public void ReplacementSwapsMaterialInThePickedQuotaOnly()
        {
            string t = Tag();
            string old = Mat(De, "替换" + t, "", "", "", "旧料" + t, "", 10);
            string target = Mat(De, "替换" + t, "", "", "", "新料" + t, "", 20);
            // Both new rows are in De; target is also written to Lizi so its editor can show it.
            Sql(Lizi, "insert into sm_dm(mid,mName) values(@p0,@p1)", target, "新料" + t); // decailiao shows a material from lizi
            // Two quotas with the same name both use old (2 units, 乙供, 主材, 5 % wastage). Only the
            // q1 one is picked, so q2 shows what the replacement leaves alone.
            string q1 = (80000000 + (++seq)).ToString(), q2 = (80000000 + (++seq)).ToString();
            foreach (string q in new[] { q1, q2 })
            {
                Sql(De, "insert into sm_d(did,dNum,dName) values(@p0,@p1,@p2)", q, "T" + q, "替换定额" + t);
                Sql(De, "insert into sm_d2m(did,mid,mNum,mGiveSort,mMaterSort,mWastageRatio) values(@p0,@p1,2,'乙供','主材',5)", q, old);
            }
            Ui.Run(() =>
            {
                // Queued before tihuan opens. It picks the row whose first cell is q1 in data1 and
                // confirms with buttonX1_Click.
                Ui.Dialogs.Enqueue(p =>
                {
                    DataGridView g = Get<DataGridView>(p, "data1");
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == q1).Cells[0];
                    Ui.Call(p, "buttonX1_Click", null, EventArgs.Empty);
                });
                tihuan f = Ui.Menu<tihuan>("材料", "材料替换");
                DataGridView upper = Get<DataGridView>(f, "MainMater");
                // The upper grid lists the picked quota's materials: only old.
                Assert.Equal(new[] { "旧料" + t }, upper.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["mName"].Value.ToString()));

                Click(f, "button4");
                // Replacing before any upper row is pressed gives this message and changes
                // nothing.
                Assert.Equal(new[] { "请手动选择行" }, Ui.Messages);

                Press(f, 0, "MainMater");
                // Pressing an upper row copies its material name into the search box.
                Assert.Equal("旧料" + t, Get<TextBox>(f, "textBox1").Text);
                Get<TextBox>(f, "textBox1").Text = "新料" + t;
                // button3 searches the catalogue grid for the text in textBox1, which here finds
                // only the new material.
                Click(f, "button3");
                Assert.Equal(new[] { "新料" + t }, Names(f));
                Press(f, Row(f, "name", "新料" + t));
                Click(f, "button4");
                Assert.Equal("替换成功", Ui.Messages.Last());
                // The link in q1 now points at target, while q2 still holds old.
                Assert.Equal(target, Sql(De, "select mid from sm_d2m where did=@p0", q1).Rows[0][0].ToString());
                Assert.Equal(old, Sql(De, "select mid from sm_d2m where did=@p0", q2).Rows[0][0].ToString());
                // The upper grid shows the replacement without reopening.
                Assert.Equal("新料" + t, upper.Rows[0].Cells["mName"].Value.ToString());

                // a new search drops the catalogue pick, so Replace asks for one again
                Get<TextBox>(f, "textBox1").Text = "";
                Click(f, "button3");
                Click(f, "button4");
                // q1 still points at target after the refused replace.
                Assert.Equal("请选择要替换的材料", Ui.Messages.Last());
                Assert.Equal(target, Sql(De, "select mid from sm_d2m where did=@p0", q1).Rows[0][0].ToString());

                Press(f, 0, "MainMater");
                bool viewed = false;
                string name = null;
                Ui.Dialogs.Enqueue(d =>
                {
                    // The dialog title 查看材料 and the material name are joined so one assertion
                    // checks both.
                    name = d.Text + Get<ComboBox>(d, "mName").Text;
                    viewed = !Get<Button>(d, "buttonX1").Visible;
                    d.Close();
                });
                Get<ToolStripMenuItem>(f, "替换材料ToolStripMenuItem").PerformClick();
                Assert.Equal("查看材料新料" + t, name);
                Assert.True(viewed);
            });
        }
    }
}
