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
        static int next = Environment.TickCount % 100000;

        static string Unique(string prefix)
        {
            return prefix + (++next);
        }

        static DataTable Query(string db, string sql)
        {
            return new SQLiteDBHelper(db).ExecuteDataTable(sql);
        }

        static void Exec(string db, string sql)
        {
            new SQLiteDBHelper(db).ExecuteNonQuery(sql);
        }

        /// <summary>Seeds one quota row (sm_d) in a database and returns its did.</summary>
        static int Quota(string db, string lib, string num, string name, string region = "木工", string big = "大类", string small = "小类")
        {
            int did = ++next;
            Exec(db, "insert into sm_d(did,dming,dNum,dRegion,dBigSort,dSmallSort,dName,dUnit) values(" + did + ",'" + lib + "','" + num + "','" + region + "','" + big + "','" + small + "','" + name + "','m2')");
            return did;
        }

        static DataGridView Grid(Form f)
        {
            return Ui.Get<DataGridView>(f, "dataGridViewX1");
        }

        static string[] Column(Form f, string column)
        {
            return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Presses a row as the user does before using the context menu.</summary>
        static void PickRow(Form f, string column, string value)
        {
            DataGridView grid = Grid(f);
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            grid.ClearSelection();
            row.Selected = true;
            Ui.Call(f, "dataGridViewX1_CellMouseDown", grid, new DataGridViewCellMouseEventArgs(1, row.Index, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
        }

        static void Click(Form f, string item)
        {
            Ui.Get<ToolStripMenuItem>(f, item).PerformClick();
        }

        static ShowDeingeKu2 Libraries(string expect)
        {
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
                Exec(SQLiteDBHelper.lizi, "insert into sm_dku(galnora,x,content,type) values('" + lib + "',5,'说明','报价定额库')");
                Quota(SQLiteDBHelper.lizi, lib, "01-1", "库中定额");
                DingE2.table = null;
                ShowDeingeKu2 f = Libraries(lib);

                // Open: DingE2 for the library, listing its quotas.
                PickRow(f, "galnora", lib);
                string[] shown = null;
                Ui.Dialogs.Enqueue(d =>
                {
                    Ui.WaitFor(() => Grid(d).Columns.Contains("dname") && Column(d, "dname").Contains("库中定额"));
                    shown = Column(d, "dming").Distinct().ToArray();
                    d.Close();
                });
                Click(f, "查看定额ToolStripMenuItem");
                Assert.Equal(new[] { lib }, shown);

                // Add through ModeKu.
                string added = Unique("新库");
                Ui.Dialogs.Enqueue(d =>
                {
                    Ui.Get<TextBox>(d, "galnora").Text = added;
                    Ui.Get<TextBox>(d, "content").Text = "新说明";
                    Ui.Get<Button>(d, "buttonX1").PerformClick();
                });
                Click(f, "添加定额库ToolStripMenuItem");
                Ui.WaitFor(() => Column(f, "galnora").Contains(added));

                // Rename through ModeKu: the library's quotas follow the new name.
                string renamed = Unique("改名");
                PickRow(f, "galnora", lib);
                Ui.Dialogs.Enqueue(d =>
                {
                    Assert.Equal(lib, Ui.Get<TextBox>(d, "galnora").Text);
                    Ui.Get<TextBox>(d, "galnora").Text = renamed;
                    Ui.Get<Button>(d, "buttonX1").PerformClick();
                });
                Click(f, "修改库名称ToolStripMenuItem");
                Ui.WaitFor(() => Column(f, "galnora").Contains(renamed));
                Assert.Equal(1, Query(SQLiteDBHelper.lizi, "select * from sm_d where dming='" + renamed + "'").Rows.Count);

                // Refresh lists a library stored meanwhile.
                string other = Unique("外库");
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
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "删除该库定额ToolStripMenuItem");
                Ui.WaitFor(() => !Column(f, "galnora").Contains(lib));
                Assert.Contains("删除成功", Ui.Messages);
                Assert.Equal(0, Query(SQLiteDBHelper.lizi, "select * from sm_dku where galnora='" + lib + "'").Rows.Count);
                Assert.Equal(0, Query(SQLiteDBHelper.lizi, "select * from sm_d where dming='" + lib + "'").Rows.Count);
            });
        }

        [Fact]
        public void NonAdminLosesLibraryAddRenameAndDelete()
        {
            Ui.Run(() =>
            {
                UserInfo.Level = "menu_dingeshezhixg";
                try
                {
                    ShowDeingeKu2 f = Libraries("定额库");
                    Assert.False(Ui.Get<ToolStripMenuItem>(f, "添加定额库ToolStripMenuItem").Available);
                    Assert.False(Ui.Get<ToolStripMenuItem>(f, "修改库名称ToolStripMenuItem").Available);
                    Assert.False(Ui.Get<ToolStripMenuItem>(f, "删除该库定额ToolStripMenuItem").Available);
                    Assert.True(Ui.Get<ToolStripMenuItem>(f, "查看定额ToolStripMenuItem").Available);
                }
                finally
                {
                    UserInfo.Level = "admin";
                }
            });
        }
    }
}
