/*
 * A dialog that adds, edits or shows one row of the SQLite table a_hs2, using SQLiteDBHelper on
 * SQLiteDBHelper.lizi. The one-argument constructor sets the type value written on insert. The
 * (id, flag) constructor loads that row into the controls, then either hides the confirm button
 * for view-only use or relabels it 修改 for editing. buttonX1_Click chooses update or insert from
 * that label.
 */
using System;
using System.Windows.Forms;
using GalnoRa;
using System.Data.SQLite;
using System.Data;

namespace dranoVia
{
    public partial class addhs2 : Form
    {
        string add = "";
        public string type = null;
        string kid = null;
        /// <summary>
        /// Set to true at the end of every confirm click, even when no row changed, so a caller can
        /// read it after the dialog closes.
        /// </summary>
        public bool isqueren = false;
        public addhs2()
        {
            InitializeComponent();
        }
        public addhs2(string type2)
        {
            InitializeComponent();
            type = type2;
        }
        public addhs2(string kid2, bool cha)
        {
            InitializeComponent();
            add = kid2;
            if (cha) { this.buttonX1.Visible = false; }
            else
            {
                this.buttonX1.Text = "修改";

            }
            SQLiteDBHelper mdbh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
            // Each field is read in its own try block. If no row matches, Rows[0] throws and that
            // control keeps its default.
            DataTable dt = mdbh.ExecuteDataTable("select * from a_hs2 where id='" + Esc(add) + "'");
            try
            {
                name.Text = dt.Rows[0]["title"].ToString().Trim();
            }
            catch { }
            try
            {
                xuhao.Value = Convert.ToInt32(dt.Rows[0]["xuhao"]);
            }
            catch { }
            try
            {
                richTextBox1.Text = dt.Rows[0]["content"].ToString().TrimEnd();
            }
            catch { }
            if (cha) { buttonX1.Enabled = false; }

        }
        private static string Esc(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil inside a quoted SQL literal;
            // null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void AddBu_Load(object sender, EventArgs e)
        {


        }
        private void buttonX1_Click(object sender, EventArgs e)
        {

            // The label works as the mode flag. Only the edit constructor sets 修改, so the default
            // 添  加 leads to an insert.
            if (this.buttonX1.Text == "修改")
            {
                SQLiteDBHelper mu = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                int j = mu.ExecuteNonQuery("update  a_hs2  set  title='" + Esc(this.name.Text) + "',xuhao='" + Esc(this.xuhao.Text) + "',content='" + Esc(this.richTextBox1.Text) + "'  where id='" + Esc(add) + "'");
                if (j > 0)
                {
                    MessageBox.Show("更新成功");
                    this.Close();
                }
            }
            else
            {
                SQLiteDBHelper mysql = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                // Without the type constructor, type stays null. Esc(null) then concatenates as an
                // empty string.
                int i = mysql.ExecuteNonQuery("insert into a_hs2(title,type,xuhao,content) values('" + Esc(this.name.Text) + "','" + Esc(type) + "','" + xuhao.Value + "','" + Esc(richTextBox1.Text) + "')");
                if (i > 0)
                {
                    MessageBox.Show("添加成功");
                    this.Close();
                }
            }
            isqueren = true;
        }
    }
}
