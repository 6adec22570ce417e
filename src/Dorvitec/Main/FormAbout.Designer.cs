namespace Dorvitec.Main
{
    using Dorvitec.Windows;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormAbout
    {
        private Button button1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.labelDorvitec1 = new LabelDorvitec();
            this.labelDorvitec2 = new LabelDorvitec();
            this.lblReserveRight = new Label();
            this.lblCe = new Label();
            this.lblIntegrated = new Label();
            this.button1 = new Button();
            this.SuspendLayout();
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(64, 64);
            this.labelDorvitec1.Location = new Point(90, 12);
            this.labelDorvitec1.Name = "labelDorvitec1";
            this.labelDorvitec1.Size = new Size(300, 20);
            this.labelDorvitec2.Location = new Point(90, 36);
            this.labelDorvitec2.Name = "labelDorvitec2";
            this.labelDorvitec2.Size = new Size(300, 20);
            this.lblReserveRight.Location = new Point(90, 60);
            this.lblReserveRight.Name = "lblReserveRight";
            this.lblReserveRight.Size = new Size(300, 20);
            this.lblCe.Location = new Point(90, 84);
            this.lblCe.Name = "lblCe";
            this.lblCe.Size = new Size(300, 20);
            this.lblIntegrated.Location = new Point(90, 108);
            this.lblIntegrated.Name = "lblIntegrated";
            this.lblIntegrated.Size = new Size(300, 20);
            this.button1.Location = new Point(315, 140);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.ClientSize = new Size(404, 177);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelDorvitec1);
            this.Controls.Add(this.labelDorvitec2);
            this.Controls.Add(this.lblReserveRight);
            this.Controls.Add(this.lblCe);
            this.Controls.Add(this.lblIntegrated);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.KeyDown += new KeyEventHandler(this.FormAbout_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
