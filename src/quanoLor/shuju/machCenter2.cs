/*
 * Shows the machine records from the sm_mach SQLite table in a read-only grid and lets the user
 * add, edit, view, delete and reload them through a context menu. On Load, db() queries the table
 * into machDt, dbmach() rebuilds the grid columns and binds them, and install() stripes the rows.
 * CellMouseDown stores the clicked row in iRows, which the edit, view and 加入定额 handlers read;
 * delete works on SelectedRows instead. When the form is built with a did string, double-click and
 * 加入定额 copy the clicked machine into the shared selreRen.CacheList.CacheMach table, and the add
 * list blocks repeats for as long as this form instance lives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;
using selreRen = GalnoRa.selreRen;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using quanoLor.Properties;
using System.Data.SQLite;

namespace quanoLor.shuju
{
    public class machCenter2 : Base
    {
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 加入定额ToolStripMenuItem;
        private ToolStripMenuItem 添加新设备ToolStripMenuItem;
        private ToolStripMenuItem 修改设备ToolStripMenuItem;
        private ToolStripMenuItem 查看设备ToolStripMenuItem;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 删除设备ToolStripMenuItem;
        /// <summary>
        /// Holds one key per machine already copied by addDinge, made as did followed by mhid (did
        /// "D1" and mhid "M7" give "D1M7"); a new form instance starts with an empty list.
        /// </summary>
        private List<string> add = new List<string>();
        private IContainer components = null;
        public machCenter2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets xi before building the controls and otherwise builds the same form as the
        /// parameterless constructor.
        /// </summary>
        public machCenter2(int k)
        {
            xi = true;
            InitializeComponent();
        }
        /// <summary>
        /// Row index from the last CellMouseDown; it is -1 after a click on the column header and
        /// starts at 0, so the first row is the target before any click.
        /// </summary>
        int iRows = 0;
        /// <summary>
        /// Stays null unless the string constructor is used; a non-null value makes double-click
        /// add to the cache and lets addDinge run.
        /// </summary>
        private string did = null;
        DataGridView dataGridViewX1;
        public Label upMach;
        public machCenter2(string did2)
        {
            did = did2;
            InitializeComponent();
        }
        private void 添加新设备ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddMach AddM = new AddMach();
            AddM.ShowDialog();
            db();

        }
        DataTable machDt = null;
        bool xi = false;
        /// <summary>
        /// Reloads the whole table on each call, with rtrim removing trailing padding from name and
        /// unit; it runs on Load, after the add and edit dialogs close, and on refresh.
        /// </summary>
        private void db()
        {
            SQLiteDBHelper SQ = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            machDt = SQ.ExecuteDataTable("select id,mhid,rtrim(mname) as mname,rtrim(munit) as munit, mprice,mprofit,mdeprice,mremprice,msupplier,mremark  from sm_mach",null);
            dbmach();
        }
        private void dbmach()
        {
            // Scale factor of the current grid width against 784 pixels; only the name and remark
            // widths use it, and the other columns keep fixed pixel widths.
            float wi = dataGridViewX1.Width / (float)784;
            System.Windows.Forms.DataGridViewTextBoxColumn ifD = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn ifDid = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn ifmhid = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn idmName = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn idmPrice = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn idmUnit = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn idmProfit = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn idmDePrice = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn idmSupplier = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn idmRemPrice = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn idmReMark = new DataGridViewTextBoxColumn();
            // The id, did and mhid columns are hidden but kept, because the handlers read
            // Cells["mhid"] by column name.
            ifD.Name = "id";
            ifD.DataPropertyName = "id";
            ifD.Visible = false;

            ifmhid.Visible = false;
            ifDid.Visible = false;
            ifDid.DataPropertyName = "did";
            ifDid.Name = "did";

            ifmhid.DataPropertyName = "mhid";
            ifmhid.Name = "mhid";

            idmName.Width = Convert.ToInt32(100*wi);
            idmName.DataPropertyName = "mName";
            idmName.Name = "mName";
            idmName.HeaderText = "机械名";
            idmName.SortMode = DataGridViewColumnSortMode.NotSortable;


            
            idmPrice.DataPropertyName = "mPrice";
            idmPrice.Name = "mPrice";
            idmPrice.Width = 79;
            idmPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            idmPrice.HeaderText = "价格";
            idmPrice.DefaultCellStyle.Format = "0.00";
            idmPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            idmUnit.Name = "mUnit";
            idmUnit.DataPropertyName = "mUnit";
            idmUnit.Width = 100;
            idmUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            idmUnit.HeaderText = "计价单位";

            idmProfit.DataPropertyName = "mProfit";
            idmProfit.Width = 79;
            idmProfit.SortMode = DataGridViewColumnSortMode.NotSortable;
            idmProfit.Name = "mProfit";
            idmProfit.HeaderText = "利润";
            idmProfit.DefaultCellStyle.Format = "0.00％";

            idmDePrice.DataPropertyName = "mDePrice";
            idmDePrice.Name = "mDePrice";
            idmDePrice.Width = 79;
            idmDePrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            idmDePrice.DefaultCellStyle.Format = "0.00";
            idmDePrice.HeaderText = "定额价";
            idmDePrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            idmSupplier.DataPropertyName = "mSupplier";
            idmSupplier.Name = "mSupplier";
            idmSupplier.Width = 200;
            idmSupplier.SortMode = DataGridViewColumnSortMode.NotSortable;
            idmSupplier.HeaderText = "提供商";

            idmRemPrice.Name = "mRemPrice";
            idmRemPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            idmRemPrice.DataPropertyName = "mRemPrice";
            idmRemPrice.HeaderText = "市场价";
            idmRemPrice.DefaultCellStyle.Format = "0.00";
            idmRemPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            idmRemPrice.Width = 79;

            idmReMark.DataPropertyName = "mReMark";
            // The remark width is 200*wi plus 200*(wi-1), each rounded on its own: at the design
            // width of 535, wi is about 0.6824, giving 136 + (-64) = 72; at 1568, wi is 2, giving
            // 400 + 200 = 600.
            idmReMark.Width = Convert.ToInt32(200*wi)+Convert.ToInt32(200*(wi-1));
            idmReMark.Name = "mReMark";
            idmReMark.HeaderText = "备注";
            idmReMark.SortMode = DataGridViewColumnSortMode.NotSortable;




            // Columns are cleared first so that repeated db() calls replace the columns instead of
            // adding another full set.
            dataGridViewX1.Columns.Clear();

            dataGridViewX1.Columns.AddRange(
                new System.Windows.Forms.DataGridViewColumn[] {  ifD, ifDid, ifmhid,
				 idmName,idmPrice,idmUnit,idmProfit,idmDePrice,idmRemPrice,idmSupplier,idmReMark
            });

            dataGridViewX1.DataSource = machDt;
            // Striping has to follow the binding, because the rows exist only after DataSource is
            // set.
            install();
        }
        private void install()
        {
            int k = 0;
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                k = i;
                // Even indexes (0, 2, …) get light blue and odd ones white; the colours are set
                // once per reload, so removing rows leaves the remaining rows with their old
                // colours.
                if (k % 2 == 1)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251); ;
                }
            }
        }

        private void machCenter_Load(object sender, EventArgs e)
        {
            db();
        }

        /// <summary>
        /// Any failure reading mhid (header row -1, index out of range, null cell) is swallowed and
        /// leaves bid null, so no dialog opens; otherwise the modal dialog opens and the grid
        /// reloads after it closes.
        /// </summary>
        private void 修改设备ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string bid = null;
            try
            {
                bid = dataGridViewX1.Rows[iRows].Cells["mhid"].Value.ToString();
            }
            catch
            {

            }
            if (bid != null)
            {

                AddMach AddM = new AddMach(bid, true);
                AddM.ShowDialog();
                db();
            }
        }

        /// <summary>
        /// Uses the same mhid lookup as the edit handler, but opens the dialog with false and does
        /// not reload afterwards.
        /// </summary>
        private void 查看设备ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string bid = null;
            try
            {
                bid = dataGridViewX1.Rows[iRows].Cells["mhid"].Value.ToString();
            }
            catch
            {

            }
            if (bid != null)
            {
                AddMach AddM = new AddMach(bid, false);
                AddM.ShowDialog();
            }
        }

        /// <summary>
        /// The confirmation lists the names of all selected rows joined with commas; iRows only
        /// gates the loop, and the rows deleted are SelectedRows, not the row in iRows.
        /// </summary>
        private void 删除设备ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string ri = null;
            List<DataGridViewRow> row = new List<DataGridViewRow>();
            for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
            {
                if (iRows != -1)
                {
                    ri = ri + dataGridViewX1.SelectedRows[i].Cells["mname"].Value.ToString() + ",";

                }
            }
            if (MessageBox.Show("确定删除" + ri, "删除", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SQLiteDBHelper s = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                try
                {
                    for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                    {
                        if (iRows != -1)
                        {
                            row.Add(dataGridViewX1.SelectedRows[i]);


                            // Single quotes in mhid are doubled so that the value stays inside the
                            // SQL string literal.
                            s.ExecuteNonQuery("delete from sm_mach where mhid='" + dataGridViewX1.SelectedRows[i].Cells["mhid"].Value.ToString().Replace("'", "''") + "'");


                        }
                    }
                    // Grid rows are removed only after every delete has run, so SelectedRows does
                    // not shift during the first loop; an exception skips this step and leaves
                    // earlier deletes committed while the grid stays unchanged.
                    for (int i = 0; i < row.Count; i++)
                    {
                        dataGridViewX1.Rows.Remove(row[i]);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Fires for every mouse button, so a right-click records the row under the pointer before
        /// the context menu opens, even though right-click does not change the highlighted
        /// selection.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void 加入定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing after a header click; a failed mhid read is swallowed the same way as
            // in the edit handler.
            if (iRows != -1)
            {
                string mhid = null;
                try
                {
                    mhid = dataGridViewX1.Rows[iRows].Cells["mhid"].Value.ToString();
                }
                catch
                {

                }
                if (mhid != null)
                {
                    addDinge(mhid);
                }
            }
        }
        private void addDinge(string mhid)
        {
            // Runs only on a form built with the string constructor.
            if (did != null)
            {
                string strr = did + mhid;
                if (add.Contains(strr))
                {
                    MessageBox.Show("已经添加");
                }
                else
                {
                    // The key is recorded before the row is filled, so a second attempt is refused
                    // even if some cells failed to copy.
                    add.Add(strr);
                    // Cache columns are filled by position 0 to 12, and each cell copy sits in its
                    // own try so that a missing or null grid cell leaves just that column at its
                    // default; columns 0, 9 and 10 are set to DBNull.
                    DataRow dr = selreRen.CacheList.CacheMach.NewRow();
                    dr[0] = DBNull.Value;
                    try
                    {
                        
                        dr[1] = did;
                       
                    }
                    catch { }
                    try
                    {
                        dr[2] = dataGridViewX1.Rows[iRows].Cells["mhid"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[3] = dataGridViewX1.Rows[iRows].Cells["mName"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[4] = dataGridViewX1.Rows[iRows].Cells["mPrice"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[5] = dataGridViewX1.Rows[iRows].Cells["mUnit"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[6] = dataGridViewX1.Rows[iRows].Cells["mProfit"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[7] = dataGridViewX1.Rows[iRows].Cells["mDePrice"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[8] = dataGridViewX1.Rows[iRows].Cells["mRemPrice"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[9] = DBNull.Value;
                    }
                    catch { }
                    try
                    {
                        dr[10] = DBNull.Value;
                    }
                    catch { }
                    try
                    {
                        dr[11] = dataGridViewX1.Rows[iRows].Cells["mSupplier"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[12] = dataGridViewX1.Rows[iRows].Cells["mReMark"].Value.ToString();
                    }
                    catch { }
                    selreRen.CacheList.CacheMach.Rows.Add(dr);
                    // The label shows the key of the last machine added.
                    upMach.Text = did + mhid;
                }
            }
        }
        /// <summary>
        /// Passes the mouse arguments on as plain EventArgs; with did set the clicked row is added
        /// to the cache, otherwise it opens read-only.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (did != null)
            {
                加入定额ToolStripMenuItem_Click(sender, e);
            }
            else
            {
                查看设备ToolStripMenuItem_Click(sender, e);
            }
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            db();
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: a read-only, full-row-select grid that fills the form and carries
        /// the context menu, the upMach label near the top right, and the Load hook that triggers
        /// the first db() call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加新设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewX1 = new System.Windows.Forms.DataGridView();
            this.upMach = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加入定额ToolStripMenuItem,
            this.添加新设备ToolStripMenuItem,
            this.修改设备ToolStripMenuItem,
            this.查看设备ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.删除设备ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 136);
            // 
            // 加入定额ToolStripMenuItem
            // 
            this.加入定额ToolStripMenuItem.Name = "加入定额ToolStripMenuItem";
            this.加入定额ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.加入定额ToolStripMenuItem.Text = "加入定额";
            this.加入定额ToolStripMenuItem.Click += new System.EventHandler(this.加入定额ToolStripMenuItem_Click);
            // 
            // 添加新设备ToolStripMenuItem
            // 
            this.添加新设备ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.增加24;
            this.添加新设备ToolStripMenuItem.Name = "添加新设备ToolStripMenuItem";
            this.添加新设备ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.添加新设备ToolStripMenuItem.Text = "添加设备";
            this.添加新设备ToolStripMenuItem.Click += new System.EventHandler(this.添加新设备ToolStripMenuItem_Click);
            // 
            // 修改设备ToolStripMenuItem
            // 
            this.修改设备ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.修改24;
            this.修改设备ToolStripMenuItem.Name = "修改设备ToolStripMenuItem";
            this.修改设备ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.修改设备ToolStripMenuItem.Text = "修改设备";
            this.修改设备ToolStripMenuItem.Click += new System.EventHandler(this.修改设备ToolStripMenuItem_Click);
            // 
            // 查看设备ToolStripMenuItem
            // 
            this.查看设备ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.查找24_1;
            this.查看设备ToolStripMenuItem.Name = "查看设备ToolStripMenuItem";
            this.查看设备ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.查看设备ToolStripMenuItem.Text = "查看设备";
            this.查看设备ToolStripMenuItem.Click += new System.EventHandler(this.查看设备ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 删除设备ToolStripMenuItem
            // 
            this.删除设备ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.删除24;
            this.删除设备ToolStripMenuItem.Name = "删除设备ToolStripMenuItem";
            this.删除设备ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.删除设备ToolStripMenuItem.Text = "删除设备";
            this.删除设备ToolStripMenuItem.Click += new System.EventHandler(this.删除设备ToolStripMenuItem_Click);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeight = 22;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.Color.Thistle;
            gridCellStyle.SelectionForeColor = System.Drawing.Color.DarkRed;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = gridCellStyle;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(535, 273);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // upMach
            // 
            this.upMach.AutoSize = true;
            this.upMach.Location = new System.Drawing.Point(482, 9);
            this.upMach.Name = "upMach";
            this.upMach.Size = new System.Drawing.Size(41, 12);
            this.upMach.TabIndex = 2;
            this.upMach.Text = "label1";
            // 
            // machCenter2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 273);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.upMach);
            this.Name = "machCenter2";
            this.Text = "机械中心";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.machCenter_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
