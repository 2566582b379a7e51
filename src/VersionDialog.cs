using System.Reflection;
using System.Windows.Forms;

namespace FCB_AtoC
{
    /// <summary>
    /// Shows the program's name and assembly version.
    /// </summary>
    public partial class VersionDialog : Form
    {
        public VersionDialog()
        {
            InitializeComponent();
            AssemblyName n = typeof(VersionDialog).Assembly.GetName();
            versionLabel.Text = n.Name + "  Version " + n.Version.ToString();
        }
    }
}
