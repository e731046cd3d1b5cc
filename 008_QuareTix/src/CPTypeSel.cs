using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuareTix
{
    /// <summary>
    /// The codeplug type dialog. The chosen type becomes the dialog's Text, "Portable" or
    /// "Mobile", which Form1.MakeCPTypeSelection hands back; closed without a choice, the Text
    /// stays "Codeplug Type", whose 'C' means no type is chosen.
    /// </summary>
    public class CPTypeSel : Form
    {
        private Label TypeLabel;
        private Button PortableButton;
        private Button MobileButton;

        public CPTypeSel()
        {
            TypeLabel = new Label();
            PortableButton = new Button();
            MobileButton = new Button();
            SuspendLayout();

            TypeLabel.AutoSize = true;
            TypeLabel.Location = new Point(20, 20);
            TypeLabel.Text = "Select the type of the selected codeplug file(s):";

            PortableButton.Location = new Point(40, 55);
            PortableButton.Size = new Size(110, 28);
            PortableButton.Text = "Portable";
            PortableButton.Click += new EventHandler(TypeButton_Click);

            MobileButton.Location = new Point(190, 55);
            MobileButton.Size = new Size(110, 28);
            MobileButton.Text = "Mobile";
            MobileButton.Click += new EventHandler(TypeButton_Click);

            ClientSize = new Size(340, 100);
            Controls.Add(TypeLabel);
            Controls.Add(PortableButton);
            Controls.Add(MobileButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Codeplug Type";
            ResumeLayout(false);
            PerformLayout();
        }

        private void TypeButton_Click(object sender, EventArgs e)
        {
            Text = ((Button)sender).Text;
            Close();
        }
    }
}
