/*
 * Keeps license packages loaded from a folder, keyed by feature, and answers version queries from
 * them. The constructor loads the packages and stamps seven features with fixed algorithm-factor
 * values. GetExtVersionString returns Enterprise's version, or else Ultimate's. Otherwise it
 * writes merged extension function types into the Standard package and returns Standard's version.
 * Because of those writes, calls change the shared dictionary. Version2Code and GetAlgorithmFactor
 * pass straight through to the package class.
 */
using System;
using System.Collections.Generic;
using Torvoza.BitAnswer;
using RegentLibGeneric;
using Torvoza.Core;

namespace Torvoza.Eip
{
    public class BitAnswerWrap
    {
        /// <summary>
        /// Maps each feature to the string array loaded for its package. Items inside it are read
        /// and written through the Value and SetValue calls, addressed by a package-item kind and
        /// an optional index.
        /// </summary>
        private Dictionary<BitAnswerPackage.FeatureEnum, string[]> m_dicBAPKFeatures;

        public BitAnswerWrap()
        {
            Initialize();
        }

        private void Initialize()
        {
            //从指定资料夹中载入位答。
            m_dicBAPKFeatures = BitAnswerPackage.LoadBitAnswerPackageFromFolder(Constants.strToBApk);

            //计算当前系统下应使用的算法因子，并传给位答模组
            uint[] factor = BitAnswerPackage.GetAlgorithmFactor();
            // Each line indexes the dictionary directly, so the loaded folder must supply all
            // seven features set here. Any missing one throws KeyNotFoundException during
            // construction.
            m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Freedom].SetValue("10000000001", BitAnswerPackage.PkgItemEnum.AlgorithmFactor);
            m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Basic].SetValue("10000000002", BitAnswerPackage.PkgItemEnum.AlgorithmFactor);
            m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Standard].SetValue("10000000003", BitAnswerPackage.PkgItemEnum.AlgorithmFactor);
            m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Professional].SetValue("10000000004", BitAnswerPackage.PkgItemEnum.AlgorithmFactor);
            m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Enterprise].SetValue("10000000005", BitAnswerPackage.PkgItemEnum.AlgorithmFactor);
            m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Kingshop].SetValue("10000000006", BitAnswerPackage.PkgItemEnum.AlgorithmFactor);
            m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Ultimate].SetValue("10000000007", BitAnswerPackage.PkgItemEnum.AlgorithmFactor);
        }

        //得到授权功能拓展方法集
        public string GetExtVersionString(List<int> validFeature)
        {
            string retValue = "";

            // These two arrays are used only in the fallback branch, where they are merged into
            // Standard's extension list.
            string[] basicExtFunType = m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Basic].Value(BitAnswerPackage.PkgItemEnum.ExtendFunType);
            string[] standardExtFunType = m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Standard].Value(BitAnswerPackage.PkgItemEnum.ExtendFunType);
           
            // Enterprise is tested before Ultimate, so a list holding both returns Enterprise's
            // version. Neither of these two paths writes to the packages.
            if (validFeature.Contains((int)BitAnswerPackage.FeatureEnum.Enterprise))
            {
                retValue = m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Enterprise].Value(BitAnswerPackage.PkgItemEnum.Version);
            }
            else if (validFeature.Contains((int)BitAnswerPackage.FeatureEnum.Ultimate))
            {
                retValue = m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Ultimate].Value(BitAnswerPackage.PkgItemEnum.Version);
            }
            else
            {
                // Only POS, StockCheck and Ext5000 set an extension type ID. Edition features and
                // unknown IDs leave it at zero and are skipped. For example, [Basic, POS] touches
                // only Standard's POS slot.
                foreach (int iFeature in validFeature)
                {
                    int iExtFunTypeID = 0;
                    switch (iFeature)
                    {
                        case (int)BitAnswerPackage.FeatureEnum.Freedom:
                        case (int)BitAnswerPackage.FeatureEnum.Basic:
                        case (int)BitAnswerPackage.FeatureEnum.Kingshop:
                        case (int)BitAnswerPackage.FeatureEnum.Standard:
                        case (int)BitAnswerPackage.FeatureEnum.Professional:
                            break;
                        case (int)BitAnswerPackage.FeatureEnum.POS:
                            iExtFunTypeID = (int)BitAnswerPackage.ExtendFunTypeEnum.POS;
                            break;
                        case (int)BitAnswerPackage.FeatureEnum.StockCheck:
                            iExtFunTypeID = (int)BitAnswerPackage.ExtendFunTypeEnum.StockCheck;
                            break;
                        case (int)BitAnswerPackage.FeatureEnum.Ext5000:
                            iExtFunTypeID = (int)BitAnswerPackage.ExtendFunTypeEnum.Ext5000;
                            break;
                        default:
                            break;
                    }
                    if (iExtFunTypeID != 0)
                    {
                        string code = m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Standard].Value(BitAnswerPackage.PkgItemEnum.ExtendFunType, iExtFunTypeID);
                        m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Standard].SetValue(code, BitAnswerPackage.PkgItemEnum.ExtendFunType, iExtFunTypeID);
                    }
                }

                // The utility combines Basic's and Standard's extension types, and the result
                // replaces Standard's whole extension list before Standard's version is read.
                string[] globalExtFunType = Utility.GetInvariantStringArray(basicExtFunType, standardExtFunType);
                m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Standard].SetValue(globalExtFunType, BitAnswerPackage.PkgItemEnum.ExtendFunType);

                retValue = m_dicBAPKFeatures[BitAnswerPackage.FeatureEnum.Standard].Value(BitAnswerPackage.PkgItemEnum.Version);

            }
            
            return retValue;
        }

        public string Version2Code(int featureID, int versionID)
        {
            // featureID is cast straight to the enum, so an ID with no loaded package throws
            // KeyNotFoundException. versionID picks the entry within that package's Version item.
            return m_dicBAPKFeatures[(BitAnswerPackage.FeatureEnum)featureID].Value(BitAnswerPackage.PkgItemEnum.Version, versionID);
        }

        public uint[] GetAlgorithmFactor()
        {
            // Computes the factor anew from the package class on each call. It does not read
            // anything stored by Initialize.
            return BitAnswerPackage.GetAlgorithmFactor();
        }
    }
}
