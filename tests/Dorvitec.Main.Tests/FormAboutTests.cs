/*
 * Checks that FormAbout, shown modally, fills its labels from the library's assembly attributes
 * and closes with OK on a key press. A subclass raises KeyDown once the form is shown, so
 * ShowDialog returns without a user.
 */
using System.Reflection;
using System.Windows.Forms;
using Dorvitec.Main;
using Xunit;

namespace Dorvitec.Main.Tests
{
    public class FormAboutTests
    {
        private class KeyPressedAbout : FormAbout
        {
            protected override void OnShown(System.EventArgs e)
            {
                base.OnShown(e);
                // Without this call ShowDialog would block the test until someone closes the form.
                OnKeyDown(new KeyEventArgs(Keys.A));
            }
        }

        [Fact]
        public void ShowsVersionInfoAndAKeyReturnsOK()
        {
            Assembly library = typeof(FormAbout).Assembly;
            using (KeyPressedAbout about = new KeyPressedAbout())
            {
                Assert.Equal(DialogResult.OK, about.ShowDialog());

                // Controls are looked up by their designer Name and read after the dialog closes,
                // while the using block still holds the form.
                Assert.Equal(library.GetCustomAttribute<AssemblyTitleAttribute>().Title, about.Controls["labelDorvitec1"].Text);
                Assert.Equal(library.GetCustomAttribute<AssemblyCompanyAttribute>().Company, about.Controls["labelDorvitec2"].Text);
                Assert.Equal(library.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, about.Controls["lblReserveRight"].Text);
                // The trademark attribute holds two texts split by '|': the first goes to lblCe
                // and the second to lblIntegrated.
                string[] trademark = library.GetCustomAttribute<AssemblyTrademarkAttribute>().Trademark.Split('|');
                Assert.Equal(trademark[0], about.Controls["lblCe"].Text);
                Assert.Equal(trademark[1], about.Controls["lblIntegrated"].Text);
            }
        }
    }
}
