/*
 * Setup dialog with no controls of its own, only size and title.
 */
using System.Windows.Forms;

namespace CommunicLib.Connections
{
    public partial class LineConn_Setup_Form : Form
    {
        public LineConn_Setup_Form()
        {
            InitializeComponent();
        }
    }
}
