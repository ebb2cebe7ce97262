/*
 * A dialog that adds, edits or shows one row of a_hs3 through SQLiteDBHelper on SQLiteDBHelper.de.
 * The single-string constructor supplies the type value for inserts. The (id, flag) constructor
 * fills the name, sequence and remark controls from the stored row, and either hides the confirm
 * button or renames it 修改. On click, that label decides between an UPDATE by id and an INSERT.
 */
using System;
using System.Windows.Forms;
using GalnoRa;
using System.Data.SQLite;
using System.Data;

namespace dranoVia
{
    public partial class addhs3 : Form
    {
        string add = "";
        public string type = null;
        string kid = null;
        /// <summary>
        /// Becomes true after any confirm click, whether or not the statement affected a row.
        /// </summary>
        public bool isqueren = false;
        public addhs3()
        {
            InitializeComponent();
        }
        public addhs3(string type2)
        {
            InitializeComponent();
            type = type2;
        }
        public addhs3(string kid2, bool cha)
        {
            InitializeComponent();
            add = kid2;
            // In view mode the button is hidden here and disabled further down, and its text stays
            // 添  加.
            if (cha) { this.buttonX1.Visible = false; }
            else
            {
                this.buttonX1.Text = "修改";

            }
            SQLiteDBHelper mdbh = new SQLiteDBHelper(SQLiteDBHelper.de);
            // The id is escaped before it is concatenated. With no matching row, every try block
            // below fails silently and the controls keep their defaults.
            DataTable dt = mdbh.ExecuteDataTable("select * from a_hs3 where id='" + Esc(add) + "'");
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
            // Doubles each single quote so that a quote inside the text stays part of the SQL
            // literal.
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

            if (this.buttonX1.Text == "修改")
            {
                SQLiteDBHelper mu = new SQLiteDBHelper(SQLiteDBHelper.de);
                // On update, xuhao is written from the control's text. On insert, it comes from
                // its integer Value.
                int j = mu.ExecuteNonQuery("update  a_hs3  set  title='" + Esc(this.name.Text) + "',xuhao='" + Esc(this.xuhao.Text) + "',content='" + Esc(this.richTextBox1.Text) + "'  where id='" + Esc(add) + "'");
                if (j > 0)
                {
                    MessageBox.Show("更新成功");
                    this.Close();
                }
            }
            else
            {
                SQLiteDBHelper mysql = new SQLiteDBHelper(SQLiteDBHelper.de);
                int i = mysql.ExecuteNonQuery("insert into a_hs3(title,type,xuhao,content) values('" + Esc(this.name.Text) + "','" + Esc(type) + "','" + xuhao.Value + "','" + Esc(richTextBox1.Text) + "')");
                // The dialog closes only when at least one row was inserted. Otherwise it stays
                // open with the user's input.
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
