/*
 * Empty WinForms user control whose constructor only runs the designer layout.
 */
using System.Windows.Forms;

namespace CommunicLib.Devices.DevicesEVRIVIK.PPUserver.Controls
{
	public partial class PPUserver : UserControl
	{
		public PPUserver()
		{
			InitializeComponent();
		}
	}
}
