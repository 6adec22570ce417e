using System;
using System.IO;

namespace Torvoza.Core
{
    public static class Constants
    {
        /// <summary>
        /// The folder of edition packages beside the running program.
        /// </summary>
        public static readonly string strToBApk = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BApk");
    }
}
