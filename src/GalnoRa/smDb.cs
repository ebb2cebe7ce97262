// The program's own helper for the vendor's server database (GalnoRa.smDb): runs SQL through Npgsql on the
// server named by the connection string smDb in App.config (here the PostgreSQL stand-in in stubs/server).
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
