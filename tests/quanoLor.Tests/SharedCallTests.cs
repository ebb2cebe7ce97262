/*
 * Calls members of the built program's licence, export, printing and data-transfer code on inputs
 * built here, and checks what they leave behind. Each grid test runs inside Ui.Run and builds a
 * shown form with Grid. It then reads the saved file back, and AssertSaved compares it with the
 * grid, matching columns by header text. Printing tests send a DataGridViewPrinter9's private
 * PrintDocument to a preview through Print and inspect the page bitmaps. DaoChu and Program2 are
 * looked up by name in the program's assembly and invoked by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Windows.Forms;
using GalnoRa;
using Xunit;

namespace quanoLor.Tests
{
    /// <summary>Shared calls nothing in the program calls yet: each through the real class on input made here.</summary>
    public class SharedCallTests
    {
        /// <summary>
        /// GetType on this assembly returns null for a type name it does not hold, so a wrong name
        /// shows up as a NullReferenceException in the test that uses it.
        /// </summary>
        static readonly Assembly App = typeof(MainForm).Assembly;

        [Fact]
        public void MachineCodeIsTheSameOnEachCall()
        {
            string code = RegClass.取得机器码();
            // Only the length range 12 to 21 and equality between two calls are checked, not the
            // characters themselves.
            Assert.InRange(code.Length, 12, 21);
            Assert.Equal(code, RegClass.取得机器码());
        }

        [Fact]
        public void RegisterWritesLicenceAndForeignSignatureIsRefused()
        {
            // The path is read from RegClass's private static field named file, so the test writes
            // and deletes the same file the class reads.
            string file = (string)typeof(RegClass).GetField("file", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            byte[] signature = new byte[128];
            // Seed 9 gives the same 128 bytes on every run, so a failure can be repeated.
            new Random(9).NextBytes(signature);
            // The licence text is the Base64 of those bytes joined by '|' to three more fields,
            // then passed through smMd5.EnText with a second string argument.
            string licence = smMd5.EnText(Convert.ToBase64String(signature) + "|5|2030-01-01|3", "vendor.example");
            try
            {
                // 验证(0) is expected false both before 注册 and after it: 注册 returns true and stores
                // the text as the file's only line, but these bytes still do not pass the check.
                Assert.False(RegClass.验证(0));
                Assert.True(RegClass.注册(licence));
                Assert.Equal(licence, File.ReadAllLines(file).Single());
                Assert.False(RegClass.验证(0));
            }
            finally
            {
                // Deleting in finally removes the licence even when an assert fails, so later runs
                // start without it.
                File.Delete(file);
            }
        }

        [Fact]
        public void ExportToExcelSavesGridToTheGivenFile()
        {
            Ui.Run(() =>
            {
                DataGridView grid = Grid("材料", 3);
                string path = TempFile();
                // Although the path ends in .xls, the saved file is read back as lines of
                // tab-separated text.
                Assert.True(ExcelExportProvider.ExportToExcel(grid, path));
                AssertSaved(grid, File.ReadAllLines(path));
            });
        }

        [Fact]
        public void ExportToExcel2SavesEachGridOnItsSheet()
        {
            Ui.Run(() =>
            {
                DataGridView first = Grid("材料", 3), second = Grid("机械", 2);
                // the blank new-entry row is saved as a blank row
                second.AllowUserToAddRows = true;
                string path = TempFile();
                // The second grid's sheet is expected first: lines before the first empty line
                // must match second, and lines after it must match first.
                ExcelExportProvider.ExportToExcel2(first, second, path);
                List<string> lines = File.ReadAllLines(path).ToList();
                // The first line equal to "" is taken as the break between sheets, so the
                // new-entry row must not be written as a fully empty line, or the split would land
                // on it.
                int gap = lines.IndexOf("");
                AssertSaved(second, lines.Take(gap).ToArray());
                AssertSaved(first, lines.Skip(gap + 1).ToArray());

                // a sheet that cannot be filled (a column with no name) is reported and nothing is saved
                first.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "备注" });
                string failed = TempFile();
                // first now has a fourth column with header text but no Name; the call must return
                // rather than throw for the checks below to run.
                ExcelExportProvider.ExportToExcel2(first, second, failed);
                // Assert.Single also shows that the successful export above raised no message.
                Assert.Single(Ui.Messages);
                Assert.False(File.Exists(failed));
            });
        }

        [Fact]
        public void DaoChuWritesGridAsTabSeparatedText()
        {
            Ui.Run(() =>
            {
                DataGridView grid = Grid("人工", 3);
                string path = TempFile();
                // The queued handler is given the dialog that SaveAs opens. It types the path into
                // the editable combo box and clicks the accept button through BeginInvoke, so the
                // click runs from the dialog's own message loop once it is shown.
                Ui.Dialogs.Enqueue(dialog =>
                {
                    dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    dialog.BeginInvoke((Action)((Button)dialog.AcceptButton).PerformClick);
                });
                // SaveAs is static and takes the grid as its only argument; the file is read as
                // soon as it returns.
                App.GetType("GalnoRa.DaoChu").GetMethod("SaveAs").Invoke(null, new object[] { grid });
                AssertSaved(grid, File.ReadAllLines(path));
            });
        }

        [Fact]
        public void PrinterPrintsTitleOnFirstPageAndPageNumberOnEach()
        {
            Ui.Run(() =>
            {
                // Sixty rows make the grid run past one page, which is asserted below.
                DataGridView grid = Grid("材料", 60);
                DataGridViewPrinter9 printer = new DataGridViewPrinter9(grid) { HeaderText = "材料清单" };
                List<string> titles = new List<string>(), footers = new List<string>();
                // Each handler records the printer's private _printString at the moment it is
                // raised.
                printer.OnPrintHeader += e => { titles.Add(Ui.Get<string>(printer, "_printString")); return e.MarginBounds.Top; };
                printer.OnPrintFooter += e => { footers.Add(Ui.Get<string>(printer, "_printString")); return 0; };
                List<Bitmap> pages = Print(printer, out Rectangle margins);
                Assert.True(pages.Count > 1);
                // One recorded title means the header handler ran once, on page one, while the
                // footers must read 第1页 to 第n页, one per page in order.
                Assert.Equal(new[] { "材料清单" }, titles);
                Assert.Equal(Enumerable.Range(1, pages.Count).Select(i => "第" + i + "页"), footers);
                // each full page fills down to the bottom margin: the grid's left border ends within a row of it
                foreach (Bitmap page in pages.Take(pages.Count - 1))
                {
                    // On every page but the last, this finds the lowest dark pixel in the
                    // left-margin column, scanning Height - 2 rows down from margins.Top; that
                    // pixel is taken as the bottom of the grid's left border.
                    int last = Enumerable.Range(margins.Top, margins.Height - 2).Last(y => page.GetPixel(margins.Left, y).GetBrightness() < 0.5f);
                    // The gap left above the bottom margin may be at most two font heights; with a
                    // font 12 pixels high that is up to 24 pixels.
                    Assert.InRange(margins.Bottom - last, 0, 2 * grid.Font.Height);
                }
            });
        }

        [Fact]
        public void PrinterWrapsColumnsNarrowerThanOneCharacter()
        {
            Ui.Run(() =>
            {
                DataGridView grid = Grid("材料", 2);
                // 120 added columns share the page width, leaving each printed column narrower
                // than one character; everything must still fit on a single page.
                for (int i = 0; i < 120; i++)
                    grid.Columns.Add("c" + i, "列" + i);
                foreach (DataGridViewRow row in grid.Rows)
                    foreach (DataGridViewCell cell in row.Cells)
                        cell.Value = cell.Value ?? "abc";
                Assert.Single(Print(new DataGridViewPrinter9(grid), out _));

                // each row fits, but with each added column wide in another row, the room left to share out is below zero
                DataGridView staggered = Grid("材料", 10);
                for (int i = 0; i < 10; i++)
                    staggered.Columns.Add("c" + i, "列" + i);
                foreach (DataGridViewRow row in staggered.Rows)
                    foreach (DataGridViewCell cell in row.Cells)
                        cell.Value = cell.Value ?? (cell.ColumnIndex == row.Index + 3 ? new string('宽', 25) : "a");
                // Only that printing finishes with at least one page is checked, not how many
                // pages there are.
                Assert.NotEmpty(Print(new DataGridViewPrinter9(staggered), out _));
            });
        }

        [Fact]
        public void KIsTheMd5OfTheRunningProgramFile()
        {
            // k must equal the lowercase hex MD5 of the current process's main module file,
            // computed here the same way: BitConverter gives dash-separated upper-case pairs,
            // which are stripped and lowered.
            string k = (string)App.GetType("Galnora.Program2").GetMethod("k").Invoke(null, null);
            using (MD5 md5 = MD5.Create())
            using (FileStream file = File.OpenRead(Process.GetCurrentProcess().MainModule.FileName))
                Assert.Equal(BitConverter.ToString(md5.ComputeHash(file)).Replace("-", "").ToLowerInvariant(), k);
        }

        [Fact]
        public void GetDataSetReadsBackDataSetAndRefusesOtherTypes()
        {
            MethodInfo get = App.GetType("Galnora.Program2").GetMethod("GetDataSet");
            // Both DataSet remoting formats must survive the round trip from Bytes through
            // GetDataSet.
            foreach (SerializationFormat format in new[] { SerializationFormat.Xml, SerializationFormat.Binary })
            {
                DataSet sent = new DataSet("同步") { RemotingFormat = format };
                sent.Tables.Add("材料").Columns.Add("名称");
                sent.Tables[0].Rows.Add("水泥");
                DataSet back = (DataSet)get.Invoke(null, new object[] { Bytes(sent) });
                Assert.Equal("水泥", back.Tables["材料"].Rows[0]["名称"]);
            }
            // A serialized Uri must be refused; reflection wraps the exception in
            // TargetInvocationException, and the inner exception must be a SerializationException.
            TargetInvocationException refused = Assert.Throws<TargetInvocationException>(() => get.Invoke(null, new object[] { Bytes(new Uri("http://sync.example/")) }));
            Assert.IsType<SerializationException>(refused.InnerException);
        }

        /// <summary>A shown grid bound to a table whose first (id) column is hidden.</summary>
        static DataGridView Grid(string name, int rows)
        {
            // The form is shown and Ui.Pump(100) runs after binding so that the bound columns
            // exist before 编号 is looked up and hidden.
            Form form = new Form();
            DataGridView grid = new DataGridView { AllowUserToAddRows = false, Dock = DockStyle.Fill };
            form.Controls.Add(grid);
            form.Show();
            DataTable table = new DataTable();
            table.Columns.Add("编号", typeof(int));
            table.Columns.Add("名称");
            table.Columns.Add("单价", typeof(decimal));
            for (int i = 0; i < rows; i++)
                table.Rows.Add(i + 1, name + i, 2.5m * (i + 1));
            grid.DataSource = table;
            Ui.Pump(100);
            grid.Columns["编号"].Visible = false;
            return grid;
        }

        /// <summary>Each visible column's header is on the first line, and each row's value under it.</summary>
        static void AssertSaved(DataGridView grid, string[] lines)
        {
            // One header line plus one line per grid row; Rows.Count includes the new-entry row
            // when AllowUserToAddRows is on.
            Assert.Equal(grid.Rows.Count + 1, lines.Length);
            string[] header = lines[0].Split('\t');
            foreach (DataGridViewColumn column in grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible))
            {
                // Columns are found by header text, so the file may order them differently or hold
                // extra fields.
                int at = Array.IndexOf(header, column.HeaderText);
                Assert.True(at >= 0, column.HeaderText);
                foreach (DataGridViewRow row in grid.Rows)
                    Assert.Equal(Convert.ToString(row.Cells[column.Index].Value), lines[row.Index + 1].Split('\t')[at]);
            }
        }

        /// <summary>Prints to a preview (at most 20 pages) and returns the pages and the margin bounds.</summary>
        static List<Bitmap> Print(DataGridViewPrinter9 printer, out Rectangle margins)
        {
            PrintDocument document = Ui.Get<PrintDocument>(printer, "_printer");
            PreviewPrintController preview = new PreviewPrintController();
            document.PrintController = preview;
            int count = 0;
            Rectangle bounds = Rectangle.Empty;
            // &= keeps a false the printing has already set, and forces false once count reaches
            // 20.
            document.PrintPage += (s, e) => { bounds = e.MarginBounds; e.HasMorePages &= ++count < 20; };
            printer.Print();
            margins = bounds;
            return preview.GetPreviewPageInfo().Select(p => (Bitmap)p.Image).ToList();
        }

        static byte[] Bytes(object graph)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // BinaryFormatter writes the whole object graph, the form of input GetDataSet is
                // given.
                new BinaryFormatter().Serialize(stream, graph);
                return stream.ToArray();
            }
        }

        static string TempFile()
        {
            // A new GUID in each name gives every call its own path in the temp folder.
            return Path.Combine(Path.GetTempPath(), "quanoLor-" + Guid.NewGuid().ToString("N") + ".xls");
        }
    }
}
