/*
 * Drives the space-layout forms through their menu entries and event handlers against the de and
 * lizi SQLite files, and checks both the grids and the stored rows. Each test runs inside Ui.Run.
 * A dialog that a step will open is handled by a callback queued in Ui.Dialogs before that step,
 * and a message box by a result queued in Ui.Answers, while the texts shown are read back from
 * Ui.Messages. Rows are seeded directly with SQL under titles made by Unique. WaitFor holds each
 * step until the form's backgroundWorker1 has finished and its grid shows the expected rows.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using dranoVia;
using GalnoRa;
using Xunit;

namespace quanoLor.Tests
{
    /// <summary>Room spaces and measurements: showhs3, addhs3, showhs3s, addhs2, addhsfl2, yssgs.</summary>
    public class SpaceTests
    {
        /// <summary>
        /// Covers the add, edit and delete cycle of one space through the three context-menu items
        /// of showhs3.
        /// </summary>
        [Fact]
        public void SpacesAreAddedEditedAndDeletedWithConfirmation()
        {
            Ui.Run(() =>
            {
                // The random suffix keeps this title distinct from rows left by earlier runs, so
                // RowOf's Single finds exactly one match.
                string title = Unique("Room");
                showhs3 f = OpenSpaces();
                Ui.Dialogs.Enqueue(d =>
                {
                    addhs3 a = (addhs3)d;
                    Ui.Get<TextBoxX>(a, "name").Text = title;
                    Ui.Get<IntegerInput>(a, "xuhao").Value = 7;
                    Ui.Get<RichTextBox>(a, "richTextBox1").Text = "north side";
                    // The save button is pressed through Later, because the message box it raises
                    // must be answered after this handler has returned.
                    Later(a, Ui.Get<Button>(a, "buttonX1"));
                });
                Ui.Get<ToolStripMenuItem>(f, "添加ToolStripMenuItem").PerformClick();
                Assert.Contains("添加成功", Ui.Messages);
                int row = WaitForRow(f, title);
                DataRow saved = Q(SQLiteDBHelper.de, "select * from a_hs3 where title=@p", title).Rows[0];
                Assert.Equal("7", saved["xuhao"].ToString());
                Assert.Equal("north side", saved["content"].ToString());

                // Edit and delete both act on the row picked by this simulated press, so the row
                // must be pressed before the menu item is clicked.
                Click(f, row);
                Ui.Dialogs.Enqueue(d =>
                {
                    Assert.Equal(title, Ui.Get<TextBoxX>(d, "name").Text);
                    Ui.Get<TextBoxX>(d, "name").Text = title + "b";
                    Later(d, Ui.Get<Button>(d, "buttonX1"));
                });
                Ui.Get<ToolStripMenuItem>(f, "修改ToolStripMenuItem").PerformClick();
                Assert.Contains("更新成功", Ui.Messages);
                row = WaitForRow(f, title + "b");

                Click(f, row);
                Ui.Messages.Clear();
                // Yes answers the delete confirmation, which is why the expected messages are the
                // question followed by the success text.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Get<ToolStripMenuItem>(f, "删除ToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "确定要删除该空间吗？", "删除成功" }, Ui.Messages);
                Assert.Equal(0, Count(title + "b"));
            });
        }

        /// <summary>
        /// Saving the measurements sets the bchs3 flag in p_gai to 1, which disables buttonX2 and,
        /// after the form is reopened, stops deletion.
        /// </summary>
        [Fact]
        public void SaveSpacesLocksDeletionAndStoresMeasurements()
        {
            Ui.Run(() =>
            {
                string title = Unique("Locked");
                AddSpace(title);
                try
                {
                    showhs3 f = OpenSpaces();
                    Click(f, WaitForRow(f, title));
                    Ui.Get<DoubleInput>(f, "gs1").Value = 5;
                    // Yes answers the warning shown by buttonX2, and that warning is the only
                    // message expected.
                    Ui.Answers.Enqueue(DialogResult.Yes);
                    Ui.Get<Button>(f, "buttonX2").PerformClick();
                    Assert.Equal("保存后将不能删除空间，只能添加或修改！", Ui.Messages.Single());
                    Assert.False(Ui.Get<Button>(f, "buttonX2").Enabled);
                    Assert.Equal("5", Q(SQLiteDBHelper.de, "select gs1 from a_hs3 where title=@p", title).Rows[0][0].ToString());
                    // Both checks go to the database: gs1 is stored for the picked space and the
                    // lock flag is set.
                    Assert.Equal("1", Q(SQLiteDBHelper.de, "select bchs3 from p_gai").Rows[0][0].ToString());

                    f.Close();
                    f = OpenSpaces();
                    Assert.False(Ui.Get<Button>(f, "buttonX2").Enabled);
                    Click(f, WaitForRow(f, title));
                    Ui.Answers.Enqueue(DialogResult.Yes);
                    Ui.Get<ToolStripMenuItem>(f, "删除ToolStripMenuItem").PerformClick();
                    // With the lock set, the confirmation answered Yes is the only message, and
                    // the following count shows the row is still there.
                    Assert.Single(Ui.Messages);
                    Assert.Equal(1, Count(title));
                }
                finally
                {
                    // Runs even when an assertion fails, so the shared lock flag is reset and
                    // later tests can still delete spaces.
                    new SQLiteDBHelper(SQLiteDBHelper.de).ExecuteNonQuery("update p_gai set bchs3='0'");
                }
            });
        }

        /// <summary>
        /// The 18 inputs gs1 to gs18 feed the derived fields gs19 to gs24, and the loop checks that
        /// each input's own handler recomputes gs24.
        /// </summary>
        [Fact]
        public void MeasurementsDeriveLengthsAndAreasInEveryHandlerAndAreSaved()
        {
            Ui.Run(() =>
            {
                string title = Unique("Measured");
                AddSpace(title);
                showhs3 f = OpenSpaces();
                int row = WaitForRow(f, title);
                Click(f, row);
                Assert.Equal(title, Ui.Get<TextBoxX>(f, "textBoxX3").Text);
                // length, width, height; windows, doors, door openings, feature walls, cabinets (count, width, height)
                double[] v = { 4, 3, 2.8, 2, 1.5, 1.2, 1, 0.9, 2, 2, 0.8, 2.1, 1, 2.4, 2.6, 1, 1.2, 0.5 };
                for (int i = 0; i < v.Length; i++)
                    Ui.Get<DoubleInput>(f, "gs" + (i + 1)).Value = v[i];
                // The gross wall area is the perimeter times the height: 14 × 2.8 = 39.2.
                double gross = 14 * 2.8;
                // Each opening subtracts count × width × height: 3.6 + 1.8 + 3.36 + 6.24 + 0.6 =
                // 15.6, so the exposed area is 39.2 − 15.6 = 23.6.
                double exposed = gross - 2 * 1.5 * 1.2 - 1 * 0.9 * 2 - 2 * 0.8 * 2.1 - 1 * 2.4 * 2.6 - 1 * 1.2 * 0.5;
                // Every input's handler recomputes the exposed wall area itself.
                for (int i = 0; i < v.Length; i++)
                {
                    DoubleInput box = Ui.Get<DoubleInput>(f, "gs" + (i + 1));
                    // gs24 is cleared before each round, so a correct value afterwards can only
                    // come from the handler of the box being changed.
                    Ui.Get<DoubleInput>(f, "gs24").Value = 0;
                    // The value goes to v + 1 and then back to v, so a change event fires even
                    // though the box already holds v, and the box ends at v.
                    box.Value = v[i] + 1;
                    box.Value = v[i];
                    Assert.True(Math.Abs(exposed - Ui.Get<DoubleInput>(f, "gs24").Value) < 1e-9, "gs" + (i + 1) + " handler");
                }
                Assert.Equal(14, Ui.Get<DoubleInput>(f, "gs19").Value, 9);
                // Door and opening widths are taken off the perimeter: 14 − 1 × 0.9 − 2 × 0.8 =
                // 11.5.
                Assert.Equal(14 - 0.9 - 2 * 0.8, Ui.Get<DoubleInput>(f, "gs20").Value, 9);
                // The feature-wall area is 2.4 × 2.6 = 6.24.
                Assert.Equal(2.4 * 2.6, Ui.Get<DoubleInput>(f, "gs21").Value, 9);
                Assert.Equal(12, Ui.Get<DoubleInput>(f, "gs22").Value, 9);
                Assert.Equal(gross, Ui.Get<DoubleInput>(f, "gs23").Value, 9);

                Ui.Get<Button>(f, "buttonX3").PerformClick();
                Assert.Equal("数据保存成功！", Ui.Messages.Single());
                DataRow saved = Q(SQLiteDBHelper.de, "select * from a_hs3 where title=@p", title).Rows[0];
                // gs12 is the opening height, 2.1, which shows that the inputs are stored by field
                // number and not only the derived totals.
                Assert.Equal(2.1, Convert.ToDouble(saved["gs12"]), 9);
                Assert.Equal(exposed, Convert.ToDouble(saved["gs24"]), 9);
            });
        }

        /// <summary>
        /// Checks that with no row picked, editing a measurement asks for a space and deletion
        /// fails.
        /// </summary>
        [Fact]
        public void MeasurementEditsAskForASpaceAndDeleteWithoutOneFails()
        {
            Ui.Run(() =>
            {
                // Emptying a_hs3 makes the first edit hit the case where there is no space at all.
                new SQLiteDBHelper(SQLiteDBHelper.de).ExecuteNonQuery("delete from a_hs3");
                showhs3 f = OpenSpaces();
                // A press on the header, row −1, picks no space.
                Header(f);
                Ui.Get<DoubleInput>(f, "gs1").Value = 3;
                Assert.Equal("请先填写或导入空间布局！", Ui.Messages.Single());
                Ui.Messages.Clear();

                AddSpace(Unique("Any"));
                f.Close();
                f = OpenSpaces();
                WaitFor(f, () => Grid(f).Rows.Count > 0);
                Header(f);
                Ui.Get<DoubleInput>(f, "gs1").Value = 3;
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Get<ToolStripMenuItem>(f, "删除ToolStripMenuItem").PerformClick();
                // With spaces present but none picked, the edit asks for a space, and the delete
                // confirmation answered Yes still ends in failure.
                Assert.Equal(new[] { "请选定空间！", "确定要删除该空间吗？", "删除失败" }, Ui.Messages);
            });
        }

        /// <summary>
        /// After a deletion reloads the grid, textBoxX3 falls back to its no-space text, and
        /// measurement edits are neither reported nor written to any row.
        /// </summary>
        [Fact]
        public void ReloadingTheSpacesLeavesNoSpacePicked()
        {
            Ui.Run(() =>
            {
                string title = Unique("Gone");
                AddSpace(title);
                showhs3 f = OpenSpaces();
                Click(f, WaitForRow(f, title));
                Ui.Answers.Enqueue(DialogResult.Yes);
                Ui.Get<ToolStripMenuItem>(f, "删除ToolStripMenuItem").PerformClick();
                WaitFor(f, () => !Grid(f).Rows.Cast<DataGridViewRow>().Any(r => (r.Cells["name"].Value ?? "").ToString() == title));
                Assert.Equal("空间未选定", Ui.Get<TextBoxX>(f, "textBoxX3").Text);
                Ui.Messages.Clear();
                Ui.Get<DoubleInput>(f, "gs1").Value = 7.25;
                // The edit raises no message in this state, unlike the header case in the test
                // above.
                Assert.Empty(Ui.Messages);
                // No remaining row takes the value 7.25, so the edit did not land on some other
                // space.
                Assert.DoesNotContain(Grid(f).Rows.Cast<DataGridViewRow>(), r => (r.Cells["gs1"].Value ?? "").ToString() == "7.25");
            });
        }

        /// <summary>
        /// Importing a category copies its template spaces from lizi into a_hs3 of de.
        /// </summary>
        [Fact]
        public void ImportCopiesTheTemplateSpacesOfThePickedCategory()
        {
            Ui.Run(() =>
            {
                string category = Unique("Cat");
                string first = Unique("Tpl"), second = Unique("Tpl");
                // The picker's row is matched by this category name, and id 9 is the category that
                // AddTemplate uses below.
                new SQLiteDBHelper(SQLiteDBHelper.lizi).ExecuteNonQuery("update a_hsfl2 set n=@p where id=9", P(category));
                // The templates are inserted in the reverse of their xuhao order, so the ordered
                // query below only passes if xuhao is copied with the rows.
                AddTemplate(second, 9, 2);
                AddTemplate(first, 9, 1);
                showhs3 f = OpenSpaces();
                Ui.Dialogs.Enqueue(d => PickRow((showhs3s)d, category));
                Ui.Get<Button>(f, "buttonX1").PerformClick();
                // The import has finished once the last template appears in the grid.
                WaitForRow(f, second);
                DataTable rows = Q(SQLiteDBHelper.de, "select title,xuhao,content from a_hs3 where title in (@p,@q) order by xuhao", first, second);
                Assert.Equal(new[] { first, second }, rows.Rows.Cast<DataRow>().Select(r => r["title"].ToString()));
                Assert.Equal("note " + first, rows.Rows[0]["content"].ToString());
            });
        }

        /// <summary>
        /// The new template takes its type from the category picked first, here the row whose first
        /// cell is "4", and the edit picker then finds the template by its id.
        /// </summary>
        [Fact]
        public void TemplateSpacesAreAddedToThePickedCategoryAndEdited()
        {
            Ui.Run(() =>
            {
                string title = Unique("Hall");
                Ui.Dialogs.Enqueue(d => PickRow((showhs3s)d, "4"));
                addhs2 a = Ui.Menu<addhs2>("空间", "添加空间模板");
                Ui.Get<TextBoxX>(a, "name").Text = title;
                Ui.Get<IntegerInput>(a, "xuhao").Value = 3;
                Ui.Get<Button>(a, "buttonX1").PerformClick();
                Assert.Contains("添加成功", Ui.Messages);
                DataRow saved = Q(SQLiteDBHelper.lizi, "select * from a_hs2 where title=@p", title).Rows[0];
                Assert.Equal("4", saved["type"].ToString());
                Assert.Equal("3", saved["xuhao"].ToString());

                // The edit picker lists templates by id, so it is matched against the stored row's
                // id.
                Ui.Dialogs.Enqueue(d => PickRow((showhs3s)d, saved["id"].ToString()));
                a = Ui.Menu<addhs2>("空间", "修改空间模板");
                Assert.Equal(title, Ui.Get<TextBoxX>(a, "name").Text);
                Ui.Get<TextBoxX>(a, "name").Text = title + "b";
                Ui.Get<Button>(a, "buttonX1").PerformClick();
                Assert.Contains("更新成功", Ui.Messages);
                Assert.Equal(title + "b", Q(SQLiteDBHelper.lizi, "select title from a_hs2 where id=@p", saved["id"]).Rows[0][0]);
            });
        }

        /// <summary>
        /// addhsfl2 shows the category names in numbered boxes: textBoxX10 holds id 10 and
        /// textBoxX3 is saved as id 3.
        /// </summary>
        [Fact]
        public void CategoryNamesAreShownAndSaved()
        {
            Ui.Run(() =>
            {
                string name = Unique("Kind");
                new SQLiteDBHelper(SQLiteDBHelper.lizi).ExecuteNonQuery("update a_hsfl2 set n=@p where id=10", P(name));
                addhsfl2 f = Ui.Menu<addhsfl2>("空间", "空间模板类别");
                Assert.Equal(name, Ui.Get<TextBoxX>(f, "textBoxX10").Text);
                // The apostrophe checks that a quote in the name is stored unchanged.
                Ui.Get<TextBoxX>(f, "textBoxX3").Text = name + "'s";
                Ui.Get<Button>(f, "buttonX1").PerformClick();
                Assert.Equal("保存成功！", Ui.Messages.Single());
                Assert.Equal(name + "'s", Q(SQLiteDBHelper.lizi, "select n from a_hsfl2 where id=3").Rows[0][0]);
                // id 10 keeps its old name, so saving wrote only to the row behind the edited box.
                Assert.Equal(name, Q(SQLiteDBHelper.lizi, "select n from a_hsfl2 where id=10").Rows[0][0]);
            });
        }

        /// <summary>
        /// Covers quantity entry in yssgs, totals and their price, rejection of a non-number, and
        /// reading saved quantities back in a new form.
        /// </summary>
        [Fact]
        public void QuotaFormulaTakesMeasurementsAsQuantitiesAndCopiesThem()
        {
            Ui.Run(() =>
            {
                string a = Unique("Kitchen"), b = Unique("Bath");
                AddSpace(a);
                AddSpace(b);
                // Example: gs22 of 12.346 is later shown as 12.35, so the rounding to two places
                // can be seen.
                new SQLiteDBHelper(SQLiteDBHelper.de).ExecuteNonQuery("update a_hs3 set gs22=12.346,gs24=30 where title=@p", P(a));
                string quota = AddQuota(0);
                yssgs f = OpenFormula(quota);
                // njine is set directly to 10 because the seeded quota has a price of 0, which
                // gives a price of 143.5 below.
                f.njine = 10;
                DataGridView g = Grid(f);
                int ra = RowOf(g, a), rb = RowOf(g, b);
                Click(f, ra);
                Assert.Equal(a, Ui.Get<TextBoxX>(f, "textBoxX4").Text);
                // Calls the double-click handler, which copies the picked space's gs22 into that
                // space's quantity cell.
                Ui.Call(f, "gs22_DoubleClick", Ui.Get<DoubleInput>(f, "gs22"), EventArgs.Empty);
                Assert.Equal("12.35", g.Rows[ra].Cells["num"].Value.ToString());
                g.Rows[rb].Cells["num"].Value = "2";
                // The total is 12.35 + 2 = 14.35, and textBoxX2 shows 14.35 × 10 = 143.5.
                Assert.Equal("14.35", Ui.Get<TextBoxX>(f, "textBoxX1").Text);
                Assert.Equal("143.5", Ui.Get<TextBoxX>(f, "textBoxX2").Text);
                g.Rows[rb].Cells["num"].Value = "x";
                // The cell text "x" is left out, so the total falls back to 12.35 alone.
                Assert.Equal("12.35", Ui.Get<TextBoxX>(f, "textBoxX1").Text);
                Ui.Get<Button>(f, "buttonX3").PerformClick();
                g.Rows[rb].Cells["num"].Value = "2";

                Ui.Get<Button>(f, "buttonX3").PerformClick();
                Ui.Get<Button>(f, "buttonX2").PerformClick();
                // After buttonX2, b stays false, while buttonX1 on the second form below sets it
                // to true.
                Assert.False(f.b);

                yssgs h = OpenFormula(quota);
                // A new form is expected rather than the first one brought back.
                Assert.NotSame(f, h);
                // Before buttonX4 is pressed, the new form is not checked for quantities; after
                // it, b's 2 and the 14.35 total are shown again.
                Ui.Get<Button>(h, "buttonX4").PerformClick();
                Assert.Equal("2", Grid(h).Rows[RowOf(Grid(h), b)].Cells["num"].Value.ToString());
                Assert.Equal("14.35", Ui.Get<TextBoxX>(h, "textBoxX1").Text);
                double total = 0;
                // getstr returns pairs in the form "|quantity," and adds each quantity to total,
                // so 12.35 + 2 gives 14.35.
                Assert.Contains("|12.35,", h.getstr(ref total));
                Assert.Equal(14.35, total, 9);
                Ui.Get<Button>(h, "buttonX1").PerformClick();
                Assert.True(h.b);
            });
        }

        /// <summary>
        /// The quota's price comes from its machine line: one unit × 12.5 = 12.5 per m2.
        /// </summary>
        [Fact]
        public void QuotaFormulaFromTheMenuPricesThePickedQuota()
        {
            Ui.Run(() =>
            {
                string a = Unique("Hall"), b = Unique("Porch");
                AddSpace(a);
                AddSpace(b);
                string quota = AddQuota(12.5);
                // buttonX2 closes the quota picker without a choice, so no yssgs is opened.
                Ui.Dialogs.Enqueue(d => Ui.Get<Button>(d, "buttonX2").PerformClick());
                Ui.Menu<Form>("空间", "定额计算公式");
                Assert.Empty(Application.OpenForms.OfType<yssgs>());

                yssgs f = OpenFormula(quota);
                // The header text is dNum-dName-price/unit, for example N5-Q5-12.5/m2 when did is
                // 5.
                Assert.Equal("N" + quota + "-Q" + quota + "-12.5/m2", Ui.Get<TextBoxX>(f, "textBoxX3").Text);
                DataGridView g = Grid(f);
                g.Rows[RowOf(g, a)].Cells["num"].Value = "2";
                g.Rows[RowOf(g, b)].Cells["num"].Value = "3.5";
                // (2 + 3.5) × 12.5 = 68.75.
                Assert.Equal("68.75", Ui.Get<TextBoxX>(f, "textBoxX2").Text);
            });
        }

        [Fact]
        public void QuotaFormulaShowsEarlierQuantities()
        {
            Ui.Run(() =>
            {
                string a = Unique("Study");
                AddSpace(a);
                string id = Q(SQLiteDBHelper.de, "select id from a_hs3 where title=@p", a).Rows[0][0].ToString();
                // The constructor takes earlier quantities as ",id|quantity,", here 2.5 for the
                // new space.
                yssgs f = new yssgs("," + id + "|2.5,");
                f.njine = 4;
                f.Show(Ui.Main);
                Ui.Pump();
                Assert.Equal("2.5", Grid(f).Rows[RowOf(Grid(f), a)].Cells["num"].Value.ToString());
                Assert.Equal("2.5", Ui.Get<TextBoxX>(f, "textBoxX1").Text);
                // 2.5 × njine 4 = 10.
                Assert.Equal("10", Ui.Get<TextBoxX>(f, "textBoxX2").Text);
            });
        }

        /// <summary>Opens 定额计算公式 from the menu, picking the quota in its picker.</summary>
        static yssgs OpenFormula(string did)
        {
            // The quota picker is of type showhs3s, so PickRow selects the quota by its did in the
            // first column.
            Ui.Dialogs.Enqueue(d => PickRow((showhs3s)d, did));
            return Ui.Menu<yssgs>("空间", "定额计算公式");
        }

        /// <summary>Seeds a quota in sm.de whose base price is one machine at the given price; returns its did.</summary>
        static string AddQuota(double price)
        {
            SQLiteDBHelper de = new SQLiteDBHelper(SQLiteDBHelper.de);
            // did is one more than the largest did already present, so the seeded quota has a did
            // of its own; if sm_d is empty it is 1.
            string did = de.ExecuteDataTable("select ifnull(max(did),0)+1 from sm_d").Rows[0][0].ToString();
            string mhid = Unique("M");
            // The number "N" + did and the name "Q" + did make the header text predictable for
            // assertions.
            de.ExecuteNonQuery("insert into sm_d(did,dNum,dName,dUnit) values(@p,@q,@r,'m2')", P(did, "N" + did, "Q" + did));
            de.ExecuteNonQuery("insert into sm_mach(mhid,mDePrice) values(@p,@q)", P(mhid, price));
            // mNum is 1, so the quota's base price equals the machine's mDePrice.
            de.ExecuteNonQuery("insert into sm_d2j(did,mhid,mNum) values(@p,@q,1)", P(did, mhid));
            return did;
        }

        static showhs3 OpenSpaces()
        {
            showhs3 f = Ui.Menu<showhs3>("空间", "空间布局");
            // A null DataSource means the first background load has not yet bound the grid.
            WaitFor(f, () => Grid(f).DataSource != null);
            return f;
        }

        static DataGridView Grid(Form f)
        {
            return Ui.Get<DataGridView>(f, "data1");
        }

        static int RowOf(DataGridView g, string title)
        {
            // Single throws when the title matches no row or more than one, which is why callers
            // wait first and use unique titles.
            return g.Rows.Cast<DataGridViewRow>().Single(r => (r.Cells["name"].Value ?? "").ToString() == title).Index;
        }

        static int WaitForRow(showhs3 f, string title)
        {
            WaitFor(f, () => Grid(f).Rows.Cast<DataGridViewRow>().Any(r => (r.Cells["name"].Value ?? "").ToString() == title));
            return RowOf(Grid(f), title);
        }

        /// <summary>Waits until the form's background query is done and the condition holds.</summary>
        static void WaitFor(Form f, Func<bool> condition)
        {
            // Checking IsBusy first keeps the condition from reading a grid that is still being
            // filled.
            Ui.WaitFor(() => !Ui.Get<System.ComponentModel.BackgroundWorker>(f, "backgroundWorker1").IsBusy && condition());
            // The extra pump lets events queued after the worker finished, such as rebinding, run
            // before the test continues.
            Ui.Pump(100);
        }

        /// <summary>Presses a grid row the way the mouse does.</summary>
        static void Click(Form f, int row)
        {
            // Calls the handler directly with column 1 and the given row; a row of −1 stands for
            // the header.
            Ui.Call(f, "data1_CellMouseDown", Grid(f), new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        static void Header(Form f)
        {
            Click(f, -1);
        }

        static void PickRow(showhs3s picker, string firstColumn)
        {
            DataGridView g = Ui.Get<DataGridView>(picker, "data1");
            // First throws if no row's first cell has this text; buttonX1 then confirms the row
            // that is now current.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == firstColumn).Cells[0];
            Ui.Get<Button>(picker, "buttonX1").PerformClick();
        }

        /// <summary>Presses the button once the dialog handler has returned, so the message box it shows is answered.</summary>
        static void Later(Form dialog, Button button)
        {
            dialog.BeginInvoke((Action)button.PerformClick);
        }

        static void AddSpace(string title)
        {
            new SQLiteDBHelper(SQLiteDBHelper.de).ExecuteNonQuery("insert into a_hs3(title,type,xuhao,content) values(@p,'',1,'')", P(title));
        }

        static void AddTemplate(string title, int type, int xuhao)
        {
            new SQLiteDBHelper(SQLiteDBHelper.lizi).ExecuteNonQuery("insert into a_hs2(title,type,xuhao,content) values(@p,@q,@r,@s)", P(title, type, xuhao, "note " + title));
        }

        static int Count(string title)
        {
            return Q(SQLiteDBHelper.de, "select * from a_hs3 where title=@p", title).Rows.Count;
        }

        static DataTable Q(string db, string sql, params object[] values)
        {
            return new SQLiteDBHelper(db).ExecuteDataTable(sql, P(values));
        }

        static SQLiteParameter[] P(params object[] values)
        {
            // Values are bound to names by position, so at most four values can be passed; a fifth
            // would run past this array.
            string[] names = { "@p", "@q", "@r", "@s" };
            return values.Select((v, i) => new SQLiteParameter(names[i], v)).ToArray();
        }

        static string Unique(string prefix)
        {
            // Adds the first 8 hex digits of a new GUID, for example Room3f2a9c1d, so that
            // repeated runs do not clash over titles.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
