/*
 * Copies reference data from the source queried through smDb into local SQLite tables through
 * SQLiteDBHelper, one button per table. Every copy follows the same path: query the source into a
 * DataTable, then for each row build a quoted INSERT string, run it, and write the 0-based row
 * number into the shared label1. The copies behind button1, button2, button7 and button8 run on
 * BackgroundWorkers and reach label1 through Invoke, while button3_Click_1, button4_Click_1,
 * button5_Click_1 and button6_Click loop directly inside the click handler. button9 works the
 * other way round: it walks the mids already in the local sm_dm and pulls their prices from the
 * source, so it only has rows to update after the material copy has filled that table. Each button
 * checks only its own worker, so different copies can run at once and overwrite each other's label
 * text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalnoRa;
using System.Data.SQLite;

namespace quanoLor.shuju
{
    public partial class Tongbu : BaseForm
    {
        /// <summary>
        /// InitializeComponent wires every button and worker to the handlers below; no copy starts
        /// until a button is clicked.
        /// </summary>
        public Tongbu()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        { 
          // RunWorkerAsync throws InvalidOperationException if this worker is still busy, so a
          // second click before the material copy ends is ignored.
          if (this.backgroundWorker1.IsBusy) return;
          this.backgroundWorker1.RunWorkerAsync(); 
          
        }

        private void bindingNavigator1_RefreshItems(object sender, EventArgs e)
        {

        }
       

        /// <summary>
        /// Runs on a thread-pool thread, so it touches label1 only through Invoke. Nothing here
        /// catches exceptions: a failure ends the loop at that row, and
        /// backgroundWorker1_RunWorkerCompleted receives it as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // A new helper is built on every run. SQLiteDBHelper.de is the same argument used by
            // the copies on workers 2, 3, 4 and 5.
            SQLiteDBHelper db2 = new SQLiteDBHelper(SQLiteDBHelper.de);
            // Selects 22 columns from showdmt(10000,6,7). Each value below is looked up by these
            // names, and a name missing here makes the DataRow indexer throw.
            DataTable dt22 = smDb.Query("select mid,mclassfy,bigsort,smallsort,msort,mname,mLevel,mBrand,mModel,mSpec,mUnitsf,mUnitsS,mBoxingf,mBoxings,mhit,imgnum,mremark,msupplier,mcost,mprofit,mmarket,mdinge from showdmt(10000,6,7)").Tables[0];
            // An empty result skips the loop, and the completed handler still appends its success
            // text.
            if (dt22.Rows.Count > 0)
            {

                // Nothing is deleted from sm_dm first: a second run inserts the same rows again,
                // and each replaces the local row of its mid (the schema's key).
                for (int index = 0; index < dt22.Rows.Count; index++)
                {
                    string query = "insert into sm_dm( mid,mclassfy,bigsort,smallsort,msort,mname,mLevel,mBrand,mModel,mSpec,mUnitsf,mUnitsS,mBoxingf,mBoxings,mhit,imgnum,mremark,msupplier,mcost,mprofit,mmarket,mdinge) ";

                    // Each value becomes a quoted SQL text literal. ToString turns DBNull into an
                    // empty string, TrimEnd drops trailing blanks, and Replace doubles single
                    // quotes, so "it's  " goes in as 'it''s'. Numbers are quoted as well: an mcost
                    // of 12.5 is sent as '12.5'.
                    query += "values(" + "'" + dt22.Rows[index]["mid"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mclassfy"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["bigsort"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["smallsort"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["msort"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mname"].ToString().TrimEnd().Replace("'", "''") + "' "
                       + "," + "'" + dt22.Rows[index]["mLevel"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mBrand"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mModel"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mSpec"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mUnitsf"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mUnitsS"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mBoxingf"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mBoxings"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mhit"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["imgnum"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mremark"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["msupplier"].ToString().TrimEnd().Replace("'", "''") + "'"
                     + "," + "'" + dt22.Rows[index]["mcost"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mprofit"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mmarket"].ToString().TrimEnd().Replace("'", "''") + "'"
                       + "," + "'" + dt22.Rows[index]["mdinge"].ToString().TrimEnd().Replace("'", "''") + "' )";
                    // One statement runs per row, so 500 source rows mean 500 calls. The null
                    // second argument passes no parameters, because every value is already inlined
                    // in the text.
                    db2.ExecuteNonQuery(query, null);

                    // Invoke blocks this worker until the UI thread has run the lambda, so the
                    // captured loop variable index still holds this row's number when the lambda
                    // reads it.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        label1.Text = index.ToString();
                    }));
                }
            }
           

        }

        private void button4_Click(object sender, EventArgs e)
        {
           
        }

        private void button3_Click(object sender, EventArgs e)
        {
           
     
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Same guard as button1: a click while this worker is running does nothing.
            if (this.backgroundWorker2.IsBusy) return;
            this.backgroundWorker2.RunWorkerAsync();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            SQLiteDBHelper db2 = new SQLiteDBHelper(SQLiteDBHelper.de);
            db2.ExecuteNonQuery("insert into sm_dm(mid) values('1')", null);
        }
        /// <summary>
        /// 同步定额数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            SQLiteDBHelper db2 = new SQLiteDBHelper(SQLiteDBHelper.de);
            // Copies every row of sm_d2m with no filter into a local table of the same name and
            // columns.
            DataTable dt22 = smDb.Query("select  did,mid,mnum,mgivesort,mmatersort,mwastageratio from sm_d2m").Tables[0];
            if (dt22.Rows.Count > 0)
            {

                for (int index = 0; index < dt22.Rows.Count; index++)
                {
                        string query = "insert into sm_d2m(did,mid,mnum,mgivesort,mmatersort,mwastageratio) values" +
                        "(" + "'" + dt22.Rows[index]["did"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["mid"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["mnum"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["mgivesort"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["mmatersort"].ToString().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["mwastageratio"].ToString().TrimEnd().Replace("'", "''") + "')";
                        db2.ExecuteNonQuery(query, null);
                        // The label shows the bare index with no prefix, the same as the material
                        // copy, so the completed handler's suffix is what tells the two apart.
                        this.Invoke(new MethodInvoker(
                        () => { label1.Text = index.ToString(); }
                        ));
              }
            }
        }

        /// <summary>
        /// This runs after DoWork ends, whether it finished or threw. If it threw, the error is
        /// shown and no text is appended. It follows the last row number left in the label, e.g.
        /// "499" plus the text.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null) { MessageBox.Show(e.Error.Message); return; }
            label1.Text+="材料数据同步完成";
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same error-or-suffix handling as backgroundWorker1_RunWorkerCompleted. On success
            // the suffix follows the last index the worker wrote.
            if (e.Error != null) { MessageBox.Show(e.Error.Message); return; }
            label1.Text += "定额数据同步完成";
        }

        private void Tongbu_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs entirely on the UI thread inside the click, so the window takes no input until the
        /// loop ends. Here Invoke runs the lambda in place. Any failure, from the source query or
        /// from an insert, stops the loop and is shown in a message box; rows after the failing one
        /// are not attempted.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            try
            {
                SQLiteDBHelper db2 = new SQLiteDBHelper(SQLiteDBHelper.de);
                // Copies all of sm_mach, nine columns, into a local table of the same name.
                DataTable dt22 = smDb.Query("select mhid,mname,munit,mprice,mprofit,mdeprice,mremprice,msupplier,mremark from sm_mach").Tables[0];
                if (dt22.Rows.Count > 0)
                {

                    for (int index = 0; index < dt22.Rows.Count; index++)
                    {
                        string query = "insert into sm_mach(mhid,mname,munit,mprice,mprofit,mdeprice,mremprice,msupplier,mremark) values ";
                        // Builds the same quoted, comma-separated list as the workers, with each
                        // separator written as one literal ','. Two values a and b come out as
                        // ('a','b').
                        query += "(" + "'" + dt22.Rows[index]["mhid"].ToString().TrimEnd().Replace("'", "''")
                         + "'," + "'" + dt22.Rows[index]["mname"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["munit"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["mprice"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["mprofit"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["mdeprice"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["mremprice"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["msupplier"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["mremark"].ToString().TrimEnd().Replace("'", "''") + "')";

                        db2.ExecuteNonQuery(query, null);
                        this.Invoke(new MethodInvoker(
                        () =>
                        {
                            // The prefix tells this count apart from the other copies that share
                            // label1; after three rows it reads 机械2.
                            label1.Text = "机械" + index.ToString();
                        }
                      ));
                    }

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            try
            {
                SQLiteDBHelper db2 = new SQLiteDBHelper(SQLiteDBHelper.de);
                // Joins sm_w with sm_c2w and keeps only the wids linked to cid 10000. A wid linked
                // more than once gives one row per link. wname is stripped of trailing blanks
                // twice, by rtrim here and by TrimEnd below.
                DataTable dt22 = smDb.Query("select sm_w.wid,rtrim(wname) as wname,wProfit,pError,wPrice from sm_w,sm_c2w  where  sm_c2w.wid=sm_w.wid and cid=10000").Tables[0];
                if (dt22.Rows.Count > 0)
                {

                    for (int index = 0; index < dt22.Rows.Count; index++)
                    {
                        string query = "insert into sm_w(wid,wname,wprofit,perror,wPrice) values ";
                        // The result columns are named wProfit, pError and wPrice but are read as
                        // wprofit, perror and wprice. These still resolve because DataRow lookup
                        // by name falls back to a case-insensitive match.
                        query += "(" + "'" + dt22.Rows[index]["wid"].ToString().TrimEnd().Replace("'", "''")
                         + "'," + "'" + dt22.Rows[index]["wname"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["wprofit"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["perror"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["wprice"].ToString().TrimEnd().Replace("'", "''") + "')";

                        db2.ExecuteNonQuery(query, null);
                        this.Invoke(new MethodInvoker(
                        () =>
                        {
                            label1.Text = "人工" + index.ToString();
                        }
                      ));
                    }

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Writes through SQLiteDBHelper.info rather than .de, into sm_l, a table named
                // differently from its source sm_c2bl.
                SQLiteDBHelper db2 = new SQLiteDBHelper(SQLiteDBHelper.info);
                // cid is compared with the quoted '10000', and bid!=99 leaves out the row with bid
                // 99.
                DataTable dt22 = smDb.Query("select bid, rtrim(bname) as bname,bgcost,bgratio,bwcost,bwratio,bremark from sm_c2bl where cid='10000' and bid!=99").Tables[0];
                if (dt22.Rows.Count > 0)
                {

                    for (int index = 0; index < dt22.Rows.Count; index++)
                    {
                        string query = "insert into sm_l(bid,bname,bgcost,bgratio,bwcost,bwratio,bremark) values ";
                        query += "(" + "'" + dt22.Rows[index]["bid"].ToString().TrimEnd().Replace("'", "''")
                         + "'," + "'" + dt22.Rows[index]["bname"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["bgcost"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["bgratio"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["bwcost"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["bwratio"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["bremark"].ToString().TrimEnd().Replace("'", "''")
                        + "')";

                        db2.ExecuteNonQuery(query, null);
                        this.Invoke(new MethodInvoker(
                        () =>
                        {
                            label1.Text = "预算级别" + index.ToString();
                        }
                      ));
                    }

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                SQLiteDBHelper db2 = new SQLiteDBHelper(SQLiteDBHelper.info);
                // Copies fourteen columns of sm_zhfy for cid 10000 into sm_f, also through
                // SQLiteDBHelper.info.
                DataTable dt22 = smDb.Query(@"  select mingcheng,neirong,jine,shuoming,fanchou,bili,biaozhun,state,gongsi,ord,class,name,beizhu,beizhu2 from  sm_zhfy where cid=10000").Tables[0];
                if (dt22.Rows.Count > 0)
                {  
                    for (int index = 0; index < dt22.Rows.Count; index++)
                    {
                        string query = "insert into sm_f(mingcheng,neirong,jine,shuoming,fanchou,bili,biaozhun,state,gongsi,ord,class,name,beizhu,beizhu2) values ";
                        query += "(" + "'" + dt22.Rows[index]["mingcheng"].ToString().TrimEnd().Replace("'", "''")
                         + "'," + "'" + dt22.Rows[index]["neirong"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["jine"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["shuoming"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["fanchou"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["bili"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["biaozhun"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["state"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["gongsi"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["ord"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["class"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["name"].ToString().TrimEnd().Replace("'", "''")
                         + "','" + dt22.Rows[index]["beizhu"].ToString().TrimEnd().Replace("'", "''")
                          + "','" + dt22.Rows[index]["beizhu2"].ToString().TrimEnd().Replace("'", "''")
                         + "')";

                        db2.ExecuteNonQuery(query, null);
                        this.Invoke(new MethodInvoker(
                        () =>
                        {
                            label1.Text = "综合费率" + index.ToString();
                        }
                      ));
                    }

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Same busy guard as the other worker buttons.
            if (this.backgroundWorker3.IsBusy) return;
            this.backgroundWorker3.RunWorkerAsync();
        }

        /// <summary>
        /// Unlike workers 1 and 2, this worker catches errors inside DoWork and shows them on the
        /// UI thread through Invoke. No RunWorkerCompleted handler is wired, so no completion text
        /// is appended and the label stops at the last index written.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            SQLiteDBHelper db2 = new SQLiteDBHelper(SQLiteDBHelper.de);
            try
            {
                // Source column pid goes into target column id; the other seven columns keep their
                // names between sm_p and sm_d2p.
                DataTable dt22 = smDb.Query("select pid,did,wid,manhour,pprice,perror,pprofit,premark from sm_p").Tables[0];
                if (dt22.Rows.Count > 0)
                {

                    for (int index = 0; index < dt22.Rows.Count; index++)
                    {
                        string query = "insert into sm_d2p(id,did,wid,manhour,pprice,perror,pprofit,premark) values" +
                        "(" + "'" + dt22.Rows[index]["pid"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["did"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["wid"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["manhour"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["pprice"].ToString().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["perror"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["pprofit"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["premark"].ToString().Replace("'", "''") + "')";
                        db2.ExecuteNonQuery(query, null);
                        this.Invoke(new MethodInvoker(
                        () => { label1.Text = index.ToString(); }
                        ));
                    }
                }
            }
            catch (Exception ex) { this.Invoke(new MethodInvoker(() => { MessageBox.Show(ex.Message); })); }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // A second click while this worker is still running is ignored.
            if (this.backgroundWorker4.IsBusy) return;
            this.backgroundWorker4.RunWorkerAsync();
        }
        /// <summary>
        /// 导入定额机械
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
            SQLiteDBHelper db2 = new SQLiteDBHelper(SQLiteDBHelper.de);
            try
            {
                // Copies sm_demach into sm_d2j, four columns with matching names.
                DataTable dt22 = smDb.Query("select did,mhid,mnum,d2mh from    sm_demach").Tables[0];
                if (dt22.Rows.Count > 0)
                {

                    for (int index = 0; index < dt22.Rows.Count; index++)
                    {
                        string query = "insert into sm_d2j( did,mhid,mnum,d2mh) values" +
                        "(" + "'" + dt22.Rows[index]["did"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["mhid"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["mnum"].ToString().TrimEnd().Replace("'", "''") + "'"
                        + "," + "'" + dt22.Rows[index]["d2mh"].ToString().TrimEnd().Replace("'", "''") + "')";
                        db2.ExecuteNonQuery(query, null);
                        this.Invoke(new MethodInvoker(
                        () => { label1.Text = index.ToString(); }
                        ));
                    }
                }
            }
            catch (Exception ex) { this.Invoke(new MethodInvoker(() => { MessageBox.Show(ex.Message); })); }
        }

        private void button9_Click(object sender, EventArgs e)//更新材料价格信息
        {
            if (this.backgroundWorker5.IsBusy) return;
            this.backgroundWorker5.RunWorkerAsync();
        }

        /// <summary>
        /// Runs in the reverse direction from the other copies: the keys come from the local sm_dm,
        /// and the source is queried once per mid. So 1000 local materials cost 1000 source queries
        /// plus up to 1000 updates.
        /// </summary>
        private void backgroundWorker5_DoWork(object sender, DoWorkEventArgs e)
        {
            SQLiteDBHelper db2 = new SQLiteDBHelper(SQLiteDBHelper.de);
            try
            {
                // If sm_dm is empty, for example before the button1 copy has run, the loop is
                // skipped and nothing changes.
                DataTable dt22 = db2.ExecuteDataTable(" select mid  from  sm_dm");
                if (dt22.Rows.Count > 0)
                {
                    // k counts the mids that found a price row. It is only read and incremented
                    // inside the Invoke lambda, on the UI thread.
                    int k=0;
                    for (int index = 0; index < dt22.Rows.Count; index++)
                    {
                        // Reads column 0, the mid, and looks up its price row for c2mcid 10000.
                        // The mid is quote-doubled but not trimmed, so it must match c2mmid
                        // exactly as stored.
                        DataTable t = smDb.Query("select  mprofit,mmarket from sm_c2m where c2mcid=10000 and c2mmid='"+dt22.Rows[index][0].ToString().Replace("'", "''")+"'").Tables[0];
                        // A mid with no source row is left unchanged and does not update the
                        // label.
                        if (t.Rows.Count > 0)
                        {
                            // If several rows match, only the first is used. mprofit and mmarket
                            // are written as quoted text, and the WHERE clause updates every local
                            // row that has this mid.
                            db2.ExecuteNonQuery("update sm_dm set mprofit='" + t.Rows[0]["mprofit"].ToString().Replace("'", "''") + "',mmarket='"+t.Rows[0]["mmarket"].ToString().Replace("'", "''")+"' where mid='"+ dt22.Rows[index][0].ToString().Replace("'", "''")+"'");
                            // The label shows the index and the count before this update. If the
                            // first match is at index 3, it reads 3,0; the next match, at index 5,
                            // reads 5,1. Invoke is synchronous, so k goes up once per update.
                            this.Invoke(new MethodInvoker(
                            () => { label1.Text = index.ToString() + "," + k;k++; }));
                        }
                    }
                }
            }
            catch (Exception ex) { this.Invoke(new MethodInvoker(() => { MessageBox.Show(ex.Message); })); }
        }
    }
}
