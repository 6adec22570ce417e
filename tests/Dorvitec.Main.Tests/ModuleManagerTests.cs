/*
 * Runs ModuleManager.GetModules against a live PostgreSQL database. The test rebuilds the tables
 * from the schema script and inserts two modules with names in two cultures. It then points
 * Global.DbUtil at the same database and sets the UI culture before querying.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using Dorvitec.Main;
using Npgsql;
using RegentConsole;
using Xunit;

namespace Dorvitec.Main.Tests
{
    public class ModuleManagerTests
    {
        // The database and login that .ci/run creates.
        public const string ConnectionString = "Host=localhost;Username=dorvitec;Password=dorvitec;Database=dorvitec";

        private static void Execute(NpgsqlConnection connection, string sql, params object[] values)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Names p0, p1 and so on match the @p0 placeholders, so a value holding a
                    // quote, such as O'Brien, goes in without escaping.
                    command.Parameters.AddWithValue("p" + i, values[i]);
                }
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void FindsTheModuleByIdAndNameInTheCurrentCulture()
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                // Five ".." steps climb from the test's base directory to the folder holding
                // src/Database/schema.sql. Dropping both tables first lets the script create them
                // afresh on each run.
                Execute(connection, "DROP TABLE IF EXISTS FC_Modules, FC_LanguageItem;" + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "src", "Database", "schema.sql")));
                // Module 1 gets an en-US and a zh-CN name; module 2 gets only an en-US name.
                Execute(connection, "INSERT INTO FC_LanguageItem VALUES (1, 'en-US', @p0), (1, 'zh-CN', @p1), (2, 'en-US', @p2)", "Sales O'Brien", "Sales CN", "Stock");
                Execute(connection, "INSERT INTO FC_Modules VALUES (@p0, 'sales.exe', 1), (@p1, 'stock.exe', 2)", "M1", "M2");
            }
            Global.DbUtil = new DbUtil(ConnectionString);
            // With en-US set, M1 is expected to come back as "Sales O'Brien" rather than "Sales
            // CN".
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            ModuleManager manager = new ModuleManager();

            DataTable found = manager.GetModules("M1", "Sales%");
            Assert.Single(found.Rows);
            Assert.Equal("Sales O'Brien", found.Rows[0]["ModuleName"]);
            Assert.Equal("sales.exe", found.Rows[0]["AppExeName"]);
            // A name of one space still finds M1, so a blank name does not filter by name.
            DataTable anyName = manager.GetModules("M1", " ");
            Assert.Single(anyName.Rows);
            Assert.Equal("Sales O'Brien", anyName.Rows[0]["ModuleName"]);
            Assert.Single(manager.GetModules("M1", "Sales O'Brien").Rows);
            // "Stock" is M2's name, so pairing it with M1 returns no rows: the ID and the name
            // must both match.
            Assert.Empty(manager.GetModules("M1", "Stock").Rows);
        }
    }
}
