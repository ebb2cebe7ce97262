/*
 * Prints a DataGridView in landscape as a ruled table, one PrintPage event per sheet. Each page
 * starts at the top margin and draws in this order: on page 1 only, a centred title; then column
 * headers and as many rows as fit; then a footer with the page number. Column widths are measured
 * once, on the first page that reaches the grid, and are reused on every later page. The vertical
 * position, page counter and first row still to print live in instance fields, which carry the
 * work from one page event to the next.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Drawing;
using System.Data.OleDb;

using Excel = Microsoft.Office.Interop.Excel;


namespace GalnoRa
{
    public class DataGridViewPrinter9
    {
        private DataGridView _gv;
        public string HeaderText { get { return _headerText; } set { _headerText = value; } }

        private PrintDocument _printer;
        private string _headerText;
        private Font _printFont;
        private string _printString = "";
        /// <summary>
        /// The vertical drawing position shared by every handler. Each page resets it to the top
        /// margin, and the title, header row and data rows each move it down.
        /// </summary>
        private float _printY = 0;
        /// <summary>
        /// A 1-based page counter. printGridView increments it whenever it sets HasMorePages, so by
        /// the time the footer runs it already refers to the following page.
        /// </summary>
        private int _currentPageIndex = 1;
        /// <summary>
        /// The index of the first grid row to draw on the next page. It is set to the row that did
        /// not fit.
        /// </summary>
        private int _lastPageRowIndex = 0;
        /// <summary>
        /// Print width for each grid column, keyed by column index.
        /// </summary>
        private Dictionary<int, float> _colWidthList = new Dictionary<int, float>();
        /// <summary>
        /// The number of visible columns, counted during the width pass. Leftover page width is
        /// split evenly among this many columns.
        /// </summary>
        private int _colCountPrint = 0;
        private bool _colWidthFinished = false;
        /// <summary>
        /// Header and footer handlers receive the page event and return a Y position.
        /// </summary>
        public delegate float PrintHeaderFooterEventHandler(PrintPageEventArgs e);
        public event PrintHeaderFooterEventHandler OnPrintHeader;
        public event PrintHeaderFooterEventHandler OnPrintFooter;
        /// <summary>
        /// Both events start with the built-in title and page-number handlers attached, so neither
        /// is null unless a caller removes them.
        /// </summary>
        public DataGridViewPrinter9(DataGridView gv)
        {
            _gv = gv;
            _printer = new PrintDocument();
            _printer.DefaultPageSettings.Landscape = true;
            _printer.PrintPage += new PrintPageEventHandler(_printer_PrintPage);
            OnPrintHeader += DataGridViewPrinter_OnPrintHeader;
            OnPrintFooter += DataGridViewPrinter_OnPrintFooter;
        }
        private float DataGridViewPrinter_OnPrintHeader(PrintPageEventArgs e)
        {
            // The title is drawn bold at the top margin in the grid font plus 2 points. It is
            // centred with x = left + (margin width − text width) / 2; for example, a 1000-wide
            // margin and 200-wide text put it at left + 400.
            _printY = e.MarginBounds.Top;
            _printString = _headerText;
            _printFont = new Font(_gv.Font.FontFamily, _gv.Font.Size + 2, FontStyle.Bold);

            e.Graphics.DrawString(_printString, _printFont, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);

            // Returns the top margin, not the bottom of the title; the caller adds the spacing
            // itself.
            return _printY;
        }
        private float DataGridViewPrinter_OnPrintFooter(PrintPageEventArgs e)
        {
            e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, e.MarginBounds.Bottom, e.MarginBounds.Right, e.MarginBounds.Bottom);
            // When another page follows, the counter has already moved on, so 1 is subtracted.
            // Example: page 1 with more to come has the counter at 2 and prints 1. On the last
            // page HasMorePages is false and the counter is printed as it stands.
            _printString = "第" + (e.HasMorePages ? _currentPageIndex - 1 : _currentPageIndex).ToString() + "页";
            _printFont = _gv.Font;
            // The label sits one text line below the bottom margin rule, in the space between the
            // margin and the paper edge.
            _printY = e.MarginBounds.Bottom + e.Graphics.MeasureString(_printString, _printFont).Height;

            e.Graphics.DrawString(_printString, _printFont, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);
            return _printY;
        }
        private void _printer_PrintPage(object sender, PrintPageEventArgs e)
        {
            _printY = e.MarginBounds.Top;
            _printFont = _gv.Font;

            //Print Header
            if (_currentPageIndex == 1)
            {
                if (OnPrintHeader != null)
                {
                    _printY = OnPrintHeader(e);

                    // Leaves two line heights below the title before the column headers. A single
                    // CJK character serves as the reference glyph for line height throughout.
                    _printY += e.Graphics.MeasureString("正", _printFont).Height * 2;
                }
            }

            //GridView
            if (_gv.Rows.Count > 0) printGridView(e);

            //Footer
            if (OnPrintFooter != null) OnPrintFooter(e);
        }

        public void Print()
        {
            Debug.Assert(_printer != null, "Printer Is Null");
            // PrintDocument raises PrintPage repeatedly until a handler leaves HasMorePages false.
            // The page counter and resume row are instance fields carried between those events.
            _printer.Print();
        }

        private void printGridView(PrintPageEventArgs e)
        {
            _printFont = _gv.Font;

            // If not even one text line fits below the current Y, the page ends without any grid,
            // and the grid starts on the next page.
            if (_printY + e.Graphics.MeasureString("正", _printFont).Height >= e.MarginBounds.Bottom)
            {
                e.HasMorePages = true;
                _currentPageIndex++;
                return;
            }

            //检测列宽
            if (!_colWidthFinished)
            {
                // Width pass: for every data row, each visible cell is measured (image width, or
                // text width, with a null value measured as one reference character), and each
                // column keeps the widest value seen.
                foreach (DataGridViewRow dgvr in _gv.Rows)
                {
                    if (dgvr.IsNewRow) continue; //忽略最后一行

                    float ftemp = 0;
                    Dictionary<int, float> tempColWidthList = new Dictionary<int, float>();
                    _colCountPrint = 0;

                    foreach (DataGridViewColumn dgvc in _gv.Columns)
                    {
                        if (!dgvc.Visible) continue;

                        _colCountPrint++;

                        if (dgvc is DataGridViewImageColumn)
                        {
                            // Image-column cells are cast directly, so each one must hold an
                            // Image.
                            Image img = (Image)dgvr.Cells[dgvc.Index].Value;

                            tempColWidthList.Add(dgvc.Index, img.Width);

                            ftemp += img.Width;
                        }
                        else
                        {
                            string strCell = "正";
                            object obj = dgvr.Cells[dgvc.Index].Value;
                            if (obj != null)
                            {
                                strCell = obj.ToString();
                            }

                            float fCell = e.Graphics.MeasureString(strCell, _printFont).Width;

                            tempColWidthList.Add(dgvc.Index, fCell);

                            ftemp += fCell;
                        }
                    }

                    //忽略过长Row
                    if (ftemp > e.MarginBounds.Width)
                    {
                        // A row whose cells add up to more than the printable width contributes
                        // nothing to the widths. Its long text is wrapped later instead of
                        // widening the columns.
                        continue;
                    }

                    for (int i = 0; i < _gv.Columns.Count; i++)
                    {
                        if (tempColWidthList.ContainsKey(i))
                        {
                            float f = tempColWidthList[i];

                            if (_colWidthList.ContainsKey(i))
                            {
                                float f2 = _colWidthList[i];

                                if (f > f2) _colWidthList[i] = f;
                            }
                            else
                            {
                                _colWidthList.Add(i, f);
                            }
                        }
                    }
                }

                //已占用宽度
                float fCurrent = 0;
                // The measured widths are summed and the leftover margin width is shared equally.
                // Example: a 1000-wide margin with columns measured at 200, 300 and 100 leaves
                // 400, so each column gains 133.3, giving 333.3, 433.3 and 233.3, which fills
                // exactly 1000.
                foreach (KeyValuePair<int, float> kp in _colWidthList)
                {
                    fCurrent += kp.Value;
                }

                //剩余预留区域
                float fContinue = e.MarginBounds.Width - fCurrent;
                float fWidthForCol = fContinue / _colCountPrint;

                for (int i = 0; i < _gv.Columns.Count; i++)
                {
                    if (_gv.Columns[i].Visible)
                    {
                        if (_colWidthList.ContainsKey(i))
                        {
                            float f = _colWidthList[i];
                            f += fWidthForCol;
                            _colWidthList[i] = f;
                        }
                        else
                        {
                            _colWidthList.Add(i, fWidthForCol);
                        }
                    }
                }

                // Setting this flag makes later pages reuse the same widths, so columns line up
                // from page to page.
                _colWidthFinished = true;
            }

            //纪录是否有文本超界
            int iMaxLine = 1;
            float fRectHeight = 0;
            float fRectIndexX = e.MarginBounds.Left;
            float fRectIndexY = _printY;

            //列标题
            foreach (DataGridViewColumn dgvc in _gv.Columns)
            {
                if (!dgvc.Visible) continue;

                _printString = dgvc.HeaderText;

                fRectIndexY = _printY;

                float strWidth = e.Graphics.MeasureString(_printString, _printFont).Width;



                // Headers wrap by character count. Each line holds floor(column width / reference
                // character width) characters, at least 1. Example: a 50-wide column and 12-wide
                // characters give 4 per line, so a 10-character title prints as 4, 4 and 2, and
                // iMaxLine becomes 3.
                if (strWidth > _colWidthList[dgvc.Index])
                {
                    int iTempMaxLine = 0;
                    int strWord = (int)Math.Floor(_colWidthList[dgvc.Index] / e.Graphics.MeasureString("正", _printFont).Width);
                    if (strWord < 1) strWord = 1;
                    while (_printString.Length > 0)
                    {
                        iTempMaxLine++;
                        string subString = _printString.Substring(0, strWord > _printString.Length ? _printString.Length : strWord);

                        e.Graphics.DrawString(subString, _printFont, Brushes.Black, fRectIndexX, fRectIndexY);
                        _printString = _printString.Substring(subString.Length);
                        fRectIndexY += e.Graphics.MeasureString("正", _printFont).Height;
                    }
                    if (iTempMaxLine > iMaxLine) iMaxLine = iTempMaxLine;
                    fRectIndexX += _colWidthList[dgvc.Index];
                }
                else
                {
                    e.Graphics.DrawString(_printString, _printFont, Brushes.Black, fRectIndexX, fRectIndexY);
                    fRectIndexX += _colWidthList[dgvc.Index];
                }
            }

            //计算行高
            fRectHeight = e.Graphics.MeasureString("正", _printFont).Height * iMaxLine;
             
            // The header row box is twice the height of its tallest wrapped title, which leaves
            // blank space under the text.
            fRectHeight *= 2;


            fRectIndexX = e.MarginBounds.Left;
            fRectIndexY = _printY;

            foreach (DataGridViewColumn dgvc in _gv.Columns)
            {
                if (!dgvc.Visible) continue;

                // Boxes start 2 units above the text's Y, so the text sits inside the top border.
                e.Graphics.DrawRectangle(new Pen(Brushes.Black), fRectIndexX, fRectIndexY - 2, _colWidthList[dgvc.Index], fRectHeight);
                fRectIndexX += _colWidthList[dgvc.Index];
            }

            _printY += fRectHeight;

            // Drawing resumes at the row that did not fit on the previous page. Column headers are
            // drawn again on every page because they come before this loop.
            for (int i = _lastPageRowIndex; i < _gv.Rows.Count; i++)
            {
                fRectIndexX = e.MarginBounds.Left;
                iMaxLine = 1;
                fRectHeight = 0;

                // Tracks the tallest image in the row; the row height is the larger of this and
                // the text lines' height.
                int iMaxImageHeightInRow = 0;

                foreach (DataGridViewColumn dgvc in _gv.Columns)
                {
                    if (!dgvc.Visible) continue;

                    fRectIndexY = _printY;

                    DataGridViewRow dgvr = _gv.Rows[i];

                    // The placeholder new row draws no cells, but it still receives a one-line
                    // empty box below.
                    if (dgvr.IsNewRow)
                    {
                        continue;
                    }

                    //图片
                    if (dgvc is DataGridViewImageColumn)
                    {
                        Image img = (Image)dgvr.Cells[dgvc.Index].Value;

                        e.Graphics.DrawImage(img, fRectIndexX, fRectIndexY);

                        iMaxImageHeightInRow = img.Height > iMaxImageHeightInRow ? img.Height : iMaxImageHeightInRow;

                        fRectIndexX += _colWidthList[dgvc.Index];
                    }
                    else
                    {
                        object cellValue = dgvr.Cells[dgvc.Index].Value;
                        _printString = cellValue == null ? "" : cellValue.ToString();

                        float strWidth = e.Graphics.MeasureString(_printString, _printFont).Width;

                        if (strWidth > _colWidthList[dgvc.Index])
                        {
                            int iTempMaxLine = 0;
                            // Data cells wrap the same way as headers, but the per-line character
                            // count is based on the width of a different reference character.
                            int strWord = (int)Math.Floor(_colWidthList[dgvc.Index] / e.Graphics.MeasureString("是", _printFont).Width);
                            if (strWord < 1) strWord = 1;
                            while (_printString.Length > 0)
                            {
                                iTempMaxLine++;
                                string subString = _printString.Substring(0, strWord > _printString.Length ? _printString.Length : strWord);
                                // Each wrapped line is checked before it is drawn. If it would
                                // cross the bottom margin, the page is painted white from the
                                // row's top down to the margin, which erases the cells already
                                // drawn for this row. A closing rule is drawn, and i is recorded
                                // so the whole row is reprinted on the next page.
                                if (fRectIndexY + e.Graphics.MeasureString("正", _printFont).Height > e.MarginBounds.Bottom)
                                {
                                    e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Bottom - _printY);
                                    e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY);
                                    e.HasMorePages = true;
                                    _currentPageIndex++;
                                    _lastPageRowIndex = i;
                                    return;
                                }
                                e.Graphics.DrawString(subString, _printFont, Brushes.Black, fRectIndexX, fRectIndexY);
                                _printString = _printString.Substring(subString.Length);
                                fRectIndexY += e.Graphics.MeasureString("正", _printFont).Height;
                            }
                            if (iTempMaxLine > iMaxLine) iMaxLine = iTempMaxLine;
                            fRectIndexX += _colWidthList[dgvc.Index];
                        }
                        else
                        {
                            // Single-line cells use the same page break: the partial row is erased
                            // and the row is resumed on the next page.
                            if (fRectIndexY + e.Graphics.MeasureString("正", _printFont).Height > e.MarginBounds.Bottom)
                            {
                                e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Bottom - _printY);
                                e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY);
                                e.HasMorePages = true;
                                _currentPageIndex++;
                                _lastPageRowIndex = i;
                                return;
                            }
                            e.Graphics.DrawString(_printString, _printFont, Brushes.Black, fRectIndexX, fRectIndexY);
                            fRectIndexX += _colWidthList[dgvc.Index];
                        }
                    }
                }

                //计算行高
                fRectHeight = e.Graphics.MeasureString("正", _printFont).Height * iMaxLine;
                // Example: 2 wrapped lines at 15 each give 30; an image 40 high raises this to 40.
                // The box height and the Y advance both use twice this, so 80.
                fRectHeight = fRectHeight > iMaxImageHeightInRow ? fRectHeight : iMaxImageHeightInRow;

                fRectIndexX = e.MarginBounds.Left;
                fRectIndexY = _printY;

                foreach (DataGridViewColumn dgvc in _gv.Columns)
                {
                    if (!dgvc.Visible) continue;

                    // As with the header row, row boxes use double the computed height, and
                    // _printY advances by the same amount.
                    e.Graphics.DrawRectangle(new Pen(Brushes.Black), fRectIndexX, fRectIndexY - 2, _colWidthList[dgvc.Index], fRectHeight * 2);
                    fRectIndexX += _colWidthList[dgvc.Index];
                }

                //没有超出区域才计算行高
                _printY += fRectHeight * 2;
            }
        }


    }
}
