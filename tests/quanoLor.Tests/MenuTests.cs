/*
 * Opens each main-menu entry listed below through Ui.Menu and checks that it shows a visible form
 * of the expected type without raising a message. One quota row and one template space are
 * inserted first, so list forms and pickers have a row to show. For each entry a picker handler is
 * queued before the menu click and the queue is cleared after the form closes, so an unused
 * handler cannot answer the next entry's dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;
using Xunit;

namespace quanoLor.Tests
{
    public class MenuTests
    {
        [Fact]
        public void EveryMainMenuFormOpensAndListsOnFreshFiles()
        {
            Ui.Run(() =>
            {
                new SQLiteDBHelper(SQLiteDBHelper.de).ExecuteNonQuery("insert into sm_d(did,dNum,dName) values(1001,'01-1','菜单测试定额')");
                new SQLiteDBHelper(SQLiteDBHelper.lizi).ExecuteNonQuery("insert into a_hs2(title,type,xuhao,content) values('菜单测试空间',1,1,'')");
                // Some forms appear twice, such as addhs2, zhset and addysjb, because separate add
                // and edit captions open the same type, and each caption is checked on its own.
                var entries = new[]
                {
                    Tuple.Create("定额", "定额库", typeof(dranoVia.ShowDeingeKu2)),
                    Tuple.Create("定额", "定额中心", typeof(shuju.DingE)),
                    Tuple.Create("材料", "材料中心", typeof(shuju.cail)),
                    Tuple.Create("材料", "材料库", typeof(shuju.cail2)),
                    Tuple.Create("材料", "材料替换", typeof(shuju.tihuan)),
                    Tuple.Create("机械人工", "机械中心", typeof(shuju.machCenter2)),
                    Tuple.Create("机械人工", "人工", typeof(shuju.addRen)),
                    Tuple.Create("空间", "空间布局", typeof(dranoVia.showhs3)),
                    Tuple.Create("空间", "定额计算公式", typeof(dranoVia.yssgs)),
                    Tuple.Create("空间", "空间模板类别", typeof(dranoVia.addhsfl2)),
                    Tuple.Create("空间", "添加空间模板", typeof(dranoVia.addhs2)),
                    Tuple.Create("空间", "修改空间模板", typeof(dranoVia.addhs2)),
                    Tuple.Create("费用", "新建综合费用", typeof(shuju.zhset)),
                    Tuple.Create("费用", "修改综合费用", typeof(shuju.zhset)),
                    Tuple.Create("费用", "添加预算级别", typeof(shuju.addysjb)),
                    Tuple.Create("费用", "修改预算级别", typeof(shuju.addysjb)),
                    Tuple.Create("同步", "导入ERP数据", typeof(shuju.Tongbu)),
                    Tuple.Create("同步", "同步到最新价格", typeof(shuju.tb)),
                    Tuple.Create("同步", "同步定额", typeof(shuju.tbDe)),
                };
                foreach (var entry in entries)
                {
                    // Entries that need an id first show the row picker: take its first row.
                    Ui.Dialogs.Enqueue(picker => Ui.Call(picker, "buttonX1_Click", null, EventArgs.Empty));
                    Form form = Ui.Menu<Form>(entry.Item1, entry.Item2);
                    // Lets the new form handle its pending messages and any loading before the
                    // checks run.
                    Ui.Pump(500);
                    Assert.True(entry.Item3 == form.GetType(), entry.Item2 + " opened " + form.GetType().Name);
                    Assert.True(form.Visible, entry.Item2);
                    // A non-empty message list means the form complained while opening, so the
                    // texts are joined into the failure message.
                    Assert.True(Ui.Messages.Count == 0, entry.Item2 + ": " + string.Join(" / ", Ui.Messages));
                    form.Close();
                    Ui.Dialogs.Clear();
                }
            });
        }
    }
}
