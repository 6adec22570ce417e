/*
 * An about dialog that fills its labels from the product information read for
 * Dorvitec.Common.Resources.PathFile when it loads, and closes when any key is pressed.
 */
namespace Dorvitec.Main
{
    using Microsoft.VisualBasic.CompilerServices;
    using Dorvitec.Common.FileVersion;
    using Dorvitec.Windows;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FormAbout : Torvoza.Controls.Form
    {
        private IContainer components;
        private PictureBox pictureBox1;
        private LabelDorvitec labelDorvitec1;
        private LabelDorvitec labelDorvitec2;
        private Label lblReserveRight;
        private Label lblCe;
        private Label lblIntegrated;

        public FormAbout()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FormAbout_KeyDown(object sender, KeyEventArgs e)
        {
            // button1_Click ignores its arguments, so passing null for the event data is harmless.
            this.button1_Click(sender, null);
            base.DialogResult = DialogResult.OK;
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            // This call sits outside the try block, so any failure here reaches the caller instead
            // of being swallowed.
            ProductInfo productInfo = FileVersionInfo.GetInstance(Dorvitec.Common.Resources.PathFile).ProductInfo;
            try
            {
                this.labelDorvitec1.Text = productInfo.FileDescription;
                this.labelDorvitec2.Text = productInfo.CompanyName;
                this.lblReserveRight.Text = productInfo.LegalCopyright;
                // LegalTrademarks is split on '|'. For "A|B", lblCe shows "A" and lblIntegrated
                // shows "B". With no '|', index 1 throws, so lblIntegrated keeps its designer
                // text.
                this.lblCe.Text = productInfo.LegalTrademarks.Split(new char[] { '|' })[0];
                this.lblIntegrated.Text = productInfo.LegalTrademarks.Split(new char[] { '|' })[1];
            }
            catch (Exception exception)
            {
                // The exception is recorded in the Visual Basic error state and then cleared at
                // once, so the form still opens with whatever labels were set before the failure.
                ProjectData.SetProjectError(exception);
                ProjectData.ClearProjectError();
            }
        }
    }
}
