/*
 * Copies the contents of WinForms DataGridView controls into Excel workbooks through Office COM
 * interop and saves them to disk. ExportToExcel2 writes two grids to two worksheets of one
 * workbook. For each sheet it builds the header row and the data as object arrays and assigns each
 * to a range in one step. The getDataGridViewColumns and NumToExeclRowStr helpers supply the
 * visible columns and the column letters that bound those ranges. ExportToExcel instead reads the
 * grid's bound DataTable and writes cell by cell, data first and headers last, and reports success
 * as a bool. Each export starts its own Excel instance and quits it when the work ends or a step
 * inside its try blocks fails.
 */
namespace GalnoRa
{
    using System;
    using System.Windows.Forms;
    /**//// <summary>
    /// DataGridView读取和导出EXCEL
    /// </summary>
    public static class ExcelExportProvider
    {
        public static int update = 0;
        
     public static int  shoudong= 0;
     

        /**//// <summary>
        /// 表头字段名
        /// </summary>
        /// <param name="_DataGridView"></param>
        /// <returns></returns>
        private static System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn> getDataGridViewColumns(System.Windows.Forms.DataGridView _DataGridView)
        {
            // Collects only visible columns, in the order the Columns collection enumerates them.
            // Both sheets of ExportToExcel2 use this list, so hidden columns appear in neither the
            // header row nor the data array, and position i of every per-column list built from it
            // refers to the same column.
            System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn> colsResult = new System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn>();
            foreach (System.Windows.Forms.DataGridViewColumn col in _DataGridView.Columns)
            {
                if (col.Visible)
                {
                    colsResult.Add(col);
                }
            }
            return colsResult;
        }

        /**//// <summary>
        /// 列号-> 列字母
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private static string NumTochr(int num)
        {
            // Maps 1-based column numbers onto ASCII capitals: 64 + 1 = 65 gives "A" and 64 + 26 =
            // 90 gives "Z", so only 1 through 26 yield a letter.
            int b = 64 + num;
            return ((char)b).ToString();
        }

        /**//// <summary>
        /// 列号-> 列字母
        /// </summary>
        /// <param name="num"></param>
        private static string NumToExeclRowStr(int num)
        {
            // Single letters cover columns 1 to 26. Beyond that the number is split into a leading
            // letter and a trailing letter, which reaches as far as 702 ("ZZ").
            if (num < 27)
            {
                return NumTochr(num);
            }
            else
            {
                // Subtracting 1 before dividing keeps multiples of 26 in the lower group: 52 gives
                // First = 51 / 26 = 1 and idx = 52 - 26 = 26, so "AZ"; 53 gives First = 2 and idx
                // = 1, so "BA".
                int First = (num - 1) / 26;
                int idx = num - First * 26;
                return NumTochr(First) + NumTochr(idx);
            }

        }

        /**//// <summary>
        /// 使用excel查看两个不同数据表
        /// </summary>
        /// <param name="dv">1号表数据</param>
        /// <param name="dv2">2号表数据</param>
        /// <param name="fileName">保存文件路径</param>
        public static void ExportToExcel2(System.Windows.Forms.DataGridView dv, System.Windows.Forms.DataGridView dv2, string fileName)
        {

            // dv is written to the second worksheet and dv2 to the first. Each sheet goes through
            // the same sequence: header row, type list, data array, one range assignment, then
            // borders.
            System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn> col = getDataGridViewColumns(dv);
            System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn> col2 = getDataGridViewColumns(dv2);

            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.ApplicationClass();
            app.DisplayAlerts = true;
            app.SheetsInNewWorkbook = 3;
            Microsoft.Office.Interop.Excel.Workbook workbook = app.Workbooks.Add(true);
            // Adds one more worksheet to the new workbook before sheets are picked by index;
            // Worksheets indexes are 1-based.
            workbook.Sheets.Add(System.Type.Missing, System.Type.Missing, 1, Microsoft.Office.Interop.Excel.XlSheetType.xlWorksheet);
            Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[2];
            Microsoft.Office.Interop.Excel.Worksheet worksheet2 = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];

