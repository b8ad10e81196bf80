using System.Windows.Forms;

namespace EvdaDex
{
    /// <summary>
    /// Debug window that shows a rendered bitmap in a picture box filling the form.
    /// </summary>
    internal class TestForm : Form
    {
        public PictureBox testPictureControl = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public TestForm()
        {
            Controls.Add(testPictureControl);
        }
    }
}
