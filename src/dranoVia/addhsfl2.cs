/*
 * A Windows Forms dialog that edits up to ten names stored in the n column of the SQLite table
 * a_hsfl2. On load it reads every row ordered by id and copies the first ten rows, by position,
 * into textBoxX1 through textBoxX10. Save writes each box back with an update keyed on a fixed id
 * from 1 to 10, so positions and ids line up only while the table's ids run 1..10 without gaps.
 * Cancel simply closes the form.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GalnoRa;
using System.Data.SQLite;

using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace dranoVia
{
    public class addhsfl2 : Form
    {
            private DevComponents.DotNetBar.ButtonX buttonX2;
            private DevComponents.DotNetBar.ButtonX buttonX1;
            private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
            private DevComponents.DotNetBar.LabelX labelX1;
            private DevComponents.DotNetBar.LabelX labelX16;
            private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
            private DevComponents.DotNetBar.LabelX labelX2;
            private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
            private DevComponents.DotNetBar.LabelX labelX3;
            private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
            private DevComponents.DotNetBar.LabelX labelX4;
            private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
            private DevComponents.DotNetBar.LabelX labelX5;
            private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
            private DevComponents.DotNetBar.LabelX labelX6;
            private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
            private DevComponents.DotNetBar.LabelX labelX7;
            private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
            private DevComponents.DotNetBar.LabelX labelX8;
            private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
            private DevComponents.DotNetBar.LabelX labelX9;
            private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
            private DevComponents.DotNetBar.LabelX labelX10;
            private System.ComponentModel.IContainer components = null;
      
            bool cha=false;

            public addhsfl2()
            {
                InitializeComponent();
               


            }
            string wid=null;
            string rg = null;

            /// <summary>
            /// Builds the controls first, then stores both arguments in the wid and cha fields.
            /// </summary>
            public addhsfl2(string wid2,bool cha2)
            {
                InitializeComponent();
                wid = wid2;
                cha = cha2;


            }


            /// <summary>
            /// Runs on the form's Load event, which InitializeComponent wires up. Row index i fills
            /// box i+1, so the box that is filled depends on a row's rank by id, not on its id
            /// value. For example, with ids 1, 2 and 4, the row with id 4 lands in textBoxX3. An
            /// empty table leaves every box untouched.
            /// </summary>
            private void addysjb_Load(object sender, EventArgs e)
            {

                SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                System.Data.DataTable dr = sh.ExecuteDataTable("select * from a_hsfl2 order by id asc");
                if (dr.Rows.Count > 0)
                {

                    // Each read has its own try block, so a table with fewer than ten rows fails
                    // only for the missing indexes. The exception is swallowed and those boxes
                    // keep their empty default. TrimEnd drops only trailing whitespace, so "abc  "
                    // shows as "abc".
                    try
                    {
                        textBoxX1.Text = dr.Rows[0]["n"].ToString().TrimEnd();

                    }
                    catch
                    {

                    }
                    try
                    {
                        textBoxX2.Text = dr.Rows[1]["n"].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    try
                    {
                        textBoxX3.Text = dr.Rows[2]["n"].ToString().TrimEnd();

                    }
                    catch
                    {

                    }
                    try
                    {
                        textBoxX4.Text = dr.Rows[3]["n"].ToString().TrimEnd();

                    }
                    catch
                    {

                    }
                    try
                    {
                        textBoxX5.Text = dr.Rows[4]["n"].ToString().TrimEnd();

                    }
                    catch
                    {

                    }
                    try
                    {
                        textBoxX6.Text = dr.Rows[5]["n"].ToString().TrimEnd();

                    }
                    catch
                    {

                    }
                    try
                    {
                        textBoxX7.Text = dr.Rows[6]["n"].ToString().TrimEnd();

                    }
                    catch
                    {

                    }
                    try
                    {
                        textBoxX8.Text = dr.Rows[7]["n"].ToString().TrimEnd();

                    }
                    catch
                    {

                    }try
                    {
                        textBoxX9.Text = dr.Rows[8]["n"].ToString().TrimEnd();

                    }
                    catch
                    {

                    }
                    try
                    {
                        textBoxX10.Text = dr.Rows[9]["n"].ToString().TrimEnd();

                    }
                    catch
                    {

                    }
                }

            }

            /// <summary>
            /// Each update matches a single fixed id, and no insert is ever issued. An id absent
            /// from the table therefore matches nothing, and that box's text is silently not
            /// stored. Doubling single quotes keeps the text inside the SQL string literal, so
            /// O'Neil is sent as 'O''Neil'.
            /// </summary>
            private void buttonX1_Click(object sender, EventArgs e)
            {
                SQLiteDBHelper sh = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                sh.ExecuteNonQuery("update a_hsfl2 set n='" + textBoxX1.Text.Replace("'", "''") + "' where id=1");
                sh.ExecuteNonQuery("update a_hsfl2 set n='" + textBoxX2.Text.Replace("'", "''") + "' where id=2");
                sh.ExecuteNonQuery("update a_hsfl2 set n='" + textBoxX3.Text.Replace("'", "''") + "' where id=3");
                sh.ExecuteNonQuery("update a_hsfl2 set n='" + textBoxX4.Text.Replace("'", "''") + "' where id=4");
                sh.ExecuteNonQuery("update a_hsfl2 set n='" + textBoxX5.Text.Replace("'", "''") + "' where id=5");
                sh.ExecuteNonQuery("update a_hsfl2 set n='" + textBoxX6.Text.Replace("'", "''") + "' where id=6");
                sh.ExecuteNonQuery("update a_hsfl2 set n='" + textBoxX7.Text.Replace("'", "''") + "' where id=7");
                sh.ExecuteNonQuery("update a_hsfl2 set n='" + textBoxX8.Text.Replace("'", "''") + "' where id=8");
                sh.ExecuteNonQuery("update a_hsfl2 set n='" + textBoxX9.Text.Replace("'", "''") + "' where id=9");
                sh.ExecuteNonQuery("update a_hsfl2 set n='" + textBoxX10.Text.Replace("'", "''") + "' where id=10");
                // Shown once all ten updates have returned, whatever rows they actually changed.
                MessageBox.Show("保存成功！");
            }


            /// <summary>
            /// buttonX2 is also the form's CancelButton and has DialogResult Cancel, so pressing
            /// Esc ends up here too, without saving anything.
            /// </summary>
            private void buttonX2_Click(object sender, EventArgs e)
            {
                this.Close();
            }

            /// <summary>
            /// Releases the designer component container, if there is one, before the base Form
            /// disposes its controls.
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
            /// Labels pair with boxes by their vertical position on the form, not by their number.
            /// For example, labelX3 at y 93 sits beside textBoxX4 at y 88, and labelX8 at y 120
            /// sits beside textBoxX5 at y 115. Tab order follows the TabIndex values rather than
            /// the layout. AcceptButton makes Enter trigger a save.
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addhsfl2));
                this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
                this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
                this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.labelX1 = new DevComponents.DotNetBar.LabelX();
                this.labelX16 = new DevComponents.DotNetBar.LabelX();
                this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.labelX2 = new DevComponents.DotNetBar.LabelX();
                this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.labelX3 = new DevComponents.DotNetBar.LabelX();
                this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.labelX4 = new DevComponents.DotNetBar.LabelX();
                this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.labelX5 = new DevComponents.DotNetBar.LabelX();
                this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.labelX6 = new DevComponents.DotNetBar.LabelX();
                this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.labelX7 = new DevComponents.DotNetBar.LabelX();
                this.textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.labelX8 = new DevComponents.DotNetBar.LabelX();
                this.textBoxX9 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.labelX9 = new DevComponents.DotNetBar.LabelX();
                this.textBoxX10 = new DevComponents.DotNetBar.Controls.TextBoxX();
                this.labelX10 = new DevComponents.DotNetBar.LabelX();
                this.SuspendLayout();
                // 
                // buttonX2
                // 
                this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.buttonX2.Location = new System.Drawing.Point(157, 305);
                this.buttonX2.Name = "buttonX2";
                this.buttonX2.Size = new System.Drawing.Size(80, 28);
                this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.buttonX2.TabIndex = 5;
                this.buttonX2.Text = "取   消";
                this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
                // 
                // buttonX1
                // 
                this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.buttonX1.Location = new System.Drawing.Point(35, 305);
                this.buttonX1.Name = "buttonX1";
                this.buttonX1.Size = new System.Drawing.Size(80, 28);
                this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.buttonX1.TabIndex = 4;
                this.buttonX1.Text = "保   存";
                this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
                // 
                // textBoxX1
                // 
                this.textBoxX1.Border.Class = "TextBoxBorder";
                this.textBoxX1.Location = new System.Drawing.Point(123, 9);
                this.textBoxX1.Name = "textBoxX1";
                this.textBoxX1.Size = new System.Drawing.Size(88, 21);
                this.textBoxX1.TabIndex = 1;
                // 
                // labelX1
                // 
                this.labelX1.BackgroundStyle.Class = "";
                this.labelX1.Location = new System.Drawing.Point(45, 12);
                this.labelX1.Name = "labelX1";
                this.labelX1.Size = new System.Drawing.Size(71, 16);
                this.labelX1.TabIndex = 27;
                this.labelX1.Text = "窗口名称一";
                this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // labelX16
                // 
                this.labelX16.BackColor = System.Drawing.Color.Transparent;
                this.labelX16.BackgroundStyle.Class = "";
                this.labelX16.ForeColor = System.Drawing.Color.Maroon;
                this.labelX16.Location = new System.Drawing.Point(22, 280);
                this.labelX16.Name = "labelX16";
                this.labelX16.Size = new System.Drawing.Size(246, 17);
                this.labelX16.TabIndex = 159;
                this.labelX16.Text = "窗口名称不宜太长，控制在3-6个汉字为佳！";
                // 
                // textBoxX2
                // 
                this.textBoxX2.Border.Class = "TextBoxBorder";
                this.textBoxX2.Location = new System.Drawing.Point(123, 36);
                this.textBoxX2.Name = "textBoxX2";
                this.textBoxX2.Size = new System.Drawing.Size(88, 21);
                this.textBoxX2.TabIndex = 160;
                // 
                // labelX2
                // 
                this.labelX2.BackgroundStyle.Class = "";
                this.labelX2.Location = new System.Drawing.Point(45, 39);
                this.labelX2.Name = "labelX2";
                this.labelX2.Size = new System.Drawing.Size(71, 16);
                this.labelX2.TabIndex = 161;
                this.labelX2.Text = "窗口名称二";
                this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // textBoxX3
                // 
                this.textBoxX3.Border.Class = "TextBoxBorder";
                this.textBoxX3.Location = new System.Drawing.Point(123, 61);
                this.textBoxX3.Name = "textBoxX3";
                this.textBoxX3.Size = new System.Drawing.Size(88, 21);
                this.textBoxX3.TabIndex = 164;
                // 
                // labelX3
                // 
                this.labelX3.BackgroundStyle.Class = "";
                this.labelX3.Location = new System.Drawing.Point(45, 93);
                this.labelX3.Name = "labelX3";
                this.labelX3.Size = new System.Drawing.Size(71, 16);
                this.labelX3.TabIndex = 165;
                this.labelX3.Text = "窗口名称四";
                this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // textBoxX4
                // 
                this.textBoxX4.Border.Class = "TextBoxBorder";
                this.textBoxX4.Location = new System.Drawing.Point(122, 88);
                this.textBoxX4.Name = "textBoxX4";
                this.textBoxX4.Size = new System.Drawing.Size(88, 21);
                this.textBoxX4.TabIndex = 162;
                // 
                // labelX4
                // 
                this.labelX4.BackgroundStyle.Class = "";
                this.labelX4.Location = new System.Drawing.Point(45, 66);
                this.labelX4.Name = "labelX4";
                this.labelX4.Size = new System.Drawing.Size(71, 16);
                this.labelX4.TabIndex = 163;
                this.labelX4.Text = "窗口名称三";
                this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // textBoxX5
                // 
                this.textBoxX5.Border.Class = "TextBoxBorder";
                this.textBoxX5.Location = new System.Drawing.Point(123, 115);
                this.textBoxX5.Name = "textBoxX5";
                this.textBoxX5.Size = new System.Drawing.Size(88, 21);
                this.textBoxX5.TabIndex = 172;
                // 
                // labelX5
                // 
                this.labelX5.BackgroundStyle.Class = "";
                this.labelX5.Location = new System.Drawing.Point(45, 201);
                this.labelX5.Name = "labelX5";
                this.labelX5.Size = new System.Drawing.Size(71, 16);
                this.labelX5.TabIndex = 173;
                this.labelX5.Text = "窗口名称八";
                this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // textBoxX6
                // 
                this.textBoxX6.Border.Class = "TextBoxBorder";
                this.textBoxX6.Location = new System.Drawing.Point(123, 147);
                this.textBoxX6.Name = "textBoxX6";
                this.textBoxX6.Size = new System.Drawing.Size(88, 21);
                this.textBoxX6.TabIndex = 170;
                // 
                // labelX6
                // 
                this.labelX6.BackgroundStyle.Class = "";
                this.labelX6.Location = new System.Drawing.Point(45, 174);
                this.labelX6.Name = "labelX6";
                this.labelX6.Size = new System.Drawing.Size(71, 16);
                this.labelX6.TabIndex = 171;
                this.labelX6.Text = "窗口名称七";
                this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // textBoxX7
                // 
                this.textBoxX7.Border.Class = "TextBoxBorder";
                this.textBoxX7.Location = new System.Drawing.Point(123, 175);
                this.textBoxX7.Name = "textBoxX7";
                this.textBoxX7.Size = new System.Drawing.Size(88, 21);
                this.textBoxX7.TabIndex = 168;
                // 
                // labelX7
                // 
                this.labelX7.BackgroundStyle.Class = "";
                this.labelX7.Location = new System.Drawing.Point(45, 147);
                this.labelX7.Name = "labelX7";
                this.labelX7.Size = new System.Drawing.Size(71, 16);
                this.labelX7.TabIndex = 169;
                this.labelX7.Text = "窗口名称六 ";
                this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // textBoxX8
                // 
                this.textBoxX8.Border.Class = "TextBoxBorder";
                this.textBoxX8.Location = new System.Drawing.Point(123, 198);
                this.textBoxX8.Name = "textBoxX8";
                this.textBoxX8.Size = new System.Drawing.Size(88, 21);
                this.textBoxX8.TabIndex = 166;
                // 
                // labelX8
                // 
                this.labelX8.BackgroundStyle.Class = "";
                this.labelX8.Location = new System.Drawing.Point(45, 120);
                this.labelX8.Name = "labelX8";
                this.labelX8.Size = new System.Drawing.Size(71, 16);
                this.labelX8.TabIndex = 167;
                this.labelX8.Text = "窗口名称五";
                this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // textBoxX9
                // 
                this.textBoxX9.Border.Class = "TextBoxBorder";
                this.textBoxX9.Location = new System.Drawing.Point(123, 223);
                this.textBoxX9.Name = "textBoxX9";
                this.textBoxX9.Size = new System.Drawing.Size(88, 21);
                this.textBoxX9.TabIndex = 176;
                // 
                // labelX9
                // 
                this.labelX9.BackgroundStyle.Class = "";
                this.labelX9.Location = new System.Drawing.Point(45, 255);
                this.labelX9.Name = "labelX9";
                this.labelX9.Size = new System.Drawing.Size(71, 16);
                this.labelX9.TabIndex = 177;
                this.labelX9.Text = "窗口名称十";
                this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // textBoxX10
                // 
                this.textBoxX10.Border.Class = "TextBoxBorder";
                this.textBoxX10.Location = new System.Drawing.Point(123, 250);
                this.textBoxX10.Name = "textBoxX10";
                this.textBoxX10.Size = new System.Drawing.Size(88, 21);
                this.textBoxX10.TabIndex = 174;
                // 
                // labelX10
                // 
                this.labelX10.BackgroundStyle.Class = "";
                this.labelX10.Location = new System.Drawing.Point(45, 228);
                this.labelX10.Name = "labelX10";
                this.labelX10.Size = new System.Drawing.Size(71, 16);
                this.labelX10.TabIndex = 175;
                this.labelX10.Text = "窗口名称九";
                this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // addhsfl2
                // 
                this.AcceptButton = this.buttonX1;
                this.CancelButton = this.buttonX2;
                this.ClientSize = new System.Drawing.Size(263, 343);
                this.Controls.Add(this.textBoxX9);
                this.Controls.Add(this.labelX9);
                this.Controls.Add(this.textBoxX10);
                this.Controls.Add(this.labelX10);
                this.Controls.Add(this.textBoxX5);
                this.Controls.Add(this.labelX5);
                this.Controls.Add(this.textBoxX6);
                this.Controls.Add(this.labelX6);
                this.Controls.Add(this.textBoxX7);
                this.Controls.Add(this.labelX7);
                this.Controls.Add(this.textBoxX8);
                this.Controls.Add(this.labelX8);
                this.Controls.Add(this.textBoxX3);
                this.Controls.Add(this.labelX3);
                this.Controls.Add(this.textBoxX4);
                this.Controls.Add(this.labelX4);
                this.Controls.Add(this.textBoxX2);
                this.Controls.Add(this.labelX2);
                this.Controls.Add(this.labelX16);
                this.Controls.Add(this.textBoxX1);
                this.Controls.Add(this.labelX1);
                this.Controls.Add(this.buttonX2);
                this.Controls.Add(this.buttonX1);
                this.DoubleBuffered = true;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.MaximizeBox = false;
                this.Name = "addhsfl2";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "空间窗口类别设置";
                this.Load += new System.EventHandler(this.addysjb_Load);
                this.ResumeLayout(false);

            }

    }
}
