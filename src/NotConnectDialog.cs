using System.Windows.Forms;

namespace FCB_AtoC
{
    /// <summary>
    /// Asks whether to go on when the camera does not answer: Abort or Ignore.
    /// </summary>
    public partial class NotConnectDialog : Form
    {
        public NotConnectDialog()
        {
            InitializeComponent();
        }
    }
}
