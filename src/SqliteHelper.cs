/*
 * Runs one parameterised query on the "Intercom" database and returns its rows as a DataSet.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace DORTATEC.Integration
{
    /// <summary>
    /// Runs queries on the client's database (connection string "Intercom").
    /// </summary>
    public class SqliteHelper
    {
        public static DataSet Query(string sql, params SqliteParameter[] parameters)
        {
            // Each call opens its own connection and disposes it; a missing "Intercom" entry
            // throws here.
            using (SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["Intercom"].ConnectionString))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(parameters);
                DataSet ds = new DataSet();
                // Fill opens the closed connection, loads the first result into Tables[0] and
                // closes it again.
                adapter.Fill(ds);
                return ds;
            }
        }
    }
}
