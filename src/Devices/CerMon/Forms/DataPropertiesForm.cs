using System.Windows.Forms;

namespace CommunicLib.Devices.CerMon.Forms
{
    /// <summary>
    /// Edits the properties of a measurement log (the customer's name).
    /// </summary>
    public partial class DataPropertiesForm : Form
    {
        public string CustomerName
        {
            get { return Txb_Customer.Text; }
            set { Txb_Customer.Text = value; }
        }

        public DataPropertiesForm()
        {
            InitializeComponent();
        }
    }
}
