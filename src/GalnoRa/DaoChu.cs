/*
 * Asks the user for a target file, then writes the grid's visible columns to it as tab-separated
 * text: one line of column titles, then one line per grid row. The file gets an .xls extension but
 * holds plain text. Any error is shown in a message box, and the stream and the file are closed
 * whether the export succeeds or fails.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;

using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace GalnoRa
{
    class DaoChu
    {
        public static void SaveAs(DataGridView dgvAgeWeekSex)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Execl files (*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.CreatePrompt = true;
            saveFileDialog.Title = "Export Excel File To";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            System.IO.Stream fileStream = saveFileDialog.OpenFile();
            // Code page 0 selects the system's default ANSI encoding, so non-ASCII titles and
            // values are written in that code page rather than in UTF-8.
            System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream, System.Text.Encoding.GetEncoding(0));
            string strLine = "";

            try
            {
                for (int i = 0; i < dgvAgeWeekSex.ColumnCount; i++)
                {
                    if (dgvAgeWeekSex.Columns[i].Visible)
                    {
                        if (i > 0)
                        {
                            strLine += "\t";
                        }
                        strLine += dgvAgeWeekSex.Columns[i].HeaderText;
                    }
                }

                streamWriter.WriteLine(strLine);
                // Rows.Count includes the grid's new-row placeholder when adding rows is allowed;
                // its cells hold no values, so it comes out as a line of separators only.
                for (int j = 0; j < dgvAgeWeekSex.Rows.Count; j++)
                {
                    string strLine2 = "";
                    for (int k = 0; k < dgvAgeWeekSex.Columns.Count; k++)
                    {
                        if (dgvAgeWeekSex.Columns[k].Visible)
                        {
                            if (k > 0)
                            {
                                strLine2 += "\t";
                            }

                            // A null cell value makes ToString throw. The empty catch swallows
                            // that, so the cell is written as an empty field and later fields stay
                            // in their columns.
                            try
                            {
                                strLine2 += dgvAgeWeekSex.Rows[j].Cells[k].Value.ToString();
                            }
                            catch
                            {
                            }
                        }
                    }
                    streamWriter.WriteLine(strLine2);
                }
                streamWriter.Close();
                fileStream.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                streamWriter.Close();
                fileStream.Close();
            }
        }

    }
}
