/*
 * Drives the quota library windows (ShowDeingeKu2, DingE and DingE2) through their own menu items,
 * buttons and handlers, then checks both what their grids show and which rows end up in the SQLite
 * databases. Each test seeds rows with Exec, Quota or NewLibrary, using names from Unique so that
 * runs against the same databases are unlikely to reuse a name. It then opens a window with
 * Ui.Menu or a context menu and waits on grid contents with Ui.WaitFor. A modal form is handled by
 * queuing a handler with Dialog before the click that opens it, or with Nested when it opens from
 * inside another handler. Tests that change UserInfo.Level restore "admin" in a finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dranoVia;
using GalnoRa;
using quanoLor.shuju;
using Xunit;

namespace quanoLor.Tests
{
    /// <summary>Quota libraries (ShowDeingeKu2, ModeKu) and the quota browsers DingE and DingE2.</summary>
    public class LibraryTests
    {
        /// <summary>
        /// Shared by Unique and Quota, so every name suffix and every seeded did comes from one
        /// counter that only grows; its start depends on the clock, e.g. a tick count of 1234567
        /// starts it at 34567.
        /// </summary>
        static int next = Environment.TickCount % 100000;

        static string Unique(string prefix)
        {
            // Pre-increment, so with next at 34567, Unique("库") returns "库34568" and leaves next
            // at 34568.
            return prefix + (++next);
        }

        static DataTable Query(string db, string sql)
        {
            // A new helper is made for each call, opened on whichever database is passed (lizi, de
            // or info in these tests).
            return new SQLiteDBHelper(db).ExecuteDataTable(sql);
        }

        static void Exec(string db, string sql)
        {
            new SQLiteDBHelper(db).ExecuteNonQuery(sql);
        }

        /// <summary>Seeds one quota row (sm_d) in a database and returns its did.</summary>
        static int Quota(string db, string lib, string num, string name, string region = "木工", string big = "大类", string small = "小类")
        {
            // The did comes from the test's counter rather than from the database, so the caller
            // knows it without reading the row back.
            int did = ++next;
            // Only the library name has its quotes doubled, which is what lets a name such as
            // "中心'库" be stored; the other values go in as written, so callers pass them without
            // apostrophes.
            Exec(db, "insert into sm_d(did,dming,dNum,dRegion,dBigSort,dSmallSort,dName,dUnit) values(" + did + ",'" + lib.Replace("'", "''") + "','" + num + "','" + region + "','" + big + "','" + small + "','" + name + "','m2')");
            return did;
        }

        static DataGridView Grid(Form f)
        {
            // Every window these tests drive keeps its list in a grid named dataGridViewX1.
            return Ui.Get<DataGridView>(f, "dataGridViewX1");
        }

        static string[] Column(Form f, string column)
        {
            // Convert.ToString turns a null or DBNull cell into "", which is how Shown can drop
            // heading rows by testing for an empty number.
            return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Presses a row as the user does before using the context menu.</summary>
        static void PickRow(Form f, string column, string value)
        {
            DataGridView grid = Grid(f);
            // First throws when no row holds the value, so a missing row fails the test here
            // instead of acting on some other row.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            // Selection is cleared first so that only this row is selected when the handler runs;
            // the quota-centre test then adds a second row to the selection by hand.
            grid.ClearSelection();
            row.Selected = true;
            // A right-button mouse-down on column 1 of the row is passed straight to the form's
            // handler, so the handler receives the row index it would get from a real click.
            Ui.Call(f, "dataGridViewX1_CellMouseDown", grid, new DataGridViewCellMouseEventArgs(1, row.Index, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
        }

        /// <summary>Fills a new quota's category, trade, name and unit in its editor and saves it.</summary>
        static void SaveNewQuota(Form d, string name)
        {
            Field<ComboBox>(d, "dBigSort").Text = "墙面";
            // The trade is picked through ChooseTrade, not by setting Text, so the editor's commit
            // handler runs as it would for a user.
            ChooseTrade(d, "木工");
            Field<ComboBox>(d, "dName").Text = name;
            Field<ComboBox>(d, "dUnit").Text = "m2";
            // buttonX1 is pressed last, once category, trade, name and unit are all filled.
            Field<Button>(d, "buttonX1").PerformClick();
        }

        /// <summary>Queues a handler for the next modal form; the form is closed even when it fails.</summary>
        static void Dialog(Action<Form> act)
        {
            // ShowDialog blocks until the form closes, so a handler must be queued before the
            // click that opens the form; values it captures can be read once that click returns.
            Ui.Dialogs.Enqueue(d =>
            {
                try { act(d); }
                finally { if (d.Visible) d.Close(); }
            });
        }

        /// <summary>
        /// Handles a modal form opened from inside a dialog handler (the harness's timer does not
        /// tick again while its own handler runs): a timer of our own acts on it and closes it.
        /// </summary>
        static void Nested(Action<Form> act)
        {
            // Forms already open are remembered so that a tick picks only a modal form that
            // appeared after Nested was called.
            var before = Application.OpenForms.Cast<Form>().ToList();
            // A WinForms timer ticks through the message loop, which a modal form keeps pumping,
            // so it can fire while the outer handler is blocked in ShowDialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !before.Contains(f));
                // No new modal form yet: the timer keeps polling every 50 ms.
                if (d == null)
                    return;
                // Stopping before act runs means the action is applied once, even if it takes
                // longer than an interval or opens further forms.
                timer.Stop();
                timer.Dispose();
                try { act(d); }
                finally { if (d.Visible) d.Close(); }
            };
            timer.Start();
        }

        static void Click(Form f, string item)
        {
            // PerformClick raises the item's Click handlers at once; when the handler shows a
            // modal form, this call returns only after that form is closed.
            Ui.Get<ToolStripMenuItem>(f, item).PerformClick();
        }

        static ShowDeingeKu2 Libraries(string expect)
        {
            // Opened from the menu; the returned window is used only after the expected library
            // name appears in its galnora column.
            ShowDeingeKu2 f = Ui.Menu<ShowDeingeKu2>("定额", "定额库");
            Ui.WaitFor(() => Column(f, "galnora").Contains(expect));
            return f;
        }

        [Fact]
        public void LibraryListOpensAddsRenamesAndRefreshes()
        {
            Ui.Run(() =>
            {
                string lib = Unique("库");
                // The description is stored here so that the rename step can later check it was
                // kept.
                Exec(SQLiteDBHelper.lizi, "insert into sm_dku(galnora,x,content,type) values('" + lib + "',5,'说明','报价定额库')");
                Quota(SQLiteDBHelper.lizi, lib, "01-1", "库中定额");
                // Setting the static table to null makes the next DingE2 load quotas from the
                // database instead of reusing rows loaded by an earlier window, so the quota just
                // seeded is listed.
                DingE2.table = null;
                ShowDeingeKu2 f = Libraries(lib);

                // Open: DingE2 for the library, listing its quotas.
                PickRow(f, "galnora", lib);
                string[] shown = null;
                Dialog(d =>
                {
                    // The wait covers both the column and the row, since the grid may be filled
                    // after the form is shown.
                    Ui.WaitFor(() => Grid(d).Columns.Contains("dname") && Column(d, "dname").Contains("库中定额"));
                    // Distinct library names across all listed rows; a single value means only the
                    // chosen library's quotas are shown.
                    shown = Column(d, "dming").Distinct().ToArray();
                    d.Close();
                });
                Click(f, "查看定额ToolStripMenuItem");
                // shown is read here, after Click has returned, because the click blocks until the
                // handler closes the dialog.
                Assert.Equal(new[] { lib }, shown);

                // Add through ModeKu.
                string added = Unique("新库");
                Dialog(d =>
                {
                    Ui.Get<TextBox>(d, "galnora").Text = added;
                    Ui.Get<TextBox>(d, "content").Text = "新说明";
                    Ui.Get<Button>(d, "buttonX1").PerformClick();
                });
                Click(f, "添加定额库ToolStripMenuItem");
                // The new library reaches the list without a refresh click.
                Ui.WaitFor(() => Column(f, "galnora").Contains(added));

                // Rename through ModeKu: the library's quotas follow the new name.
                string renamed = Unique("改名");
                PickRow(f, "galnora", lib);
                Dialog(d =>
                {
                    Assert.Equal(lib, Ui.Get<TextBox>(d, "galnora").Text);
                    Ui.Get<TextBox>(d, "galnora").Text = renamed;
                    Ui.Get<Button>(d, "buttonX1").PerformClick();
                });
                Click(f, "修改库名称ToolStripMenuItem");
                Ui.WaitFor(() => Column(f, "galnora").Contains(renamed));
                // The seeded quota's dming now carries the new name, so exactly one row matches
                // it.
                Assert.Equal(1, Query(SQLiteDBHelper.lizi, "select * from sm_d where dming='" + renamed + "'").Rows.Count);
                // Only the name changes; the description stored at the start stays with the
                // renamed library.
                Assert.Equal("说明", Query(SQLiteDBHelper.lizi, "select content from sm_dku where galnora='" + renamed + "'").Rows[0][0]);

                // Refresh lists a library stored meanwhile.
                string other = Unique("外库");
                // Inserted behind the window's back, so only the refresh click can bring it into
                // the list.
                Exec(SQLiteDBHelper.lizi, "insert into sm_dku(galnora,x,content,type) values('" + other + "',6,'','报价定额库')");
                Click(f, "刷新ToolStripMenuItem");
                Ui.WaitFor(() => Column(f, "galnora").Contains(other));
            });
        }

        [Fact]
        public void DeletingALibraryDeletesItsQuotas()
        {
            Ui.Run(() =>
            {
                string lib = Unique("删库");
                Exec(SQLiteDBHelper.lizi, "insert into sm_dku(galnora,x,content,type) values('" + lib + "',5,'','报价定额库')");
                Quota(SQLiteDBHelper.lizi, lib, "01-1", "删库定额");
                ShowDeingeKu2 f = Libraries(lib);
                PickRow(f, "galnora", lib);
                // A Yes answer is queued before the click, for the confirmation asked during the
                // delete.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "删除该库定额ToolStripMenuItem");
                Ui.WaitFor(() => !Column(f, "galnora").Contains(lib));
                // Ui.Messages holds the message texts shown during the run; the success text must
                // be among them.
                Assert.Contains("删除成功", Ui.Messages);
                // Both the library row and every quota that named it are gone.
                Assert.Equal(0, Query(SQLiteDBHelper.lizi, "select * from sm_dku where galnora='" + lib + "'").Rows.Count);
                Assert.Equal(0, Query(SQLiteDBHelper.lizi, "select * from sm_d where dming='" + lib + "'").Rows.Count);
            });
        }

        [Fact]
        public void NonAdminLosesLibraryAddRenameAndDelete()
        {
            Ui.Run(() =>
            {
                // A rights list that names only this right; it is not admin.
                UserInfo.Level = "menu_dingeshezhixg";
                try
                {
                    // Relies on a library named "定额库" being present, since none is seeded here.
                    ShowDeingeKu2 f = Libraries("定额库");
                    // Available is false for the three changing items while viewing stays
                    // available.
                    Assert.False(Ui.Get<ToolStripMenuItem>(f, "添加定额库ToolStripMenuItem").Available);
                    Assert.False(Ui.Get<ToolStripMenuItem>(f, "修改库名称ToolStripMenuItem").Available);
                    Assert.False(Ui.Get<ToolStripMenuItem>(f, "删除该库定额ToolStripMenuItem").Available);
                    Assert.True(Ui.Get<ToolStripMenuItem>(f, "查看定额ToolStripMenuItem").Available);
                }
                finally
                {
                    // Restored in finally so that a failed assertion does not leave later tests
                    // running without admin rights.
                    UserInfo.Level = "admin";
                }
            });
        }

        /// <summary>The quota numbers the browser shows (heading rows have none).</summary>
        static string[] Shown(Form f)
        {
            // Rows with a blank number are dropped and the rest sorted, so the comparisons do not
            // depend on grid order.
            return Column(f, "dNum").Where(n => n != "").OrderBy(n => n).ToArray();
        }

        /// <summary>Picks a trade in the quota editor's drop-down list as the user does.</summary>
        static void ChooseTrade(Form editor, string trade)
        {
            ComboBox box = Field<ComboBox>(editor, "dRegion");
            // FindStringExact gives -1 when the trade is not listed, which clears the selection
            // instead of picking a wrong trade.
            box.SelectedIndex = box.FindStringExact(trade);
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // handler is called directly, as a user's pick would.
            Ui.Call(editor, "dRegion_SelectionChangeCommitted", box, EventArgs.Empty);
        }

        static T Field<T>(Form f, string name)
        {
            return Ui.Get<T>(f, name);
        }

        /// <summary>定额中心 with the library chosen once its quotas are loaded.</summary>
        static DingE Centre(string lib)
        {
            DingE f = Ui.Menu<DingE>("定额", "定额中心");
            // The label's text starting with "定额数据共" is taken as the sign that loading has
            // finished, so the library box is set only after that.
            Ui.WaitFor(() => Field<Label>(f, "label1").Text.StartsWith("定额数据共"));
            Field<ComboBox>(f, "comboBoxEx2").Text = lib;
            return f;
        }

        [Fact]
        public void QuotaCentreFiltersByLibraryTradeCategoryNameAndNumber()
        {
            Ui.Run(() =>
            {
                // a quote in the library's name is matched as text
                string lib = Unique("中心'库");
                // Seeded in the de database, which the quota centre reads here.
                Quota(SQLiteDBHelper.de, lib, "01-1", "甲砖墙", "木工", "墙面", "砖墙");
                Quota(SQLiteDBHelper.de, lib, "01-2", "甲木地板", "木工", "地面", "木地板");
                Quota(SQLiteDBHelper.de, lib, "02-1", "乙乳胶漆", "油漆工", "墙面", "涂料");
                // A quota of another library in the same trade, 油漆工, so that filtering by trade
                // alone would show it and the library filter must keep it out.
                Quota(SQLiteDBHelper.de, Unique("别库"), "02-9", "别库定额", "油漆工");
                DingE f = Centre(lib);
                // Three numbers: the library's own quotas, without 02-9.
                Assert.Equal(new[] { "01-1", "01-2", "02-1" }, Shown(f));
                FiltersByTradeCategoryNameAndNumber(f);
            });
        }

        /// <summary>
        /// The quota list's filters by trade, category, name and number, then 全部 again, over the
        /// three quotas 01-1, 01-2 (木工) and 02-1 (油漆工) of its library.
        /// </summary>
        static void FiltersByTradeCategoryNameAndNumber(Form f)
        {
            // Each filter is chosen by its radio button before its box is set.
            Field<RadioButton>(f, "radioButton2").Checked = true;
            // Other libraries' quotas of the trade stay out.
            Field<ComboBox>(f, "dRegion").Text = "油漆工";
            Assert.Equal(new[] { "02-1" }, Shown(f));
            // An apostrophe is matched as text, here in the trade and then the category.
            Field<ComboBox>(f, "dRegion").Text = "油漆工'";
            Assert.Empty(Shown(f));

            Field<RadioButton>(f, "radioButton4").Checked = true;
            Field<ComboBox>(f, "dbigsort").Text = "墙面";
            // Category 墙面 matches 01-1 and 02-1; 01-2 is 地面.
            Assert.Equal(new[] { "01-1", "02-1" }, Shown(f));
            // The sub-category narrows further: only 02-1 is 涂料.
            Field<ComboBox>(f, "dsmallsort").Text = "涂料";
            Assert.Equal(new[] { "02-1" }, Shown(f));
            Field<ComboBox>(f, "dbigsort").Text = "墙面'";
            Assert.Empty(Shown(f));

            Field<RadioButton>(f, "radioButton3").Checked = true;
            // Both 甲砖墙 and 甲木地板 begin with 甲, while 乙乳胶漆 does not.
            Field<TextBox>(f, "dname").Text = "甲";
            Assert.Equal(new[] { "01-1", "01-2" }, Shown(f));

            Field<RadioButton>(f, "radioButton5").Checked = true;
            Field<TextBox>(f, "textBoxX1").Text = "01-2";
            Assert.Equal(new[] { "01-2" }, Shown(f));

            Field<RadioButton>(f, "radioButton1").Checked = true;
            // Back to 全部, every quota of the library shows again.
            Assert.Equal(new[] { "01-1", "01-2", "02-1" }, Shown(f));
        }

        [Fact]
        public void QuotaCentreAddsEditsViewsAndRefreshes()
        {
            Ui.Run(() =>
            {
                // This library has no sm_dku row; it exists only as the text typed into the
                // centre's library box.
                string lib = Unique("编辑库");
                string name = Unique("新定额");
                DingE f = Centre(lib);

                Dialog(d =>
                {
                    Assert.IsType<AddDe>(d);
                    SaveNewQuota(d, name);
                });
                Click(f, "增加定额ToolStripMenuItem");
                Ui.WaitFor(() => Column(f, "dname").Contains(name));
                // The new quota is stored in lizi under the library named in the centre's box.
                Assert.Equal(1, Query(SQLiteDBHelper.lizi, "select * from sm_d where dname='" + name + "' and dming='" + lib + "'").Rows.Count);

                string renamed = Unique("改定额");
                PickRow(f, "dname", name);
                Dialog(d =>
                {
                    Assert.Equal(name, Field<ComboBox>(d, "dName").Text);
                    Field<ComboBox>(d, "dName").Text = renamed;
                    Field<Button>(d, "buttonX1").PerformClick();
                });
                Click(f, "修改定额ToolStripMenuItem");
                Ui.WaitFor(() => Column(f, "dname").Contains(renamed));
                // The edited name is checked in the de database.
                Assert.Equal(1, Query(SQLiteDBHelper.de, "select * from sm_d where dname='" + renamed + "'").Rows.Count);

                string viewed = null;
                PickRow(f, "dname", renamed);
                // The view dialog's title and the name it shows are captured together and compared
                // once the click returns.
                Dialog(d => { viewed = d.Text + ":" + Field<ComboBox>(d, "dName").Text; d.Close(); });
                Click(f, "查看定额ToolStripMenuItem");
                Assert.Equal("查看定额:" + renamed, viewed);

                // Seeded after the window loaded, so only the refresh brings it in.
                Quota(SQLiteDBHelper.de, lib, "09-1", "后来的定额");
                Click(f, "刷新ToolStripMenuItem");
                Ui.WaitFor(() => Column(f, "dname").Contains("后来的定额"));
            });
        }

        [Fact]
        public void QuotaCentreAddsSelectedQuotasToARegionOnceAndDeletesRegionNames()
        {
            Ui.Run(() =>
            {
                string lib = Unique("预算库");
                string region = Unique("客厅");
                // The dids are kept to compare with the oid values stored in p_ysh.
                int a = Quota(SQLiteDBHelper.de, lib, "01-1", "甲");
                int b = Quota(SQLiteDBHelper.de, lib, "01-2", "乙");
                int c = Quota(SQLiteDBHelper.de, lib, "01-3", "丙");
                DingE f = Centre(lib);

                // Typed region: both selected quotas go in, the name is kept in dn.
                Field<ComboBox>(f, "dSort").Text = region;
                PickRow(f, "dNum", "01-1");
                // Added to the selection PickRow made, so two rows are selected.
                Grid(f).Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["dNum"].Value) == "01-2").Selected = true;
                Click(f, "加入工程ToolStripMenuItem");
                // Ordered by oid, so the stored oids must equal the dids of the first two quotas.
                Assert.Equal(new[] { a, b }, Query(SQLiteDBHelper.de, "select oid from p_ysh where sortname='" + region + "' order by oid").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
                Assert.Empty(Ui.Messages);
                // The typed region name is stored once in dn in the info database.
                Assert.Equal(1, Query(SQLiteDBHelper.info, "select * from dn where n='" + region + "'").Rows.Count);

                // A quota already in the region is refused.
                PickRow(f, "dNum", "01-1");
                Click(f, "加入工程ToolStripMenuItem");
                // The second attempt shows exactly one message, and the row count stays at two.
                Assert.Equal(new[] { "该区域已经包含此定额，相同区域不能重复添加同一定额！" }, Ui.Messages);
                Assert.Equal(2, Query(SQLiteDBHelper.de, "select * from p_ysh where sortname='" + region + "'").Rows.Count);
                // Closed so that a new window loads the region list, now holding the stored name.
                f.Close();

                // Chosen region: a new window lists the stored name.
                f = Centre(lib);
                ComboBox sort = Field<ComboBox>(f, "dSort");
                // The index of the region among the list's rows, read from their s column, so the
                // region is chosen rather than typed.
                sort.SelectedIndex = sort.Items.Cast<DataRowView>().Select(r => r["s"].ToString()).ToList().IndexOf(region);
                PickRow(f, "dNum", "01-3");
                Click(f, "加入工程ToolStripMenuItem");
                Assert.Equal(1, Query(SQLiteDBHelper.de, "select * from p_ysh where sortname='" + region + "' and oid=" + c).Rows.Count);

                // Deleting the region name removes it from the list, not the quotas placed in it.
                Field<Button>(f, "buttonX1").PerformClick();
                Assert.Equal(0, Query(SQLiteDBHelper.info, "select * from dn where n='" + region + "'").Rows.Count);
                Assert.DoesNotContain(region, sort.Items.Cast<DataRowView>().Select(r => r["s"].ToString()));
                // All three quotas stay in p_ysh under the removed region name.
                Assert.Equal(3, Query(SQLiteDBHelper.de, "select * from p_ysh where sortname='" + region + "'").Rows.Count);
            });
        }

        [Fact]
        public void QuotaCentreAndLibraryWindowStoreNoEmptyRegionName()
        {
            Ui.Run(() =>
            {
                string lib = NewLibrary("空区库");
                Quota(SQLiteDBHelper.de, lib, "01-1", "甲");
                // Seeded in both de and lizi, so the centre and the library window each list 01-1.
                Quota(SQLiteDBHelper.lizi, lib, "01-1", "甲");
                // One set of steps, run first in the centre and then in the library window.
                Action<Form> addToBlankRegion = f =>
                {
                    Field<ComboBox>(f, "dSort").Text = "";
                    PickRow(f, "dNum", "01-1");
                    Click(f, "加入工程ToolStripMenuItem");
                };
                addToBlankRegion(Centre(lib));
                DingE2.table = null;
                // The library window's message box opens inside a dialog handler: Nested closes it.
                InLibrary(lib, f => { Nested(box => { }); addToBlankRegion(f); });
                // Exactly one prompt is recorded across both windows.
                Assert.Equal(new[] { "请输入区域名称" }, Ui.Messages);
                // No blank or space-only region name was stored in dn.
                Assert.Equal(0, Query(SQLiteDBHelper.info, "select * from dn where trim(n)=''").Rows.Count);
            });
        }

        [Fact]
        public void QuotaCentreEditNeedsAdminOrItsRight()
        {
            Ui.Run(() =>
            {
                try
                {
                    UserInfo.Level = "menu_other";
                    DingE f = Centre("定额库");
                    Assert.False(Field<ToolStripMenuItem>(f, "修改定额ToolStripMenuItem").Available);
                    Assert.True(Field<ToolStripMenuItem>(f, "查看定额ToolStripMenuItem").Available);
                    f.Close();
                    // A comma-separated rights list that includes the edit right makes the item
                    // available.
                    UserInfo.Level = "menu_other,menu_dingeshezhixg";
                    f = Centre("定额库");
                    Assert.True(Field<ToolStripMenuItem>(f, "修改定额ToolStripMenuItem").Available);
                }
                finally
                {
                    UserInfo.Level = "admin";
                }
            });
        }

        /// <summary>Opens a library from 定额库 and runs the test on its DingE2 window.</summary>
        static void InLibrary(string lib, Action<DingE2> act)
        {
            ShowDeingeKu2 list = Libraries(lib);
            PickRow(list, "galnora", lib);
            // Starts as an error, so if the handler never runs the test fails with this message.
            Exception failed = new Exception("DingE2 did not open");
            Dialog(d =>
            {
                try
                {
                    Ui.WaitFor(() => Field<Label>(d, "label1").Text.StartsWith("定额数据共"));
                    // The cast throws if another kind of form opened; that exception is kept and
                    // rethrown below like any assertion failure.
                    act((DingE2)d);
                    failed = null;
                }
                catch (Exception e) { failed = e; }
            });
            Click(list, "查看定额ToolStripMenuItem");
            // Rethrown after the click returns, on the test's own path, so the failure is
            // reported.
            if (failed != null)
                throw failed;
        }

        static string NewLibrary(string prefix)
        {
            string lib = Unique(prefix);
            // Quotes are doubled so library names holding an apostrophe, such as "例子'别库", can be
            // stored.
            Exec(SQLiteDBHelper.lizi, "insert into sm_dku(galnora,x,content,type) values('" + lib.Replace("'", "''") + "',9,'','报价定额库')");
            return lib;
        }

        [Fact]
        public void LibraryWindowFiltersItsQuotas()
        {
            Ui.Run(() =>
            {
                string lib = NewLibrary("例子库");
                string other = NewLibrary("例子'别库");
                Quota(SQLiteDBHelper.lizi, lib, "01-1", "甲砖墙", "木工", "墙面", "砖墙");
                Quota(SQLiteDBHelper.lizi, lib, "01-2", "甲木地板", "木工", "地面", "木地板");
                Quota(SQLiteDBHelper.lizi, lib, "02-1", "乙乳胶漆", "油漆工", "墙面", "涂料");
                Quota(SQLiteDBHelper.lizi, other, "02-9", "别库定额", "油漆工");
                DingE2.table = null;
                // The first window loads the quotas and shows only the other library's 02-9.
                InLibrary(other, f => Assert.Equal(new[] { "02-9" }, Shown(f)));

                // The second window reuses the loaded quotas; its library box still filters.
                InLibrary(lib, f =>
                {
                    Assert.Equal(new[] { "01-1", "01-2", "02-1" }, Shown(f));
                    // Switching the library box to the other library shows only its quota.
                    Field<ComboBox>(f, "comboBoxEx2").Text = other;
                    Assert.Equal(new[] { "02-9" }, Shown(f));
                    Field<ComboBox>(f, "comboBoxEx2").Text = lib;
                    FiltersByTradeCategoryNameAndNumber(f);

                    // a library chosen while 刷新 still reloads is shown once the reload ends
                    Ui.Call(f, "刷新ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Field<ComboBox>(f, "comboBoxEx2").Text = other;
                    // The wait passes only when the grid ends up showing the library chosen last.
                    Ui.WaitFor(() => Shown(f).SequenceEqual(new[] { "02-9" }));
                });
            });
        }

        [Fact]
        public void LibraryWindowListsALibraryRenamedOrRemadeAfterItsWindowWasOpen()
        {
            Ui.Run(() =>
            {
                string lib = NewLibrary("缓存库"), renamed = Unique("缓存改名");
                Quota(SQLiteDBHelper.lizi, lib, "01-1", "缓存定额");
                DingE2.table = null;
                // This window loads the quotas while the library still has its old name.
                InLibrary(lib, f => Assert.Equal(new[] { "01-1" }, Shown(f)));
                ShowDeingeKu2 list = Libraries(lib);
                PickRow(list, "galnora", lib);
                Dialog(d =>
                {
                    Ui.Get<TextBox>(d, "galnora").Text = renamed;
                    Ui.Get<Button>(d, "buttonX1").PerformClick();
                });
                Click(list, "修改库名称ToolStripMenuItem");
                // No reset before this window, yet the quota shows under the new name.
                InLibrary(renamed, f => Assert.Equal(new[] { "01-1" }, Shown(f)));

                // Deleted with its quotas, then made again under the same name: it lists none.
                Ui.WaitFor(() => Column(list, "galnora").Contains(renamed));
                PickRow(list, "galnora", renamed);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(list, "删除该库定额ToolStripMenuItem");
                // Only the library row is made again; no quotas are seeded for it.
                Exec(SQLiteDBHelper.lizi, "insert into sm_dku(galnora,x,content,type) values('" + renamed + "',9,'','报价定额库')");
                InLibrary(renamed, f => Assert.Empty(Shown(f)));
            });
        }

        [Fact]
        public void LibraryWindowAddsEditsViewsRefreshesAndDeletesRegionNames()
        {
            Ui.Run(() =>
            {
                string lib = NewLibrary("编辑例子库");
                string name = Unique("例子定额");
                string renamed = Unique("例子改名");
                string region = Unique("卧室");
                // The region name is seeded in dn before the window opens, so its list holds it.
                Exec(SQLiteDBHelper.info, "insert into dn(n) values('" + region + "')");
                DingE2.table = null;
                InLibrary(lib, f =>
                {
                    // The library window is itself a modal form inside a dialog handler, so forms
                    // it opens are handled with Nested, set up before each click.
                    Nested(d =>
                    {
                        Assert.IsType<AddDe2>(d);
                        // The editor opens with this library already in comboBoxEx3.
                        Assert.Equal(lib, Field<ComboBox>(d, "comboBoxEx3").Text);
                        SaveNewQuota(d, name);
                    });
                    Click(f, "增加定额ToolStripMenuItem");
                    Ui.WaitFor(() => Column(f, "dname").Contains(name));
                    // The quota is stored in lizi under the library of the window.
                    Assert.Equal(1, Query(SQLiteDBHelper.lizi, "select * from sm_d where dname='" + name + "' and dming='" + lib + "'").Rows.Count);

                    PickRow(f, "dname", name);
                    Nested(d =>
                    {
                        Field<ComboBox>(d, "dName").Text = renamed;
                        Field<Button>(d, "buttonX1").PerformClick();
                    });
                    Click(f, "修改定额ToolStripMenuItem");
                    Ui.WaitFor(() => Column(f, "dname").Contains(renamed));

                    string viewed = null;
                    PickRow(f, "dname", renamed);
                    Nested(d => viewed = d.Text + ":" + Field<ComboBox>(d, "dName").Text);
                    Click(f, "查看定额ToolStripMenuItem");
                    Assert.Equal("查看定额:" + renamed, viewed);

                    Quota(SQLiteDBHelper.lizi, lib, "09-1", "后来的例子定额");
                    Click(f, "刷新ToolStripMenuItem");
                    Ui.WaitFor(() => Column(f, "dname").Contains("后来的例子定额"));

                    ComboBox sort = Field<ComboBox>(f, "dSort");
                    sort.Text = region;
                    // buttonX1 removes the typed region name from dn and from the list.
                    Field<Button>(f, "buttonX1").PerformClick();
                    Assert.Equal(0, Query(SQLiteDBHelper.info, "select * from dn where n='" + region + "'").Rows.Count);
                    Assert.DoesNotContain(region, sort.Items.Cast<DataRowView>().Select(r => r["s"].ToString()));
                });
            });
        }

        [Fact]
        public void LibraryWindowEditNeedsAdminOrItsRight()
        {
            Ui.Run(() =>
            {
                try
                {
                    UserInfo.Level = "menu_other";
                    // The same library, opened twice with different rights.
                    InLibrary("定额库", f => Assert.False(Field<ToolStripMenuItem>(f, "修改定额ToolStripMenuItem").Available));
                    UserInfo.Level = "menu_dingeshezhixg";
                    InLibrary("定额库", f => Assert.True(Field<ToolStripMenuItem>(f, "修改定额ToolStripMenuItem").Available));
                }
                finally
                {
                    UserInfo.Level = "admin";
                }
            });
        }
    }
}
