/*
 * Shows the material library as a filterable grid. The worker loads every row of sm_cai into the
 * static table, which every instance of the form then shares. Each filter control rewrites the
 * static tabSql list with one DataTable expression, optionally followed by a sort after a '|'.
 * db() then copies the matching rows of table into a new grid source, rebuilds all columns and
 * recolours the rows through install. Context-menu actions open the material dialog, delete or
 * reprice rows in the database and reload, or, depending on the constructor, append materials to
 * the GalnoRa cache tables or to p_ysh. Every reload goes through backgroundWorker1, whose
 * completion handler calls db().
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;
using System.Data.SQLite;
namespace quanoLor.shuju
{
    /// <summary>
    /// Behaviour depends on the constructor used. With bid set, the add action writes the clicked
    /// row into the GalnoRa cache tables. With sortText set, selected rows go into p_ysh. With
    /// neither, cail_Load hides 加入预算书ToolStripMenuItem.
    /// </summary>
    public class cail2 : Base
    {
        private Point mouseOffset;
        private DevComponents.DotNetBar.Controls.ComboBoxEx bigSort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx smallsort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mSort;
        private RadioButton radioName;
        private RadioButton radioBrand;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mClassfy;
        private RadioButton radioClass;
        private RadioButton radioButton1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx materSort;
        private DevComponents.Editors.ComboItem 主材;
        private DevComponents.Editors.ComboItem 辅材;
        private DevComponents.DotNetBar.Controls.ComboBoxEx giveSort;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DataGridView dataGridViewX1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Panel groupPanel2;
        private Panel dingeGroup;
        private Label label1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 加入预算书ToolStripMenuItem;
        private ToolStripMenuItem 增加ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 查看2ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private ToolStripMenuItem 调整材料价格ToolStripMenuItem;
        public Label updinge;
        private Label label2;
        private ToolStripMenuItem 清空材料库ToolStripMenuItem;
        public string Refresh = null;
        private static int zhyl = 0;
        /// <summary>
        /// Filter fragments applied by db(): an empty list shows the whole table, one entry is used
        /// as is, and two entries are joined with " and ". Being static, the list is shared by
        /// every open instance, so one form's filter also affects another form's next db() call.
        /// </summary>
        private static List<string> tabSql = new List<string>();
        
        /// <summary>
        /// Result of the last sm_cai query, kept static so a later instance can skip the database
        /// and call db() straight from cail_Load. It stays null until the first background load
        /// completes, which is why several handlers call datab when they find it null.
        /// </summary>
        public static DataTable table = null;
        private string gold = string.Empty;  
         private int igold=-1;
         List<DataGridViewRow> NewRow = new List<DataGridViewRow>();
         DataGridViewRow goldRow = new DataGridViewRow();
        private string stb = "";
        public cail2()
        {
            
            InitializeComponent();
        }

        public cail2(int k)
        {
            xi = true;
            InitializeComponent();
        }
        /// <summary>
        /// A non-null sortText makes 加入预算书ToolStripMenuItem, and a double-click, insert the
        /// selected materials into p_ysh under this sort name. cail_Load also hides edit and delete
        /// for this instance.
        /// </summary>
        public cail2(string sort)
        {
            sortText = sort;
            InitializeComponent();
        }
     
        /// <summary>
        /// bid is stored with every row later written to the cache tables. A k of 1 preselects 主材
        /// and any other non-zero k preselects 辅材, and both show dingeGroup. A k of 0 leaves the
        /// group hidden and materSort empty.
        /// </summary>
        public cail2(int k,string id)
        {
            bid = id;
           
            if (k == 1)
            {
                materS = "主材";
                showGroup = true;
            }
            
            else if (k != 0)
            {
                showGroup = true;
                materS = "辅材";
            }
          
            
          
            InitializeComponent();
            // Assigned after InitializeComponent, this query differs from the field default only
            // in putting mhit before mSort. It is used only when the worker next runs, because
            // cail_Load reuses a static table that another instance already loaded.
            sql = "select * from sm_cai order by s2,s1,mhit,mSort,mid,name";


        }

        private List<string> id = null;


        /// <summary>
        /// Saves the current row and scroll position first, so db() can restore them after the
        /// dialog's changes are reloaded. Each step swallows its own exceptions, so a failure to
        /// save the position does not stop the dialog.
        /// </summary>
        private void 增加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
            }
            catch { }
            try {
                add();
                r = true;
            }
            catch { }
            
        }
        private bool isMouseDown = false;
        private bool gm = false;
        private bool gs = false;
        private bool fav = false;
        private string hid = null;
        private int selectC = 0;
        /// <summary>
        /// Keys of materials already added in quota mode, built from bid, mid and the two option
        /// texts. A key already present blocks adding the same combination again. When ruku is 入库,
        /// cail_Load also seeds this list.
        /// </summary>
        private List<string> UpdateSql = new List<string>();
        /// <summary>
        /// Query run by DoWork. datab never passes its own argument on, so changing this field is
        /// the only way to change what a reload fetches.
        /// </summary>
        private string sql = "select * from sm_cai order by s2,s1,mSort,mhit,mid,name";
        /// <summary>
        /// Row index of the last mouse-down in the grid. It is -1 before any click or after a
        /// header click, which makes getRowsDid return an empty string and makes
        /// 加入预算书ToolStripMenuItem_Click return early.
        /// </summary>
        private int iRows = -1;

        /// <summary>
        /// Text placed into materSort on load, chosen by the (int, string) constructor; null leaves
        /// the combo empty.
        /// </summary>
        private string materS  =null;
        private string bid = null;
        private string sortText = null;

        /// <summary>
        /// Controls whether dingeGroup, with the giveSort and materSort options, is visible after
        /// load.
        /// </summary>
        private bool showGroup = false;
        /// <summary>
        /// Records the current cell's row and the first displayed row so the next db() can scroll
        /// back and reselect. With no current cell the exception is swallowed and the previously
        /// saved values stay in place.
        /// </summary>
        private void selecRows()
        {
            try
            {
                op = true;
                selectRows = dataGridViewX1.CurrentCell.RowIndex;
                scol = dataGridViewX1.FirstDisplayedScrollingRowIndex;
            }

            catch { }
        }
        MouseEventArgs e2 = null;
        int selectionIdx = 0;
        /// <summary>
        /// Opens the add dialog modally and starts a reload only after it closes. The grid
        /// therefore shows the new material once the worker finishes, whether or not anything was
        /// actually saved.
        /// </summary>
        private void add()
        {
          

            decailiao2 dec = new decailiao2();
            dec.Text = "添加材料";
            mid = dec.mid;
            dec.ShowDialog();
          
            datab(sql);
            load = false;
            op = false;
        
        }

        private bool load = false;

        Point p = new Point();

                private bool isclick = false;

       private Point bmpP;
        /// <summary>
        /// Row index saved by selecRows; after a reload, db() makes column 1 of this row the
        /// current cell.
        /// </summary>
        private int selectRows = 0;

       
        string mid = null;
        /// <summary>
        /// Starts the worker when it is idle. When a load is already running it only requests
        /// cancellation and starts nothing new. DoWork never checks CancellationPending, so the
        /// running load still finishes and its completion calls db().
        /// </summary>
        public void datab(string sql)
        {

            if (this.backgroundWorker1.IsBusy)
                this.backgroundWorker1.CancelAsync();
            else
                this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread and only replaces the static table. The grid is rebuilt in
        /// RunWorkerCompleted, which for a worker started from the UI thread is raised back on that
        /// thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            table = sh.ExecuteDataTable(sql, null);
        }

        /// <summary>
        /// Column index that 查看ToolStripMenuItem_Click uses to pick a filter. Indices follow the
        /// AddRange order in db(): 1 is mSort, 2 name, 3 brand, 4 mLevel and 5 model.
        /// </summary>
        int iColumns = -1;
        int MouseC = 0;
        string Idd = "";
        /// <summary>
        /// First displayed row index, saved by selecRows and restored by db() after a reload.
        /// </summary>
        int scol = 0;
        bool op = false;
        List<bool> add2up = new List<bool>();
        private void cail_Load(object sender, EventArgs e)
        {
            

            try
            {
                // Clearing rows can throw on a data-bound grid, so any failure here is ignored.
                this.dataGridViewX1.Rows.Clear();
            }
            catch { }
            if (UserInfo.Level.IndexOf("menu_cailiaoguanli") == -1)
            {
            }

            this.dataGridViewX1.VirtualMode = true;
            dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // A table cached by an earlier instance is shown immediately; otherwise the grid stays
            // empty until the worker's first load completes.
            if (table == null)
                datab(sql);
            else
                db();

            materSort.Text = materS;
            dingeGroup.Visible = showGroup;
            // The add item only has a target when a quota id or a sort name was given, so it is
            // hidden when neither exists.
            if (bid == null && sortText == null)
                this.加入预算书ToolStripMenuItem.Visible = false;
            // When ruku is 入库, the add item is shown and UpdateSql is seeded with the trimmed mid
            // of every row in CacheDuizhang.
            if (ruku == "入库")
            {
                 
                 this.加入预算书ToolStripMenuItem.Visible = true;
                for (int i = 0; i < GalnoRa.selreRen.CacheList.CacheDuizhang.Rows.Count; i++)
                {
                    UpdateSql.Add(GalnoRa.selreRen.CacheList.CacheDuizhang.Rows[i]["mid"].ToString().Trim());
                }
            }
            
            else if (bid != null || sortText != null)
            {
                this.修改ToolStripMenuItem.Visible = false;
                this.删除ToolStripMenuItem.Visible = false;
                this.加入预算书ToolStripMenuItem.Visible = true;
            }
            if (bid != null)
            {
                this.加入预算书ToolStripMenuItem.Text = "加入定额";
            }
            // Category rows are the ones with a null mid; their distinct s2 values fill mClassfy.
            // If table is still null because the first load is running, Select throws, the error
            // is swallowed and the list stays empty.
            try
            {
                this.mClassfy.Items.Clear();
                DataRow[] rs = table.Select("mid is  null" );
                List<string> sks = new List<string>();
                for (int i = 0; i < rs.Length; i++)
                {
                    if (!sks.Contains(rs[i]["s2"].ToString()))
                    {
                        sks.Add(rs[i]["s2"].ToString());

                        this.mClassfy.Items.Add(rs[i]["s2"]);
                    }
                }
                sks.Clear();
            }
            catch { }
            // Any level other than exactly "admin" hides both clearing the library and adjusting
            // prices.
            if (UserInfo.Level != "admin")
            {
                this.清空材料库ToolStripMenuItem.Visible = false;
                this.调整材料价格ToolStripMenuItem.Visible = false;
            }
        }


        /// <summary>
        /// Rebuilds the grid from the newly loaded table, applying whatever filter tabSql holds at
        /// that moment.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
            
            db();
        }
        /// <summary>
        /// With filters, the grid source is a schema clone of table filled with copies of the
        /// matching rows. Without filters it is table itself, so removing rows from the grid source
        /// then also changes the shared cache. A fragment can carry a sort after '|': "s2 like
        /// 'A%'|s2,name" becomes Select("s2 like 'A%'", "s2,name").
        /// </summary>
        void db()
        {
            DataTable dt = new DataTable();
            if (table != null)
            {
                dt = table.Clone();
                if (tabSql.Count != 0)
                {

                    // Two fragments are combined with " and ". For example, "s2  like 'A%'" plus "
                    // name = 'B'" gives "s2  like 'A%' and  name = 'B'".
                    string ts = tabSql[0];
                    if (tabSql.Count == 2)
                    {
                        ts = tabSql[0] + " and " + tabSql[1];
                    }

                    DataRow[] drs;


                    string[] srs = ts.Split('|');
                    if (srs.Length > 1)
                        drs = table.Select(srs[0], srs[1]);
                    else
                        drs = table.Select(ts);


                    for (int i = 0; i < drs.Length; i++)
                    {
                        dt.Rows.Add(drs[i].ItemArray);
                    }
                }
                else
                {
                    dt = table;
                }
            }

            // Scale factor for the proportional column widths. A grid 1200 pixels wide gives t =
            // 1.2, so the name column starts at Convert.ToInt16(80 * 1.2) = 96. Cost, profit,
            // market and dinge keep fixed widths.
            float t = this.dataGridViewX1.Width / 1000f;
            int mid = 80;
            int brand = 73;
            int model = 66;
            int spec = 45;
            int s_hit = 45;
            int dinge = 75;
            int cost = 72;
            int market = 79;
            int profit = 68;
            int supplier = 79;
            int s_unit = 79;
            int s_level = 54;
            int rk = 150;
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            dataGridViewCellStyle.Font = new Font("宋体", 9F, FontStyle.Underline);
            // mid stays hidden, but it is the column other code reads to tell materials apart from
            // category rows.
            DataGridViewTextBoxColumn mid2 = new DataGridViewTextBoxColumn()
            {
                Name = "mid",
                DataPropertyName = "mid",
              
                Visible = false,
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            DataGridViewTextBoxColumn mSort2 = new DataGridViewTextBoxColumn()
            {
                DataPropertyName = "mSort",
                HeaderText = "大类/小类",
                Name = "mSort",
                Width = 69,
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            DataGridViewTextBoxColumn name = new DataGridViewTextBoxColumn()
            {
                Name = "name",
                DataPropertyName = "name",
                HeaderText = "名称",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = (int)Convert.ToInt16(mid*t)
            };
            DataGridViewTextBoxColumn brand2 = new DataGridViewTextBoxColumn()
            {
                Name = "brand",
                DataPropertyName = "brand",
                HeaderText = "品牌",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = (int)Convert.ToInt16(brand*t)
            };
            DataGridViewTextBoxColumn mLevel2 = new DataGridViewTextBoxColumn()
            {
                Name = "mLevel",
                DataPropertyName = "mLevel",
                HeaderText = "等级",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = (int)Convert.ToInt16(s_level*t)
            };

            DataGridViewTextBoxColumn hSpec = new DataGridViewTextBoxColumn()
            {
                Name = "model",
                DataPropertyName = "model",
                HeaderText = "型号",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = (int)Convert.ToInt16(s_unit * t)
            };
            DataGridViewTextBoxColumn Mmodel = new DataGridViewTextBoxColumn()
            {
                DataPropertyName = "spec",
                Name = "spec",
                HeaderText = "规格",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = (int)Convert.ToInt16(supplier * t)
            };
            // supplier, cost, market and dinge leave SortMode at its default, so clicking their
            // headers sorts them, while the other visible columns are NotSortable. An underlined
            // header font marks supplier, market and dinge.
            DataGridViewTextBoxColumn supplier2 = new DataGridViewTextBoxColumn()
            {
                Name = "supplier",
                DataPropertyName = "supplier",
                HeaderText = "供应商",
                Width = (int)Convert.ToInt16(model * t),
                HeaderCell =
                {
                    Style = dataGridViewCellStyle
                }
            };
            DataGridViewTextBoxColumn s_unit2 = new DataGridViewTextBoxColumn()
            {
                DataPropertyName = "unit",
                Name = "unit",
                HeaderText = "单位",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = (int)Convert.ToInt16(spec * t)
            };

            DataGridViewTextBoxColumn s_hit2 = new DataGridViewTextBoxColumn()
            {
                Name = "bunit",
                DataPropertyName = "bunit",
                HeaderText = "包装",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = (int)Convert.ToInt16(s_hit * t)
            };
            DataGridViewTextBoxColumn cost2 = new DataGridViewTextBoxColumn()
            {
                Name = "cost",
                DataPropertyName = "cost",
                HeaderText = "成本价",
                Width = (int)Convert.ToInt16(cost),
                DefaultCellStyle =
                {
                    Format = "C2"
                }
            };
            DataGridViewTextBoxColumn profit2 = new DataGridViewTextBoxColumn()
            {
                Name = "profit",
                DataPropertyName = "profit",
                HeaderText = "利润率",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = (int)Convert.ToInt16(profit),
                DefaultCellStyle =
                {
                    Format = "0.00％"
                }
            };
            DataGridViewTextBoxColumn market2 = new DataGridViewTextBoxColumn()
            {
                DataPropertyName = "market",
                Name = "market",
                HeaderText = "市场价",
                Width=(int)Convert.ToInt16(market),
                DefaultCellStyle =
                {
                    Format = "C2"
                },
                HeaderCell =
                {
                    Style = dataGridViewCellStyle
                }
            };
            DataGridViewTextBoxColumn dinge2 = new DataGridViewTextBoxColumn()
            {
                Name = "dinge",
                DataPropertyName = "dinge",
                HeaderText = "定额价",
                Width=(int)Convert.ToInt16(dinge),
                DefaultCellStyle =
                {
                    Format = "C2"
                },
                HeaderCell =
                {
                    Style = dataGridViewCellStyle
                }
            };



            // Hidden columns keep s2, s1, hc and mhit in the grid so that lookups by cell name,
            // such as hc in getMenuMsort, find them.
            DataGridViewTextBoxColumn s22 = new DataGridViewTextBoxColumn()
            {
                Name = "s2",
                DataPropertyName = "s2",
                Visible = false
            };
            DataGridViewTextBoxColumn s12 = new DataGridViewTextBoxColumn()
            {
                Name = "s1",
                DataPropertyName = "s1",
                Visible = false
            };
            DataGridViewTextBoxColumn hc2 = new DataGridViewTextBoxColumn()
            {
                Name = "hc",
                DataPropertyName = "hc",
                Visible = false
            };
            DataGridViewTextBoxColumn mhit2 = new DataGridViewTextBoxColumn()
            {
                Name = "mhit",
                DataPropertyName = "mhit",
                Visible = false
            };

            DataGridViewTextBoxColumn rk2 = new DataGridViewTextBoxColumn()
            {
                Name = "rk",
                DataPropertyName = "rk",
                HeaderText = "备注",
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = Convert.ToInt32(rk * t)
            };
            // Gives name, supplier and mSort extra width in proportion to t - 1. With t = 1.2,
            // name grows by Convert.ToInt16((45 + 73) * 0.2) = 24, to 120. With a grid narrower
            // than 1000 pixels, t - 1 is negative and these columns shrink.
            name.Width = name.Width + Convert.ToInt16((s_hit + brand) * (t - 1));
            supplier2.Width = supplier2.Width + Convert.ToInt16((supplier + s_unit) * (t - 1));
            mSort2.Width = mSort2.Width + Convert.ToInt16((brand + this.dataGridViewX1.RowHeadersWidth) * (t - 1));          
            // The source is bound first, then automatic columns are turned off and all existing
            // columns are cleared. The grid therefore ends up with exactly the nineteen columns
            // added next, each bound by DataPropertyName.
            this.dataGridViewX1.DataSource = dt;
            dataGridViewX1.AutoGenerateColumns = false;
            dataGridViewX1.Columns.Clear();
            // This order fixes the column indices used elsewhere: Cells[0] is mid in install and
            // in 加入预算书ToolStripMenuItem_Click, and iColumns 1 to 5 map to mSort, name, brand,
            // mLevel and model.
            this.dataGridViewX1.Columns.AddRange(mid2, mSort2, name, brand2, mLevel2, hSpec, Mmodel, supplier2, s_unit2, s_hit2, cost2, profit2, market2, dinge2, s22, s12, hc2, mhit2, rk2);
            // Restoring the saved scroll row and current cell throws when the filtered view has
            // fewer rows than the saved indices; those failures are ignored.
            try
            {
                dataGridViewX1.FirstDisplayedScrollingRowIndex = (scol);
                
            }
            catch { }
            try
            {
                dataGridViewX1.CurrentCell = this.dataGridViewX1[1, selectRows];
                
            }
            catch { }
            // An empty filtered view falls back to table, but the grid then has no rows, so
            // install only refreshes the count label.
            if (dt.Rows.Count > 0)
            {
                install(dt);
            }
            else
            {
                install(table);
            }
        }

        /// <summary>
        /// Colours each grid row using the row at the same index in dt2, so dt2 must line up with
        /// the grid's source. An odd row whose s1 is "1" is white. Otherwise a row with an empty
        /// mid becomes a read-only sky-blue category row, and every other row gets a pale blue.
        /// Example: row 3 with s1 "1" is white even if it is a category row.
        /// </summary>
        public void install(DataTable dt2)
        {
            
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {

                int g = i;
                string b = dt2.Rows[i]["s1"].ToString().Trim();
                string d = "";
                try
                {
                    // A null mid makes Value null, and the swallowed exception leaves d empty, so
                    // such rows are treated as categories.
                    d = this.dataGridViewX1.Rows[i].Cells[0].Value.ToString().Trim();
                }
                catch { }
                if (g % 2 == 1 && b == "1")
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                else if (d == "")
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                    g--;

                }
                else
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);

            }
            try
            {
                // Shows the size of the full cached table next to the number of rows currently
                // displayed.
                label2.Text = "共有材料数据" + table.Rows.Count + "条现在显示数据" + this.dataGridViewX1.Rows.Count + "条";
            }
            catch { }
        }

        /// <summary>
        /// Runs both when this option becomes checked and when it becomes unchecked, and in either
        /// case it clears the filter list. When checked, it rebuilds the class list, enables the
        /// four class combos and applies the filter built from their current texts straight away.
        /// </summary>
        private void radioClass_CheckedChanged(object sender, EventArgs e)
        {
            tabSql.Clear();
            if (table == null)
                datab(sql);
            if (radioClass.Checked)
            {
          
                loadSort();
                this.mClassfy.Enabled = true;
                this.mSort.Enabled = true;
                bigSort.Enabled = true;
                smallsort.Enabled = true;

                if (mClassfy.Text.Trim() != null)
                {
                    GetBigSort();
                    db();
                    
                }
            }
            else
            {
                this.mClassfy.Enabled = false;
                this.mSort.Enabled = false;
                bigSort.Enabled = false;
                smallsort.Enabled = false;
            }
        }

        /// <summary>
        /// Reads category rows from the grid's current source, not from table. While an earlier
        /// filter is still displayed, only that filter's categories appear in mClassfy.
        /// </summary>
        private void loadSort()
        {
            try
            {
                this.mClassfy.Items.Clear();
                DataRow[] rs;
              
                {

                    rs = ((DataTable)this.dataGridViewX1.DataSource).Select("mid is  null");
                }
                List<string> sks = new List<string>();
                for (int i = 0; i < rs.Length; i++)
                {
                    if (!sks.Contains(rs[i]["s2"].ToString()))
                    {
                        sks.Add(rs[i]["s2"].ToString());

                        this.mClassfy.Items.Add(rs[i]["s2"]);
                    }
                }
                sks.Clear();
            }
            catch { }
        }

        /// <summary>
        /// Strips '[' and '|' from the typed text, since db() would split on '|' as the sort
        /// separator. Assigning Text raises TextChanged again, but the second pass finds nothing to
        /// strip, so the chain ends.
        /// </summary>
        private void mClassfy_TextChanged(object sender, EventArgs e)
        {
            this.mClassfy.Text = this.mClassfy.Text.Replace("[", "");
            this.mClassfy.Text = this.mClassfy.Text.Replace("|", "");
            try
            {
            
                GetClass();
                db();
              
            }
            catch { }
        }

        /// <summary>
        /// Replaces the filter with a prefix match on s2 and refills bigSort with the distinct
        /// bigSort values of materials (non-null mid) in that class, ordered by mhit and then mid
        /// descending. Example: "Pipe" gives "s2  like 'Pipe%'", which keeps category and material
        /// rows whose s2 starts with Pipe.
        /// </summary>
        void GetClass()
        {
            
            tabSql.Clear();
            if (radioClass.Checked)
            {
                
                if (mClassfy.Text != null)
                {

                    string ts = "s2  like '" + mClassfy.Text + "%'";
                    if (!tabSql.Contains(ts))
                    {
                        tabSql.Add(ts);
                    }
                    DataRow[] rs;

                    {
                        rs = table.Select(" mid is  not  null and s2 like '" + mClassfy.Text + "%'", "mhit,mid desc ");
                    }
                    List<string> ls = new List<string>();
                    bigSort.Items.Clear();
                    for (int i = 0; i < rs.Length; i++)
                    {
                        if (!ls.Contains(rs[i]["bigSort"].ToString()))
                        {
                            ls.Add(rs[i]["bigSort"].ToString());
                            bigSort.Items.Add(rs[i]["bigSort"]);
                        }
                    }
                    ls.Clear();
                }
            }

        }

        private void bigSort_TextChanged(object sender, EventArgs e)
        {

            bigSort.Text = bigSort.Text.Replace("[", "");
            bigSort.Text = bigSort.Text.Replace("|", "");
            try
            {
               
                GetBigSort();
                db();
          
            }
            catch { }
        }
        /// <summary>
        /// Narrows the view to the s2 prefix plus a bigsort that contains the text, and refills
        /// mSort from the matching materials. An empty bigSort gives like '%%', which matches every
        /// non-null bigsort, so clearing the box widens the view back to the whole class.
        /// </summary>
        void GetBigSort()
        {
            try
            {


                tabSql.Clear();
                if (radioClass.Checked)
                {

                    if (bigSort.Text != null)
                    {

                        string ts = "s2  like '" + mClassfy.Text + "%' and bigsort like '%" + bigSort.Text + "%'";
                        if (!tabSql.Contains(ts))
                        {
                            tabSql.Add(ts);
                        }
                        DataRow[] rs;

                        {
                            rs = table.Select(" mid is  not  null and s2 like '" + mClassfy.Text + "%' and bigsort like '%" + bigSort.Text + "%'", "mhit,mid desc ");

                        }
                        List<string> ls = new List<string>();
                        mSort.Items.Clear();
                        for (int i = 0; i < rs.Length; i++)
                        {
                            if (!ls.Contains(rs[i]["mSort"].ToString()))
                            {
                                ls.Add(rs[i]["mSort"].ToString());
                                mSort.Items.Add(rs[i]["mSort"]);
                            }
                        }
                        ls.Clear();

                    }
                }
            }
            catch { }

        }
        private void mSort_TextChanged(object sender, EventArgs e)
        {

            mSort.Text = mSort.Text.Replace("[", "");
            mSort.Text = mSort.Text.Replace("|", "");
            try
            {
                
                getmSort();
                db();
             

            }
            catch { }
        }
        /// <summary>
        /// Adds a contains test on mSort to the class and bigsort conditions and refills smallsort
        /// from the matching materials.
        /// </summary>
        void getmSort()
        {
            tabSql.Clear();
            if (radioClass.Checked)
            {
                if (bigSort.Text != null)
                {

                    string ts = "s2  like '" + mClassfy.Text + "%' and bigsort like '%" + bigSort.Text + "%' and mSort like '%" + mSort.Text + "%'";
                    if (!tabSql.Contains(ts))
                    {
                        tabSql.Add(ts);
                    }
                    DataRow[] rs;

                    {
                        rs = table.Select(" mid is  not  null and mSort like '%" + mSort.Text + "%' and  s2 like '" + mClassfy.Text + "%' and bigsort like '%" + bigSort.Text + "%'", "mhit,mid desc ");
                    }
                    List<string> ls = new List<string>();
                    smallsort.Items.Clear();
                    for (int i = 0; i < rs.Length; i++)
                    {
                        if (!ls.Contains(rs[i]["smallsort"].ToString()))
                        {
                            ls.Add(rs[i]["smallsort"].ToString());
                            smallsort.Items.Add(rs[i]["smallsort"]);
                        }
                    }
                    ls.Clear();

                }
            }
        }
        private void smallsort_TextChanged(object sender, EventArgs e)
        {

            smallsort.Text = smallsort.Text.Replace("[", "");
            smallsort.Text = smallsort.Text.Replace("|", "");
            try
            {
                
                GetSmallSort();
                db();

            }
            catch { }
        }
        /// <summary>
        /// Builds the deepest class filter and refreshes no list. In DataTable expressions AND
        /// binds tighter than OR, so a row matches if all four fields are equal, or if smallsort
        /// and bigsort contain their texts, s2 equals the class and mSort starts with its text. The
        /// part after '|' sorts by s2, s1, mhit, mSort and name.
        /// </summary>
        void GetSmallSort()
        {
            tabSql.Clear();
            if (radioClass.Checked)
            {
                if (mSort.Text != null)
                {

                    string ts = "s2 ='" + mClassfy.Text + "' and bigSort='" + bigSort.Text
                        + "' and smallsort='" + smallsort.Text
                        + "' and mSort='" + mSort.Text + "'   or  "
                        + "smallsort like '%" + smallsort.Text + "%' and bigsort like '%" + bigSort.Text
                        + "%' and s2='" + mClassfy.Text + "' and  mSort like '" + mSort.Text + "%'|s2,s1,mhit,mSort,name";
                    if (!tabSql.Contains(ts))
                    {
                        tabSql.Add(ts);
                    }
                }
            }
        }

        /// <summary>
        /// With no table yet it only starts a load. When checked, it adds the distinct non-empty
        /// brands of the materials in the current grid source to comboBoxEx3, applies the brand
        /// filter and enables the box.
        /// </summary>
        private void radioBrand_CheckedChanged(object sender, EventArgs e)
        {
            tabSql.Clear();
            if (table == null)
                datab(sql);
            else
            {
                if (radioBrand.Checked)
                {
                    DataRow[] rs;
               
                    {

                        rs = ((DataTable)this.dataGridViewX1.DataSource).Select("mid is not  null");
                    }
                    List<string> ls = new List<string>();
                    for (int i = 0; i < rs.Length; i++)
                    {
                        if (!ls.Contains(rs[i]["brand"].ToString()) && rs[i]["brand"].ToString() != "")
                        {
                            ls.Add(rs[i]["brand"].ToString());
                            this.comboBoxEx3.Items.Add(rs[i]["brand"]);
                        }
                    }
                    ls.Clear();

                    if (this.comboBoxEx3.Text.Trim() != null)
                    {
                        this.getBrand();
                        db();
                    }
                    this.comboBoxEx3.Enabled = true;
                }
                else
                    this.comboBoxEx3.Enabled = false;
            }
        }

        private void comboBoxEx3_TextChanged(object sender, EventArgs e)
        {
          
            comboBoxEx3.Text = comboBoxEx3.Text.Replace("[", "");
            comboBoxEx3.Text = comboBoxEx3.Text.Replace("|", "");
            try
            {
              
                getBrand();
                db();
  
            }
            catch { }
        }
        /// <summary>
        /// Brand prefix filter that also keeps every category row (mid is null), so matching
        /// materials still appear under their headings. The '|' suffix sorts by s2, s1, mhit, mid,
        /// name and mSort.
        /// </summary>
        void getBrand()
        {
            if (radioBrand.Checked)
            {
                tabSql.Clear();
                if (this.comboBoxEx3.Text.Trim() != null)
                {

                    string ts = "brand like '" + this.comboBoxEx3.Text + "%' or mid is null|s2,s1,mhit,mid,name,mSort";
                    if (!tabSql.Contains(ts))
                    {
                        tabSql.Add(ts);

                    }
                }
            }
        }
        /// <summary>
        /// Mirrors radioBrand_CheckedChanged for the name box: it clears filters, applies the typed
        /// text when checked and enables or disables textBoxX1.
        /// </summary>
        private void radioName_CheckedChanged(object sender, EventArgs e)
        {
            tabSql.Clear();
            if (table == null)
                datab(sql);
            if (this.radioName.Checked)
            {

                if (this.textBoxX1.Text.Trim() != null)
                {
                    getName();
                    db();

                }
                this.textBoxX1.Enabled = true;
            }
            else
                this.textBoxX1.Enabled = false;
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
      
            this.textBoxX1.Text = this.textBoxX1.Text.Replace("[", "");
            this.textBoxX1.Text = this.textBoxX1.Text.Replace("|", "");
            try
            {
               
                getName();
               
                db();
               
            }
            catch { }
        }
        /// <summary>
        /// Every space-separated word must appear in the name. Example: "red pipe" builds "name
        /// like '%red%' and name like '%pipe%' and ", and Remove drops the final four characters
        /// "and ". Two spaces in a row produce an empty word, whose '%%' test matches any non-null
        /// name. Category rows are kept as in getBrand.
        /// </summary>
        void getName()
        {
            if (this.radioName.Checked)
            {
                tabSql.Clear();
                if (this.textBoxX1.Text.Trim() != null)
                {
                    string[] name = this.textBoxX1.Text.Split(' ');
                    string ts = "name like '%" + sqlText(this.textBoxX1.Text) + "%'";
                    if (name.Length > 1)
                    {

                        ts = null;

                        for (int i = 0; i < name.Length; i++)
                        {
                            ts = ts + "name like '%" + sqlText(name[i]) + "%' and ";
                        }
                        ts = ts.Remove(ts.Length - 4);
                    }

                    string ss = ts + " or  mid is null|s2,s1,mhit,name,mSort";

                    if (!tabSql.Contains(ss))
                    {
                        tabSql.Add(ss);

                    }
                }
            }
        }

        /// <summary>
        /// Showing everything drops all filters and reloads from the database. InitializeComponent
        /// checks this button before attaching the handler, so constructing the form does not start
        /// a load here.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton1.Checked)
            {
                try
                {
                    tabSql.Clear();
                   
                }
                catch { }
                this.backgroundWorker1.RunWorkerAsync();
            }
        }
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
            }
            catch { }
            try
            {
                modi();
                
            }
            catch { }

        }
        /// <summary>
        /// Uses the mid of the last clicked row. Category rows and header clicks give an empty
        /// string, so no dialog opens. After the modal dialog closes, the library is reloaded
        /// whether or not anything changed.
        /// </summary>
        void modi()
        {
            
            string rows = getRowsDid();
            if (rows != "")
            {
                decailiao2 dec = new decailiao2(rows);
                dec.Text = "编辑材料";
                dec.ShowDialog();
               
                    datab(sql);
                    load = false;
                    op= false;
                
               
            }
        }
        /// <summary>
        /// Opens the same material dialog for the clicked row in viewing form and reloads nothing
        /// afterwards.
        /// </summary>
        private void 查看2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string rows = getRowsDid();
            if (rows != "")
            {
                DataTable dt = (DataTable)this.dataGridViewX1.DataSource;
                decailiao2 dec = new decailiao2(rows, true, false);
                dec.Text = "查看材料";
                dec.ShowDialog();
            }

        }

        /// <summary>
        /// Reads mid from the row recorded by the last mouse-down. An index of -1 or a null value
        /// throws inside the try, and the result is then an empty string.
        /// </summary>
        private string getRowsDid()
        {
            string rows = "";
            try
            {
                rows = this.dataGridViewX1.Rows[iRows].Cells["mid"].Value.ToString().Trim();

            }
            catch
            { }
            return rows;

        }
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            r = true;
            selecRows();
            del();
          
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted literal in both DataTable
        /// expressions and SQLite: O'Brien becomes O''Brien. A null input gives an empty string.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Collects the names of the selected rows for the confirmation prompt, provided some row
        /// has been clicked (iRows not -1). If nothing is collected, it shows the category message
        /// and deletes nothing.
        /// </summary>
        void del()
        {
            string ids = null;
            string idd = null;
            List<DataGridViewRow> dlist = new List<DataGridViewRow>();
            for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
            {
                if (iRows != -1)
                {
                    ids = ids + dataGridViewX1.SelectedRows[i].Cells["name"].Value.ToString() + ",";
                }
            }

            
            if (idd != null)
                idd = idd.Remove(0, 1);
            if (ids == null || ids == ",")
            {
                MessageBox.Show("分类不能删除");
            }
            else if (MessageBox.Show("确定删除" + ids, "删除", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SQLiteDBHelper sq = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                try
                {
                    // Each selected row is checked against sm_d2m first. A material referenced
                    // there is reported and kept; the others are deleted from sm_dm and queued for
                    // removal from the grid source.
                    for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                    {
                        if (iRows != -1)
                        {
                            DataTable dt = sq.ExecuteDataTable("select * from sm_d2m where mid =@mid", new SQLiteParameter[] { new SQLiteParameter("@mid", dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString()) });
                            if (dt.Rows.Count > 0)
                            {
                                MessageBox.Show(dataGridViewX1.SelectedRows[i].Cells["name"].Value.ToString() + "属于定额中使用的材料，可以修改不能删除，删除包含该材料的定额后才能删除");
                            }
                            else
                            {
                                dlist.Add(dataGridViewX1.SelectedRows[i]);
                                sq.ExecuteNonQuery("delete from sm_dm where mid='" + sqlText(dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString()) + "'");
                            }
                        }
                    }
                    // Removes the queued rows from the grid's DataTable, starting with the last
                    // one queued. With no filter active this DataTable is the static table, so the
                    // cache loses the rows too. Under a filter only the copy changes until the
                    // next reload.
                    for (int k = dlist.Count - 1; k >= 0; k--)
                    {
                        ((DataTable)dataGridViewX1.DataSource).Rows.Remove(((DataRowView)dlist[k].DataBoundItem).Row);
                    }
                }
                catch { }
            }
            
        }

        /// <summary>
        /// Saves the position, then reloads so the grid returns to the same place.
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                selecRows();
            }
            catch { }
            refresh();
              r = true;
        }
        private void refresh()
        {
            
                datab(sql);
                load = false;
                op= false;
        }


        private bool r = false;
        private bool xi = false;
        private int setfirst = -1;
        private string ruku = null;
        /// <summary>
        /// Keeps at most two fragments: any second fragment is dropped before an exact match on the
        /// clicked cell is added, so the first one (from a radio filter) survives. Example: "s2
        /// like 'A%'" plus cell value B gives "s2  like 'A%' and  name = 'B'" in db().
        /// </summary>
        void getMenuName()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string name = " name = '" + sqlText(this.dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";
            if (!tabSql.Contains(name))
            {
                tabSql.Add(name);

            }
        }
        /// <summary>
        /// Same replacement rule as getMenuName, matching brand exactly.
        /// </summary>
        void getMenuBrand()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string name = " brand = '" + sqlText(this.dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";
            if (!tabSql.Contains(name))
            {
                tabSql.Add(name);

            }
        }
        /// <summary>
        /// Same replacement rule as getMenuName, matching mLevel exactly.
        /// </summary>
        void getMenuLevel()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string name = " mLevel = '" + sqlText(this.dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";
            if (!tabSql.Contains(name))
            {
                tabSql.Add(name);

            }
        }
        /// <summary>
        /// Same replacement rule as getMenuName, matching model exactly.
        /// </summary>
        void getMenuModel()
        {

            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string name = " model = '" + sqlText(this.dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";
            if (!tabSql.Contains(name))
            {
                tabSql.Add(name);

            }
        }
        /// <summary>
        /// Filters on the clicked row's hc value rather than on the clicked cell. When hc is empty
        /// or missing, it matches rows whose hc is null and adds the s2, s1, mhit, mSort, name sort
        /// after '|'.
        /// </summary>
        void getMenuMsort()
        {

            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string st = "";
            try
            {
                st = this.dataGridViewX1.Rows[iRows].Cells["hc"].Value.ToString();
            }
            catch { }


            string name = null;
            if (st != "")
            {
                name = " hc = '" + st + "'";
            }
            else
            {
                name = " hc is NULL | s2,s1,mhit,mSort,name";
            }
            if (!tabSql.Contains(name))
            {
                tabSql.Add(name);

            }
        }
        /// <summary>
        /// Unchecking radioButton1 does not reload, because its handler only acts when it becomes
        /// checked. iColumns decides which getMenu method adds the exact-match fragment, and this
        /// item is hidden again after filtering.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.radioButton1.Checked = false;


            if (iColumns == 2)
            {
                getMenuName();
                db();
                this.查看ToolStripMenuItem.Visible=false;
            }
            else if (iColumns == 3)
            {
                getMenuBrand();
                db();
                this.查看ToolStripMenuItem.Visible = false;
           }



            else if (iColumns == 4)
            {
                getMenuLevel();
                db();
                this.查看ToolStripMenuItem.Visible = false;
           }
            else if (iColumns == 5)
            {
                getMenuModel();
                db();
                this.查看ToolStripMenuItem.Visible = false;
            }
            else if (iColumns == 1)
            {
                getMenuMsort();
                db();
                this.查看ToolStripMenuItem.Visible = false;

            }
        }
        /// <summary>
        /// When the dialog accepts, each selected row with a mid has its mcost in sm_dm multiplied
        /// by (double)b.d / 100, so 110 gives mcost*(1.1) and 90 gives mcost*(0.9). Category rows
        /// are skipped, and the library is then reloaded.
        /// </summary>
        private void 调整材料价格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bili b = new bili();
            b.ShowDialog();
            if (b.t)
            {

             

                List<string> nums = mulitSelect();
                SQLiteDBHelper sq = new SQLiteDBHelper(SQLiteDBHelper.lizi);

                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    if (dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString().Trim() != "")
                    {
                        sq.ExecuteNonQuery("update sm_dm set mcost=mcost*(" + (double)b.d / 100 + ")  where mid ='" + sqlText(dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString()) + "'");

                    }
                }
                this.backgroundWorker1.RunWorkerAsync();
            }


        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Returns two strings: the selected names, each followed by a comma, and their mids joined
        /// by commas. For mids 5 and 7 the second string is built as ",5,7" and trimmed to "5,7".
        /// Every selected row is included whenever the last clicked row has a mid.
        /// </summary>
        List<string> mulitSelect()
        {
            List<string> ls = new List<string>();

            string idd = null;
            string ids = null;
            for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
            {
                if (getRowsDid() != "")
                {
                    idd = idd + dataGridViewX1.SelectedRows[i].Cells["name"].Value.ToString() + ",";
                    ids = ids + "," + dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString();

                }
            }
            ls.Add(idd);
            ls.Add(ids == null ? "" : ids.Remove(0, 1));
            return ls;
        }



        /// <summary>
        /// Set on any mouse button, so a right-click before the context menu opens chooses the row
        /// that its actions use.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Quota mode adds only the clicked row; budget mode adds every selected row through
        /// addysh.
        /// </summary>
        private void 加入预算书ToolStripMenuItem_Click(object sender, EventArgs e)
        {
         


            if (bid != null)
            {
                if (iRows < 0)
                {
                    return;
                }
                string st = this.giveSort.Text;

                string oid = this.dataGridViewX1.Rows[iRows].Cells[0].Value.ToString();
                // Duplicate-check key: bid 12, mid 340 and options X and Y give
                // ('12','340','0','X','Y'). A different giveSort or materSort gives a new key, so
                // the same material can be added again under other options.
                string ss = "(" + "'" + bid + "'," + "'" + oid + "'," + "'0'," + "'" + st + "','" + materSort.Text + "')";
                if (!this.UpdateSql.Contains(ss))
                {
                    try
                    {
                        // 主材 rows go to CacheDt and any other materSort text goes to CacheSub.
                        // Both get the same fields, with quantity 0, wastage 0, d2mid -1 and the
                        // dinge column as Price.
                        if (materSort.Text == "主材")
                        {
                            DataRow dry= GalnoRa.selreRen.CacheList.CacheDt.NewRow();

                            dry["WorkerSort"] = System.DBNull.Value;
                            dry["mName"] = this.dataGridViewX1.Rows[iRows].Cells["name"].Value.ToString();
                            dry["mBrand"] = this.dataGridViewX1.Rows[iRows].Cells["brand"].Value.ToString();
                            dry["Units"] = this.dataGridViewX1.Rows[iRows].Cells["unit"].Value.ToString();
                            dry["Price"] = this.dataGridViewX1.Rows[iRows].Cells["dinge"].Value.ToString();
                            dry["mNum"] = 0;

                            dry["mWastageRatio"] = 0.00;
                            dry["mTotal"] = DBNull.Value;
                            dry["mGiveSort"] = st;
                            dry["d2mid"] = -1;
                            dry["mcost"] = this.dataGridViewX1.Rows[iRows].Cells["cost"].Value.ToString();
                            dry["imgNum"] = DBNull.Value;
                            dry["mid"] = this.dataGridViewX1.Rows[iRows].Cells["mid"].Value.ToString();
                            dry["did"] = bid;
                            dry["mMaterSort"] = materSort.Text;
                            GalnoRa.selreRen.CacheList.CacheDt.Rows.Add(dry);

                        }
                        else
                        {
                          
                            DataRow dry = GalnoRa.selreRen.CacheList.CacheSub.NewRow();
                            dry["WorkerSort"] = System.DBNull.Value;
                            dry["mName"] = this.dataGridViewX1.Rows[iRows].Cells["name"].Value.ToString();                          
                            dry["mBrand"] = this.dataGridViewX1.Rows[iRows].Cells["brand"].Value.ToString();
                            dry["Units"] = this.dataGridViewX1.Rows[iRows].Cells["unit"].Value.ToString();
                            dry["Price"] = this.dataGridViewX1.Rows[iRows].Cells["dinge"].Value.ToString();
                            dry["mNum"] = 0;
                            dry["mWastageRatio"] = 0.00;
                            dry["mTotal"] = DBNull.Value;
                            dry["mGiveSort"] = st;
                            dry["d2mid"] = -1;
                            dry["mcost"] = this.dataGridViewX1.Rows[iRows].Cells["cost"].Value.ToString();
                            dry["imgNum"] = DBNull.Value;
                            dry["mid"] = this.dataGridViewX1.Rows[iRows].Cells["mid"].Value.ToString();
                            dry["did"] = bid;
                            dry["mMaterSort"] = materSort.Text;
                            GalnoRa.selreRen.CacheList.CacheSub.Rows.Add(dry);

                           
                        }
                        // The key is recorded only after the row is added, so an add that fails,
                        // and is swallowed below, can be tried again.
                        UpdateSql.Add(ss);
                        this.updinge.Text = ss;

                    }

                    catch { }
                }
                else
                {
                    MessageBox.Show("材料已经添加");
                }
            }
            else if(sortText!=null)
            {
               
               

                addysh();
            }
        }
        /// <summary>
        /// For each selected material not yet in p_ysh under sortText, inserts a row with onum 0,
        /// sortorder 99, oc 1 and the giveSort text followed by 材料. Pairs that already exist are
        /// skipped without a message, and updinge ends up holding the last mid inserted.
        /// </summary>
        private void addysh()
        {
            for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
            {
                string oid = "";
                try
                {
                    oid = this.dataGridViewX1.SelectedRows[i].Cells["mid"].Value.ToString().Trim();
                }
                catch { }
                if (oid != "")
                {
                    SQLiteDBHelper de = new SQLiteDBHelper(SQLiteDBHelper.de);
                    DataTable dt2 = de.ExecuteDataTable("select oid from p_ysh where oid=@oid and sortname=@sortname", new SQLiteParameter[] { new SQLiteParameter("@oid", oid), new SQLiteParameter("@sortname", sortText) });
                    if (dt2.Rows.Count == 0)
                    {
                        de.ExecuteNonQuery("insert into p_ysh(oid,onum,sortname,sortorder,oc,mgivesort,beizhu,ocost) values('" + sqlText(oid) + "','0','" + sqlText(sortText) + "','99','1','" + sqlText(giveSort.Text) + "材料','','')");

                       
                        this.updinge.Text = oid;
                    }
                }
            }


        }

        /// <summary>
        /// Header double-clicks are ignored. Otherwise it acts like the add menu item, relying on
        /// iRows set by the preceding mouse-down.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            { }
            else
                加入预算书ToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Clearing is refused while sm_d has any row. Otherwise every row of sm_dm and sm_d2m is
        /// deleted and the library is reloaded.
        /// </summary>
        private void 清空材料库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("你确实要清空材料库吗", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SQLiteDBHelper sq = new SQLiteDBHelper(SQLiteDBHelper.lizi);

                if (sq.ExecuteDataTable("select * from sm_d ").Rows.Count == 0)
                {
                    sq.ExecuteNonQuery("delete from sm_dm");
                    sq.ExecuteNonQuery("delete from sm_d2m");
                    this.backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show("请先删除定额库");
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the class combos, the brand box and the name box start disabled until
        /// their radio button is checked. The grid is read-only, uses full-row selection and
        /// carries the context menu, and the worker allows cancellation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bigSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.smallsort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioName = new System.Windows.Forms.RadioButton();
            this.radioBrand = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mClassfy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioClass = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.materSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.主材 = new DevComponents.Editors.ComboItem();
            this.辅材 = new DevComponents.Editors.ComboItem();
            this.giveSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.dataGridViewX1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入预算书ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.调整材料价格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空材料库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupPanel2 = new System.Windows.Forms.Panel();
            this.dingeGroup = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.updinge = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.dingeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // bigSort
            // 
            this.bigSort.DisplayMember = "Text";
            this.bigSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bigSort.Enabled = false;
            this.bigSort.FormattingEnabled = true;
            this.bigSort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.bigSort.ItemHeight = 15;
            this.bigSort.Location = new System.Drawing.Point(215, 3);
            this.bigSort.Name = "bigSort";
            this.bigSort.Size = new System.Drawing.Size(109, 21);
            this.bigSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.bigSort.TabIndex = 13;
            this.bigSort.TextChanged += new System.EventHandler(this.bigSort_TextChanged);
            // 
            // smallsort
            // 
            this.smallsort.DisplayMember = "Text";
            this.smallsort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.smallsort.Enabled = false;
            this.smallsort.FormattingEnabled = true;
            this.smallsort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.smallsort.ItemHeight = 15;
            this.smallsort.Location = new System.Drawing.Point(438, 3);
            this.smallsort.Name = "smallsort";
            this.smallsort.Size = new System.Drawing.Size(94, 21);
            this.smallsort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.smallsort.TabIndex = 12;
            this.smallsort.TextChanged += new System.EventHandler(this.smallsort_TextChanged);
            // 
            // mSort
            // 
            this.mSort.DisplayMember = "Text";
            this.mSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mSort.Enabled = false;
            this.mSort.FormattingEnabled = true;
            this.mSort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.mSort.ItemHeight = 15;
            this.mSort.Location = new System.Drawing.Point(326, 3);
            this.mSort.Name = "mSort";
            this.mSort.Size = new System.Drawing.Size(110, 21);
            this.mSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.mSort.TabIndex = 11;
            this.mSort.TextChanged += new System.EventHandler(this.mSort_TextChanged);
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.Location = new System.Drawing.Point(709, 5);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(47, 16);
            this.radioName.TabIndex = 10;
            this.radioName.TabStop = true;
            this.radioName.Text = "名称";
            this.radioName.UseVisualStyleBackColor = true;
            this.radioName.CheckedChanged += new System.EventHandler(this.radioName_CheckedChanged);
            // 
            // radioBrand
            // 
            this.radioBrand.AutoSize = true;
            this.radioBrand.Location = new System.Drawing.Point(536, 5);
            this.radioBrand.Name = "radioBrand";
            this.radioBrand.Size = new System.Drawing.Size(47, 16);
            this.radioBrand.TabIndex = 9;
            this.radioBrand.TabStop = true;
            this.radioBrand.Text = "品牌";
            this.radioBrand.UseVisualStyleBackColor = true;
            this.radioBrand.CheckedChanged += new System.EventHandler(this.radioBrand_CheckedChanged);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Enabled = false;
            this.textBoxX1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxX1.Location = new System.Drawing.Point(754, 3);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(104, 21);
            this.textBoxX1.TabIndex = 8;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.DisplayMember = "Text";
            this.comboBoxEx3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx3.Enabled = false;
            this.comboBoxEx3.FormattingEnabled = true;
            this.comboBoxEx3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBoxEx3.ItemHeight = 15;
            this.comboBoxEx3.Location = new System.Drawing.Point(585, 3);
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.Size = new System.Drawing.Size(121, 21);
            this.comboBoxEx3.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.comboBoxEx3.TabIndex = 6;
            this.comboBoxEx3.TextChanged += new System.EventHandler(this.comboBoxEx3_TextChanged);
            // 
            // mClassfy
            // 
            this.mClassfy.DisplayMember = "Text";
            this.mClassfy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mClassfy.Enabled = false;
            this.mClassfy.FormattingEnabled = true;
            this.mClassfy.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.mClassfy.ItemHeight = 15;
            this.mClassfy.Location = new System.Drawing.Point(105, 3);
            this.mClassfy.Name = "mClassfy";
            this.mClassfy.Size = new System.Drawing.Size(109, 21);
            this.mClassfy.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.mClassfy.TabIndex = 4;
            this.mClassfy.TextChanged += new System.EventHandler(this.mClassfy_TextChanged);
            // 
            // radioClass
            // 
            this.radioClass.AutoSize = true;
            this.radioClass.Location = new System.Drawing.Point(55, 5);
            this.radioClass.Name = "radioClass";
            this.radioClass.Size = new System.Drawing.Size(47, 16);
            this.radioClass.TabIndex = 2;
            this.radioClass.TabStop = true;
            this.radioClass.Text = "类型";
            this.radioClass.UseVisualStyleBackColor = true;
            this.radioClass.CheckedChanged += new System.EventHandler(this.radioClass_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(3, 5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "全部";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // materSort
            // 
            this.materSort.DisplayMember = "Text";
            this.materSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.materSort.FormattingEnabled = true;
            this.materSort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.materSort.ItemHeight = 15;
            this.materSort.Items.AddRange(new object[] {
            this.主材,
            this.辅材});
            this.materSort.Location = new System.Drawing.Point(111, 2);
            this.materSort.Name = "materSort";
            this.materSort.Size = new System.Drawing.Size(51, 21);
            this.materSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.materSort.TabIndex = 9;
            // 
            // 主材
            // 
            this.主材.Text = "主材";
            // 
            // 辅材
            // 
            this.辅材.Text = "辅材";
            // 
            // giveSort
            // 
            this.giveSort.DisplayMember = "Text";
            this.giveSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.giveSort.FormattingEnabled = true;
            this.giveSort.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.giveSort.ItemHeight = 15;
            this.giveSort.Items.AddRange(new object[] {
            this.comboItem8,
            this.comboItem9});
            this.giveSort.Location = new System.Drawing.Point(60, 2);
            this.giveSort.Name = "giveSort";
            this.giveSort.Size = new System.Drawing.Size(48, 21);
            this.giveSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.giveSort.TabIndex = 8;
            this.giveSort.Text = "乙供";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "成品";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "乙供";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeight = 22;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 28);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1028, 352);
            this.dataGridViewX1.TabIndex = 11;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加入预算书ToolStripMenuItem,
            this.增加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.查看2ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripSeparator1,
            this.刷新ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.调整材料价格ToolStripMenuItem,
            this.清空材料库ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(154, 208);
            // 
            // 加入预算书ToolStripMenuItem
            // 
            this.加入预算书ToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.加入预算书ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.edit_undo_5;
            this.加入预算书ToolStripMenuItem.Name = "加入预算书ToolStripMenuItem";
            this.加入预算书ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.加入预算书ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.加入预算书ToolStripMenuItem.Text = "加入预算";
            this.加入预算书ToolStripMenuItem.Click += new System.EventHandler(this.加入预算书ToolStripMenuItem_Click);
            // 
            // 增加ToolStripMenuItem
            // 
            this.增加ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.增加24;
            this.增加ToolStripMenuItem.Name = "增加ToolStripMenuItem";
            this.增加ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.增加ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.增加ToolStripMenuItem.Text = "增加";
            this.增加ToolStripMenuItem.Click += new System.EventHandler(this.增加ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.修改24;
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 查看2ToolStripMenuItem
            // 
            this.查看2ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.查找24_1;
            this.查看2ToolStripMenuItem.Name = "查看2ToolStripMenuItem";
            this.查看2ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.查看2ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.查看2ToolStripMenuItem.Text = "查看";
            this.查看2ToolStripMenuItem.Click += new System.EventHandler(this.查看2ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.查找24;
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.查看ToolStripMenuItem.Text = "查询";
            this.查看ToolStripMenuItem.Visible = false;
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 调整材料价格ToolStripMenuItem
            // 
            this.调整材料价格ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.view_refresh_2;
            this.调整材料价格ToolStripMenuItem.Name = "调整材料价格ToolStripMenuItem";
            this.调整材料价格ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.调整材料价格ToolStripMenuItem.Text = "调整材料价格";
            this.调整材料价格ToolStripMenuItem.Click += new System.EventHandler(this.调整材料价格ToolStripMenuItem_Click);
            // 
            // 清空材料库ToolStripMenuItem
            // 
            this.清空材料库ToolStripMenuItem.Image = global::quanoLor.Properties.Resources.删除24;
            this.清空材料库ToolStripMenuItem.Name = "清空材料库ToolStripMenuItem";
            this.清空材料库ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.清空材料库ToolStripMenuItem.Text = "清空材料库";
            this.清空材料库ToolStripMenuItem.Click += new System.EventHandler(this.清空材料库ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.textBoxX1);
            this.groupPanel2.Controls.Add(this.radioName);
            this.groupPanel2.Controls.Add(this.smallsort);
            this.groupPanel2.Controls.Add(this.radioBrand);
            this.groupPanel2.Controls.Add(this.comboBoxEx3);
            this.groupPanel2.Controls.Add(this.bigSort);
            this.groupPanel2.Controls.Add(this.mSort);
            this.groupPanel2.Controls.Add(this.radioButton1);
            this.groupPanel2.Controls.Add(this.radioClass);
            this.groupPanel2.Controls.Add(this.mClassfy);
            this.groupPanel2.Location = new System.Drawing.Point(0, 1);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(861, 26);
            this.groupPanel2.TabIndex = 12;
            // 
            // dingeGroup
            // 
            this.dingeGroup.Controls.Add(this.materSort);
            this.dingeGroup.Controls.Add(this.label1);
            this.dingeGroup.Controls.Add(this.giveSort);
            this.dingeGroup.Location = new System.Drawing.Point(862, 2);
            this.dingeGroup.Name = "dingeGroup";
            this.dingeGroup.Size = new System.Drawing.Size(163, 25);
            this.dingeGroup.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "定额选项";
            // 
            // updinge
            // 
            this.updinge.AutoSize = true;
            this.updinge.Location = new System.Drawing.Point(215, 52);
            this.updinge.Name = "updinge";
            this.updinge.Size = new System.Drawing.Size(17, 12);
            this.updinge.TabIndex = 65;
            this.updinge.Text = "dd";
            this.updinge.UseWaitCursor = true;
            this.updinge.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 383);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 66;
            this.label2.Text = "label2";
            // 
            // cail2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 396);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.updinge);
            this.Controls.Add(this.dingeGroup);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.dataGridViewX1);
            this.Name = "cail2";
            this.Text = "材料处理中心";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.cail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.dingeGroup.ResumeLayout(false);
            this.dingeGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
