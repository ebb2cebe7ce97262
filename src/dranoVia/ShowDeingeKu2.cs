/*
 * Shows the quota libraries stored in the sm_dku SQLite table in a read-only grid and lets users
 * open, add, rename, delete, refresh and import them. Loading runs on backgroundWorker1: its
 * DoWork fills the shared dt field, and its completion handler rebuilds the grid columns through
 * datab. Each editing action therefore ends by calling RunWorkerAsync on it again. Row actions
 * depend on iRows, which CellMouseDown records before the context menu or double click acts.
 * Imports read a .bjys file chosen in op on backgroundWorker2, decode each line, write item rows
 * into a_gs, and then register the library as one sm_dku row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Excel = Microsoft.Office.Interop.Excel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web.Services;
using System.Net;
using quanoLor;
namespace dranoVia
    {
    /// <summary>
    /// Form whose context menu drives the library operations. The admin-only items are hidden in
    /// the Load handler. The SQLite calls in the form go through GalnoRa.SQLiteDBHelper on the
    /// connection named by lizi, apart from two count queries that use GalnoRa.smDb.
    /// </summary>
    public class ShowDeingeKu2 : Form
        {

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 查看定额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改库名称ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除该库定额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加定额库ToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridViewX1;
        /// <summary>
        /// Result of the last load query. backgroundWorker1_DoWork writes it on the worker thread,
        /// and datab binds it to the grid on the UI thread, so it is null until the first load
        /// finishes.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// Row index of the last mouse-down in the grid. It is -1 before any click, and -1 again
        /// after a click on the header row; then Rows[iRows] throws, and the handlers' empty catch
        /// blocks make the action do nothing.
        /// </summary>
        int iRows = -1;
        private PictureBox pictureBox1;
        /// <summary>
        /// Shared between the import click handler, which shows the dialog, and daoru on
        /// backgroundWorker2, which reads FileName and opens the chosen file.
        /// </summary>
        OpenFileDialog op = new OpenFileDialog();
        /// <summary>
        /// Runs daoru only, so the grid stays responsive while a large file is imported.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.IContainer components = null;

        public ShowDeingeKu2()
            {
            InitializeComponent();
            }

        /// <summary>
        /// Users whose level is not admin keep only the open and refresh items. The first load
        /// starts in the background so the form can appear before the query returns.
        /// </summary>
        private void ShowDeingeKu_Load(object sender, EventArgs e)
            {
            if (GalnoRa.UserInfo.Level!="admin")
                {
                this.添加定额库ToolStripMenuItem.Visible=false;
                this.修改库名称ToolStripMenuItem.Visible=false;
                this.删除该库定额ToolStripMenuItem.Visible=false;
                }
            backgroundWorker1.RunWorkerAsync();
            }
        /// <summary>
        /// Rebuilds every grid column from scratch and rebinds dt on each call. It runs after each
        /// load and on each resize, and the resize call is what keeps the description column
        /// filling the form.
        /// </summary>
        private void datab()
            {
            // Bound to galnora, the library name. The handlers read this cell by the column name
            // "galnora" to identify the library.
            DataGridViewTextBoxColumn C_galnora = new DataGridViewTextBoxColumn();
            C_galnora.DataPropertyName = "galnora";
            C_galnora.Name="galnora";
            C_galnora.HeaderText="定额名称";

            C_galnora.SortMode = DataGridViewColumnSortMode.NotSortable;

            DataGridViewTextBoxColumn C_num = new DataGridViewTextBoxColumn();
            C_num.DataPropertyName = "n";
            C_num.Name = "n";
            C_num.HeaderText = "定额数量";
            C_num.Visible=false;
            C_num.SortMode = DataGridViewColumnSortMode.NotSortable;

            // Named galnora2 but bound to content. Cells["galnora2"] in the rename handler
            // therefore yields the description, not the galnora2 alias produced by the query.
            DataGridViewTextBoxColumn C_galnora2= new DataGridViewTextBoxColumn();
            C_galnora2.Name="galnora2";
            C_galnora2.HeaderText="定额说明";
            C_galnora2.DataPropertyName="content";
            C_galnora2.SortMode = DataGridViewColumnSortMode.NotSortable;




            // Hidden. It carries the library type from sm_dku.
            DataGridViewTextBoxColumn C_type = new DataGridViewTextBoxColumn();
            C_type.Name = "type";
            C_type.HeaderText = "定额库类型";
            C_type.DataPropertyName = "type";
            C_type.Width = 100;
            C_type.SortMode = DataGridViewColumnSortMode.NotSortable;
            C_type.Visible = false;

            // Hidden copy of the type, taken from the query's s1 alias; the rename handler passes
            // it untrimmed to ModeKu.
            DataGridViewTextBoxColumn s1 = new DataGridViewTextBoxColumn();
            s1.Name = "s1";
            s1.DataPropertyName = "s1";
            s1.Visible = false;


            // Sequence number from sm_dku.x. Imports set it to the count of 报价定额库 libraries plus
            // one.
            DataGridViewTextBoxColumn x = new DataGridViewTextBoxColumn();
            x.Name = "x";
            x.DataPropertyName = "x";
            x.HeaderText = "序号";
            x.Width = 70;
            x.SortMode = DataGridViewColumnSortMode.NotSortable;


            C_galnora.Width = 180;
            C_num.Width = 70;
            x.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Gives the description whatever width the 180-pixel name and 70-pixel sequence
            // columns leave. For example, a form 800 pixels wide gives 520.
            C_galnora2.Width=this.Width-280;
            this.dataGridViewX1.AutoGenerateColumns = false;//只显示下面的列；否则 Mono 会另生成同名列（如 galnora2），修改定额库时读到库名而非说明
            this.dataGridViewX1.DataSource = dt;//把数据绑定显示到DataGridView上面
            // Clearing after the DataSource assignment means only the six columns added next
            // remain.
            dataGridViewX1.Columns.Clear();//清除所有旧列

            // The array order is the display order: hidden type, sequence, name, hidden count,
            // description, hidden s1.
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { C_type, x, C_galnora,C_num, C_galnora2,s1 });//添加新列
            // Runs after binding and column setup, so the colours land on the rows that were just
            // bound.
            install();
            }
        //下面函数让表格隔行变色
        public void install()
            {
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                if (i % 2 == 1)
                    {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                else
                    {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                }
            }

        //转义SQL字符串中的单引号
        static string sqlText(string s)
            {
            // Doubles each single quote so a value can sit inside a '...' literal in the
            // concatenated SQL; for example, it's becomes it''s. Null becomes an empty string, so
            // callers always get a string back.
            return s == null ? "" : s.Replace("'", "''");
            }

        /// <summary>
        /// Runs on a worker thread and only assigns dt; the grid is touched later, in
        /// RunWorkerCompleted. The aliases supply the names datab binds to: galnora2 and s1 repeat
        /// galnora and type, and n is a constant 0.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
            {
            GalnoRa.SQLiteDBHelper db= new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
            dt = db.ExecuteDataTable("select type,galnora,galnora as galnora2,x,type as s1,content,0 as n from  sm_dku ");
            }

        /// <summary>
        /// Completion runs on the UI thread, where rebuilding the grid is allowed.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
            datab();
            }

        /// <summary>
        /// Opens DingE2 modally for the clicked library, passing the name with trailing spaces
        /// trimmed, then reloads the list. Any exception, including an invalid iRows, is swallowed
        /// and nothing happens.
        /// </summary>
        private void 查看定额ToolStripMenuItem_Click(object sender, EventArgs e)
            {
            try
                {
                quanoLor.shuju.DingE2 sh = new quanoLor.shuju.DingE2(this.dataGridViewX1.Rows[iRows].Cells["galnora"].Value.ToString().TrimEnd() ,"","");
                sh.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
                }
            catch
                {
                }
            }

        /// <summary>
        /// Starts the same background load used at startup.
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
            {

            backgroundWorker1.RunWorkerAsync();
            }

        /// <summary>
        /// After confirmation, removes the items in sm_d whose dming matches the clicked library
        /// name first, then the library row in sm_dku. Both statements use the trimmed name.
        /// </summary>
        private void 删除该库定额ToolStripMenuItem_Click(object sender, EventArgs e)
            {
            try
                {
                if (MessageBox.Show("确定删除该定额库吗，删除定额库将同时删除该定额库中的所有定额", "删除对话框", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                    GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
                    db.ExecuteNonQuery("delete  from sm_d where dming='" + sqlText(this.dataGridViewX1.Rows[iRows].Cells["galnora"].Value.ToString().TrimEnd()) + "'");
                    db.ExecuteNonQuery("delete from  sm_dku where galnora='" + sqlText(this.dataGridViewX1.Rows[iRows].Cells["galnora"].Value.ToString().TrimEnd()) + "'");
                    // Resets the static DingE2.table after the library's rows have been removed.
                    quanoLor.shuju.DingE2.table = null;
                    MessageBox.Show("删除成功");
                    backgroundWorker1.RunWorkerAsync();
                    }

                }
            catch
                {
                }
            }

        /// <summary>
        /// Passes the name, the description from the galnora2 column, the sequence x and the
        /// untrimmed s1 type to ModeKu. Once the dialog closes, it resets DingE2.table and reloads,
        /// whether or not anything was changed.
        /// </summary>
        private void 修改库名称ToolStripMenuItem_Click(object sender, EventArgs e)
            {
            try
                {
                ModeKu db = new ModeKu(this.dataGridViewX1.Rows[iRows].Cells["galnora"].Value.ToString().TrimEnd(), this.dataGridViewX1.Rows[iRows].Cells["galnora2"].Value.ToString().TrimEnd(), this.dataGridViewX1.Rows[iRows].Cells["x"].Value.ToString().TrimEnd(), this.dataGridViewX1.Rows[iRows].Cells["s1"].Value.ToString());
                db.ShowDialog();
                quanoLor.shuju.DingE2.table = null;
                backgroundWorker1.RunWorkerAsync();
                }
            catch
                {
                }
            }

        /// <summary>
        /// CellMouseDown fires for the right button as well, so the right click that opens the
        /// context menu also selects the row the menu acts on.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
            {
            iRows = e.RowIndex;
            }

        /// <summary>
        /// Adding needs no selected row. The list is reloaded after the dialog closes.
        /// </summary>
        private void 添加定额库ToolStripMenuItem_Click(object sender, EventArgs e)
            {
            ModeKu db = new ModeKu();
            db.ShowDialog();
            backgroundWorker1.RunWorkerAsync();
            }

        /// <summary>
        /// Does the same as the open menu item, using the row recorded by the mouse-down that
        /// precedes the double click.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
            {
            try
                {
                quanoLor.shuju.DingE2 sh = new quanoLor.shuju.DingE2(this.dataGridViewX1.Rows[iRows].Cells["galnora"].Value.ToString().TrimEnd(), "", "");
                sh.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
                }
            catch
                {
                }
            }

        //导入报价文件
        void daoru()
            {
            // Runs on backgroundWorker2 with no try/catch, so an exception ends the import and
            // reaches backgroundWorker2_RunWorkerCompleted as e.Error. The first line picks the
            // layout: ysh and gsh are marker lines followed by encoded rows, and any other first
            // line is treated as a data row of a third layout.
            GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);

            List<string> strs = new List<string>();

            // With an empty FileName nothing is read and no library is registered.
            if (string.IsNullOrEmpty(op.FileName) == false)
                {
                Stream fileStream = op.OpenFile();
                // Code page 0 selects the system's default ANSI encoding.
                StreamReader mystreamReader = new StreamReader(fileStream, Encoding.GetEncoding(0));
                // This first line is consumed here. For ysh and gsh it is only the marker.
                string line = (mystreamReader.ReadLine());
                if (line== "ysh")
                    {
                    #region 先导入报价定额
                    string strhs = mystreamReader.ReadToEnd();
                    string[] stringSeparators = new string[] { "\n" };
                    // Splitting on \n alone leaves any trailing \r on each line; that text goes
                    // into DeText as is.
                    string [] xyArr = strhs.Split(stringSeparators, StringSplitOptions.None);//all rows
                    // LaiBie and XiaoLei persist across rows. Total rows set them, and the item
                    // rows that follow are filed under them.
                    string LaiBie = "";//存贮大类
                    string XiaoLei = "";//小类
                     for (int i = 0; i < xyArr.Length; i++)
                         {
                         if (string.IsNullOrEmpty(xyArr[i]))
                             {
                             continue;
                             }
                         // Each non-empty line is decoded with smMd5.DeText and then split into
                         // fields on tabs.
                         String[] strArr = GalnoRa.smMd5.DeText(xyArr[i].ToString(), "jdxsdek").Split('\t');//each item in a row
                         // Rows with fewer than 10 fields are skipped.
                         if (strArr.Length >= 10)
                             {
                             if (strArr.Length > 0)
                                 {
                                 // Pads the array to 17 entries with nulls so indexes 13 and 16
                                 // can be read; the padded fields are null.
                                 Array.Resize(ref strArr, Math.Max(strArr.Length, 17));
                                 //先判断是大类或小类
                                 string xlii="";
                                 string LaiBiel = "";
                                
                                 try
                                     {
                                     xlii = strArr[1];
                                     }
                                 catch 
                                     {
                                     }
                                 try
                                     {
                                     LaiBiel = strArr[1];
                                     }
                                 catch
                                     {
                                     }
                                 // A row whose field 10 is 合计 sets LaiBie to field 1, and one
                                 // whose field 10 is 小计 sets XiaoLei the same way. For example, a
                                 // 合计 row with field 1 土方, then a 小计 row with 挖土, files the next
                                 // item rows under dalei 土方 and xiaolei 挖土.
                                 if (strArr[10] == "合计")
                                     {
                                     if (LaiBie != xlii)
                                         {
                                         LaiBie = strArr[1];
                                         }
                                   

                                     }
                                 else
                                     {
                                     if (strArr[10] == "小计")
                                         {
                                         if (XiaoLei != LaiBiel)
                                             {
                                             XiaoLei = strArr[1];
                                             }
                                         }
                                     }
                                
                                
                                 string SortName = "";//章节名
                                 string dName = "";//定额名称
                                 string dExplain = "";//定额单位
                                 double dTotaljia = 0;//综合
                                 double yigong = 0;
                                 double jixie = 0;
                                 double rengong = 0;
                                 double sun = 0;
                                 string dStructExplain = "";//子目工作内容
                                 string beizhu = "";//备注


                                 string s1 = "";//定额名
                                 string s3 = "";//定额
                                
                                
                                 // The library name is the file name without .bjys; for example,
                                 // 道路.bjys gives 道路. Every inserted row gets it as dming.
                                 s1 = Path.GetFileName(op.FileName).Replace(".bjys", "");//获取定额库名称
                                 SortName = strArr[1];//章节名
                                 dName = strArr[2];//定额号
                                 dExplain = strArr[3];//单位
                                 // Fields 5 to 9 are parsed as numbers and rounded to two
                                 // decimals; for example, "3.14159" gives 3.14. Text that fails to
                                 // parse leaves 0.
                                 try
                                     {
                                     dTotaljia = System.Math.Round(Convert.ToDouble(strArr[5]), 2);
                                     }
                                 catch
                                     {
                                     }
                                 try
                                     {
                                     yigong = System.Math.Round(Convert.ToDouble(strArr[6]), 2);
                                     }
                                 catch
                                     {
                                     }
                                 try
                                     {
                                     jixie= System.Math.Round(Convert.ToDouble(strArr[7]), 2);
                                     }
                                 catch
                                     {
                                     }
                                 try
                                     {
                                     rengong= System.Math.Round(Convert.ToDouble(strArr[8]), 2);
                                     }
                                 catch
                                     {
                                     }
                                 try
                                     {
                                     sun= System.Math.Round(Convert.ToDouble(strArr[9]), 2);
                                     }
                                 catch
                                     {
                                     }
                                 // After padding this field may be null; sqlText then writes it as
                                 // an empty string.
                                 dStructExplain = strArr[13];//工作内容

                               

                                 s3 = strArr[10];//定额规格
                                 // TrimEnd on a null field throws and is caught, leaving s3 null.
                                 // A null s3 passes the total checks below and is written as an
                                 // empty string.
                                 try
                                     {
                                     s3 = s3.TrimEnd();

                                     }
                                 catch
                                     {
                                     }

                                 beizhu = strArr[16];//备注
                                 // Keeps only item rows: a non-empty number in dName, a current
                                 // category and subcategory, none of them "0", and field 10 not a
                                 // total. Rows before the first 合计 and 小计 are dropped, and so are
                                 // the total rows themselves.
                                 if (!string.IsNullOrEmpty(dName) && !string.IsNullOrEmpty(LaiBie) && !string.IsNullOrEmpty(XiaoLei) && dName != "0" && LaiBie != "0" && XiaoLei != "0" && s3 != "小计" && s3 != "总计" && s3 != "合计" )
                                     {
                                     
                                         {
                                         // Field 3 goes to dExplain and the trimmed field 10 goes
                                         // to dUnit. The rounded numbers are concatenated as text.
                                         db.ExecuteNonQuery("insert into a_gs(dming,dalei,xiaolei,SortName,dName,dExplain,dUnit,dTotaljia,yigong,jixie,rengong,sun,dStructExplain,beizhu) values('" + sqlText(s1) + "','" + sqlText(LaiBie) + "','" + sqlText(XiaoLei) + "','" + sqlText(SortName) + "','" + sqlText(dName) + "','" + sqlText(dExplain) + "','" + sqlText(s3) + "','" + dTotaljia + "','" + yigong + "','" + jixie + "','" + rengong + "','" + sun + "','" + sqlText(dStructExplain) +"','"+ sqlText(beizhu) + "')");
                                         }

                                     }
                                 }
                             }
                         }
                    // Registers the library once all rows are processed. The file name serves as
                    // both galnora and content, the type is 报价定额库, and x is the count of existing
                    // 报价定额库 libraries plus one; for example, 3 existing give 4.
                    string sql555 = "insert into sm_dku(galnora,x,content,type) values('" + sqlText(Path.GetFileName(op.FileName).Replace(".bjys", "")) + "','" + GalnoRa.smDb.GetSingle("select count(*)+1 from sm_dku where  type='报价定额库' ").ToString() + "','" + sqlText(Path.GetFileName(op.FileName).Replace(".bjys", "")) + "','报价定额库')";//定额库类型
                    db.ExecuteNonQuery(sql555);
                     #endregion
                    }
                else
                    {
                    // The gsh layout uses the same field positions and filters as ysh.
                    if (line == "gsh")
                        {
                        #region 导入概算定额
                        string strhs = mystreamReader.ReadToEnd();
                        string[] stringSeparators = new string[] { "\n" };
                        string[] xyArr = strhs.Split(stringSeparators, StringSplitOptions.None);//all rows
                        string LaiBie = "";//存贮大类
                        string XiaoLei = "";//小类
                        for (int i = 0; i < xyArr.Length; i++)
                            {
                            if (string.IsNullOrEmpty(xyArr[i]))
                                {
                                continue;
                                }
                            String[] strArr = GalnoRa.smMd5.DeText(xyArr[i].ToString(), "jdxsdek").Split('\t');//each item in a row
                            // Rows with fewer than 10 fields are skipped.
                            if (strArr.Length >= 10)
                                {
                                if (strArr.Length > 0)
                                    {
                                    //先判断是大类或小类
                                    string LaiBieA = "";
                                    // Field 1 is read twice, once to compare against LaiBie and
                                    // once against XiaoLei.
                                    string XiaoLeiA1 = "";
                                    try
                                        {
                                        LaiBieA = strArr[1];
                                        }
                                    catch
                                        {
                                        }
                                    try
                                        {
                                        XiaoLeiA1 = strArr[1];
                                        }
                                    catch
                                        {
                                        }
                                    // As in the ysh branch, a 合计 row sets LaiBie to field 1 and a
                                    // 小计 row sets XiaoLei.
                                    if (strArr[10] == "合计")
                                        {
                                        if (LaiBie != LaiBieA)
                                            {
                                            LaiBie = strArr[1];
                                            }


                                        }
                                    else
                                        {
                                        if (strArr[10] == "小计")
                                            {
                                            if (XiaoLei != XiaoLeiA1)
                                                {
                                                XiaoLei = strArr[1];
                                                }
                                            }
                                        }


                                    string SortName = "";//章节名
                                    string dName = "";//定额名称
                                    string dExplain = "";//定额单位
                                    double dTotaljia = 0;//综合
                                    double yigong = 0;
                                    double jixie = 0;
                                    double rengong = 0;
                                    double sun = 0;
                                    string dStructExplain = "";//子目工作内容
                                    string beizhu = "";//备注


                                    string s1 = "";//定额名
                                    string s3 = "";//定额


                                    // Same name derivation: the file name with .bjys removed.
                                    s1 = Path.GetFileName(op.FileName).Replace(".bjys", "");//获取定额库名称
                                    SortName = strArr[1];//章节名
                                    dName = strArr[2];//定额号
                                    dExplain = strArr[3];//单位
                                    // Fields 5 to 9 are rounded to two decimals, and failed parses
                                    // leave 0, as in the ysh branch.
                                    try
                                        {
                                        dTotaljia = System.Math.Round(Convert.ToDouble(strArr[5]), 2);
                                        }
                                    catch
                                        {
                                        }
                                    try
                                        {
                                        yigong = System.Math.Round(Convert.ToDouble(strArr[6]), 2);
                                        }
                                    catch
                                        {
                                        }
                                    try
                                        {
                                        jixie = System.Math.Round(Convert.ToDouble(strArr[7]), 2);
                                        }
                                    catch
                                        {
                                        }
                                    try
                                        {
                                        rengong = System.Math.Round(Convert.ToDouble(strArr[8]), 2);
                                        }
                                    catch
                                        {
                                        }
                                    try
                                        {
                                        sun = System.Math.Round(Convert.ToDouble(strArr[9]), 2);
                                        }
                                    catch
                                        {
                                        }
                                    // This branch does not pad the array, so indexes 13 and 16
                                    // need at least 17 fields. A shorter row throws
                                    // IndexOutOfRangeException and ends the import with an error.
                                    dStructExplain = strArr[13];//工作内容



                                    s3 = strArr[10];//定额规格
                                    try
                                        {
                                        s3 = s3.TrimEnd();

                                        }
                                    catch
                                        {
                                        }

                                    beizhu = strArr[16];//备注
                                    // Same item-row filter as the ysh branch.
                                    if (!string.IsNullOrEmpty(dName) && !string.IsNullOrEmpty(LaiBie) && !string.IsNullOrEmpty(XiaoLei) && dName != "0" && LaiBie != "0" && XiaoLei != "0" && s3 != "小计" && s3 != "总计" && s3 != "合计")
                                        {
                                        db.ExecuteNonQuery("insert into a_gs(dming,dalei,xiaolei,SortName,dName,dExplain,dUnit,dTotaljia,yigong,jixie,rengong,sun,dStructExplain,beizhu) values('" + sqlText(s1) + "','" + sqlText(LaiBie) + "','" + sqlText(XiaoLei) + "','" + sqlText(SortName) + "','" + sqlText(dName) + "','" + sqlText(dExplain) + "','" + sqlText(s3) + "','" + dTotaljia + "','" + yigong + "','" + jixie + "','" + rengong + "','" + sun + "','" + sqlText(dStructExplain) + "','" + sqlText(beizhu) + "')");
                                        }
                                    }
                                }
                            }
                        // Registers the library with type 报价定额库 and the same count-plus-one
                        // sequence.
                        string sql555 = "insert into sm_dku(galnora,x,content,type) values('" + sqlText(Path.GetFileName(op.FileName).Replace(".bjys", "")) + "','" + GalnoRa.smDb.GetSingle("select count(*)+1 from sm_dku where  type='报价定额库' ").ToString() + "','" + sqlText(Path.GetFileName(op.FileName).Replace(".bjys", "")) + "','报价定额库')";//定额库类型
                        db.ExecuteNonQuery(sql555);
                        #endregion
                        }
                    else
                        {
                        #region 导入精打细算的自己的格式
                        // In this layout the first line was already data, so it is put back in
                        // front before splitting.
                        string strgg = mystreamReader.ReadToEnd();
                        strgg = line + "\n" + strgg;
                        string[] stringSeparators = new string[] { "\n" };
                        string[] xyArr = strgg.Split(stringSeparators, StringSplitOptions.None);//all rows
                        string LaiBie = "";//存贮大类
                        string XiaoLei = "";//小类
                        for (int i = 0; i < xyArr.Length; i++)
                            {
                            if (string.IsNullOrEmpty(xyArr[i]))
                                {
                                continue;
                                }
                            // Each line is decoded with the same DeText call before splitting on
                            // tabs.
                            String[] strArr = GalnoRa.smMd5.DeText(xyArr[i].ToString(), "jdxsdek").Split('\t');//each item in a row
                            // A row of exactly 14 fields is stored as is. Fields 1 to 13 map in
                            // order to dalei through beizhu as text, with no rounding and no total
                            // tracking; field 0 is ignored, and the row is kept if field 3 or
                            // field 4 is non-empty.
                            if (strArr.Length == 14)
                                {
                                string s1 = "";
                                s1 = Path.GetFileName(op.FileName).Replace(".bjys", "");
                                if (!string.IsNullOrEmpty(strArr[3]) || !string.IsNullOrEmpty(strArr[4]))
                                    {
                                    db.ExecuteNonQuery("insert into a_gs(dming,dalei,xiaolei,SortName,dName,dExplain,dUnit,dTotaljia,yigong,jixie,rengong,sun,dStructExplain,beizhu) values('" + sqlText(s1) + "','" + sqlText(strArr[1]) + "','" + sqlText(strArr[2]) + "','" + sqlText(strArr[3]) + "','" + sqlText(strArr[4]) + "','" + sqlText(strArr[5]) + "','" + sqlText(strArr[6]) + "','" + sqlText(strArr[7]) + "','" + sqlText(strArr[8]) + "','" + sqlText(strArr[9]) + "','" + sqlText(strArr[10]) + "','" + sqlText(strArr[11]) + "','" + sqlText(strArr[12]) + "','" + sqlText(strArr[13]) + "')");
                                    }
                                }
                            else
                                {
                                // Other rows of 10 or more fields use a wider layout, padded with
                                // nulls to 16 entries. Headings are at field 12, the number at 3,
                                // the chapter at 2, the unit at 4 and the work content at 15.
                                if (strArr.Length >= 10)
                                    {
                                    if (strArr.Length > 0)
                                        {
                                        Array.Resize(ref strArr, Math.Max(strArr.Length, 16));
                                        //先判断是大类或小类
                                        string s1 = "";
                                        string s2 = "";
                                        string s3 = "";
                                        try
                                            {
                                            s2 = strArr[3];
                                            }
                                        catch
                                            {
                                            }
                                        try
                                            {
                                            s3 = strArr[3];
                                            }
                                        catch
                                            {
                                            }
                                        // A 合计 in field 12 sets LaiBie to field 3, and a 小计 in
                                        // field 12 sets XiaoLei to field 3.
                                        if (strArr[12] == "合计")
                                            {
                                            if (LaiBie != s2)
                                                {
                                                LaiBie = strArr[3];
                                                }


                                            }
                                        else
                                            {
                                            if (strArr[12] == "小计")
                                                {
                                                if (XiaoLei != s3)
                                                    {
                                                    XiaoLei = strArr[3];
                                                    }
                                                }
                                            }


                                        string SortName = "";//章节名
                                        string dName = "";//定额名称
                                        string dExplain = "";//定额单位
                                        double dTotaljia = 0;//综合
                                        double yigong = 0;
                                        double jixie = 0;
                                        double rengong = 0;
                                        double sun = 0;
                                        string dStructExplain = "";//子目工作内容
                                        // Nothing assigns beizhu in this layout, so these rows are
                                        // stored with an empty remark.
                                        string beizhu = "";//备注


                                        s1 = Path.GetFileName(op.FileName).Replace(".bjys", "");//获取定额库名称
                                        SortName = strArr[2];//章节名
                                        dName = strArr[3];//定额号
                                        dExplain = strArr[4];//单位
                                        try
                                            {
                                            dTotaljia = System.Math.Round(Convert.ToDouble(strArr[5]), 2);
                                            }
                                        catch
                                            {
                                            }
                                        try
                                            {
                                            yigong = System.Math.Round(Convert.ToDouble(strArr[6]), 2);
                                            }
                                        catch
                                            {
                                            }
                                        try
                                            {
                                            jixie = System.Math.Round(Convert.ToDouble(strArr[7]), 2);
                                            }
                                        catch
                                            {
                                            }
                                        try
                                            {
                                            rengong = System.Math.Round(Convert.ToDouble(strArr[8]), 2);
                                            }
                                        catch
                                            {
                                            }
                                        try
                                            {
                                            sun = System.Math.Round(Convert.ToDouble(strArr[9]), 2);
                                            }
                                        catch
                                            {
                                            }
                                        // Index 15 is the last padded slot; it is null when the
                                        // row had fewer than 16 fields.
                                        dStructExplain = strArr[15];//工作内容



                                        s3 = strArr[12];//定额规格
                                        try
                                            {
                                            s3 = s3.TrimEnd();

                                            }
                                        catch
                                            {
                                            }

                                        // Same item filter as the other layouts, applied to fields
                                        // 3 and 12.
                                        if (!string.IsNullOrEmpty(dName) && !string.IsNullOrEmpty(LaiBie) && !string.IsNullOrEmpty(XiaoLei) && dName != "0" && LaiBie != "0" && XiaoLei != "0" && s3 != "小计" && s3 != "总计" && s3 != "合计")
                                            {
                                            db.ExecuteNonQuery("insert into a_gs(dming,dalei,xiaolei,SortName,dName,dExplain,dUnit,dTotaljia,yigong,jixie,rengong,sun,dStructExplain,beizhu) values('" + sqlText(s1) + "','" + sqlText(LaiBie) + "','" + sqlText(XiaoLei) + "','" + sqlText(SortName) + "','" + sqlText(dName) + "','" + sqlText(dExplain) + "','" + sqlText(s3) + "','" + dTotaljia + "','" + yigong + "','" + jixie + "','" + rengong + "','" + sun + "','" + sqlText(dStructExplain) + "','" + sqlText(beizhu) + "')");
                                            }

                                        }
                                    }
                                }
                            }
                        // The sequence falls back to "0" if the count query fails. This count goes
                        // through db rather than smDb.
                        string db222="0";

                        try {
                        db222=db.ExecuteDataTable("select count(*)+1 from sm_dku where  type='报价定额库' ").Rows[0][0].ToString();
                        }catch{}

                        string sql555 = "insert into sm_dku(galnora,x,content,type) values('" + sqlText(Path.GetFileName(op.FileName).Replace(".bjys", "")) + "','" + db222 + "','" + sqlText(Path.GetFileName(op.FileName).Replace(".bjys", "")) + "','报价定额库')";//定额库类型
                        db.ExecuteNonQuery(sql555);
                        #endregion
                        }
                
                 
                    }
                
                }
           


            }

        /// <summary>
        /// Limits the dialog to .bjys files. The duplicate-name check against sm_dku runs before
        /// the dialog result is tested, using whatever FileName op holds. A library that already
        /// has the name stops the import with a message.
        /// </summary>
        private void 导入定额库文件ToolStripMenuItem_Click(object sender, EventArgs e)
            {
            op.Filter = "精打细算报价定额文件 (*.bjys)|*.bjys";
           DialogResult rt= op.ShowDialog();
           GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
           string path = Path.GetFileName(op.FileName).Replace(".bjys", "");//获取定额库名称
           if (db.ExecuteDataTable("select * from sm_dku where galnora='" + sqlText(path) + "'").Rows.Count>0)
              {
              MessageBox.Show("已经存在相同名称的定额库，请修改文件名后导入！");
              return;
              }
           if (rt == DialogResult.OK)
            {
                this.pictureBox1.Visible = true;
                // pictureBox1 stays visible while backgroundWorker2 runs and is hidden again on
                // completion.
                backgroundWorker2.RunWorkerAsync();
            }
            
        
            }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
            {
            // The whole import runs here, off the UI thread.
            daoru();
            }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
            // Reloads the list first, so a partial import also shows up, then hides the animation
            // and reports e.Error's message or success.
            backgroundWorker1.RunWorkerAsync();
            this.pictureBox1.Visible = false;
            if (e.Error != null)
                {
                MessageBox.Show("定额库导入失败：" + e.Error.Message);
                return;
                }
            MessageBox.Show("定额库导入成功！");
            }

        /// <summary>
        /// Downloads the budget template into the root of drive C and opens it with the program
        /// associated with .xls through Process.Start. Any failure is swallowed silently.
        /// </summary>
        private void 导入报价书模板ToolStripMenuItem_Click(object sender, EventArgs e)
            {
            try
                {
                WebClient wc = new WebClient();//创建WebClient实例myWebClient
                string filepath = @"c:\" + "预算书模板.xls";
                // 要下载的文件在Web服务器上的路径 
                wc.DownloadFile("http://downloads.example/预算书模板.xls", filepath);
                System.Diagnostics.Process.Start(filepath);

                }
            catch
                {
                }
            }

        /// <summary>
        /// Rebuilds the columns so the description width follows the new size. If this runs before
        /// the first load finishes, dt is null and only the headers show.
        /// </summary>
        private void ShowDeingeKu_SizeChanged(object sender, EventArgs e)
            {
            datab();
            }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, before the base form
        /// cleanup.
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
        /// Designer setup. It attaches contextMenuStrip1 to the grid and wires both workers,
        /// CellMouseDown, CellMouseDoubleClick, Load and SizeChanged. The grid fills the form and
        /// is read-only with full-row selection, and pictureBox1 starts hidden.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowDeingeKu2));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加定额库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改库名称ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除该库定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.dataGridViewX1 = new System.Windows.Forms.DataGridView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看定额ToolStripMenuItem,
            this.添加定额库ToolStripMenuItem,
            this.修改库名称ToolStripMenuItem,
            this.删除该库定额ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(155, 114);
            // 
            // 查看定额ToolStripMenuItem
            // 
            this.查看定额ToolStripMenuItem.Image = quanoLor.Properties.Resources.dk;
            this.查看定额ToolStripMenuItem.Name = "查看定额ToolStripMenuItem";
            this.查看定额ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.查看定额ToolStripMenuItem.Text = "打开该定额库";
            this.查看定额ToolStripMenuItem.Click += new System.EventHandler(this.查看定额ToolStripMenuItem_Click);
            // 
            // 添加定额库ToolStripMenuItem
            // 
            this.添加定额库ToolStripMenuItem.Image = quanoLor.Properties.Resources.增加24;
            this.添加定额库ToolStripMenuItem.Name = "添加定额库ToolStripMenuItem";
            this.添加定额库ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.添加定额库ToolStripMenuItem.Text = "添加定额库";
            this.添加定额库ToolStripMenuItem.Click += new System.EventHandler(this.添加定额库ToolStripMenuItem_Click);
            // 
            // 修改库名称ToolStripMenuItem
            // 
            this.修改库名称ToolStripMenuItem.Image = quanoLor.Properties.Resources.修改24;
            this.修改库名称ToolStripMenuItem.Name = "修改库名称ToolStripMenuItem";
            this.修改库名称ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.修改库名称ToolStripMenuItem.Text = "修改定额库名称";
            this.修改库名称ToolStripMenuItem.Click += new System.EventHandler(this.修改库名称ToolStripMenuItem_Click);
            // 
            // 删除该库定额ToolStripMenuItem
            // 
            this.删除该库定额ToolStripMenuItem.Image = quanoLor.Properties.Resources.删除24;
            this.删除该库定额ToolStripMenuItem.Name = "删除该库定额ToolStripMenuItem";
            this.删除该库定额ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.删除该库定额ToolStripMenuItem.Text = "删除该库定额库";
            this.删除该库定额ToolStripMenuItem.Click += new System.EventHandler(this.删除该库定额ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = quanoLor.Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeight = 22;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Thistle;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 25;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(769, 299);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ImageLocation = "http://downloads.example/up_f/sysimg/lord.gif";
            this.pictureBox1.Location = new System.Drawing.Point(243, 85);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(79, 77);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // ShowDeingeKu2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 299);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dataGridViewX1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 200);
            this.Name = "ShowDeingeKu2";
            this.Text = "定额库";
            this.Load += new System.EventHandler(this.ShowDeingeKu_Load);
            this.SizeChanged += new System.EventHandler(this.ShowDeingeKu_SizeChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

            }

        }

    }
