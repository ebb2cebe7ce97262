/*
 * Dialog that assigns quantities to the rows of table a_hs3 and totals them. On load, bd() fills
 * the grid and writes quantities from the hs3 string, which is a comma-separated list of
 * "id|quantity" pairs, into the num column. Any change to a num cell re-sums the column into
 * textBoxX1, and its TextChanged handler multiplies that sum by njine into textBoxX2. Clicking a
 * row loads that row's hidden gs1–gs24 values into the matching DoubleInput controls, and
 * double-clicking one of gs19–gs24 copies its value into the row's num cell. Copy encodes the grid
 * into the static fz, and Paste decodes fz back into the grid.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;
using quanoLor;
using System.Drawing;

namespace dranoVia
{
    public partial class yssgs: BaseForm
    {
        #region variable
        private string id = null;
        /// <summary>
        /// Set to true by the OK button and false by the Cancel button, so the caller can read
        /// which one closed the form.
        /// </summary>
        public bool b = false;
        /// <summary>
        /// Quantity list parsed in bd(), in the format getstr produces, such as ",3|2.5,7|1,".
        /// </summary>
        public string hs3 = "";
        /// <summary>
        /// Multiplier for the amount; while it stays 0 the amount box shows 0.
        /// </summary>
        public double njine = 0;
        public bool isyys = false;
        /// <summary>
        /// Static, so a list copied in one instance of this form can be pasted into another.
        /// </summary>
        public static string fz = "";
        /// <summary>
        /// Index of the last clicked grid row, or -1 when none is selected or a header was clicked;
        /// the gs DoubleClick handlers do nothing while it is -1.
        /// </summary>
        public int iRows = -1;
        #endregion

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public yssgs()
        {
            InitializeComponent();
        }
        public yssgs(bool ysh)
        {
            InitializeComponent();
            this.isyys = ysh;
        }
        public yssgs(string hs31)
        {
            InitializeComponent();
            this.hs3 = hs31;
        }

        private void YansPAdd_Load(object sender, EventArgs e)
        {
            bd();
        }

        private void bd()
        {
            // Columns are built by hand so that each hidden column's Name equals the name of a
            // DoubleInput control; data1_CellMouseDown finds values by that match.
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.Name = "id"; col0.DataPropertyName = "id"; col0.Visible = false;
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = "xu"; col1.DataPropertyName = "xuhao"; col1.HeaderText = "序号"; col1.ReadOnly = true;col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = "name"; col2.DataPropertyName = "title"; col2.HeaderText = "名称"; col1.Width = 60; col2.Width = this.Width - 190; col2.ReadOnly = true;
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.Name = "num"; col3.DataPropertyName = "num"; col3.HeaderText = "数量"; col3.Width = 100; 
            //隐藏的列
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.Name = "gs1"; col4.DataPropertyName = "gs1"; col4.Visible = false;
            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            col5.Name = "gs2"; col5.DataPropertyName = "gs2"; col5.Visible = false;
            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            col6.Name = "gs3"; col6.DataPropertyName = "gs3"; col6.Visible = false;
            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            col7.Name = "gs4"; col7.DataPropertyName = "gs4"; col7.Visible = false;
            DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn();
            col8.Name = "gs5"; col8.DataPropertyName = "gs5"; col8.Visible = false;
            DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
            col9.Name = "gs6"; col9.DataPropertyName = "gs6"; col9.Visible = false;
            DataGridViewTextBoxColumn col10 = new DataGridViewTextBoxColumn();
            col10.Name = "gs7"; col10.DataPropertyName = "gs7"; col10.Visible = false;
            DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();
            col11.Name = "gs8"; col11.DataPropertyName = "gs8"; col11.Visible = false;
            DataGridViewTextBoxColumn col12 = new DataGridViewTextBoxColumn();
            col12.Name = "gs9"; col12.DataPropertyName = "gs9"; col12.Visible = false;
            DataGridViewTextBoxColumn col13 = new DataGridViewTextBoxColumn();
            col13.Name = "gs10"; col13.DataPropertyName = "gs10"; col13.Visible = false;
            DataGridViewTextBoxColumn col14 = new DataGridViewTextBoxColumn();
            col14.Name = "gs11"; col14.DataPropertyName = "gs11"; col14.Visible = false;
            DataGridViewTextBoxColumn col15 = new DataGridViewTextBoxColumn();
            col15.Name = "gs12"; col15.DataPropertyName = "gs12"; col15.Visible = false;
            DataGridViewTextBoxColumn col16 = new DataGridViewTextBoxColumn();
            col16.Name = "gs13"; col16.DataPropertyName = "gs13"; col16.Visible = false;
            DataGridViewTextBoxColumn col17 = new DataGridViewTextBoxColumn();
            col17.Name = "gs14"; col17.DataPropertyName = "gs14"; col17.Visible = false;
            DataGridViewTextBoxColumn col18 = new DataGridViewTextBoxColumn();
            col18.Name = "gs15"; col18.DataPropertyName = "gs15"; col18.Visible = false;
            DataGridViewTextBoxColumn col19 = new DataGridViewTextBoxColumn();
            col19.Name = "gs16"; col19.DataPropertyName = "gs16"; col19.Visible = false;
            DataGridViewTextBoxColumn col20 = new DataGridViewTextBoxColumn();
            col20.Name = "gs17"; col20.DataPropertyName = "gs17"; col20.Visible = false;
            DataGridViewTextBoxColumn col21 = new DataGridViewTextBoxColumn();
            col21.Name = "gs18"; col21.DataPropertyName = "gs18"; col21.Visible = false;
            DataGridViewTextBoxColumn col22 = new DataGridViewTextBoxColumn();
            col22.Name = "gs19"; col22.DataPropertyName = "gs19"; col22.Visible = false;
            DataGridViewTextBoxColumn col23 = new DataGridViewTextBoxColumn();
            col23.Name = "gs20"; col23.DataPropertyName = "gs20"; col23.Visible = false;
            DataGridViewTextBoxColumn col24 = new DataGridViewTextBoxColumn();
            col24.Name = "gs21"; col24.DataPropertyName = "gs21"; col24.Visible = false;
            DataGridViewTextBoxColumn col25 = new DataGridViewTextBoxColumn();
            col25.Name = "gs22"; col25.DataPropertyName = "gs22"; col25.Visible = false;
            DataGridViewTextBoxColumn col26 = new DataGridViewTextBoxColumn();
            col26.Name = "gs23"; col26.DataPropertyName = "gs23"; col26.Visible = false;
            DataGridViewTextBoxColumn col27 = new DataGridViewTextBoxColumn();
            col27.Name = "gs24"; col27.DataPropertyName = "gs24"; col27.Visible = false;
            if (this.isyys)
            {
                SQLiteDBHelper sdh = new SQLiteDBHelper(SQLiteDBHelper.de);
                // Loads every row ordered by xuhao, selecting num as null so each quantity starts
                // blank until the hs3 pass fills it in.
                data1.DataSource = sdh.ExecuteDataTable("select  id,xuhao,rtrim(title) as title,null as num,gs1,gs2,gs3,gs4,gs5,gs6,gs7,gs8,gs9,gs10,gs11,gs12,gs13,gs14,gs15,gs16,gs17,gs18,gs19,gs20,gs21,gs22,gs23,gs24  from a_hs3  order by xuhao asc ");
            }
            else
            {
                SQLiteDBHelper sdh = new SQLiteDBHelper(SQLiteDBHelper.de);
                data1.DataSource = sdh.ExecuteDataTable("select  id,xuhao,rtrim(title) as title,null as num,gs1,gs2,gs3,gs4,gs5,gs6,gs7,gs8,gs9,gs10,gs11,gs12,gs13,gs14,gs15,gs16,gs17,gs18,gs19,gs20,gs21,gs22,gs23,gs24  from a_hs3  order by xuhao asc ");
            }
            // Assigning DataSource above may already have generated columns; clearing them and
            // adding the explicit set binds each column through its DataPropertyName.
            data1.AutoGenerateColumns = false;
            data1.Columns.Clear();
            data1.Columns.AddRange(new DataGridViewColumn[] { 
            col0,col1,col2,col3,col4,col5,col6,col7,col8,col9,col10,col11,col12,col13,col14,col15,col16,col17,col18,col19,col20,col21,col22,col23,col24,col25,col26,col27
            });
            // Shades even-indexed rows light blue and odd-indexed rows white.
            for (int i = 0; i < data1.Rows.Count; i++)
            {
                if (i % 2 == 1)
                {
                    data1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    data1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
            }
            double shuliang = 0;
            string[] a1 = hs3.Split(',');
            #region
            // Splitting ",3|2.5,7|1," yields "", "3|2.5", "7|1", "". Stopping one short of the end
            // skips the trailing empty piece. The leading empty piece gives no number, because
            // index [1] throws and the conversion fails, so it adds nothing to the total.
            for (int i = 0; i < a1.Length - 1; i++)
            {
                string a11 = "";
                try { a11 = a1[i].Split('|')[0]; }
                catch { }
                string a12 = "";
                try { a12 = a1[i].Split('|')[1]; }
                catch { }
                try
                {
                    // A quantity that fails to convert adds nothing to the total, but it is still
                    // written into the cell below.
                    shuliang += Convert.ToDouble(a12);
                }
                catch
                { }
                // Each pair is matched against every row, so a row gets the quantity of the last
                // pair that carries its id.
                for (int j = 0; j < data1.Rows.Count; j++)
                {
                    string id1 = "";
                    try { id1 = data1.Rows[j].Cells["id"].Value.ToString().TrimEnd(); }
                    catch { }
                    if (id1 == a11)
                    {
                        data1.Rows[j].Cells["num"].Value = a12;
                    }
                }
            }
            #endregion
            // Setting this fires textBoxX1_TextChanged, which recomputes the amount.
            textBoxX1.Text = shuliang.ToString();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            b = false;
            this.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            b = true;
            this.Close();
        }

        /// <summary>
        /// Adds every positive numeric num value to shuliang and encodes those rows as "id|num,".
        /// Blank, zero, negative and non-numeric quantities are left out. For rows (3, 2.5) and (7,
        /// 1) it returns ",3|2.5,7|1," and adds 3.5 to shuliang.
        /// </summary>
        public string getstr(ref double shuliang)
        {
            string sb = "";
            for (int i = 0; i < data1.Rows.Count; i++)
            {
                string id = "";
                try { id = data1.Rows[i].Cells["id"].Value.ToString().TrimEnd(); }
                catch { }
                string num = "0";
                try { num = data1.Rows[i].Cells["num"].Value.ToString().TrimEnd(); }
                catch { }
                double numVal;
                if (!string.IsNullOrEmpty(num) && double.TryParse(num, out numVal) && numVal > 0)
                {
                    shuliang += numVal;
                    sb += id + "|" + num + ",";
                }
            }
            // The leading comma gives the string the same layout that bd() and buttonX4_Click
            // parse.
            return ","+sb;
        }

        private void textBoxX2_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            // Rounds to two decimals: a quantity of 3.5 with njine 12.4 shows 43.4.
            textBoxX2.Text = Convert.ToString(Math.Round(( Convert.ToDouble(textBoxX1.Text) * njine),2));
        }

        private void data1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Sums every num cell that converts to a number; blank or non-numeric cells count as
        /// nothing.
        /// </summary>
        private void data1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            double shuliang = 0;
            for (int i = 0; i < data1.Rows.Count; i++)
            {
                string num = "";
                try { num = data1.Rows[i].Cells["num"].Value.ToString().TrimEnd(); }
                catch { }
                try
                {
                    shuliang += Convert.ToDouble(num);
                }
                catch
                { }
            }
            textBoxX1.Text = shuliang.ToString();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            double shuliang = 0;
            // Only the encoded string is kept; the quantity total that getstr computes is not used
            // here.
            fz = getstr(ref shuliang);
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            hs3 = fz;
            double shuliang = 0;
            string[] a1 = hs3.Split(',');
            #region
            // All quantities are cleared first, so rows missing from the pasted list end up blank
            // rather than keeping their old values.
            for (int i = 0; i < data1.Rows.Count; i++)
            {
                data1.Rows[i].Cells["num"].Value = DBNull.Value;
            }
            // Same parsing as in bd(): the trailing empty piece is skipped, and the leading one
            // contributes nothing.
            for (int i = 0; i < a1.Length - 1; i++)
            {
                string a11 = "";
                try { a11 = a1[i].Split('|')[0]; }
                catch { }
                string a12 = "";
                try { a12 = a1[i].Split('|')[1]; }
                catch { }
                try
                {
                    shuliang += Convert.ToDouble(a12);
                }
                catch
                { }
                for (int j = 0; j < data1.Rows.Count; j++)
                {
                    string id1 = "";
                    try { id1 = data1.Rows[j].Cells["id"].Value.ToString().TrimEnd(); }
                    catch { }
                    if (id1 == a11)
                    {
                        data1.Rows[j].Cells["num"].Value = a12;
                    }
                }
            }
            #endregion
            textBoxX1.Text = shuliang.ToString();
        }

        private void data1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on a column header gives RowIndex -1, which also disables the gs DoubleClick
            // handlers.
            iRows = e.RowIndex;
            for(int i=0;i<this.Controls.Count;i++){
                try{
                // Controls that are not DoubleInput fail this cast, and the outer catch skips
                // them.
                DevComponents.Editors.DoubleInput di = (DevComponents.Editors.DoubleInput)this.Controls[i];
                try
                {
                // Reads the grid cell whose column name equals the control's name, such as gs7. A
                // value that cannot be converted, or a missing row or column, resets the control
                // to 0.
                di.Value = Convert.ToDouble(data1.Rows[iRows].Cells[di.Name].Value);
                }
                catch
                {
                    di.Value = 0;
                }
                }catch
                {
                }
            }
            try
            {
                // Shows the row's name in the read-only box; a missing or null name leaves the box
                // unchanged.
                textBoxX4.Text = data1.Rows[e.RowIndex].Cells["name"].Value.ToString();
            }
            catch
            { }
        }

        private void gs19_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void gs19_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1) return;
            // Rounds to two decimals, so 12.346 is stored as 12.35. The write raises
            // CellValueChanged, which re-sums the total and the amount.
            data1.Rows[iRows].Cells["num"].Value = Math.Round(gs19.Value, 2);
        }

        private void gs20_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1) return;
            data1.Rows[iRows].Cells["num"].Value = Math.Round(gs20.Value, 2);
        }

        private void gs21_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1) return;
            data1.Rows[iRows].Cells["num"].Value = Math.Round(gs21.Value, 2);
        }

        private void gs22_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1) return;
            data1.Rows[iRows].Cells["num"].Value = Math.Round(gs22.Value, 2);
        }

        private void gs23_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1) return;
            data1.Rows[iRows].Cells["num"].Value = Math.Round(gs23.Value, 2);
        }

        private void gs24_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1) return;
            data1.Rows[iRows].Cells["num"].Value = Math.Round(gs24.Value, 2);
        }

        /// <summary>
        /// Runs the same re-summing as data1_CellEndEdit, but for every change, including
        /// programmatic writes from the paste, load and DoubleClick paths.
        /// </summary>
        private void data1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            double shuliang = 0;
            for (int i = 0; i < data1.Rows.Count; i++)
            {
                string num = "";
                try { num = data1.Rows[i].Cells["num"].Value.ToString().TrimEnd(); }
                catch { }
                try
                {
                    shuliang += Convert.ToDouble(num);
                }
                catch
                { }
            }
            textBoxX1.Text = shuliang.ToString();
        }

    }
}
