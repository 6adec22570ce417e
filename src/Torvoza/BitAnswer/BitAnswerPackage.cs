using System;
using System.Collections.Generic;
using System.IO;

namespace Torvoza.BitAnswer
{
    /// <summary>
    /// Edition packages: each package is the lines of one .bapk file, line i holding item
    /// (PkgItemEnum)i, and an item holds its codes separated by ','.
    /// </summary>
    public static class BitAnswerPackage
    {
        public enum FeatureEnum { Freedom = 1, Basic, Standard, Professional, Enterprise, Kingshop, Ultimate, POS, StockCheck, Ext5000 }

        public enum PkgItemEnum { Version, ExtendFunType, AlgorithmFactor }

        public enum ExtendFunTypeEnum { None, POS, StockCheck, Ext5000 }

        /// <summary>
        /// An item, read either whole as a string or as its codes.
        /// </summary>
        public class ItemValue
        {
            private readonly string m_value;

            public ItemValue(string value)
            {
                m_value = value;
            }

            public static implicit operator string(ItemValue item) => item.m_value;

            public static implicit operator string[](ItemValue item) => item.m_value.Split(',');
        }

        /// <summary>
        /// Each *.bapk file of the folder is the package of the feature its name gives.
        /// </summary>
        public static Dictionary<FeatureEnum, string[]> LoadBitAnswerPackageFromFolder(string folder)
        {
            Dictionary<FeatureEnum, string[]> packages = new Dictionary<FeatureEnum, string[]>();
            foreach (string file in Directory.GetFiles(folder, "*.bapk"))
            {
                FeatureEnum feature = (FeatureEnum)Enum.Parse(typeof(FeatureEnum), Path.GetFileNameWithoutExtension(file));
                packages[feature] = File.ReadAllLines(file);
            }
            return packages;
        }

        /// <summary>
        /// The algorithm factor of the running system: its platform and version numbers.
        /// </summary>
        public static uint[] GetAlgorithmFactor()
        {
            OperatingSystem os = Environment.OSVersion;
            return new uint[] { (uint)os.Platform, (uint)os.Version.Major, (uint)os.Version.Minor, (uint)os.Version.Build };
        }

        public static ItemValue Value(this string[] package, PkgItemEnum item)
        {
            return new ItemValue(package[(int)item]);
        }

        public static string Value(this string[] package, PkgItemEnum item, int index)
        {
            return package[(int)item].Split(',')[index];
        }

        public static void SetValue(this string[] package, string value, PkgItemEnum item)
        {
            package[(int)item] = value;
        }

        public static void SetValue(this string[] package, string[] values, PkgItemEnum item)
        {
            package[(int)item] = string.Join(",", values);
        }

        public static void SetValue(this string[] package, string value, PkgItemEnum item, int index)
        {
            string[] codes = package[(int)item].Split(',');
            codes[index] = value;
            package.SetValue(codes, item);
        }
    }
}
