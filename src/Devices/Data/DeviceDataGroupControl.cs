/*
 * Displays one device data group's state image, state text and read interval; assigning
 * DataGroupInfo stores the group and refreshes all three displays at once.
 */
using System.Windows.Forms;

namespace CommunicLib.Devices.Data {
    public partial class DeviceDataGroupControl : UserControl {
        private DeviceDataGroup _DataGroupInfo;

        internal DeviceDataGroup DataGroupInfo {
            set {
                _DataGroupInfo = value;
                InfoUpdate();
            }
        }

        public DeviceDataGroupControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Expects a non-null group, since assigning null makes the first property read throw.
        /// </summary>
        private void InfoUpdate() {
            pictureBox1.Image = _DataGroupInfo.StateImage;
            Lbl_State.Text = _DataGroupInfo.GroupState + "";
            Lbl_Interval.Text = string.Format("Interval={0}", _DataGroupInfo.GroupReadInterval);
        }
    }
}
