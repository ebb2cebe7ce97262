/*
 * UI tests for the machinery centre, labour, budget level and fee template forms. Each test runs
 * inside Ui.Run, opens a form through a menu path and enqueues dialog handlers before the click
 * that opens the dialog. It then checks the SQLite tables in the lizi database (sm_mach, sm_w,
 * sm_d, sm_d2p) or the info database (sm_l, sm_f). Names and ids carry GUID or random suffixes so
 * repeated runs against the same databases do not collide, and the one test that wipes sm_l
 * restores it afterwards. The helpers at the end reach private handlers and fields by name, so
 * renaming a form's controls or handlers breaks them.
 */
using System;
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
    /// <summary>Machinery (machCenter2, AddMach), labour (addRen), budget levels (addysjb) and fee templates (zhset).</summary>
    public class MachineFeeTests
    {
        // ---------- machCenter2 / AddMach ----------

        [Fact]
        public void MachineCentreAddsListsEditsAndViewsMachines()
        {
            Ui.Run(() =>
            {
                // Eight hex characters from a fresh GUID keep the machine name unique, so the
                // Single() lookups below find exactly this row.
                string name = "机械" + Guid.NewGuid().ToString("N").Substring(0, 8);
                machCenter2 m = Ui.Menu<machCenter2>("机械人工", "机械中心");
                // The handler is enqueued before the menu click because the add dialog opens
                // during the click; it fills the fields and saves with buttonX1.
                Ui.Dialogs.Enqueue(f =>
                {
                    Ui.Get<TextBox>(f, "mName").Text = name;
                    Ui.Get<TextBox>(f, "mUnit").Text = "台班";
                    Ui.Get<NumericUpDown>(f, "mPrice").Value = 80;
                    Ui.Get<NumericUpDown>(f, "mProfit").Value = 20;
                    Ui.Get<Button>(f, "buttonX1").PerformClick();
                });
                Click(m, "添加新设备ToolStripMenuItem");
                // Single() fails if the save wrote no row or wrote the name twice.
                DataRow saved = Lizi("select * from sm_mach where mName=@p", name).Rows.Cast<DataRow>().Single();
                // The quota price is derived from cost and profit percent: 80 / (1 - 20/100) =
                // 100.
                Assert.Equal(100.0, Convert.ToDouble(saved["mDePrice"]));
                int row = Row(m, name);
                Assert.True(row >= 0, "the new machine is listed after the dialog closes");
                string mhid = saved["mhid"].ToString();

                // The context-menu edit and view actions act on the row last pressed, so the row
                // is pressed before each of them.
                Press(m, row);
                bool locked = false;
                Ui.Dialogs.Enqueue(f =>
                {
                    // The flag is read inside the handler because the dialog is gone once the
                    // click returns.
                    locked = !Ui.Get<TextBox>(f, "mName").Enabled && !Ui.Get<TextBox>(f, "mUnit").Enabled;
                    Ui.Get<NumericUpDown>(f, "mPrice").Value = 90;
                    Ui.Get<Button>(f, "buttonX1").PerformClick();
                });
                Click(m, "修改设备ToolStripMenuItem");
                Assert.True(locked, "修改设备 locks name and unit");
                DataRow edited = Lizi("select * from sm_mach where mhid=@p", mhid).Rows[0];
                Assert.Equal(90.0, Convert.ToDouble(edited["mPrice"]));
                // The quota is recomputed from the new cost with the stored 20 % profit: 90 / 0.8
                // = 112.5.
                Assert.Equal(112.5, Convert.ToDouble(edited["mDePrice"]));
                // The row index is looked up again because the list is reloaded after the edit.
                Assert.Equal(90.0, Convert.ToDouble(Ui.Get<DataGridView>(m, "dataGridViewX1").Rows[Row(m, name)].Cells["mPrice"].Value));

                bool viewOnly = false;
                // The row is pressed again because the reload after the edit may have moved it.
                Press(m, Row(m, name));
                Ui.Dialogs.Enqueue(f =>
                {
                    // In view mode the dialog shows the saved name but hides the save button;
                    // closing the dialog with f.Close() stands in for any save.
                    viewOnly = Ui.Get<TextBox>(f, "mName").Text == name && !Ui.Get<Button>(f, "buttonX1").Visible;
                    f.Close();
                });
                Click(m, "查看设备ToolStripMenuItem");
                Assert.True(viewOnly, "查看设备 shows the machine without a save button");

                string other = name + "b";
                // Both mhid and mName get the same @p value. The insert goes around the form, so
                // the grid does not list the row until it is refreshed.
                new SQLiteDBHelper(SQLiteDBHelper.lizi).ExecuteNonQuery("insert into sm_mach(mhid,mName) values(@p,@p)", new[] { new SQLiteParameter("@p", other) });
                // -1 from Row proves the grid was not reloaded by itself, so the refresh below is
                // what makes the row appear.
                Assert.Equal(-1, Row(m, other));
                Click(m, "刷新ToolStripMenuItem");
                Assert.True(Row(m, other) >= 0, "刷新 reloads the list");
            });
        }

        [Fact]
        public void ANewMachineStartsWithNoSupplier()
        {
            Ui.Run(() =>
            {
                string name = "新机" + Guid.NewGuid().ToString("N").Substring(0, 8);
                // A machine with a supplier is stored first, so an empty supplier in the next
                // dialog cannot come from an empty table.
                Machine(name + "a");
                machCenter2 m = Ui.Menu<machCenter2>("机械人工", "机械中心");
                string shown = null;
                Ui.Dialogs.Enqueue(f =>
                {
                    // The supplier text is captured as the dialog opens, before anything is typed,
                    // to show the default it starts with.
                    shown = Ui.Get<ComboBox>(f, "mSupplier").Text;
                    Ui.Get<TextBox>(f, "mName").Text = name;
                    Ui.Get<Button>(f, "buttonX1").PerformClick();
                });
                Click(m, "添加新设备ToolStripMenuItem");
                Assert.Equal("", shown);
                // Only the name is set, so the stored supplier must still be the empty string and
                // not a value carried over from another machine.
                Assert.Equal("", Lizi("select mSupplier from sm_mach where mName=@p", name).Rows[0][0]);
            });
        }

        [Fact]
        public void DeletingMachinesAsksFirstAndRemovesOnlyOnYes()
        {
            Ui.Run(() =>
            {
                string name = "删机" + Guid.NewGuid().ToString("N").Substring(0, 8);
                Machine(name);
                machCenter2 m = Ui.Menu<machCenter2>("机械人工", "机械中心");
                DataGridView g = Ui.Get<DataGridView>(m, "dataGridViewX1");

                // Select both selects the grid row and presses it, because the delete action
                // expects both.
                Select(m, Row(m, name));
                // The queued answer replies to the confirmation box; with No the row must survive.
                Ui.Answers.Enqueue(DialogResult.No);
                Click(m, "删除设备ToolStripMenuItem");
                // The prompt text is checked exactly, including the trailing comma after the name.
                Assert.Equal("确定删除" + name + ",", Ui.Messages.Single());
                Assert.Equal(1, Lizi("select * from sm_mach where mName=@p", name).Rows.Count);

                // The row is selected again because the first delete attempt left the grid to be
                // re-read.
                Select(m, Row(m, name));
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(m, "删除设备ToolStripMenuItem");
                Assert.Equal(0, Lizi("select * from sm_mach where mName=@p", name).Rows.Count);
                Assert.Equal(-1, Row(m, name));
            });
        }

        [Fact]
        public void PriceHelpersDeriveProfitAndQuotaAndMarketFollows()
        {
            Ui.Run(() =>
            {
                // Profit, quota and market prices are linked, and the sequence below checks each
                // link in order.
                machCenter2 m = Ui.Menu<machCenter2>("机械人工", "机械中心");
                decimal[] seen = null;
                Ui.Dialogs.Enqueue(f =>
                {
                    NumericUpDown cost = Ui.Get<NumericUpDown>(f, "mPrice"), profit = Ui.Get<NumericUpDown>(f, "mProfit");
                    NumericUpDown quota = Ui.Get<NumericUpDown>(f, "mDePrice"), market = Ui.Get<NumericUpDown>(f, "mRemPrice");
                    cost.Value = 80;
                    profit.Value = 20;                 // quota follows: 80 / (1 - 0.2)
                    market.Value = 120;                // market/quota ratio becomes 1.2
                    cost.Value = 90;                   // quota 112.5, market 135
                    // The quota and market are captured here because the next steps overwrite
                    // both.
                    decimal q1 = quota.Value, m1 = market.Value;
                    quota.Value = 150;                 // 计算 beside profit: (150 - 90) / 150 = 40 %
                    // button1 derives profit from quota and cost, giving 40 with the numbers
                    // above.
                    Ui.Get<Button>(f, "button1").PerformClick();
                    decimal p = profit.Value;
                    quota.Value = 1;                   // 计算 beside quota: 90 / (1 - 0.4) = 150
                    // button2 derives quota from cost and profit, 90 / 0.6 = 150. The market
                    // follows at the kept ratio 1.2, giving 180.
                    Ui.Get<Button>(f, "button2").PerformClick();
                    seen = new[] { q1, m1, p, quota.Value, market.Value };
                    // buttonX2 closes the dialog without saving, so this test adds no machine.
                    Ui.Get<Button>(f, "buttonX2").PerformClick();
                });
                Click(m, "添加新设备ToolStripMenuItem");
                // The expected values are 112.5 and 135 after the cost change, 40 from button1,
                // then 150 and 180 from button2.
                Assert.Equal(new[] { 112.5m, 135m, 40m, 150m, 180m }, seen);
            });
        }

        // ---------- addRen ----------

        [Fact]
        public void RenamingATradeRenamesOnlyItsQuotasAndRepricesItsLabour()
        {
            Ui.Run(() =>
            {
                // The random id is used as the trade's wid, as one quota's did, and wid + 1 as the
                // other quota's did.
                int wid = new Random().Next(100000, 999999);
                string trade = "工种" + wid, other = "别工" + wid;
                SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                db.ExecuteNonQuery("insert into sm_w(wid,wName,wPrice,wProfit) values(" + wid + ",'" + trade + "',100,10)");
                // Two quotas are stored: one whose dRegion is the trade name and one under another
                // name, which must stay untouched by the rename.
                db.ExecuteNonQuery("insert into sm_d(did,dRegion,dName) values(" + wid + ",'" + trade + "','q1'),(" + (wid + 1) + ",'" + other + "','q2')");
                // A labour link for the trade with price 100 lets the test see the reprice to 150.
                db.ExecuteNonQuery("insert into sm_d2p(did,wid,manHour,pPrice) values(" + wid + "," + wid + ",1,100)");

                // The picker appears when the labour form opens from the menu, so its handler must
                // be queued before Ui.Menu.
                Ui.Dialogs.Enqueue(f => Pick(f, wid.ToString()));
                addRen r = Ui.Menu<addRen>("机械人工", "人工");
                Assert.Equal(trade, Ui.Get<TextBox>(r, "textBoxX1").Text);
                Ui.Get<TextBox>(r, "textBoxX1").Text = trade + "新";
                // doubleInput2 carries the price and doubleInput1 the profit, as the asserted
                // wPrice 150 and wProfit 15 show.
                Ui.Get<NumericUpDown>(r, "doubleInput2").Value = 150;
                Ui.Get<NumericUpDown>(r, "doubleInput1").Value = 15;
                Ui.Get<Button>(r, "buttonX1").PerformClick();
                Ui.Pump();

                // The form hides itself after a successful save.
                Assert.False(r.Visible);
                DataRow w = db.ExecuteDataTable("select * from sm_w where wid=" + wid).Rows[0];
                // All three trade columns change together in one save.
                Assert.Equal(new object[] { trade + "新", 150.0, 15.0 }, new[] { w["wName"], w["wPrice"], w["wProfit"] });
                // Quotas are matched by their dRegion being the old trade name, so the first quota
                // takes the new name and the second keeps its own.
                Assert.Equal(trade + "新", db.ExecuteDataTable("select dRegion from sm_d where did=" + wid).Rows[0][0]);
                Assert.Equal(other, db.ExecuteDataTable("select dRegion from sm_d where did=" + (wid + 1)).Rows[0][0]);
                // The labour price stored against the trade follows the new wPrice.
                Assert.Equal(150.0, db.ExecuteDataTable("select pPrice from sm_d2p where wid=" + wid).Rows[0][0]);
            });
        }

        // ---------- addysjb ----------

        [Fact]
        public void NewBudgetLevelIsNumberedAfterTheHighestLevelOtherThan99()
        {
            Ui.Run(() =>
            {
                string name = "级别" + Guid.NewGuid().ToString("N").Substring(0, 8);
                SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.info);
                // The new bid is one more than the highest bid other than 99. The cast to long
                // relies on SQLite returning integers as Int64.
                long expected = (long)db.ExecuteDataTable("select max(bid) from sm_l where bid!=99").Rows[0][0] + 1;
                addysjb a = Ui.Menu<addysjb>("费用", "添加预算级别");
                Ui.Get<TextBox>(a, "bname").Text = name;
                Ui.Get<NumericUpDown>(a, "bgcost").Value = 1.05m;
                Ui.Get<Button>(a, "buttonX1").PerformClick();
                Ui.Pump();
                // Single() checks that one click stores exactly one level.
                DataRow l = db.ExecuteDataTable("select * from sm_l where bname='" + name + "'").Rows.Cast<DataRow>().Single();
                Assert.Equal(expected, Convert.ToInt64(l["bid"]));
                Assert.Equal(1.05, l["bgcost"]);
                Assert.False(a.Visible);

                // with no level but 99, the numbering starts at 1
                db.ExecuteNonQuery("create table kept_sm_l as select * from sm_l; delete from sm_l where bid!=99");
                // sm_l was copied to kept_sm_l and cut down to level 99, and the finally block
                // restores it so later tests see the original levels.
                try
                {
                    addysjb first = Ui.Menu<addysjb>("费用", "添加预算级别");
                    Ui.Get<TextBox>(first, "bname").Text = name + "首";
                    Ui.Get<Button>(first, "buttonX1").PerformClick();
                    Ui.Pump();
                    // With only 99 left, the level is numbered 1, not 100.
                    Assert.Equal(1L, db.ExecuteDataTable("select bid from sm_l where bname='" + name + "首'").Rows[0][0]);
                }
                finally { db.ExecuteNonQuery("delete from sm_l; insert into sm_l select * from kept_sm_l; drop table kept_sm_l"); }
            });
        }

        [Fact]
        public void EditingABudgetLevelUpdatesItInPlace()
        {
            Ui.Run(() =>
            {
                // The random bid between 1000 and 8999 lets the level be picked by id without
                // touching existing ones.
                int bid = new Random().Next(1000, 9000);
                string name = "改级" + bid;
                SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.info);
                db.ExecuteNonQuery("insert into sm_l(bid,bname,bwratio) values(" + bid + ",'" + name + "',0.5)");
                // The edit menu opens a picker first, so the handler picks the inserted level
                // before the form loads.
                Ui.Dialogs.Enqueue(f => Pick(f, bid.ToString()));
                addysjb a = Ui.Menu<addysjb>("费用", "修改预算级别");
                Assert.Equal(name, Ui.Get<TextBox>(a, "bname").Text);
                // The stored ratio 0.5 is loaded into the bwratio input.
                Assert.Equal(0.5m, Ui.Get<NumericUpDown>(a, "bwratio").Value);
                // In edit mode the save button reads 修改.
                Assert.Equal("修改", Ui.Get<Button>(a, "buttonX1").Text);
                Ui.Get<TextBox>(a, "bname").Text = name + "新";
                Ui.Get<Button>(a, "buttonX1").PerformClick();
                Ui.Pump();
                DataTable t = db.ExecuteDataTable("select bname from sm_l where bid=" + bid);
                // Single() confirms the edit updated the row with this bid in place and did not
                // add a second one.
                Assert.Equal(name + "新", t.Rows.Cast<DataRow>().Single()[0]);
            });
        }

        // ---------- zhset ----------

        [Fact]
        public void NewFeeTemplateCopiesTheDefaultTakesCellEditsAndIsSavedWithNameAndNote()
        {
            Ui.Run(() =>
            {
                string name = "取费" + Guid.NewGuid().ToString("N").Substring(0, 8);
                zhset z = Ui.Menu<zhset>("费用", "新建综合费用");
                // Loaded waits for the background load, so the grid has its columns and rows
                // before they are read.
                DataGridView g = Loaded(z);
                // kid is the private field holding the class value under which this template's
                // rows are stored in sm_f.
                string kid = Ui.Get<string>(z, "kid");
                DataTable rows = Fees(kid);
                // A new template gets one row per row of the class '1' template.
                Assert.Equal(Info("select count(*) from sm_f where class='1'"), (long)rows.Rows.Count);
                string id = rows.Rows[0]["id"].ToString();

                // Each edit is checked against sm_f: grid column sm maps to shuoming, qufei to
                // mingcheng, fanchou to fanchou, bili to bili, gs to gongsi and beizhu2 to
                // beizhu2.
                Edit(z, 0, "sm", "直接费A");
                Edit(z, 0, "qufei", "不参与利润分析费用");
                Edit(z, 0, "fanchou", "人工费");
                Edit(z, 0, "bili", "0.5");
                Edit(z, 0, "gs", "(t1)*bili");
                Edit(z, 0, "beizhu2", "expr");
                // Each row is re-read by id because every edit reloads the grid and the table.
                DataRow r = Fees(kid).Select("id=" + id)[0];
                Assert.Equal(new object[] { "直接费A", "不参与利润分析费用", "人工费", 0.5, "(t1)*bili", "expr" },
                    new[] { r["shuoming"], r["mingcheng"], r["fanchou"], r["bili"], r["gongsi"], r["beizhu2"] });

                // an edit reached by keyboard after pressing another row (here the new row) is kept
                Press(z, g.NewRowIndex);
                // The cell of row 1 is changed after pressing the new row, so the handler must use
                // the row in its event args, not the last pressed one.
                g.Rows[1].Cells["sm"].Value = "键盘";
                Ui.Call(z, "dataGridViewX1_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["sm"].Index, 1));
                // The xuhao cell holds the row's sm_f id.
                Assert.Equal("键盘", Fees(kid).Select("id=" + g.Rows[1].Cells["xuhao"].Value)[0]["shuoming"]);

                Ui.Get<TextBox>(z, "textBoxX1").Text = name;
                Ui.Get<TextBox>(z, "textBoxX2").Text = "说明";
                // Saving writes the template name and note onto every row of this kid.
                Ui.Get<Button>(z, "buttonX1").PerformClick();
                Ui.Pump();
                Assert.Equal("保存成功", Ui.Messages.Single());
                Assert.False(z.Visible);
                // All rows, not only the edited ones, carry the name and note.
                Assert.All(Fees(kid).Rows.Cast<DataRow>(), f => Assert.Equal(new object[] { name, "说明" }, new[] { f["name"], f["beizhu"] }));
            });
        }

        [Fact]
        public void FeeRowIsAddedOnceSystemNameAndFormulaAreFilledAndReorderSwapsNumbers()
        {
            Ui.Run(() =>
            {
                zhset z = Ui.Menu<zhset>("费用", "新建综合费用");
                DataGridView g = Loaded(z);
                string kid = Ui.Get<string>(z, "kid");
                int n = Fees(kid).Rows.Count;
                // The ord cell is read-only on the first and third rows.
                Assert.True(g.Rows[0].Cells["ord"].ReadOnly && g.Rows[2].Cells["ord"].ReadOnly);

                // A row with a system name but no formula is not stored, so the count stays n.
                AddRow(z, "管理费", "", "只有名称");
                Assert.Equal(n, Fees(kid).Rows.Count);
                // Added rows are numbered after the existing ones, so the first gets n + 1 and the
                // second n + 2.
                AddRow(z, "管理费", "(t1)*bili", "甲");
                AddRow(z, "税金", "(t2)*bili", "乙");
                DataTable t = Fees(kid);
                long a = (long)t.Select("shuoming='甲'")[0]["id"], b = (long)t.Select("shuoming='乙'")[0]["id"];
                Assert.Equal(n + 1, Convert.ToInt32(t.Select("id=" + a)[0]["ord"]));
                Assert.Equal(n + 2, Convert.ToInt32(t.Select("id=" + b)[0]["ord"]));

                int row = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells["sm"].Value.ToString() == "甲").Index;
                // Giving 甲 the number already held by 乙 swaps the two, and no two rows end up
                // sharing n + 2.
                Edit(z, row, "ord", n + 2);
                t = Fees(kid);
                Assert.Equal(n + 2, Convert.ToInt32(t.Select("id=" + a)[0]["ord"]));
                Assert.Equal(n + 1, Convert.ToInt32(t.Select("id=" + b)[0]["ord"]));
            });
        }

        [Fact]
        public void TypingIntoTheNewRowStoresTheFeeRowAfterTheHighestNumber()
        {
            Ui.Run(() =>
            {
                zhset z = Ui.Menu<zhset>("费用", "新建综合费用");
                DataGridView g = Loaded(z);
                string kid = Ui.Get<string>(z, "kid");
                // The highest ord is taken, not the row count, because the numbering follows the
                // highest number.
                int top = Fees(kid).Rows.Cast<DataRow>().Max(r => Convert.ToInt32(r["ord"]));
                int row = g.NewRowIndex;
                // Type goes through the grid's own editing control, so CellEndEdit fires as it
                // would for a user.
                Type(z, row, "gs", "(t1)*bili");
                Type(z, row, "qufei", "税金");
                // The form reloads in the background after the edit, so the test waits before
                // reading sm_f.
                Reloaded(z);
                DataRow f = Fees(kid).Select("gongsi='(t1)*bili'").Single();
                // Setting a formula and then a system name stores one row, with the system name,
                // numbered top + 1.
                Assert.Equal(new object[] { "税金", top + 1 }, new object[] { f["mingcheng"], Convert.ToInt32(f["ord"]) });
            });
        }

        [Fact]
        public void FeeRowAddedAfterADeleteIsNumberedAfterTheHighestNumber()
        {
            Ui.Run(() =>
            {
                zhset z = Ui.Menu<zhset>("费用", "新建综合费用");
                Loaded(z);
                string kid = Ui.Get<string>(z, "kid");
                // Row 1 is deleted below, leaving a gap in the numbering. With ords 1 to 5, four
                // rows remain; numbering by count would give 5 and collide, but the expected value
                // is 6.
                int top = Fees(kid).Rows.Cast<DataRow>().Max(r => Convert.ToInt32(r["ord"]));
                // The row is pressed so the delete menu item acts on it, and Yes is queued for the
                // confirmation.
                Press(z, 1);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Get<ToolStripMenuItem>(z, "删除行ToolStripMenuItem").PerformClick();
                Reloaded(z);
                AddRow(z, "管理费", "(t1)*bili", "甲");
                Assert.Equal(top + 1, Convert.ToInt32(Fees(kid).Select("shuoming='甲'")[0]["ord"]));
            });
        }

        [Fact]
        public void DeletingAFeeRowAsksFirst()
        {
            Ui.Run(() =>
            {
                zhset z = Ui.Menu<zhset>("费用", "新建综合费用");
                DataGridView g = Loaded(z);
                string kid = Ui.Get<string>(z, "kid");
                int n = Fees(kid).Rows.Count;
                string sm = g.Rows[2].Cells["sm"].Value.ToString();
                string id = g.Rows[2].Cells["xuhao"].Value.ToString();
                Press(z, 2);
                Ui.Answers.Enqueue(DialogResult.No);
                Ui.Get<ToolStripMenuItem>(z, "删除行ToolStripMenuItem").PerformClick();
                // The prompt wraps the row's sm text in parentheses.
                Assert.Equal("确定删除(" + sm + ")", Ui.Messages.Single());
                Assert.Equal(n, Fees(kid).Rows.Count);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Get<ToolStripMenuItem>(z, "删除行ToolStripMenuItem").PerformClick();
                Reloaded(z);
                Assert.Equal(n - 1, Fees(kid).Rows.Count);
                Assert.Empty(Fees(kid).Select("id=" + id));
                // The grid count excludes the new row placeholder.
                Assert.Equal(n - 1, g.Rows.Cast<DataGridViewRow>().Count(x => !x.IsNewRow));

                // deleting down to one row still reloads the grid, shading included
                new SQLiteDBHelper(SQLiteDBHelper.info).ExecuteNonQuery("delete from sm_f where class=@c and ord>2", new[] { new SQLiteParameter("@c", kid) });
                Press(z, 0);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Get<ToolStripMenuItem>(z, "删除行ToolStripMenuItem").PerformClick();
                Reloaded(z);
                Assert.Equal(1, g.Rows.Cast<DataGridViewRow>().Count(x => !x.IsNewRow));
                // Even a single remaining row is reloaded with the first-row shading.
                Assert.Equal(System.Drawing.Color.FromArgb(233, 244, 251), g.Rows[0].DefaultCellStyle.BackColor);
            });
        }

        [Fact]
        public void ClosingAnUnsavedNewTemplateRemovesItButAnOpenedOneStays()
        {
            Ui.Run(() =>
            {
                zhset z = Ui.Menu<zhset>("费用", "新建综合费用");
                Loaded(z);
                string kid = Ui.Get<string>(z, "kid");
                Assert.NotEqual(0, Fees(kid).Rows.Count);
                // Closing a new template that was never saved deletes its rows from sm_f.
                z.Close();
                Assert.Equal(0, Fees(kid).Rows.Count);

                // A kid in the same form as the ones the form creates, with a random suffix so it
                // does not clash with existing templates.
                string saved = "20000101-" + new Random().Next(100, 999);
                new SQLiteDBHelper(SQLiteDBHelper.info).ExecuteNonQuery(
                    "insert into sm_f(mingcheng,shuoming,ord,class,name,beizhu) select mingcheng,shuoming,ord,@c,'已存','备注' from sm_f where class='1'",
                    new[] { new SQLiteParameter("@c", saved) });
                // The edit menu opens a picker first, and the handler picks the template inserted
                // above.
                Ui.Dialogs.Enqueue(f => Pick(f, saved));
                zhset e = Ui.Menu<zhset>("费用", "修改综合费用");
                Loaded(e);
                Assert.Equal("已存", Ui.Get<TextBox>(e, "textBoxX1").Text);
                Assert.Equal("备注", Ui.Get<TextBox>(e, "textBoxX2").Text);
                // Closing a template opened for editing keeps its rows.
                e.Close();
                Assert.NotEqual(0, Fees(saved).Rows.Count);

                // The second constructor argument opens the template read-only: the save button is
                // hidden and the grid is read-only, and closing keeps the rows.
                zhset v = new zhset(saved, true);
                v.Show();
                DataGridView g = Loaded(v);
                Assert.False(Ui.Get<Button>(v, "buttonX1").Visible);
                Assert.True(g.ReadOnly);
                v.Close();
                Assert.NotEqual(0, Fees(saved).Rows.Count);
            });
        }

        // ---------- helpers ----------


        static void Machine(string name)
        {
            // One @p value fills both mhid and mName, so the id equals the name.
            new SQLiteDBHelper(SQLiteDBHelper.lizi).ExecuteNonQuery(
                "insert into sm_mach(mhid,mName,mUnit,mPrice,mProfit,mDeprice,mRemPrice,mSupplier,mReMark) values(@p,@p,'台班',80,20,100,120,'供','')",
                new[] { new SQLiteParameter("@p", name) });
        }

        static DataTable Lizi(string sql, string p)
        {
            return new SQLiteDBHelper(SQLiteDBHelper.lizi).ExecuteDataTable(sql, new[] { new SQLiteParameter("@p", p) });
        }

        /// <summary>
        /// Returns the first cell of the first row as long, so it suits count or max queries on the
        /// info database.
        /// </summary>
        static long Info(string sql)
        {
            return (long)new SQLiteDBHelper(SQLiteDBHelper.info).ExecuteDataTable(sql).Rows[0][0];
        }

        static DataTable Fees(string kid)
        {
            // Rows of one template, sorted by ord so positions match the grid order.
            return new SQLiteDBHelper(SQLiteDBHelper.info).ExecuteDataTable("select * from sm_f where class=@c order by ord", new[] { new SQLiteParameter("@c", kid) });
        }

        static void Click(Form f, string item)
        {
            // Menu actions may open dialogs or update the grid during the click, so the click is
            // followed by a pump before anything is checked.
            Ui.Get<ToolStripMenuItem>(f, item).PerformClick();
            Ui.Pump();
        }

        /// <summary>The grid row showing a machine name, or -1.</summary>
        static int Row(machCenter2 m, string name)
        {
            // Matching is on the mName cell text, and -1 means the machine is not in the grid.
            DataGridViewRow r = Ui.Get<DataGridView>(m, "dataGridViewX1").Rows.Cast<DataGridViewRow>().FirstOrDefault(x => x.Cells["mName"].Value.ToString() == name);
            return r == null ? -1 : r.Index;
        }

        /// <summary>A mouse press on a grid row, as the form's context-menu actions expect.</summary>
        static void Press(Form f, int row)
        {
            DataGridView g = Ui.Get<DataGridView>(f, "dataGridViewX1");
            // The handler is invoked by name with a right-button press at column 1 of the row; the
            // clicks count is 1 and the coordinates are 0.
            Ui.Call(f, "dataGridViewX1_CellMouseDown", g, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
        }

        static void Select(machCenter2 m, int row)
        {
            DataGridView g = Ui.Get<DataGridView>(m, "dataGridViewX1");
            // Clearing first leaves exactly one selected row for the delete action to use.
            g.ClearSelection();
            g.Rows[row].Selected = true;
            Press(m, row);
        }

        /// <summary>Selects the picker row whose first cell is id and presses OK.</summary>
        static void Pick(Form picker, string id)
        {
            DataGridView g = Ui.Get<DataGridView>(picker, "data1");
            // First() throws if no picker row has this id in its first cell, so a missing record
            // fails the test at once.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells[0].Value.ToString() == id).Cells[0];
            Ui.Get<Button>(picker, "buttonX1").PerformClick();
        }

        static DataGridView Loaded(zhset z)
        {
            DataGridView g = Ui.Get<DataGridView>(z, "dataGridViewX1");
            Reloaded(z);
            // Three rows include the new row placeholder, so at least two template rows must have
            // loaded.
            Ui.WaitFor(() => g.Columns.Contains("sm") && g.Rows.Count >= 3);
            return g;
        }

        static void Reloaded(zhset z)
        {
            // Waits until backgroundWorker1 is idle, then pumps for 100 more so its completion
            // work reaches the grid.
            Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(z, "backgroundWorker1").IsBusy);
            Ui.Pump(100);
        }

        /// <summary>A cell edit as the grid delivers it: press on the row, new value, end of edit.</summary>
        static void Edit(zhset z, int row, string column, object value)
        {
            DataGridView g = Ui.Get<DataGridView>(z, "dataGridViewX1");
            Press(z, row);
            // Setting Value directly skips the editing control; the handler call after it is what
            // stores the value.
            g.Rows[row].Cells[column].Value = value;
            Ui.Call(z, "dataGridViewX1_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns[column].Index, row));
            Reloaded(z);
        }

        /// <summary>Typing into a cell through the grid's own edit path: press, edit control text, end of edit.</summary>
        static void Type(zhset z, int row, string column, string text)
        {
            DataGridView g = Ui.Get<DataGridView>(z, "dataGridViewX1");
            Press(z, row);
            // The current cell must be set before BeginEdit, because the edit opens on the current
            // cell.
            g.CurrentCell = g.Rows[row].Cells[column];
            // Marking the cell dirty before EndEdit makes the grid commit the typed text, so
            // CellEndEdit fires as for a user.
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.NotifyCurrentCellDirty(true);
            g.EndEdit();
        }

        /// <summary>
        /// Fills a new row (as the grid does once the user starts one) and ends the formula edit
        /// through the handler.
        /// </summary>
        static void AddRow(zhset z, string system, string formula, string name)
        {
            DataGridView g = Ui.Get<DataGridView>(z, "dataGridViewX1");
            // The private field dt is read by name, and the new row goes into it directly.
            DataTable dt = Ui.Get<DataTable>(z, "dt");
            DataRow r = dt.NewRow();
            r["mingcheng"] = system;
            r["gongsi"] = formula;
            r["shuoming"] = name;
            dt.Rows.Add(r);
            // The last non-placeholder grid row is taken as the row just added to dt.
            int row = g.Rows.Cast<DataGridViewRow>().Last(x => !x.IsNewRow).Index;
            Press(z, row);
            // The handler is called for the gs column, since a row is only stored once its formula
            // edit ends with a formula present.
            Ui.Call(z, "dataGridViewX1_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["gs"].Index, row));
            Reloaded(z);
        }
    }
}
