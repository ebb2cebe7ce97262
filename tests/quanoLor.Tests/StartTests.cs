/*
 * Two tests drive the program's start on the shared UI thread: one opens the main window through
 * the trial and opens a form from its menu; the other spends the remaining trial runs, then
 * expects Start to return no form and show one message holding the machine code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace quanoLor.Tests
{
    public class StartTests
    {
        [Fact]
        public void TrialRunOpensMainWindowAndItsMenuOpensForms()
        {
            Ui.Run(() =>
            {
                Assert.IsType<MainForm>(Ui.Main);
                Assert.True(Ui.Main.Visible);
                Ui.Menu<dranoVia.addhsfl2>("空间", "空间模板类别");
            });
        }

        [Fact]
        public void TrialCountsItsRunsDownThenShowsMachineCodeAndOpensNothing()
        {
            Ui.Run(() =>
            {
                // Reading Main first spends its trial run before the remaining count is read.
                Assert.NotNull(Ui.Main);
                int left, runs = 0;
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\GalnoRa_quanolor"))
                    left = Convert.ToInt32(key.GetValue(""));
                // Spends what is left of the trial; nothing gives runs back.
                while (runs <= left && GalnoRa.RegClass.first())
                    runs++;
                // With left at 3, first() must succeed three times and fail on the fourth call;
                // the bound stops the loop if it never fails.
                Assert.Equal(left, runs);

                // Taken before Start so an unchanged count proves it opened no window.
                int before = Application.OpenForms.Count;
                object form = typeof(MainForm).Assembly.GetType("quanoLor.Program").GetMethod("Start").Invoke(null, null);
                Assert.Null(form);
                Assert.Equal(before, Application.OpenForms.Count);
                Assert.Contains(GalnoRa.RegClass.取得机器码(), Ui.Messages.Single());
            });
        }
    }
}
