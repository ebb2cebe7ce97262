/*
 * Copies norm rows and their material, machinery and labour tables from the SQLite database opened
 * with SQLiteDBHelper.lizi into the one opened with SQLiteDBHelper.de, and shows progress on the
 * form. A click starts backgroundWorker4, which syncs sm_d. Its completion handler then starts
 * workers 1, 2 and 3 together; each syncs a link table and then a price table (sm_d2m then sm_dm,
 * sm_d2p then sm_w, sm_d2j then sm_mach). Each part reads the whole source table and, row by row,
 * looks the key up in the target: it inserts when no row matches and updates chosen columns when
 * one does. Labels are changed through Invoke, errors go to Report, and the field kb counts
 * finished workers so the final message appears once all four are done.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GalnoRa;

namespace quanoLor.shuju
{
    public partial class tb : Base
    {
        public tb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the sync chain. Only the norm worker is started here; the other three are started
        /// from its completion handler, so sm_d is synced before any of them begin.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            backgroundWorker4.RunWorkerAsync();
            // Calling RunWorkerAsync on a worker that is still busy throws
            // InvalidOperationException, so the button is disabled to prevent a second click from
            // starting the chain again.
            button1.Enabled = false;
        }

        /// <summary>
        /// Shows a sync part's error on the UI thread; the worker waits until it is closed.
        /// </summary>
        private void Report(Exception ex)
        {
            this.Invoke(new MethodInvoker(() => { MessageBox.Show(ex.Message); }));
        }

        /// <summary>
        /// Material part, run after the norm part has completed. It syncs the sm_d2m link rows
        /// first and then the sm_dm material rows, reporting both on label1.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception in this block is reported and ends only this part. The sm_dm part
            // below still runs, and the completion handler still counts the worker.
            try
            {
                // sqliteH is the target that is checked and written, and db is the source that is
                // only read. Every part below uses the same two roles.
                SQLiteDBHelper sqliteH = new SQLiteDBHelper(SQLiteDBHelper.de);
                SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                DataTable dbtable = db.ExecuteDataTable("select * from sm_d2m");

                try
                {
                    for (int i = 0; i < dbtable.Rows.Count; i++)
                    {
                        // A row is matched on the did and mid pair. Each value has trailing
                        // whitespace trimmed and single quotes doubled so it fits inside a quoted
                        // SQL literal, e.g. "O'Neil  " becomes O''Neil.
                        if (sqliteH.ExecuteDataTable("select * from sm_d2m where  did='" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "' and  mid='" + dbtable.Rows[i]["mid"].ToString().TrimEnd().Replace("'", "''") + "'").Rows.Count == 0)    //判断不存在数据，插入数据进去
                        {
                            string insert = "insert into sm_d2m( did,mid,mnum,mgivesort,mmatersort,mwastageratio) ";
                            // Inserts all six source columns, so a new link row is a full copy of
                            // the source row apart from the trimming.
                            insert = insert + "values('" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mid"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mnum"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mgivesort"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mmatersort"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mwastageratio"].ToString().TrimEnd().Replace("'", "''") + "')";
                            sqliteH.ExecuteNonQuery(insert);
                        }
                        else
                        {
                            // The key columns did and mid stay as they are; only the quantity,
                            // wastage ratio and the two sort fields are overwritten with the
                            // source values.
                            sqliteH.ExecuteNonQuery("update sm_d2m set  mnum='" + dbtable.Rows[i]["mnum"].ToString().TrimEnd().Replace("'", "''") + "',mwastageratio='" + dbtable.Rows[i]["mwastageratio"].ToString().TrimEnd().Replace("'", "''") + "',mmatersort='" + dbtable.Rows[i]["mmatersort"].ToString().TrimEnd().Replace("'", "''") + "',mgivesort='" + dbtable.Rows[i]["mgivesort"].ToString().TrimEnd().Replace("'", "''") + "' where did='" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "' and mid='" + dbtable.Rows[i]["mid"].ToString().TrimEnd().Replace("'", "''") + "' ");
                        }
                        // Invoke runs the lambda on the UI thread and waits for it to finish, so
                        // the captured i and dbtable are read before the loop moves on to the next
                        // row.
                        this.Invoke(new MethodInvoker(() => {

                            // The total shown is Rows.Count minus one and i is zero-based, so for
                            // 5 source rows the label goes from done 0 to done 4 with a total of
                            // 4.
                            label1.Text = "总计需要验证" + Convert.ToString(dbtable.Rows.Count - 1) + "条定额材料数据，已经验证完成" + i.ToString() + "条数据"; ;
                        }));
                    }

                }
                catch (Exception ex) { Report(ex); }
            }
            catch (Exception ex) { Report(ex); }

            // Runs even when the sm_d2m block above failed, because that failure was caught and
            // reported there. The connections are opened again for this part.
            try
            {
                SQLiteDBHelper sqliteH = new SQLiteDBHelper(SQLiteDBHelper.de);
                SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                DataTable dbtable = db.ExecuteDataTable("select * from sm_dm");

                try
                {
                    for (int i = 0; i < dbtable.Rows.Count; i++)
                    {
                        // Material rows are matched on mid alone.
                        if (sqliteH.ExecuteDataTable("select * from sm_dm where mid='" + dbtable.Rows[i]["mid"].ToString().TrimEnd().Replace("'", "''") + "'").Rows.Count == 0)    //判断不存在数据，插入数据进去
                        {
                            // Inserts all 22 columns listed here, so a newly added material row
                            // carries mhit, imgnum and mdinge from the source.
                            string insert = "insert into sm_dm( mid,mclassfy,bigsort,smallsort,msort,mname,mLevel,mBrand,mModel,mSpec,mUnitsf,mUnitsS,mBoxingf,mBoxings,mhit,imgnum,mremark,msupplier,mcost,mprofit,mmarket,mdinge) ";
                            insert = insert + "values('"
                                + dbtable.Rows[i]["mid"].ToString().TrimEnd().Replace("'", "''") + "','"
                                + dbtable.Rows[i]["mclassfy"].ToString().TrimEnd().Replace("'", "''") + "','"
                                + dbtable.Rows[i]["bigsort"].ToString().TrimEnd().Replace("'", "''") + "','"
                                   + dbtable.Rows[i]["smallsort"].ToString().TrimEnd().Replace("'", "''") + "','"
                                + dbtable.Rows[i]["msort"].ToString().TrimEnd().Replace("'", "''") + "','"
                                + dbtable.Rows[i]["mname"].ToString().TrimEnd().Replace("'", "''") + "' ,'"
                                + dbtable.Rows[i]["mLevel"].ToString().TrimEnd().Replace("'", "''") + "','"
                                + dbtable.Rows[i]["mBrand"].ToString().TrimEnd().Replace("'", "''") + "','"
                                + dbtable.Rows[i]["mModel"].ToString().TrimEnd().Replace("'", "''") + "','"
                                + dbtable.Rows[i]["mSpec"].ToString().TrimEnd().Replace("'", "''") + "','"
                                + dbtable.Rows[i]["mUnitsf"].ToString().TrimEnd().Replace("'", "''") + "','"
                                + dbtable.Rows[i]["mUnitsS"].ToString().TrimEnd().Replace("'", "''") + "','"
                                + dbtable.Rows[i]["mBoxingf"].ToString().TrimEnd().Replace("'", "''") + "','"
                                + dbtable.Rows[i]["mBoxings"].ToString().TrimEnd().Replace("'", "''") + "','"
                            + dbtable.Rows[i]["mhit"].ToString().TrimEnd().Replace("'", "''") + "','"
                            + dbtable.Rows[i]["imgnum"].ToString().TrimEnd().Replace("'", "''") + "','"
                            + dbtable.Rows[i]["mremark"].ToString().TrimEnd().Replace("'", "''") + "','"
                            + dbtable.Rows[i]["msupplier"].ToString().TrimEnd().Replace("'", "''") + "','"
                            + dbtable.Rows[i]["mcost"].ToString().TrimEnd().Replace("'", "''") + "','"
                            + dbtable.Rows[i]["mprofit"].ToString().TrimEnd().Replace("'", "''") + "','"
                            + dbtable.Rows[i]["mmarket"].ToString().TrimEnd().Replace("'", "''") + "','"
                            + dbtable.Rows[i]["mdinge"].ToString().TrimEnd().Replace("'", "''") + "' )";
                            sqliteH.ExecuteNonQuery(insert);
                        }
                        else
                        {
                            // For an existing material the update leaves out mhit, imgnum and
                            // mdinge, so those keep their target values. mLevel is not trimmed
                            // here, so any trailing spaces in it are copied as they are.
                            sqliteH.ExecuteNonQuery("update sm_dm set mmarket='" + dbtable.Rows[i]["mmarket"].ToString().TrimEnd().Replace("'", "''") + "', mClassfy='" + dbtable.Rows[i]["mClassfy"].ToString().TrimEnd().Replace("'", "''") + "',bigSort='" + dbtable.Rows[i]["bigSort"].ToString().TrimEnd().Replace("'", "''") + "',smallSort='" + dbtable.Rows[i]["smallSort"].ToString().TrimEnd().Replace("'", "''") + "',mSort='" + dbtable.Rows[i]["mSort"].ToString().TrimEnd().Replace("'", "''") + "',mName='" + dbtable.Rows[i]["mName"].ToString().TrimEnd().Replace("'", "''") + "',mLevel='" + dbtable.Rows[i]["mLevel"].ToString().Replace("'", "''") + "',mBrand='" + dbtable.Rows[i]["mBrand"].ToString().TrimEnd().Replace("'", "''") + "',mModel='" + dbtable.Rows[i]["mModel"].ToString().TrimEnd().Replace("'", "''") + "',mSpec='" + dbtable.Rows[i]["mSpec"].ToString().TrimEnd().Replace("'", "''") + "',mUnitsF='" + dbtable.Rows[i]["mUnitsF"].ToString().TrimEnd().Replace("'", "''") + "',mUnitsS='" + dbtable.Rows[i]["mUnitsS"].ToString().TrimEnd().Replace("'", "''") + "',mBoxingF='" + dbtable.Rows[i]["mBoxingF"].ToString().TrimEnd().Replace("'", "''") + "',mBoxingS='" + dbtable.Rows[i]["mBoxingS"].ToString().TrimEnd().Replace("'", "''") + "',mRemark='" + dbtable.Rows[i]["mRemark"].ToString().TrimEnd().Replace("'", "''") + "',msupplier='" + dbtable.Rows[i]["msupplier"].ToString().TrimEnd().Replace("'", "''") + "', mcost='" + dbtable.Rows[i]["mcost"].ToString().TrimEnd().Replace("'", "''") + "',mprofit='" + dbtable.Rows[i]["mprofit"].ToString().TrimEnd().Replace("'", "''") + "' where mid='" + dbtable.Rows[i]["mid"].ToString().TrimEnd().Replace("'", "''") + "' ");
                        }
                        this.Invoke(new MethodInvoker(() => {

                            // Writes to the same label1 as the sm_d2m loop, so this text replaces
                            // the link-table progress once material rows begin.
                            label1.Text = "总计需要验证" + Convert.ToString(dbtable.Rows.Count - 1) + "条材料数据，已经验证完成" + i.ToString() + "条数据"; ;
                        }));
                    }

                }
                catch (Exception ex) { Report(ex); }

            }
            catch (Exception ex) { Report(ex); }

        }

        private void backgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }

        /// <summary>
        /// Machinery part, run alongside workers 1 and 2. It syncs sm_d2j and then sm_mach,
        /// reporting both on label3; an error in the first block is reported and the second still
        /// runs.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
            try
            {
                SQLiteDBHelper sqliteH = new SQLiteDBHelper(SQLiteDBHelper.de);
                SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                // Only these four columns are read.
                DataTable dbtable = db.ExecuteDataTable("select d2mh, did,mhid,mnum from sm_d2j");

                if (dbtable.Rows.Count > 0)
                {
                    for (int i = 0; i < dbtable.Rows.Count; i++)
                    {
                        // Matched on the did and mhid pair. Only d2mh is selected because the
                        // result is used just for its row count.
                        if (sqliteH.ExecuteDataTable("select d2mh from sm_d2j  where did='" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "' and  mhid='" + dbtable.Rows[i]["mhid"].ToString().TrimEnd().Replace("'", "''") + "'").Rows.Count == 0)    //判断不存在数据，插入数据进去
                        {
                            string insert = "insert into sm_d2j(did,mhid,mnum) values ";
                            // d2mh is read from the source but not written; the insert supplies
                            // only did, mhid and mnum.
                            insert = insert + "('" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mhid"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mnum"].ToString().TrimEnd().Replace("'", "''") + "')";

                            sqliteH.ExecuteNonQuery(insert);
                        }

                        else//如果存在 更新记录
                        {
                            // Only mnum is changed, and unlike the key values it is not trimmed
                            // before quoting.
                            sqliteH.ExecuteNonQuery("update sm_d2j set  mnum='" + dbtable.Rows[i]["mnum"].ToString().Replace("'", "''") + "' where did='" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "' and mhid='" + dbtable.Rows[i]["mhid"].ToString().TrimEnd().Replace("'", "''") + "'");
                        }
                        this.Invoke(new MethodInvoker(() => {
                            label3.Text = "总计需要验证" + Convert.ToString(dbtable.Rows.Count - 1) + "条定额机械数据，已经验证完成" + i.ToString() + "条数据"; ;
                        }));
                    }

                }
            }
            catch (Exception ex) { Report(ex); }


            }
            catch (Exception ex) { Report(ex); }

            // A single try covers both the source query and the loop here, so a failure at any
            // point ends this part with one report. Rows already handled are not revisited.
            try
            {
                SQLiteDBHelper sqliteH = new SQLiteDBHelper(SQLiteDBHelper.de);
                SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                DataTable dbtable = db.ExecuteDataTable("select * from sm_mach");

                for (int i = 0; i < dbtable.Rows.Count; i++)
                {
                    // Machinery rows are matched on mhid alone.
                    if (sqliteH.ExecuteDataTable("select * from sm_mach  where mhid='" + dbtable.Rows[i]["mhid"].ToString().TrimEnd().Replace("'", "''") + "'").Rows.Count == 0)    //判断不存在数据，插入数据进去
                    {
                        string insert = "insert into sm_mach(mhid,mname,munit,mprice,mprofit,mdeprice,mremprice,msupplier,mremark) values ";

                        insert = insert + "('" + dbtable.Rows[i]["mhid"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mname"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["munit"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mprice"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mprofit"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mdeprice"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mremprice"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["msupplier"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["mremark"].ToString().TrimEnd().Replace("'", "''") + "')";
                        sqliteH.ExecuteNonQuery(insert);
                    }
                    else//如果存在 更新记录
                    {
                        // Every non-key column from the insert list is overwritten, with mprofit
                        // copied without trimming.
                        sqliteH.ExecuteNonQuery("update sm_mach set   msupplier='" + dbtable.Rows[i]["msupplier"].ToString().TrimEnd().Replace("'", "''") + "',mremark='" + dbtable.Rows[i]["mremark"].ToString().TrimEnd().Replace("'", "''") + "',mdeprice='" + dbtable.Rows[i]["mdeprice"].ToString().TrimEnd().Replace("'", "''") + "',mname='" + dbtable.Rows[i]["mname"].ToString().TrimEnd().Replace("'", "''") + "',mUnit='" + dbtable.Rows[i]["mUnit"].ToString().TrimEnd().Replace("'", "''") + "',  mremprice='" + dbtable.Rows[i]["mremprice"].ToString().TrimEnd().Replace("'", "''") + "',mprice='" + dbtable.Rows[i]["mprice"].ToString().TrimEnd().Replace("'", "''") + "' ,mprofit='" + dbtable.Rows[i]["mprofit"].ToString().Replace("'", "''") + "' where mhid='" + dbtable.Rows[i]["mhid"].ToString().TrimEnd().Replace("'", "''") + "'");
                    }
                    this.Invoke(new MethodInvoker(() => {
                        label3.Text = "总计需要验证" + Convert.ToString(dbtable.Rows.Count - 1) + "条机械数据，已经验证完成" + i.ToString() + "条数据"; ;
                    }));
                }
            }
            catch (Exception ex) { Report(ex); }
        }

        /// <summary>
        /// Labour part, run alongside workers 1 and 3. It syncs sm_d2p and then sm_w, reporting
        /// both on label2.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                SQLiteDBHelper sqliteH = new SQLiteDBHelper(SQLiteDBHelper.de);
                SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                // The source id column is selected but not used by the insert or the update below.
                DataTable dbtable = db.ExecuteDataTable("select id,did,wid,manhour,pPrice,perror,pProfit,pRemark from sm_d2p");

                try
                {
                    for (int i = 0; i < dbtable.Rows.Count; i++)
                    {
                        // Matched on the did and wid pair.
                        if (sqliteH.ExecuteDataTable("select * from sm_d2p  where did='" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "' and  wid='" + dbtable.Rows[i]["wid"].ToString().TrimEnd().Replace("'", "''") + "'").Rows.Count == 0)    //判断不存在数据，插入数据进去
                        {
                            string insert = "insert into sm_d2p(did,wid,manhour,pPrice,perror,pProfit,pRemark) values ";
                            insert = insert + "('" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["wid"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["manhour"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["pPrice"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["perror"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["pProfit"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["pRemark"].ToString().TrimEnd().Replace("'", "''") + "')";

                            sqliteH.ExecuteNonQuery(insert);
                        }

                        else//如果存在 更新记录
                        {
                            // Overwrites manhour, pPrice, perror, pProfit and pRemark, and keeps
                            // did and wid as the key.
                            string up = "update  sm_d2p set manhour='" + dbtable.Rows[i]["manhour"].ToString().TrimEnd().Replace("'", "''") + "',pPrice='" + dbtable.Rows[i]["pPrice"].ToString().TrimEnd().Replace("'", "''") + "',perror='" + dbtable.Rows[i]["perror"].ToString().TrimEnd().Replace("'", "''") + "',pProfit='" + dbtable.Rows[i]["pProfit"].ToString().TrimEnd().Replace("'", "''") + "',pRemark='" + dbtable.Rows[i]["pRemark"].ToString().TrimEnd().Replace("'", "''") + "' where  did='" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "' and  wid='" + dbtable.Rows[i]["wid"].ToString().TrimEnd().Replace("'", "''") + "'";
                            sqliteH.ExecuteNonQuery(up);
                        }
                        this.Invoke(new MethodInvoker(() => {
                            label2.Text = "总计需要验证" + Convert.ToString(dbtable.Rows.Count - 1) + "条定额人工数据，已经验证完成" + i.ToString() + "条数据"; ;
                        }));
                    }

                }
                catch (Exception ex) { Report(ex); }
            }
            catch (Exception ex) { Report(ex); }

            // Runs after the sm_d2p loop in this same worker, so its price change to sm_d2p below
            // comes after the rows copied above.
            try
            {
                SQLiteDBHelper sqliteH = new SQLiteDBHelper(SQLiteDBHelper.de);
                SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                DataTable dbtable = db.ExecuteDataTable("select * from sm_w");

                for (int i = 0; i < dbtable.Rows.Count; i++)
                {
                    // Labour rows are matched on wid alone.
                    if (sqliteH.ExecuteDataTable("select * from sm_w  where wid='" + dbtable.Rows[i]["wid"].ToString().TrimEnd().Replace("'", "''") + "'").Rows.Count == 0)    //判断不存在数据，插入数据进去
                    {
                        string insert = "insert into sm_w(wid,wname,wprofit,perror,wPrice) values ";

                        insert = insert + "('" + dbtable.Rows[i]["wid"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["wname"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["wprofit"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["perror"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["wprice"].ToString().TrimEnd().Replace("'", "''") + "')";
                        sqliteH.ExecuteNonQuery(insert);
                    }
                    else//如果存在 更新记录
                    {
                        // For a wid already in the target, pprice in every sm_d2p row with that
                        // wid is set to the source wPrice. This replaces the pPrice those rows
                        // received in the first part of this worker. A wid that is newly inserted
                        // does not get this step.
                        sqliteH.ExecuteNonQuery("update sm_d2p set pprice='" + dbtable.Rows[i]["wPrice"].ToString().Replace("'", "''") + "' where wid='" + dbtable.Rows[i]["wid"].ToString().TrimEnd().Replace("'", "''") + "'");
                        // Then the labour row itself gets the source wprofit, perror and wPrice,
                        // with wPrice not trimmed.
                        sqliteH.ExecuteNonQuery("update sm_w set  wprofit='" + dbtable.Rows[i]["wprofit"].ToString().TrimEnd().Replace("'", "''") + "',perror='" + dbtable.Rows[i]["perror"].ToString().TrimEnd().Replace("'", "''") + "' ,wPrice='" + dbtable.Rows[i]["wPrice"].ToString().Replace("'", "''") + "' where wid='" + dbtable.Rows[i]["wid"].ToString().TrimEnd().Replace("'", "''") + "'");
                    }
                    this.Invoke(new MethodInvoker(() => {
                        label2.Text = "总计需要验证" + Convert.ToString(dbtable.Rows.Count - 1) + "条人工数据，已经验证完成" + i.ToString() + "条数据"; ;
                    }));
                }
            }
            catch (Exception ex) { Report(ex); }

        }

        private void tb_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Norm part, started by the button and wired to backgroundWorker4 in the designer. It
        /// syncs sm_d on label8; workers 1 to 3 start only after this method returns.
        /// </summary>
        private void backgroundWorker4_DoWork_1(object sender, DoWorkEventArgs e)
        {
            try
            {
                SQLiteDBHelper sqliteH = new SQLiteDBHelper(SQLiteDBHelper.de);
                SQLiteDBHelper db = new SQLiteDBHelper(SQLiteDBHelper.lizi);
                // Only these eleven columns are read, and they are the same columns used in the
                // insert.
                DataTable dbtable = db.ExecuteDataTable("select did,dnum,dregion,dbigSort,dSmallSort,dname,dexplain,dbudgetExplain,dstructexplain,dunit,imgnum from sm_d ");

                try
                {
                    for (int i = 0; i < dbtable.Rows.Count; i++)
                    {
                        // Norm rows are matched on did alone.
                        if (sqliteH.ExecuteDataTable("select * from sm_d where did='" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "'").Rows.Count == 0)    //判断不存在数据，插入数据进去
                        {
                            string insert = "insert into sm_d(did,dnum,dregion,dbigSort,dSmallSort,dname,dexplain,dbudgetExplain,dstructexplain,dunit,imgnum   ) values ";
                            insert = insert + "('" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["dnum"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["dregion"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["dbigSort"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["dSmallSort"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["dname"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["dexplain"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["dbudgetExplain"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["dstructexplain"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["dunit"].ToString().TrimEnd().Replace("'", "''") + "','" + dbtable.Rows[i]["imgnum"].ToString().TrimEnd().Replace("'", "''") + "')";
                        
                            sqliteH.ExecuteNonQuery(insert);
                        }
                        else
                        {
                            // For an existing norm every column except did and imgnum is
                            // overwritten, so imgnum keeps its target value. dnum is copied
                            // without trimming.
                            sqliteH.ExecuteNonQuery("update sm_d set dnum='" + dbtable.Rows[i]["dnum"].ToString().Replace("'", "''") + "',dregion='" + dbtable.Rows[i]["dregion"].ToString().TrimEnd().Replace("'", "''") + "',dbigSort='" + dbtable.Rows[i]["dbigSort"].ToString().TrimEnd().Replace("'", "''") + "',dSmallSort='" + dbtable.Rows[i]["dSmallSort"].ToString().TrimEnd().Replace("'", "''") + "',dname='" + dbtable.Rows[i]["dname"].ToString().TrimEnd().Replace("'", "''") + "',dexplain='" + dbtable.Rows[i]["dexplain"].ToString().TrimEnd().Replace("'", "''") + "',dbudgetExplain='" + dbtable.Rows[i]["dbudgetExplain"].ToString().TrimEnd().Replace("'", "''") + "',dstructexplain='" + dbtable.Rows[i]["dstructexplain"].ToString().TrimEnd().Replace("'", "''") + "',dstructexplain='" + dbtable.Rows[i]["dstructexplain"].ToString().TrimEnd().Replace("'", "''") + "',dunit='" + dbtable.Rows[i]["dunit"].ToString().TrimEnd().Replace("'", "''") + "' where did='" + dbtable.Rows[i]["did"].ToString().TrimEnd().Replace("'", "''") + "'");
                        }

                        // Unlike the other parts, this label shows the full Rows.Count, so for 5
                        // rows it ends at total 5, done 4.
                        this.Invoke(new MethodInvoker(() => { label8.Text = "总计需要验证" + Convert.ToString(dbtable.Rows.Count) + "条定额数据，已经验证完成" + i.ToString() + "条数据"; }));

                    }

                }
                catch (Exception ex) { Report(ex); }
            }
            catch (Exception ex) { Report(ex); }
        }

        /// <summary>
        /// Runs on the UI thread once the norm part ends. That happens whether or not it threw,
        /// since its DoWork catches exceptions.
        /// </summary>
        private void backgroundWorker4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread, so the label can be set directly. The three workers started
            // here sync at the same time, each with its own connections and its own label.
            label8.Text = "定额同步完成，价格同步启动。。。";
            backgroundWorker1.RunWorkerAsync();
            backgroundWorker2.RunWorkerAsync();
            backgroundWorker3.RunWorkerAsync();
            // This handler counts as one of the four completions that kb waits for.
            kb++;
            if (kb == 4)
            {
                label9.Text = "同步完成";
            }


        
        }
        /// <summary>
        /// Counts finished workers and is changed only in the four RunWorkerCompleted handlers,
        /// which run on the UI thread. With the norm worker counted first, the value reaches 4 only
        /// when workers 1, 2 and 3 have all finished, in any order, e.g. 1 then 3 then 2 gives 2, 3
        /// and 4.
        /// </summary>
        private int kb = 0;
        /// <summary>
        /// Raised when the material worker ends, including when its parts failed, because DoWork
        /// catches every error.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            kb++;
            if (kb == 4)
            {
                label9.Text = "同步完成";
            }

             
        }

        /// <summary>
        /// Raised when the labour worker ends and counts it toward the four.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            kb++;
            if (kb == 4)
            {
                label9.Text = "同步完成";
            }
        }

        /// <summary>
        /// Raised when the machinery worker ends. Whichever of workers 1, 2 or 3 finishes last
        /// shows the done message.
        /// </summary>
        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            kb++;
            if (kb == 4)
            {
                label9.Text = "同步完成";
            }
        }
    }
}
