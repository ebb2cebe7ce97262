/*
 * Xunit tests that drive the two quota editor forms, AddDe and AddDe2, through their menu
 * handlers, grids and buttons in the way a user would, then read back the rows those forms store
 * in the SQLite files. Every test goes through Run, which creates a Setup holding that test's own
 * trade, materials and machine and removes the trade again afterwards. Drive wraps each modal
 * form. Pick and InLibrary reach an editor from a quota list. FillNewQuota,
 * EditsAndDeletesMaterialLabourAndMachinery, Replace and Labour serve both editors, so both forms
 * must share control names and produce the same totals from Setup's prices.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using GalnoRa;
using quanoLor.shuju;
using Xunit;

namespace quanoLor.Tests
{
    /// <summary>
    /// Quota editors AddDe (.de; new rows also go to .lizi), opened from 定额中心 (DingE), and
    /// AddDe2 (.lizi), opened from 定额库 (ShowDeingeKu2) through the library's DingE2.
    /// </summary>
    public class QuotaEditorTests
    {
        // ---- AddDe ------------------------------------------------------------------------

        [Fact]
        public void AddDeCreatesQuotaWithMaterialsLabourMachineryAndTotals()
        {
            Run(SQLiteDBHelper.de, s =>
            {
                DingE list = Ui.Menu<DingE>("定额", "定额中心");
                // The library shown in the list's comboBoxEx2 when the editor opens is the value
                // the stored quota must carry in dming, which is the first expected value below.
                string library = list.Controls.Find("comboBoxEx2", true)[0].Text;
                Drive<AddDe>(() => Ui.Call(list, "增加定额ToolStripMenuItem_Click", null, EventArgs.Empty), de => FillNewQuota(de, s));

                // The new quota is found by its name, 名 plus the per-test Tag. Row throws unless
                // exactly one row matches, so a quota saved twice would also fail here.
                DataRow d = Row(SQLiteDBHelper.de, "select * from sm_d where dname='名" + s.Tag + "'");
                // The trade is new, so it has no stored quota yet and the first number ends in 0.
                // For example, wid 37 gives "37-0". The ten values are compared in the order of
                // the column-name array.
                Assert.Equal(new object[] { library, "油漆", s.Wid2 + "-0", s.Trade, "大" + s.Tag, "小" + s.Tag, "说明" + s.Tag, "预算" + s.Tag, "施工" + s.Tag, "m2" },
                    new[] { "dming", "jd", "dNum", "dRegion", "dBigSort", "dSmallSort", "dExplain", "dBudgetExplain", "dStructExplain", "dUnit" }.Select(c => d[c]).ToArray());
                string did = d["did"].ToString();
                // AddDe stores a new quota in both .de and .lizi, so each child table is checked
                // in both files against the same expected text.
                foreach (string path in new[] { SQLiteDBHelper.de, SQLiteDBHelper.lizi })
                {
                    // The order by id clause keeps the order of insertion: main material Mid1 with
                    // quantity 2.0 first, then auxiliary Mid3 with 1.0. Rows joins the two rows
                    // with "|".
                    Assert.Equal("主材 " + s.Mid1 + " 2.0|辅材 " + s.Mid3 + " 1.0", Rows(path, "select mMaterSort||' '||mid||' '||mNum from sm_d2m where did=" + did + " order by id"));
                    // Only the trade's labour row is complete (the default 9/10/11 rows have no hours).
                    Assert.Equal(s.Wid + " 2.0", Rows(path, "select wid||' '||manHour from sm_d2p where did=" + did));
                    // One machine row with the quantity 1.5 that FillNewQuota typed into the mach
                    // grid.
                    Assert.Equal(s.Mhid + " 1.5", Rows(path, "select mhid||' '||mNum from sm_d2j where did=" + did));
                }
            });
        }

        [Fact]
        public void AddDeEditsQuotaAndDeletesMaterialLabourAndMachinery()
        {
            Run(SQLiteDBHelper.de, s =>
            {
                // The seeded quota sits in the 定额库 library of s.Path, which is .de for this test.
                string did = s.Seed("定额库");
                EditsAndDeletesMaterialLabourAndMachinery<AddDe>(Ui.Menu<DingE>("定额", "定额中心"), did, s);
                // For AddDe, the whole edit-and-delete run is expected to yield exactly one text,
                // 确定删除. The AddDe2 variant makes no such check.
                Assert.Equal("确定删除", Ui.Messages.Single());
            });
        }

        [Fact]
        public void AddDeSwapsMainAndAuxiliaryMaterial()
        {
            Run(SQLiteDBHelper.de, s =>
            {
                string did = s.Seed("定额库");
                DingE list = Ui.Menu<DingE>("定额", "定额中心");
                Drive<AddDe>(() => Pick(list, did, "修改定额ToolStripMenuItem_Click"), de =>
                {
                    // In the seeded quota, row 0 of MainMater is Mid1 with quantity 2. This row is
                    // the one moved by the swap.
                    Select(de, "tab1", "MainMater", 0);
                    Ui.Call(de, "主辅材互换ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Equal(1, Grid(de, "MainMater").Rows.Count);
                    Assert.Equal(2, Grid(de, "SubMater").Rows.Count);
                    // After the swap, main holds only Mid2, and the auxiliary grid holds Mid3
                    // followed by Mid1. The auxiliary market is Mid1 at 12.5×2 = 25 plus Mid3 at
                    // 5×1 = 5.
                    Assert.Equal(25 + 5.0, Total(de, "dSubMarket"), 6);
                });
                // No save button is pressed before Drive closes the editor. Even so, Mid1's stored
                // sort is expected to be 辅材, so the swap must reach sm_d2m in .de by itself.
                Assert.Equal("辅材", Row(SQLiteDBHelper.de, "select mMaterSort from sm_d2m where did=" + did + " and mid=" + s.Mid1)[0]);
            });
        }

        [Fact]
        public void AddDeViewsQuotaAndItsMaterial()
        {
            Run(SQLiteDBHelper.de, s =>
            {
                string did = s.Seed("定额库");
                DingE list = Ui.Menu<DingE>("定额", "定额中心");
                Form material = null;
                Drive<AddDe>(() => Pick(list, did, "查看定额ToolStripMenuItem_Click"), de =>
                {
                    Assert.Equal("名" + s.Tag, Ui.Get<Control>(de, "dName").Text);
                    // In view mode, both buttonX1 and buttonX3 are hidden.
                    Assert.False(Ui.Get<Button>(de, "buttonX1").Visible || Ui.Get<Button>(de, "buttonX3").Visible);
                    // The seeded quota's market total is Mid1 25, plus Mid2 25×1.5 = 37.5, plus
                    // Mid3 5, plus labour 275, plus machine 60, which equals 402.5.
                    Assert.Equal(365 + 37.5, Total(de, "dTotalMarket"), 6);
                    Select(de, "tab1", "MainMater", 0);
                    // This lambda is queued for the material form that the next call opens. It
                    // keeps that form in material and closes it, so the handler call returns.
                    Ui.Dialogs.Enqueue(f => { material = f; f.Close(); });
                    Ui.Call(de, "查看材料ToolStripMenuItem_Click", null, EventArgs.Empty);
                });
                // The material is viewed in decailiao here. AddDe2 uses decailiao2 instead, as
                // checked in its own test.
                Assert.IsType<decailiao>(material);
                Assert.Equal("编辑材料", material.Text);
                // The material form's mid field holds, as text, the material of the pressed row 0,
                // which is Mid1.
                Assert.Equal(s.Mid1.ToString(), Ui.Get<string>(material, "mid"));
            });
        }

        [Fact]
        public void AddDeRefusesMissingCategoryTradeUnitOrUnchangedName()
        {
            Run(SQLiteDBHelper.de, s =>
            {
                string did = s.Seed("定额库");
                DingE list = Ui.Menu<DingE>("定额", "定额中心");
                Drive<AddDe>(() => Ui.Call(list, "增加定额ToolStripMenuItem_Click", null, EventArgs.Empty), de =>
                {
                    // The expected texts at the end arrive in this order. First, the empty editor
                    // saved with buttonX1 lacks a big category. Then, with a category but no
                    // trade, both buttonX1 and buttonX3 ask for a trade. Then buttonX3 with an
                    // empty unit asks for one. The last text comes from the second editor.
                    Ui.Get<Button>(de, "buttonX1").PerformClick();
                    Ui.Get<Control>(de, "dBigSort").Text = "大" + s.Tag;
                    Ui.Get<Button>(de, "buttonX1").PerformClick();
                    Ui.Get<Button>(de, "buttonX3").PerformClick();
                    ChooseTrade(de, s.Wid);
                    // A new name is given so that the empty unit is the reason for refusal. The
                    // name 名 plus Tag would clash with the seeded quota.
                    Ui.Get<Control>(de, "dName").Text = "名" + s.Tag + "新";
                    Ui.Get<Control>(de, "dUnit").Text = "";
                    Ui.Get<Button>(de, "buttonX3").PerformClick();
                });
                // The seeded quota is reopened and added again through buttonX3 with its name
                // unchanged. This meets the duplicate-name refusal, which is the fifth expected
                // text.
                Drive<AddDe>(() => Pick(list, did, "修改定额ToolStripMenuItem_Click"), de => Ui.Get<Button>(de, "buttonX3").PerformClick());
                Assert.Equal(new[] { "大类名称不能为空", "请选择定额工种！", "请选择定额工种！", "请填写计价单位", "该定额已存在请重新命名项目名称" }, Ui.Messages);
                // Only the seeded quota of this trade remains stored, so none of the refused
                // attempts wrote a row.
                Assert.Equal("1", Rows(SQLiteDBHelper.de, "select count(*) from sm_d where dRegion='" + s.Trade + "'"));
            });
        }

        [Fact]
        public void AddDeNumbersQuotasPastNine()
        {
            Run(SQLiteDBHelper.de, s =>
            {
                DingE list = Ui.Menu<DingE>("定额", "定额中心");
                // A bare quota numbered Wid2-9 makes 9 the trade's highest number before the
                // editor opens.
                Db(SQLiteDBHelper.de).ExecuteNonQuery("insert into sm_d(did,dNum,dRegion,dBigSort,dName) values(" + s.Random() + ",'" + s.Wid2 + "-9','" + s.Trade + "','大','九')");
                Drive<AddDe>(() => Ui.Call(list, "增加定额ToolStripMenuItem_Click", null, EventArgs.Empty), de =>
                {
                    ChooseTrade(de, s.Wid);
                    // The title is 定额 followed by the next number. For example, wid 37 after 37-9
                    // gives "定额37-10".
                    Assert.Equal("定额" + s.Wid2 + "-10", de.Text);
                    Ui.Get<Control>(de, "dBigSort").Text = "大";
                    Ui.Get<Button>(de, "buttonX1").PerformClick();
                });
                Drive<AddDe>(() => Ui.Call(list, "增加定额ToolStripMenuItem_Click", null, EventArgs.Empty), de =>
                {
                    ChooseTrade(de, s.Wid);
                    // With -9 and -10 now stored, "-9" is still the larger of the two as text.
                    // Expecting -11 therefore shows that the editor compares the numbers as
                    // numbers.
                    Assert.Equal("定额" + s.Wid2 + "-11", de.Text);
                    Ui.Get<Control>(de, "dBigSort").Text = "大";
                    Ui.Get<Control>(de, "dUnit").Text = "m";
                    // 增 加 numbers the copy again before saving it.
                    Ui.Get<Button>(de, "buttonX3").PerformClick();
                });
                // The rowid order is insert order: the bare row, the first save, then the buttonX3
                // save.
                Assert.Equal(s.Wid2 + "-9|" + s.Wid2 + "-10|" + s.Wid2 + "-11", Rows(SQLiteDBHelper.de, "select dNum from sm_d where dRegion='" + s.Trade + "' order by rowid"));
            });
        }

        [Fact]
        public void AddDeGivesDeletedRowsSettingsOnlyToTheReplacingMaterial()
        {
            Run(SQLiteDBHelper.de, s =>
            {
                DingE list = Ui.Menu<DingE>("定额", "定额中心");
                // Replace runs on a brand-new quota, so its grids start empty.
                Drive<AddDe>(() => Ui.Call(list, "增加定额ToolStripMenuItem_Click", null, EventArgs.Empty), de => Replace(de, s));
            });
        }

        [Fact]
        public void AddDeReopenedQuotaShowsOwnColumnsAndLabourTotals()
        {
            Run(SQLiteDBHelper.de, s =>
            {
                string did = s.Seed("定额库");
                DingE list = Ui.Menu<DingE>("定额", "定额中心");
                // Labour runs on the seeded quota reopened for edit, so the grids are filled from
                // the stored rows.
                Drive<AddDe>(() => Pick(list, did, "修改定额ToolStripMenuItem_Click"), de => Labour(de, s));
            });
        }

        [Fact]
        public void AddDeAddsMaterialWhileACellIsInEdit()
        {
            Run(SQLiteDBHelper.de, s =>
            {
                string did = s.Seed("定额库");
                DingE list = Ui.Menu<DingE>("定额", "定额中心");
                Drive<AddDe>(() => Pick(list, did, "修改定额ToolStripMenuItem_Click"), de =>
                {
                    // Mono starts editing a selected cell that is right-clicked again.
                    DataGridView aux = Grid(de, "SubMater");
                    // Auxiliary row 0 holds Mid3. Its mNum cell is made current and put into edit
                    // before the add.
                    Select(de, "tab2", "SubMater", 0);
                    aux.CurrentCell = aux.Rows[0].Cells["mNum"];
                    Assert.True(aux.BeginEdit(true));
                    // The new material is added while the cell is still in edit.
                    AddMaterial(de, s.Mid4);
                    Ui.Pump();
                    // After pumping, the auxiliary grid lists Mid3 and then Mid4. The added
                    // material is appended, not lost, and it does not overwrite the row being
                    // edited.
                    Assert.Equal(new[] { s.Mid3, s.Mid4 }, aux.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["mid"].Value)).ToArray());
                });
            });
        }

        [Fact]
        public void AddDeLinksASubQuotaDoubleClickedInItsQuotaList()
        {
            Run(SQLiteDBHelper.de, s =>
            {
                // Two quotas are seeded in the same trade: did is the one edited, and sub is the
                // one linked into it.
                string did = s.Seed("定额库"), sub = s.Seed("定额库");
                DingE list = Ui.Menu<DingE>("定额", "定额中心");
                // The picker DingE is shown modally from inside the editor. Nesting Drive works
                // because the outer body already runs from the editor's own message loop.
                Drive<AddDe>(() => Pick(list, did, "修改定额ToolStripMenuItem_Click"), de =>
                    Drive<DingE>(() => Ui.Call(de, "添加定额ToolStripMenuItem1_Click", null, EventArgs.Empty), picker =>
                    {
                        DataGridView grid = Grid(picker, "dataGridViewX1");
                        // The picker's list may still be filling, so the test waits until sub's
                        // row appears before looking it up.
                        Ui.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["did"].Value) == sub));
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["did"].Value) == sub);
                        grid.ClearSelection();
                        row.Selected = true;
                        // The row is selected and pressed in column 2 first. The double click that
                        // follows is what links the sub-quota.
                        Ui.Call(picker, "dataGridViewX1_CellMouseDown", grid, Mouse(2, row.Index));
                        Ui.Call(picker, "dataGridViewX1_CellMouseDoubleClick", grid, Mouse(2, row.Index));
                    }));
                // sm_d2d links the quota's did to the linked oid. Exactly one link, to sub, is
                // expected; more than one would be joined with "|".
                Assert.Equal(sub, Rows(SQLiteDBHelper.de, "select oid from sm_d2d where did=" + did));
                // No p_ysh row whose sortname is this quota's did is expected.
                Assert.Equal("0", Rows(SQLiteDBHelper.de, "select count(*) from p_ysh where sortname='" + did + "'"));
            });
        }

        // ---- AddDe2 -----------------------------------------------------------------------

        [Fact]
        public void AddDe2CreatesQuotaInItsLibrary()
        {
            Run(SQLiteDBHelper.lizi, s =>
            {
                // Each AddDe2 test makes its own library in .lizi, named 库 plus Tag.
                string library = s.Library();
                InLibrary(library, list => Drive<AddDe2>(() => Ui.Call(list, "增加定额ToolStripMenuItem_Click", null, EventArgs.Empty), de =>
                {
                    // An editor opened from a library starts with that library in comboBoxEx3. It
                    // is then switched to 定额库, so the same expected values as in the AddDe test
                    // apply.
                    Assert.Equal(library, Ui.Get<Control>(de, "comboBoxEx3").Text);
                    Ui.Get<Control>(de, "comboBoxEx3").Text = "定额库";
                    FillNewQuota(de, s);
                }));
                DataRow d = Row(SQLiteDBHelper.lizi, "select * from sm_d where dname='名" + s.Tag + "'");
                Assert.Equal(new object[] { "定额库", "油漆", s.Wid2 + "-0", s.Trade, "大" + s.Tag, "小" + s.Tag, "说明" + s.Tag, "预算" + s.Tag, "施工" + s.Tag, "m2" },
                    new[] { "dming", "jd", "dNum", "dRegion", "dBigSort", "dSmallSort", "dExplain", "dBudgetExplain", "dStructExplain", "dUnit" }.Select(c => d[c]).ToArray());
                string did = d["did"].ToString();
                // The same child rows as in the AddDe test, checked only in .lizi.
                Assert.Equal("主材 " + s.Mid1 + " 2.0|辅材 " + s.Mid3 + " 1.0", Rows(SQLiteDBHelper.lizi, "select mMaterSort||' '||mid||' '||mNum from sm_d2m where did=" + did + " order by id"));
                Assert.Equal(s.Wid + " 2.0", Rows(SQLiteDBHelper.lizi, "select wid||' '||manHour from sm_d2p where did=" + did));
                Assert.Equal(s.Mhid + " 1.5", Rows(SQLiteDBHelper.lizi, "select mhid||' '||mNum from sm_d2j where did=" + did));
                // AddDe2 stores only in .lizi: no row with this did may appear in .de.
                Assert.Equal("0", Rows(SQLiteDBHelper.de, "select count(*) from sm_d where did=" + did));
            });
        }

        [Fact]
        public void AddDe2EditsQuotaAndDeletesMaterialLabourAndMachinery()
        {
            Run(SQLiteDBHelper.lizi, s =>
            {
                string library = s.Library();
                // For AddDe2 tests s.Path is .lizi, so the quota is seeded there inside the test's
                // own library.
                string did = s.Seed(library);
                InLibrary(library, list => EditsAndDeletesMaterialLabourAndMachinery<AddDe2>(list, did, s));
            });
        }

        [Fact]
        public void AddDe2SwapsAuxiliaryToMainAndViewsQuota()
        {
            Run(SQLiteDBHelper.lizi, s =>
            {
                string library = s.Library();
                string did = s.Seed(library);
                Form material = null;
                InLibrary(library, list =>
                {
                    Drive<AddDe2>(() => Pick(list, did, "修改定额ToolStripMenuItem_Click"), de =>
                    {
                        // Auxiliary row 0 is Mid3. Here the swap handler is named 主辅互换, unlike
                        // AddDe's 主辅材互换.
                        Select(de, "tab2", "SubMater", 0);
                        Ui.Call(de, "主辅互换ToolStripMenuItem_Click", null, EventArgs.Empty);
                        // All three seeded materials are now main, and the auxiliary grid is
                        // empty.
                        Assert.Equal(3, Grid(de, "MainMater").Rows.Count);
                        Assert.Equal(0, Grid(de, "SubMater").Rows.Count);
                    });
                    Drive<AddDe2>(() => Pick(list, did, "查看定额ToolStripMenuItem_Click"), de =>
                    {
                        Assert.False(Ui.Get<Button>(de, "buttonX1").Visible || Ui.Get<Button>(de, "buttonX3").Visible);
                        // The market total stays at 402.5, because Mid3 keeps quantity 1 and price
                        // 5 after becoming a main material.
                        Assert.Equal(365 + 37.5, Total(de, "dTotalMarket"), 6);
                        // Mid3 is now the third main row, at index 2.
                        Select(de, "tab1", "MainMater", 2);
                        Ui.Dialogs.Enqueue(f => { material = f; f.Close(); });
                        Ui.Call(de, "查看材料ToolStripMenuItem_Click", null, EventArgs.Empty);
                    });
                });
                // As in the AddDe swap test, no save is pressed, yet the stored sort of Mid3 is
                // expected to be 主材.
                Assert.Equal("主材", Row(SQLiteDBHelper.lizi, "select mMaterSort from sm_d2m where did=" + did + " and mid=" + s.Mid3)[0]);
                Assert.IsType<decailiao2>(material);
                Assert.Equal("编辑材料", material.Text);
            });
        }

        [Fact]
        public void AddDe2RefusesMissingLibraryTradeOrUnitAndNumbersPastNine()
        {
            Run(SQLiteDBHelper.lizi, s =>
            {
                string library = s.Library();
                // A bare quota numbered Wid2-9 in the test's library gives the trade a highest
                // number of 9.
                Db(SQLiteDBHelper.lizi).ExecuteNonQuery("insert into sm_d(did,dming,dNum,dRegion,dBigSort,dName) values(" + s.Random() + ",'" + library + "','" + s.Wid2 + "-9','" + s.Trade + "','大','九')");
                InLibrary(library, list =>
                {
                    Drive<AddDe2>(() => Ui.Call(list, "增加定额ToolStripMenuItem_Click", null, EventArgs.Empty), de =>
                    {
                        Control libraries = Ui.Get<Control>(de, "comboBoxEx3");
                        ((ComboBox)libraries).SelectedIndex = -1;
                        libraries.Text = "";
                        // The first expected text, 请选择定额库！, comes from this click.
                        Ui.Get<Button>(de, "buttonX1").PerformClick();
                        libraries.Text = library;
                        // With the library restored, this click and the buttonX3 click after it
                        // both ask for a trade.
                        Ui.Get<Button>(de, "buttonX1").PerformClick();
                        Ui.Get<Button>(de, "buttonX3").PerformClick();
                        ChooseTrade(de, s.Wid);
                        Assert.Equal("定额" + s.Wid2 + "-10", de.Text);
                        // The trade is set but the unit is still empty, so this click gives
                        // 请填写计价单位.
                        Ui.Get<Button>(de, "buttonX3").PerformClick();
                        Ui.Get<Control>(de, "dUnit").Text = "m";
                        // With unit "m", buttonX1 stores the quota numbered -10.
                        Ui.Get<Button>(de, "buttonX1").PerformClick();
                    });
                    Drive<AddDe2>(() => Ui.Call(list, "增加定额ToolStripMenuItem_Click", null, EventArgs.Empty), de =>
                    {
                        ChooseTrade(de, s.Wid);
                        // With -9 and -10 stored, the next number must still be -11, as in the
                        // AddDe numbering test.
                        Assert.Equal("定额" + s.Wid2 + "-11", de.Text);
                        Ui.Get<Control>(de, "dUnit").Text = "m";
                        Ui.Get<Button>(de, "buttonX3").PerformClick();
                    });
                });
                // Unlike AddDe, no big-category refusal is expected. dBigSort is never filled
                // here, yet both saves go through.
                Assert.Equal(new[] { "请选择定额库！", "请选择定额工种！", "请选择定额工种！", "请填写计价单位" }, Ui.Messages);
                // The three numbers in insert order: the bare row, the buttonX1 save, then the
                // buttonX3 save.
                Assert.Equal(s.Wid2 + "-9|" + s.Wid2 + "-10|" + s.Wid2 + "-11", Rows(SQLiteDBHelper.lizi, "select dNum from sm_d where dRegion='" + s.Trade + "' order by rowid"));
            });
        }

        [Fact]
        public void AddDe2GivesDeletedRowsSettingsOnlyToTheReplacingMaterial()
        {
            Run(SQLiteDBHelper.lizi, s =>
            {
                string library = s.Library();
                // Replace runs on a brand-new AddDe2 quota inside the test's library.
                InLibrary(library, list => Drive<AddDe2>(() => Ui.Call(list, "增加定额ToolStripMenuItem_Click", null, EventArgs.Empty), de => Replace(de, s)));
            });
        }

        [Fact]
        public void AddDe2ReopenedQuotaShowsOwnColumnsAndLabourTotals()
        {
            Run(SQLiteDBHelper.lizi, s =>
            {
                string library = s.Library();
                string did = s.Seed(library);
                // Labour runs on the quota seeded in the test's library and reopened for edit.
                InLibrary(library, list => Drive<AddDe2>(() => Pick(list, did, "修改定额ToolStripMenuItem_Click"), de => Labour(de, s)));
            });
        }

        [Fact]
        public void AddDe2MaterialPickerAddsNothingBeforeARowIsPressed()
        {
            Run(SQLiteDBHelper.lizi, s =>
            {
                string library = s.Library();
                InLibrary(library, list => Drive<AddDe2>(() => Ui.Call(list, "增加定额ToolStripMenuItem_Click", null, EventArgs.Empty), de =>
                {
                    // The box is checked as it is before a main-material add, so any material
                    // added would land in MainMater.
                    Ui.Get<CheckBox>(de, "checkBoxX1").Checked = true;
                    Ui.Call(de, "添加材料ToolStripMenuItem_Click", null, EventArgs.Empty);
                    // The picker is taken as the last open cail2. Its catalogue is not reset here,
                    // because no row is looked up.
                    Form picker = Application.OpenForms.OfType<cail2>().Last();
                    // 加入预算书 is called without first pressing a row.
                    Ui.Call(picker, "加入预算书ToolStripMenuItem_Click", null, EventArgs.Empty);
                    picker.Close();
                    // The main grid must stay empty, because no row was pressed in the picker.
                    Assert.Equal(0, Grid(de, "MainMater").Rows.Count);
                }));
            });
        }

        // ---- shared steps -----------------------------------------------------------------

        /// <summary>Runs a test on the UI thread with its own trade, materials and machine.</summary>
        static void Run(string path, Action<Setup> test)
        {
            Ui.Run(() =>
            {
                // The using block disposes Setup even when the test throws, so the trade and its
                // quotas are removed and its wid can be picked again.
                using (Setup s = new Setup(path))
                    test(s);
            });
        }

        /// <summary>
        /// Fills a new quota: trade, names, notes, stage, a main and an auxiliary material from the
        /// picker, the trade's labour hours and a machine; checks the totals follow; saves.
        /// </summary>
        static void FillNewQuota(Form de, Setup s)
        {
            // The trade is chosen first. The labour grid then offers rows 9, 10 and 11 plus the
            // trade's row, and the number in the title follows the trade.
            ChooseTrade(de, s.Wid);
            DataGridView labour = Grid(de, "ManPower");
            // The ids are sorted, so the trade's wid, which lies between 12 and 99, comes last.
            // For example: {9, 10, 11, 37}.
            Assert.Equal(new[] { 9, 10, 11, s.Wid }, labour.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["wid"].Value)).OrderBy(w => w).ToArray());
            Ui.Get<Control>(de, "dBigSort").Text = "大" + s.Tag;
            Ui.Get<Control>(de, "dSmallSort").Text = "小" + s.Tag;
            Ui.Get<Control>(de, "dName").Text = "名" + s.Tag;
            Ui.Get<Control>(de, "dExplain").Text = "说明" + s.Tag;
            Ui.Get<Control>(de, "dUnit").Text = "m2";
            Ui.Get<Control>(de, "dBudgetExplain").Text = "预算" + s.Tag;
            Ui.Get<Control>(de, "dStructExplain").Text = "施工" + s.Tag;
            Ui.Get<ComboBox>(de, "comboBoxEx4").SelectedIndex = 2;

            // With checkBoxX1 checked, the picked material lands in MainMater, as the next
            // assertion confirms. The twice flag also checks that the picker's duplicate refusal
            // leaves a single row.
            Ui.Get<CheckBox>(de, "checkBoxX1").Checked = true;
            AddMaterial(de, s.Mid1, true);
            Assert.Equal(1, Grid(de, "MainMater").Rows.Count);
            Type(Grid(de, "MainMater"), 0, "mNum", "2");
            // checkBoxX2 is checked before the auxiliary add, and the material lands in SubMater
            // row 0, which is typed next.
            Ui.Get<CheckBox>(de, "checkBoxX2").Checked = true;
            AddMaterial(de, s.Mid3);
            Type(Grid(de, "SubMater"), 0, "mNum", "1");
            // Tab ta holds the ManPower grid. It is shown before its cells are typed into.
            Show(de, "ta");
            // an error rate typed before any hours (cost and total still blank) changes nothing else
            Type(labour, labour.Rows.Cast<DataGridViewRow>().First(r => r.Cells["wid"].Value.ToString() == "9").Index, "pError", "5");
            // Only the trade's row gets hours: 2 hours at price 100 with a 10 % error gives a cost
            // of 100×2×1.1 = 220.
            Type(labour, labour.Rows.Cast<DataGridViewRow>().First(r => r.Cells["wid"].Value.ToString() == s.Wid.ToString()).Index, "manHour", "2");
            Ui.Get<CheckBox>(de, "checkBoxX3").Checked = true;
            // checkBoxX3 is checked before the machine picker opens. The machine's row is pressed
            // and then added twice: the second add must be refused with 已经添加, leaving one mach
            // row.
            Drive<machCenter2>(() => Ui.Call(de, "添加ToolStripMenuItem_Click", null, EventArgs.Empty), f =>
            {
                DataGridView machines = Grid(f, "dataGridViewX1");
                int row = machines.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["mhid"].Value) == s.Mhid).Index;
                Ui.Call(f, "dataGridViewX1_CellMouseDown", machines, Mouse(1, row));
                Ui.Call(f, "加入定额ToolStripMenuItem_Click", null, EventArgs.Empty);
                Ui.Call(f, "加入定额ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("已经添加", Ui.Messages.Last());
            });
            // The single machine row gets quantity 1.5, which gives a market of 40×1.5 = 60 and a
            // cost of 30×1.5 = 45.
            Type(Grid(de, "mach"), 0, "mNum", "1.5");

            // main 12.5*2, aux 5*1, labour 100*2*1.1/0.8, machine 40*1.5; costs 10*2, 4*1, 100*2*1.1, 30*1.5
            Assert.Equal(new[] { 25, 5, 275, 60, 365.0 }, new[] { "dMainMarket", "dSubMarket", "dManpowerMarket", "machMarket", "dTotalMarket" }.Select(n => Total(de, n)).ToArray());
            Assert.Equal(new[] { 20, 4, 220, 45, 289.0 }, new[] { "dMainCost", "dSubCost", "dManpowerCost", "machCost", "dTotalCost" }.Select(n => Total(de, n)).ToArray());
            // The profit is the market-over-cost margin: (365 − 289) / 365 = 76/365 ≈ 0.2082,
            // shown as the percentage "20.82".
            Assert.Equal("20.82", Ui.Get<Control>(de, "dProfit").Text);
            // buttonX1 saves the quota. The callers' database assertions rely on this save.
            Ui.Get<Button>(de, "buttonX1").PerformClick();
        }

        /// <summary>
        /// Opens the seeded quota for edit from its list, deletes its second main material, the
        /// cleaner's labour row and its machine (the totals follow), renames it and saves; checks
        /// what is stored.
        /// </summary>
        static void EditsAndDeletesMaterialLabourAndMachinery<T>(Form list, string did, Setup s) where T : Form
        {
            // T is the editor type (AddDe or AddDe2), and list is the quota list it is opened from
            // (DingE or DingE2).
            Drive<T>(() => Pick(list, did, "修改定额ToolStripMenuItem_Click"), de =>
            {
                Assert.Equal("修改定额", de.Text);
                // The seeded cost is Mid1 20, plus Mid2 20×1.5 = 30, plus Mid3 4, plus labour 220,
                // plus machine 45, which equals 319.
                Assert.Equal(289 + 30.0, Total(de, "dTotalCost"), 6);
                // Main row 1 is Mid2. Deleting it removes 37.5 of market and 30 of cost: main 62.5
                // → 25, total cost 319 → 289.
                Select(de, "tab1", "MainMater", 1);
                Ui.Call(de, "删除材料ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(25.0, Total(de, "dMainMarket"), 6);
                Assert.Equal(289.0, Total(de, "dTotalCost"), 6);
                // This selects the cleaner's row, wid 9, which has 1 hour at price 0.
                Select(de, "ta", "ManPower", Grid(de, "ManPower").Rows.Cast<DataGridViewRow>().First(r => r.Cells["wid"].Value.ToString() == "9").Index);
                // DialogResult.Yes is queued before the labour delete. It is the only delete in
                // this run preceded by one.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Call(de, "删除人工ToolStripMenuItem_Click", null, EventArgs.Empty);
                Select(de, "tab5", "mach", 0);
                Ui.Call(de, "删除机械ToolStripMenuItem_Click", null, EventArgs.Empty);
                // With the only machine row deleted, its market of 60 and its cost of 45 both fall
                // to 0.
                Assert.Equal(0.0, Total(de, "machMarket") + Total(de, "machCost"), 6);
                Ui.Get<Control>(de, "dName").Text = "改" + s.Tag;
                Ui.Get<Button>(de, "buttonX1").PerformClick();
            });
            Assert.Equal("改" + s.Tag, Row(s.Path, "select dname from sm_d where did=" + did)[0]);
            // The stored materials are Mid1 and Mid3 in id order, so Mid2's deletion was saved.
            Assert.Equal(s.Mid1 + "|" + s.Mid3, Rows(s.Path, "select mid from sm_d2m where did=" + did + " order by id"));
            Assert.Equal(s.Wid.ToString(), Rows(s.Path, "select wid from sm_d2p where did=" + did));
            // Rows returns "" when no row matches, so this means no machine is stored for the
            // quota.
            Assert.Equal("", Rows(s.Path, "select mhid from sm_d2j where did=" + did));
        }

        /// <summary>
        /// Two materials with typed quantities; the second is deleted and replaced: the
        /// replacement takes the deleted row's quantity, wastage and supply (and its 小计 follows),
        /// the first row keeps its own, and a material added after that starts empty.
        /// </summary>
        static void Replace(Form de, Setup s)
        {
            // The trade is chosen first, as in FillNewQuota.
            ChooseTrade(de, s.Wid);
            Ui.Get<CheckBox>(de, "checkBoxX1").Checked = true;
            DataGridView main = Grid(de, "MainMater");
            // Both materials go to MainMater, because checkBoxX1 is checked.
            AddMaterial(de, s.Mid1);
            AddMaterial(de, s.Mid2);
            Assert.Equal(2, main.Rows.Count);
            Type(main, 0, "mNum", "2");
            Type(main, 1, "mNum", "3");
            Type(main, 1, "mWastageRatio", "5");
            // Row 1's supply is written straight into the cell value, not typed.
            main.Rows[1].Cells["mGiveSort"].Value = "成品";
            Select(de, "tab1", "MainMater", 1);
            // This deletes row 1 (Mid2), which carries quantity 3, wastage 5 and supply 成品.
            Ui.Call(de, "删除材料ToolStripMenuItem_Click", null, EventArgs.Empty);
            // Mid3 takes the deleted row's place and should inherit 3, 5 and 成品.
            AddMaterial(de, s.Mid3);
            // Mid4 is added after that and should start with 0, 0 and 乙供: the deleted row's
            // settings are given out only once.
            AddMaterial(de, s.Mid4);
            Assert.Equal(new[] { s.Mid1 + " 2 0 乙供", s.Mid3 + " 3 5 成品", s.Mid4 + " 0 0 乙供" },
                main.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["mid"].Value + " " + r.Cells["mNum"].Value + " " + Convert.ToDecimal(r.Cells["mWastageRatio"].Value).ToString("0.##") + " " + r.Cells["mGiveSort"].Value).ToArray());
            // The replacement's 小计 counts as typing its quantity would: 5 × 3 × 1.05.
            Assert.Equal(25 + 15.75, Total(de, "dMainMarket"), 6);
        }

        /// <summary>
        /// A seeded quota reopened for edit: its grids hold only the editor's columns, the labour
        /// totals are the same before and after the 人工 tab is first shown, 工日单价 refuses
        /// typing, and a typed 人工价格 300 (cost 200, error 10 %) sets the profit to 80/300.
        /// </summary>
        static void Labour(Form de, Setup s)
        {
            // These are the expected column counts of MainMater, SubMater, ManPower and mach after
            // reopening. A column taken over from the stored tables would raise a count.
            Assert.Equal(new[] { 15, 15, 11, 13 }, new[] { "MainMater", "SubMater", "ManPower", "mach" }.Select(g => Grid(de, g).ColumnCount).ToArray());
            string[] totals = { "dManpowerMarket", "dManpowerCost", "dTotalMarket" };
            // 275 is 100×2×1.1/0.8 for the trade's row, and the cleaner's row adds 0. 220 is
            // 100×2×1.1. 402.5 is the seeded market total.
            Assert.Equal(new[] { 275, 220, 402.5 }, totals.Select(n => Total(de, n)).ToArray());
            Show(de, "ta");
            Ui.Pump();
            // Showing tab ta and pumping messages must leave all three totals exactly as before.
            Assert.Equal(new[] { 275, 220, 402.5 }, totals.Select(n => Total(de, n)).ToArray());
            DataGridView labour = Grid(de, "ManPower");
            int row = labour.Rows.Cast<DataGridViewRow>().First(r => r.Cells["wid"].Value.ToString() == s.Wid.ToString()).Index;
            labour.CurrentCell = labour.Rows[row].Cells["pPrice"];
            // BeginEdit returns false for pPrice, so 工日单价 cannot be typed.
            Assert.False(labour.BeginEdit(true));
            Type(labour, row, "pTotal", "300");
            // The typed 人工价格 of 300 against a cost of 220 gives (300 − 220) / 300 = 80/300, so
            // pProfit holds 26.666…, which is 80/3.
            Assert.Equal(80 / 3.0, Convert.ToDouble(labour.Rows[row].Cells["pProfit"].Value), 6);
        }

        /// <summary>Opens the library from 定额库 (its DingE2 is modal) and runs body in it.</summary>
        static void InLibrary(string library, Action<DingE2> body)
        {
            // The library window is opened through the 定额 menu's 定额库 item.
            dranoVia.ShowDeingeKu2 libraries = Ui.Menu<dranoVia.ShowDeingeKu2>("定额", "定额库");
            DataGridView grid = Grid(libraries, "dataGridViewX1");
            // Library names are compared after trimming. The test waits first, because the grid
            // may fill after the window opens.
            Ui.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["galnora"].Value).Trim() == library));
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["galnora"].Value).Trim() == library).Index;
            // Pressing column 1 of the library's row chooses that library for 查看定额.
            Ui.Call(libraries, "dataGridViewX1_CellMouseDown", grid, Mouse(1, row));
            // DingE2 is shown modally, so body runs inside its loop through Drive, and the window
            // is closed afterwards.
            Drive<DingE2>(() => Ui.Call(libraries, "查看定额ToolStripMenuItem_Click", null, EventArgs.Empty), body);
        }

        /// <summary>Picks the quota's row in a quota list (DingE/DingE2) and runs one of its menu handlers.</summary>
        static void Pick(Form list, string did, string handler)
        {
            DataGridView grid = Grid(list, "dataGridViewX1");
            // The list's backgroundWorker1 must be idle before its rows are searched, so a load
            // still running cannot replace them in the middle of the lookup.
            System.ComponentModel.BackgroundWorker load = Ui.Get<System.ComponentModel.BackgroundWorker>(list, "backgroundWorker1");
            Ui.WaitFor(() => !load.IsBusy);
            // A list opened while the quota cache is filled shows it from the cache; 刷新 reloads.
            if (!grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["did"].Value) == did))
                Ui.Call(list, "刷新ToolStripMenuItem_Click", null, EventArgs.Empty);
            Ui.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["did"].Value) == did));
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["did"].Value) == did).Index;
            // Pressing the row in column 2 selects the quota for the handler that follows.
            Ui.Call(list, "dataGridViewX1_CellMouseDown", grid, Mouse(2, row));
            // The handler opens the editor modally. Callers therefore call Pick inside Drive's
            // open action.
            Ui.Call(list, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs open (which shows the form modally) and drives the form with body from the form's
        /// own message loop, so the dialogs it opens in turn are handled too.
        /// </summary>
        static void Drive<T>(Action open, Action<T> body) where T : Form
        {
            // ran and failed are set inside the form's message loop and read only after open
            // returns.
            bool ran = false;
            Exception failed = null;
            // BeginInvoke posts body to run later from the form's message loop, instead of inside
            // the call that hands the form over.
            Ui.Dialogs.Enqueue(f => f.BeginInvoke(new Action(() =>
            {
                ran = true;
                // Any exception from body is kept in failed rather than thrown inside the modal
                // loop. It is rethrown after open returns, wrapped with the form's type name.
                try { body((T)f); }
                catch (Exception ex) { failed = ex; }
                finally { if (!f.IsDisposed) f.Close(); }
            })));
            open();
            if (failed != null)
                throw new Exception(typeof(T).Name + " step failed", failed);
            // A false ran means the lambda never ran with the form, for example when the handler
            // refused to open it.
            Assert.True(ran, typeof(T).Name + " was not shown");
        }

        static void ChooseTrade(Form editor, int wid)
        {
            ComboBox region = Ui.Get<ComboBox>(editor, "dRegion");
            // The items are DataRowViews. FindIndex picks the row whose wid equals the trade, and
            // returns -1 (no selection) if none matches.
            region.SelectedIndex = region.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["wid"]) == wid);
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted in WinForms,
            // so the handler is called directly to run the editor's trade logic.
            Ui.Call(editor, "dRegion_SelectionChangeCommitted", region, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the material picker from the editor's menu and adds the material from its list;
        /// with twice, adds it again and the picker refuses the repeat.
        /// </summary>
        static void AddMaterial(Form editor, int mid, bool twice = false)
        {
            // The pickers keep their catalogue in a static table; start from the database.
            cail.table = null;
            cail2.table = null;
            // The picker stays open after this call returns. It is found below as the last open
            // cail or cail2 form.
            Ui.Call(editor, "添加材料ToolStripMenuItem_Click", null, EventArgs.Empty);
            Form picker = Application.OpenForms.Cast<Form>().Last(f => f is cail || f is cail2);
            DataGridView grid = Grid(picker, "dataGridViewX1");
            // The test waits for the material's row, because the picker fills its list from the
            // database after its static table is cleared.
            Ui.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["mid"].Value) == mid.ToString()));
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["mid"].Value) == mid.ToString()).Index;
            // Pressing column 1 selects the material, and 加入预算书 then adds it to the editor.
            Ui.Call(picker, "dataGridViewX1_CellMouseDown", grid, Mouse(1, row));
            Ui.Call(picker, "加入预算书ToolStripMenuItem_Click", null, EventArgs.Empty);
            if (twice)
            {
                Ui.Call(picker, "加入预算书ToolStripMenuItem_Click", null, EventArgs.Empty);
                // The repeated add must be refused with 材料已经添加.
                Assert.Equal("材料已经添加", Ui.Messages.Last());
            }
            // The picker is closed, so the next AddMaterial call finds a new one.
            picker.Close();
        }

        /// <summary>Selects the tab and presses a row of its grid, as a right click before the context menu does.</summary>
        static void Select(Form editor, string tab, string grid, int row)
        {
            Show(editor, tab);
            // The handler name is built from the grid name, for example MainMater_CellMouseDown,
            // and it receives a right-button press in column 1 of the row.
            Ui.Call(editor, grid + "_CellMouseDown", Grid(editor, grid), Mouse(1, row));
        }

        static void Show(Form editor, string tab)
        {
            // Tab control t gets the TabItem named tab as its selected tab. Grids on hidden tabs
            // are shown this way before use.
            Ui.Get<DevComponents.DotNetBar.TabControl>(editor, "t").SelectedTab = Ui.Get<TabItem>(editor, tab);
        }

        /// <summary>Types a value into a grid cell the way the user does (edit, then leave the cell).</summary>
        static void Type(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // If the cell is read-only, BeginEdit returns false and the assertion fails. A locked
            // cell therefore cannot pass silently.
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = text;
            // EndEdit commits the text, so the grid's end-of-edit events run as they do after a
            // user's edit.
            Assert.True(grid.EndEdit());
        }

        static DataGridViewCellMouseEventArgs Mouse(int column, int row)
        {
            // A right-button press with click count 1 at offset (0, 0) within the given column and
            // row.
            return new DataGridViewCellMouseEventArgs(column, row, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        }

        static DataGridView Grid(Form form, string name)
        {
            return Ui.Get<DataGridView>(form, name);
        }

        static double Total(Form editor, string name)
        {
            // Rounding to six places lets exact comparisons such as new[] { 25, 5, … } and 402.5
            // ignore floating-point noise.
            return Math.Round(Ui.Get<DoubleInput>(editor, name).Value, 6);
        }

        static SQLiteDBHelper Db(string path)
        {
            // A new helper is made for every query, against the given file path.
            return new SQLiteDBHelper(path);
        }

        static DataRow Row(string path, string sql)
        {
            // Single throws on zero rows or on more than one, so each use also checks uniqueness.
            return Db(path).ExecuteDataTable(sql).Rows.Cast<DataRow>().Single();
        }

        static string Rows(string path, string sql)
        {
            // The first column of each row is joined with "|". No rows gives "", and a DBNull
            // value becomes "".
            return string.Join("|", Db(path).ExecuteDataTable(sql).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])));
        }

        /// <summary>
        /// A test's own data in one database (AddDe reads .de, AddDe2 and the machine picker
        /// .lizi; both get the trade and the machine): a trade (wid 12-99, so the quota number
        /// prefix has two digits) with price 100, error 10 %, profit 20 %; materials 1 and 2
        /// (main) and 3 (aux) cost 10/20/4 at profit factor 1.2 (quota price 12.5/25/5), 4 spare;
        /// a machine costing 30, quota price 40.
        /// </summary>
        sealed class Setup : IDisposable
        {
            /// <summary>
            /// Eight hex characters from a new Guid, which keep this test's names (trade, machine,
            /// materials, library, quotas) apart from any other test's.
            /// </summary>
            public readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            public readonly string Path;
            public readonly int Wid, Mid1, Mid2, Mid3, Mid4;
            public readonly string Trade, Wid2, Mhid;
            /// <summary>
            /// The generator is static and shared. System.Random is not thread-safe, so every use
            /// is locked.
            /// </summary>
            static readonly Random random = new Random();

            public Setup(string path)
            {
                Path = path;
                Trade = "工" + Tag;
                Mhid = "J" + Tag;
                // A trade id no trade and no quota number uses yet (the databases may outlive a run).
                lock (random)
                    Wid = Enumerable.Range(12, 88).OrderBy(i => random.Next()).First(i => new[] { SQLiteDBHelper.de, SQLiteDBHelper.lizi }.All(p =>
                        Rows(p, "select wid from sm_w where wid=" + i + " union all select dNum from sm_d where dNum like '" + i + "-%'") == ""));
                // The "00" format keeps two digits. For 12 to 99 it equals the plain number, for
                // example 37 gives "37".
                Wid2 = Wid.ToString("00");
                foreach (string p in new[] { SQLiteDBHelper.de, SQLiteDBHelper.lizi })
                {
                    // The trade goes into both files, with profit 20, error 10 and price 100.
                    Db(p).ExecuteNonQuery("insert into sm_w(wid,wName,wProfit,pError,wPrice) values(" + Wid + ",'" + Trade + "',20,10,100)");
                    // The machine also goes into both files, with cost 30 and quota price 40.
                    Db(p).ExecuteNonQuery("insert into sm_mach(mhid,mName,mUnit,mPrice,mProfit,mDePrice,mRemPrice) values('" + Mhid + "','机" + Tag + "','台',30,0,40,40)");
                }
                // The materials go only into s.Path, with costs 10, 20, 4 and 1.
                Mid1 = Material(10);
                Mid2 = Material(20);
                Mid3 = Material(4);
                Mid4 = Material(1);
            }

            int Material(double cost)
            {
                // The next material id is the current maximum plus 1, or 1 when sm_dm is empty.
                int mid = Convert.ToInt32(Db(Path).ExecuteDataTable("select ifnull(max(mid),0)+1 from sm_dm").Rows[0][0]);
                Db(Path).ExecuteNonQuery("insert into sm_dm(mid,mClassfy,mName,mBrand,mUnitsS,mSort,mCost,mProfit,mMarket,mHit) values(" + mid + ",'类" + Tag + "','材" + mid + "','牌','m','小类'," + cost + ",1.2,1,0)");
                return mid;
            }

            /// <summary>Removes the trade and its quotas, so its id can serve again.</summary>
            public void Dispose()
            {
                foreach (string p in new[] { SQLiteDBHelper.de, SQLiteDBHelper.lizi })
                {
                    // The trade's quotas and the trade itself are deleted in both files. The
                    // constructor's free-id check reads only sm_w and sm_d, so the wid becomes
                    // available again.
                    Db(p).ExecuteNonQuery("delete from sm_d where dRegion='" + Trade + "'");
                    Db(p).ExecuteNonQuery("delete from sm_w where wid=" + Wid);
                }
            }

            public int Random()
            {
                // The number is between 100000 and 1999999999. It serves as the did of seeded and
                // bare quotas.
                lock (random)
                    return random.Next(100000, 2000000000);
            }

            public string Library()
            {
                string name = "库" + Tag;
                // The library row goes into .lizi's sm_dku, with type 报价定额库.
                Db(SQLiteDBHelper.lizi).ExecuteNonQuery("insert into sm_dku(galnora,x,content,type) values('" + name + "',1,'','报价定额库')");
                return name;
            }

            /// <summary>
            /// A stored quota: main materials 1 (2, no wastage) and 2 (1.5 at 0 %), aux 3 (1),
            /// trade labour 2 hours and cleaner (wid 9) 1 hour, the machine 1.5.
            /// </summary>
            public string Seed(string library)
            {
                int did = Random();
                SQLiteDBHelper db = Db(Path);
                // The quota is numbered Wid2-1 with jd 水电. Its name, 名 plus Tag, is the name the
                // refusal test repeats to hit the duplicate check.
                db.ExecuteNonQuery("insert into sm_d(did,dming,jd,dNum,dRegion,dBigSort,dSmallSort,dName,dUnit) values(" + did + ",'" + library + "','水电','" + Wid2 + "-1','" + Trade + "','大" + Tag + "','小','名" + Tag + "','m2')");
                // Mid1 and Mid2 are main materials, with quantities 2 and 1.5 and wastage 0.
                db.ExecuteNonQuery("insert into sm_d2m(did,mid,mNum,mGiveSort,mMaterSort,mWastageRatio) values(" + did + "," + Mid1 + ",2,'乙供','主材',0)");
                db.ExecuteNonQuery("insert into sm_d2m(did,mid,mNum,mGiveSort,mMaterSort,mWastageRatio) values(" + did + "," + Mid2 + ",1.5,'乙供','主材',0)");
                // Mid3 is the auxiliary material, with quantity 1.
                db.ExecuteNonQuery("insert into sm_d2m(did,mid,mNum,mGiveSort,mMaterSort,mWastageRatio) values(" + did + "," + Mid3 + ",1,'乙供','辅材',0)");
                db.ExecuteNonQuery("insert into sm_d2p(did,wid,manHour,pPrice,pError,pProfit) values(" + did + "," + Wid + ",2,100,10,20)");
                // The cleaner's row, wid 9, has price 0, so its single hour adds nothing to any
                // total.
                db.ExecuteNonQuery("insert into sm_d2p(did,wid,manHour,pPrice,pError,pProfit) values(" + did + ",9,1,0,0,0)");
                // The machine with quantity 1.5, giving a market of 60 and a cost of 45.
                db.ExecuteNonQuery("insert into sm_d2j(did,mhid,mNum) values(" + did + ",'" + Mhid + "',1.5)");
                return did.ToString();
            }
        }
    }
}