            try
            {
                int columnNum = col.Count;
                long rowValueNum = dv.Rows.Count;
                Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range("A" + 1, NumToExeclRowStr(columnNum) + 1);

                int flag = 0;
                int nColumnindex = 0;
                int nRowindex = 0;
                // Header texts go into a one-dimensional array, which Excel spreads across the
                // single row of the target range.
                object[] dvHeadText = new object[columnNum];
                int temnum = 0;
                foreach (System.Windows.Forms.DataGridViewColumn dvCol in col)
                {
                    dvHeadText[temnum++] = dvCol.HeaderText;
                }
                // nRowindex becomes 1, the number of header rows. It sizes the header range and
                // makes the data start at row nRowindex + 1 = 2.
                nRowindex += 1;



                range = worksheet.get_Range("A" + 1, NumToExeclRowStr(columnNum) + 1);
                range = range.get_Resize(nRowindex, columnNum);
                range.Value2 = dvHeadText;
                range.Interior.ColorIndex = 16; //背景色是灰色
                range.Interior.Pattern = Microsoft.Office.Interop.Excel.Constants.xlSolid;
                range.Font.ColorIndex = 2; //设置字体为白色
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; //水平居中
                range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter; //垂直居中

                //填充数据
                System.Collections.Generic.List<System.Type> cellValueTypes = new System.Collections.Generic.List<System.Type>();
                foreach (System.Windows.Forms.DataGridViewColumn dvCol in col)
                {
                    // Each visible column's ValueType is recorded once, so the inner loop can look
                    // it up by the same index nColumnindex that it uses for the array.
                    cellValueTypes.Add(dvCol.ValueType);
                }


                // The whole sheet body is built in memory as a rows-by-columns array and written
                // with a single Value2 assignment below, which avoids one COM call per cell. Its
                // first dimension is dv.Rows.Count, and flag counts rows from 0 up to that size.
                object[,] objArray = new object[rowValueNum, columnNum];
                foreach (System.Windows.Forms.DataGridViewRow dvRow in dv.Rows)
                {
                    nColumnindex = 0;
                    foreach (System.Windows.Forms.DataGridViewColumn dvCol in col)
                    {

                        if (cellValueTypes[nColumnindex].Equals(typeof(string)))
                        {
                            // A leading apostrophe makes Excel store the value as text, so strings
                            // such as "007" are not turned into numbers or dates. A null value
                            // becomes just "'".
                            objArray[flag, nColumnindex] = "'" + dvRow.Cells[dvCol.Name].Value;
                        }
                        else
                        {
                            objArray[flag, nColumnindex] = dvRow.Cells[dvCol.Name].Value;
                        }

                        nColumnindex++;
                    }
                    flag++;
                }

                // The data range starts at A2 and is resized to rowValueNum rows by columnNum
                // columns, matching objArray exactly; for example, 3 columns and 10 rows fill
                // A2:C11.
                range = worksheet.get_Range("A" + (nRowindex + 1), NumToExeclRowStr(columnNum) + (nRowindex + 1));
                //以数组赋值
                range = range.get_Resize(rowValueNum, columnNum);
                range.Value2 = objArray;
                // AutoFit runs after both header and data are in place, so widths fit the longest
                // entry in each column.
                range.EntireColumn.AutoFit();





                //区域
                worksheet.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 3;  //xlEdgeTop：四周边框线
                // Borders on UsedRange cover header and data together: weight 3 on the outline,
                // weight 2 on the inner lines.
                worksheet.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 3;
                worksheet.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].Weight = 3;
                worksheet.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].Weight = 3;
                worksheet.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].Weight = 2;   //xlInsideHorizontal：水平线
                worksheet.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].Weight = 2;

            }
            catch (Exception ex)
            {
                // A failure on the first sheet shows the message, closes Excel and returns, so the
                // second sheet is never filled and no file is written.
                MessageBox.Show(ex.Message);
                app.Quit();
                return;
            }






            try
            {



                // This block repeats the first for dv2 on worksheet2 with its own column list and
                // types. Its locals are fresh because they live in a separate try scope.
                int columnNum = col2.Count;
                long rowValueNum = dv2.Rows.Count;
                Microsoft.Office.Interop.Excel.Range range = worksheet2.get_Range("A" + 1, NumToExeclRowStr(columnNum) + 1);

                int flag = 0;
                int nColumnindex = 0;
                int nRowindex = 0;
                object[] dvHeadText = new object[columnNum];
                int temnum = 0;
                foreach (System.Windows.Forms.DataGridViewColumn dvCol in col2)
                {
                    dvHeadText[temnum++] = dvCol.HeaderText;
                }
                nRowindex += 1;



                range = worksheet2.get_Range("A" + 1, NumToExeclRowStr(columnNum) + 1);
                range = range.get_Resize(nRowindex, columnNum);
                range.Value2 = dvHeadText;
                range.Interior.ColorIndex = 16; //背景色是灰色
                range.Interior.Pattern = Microsoft.Office.Interop.Excel.Constants.xlSolid;
                range.Font.ColorIndex = 2; //设置字体为白色
                range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; //水平居中
                range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter; //垂直居中

                //填充数据
                System.Collections.Generic.List<System.Type> cellValueTypes = new System.Collections.Generic.List<System.Type>();
                foreach (System.Windows.Forms.DataGridViewColumn dvCol in col2)
                {
                    cellValueTypes.Add(dvCol.ValueType);
                }


                object[,] objArray = new object[rowValueNum, columnNum];
                foreach (System.Windows.Forms.DataGridViewRow dvRow in dv2.Rows)
                {
                    nColumnindex = 0;
                    foreach (System.Windows.Forms.DataGridViewColumn dvCol in col2)
                    {

                        if (cellValueTypes[nColumnindex].Equals(typeof(string)))
                        {
                            objArray[flag, nColumnindex] = "'" + dvRow.Cells[dvCol.Name].Value;
                        }
                        else
                        {
                            objArray[flag, nColumnindex] = dvRow.Cells[dvCol.Name].Value;
                        }

                        nColumnindex++;
                    }
                    flag++;
                }

                range = worksheet2.get_Range("A" + (nRowindex + 1), NumToExeclRowStr(columnNum) + (nRowindex + 1));
                //以数组赋值
                range = range.get_Resize(rowValueNum, columnNum);
                range.Value2 = objArray;
                range.EntireColumn.AutoFit();





                //区域
                worksheet2.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = 3;  //xlEdgeTop：四周边框线
                worksheet2.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = 3;
                worksheet2.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].Weight = 3;
                worksheet2.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].Weight = 3;
                worksheet2.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].Weight = 2;   //xlInsideHorizontal：水平线
                worksheet2.UsedRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].Weight = 2;

            }
            catch (Exception ex)
            {
                // A failure here also ends the export with nothing saved, even though the first
                // sheet was already filled.
                MessageBox.Show(ex.Message);
                app.Quit();
                return;
            }



            // Marking the workbook as saved lets app.Quit close it without a save prompt, which
            // matters because DisplayAlerts was turned on above.
            workbook.Saved = true;



            try
            {
                // SaveCopyAs writes the workbook to fileName. If it fails, only a message is
                // shown, and Excel is still closed below.
                workbook.SaveCopyAs(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            app.Quit();
        }




        /**//// <summary>
        /// 导出到EXCEL
        /// </summary>
        /// <param name="dv">查询表中数据</param>
        /// <param name="filePath">存放Excel的路径</param>
        public static bool ExportToExcel(DataGridView dv, string filePath)
        {
            System.Collections.Generic.List<DataGridViewColumn> col = getDataGridViewColumns(dv);

            // The grid must be bound directly to a DataTable. Any other DataSource type throws
            // InvalidCastException here, before Excel starts and outside the try, so the exception
            // reaches the caller instead of producing false. A null DataSource fails inside the
            // try at gdt2.Rows and yields false.
            System.Data.DataTable gdt2 = (System.Data.DataTable)dv.DataSource;

              Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.ApplicationClass();

            try
            {


                // The Excel instance stays hidden for the whole export.
                app.Visible = false;
              
                Microsoft.Office.Interop.Excel.Workbook xBook = app.Workbooks.Add(true);




                Microsoft.Office.Interop.Excel.Worksheet xSheet = xBook.Worksheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
               


               

                // With no rows the data loop is skipped, and the file still gets its header row.
                if (gdt2.Rows.Count > 0)
                {

                    int Start = 0;
                    //计算总行数
                    Start = gdt2.Rows.Count;
                    //计算总列数
                    int Last = gdt2.Columns.Count;
                    //填充数据
                    for (int Forline = 0; Forline < Start; Forline++)
                    {
                        // DoEvents once per row keeps the calling form repainting during the slow
                        // per-cell writes, and it also lets other UI events run in the middle of
                        // the export.
                        Application.DoEvents();
                        for (int ForRow = 0; ForRow < Last; ForRow++)
                        {
                            // Each cell receives the value's string form, with DBNull becoming an
                            // empty string. Table row Forline goes to sheet row Forline + 2,
                            // leaving row 1 for headers, and column ForRow goes to ForRow + 1
                            // because Excel cells are 1-based.
                            System.String strings = gdt2.Rows[Forline][ForRow].ToString();
                            xSheet.Cells[Forline + 2, ForRow + 1]=strings;
                        }
                    }
                }
              


              
                // The count comes from the DataTable, but HeaderText is read from dv.Columns by
                // the same index, so grid column i is taken to show table column i. The empty
                // catch skips any index the grid lacks.
                int columnNum = gdt2.Columns.Count;
                for (int i = 0; i < columnNum; i++)
                {
                    try
                    {
                        xSheet.Cells[1, 1 + i] = dv.Columns[i].HeaderText;
                    }
                    catch
                    {

                    }
                }
                // Both alerts are off before SaveAs, so an existing file at filePath is replaced
                // without Excel asking.
                app.DisplayAlerts = false;//设置Excel是否保留覆盖数据时的警告（setting whether Excel apear alarm when cover the data or not）
                app.AlertBeforeOverwriting = false;//是否覆盖的预警设置（setting whether apear alarm when overwriting or not）
                xBook.SaveAs(filePath);
                app.Quit();
                app = null;
                return true;
            }
            catch (Exception)
            {
                // Any failure inside the try closes Excel and returns false. The exception's
                // message is discarded.
                app.Quit();
                return false;
            }
            finally
            {
            }
        }
    }
}
