namespace Torvoza.Controls
{
    /// <summary>
    /// The base of the product's forms.
    /// </summary>
    public class Form : System.Windows.Forms.Form
    {
    }
}
