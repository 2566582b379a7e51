using System.Windows.Forms;

namespace FCB_AtoC
{
    /// <summary>
    /// Lets the user choose the serial port and the baud rate before the camera is reached.
    /// </summary>
    public partial class InitDialog : Form
    {
        public InitDialog()
        {
            InitializeComponent();
            // 9600 is the first of the baud list.
            baudList.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists COMn for each true flag (index n - 1) and selects the first.
        /// </summary>
        public void setComAvailable(bool[] s)
        {
            portList.Items.Clear();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i])
                {
                    portList.Items.Add("COM" + (i + 1).ToString());
                }
            }
            if (0 < portList.Items.Count)
            {
                portList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The chosen port, or COM1 when none could be listed.
        /// </summary>
        public string getPortName()
        {
            return (portList.SelectedItem == null) ? "COM1" : (string)portList.SelectedItem;
        }

        public int getBaudRate()
        {
            return int.Parse((string)baudList.SelectedItem);
        }
    }
}
