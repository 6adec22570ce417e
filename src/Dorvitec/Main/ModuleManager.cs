/*
 * Looks up module rows, each joined with its language-item name for the current culture, and
 * returns them as a DataTable from the shared database utility. The SQL text is built by
 * concatenation, with single quotes doubled in each inserted value. The constructor calls an empty
 * initializer, so ModuleData stays null until a caller assigns it.
 */
using System;
using System.Data;
using RegentConsole;
using Torvoza.Controls;
using Torvoza.Core;
using RegentLibGeneric;

namespace Dorvitec.Main
{
    public class ModuleManager
    {
        private DataTable m_moduleData;
        public DataTable ModuleData
        {
            get { return m_moduleData; }
            set { m_moduleData = value; }
        }

        public ModuleManager()
        {
            InitializeData();
        }

        private void InitializeData()
        {

        }

        public DataTable GetModules(string moduleID, string moduleName)
        {
            // A blank name becomes %, so the LIKE matches any name. moduleName must not be null,
            // because Trim is called on it.
            if (moduleName.Trim() == "") moduleName = "%";
            string sqlQuery =
                "SELECT A.ID, A.AppExeName, A.LanguageItemID, B.ItemValue AS ModuleName " +
                "FROM FC_Modules A LEFT JOIN FC_LanguageItem B ON A.LanguageItemID = B.ID " +
                "WHERE B.Culture = '" + EscapeSqlLiteral(LanguageManager.GetCurrentLanguageString()) + "' " +
                "AND A.ID = '" + EscapeSqlLiteral(moduleID) + "' " +
                "AND B.ItemValue LIKE '" + EscapeSqlLiteral(moduleName) + "' " +
                "ORDER BY B.ItemValue ";

            return RegentConsole.Global.DbUtil.SqlExecuteQueryDT(sqlQuery);
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote, so O'Brien becomes O''Brien and stays inside its quoted
            // literal. A null value comes back as null, which concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
