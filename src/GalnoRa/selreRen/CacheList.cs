/*
 * Holds shared, process-wide cache tables as static fields, with one method per table that defines
 * its columns. Each table starts with no columns, so a caller must run the matching schema method
 * before adding rows by column name: ChuMater for CacheChuku, DuiMater for CacheDuizhang, subMater
 * for CacheSub, Mater for CacheDt and mach for CacheMach. Every column is added by name only, so
 * every value is stored as a string and any numeric handling falls to the reader. Because the
 * tables are static and shared, running a schema method a second time tries to add names that
 * already exist, which DataTable rejects with an exception.
 */
using System.Collections.Generic;
using System.Data;

namespace GalnoRa.selreRen
{
    public static class CacheList
    {
        /// <summary>
        /// 缓存主材数据结构
        /// </summary>
        public static List<CacheMater> sub = new List<CacheMater>();
        /// <summary>
        /// Mater and subMater give CacheDt and CacheSub the same fifteen columns in the same order,
        /// so a row's values line up by name and position across the two.
        /// </summary>
        public static DataTable CacheDt = new DataTable();
        public static DataTable CacheSub = new DataTable();
        public static DataTable CacheMach = new DataTable();
        public static DataTable CacheDuizhang = new DataTable();
        public static DataTable CacheChuku = new DataTable();
        /// <summary>
        /// Builds CacheChuku's schema: the same fifteen columns that DuiMater gives CacheDuizhang,
        /// in the same order, with rkid added as a sixteenth.
        /// </summary>
        public static void ChuMater()
        {
            // The local variable refers to the static table itself, so the columns are added to
            // the shared instance.
            DataTable dt = CacheChuku;
            dt.Columns.Add("id");
            dt.Columns.Add("xuhao");
            dt.Columns.Add("mid");
            dt.Columns.Add("name");
            dt.Columns.Add("pinpai");
            dt.Columns.Add("shuliang");
            dt.Columns.Add("danwei");
            dt.Columns.Add("danjia");
            dt.Columns.Add("xiaoji");
            dt.Columns.Add("yanse");
            dt.Columns.Add("shengchanriqi");
            dt.Columns.Add("youxiaoqi");
            dt.Columns.Add("kufang");
            dt.Columns.Add("kuhao");
            dt.Columns.Add("beizhu");

            // rkid is the only column here that CacheDuizhang's schema does not have.
            dt.Columns.Add("rkid");
            
        }
           public static void DuiMater()
        {
            DataTable dt = CacheDuizhang;
            
            dt.Columns.Add("id");
            dt.Columns.Add("xuhao");
            dt.Columns.Add("mid");
            dt.Columns.Add("name");
            dt.Columns.Add("pinpai");
            dt.Columns.Add("shuliang");
            dt.Columns.Add("danwei");
            dt.Columns.Add("danjia");
            dt.Columns.Add("xiaoji");
            dt.Columns.Add("yanse");
            dt.Columns.Add("shengchanriqi");
            dt.Columns.Add("youxiaoqi");
            dt.Columns.Add("kufang");
            dt.Columns.Add("kuhao");
            dt.Columns.Add("beizhu");
            
        }
/// <summary>
/// Gives CacheSub the same fifteen untyped columns that Mater gives CacheDt.
/// </summary>
public static void subMater()
        {
            DataTable dt = CacheSub;
            dt.Columns.Add("workerSort");//明确类别
            dt.Columns.Add("mName");//材料名称
            dt.Columns.Add("mBrand");//品牌
            dt.Columns.Add("Units");//单位
            dt.Columns.Add("Price");//出厂价
            dt.Columns.Add("mNum");//数量
            dt.Columns.Add("mWastageRatio");//损耗率
            dt.Columns.Add("mTotal");//总价
            dt.Columns.Add("mGiveSort");//供应商
            dt.Columns.Add("d2mid");
            dt.Columns.Add("mcost");//成本价
            dt.Columns.Add("imgNum");
            dt.Columns.Add("mid");
            dt.Columns.Add("did");
            dt.Columns.Add("mMaterSort");
        }

        public static void Mater()
        {
            DataTable dt = CacheDt;
            dt.Columns.Add("workerSort");//明确类别
            dt.Columns.Add("mName");//材料名称
            dt.Columns.Add("mBrand");//品牌
            dt.Columns.Add("Units");//单位
            dt.Columns.Add("Price");//出厂价
            dt.Columns.Add("mNum");//数量
            dt.Columns.Add("mWastageRatio");//损耗率
            dt.Columns.Add("mTotal");//总价
            dt.Columns.Add("mGiveSort");//供应商
            dt.Columns.Add("d2mid");
            dt.Columns.Add("mcost");//成本价
            dt.Columns.Add("imgNum");
            dt.Columns.Add("mid");
            dt.Columns.Add("did");
            dt.Columns.Add("mMaterSort");
        }
        /// <summary>
        /// 缓存综合数据结构
        /// </summary>
        public static void mach()
        {
            // CacheMach has its own thirteen-column layout. It shares only did, mName, mNum and
            // mTotal with CacheDt and CacheSub.
            DataTable dt = CacheMach;
            dt.Columns.Add("d2mh");
            dt.Columns.Add("did");
            dt.Columns.Add("mhid");
            dt.Columns.Add("mName");
            dt.Columns.Add("mPrice");
            dt.Columns.Add("mUnit");
            dt.Columns.Add("mProfit");
            dt.Columns.Add("mDePrice");
            dt.Columns.Add("mRemPrice");
            dt.Columns.Add("mNum");
            dt.Columns.Add("mTotal");
            dt.Columns.Add("mSupplier");
            dt.Columns.Add("mRemark");
        }

        


    }
}
