using System.Linq;

namespace RegentLibGeneric
{
    public static class Utility
    {
        /// <summary>
        /// The strings of both arrays, each once, in the order first seen.
        /// </summary>
        public static string[] GetInvariantStringArray(string[] first, string[] second)
        {
            return first.Concat(second).Distinct().ToArray();
        }
    }
}
