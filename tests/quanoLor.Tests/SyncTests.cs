/*
 * Opens the sync forms through their menu entries and checks, with SQL counts, the SQLite tables
 * they change. Tongbu buttons fill local tables from the database reached through smDb. Each test
 * clicks a button, then waits until a label shows the finished text and, where checked, until no
 * background worker is busy. Kept copies a table into kept_<table> before the action and puts its
 * rows back afterwards, so one test's import does not show up in another's counts. tb is checked
 * to copy rows from the lizi file into de, inserting new keys and updating rows de already has.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;
using quanoLor.shuju;
using Xunit;

namespace quanoLor.Tests
{
    /// <summary>
    /// 同步: Tongbu imports the server stand-in's rows of company 10000, tb copies lizi into de,
    /// tbDe only opens.
    /// </summary>
    public class SyncTests
    {
        // Each button stores the server's rows in its local table (sm_l and sm_f in infoys.dll):
        // materials priced for the company through sm_c2m, budget levels without bid 99.
        [Theory]
        [InlineData("button1", "sm_dm where mid=1 and mprofit=1.3 and mmarket=1.15", 1, "2材料数据同步完成")]
        [InlineData("button2", "sm_d2m where did=1001", 3, "2定额数据同步完成")]
        [InlineData("button3", "sm_mach where mhid in ('1','2')", 2, "机械1")]
        [InlineData("button4", "sm_w where wid=2 and wname='瓦工' and wprice=320", 1, "人工4")]
        [InlineData("button5", "info:sm_l where bname in ('标准','优惠','保留')", 2, "预算级别1")]
        [InlineData("button6", "info:sm_f where mingcheng='管理费' and bili=5 and class='1'", 1, "综合费率2")]
        [InlineData("button7", "sm_d2p where did=1001 and wid in (2,9)", 2, "1")]
        [InlineData("button8", "sm_d2j where did=1001 and mhid='1' and mnum=0.05", 1, "0")]
        public void TongbuButtonImportsTheServerRows(string button, string rows, int added, string label)
        {
            // Each case names the button, a table with a where clause (prefixed info: when the
            // rows live in the info file), how many matching rows the click must add, and label1's
            // text when it is done; for example, button7 must add 2 sm_d2p rows for did 1001 with
            // wid 2 or 9.
            Ui.Run(() =>
            {
                Tongbu f = Ui.Menu<Tongbu>("同步", "导入ERP数据");
                // The info: prefix selects SQLiteDBHelper.info instead of de and is then removed,
                // leaving plain SQL.
                string db = rows.StartsWith("info:") ? SQLiteDBHelper.info : SQLiteDBHelper.de;
                rows = rows.Replace("info:", "");
                // The quota labour and machinery imports keep the server's own keys (pid, d2mh),
                // which a fresh file leaves free.
                Exec(SQLiteDBHelper.de, "delete from sm_d2p where id in (" + Keys("select pid from sm_p") + ")");
                Exec(SQLiteDBHelper.de, "delete from sm_d2j where d2mh in (" + Keys("select d2mh from sm_demach") + ")");
                // Counting before the click means the check is on rows added, not on the table's
                // total.
                int before = Count(db, rows);
                // The text before the first space is the table name, for example sm_d2m, which
                // Kept restores afterwards.
                Kept(db, rows.Split(' ')[0], () =>
                {
                    Ui.Get<Button>(f, button).PerformClick();
                    // The label and the idle workers are both awaited, so rows are not counted
                    // while a worker may still be writing.
                    Ui.WaitFor(() => Ui.Get<Label>(f, "label1").Text == label && !Busy(f));
                    Assert.Equal(before + added, Count(db, rows));
                });
            });
        }

        [Fact]
        public void TongbuImportsRunTwiceKeepOneRowPerIdAndQuotaPricesAddUp()
        {
            Ui.Run(() =>
            {
                Tongbu f = Ui.Menu<Tongbu>("同步", "导入ERP数据");
                string de = SQLiteDBHelper.de, info = SQLiteDBHelper.info;
                // Three nested Kept calls restore sm_l first, then sm_dm, then sm_w.
                Kept(de, "sm_w", () => Kept(de, "sm_dm", () => Kept(info, "sm_l", () =>
                {
                    // Each import runs twice in a row, and the counts below must equal those of a
                    // single run, so a repeated import must not duplicate ids.
                    foreach (string[] b in new[] { new[] { "button4", "人工4" }, new[] { "button5", "预算级别1" }, new[] { "button1", "2材料数据同步完成" } })
                        for (int run = 0; run < 2; run++)
                        {
                            Ui.Get<Button>(f, b[0]).PerformClick();
                            Ui.WaitFor(() => Ui.Get<Label>(f, "label1").Text == b[1] && !Busy(f));
                        }
                    Assert.Equal(5, Count(de, "sm_w where wid in (1,2,9,10,11)"));
                    Assert.Equal(3, Count(info, "sm_l where bid in (1,2,99)"));
                    Assert.Equal(3, Count(de, "sm_dm where mid in (1,2,3)"));

                    // A quota of material 1 (quota price 60 / (2 - 1.3)) and one hour of trade 1 (300).
                    int did = new Random().Next(100000000, 900000000);
                    Exec(de, $"insert into sm_d(did,dming,dNum,dName) values({did},'同步库{did}','T-1','同步定额')");
                    Exec(de, $"insert into sm_d2m(did,mid,mnum,mwastageratio) values({did},1,1,0)");
                    Exec(de, $"insert into sm_d2p(did,wid,manhour,perror,pprofit) values({did},1,1,0,0)");
                    DingE d = Ui.Menu<DingE>("定额", "定额中心");
                    Ui.WaitFor(() => Ui.Get<Label>(d, "label1").Text.StartsWith("定额数据共"));
                    Ui.Get<ComboBox>(d, "comboBoxEx2").Text = "同步库" + did;
                    DataGridViewRow row = Ui.Get<DataGridView>(d, "dataGridViewX1").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["dNum"].Value) == "T-1");
                    // With mprofit 1.3 from the import, 60 / 0.7 = 85.714..., and adding 300 gives
                    // 385.714..., so dTotalMarket must show 385.71.
                    Assert.Equal(Math.Round(60 / 0.7 + 300, 2), Convert.ToDouble(row.Cells["dTotalMarket"].Value));
                })));
            });
        }

        [Fact]
        public void TongbuButton9UpdatesLocalMaterialsWithTheCompanyPrices()
        {
            Ui.Run(() =>
            {
                Tongbu f = Ui.Menu<Tongbu>("同步", "导入ERP数据");
                string name = Guid.NewGuid().ToString("N");
                // mid 2 has a company price on the server, mid 3 has none.
                Exec(SQLiteDBHelper.de, "insert into sm_dm(mid,mname,mprofit,mmarket) values(2,'" + name + "',0,0),(3,'" + name + "',0,0)");
                Ui.Get<Button>(f, "button9").PerformClick();
                // button9 has no finished label to wait for, so only idle workers are awaited.
                Ui.WaitFor(() => !Busy(f));
                // mid 2 takes 1.25 and 1.05, while mid 3 keeps 0 and 0, so a material without a
                // company price is left as it was.
                Assert.Equal(1, Count(SQLiteDBHelper.de, "sm_dm where mname='" + name + "' and mid=2 and mprofit=1.25 and mmarket=1.05"));
                Assert.Equal(1, Count(SQLiteDBHelper.de, "sm_dm where mname='" + name + "' and mid=3 and mprofit=0 and mmarket=0"));
            });
        }

        [Fact]
        public void TbCopiesLiziIntoDeInsertingNewRowsAndUpdatingTheRowsFound()
        {
            Ui.Run(() =>
            {
                // a: rows only lizi holds; b: rows de already holds, its link rows under keys
                // (id, d2mh) unlike lizi's.
                int a = new Random().Next(100000000, 900000000), b = a + 1;
                string de = SQLiteDBHelper.de, lizi = SQLiteDBHelper.lizi;
                Exec(lizi, $"insert into sm_d(did,dname) values({a},'新'),({b},'改')");
                Exec(lizi, $"insert into sm_d2m(did,mid,mnum) values({a},{a},1),({b},{b},2)");
                Exec(lizi, $"insert into sm_d2p(did,wid,manhour) values({a},{a},1),({b},{b},2)");
                Exec(lizi, $"insert into sm_d2j(did,mhid,mnum) values({a},'{a}',1),({b},'{b}',2)");
                Exec(lizi, $"insert into sm_dm(mid,mname) values({a},'新'),({b},'改')");
                Exec(lizi, $"insert into sm_w(wid,wname,wprice) values({a},'新',1),({b},'改',2)");
                Exec(lizi, $"insert into sm_mach(mhid,mname) values('{a}','新'),('{b}','改')");
                Exec(de, $"insert into sm_d(did,dname) values({b},'旧')");
                // After the copy, exactly one sm_d2m row for did b with mnum 2 may exist, so this
                // row must be updated rather than joined by a second one.
                Exec(de, $"insert into sm_d2m(id,did,mid,mnum) values({b},{b},{b},0)");
                Exec(de, $"insert into sm_d2p(did,wid,manhour) values({b},{b},0)");
                Exec(de, $"insert into sm_d2j(d2mh,did,mhid,mnum) values({b},{b},'{b}',0)");
                Exec(de, $"insert into sm_dm(mid,mname) values({b},'旧')");
                Exec(de, $"insert into sm_w(wid,wname,wprice) values({b},'旧',0)");
                Exec(de, $"insert into sm_mach(mhid,mname) values('{b}','旧')");
                // button1 starts the copy, and label9 must read 同步完成 within 60000 ms.
                tb f = Ui.Menu<tb>("同步", "同步到最新价格");
                Ui.Get<Button>(f, "button1").PerformClick();
                Ui.WaitFor(() => Ui.Get<Label>(f, "label9").Text == "同步完成", 60000);
                // Each clause must match exactly one row. For b, sm_d2p also gets pprice 2, the
                // wprice of worker b, while sm_w keeps the name 旧 but takes wprice 2.
                foreach (string rows in new[] {
                    $"sm_d where did={a} and dname='新'", $"sm_d where did={b} and dname='改'",
                    $"sm_d2m where did={a} and mid={a} and mnum=1", $"sm_d2m where did={b} and mid={b} and mnum=2",
                    $"sm_d2p where did={a} and wid={a} and manhour=1", $"sm_d2p where did={b} and wid={b} and manhour=2 and pprice=2",
                    $"sm_d2j where did={a} and mhid='{a}' and mnum=1", $"sm_d2j where did={b} and mhid='{b}' and mnum=2",
                    $"sm_dm where mid={a} and mname='新'", $"sm_dm where mid={b} and mname='改'",
                    $"sm_w where wid={a} and wname='新'", $"sm_w where wid={b} and wname='旧' and wprice=2",
                    $"sm_mach where mhid='{a}' and mname='新'", $"sm_mach where mhid='{b}' and mname='改'" })
                    Assert.True(Count(de, rows) == 1, rows);

                // a part that fails (here de has lost its machine list) is reported
                Exec(de, "alter table sm_mach rename to lost_sm_mach");
                try
                {
                    tb again = Ui.Menu<tb>("同步", "同步到最新价格");
                    Ui.Get<Button>(again, "button1").PerformClick();
                    Ui.WaitFor(() => Ui.Get<Label>(again, "label9").Text == "同步完成", 60000);
                }
                finally { Exec(de, "alter table lost_sm_mach rename to sm_mach"); }
                // The failure must reach Ui.Messages with the table name, while 同步完成 is still
                // shown.
                Assert.Contains(Ui.Messages, m => m.Contains("sm_mach"));
            });
        }

        static bool Busy(Form f)
        {
            // backgroundWorker1 to backgroundWorker5 are all read, so each must exist on the form
            // passed in.
            return Enumerable.Range(1, 5).Any(i => Ui.Get<BackgroundWorker>(f, "backgroundWorker" + i).IsBusy);
        }

        /// <summary>Runs the action, then puts the table back as it was for the other tests.</summary>
        static void Kept(string db, string table, Action act)
        {
            // create table ... as select copies only the rows, and the restore inserts them back
            // into the original table, which keeps its own definition.
            Exec(db, "create table kept_" + table + " as select * from " + table);
            try { act(); }
            finally { Exec(db, "delete from " + table + "; insert into " + table + " select * from kept_" + table + "; drop table kept_" + table); }
        }

        static string Keys(string serverSql)
        {
            // Each value of the first column is quoted and the values are joined with commas, for
            // example '1','2', ready for an in (...) list.
            return string.Join(",", smDb.Query(serverSql).Tables[0].Rows.Cast<DataRow>().Select(r => "'" + r[0] + "'"));
        }

        static int Count(string db, string rows)
        {
            // rows follows "select count(*) from ", so it is a table name with an optional where
            // clause.
            return Convert.ToInt32(new SQLiteDBHelper(db).ExecuteDataTable("select count(*) from " + rows).Rows[0][0]);
        }

        static void Exec(string db, string sql)
        {
            // A new helper is made on each call for the database file given.
            new SQLiteDBHelper(db).ExecuteNonQuery(sql);
        }
    }
}
