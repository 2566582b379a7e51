using System;
using System.Windows.Forms;

namespace FCB_AtoC
{
    /// <summary>
    /// Edits the wait between queries in ms; OK hands it to the main window. Reused: closing hides it.
    /// </summary>
    public partial class WaitDialog : Form
    {
        private mainDialog mainDlg;

        public WaitDialog()
        {
            InitializeComponent();
        }

        public void setParent(mainDialog p)
        {
            mainDlg = p;
        }

        /// <summary>
        /// Shows the wait in ms.
        /// </summary>
        public void setVal(int s)
        {
            waitVal.Value = s;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            mainDlg.setWaitTime((int)waitVal.Value);
            Hide();
        }

        private void WaitDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
