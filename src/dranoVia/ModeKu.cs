/*
 * A dialog that adds a row to sm_dku in the lizi database, or edits one and renames its entries.
 * The parameterless constructor lays out three labelled boxes and prefills the sequence box with
 * one more than the number of rows of the default type. The four-argument constructor runs that
 * first, then switches to edit mode by storing the old name and overwriting the boxes. Saving
 * inserts when no old name is held; otherwise it updates sm_dku and sm_d by the old name.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
    /// <summary>
    /// 添加或修改定额库（例子库 sm_dku）
    /// </summary>
    public class ModeKu : Form
    {
        /// <summary>
        /// Null means add mode. In edit mode it holds the name the row had when the dialog opened,
        /// and both updates use it as their key.
        /// </summary>
        private string oldName = null;
        private string type = "报价定额库";
        private LabelX labelX1 = new LabelX();
        private LabelX labelX2 = new LabelX();
        private LabelX labelX3 = new LabelX();
        private TextBoxX galnora = new TextBoxX();
        private TextBoxX x = new TextBoxX();
        private TextBoxX content = new TextBoxX();
        private ButtonX buttonX1 = new ButtonX();
        private ButtonX buttonX2 = new ButtonX();

        public ModeKu()
        {
            this.Text = "添加定额库";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(360, 170);
            AddField(labelX1, "定额名称", galnora, 12);
            AddField(labelX2, "序号", x, 42);
            AddField(labelX3, "定额说明", content, 72);
            this.buttonX1.Text = "保  存";
            this.buttonX1.Location = new System.Drawing.Point(170, 130);
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.Text = "取  消";
            this.buttonX2.Location = new System.Drawing.Point(260, 130);
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.Controls.AddRange(new Control[] { this.buttonX1, this.buttonX2 });
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            // With 4 rows of this type, the box shows 5; the user may change it. In edit mode this
            // query still runs, and its result is then overwritten.
            x.Text = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi).ExecuteDataTable("select count(*)+1 from sm_dku where type=@type", new SQLiteParameter[] { new SQLiteParameter("@type", type) }).Rows[0][0].ToString();
        }

        public ModeKu(string galnora, string content, string x, string type)
            : this()
        {
            this.Text = "修改定额库";
            this.oldName = galnora;
            // In edit mode type is never written, because the update does not set sm_dku's type
            // column.
            this.type = type;
            this.galnora.Text = galnora;
            this.content.Text = content;
            this.x.Text = x;
        }

        private void AddField(LabelX label, string caption, TextBoxX box, int top)
        {
            label.Text = caption;
            label.Location = new System.Drawing.Point(12, top);
            label.Size = new System.Drawing.Size(70, 23);
            box.Location = new System.Drawing.Point(90, top);
            box.Size = new System.Drawing.Size(258, 21);
            this.Controls.Add(label);
            this.Controls.Add(box);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Only the name is required; x and content may be empty and are saved as entered, x
            // trimmed and content not.
            if (galnora.Text.Trim().Length == 0)
            {
                MessageBox.Show("定额名称不能为空");
                return;
            }
            GalnoRa.SQLiteDBHelper db = new GalnoRa.SQLiteDBHelper(GalnoRa.SQLiteDBHelper.lizi);
            // One parameter array serves every statement. In add mode @old carries null, and the
            // insert does not reference it.
            SQLiteParameter[] p = new SQLiteParameter[] {
                new SQLiteParameter("@galnora", galnora.Text.Trim()), new SQLiteParameter("@x", x.Text.Trim()),
                new SQLiteParameter("@content", content.Text), new SQLiteParameter("@type", type), new SQLiteParameter("@old", oldName) };
            if (oldName == null)
            {
                db.ExecuteNonQuery("insert into sm_dku(galnora,x,content,type) values(@galnora,@x,@content,@type)", p);
            }
            else
            {
                // 库名即定额的 dming，改名时该库的定额随之改名
                db.ExecuteNonQuery("update sm_dku set galnora=@galnora,x=@x,content=@content where galnora=@old", p);
                // When the name is unchanged, this rewrites dming with the same value.
                db.ExecuteNonQuery("update sm_d set dming=@galnora where dming=@old", p);
            }
            // The dialog closes without any result flag, so a caller must reread sm_dku to see
            // what changed.
            this.Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
