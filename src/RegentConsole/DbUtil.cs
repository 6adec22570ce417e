using System.Data;
using Npgsql;

namespace RegentConsole
{
    /// <summary>
    /// Runs queries on the PostgreSQL database that the connection string names.
    /// </summary>
    public class DbUtil
    {
        private readonly string m_connectionString;

        public DbUtil(string connectionString)
        {
            m_connectionString = connectionString;
        }

        public DataTable SqlExecuteQueryDT(string sql)
        {
            DataTable data = new DataTable();
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql, m_connectionString))
            {
                adapter.Fill(data);
            }
            return data;
        }
    }

    public static class Global
    {
        /// <summary>
        /// Set by the program at start.
        /// </summary>
        public static DbUtil DbUtil { get; set; }
    }
}
