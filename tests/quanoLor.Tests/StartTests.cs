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
        public void SpentTrialShowsMachineCodeAndOpensNothing()
        {
            Ui.Run(() =>
            {
                Assert.NotNull(Ui.Main);
                string left = Trial(null);
                Trial("0");
                try
                {
                    int before = Application.OpenForms.Count;
                    object form = typeof(MainForm).Assembly.GetType("quanoLor.Program").GetMethod("Start").Invoke(null, null);
                    Assert.Null(form);
                    Assert.Equal(before, Application.OpenForms.Count);
                    Assert.Contains(GalnoRa.RegClass.取得机器码(), Ui.Messages.Single());
                }
                finally
                {
                    Trial(left);
                }
            });
        }

        /// <summary>Reads the trial counter, or sets it when a value is given.</summary>
        static string Trial(string value)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\GalnoRa_quanolor", true))
            {
                if (value != null)
                    key.SetValue("", value);
                return key.GetValue("").ToString();
            }
        }
    }
}
