/*
 * A modal dialog that asks for a percentage from 0 to 10000, starting at 100, and reports back
 * through public fields rather than DialogResult. t becomes true only on OK, and d then holds the
 * entered value.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace quanoLor.shuju
{
    /// <summary>
    /// 调整材料价格：输入占现价的百分比，t 为确认，d 为百分比
    /// </summary>
    public class bili : Base
    {
        public bool t = false;
        /// <summary>
        /// d is read into the input once, at construction, so setting d after new does not change
        /// the value shown.
        /// </summary>
        public int d = 100;
        private LabelX labelX1 = new LabelX();
        private IntegerInput integerInput1 = new IntegerInput();
        private ButtonX buttonX1 = new ButtonX();
        private ButtonX buttonX2 = new ButtonX();

        public bili()
        {
            this.Text = "调整材料价格";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(300, 90);
            this.labelX1.Text = "调整为现价的（%）";
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Size = new System.Drawing.Size(130, 23);
            this.integerInput1.Location = new System.Drawing.Point(150, 14);
            this.integerInput1.Size = new System.Drawing.Size(130, 21);
            this.integerInput1.ShowUpDown = true;
            this.integerInput1.MinValue = 0;
            this.integerInput1.MaxValue = 10000;
            this.integerInput1.Value = d;
            this.buttonX1.Text = "确  定";
            this.buttonX1.Location = new System.Drawing.Point(110, 54);
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.Text = "取  消";
            this.buttonX2.Location = new System.Drawing.Point(200, 54);
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.Controls.AddRange(new Control[] { this.labelX1, this.integerInput1, this.buttonX1, this.buttonX2 });
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // d is copied only here. On Cancel or closing the window, d keeps its starting value
            // and t stays false, so callers must check t before using d.
            d = integerInput1.Value;
            t = true;
            this.Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
