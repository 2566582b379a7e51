using System;
using System.Windows.Forms;

namespace FCB_AtoC
{
    /// <summary>
    /// Turns spot AE on or off and sets its position (X and Y, 0 to 15). Reused: closing hides it.
    /// </summary>
    public partial class SpotAEDialog : Form
    {
        private Camera camera;

        public SpotAEDialog()
        {
            InitializeComponent();
            // The serial reader thread reaches this dialog before it is first shown; with a handle
            // made here, InvokeRequired sends those calls to the UI thread.
            CreateHandle();
        }

        public void setCamera(Camera c)
        {
            camera = c;
        }

        /// <summary>
        /// Shows the camera's spot position. The serial reader thread calls it.
        /// </summary>
        public void activateSpot(int ix, int iy)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int, int>(activateSpot), ix, iy);
            }
            else
            {
                xVal.Value = ix;
                yVal.Value = iy;
            }
        }

        /// <summary>
        /// Shows whether spot AE is on. The serial reader thread calls it.
        /// </summary>
        public void setSpotEnable(bool s)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(setSpotEnable), s);
            }
            else
            {
                spotAEBox.Checked = s;
            }
        }

        private void spotAEBox_Click(object sender, EventArgs e)
        {
            camera.spotAE(spotAEBox.Checked);
        }

        private void setBtn_Click(object sender, EventArgs e)
        {
            camera.AESpot((int)xVal.Value, (int)yVal.Value);
        }

        private void SpotAEDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
