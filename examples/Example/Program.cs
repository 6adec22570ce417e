using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Dorvitec.Main;
using RegentConsole;
using Torvoza.BitAnswer;
using Torvoza.Eip;

namespace Example
{
    /// <summary>
    /// Plays the main program: looks up a module, prints the Standard edition's version and shows
    /// the About box. Arguments: module ID, then optionally a module name pattern.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Global.DbUtil = new DbUtil(ConfigurationManager.ConnectionStrings["Dorvitec"].ConnectionString);
            foreach (DataRow row in new ModuleManager().GetModules(args[0], args.Length > 1 ? args[1] : "").Rows)
            {
                Console.WriteLine(string.Join(" | ", row.ItemArray));
            }
            Console.WriteLine(new BitAnswerWrap().GetExtVersionString(new List<int> { (int)BitAnswerPackage.FeatureEnum.Standard }));
            Console.WriteLine(new FormAbout().ShowDialog());
        }
    }
}
