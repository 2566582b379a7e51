using System;
using System.Windows.Forms;

namespace FCB_AtoC
{
    /// <summary>
    /// Reads and shows the camera's factory date (0xA3 inquiry). Reused: closing hides it.
    /// </summary>
    public partial class FactoryDataDialog : Form
    {
        private Camera camera;
        private int camNo = 1;

        public FactoryDataDialog()
        {
            InitializeComponent();
        }

        public void setCamera(Camera c)
        {
            camera = c;
        }

        public void setCamNo(int n)
        {
            camNo = n;
        }

        // The three setters are reached from the serial reader thread. InvokeRequired is false
        // while no handle exists, and then the text boxes may be set directly.
        public void setYearText(int y)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int>(setYearText), y);
            }
            else
            {
                yearText.Text = y.ToString();
            }
        }

        public void setMonthText(int m)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int>(setMonthText), m);
            }
            else
            {
                monthText.Text = m.ToString();
            }
        }

        public void setDateText(int d)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int>(setDateText), d);
            }
            else
            {
                dateText.Text = d.ToString();
            }
        }

        private void readBtn_Click(object sender, EventArgs e)
        {
            // Each query mode is queued before its inquiry, so the replies meet them in order.
            camera.setQueryMode(Camera.QueryMode.Q_FACTORYDATA_YM);
            camera.sendCmd(new byte[] { (byte)(0x80 + camNo), 0x09, 0x04, 0xA3, 0x00, 0xFF });
            if (dateGroup.Visible)
            {
                camera.setQueryMode(Camera.QueryMode.Q_FACTORYDATA_D);
                camera.sendCmd(new byte[] { (byte)(0x80 + camNo), 0x09, 0x04, 0xA3, 0x01, 0xFF });
            }
        }

        private void FactoryDataDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
