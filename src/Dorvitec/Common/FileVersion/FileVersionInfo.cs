/*
 * Reads a file's version resource through System.Diagnostics.FileVersionInfo and keeps four of its
 * product strings in a ProductInfo. The constructor is private, so instances come only from
 * GetInstance, which reads the file again on each call.
 */
namespace Dorvitec.Common.FileVersion
{
    /// <summary>
    /// The version info of one file.
    /// </summary>
    public class FileVersionInfo
    {
        private FileVersionInfo(string path)
        {
            // GetVersionInfo throws FileNotFoundException when no file is at the path, so
            // GetInstance does too.
            System.Diagnostics.FileVersionInfo info = System.Diagnostics.FileVersionInfo.GetVersionInfo(path);
            this.ProductInfo = new ProductInfo
            {
                FileDescription = info.FileDescription,
                CompanyName = info.CompanyName,
                LegalCopyright = info.LegalCopyright,
                LegalTrademarks = info.LegalTrademarks
            };
        }

        public static FileVersionInfo GetInstance(string path) => new FileVersionInfo(path);

        public ProductInfo ProductInfo { get; }
    }

    public class ProductInfo
    {
        public string FileDescription { get; set; }

        public string CompanyName { get; set; }

        public string LegalCopyright { get; set; }

        public string LegalTrademarks { get; set; }
    }
}
