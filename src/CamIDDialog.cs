using System;
using System.Globalization;
using System.Windows.Forms;

namespace FCB_AtoC
{
    /// <summary>
    /// Edits the camera ID as 4 hex digits. OK accepts only hex up to FFFF; Cancel or closing cancels.
    /// </summary>
    public partial class CamIDDialog : Form
    {
        private uint camID;
        private bool canceled = true;

        public CamIDDialog()
        {
            InitializeComponent();
        }

        public void setCamIDText(uint s)
        {
            idText.Text = s.ToString("X4");
        }

        public bool isCanceled()
        {
            return canceled;
        }

        public uint getCamID()
        {
            return camID;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            uint v;
            if (uint.TryParse(idText.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v) && v <= 0xFFFF)
            {
                camID = v;
                canceled = false;
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Not a valid ID: the dialog stays open.
                DialogResult = DialogResult.None;
            }
        }

        private void CamIDDialog_VisibleChanged(object sender, EventArgs e)
        {
            // Each showing starts cancelled; only an accepted OK clears it, so Cancel and
            // closing the window both leave it set.
            if (Visible)
            {
                canceled = true;
            }
        }
    }
}
