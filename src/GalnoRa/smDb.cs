// Stand-in for the vendor's GalnoRa.smDb server helper: runs SQL on a PostgreSQL server through Npgsql.
using System.Configuration;
using System.Data;
using Npgsql;

namespace GalnoRa
{
    public static class smDb
    {
        // The connection string is the "smDb" entry of <connectionStrings> in the program's config file.
        static string connStr()
        {
            return ConfigurationManager.ConnectionStrings["smDb"].ConnectionString;
        }

        public static DataSet Query(string sql)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection conn = new NpgsqlConnection(connStr()))
            {
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(sql, conn);
                da.Fill(ds);
            }
            return ds;
        }

        public static object GetSingle(string sql)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(connStr()))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
                return cmd.ExecuteScalar();
            }
        }
    }
}
