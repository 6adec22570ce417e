/*
 * A Label with no added members; FormAbout's first two labels use it.
 */
namespace Dorvitec.Windows
{
    public class LabelDorvitec : System.Windows.Forms.Label
    {
    }
}
