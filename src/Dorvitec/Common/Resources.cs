namespace Dorvitec.Common
{
    public static class Resources
    {
        /// <summary>
        /// The file that holds this code, whose version info describes the product.
        /// </summary>
        public static string PathFile => typeof(Resources).Assembly.Location;
    }
}
