/*
 * Provides a user control that shows an MCU version and warns when that version is below its
 * minimum. Its Read, Reset, Loader and Update buttons are turned into public events. The
 * McuVersion setter fills the version box, shows or hides the replace warning, and sets its
 * tooltip from the version object. UpdateView shows or hides the firmware-update controls. The
 * Buttons setter enables or disables all four action buttons together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace CommunicLib.Devices.Mcu.McuVersion {
    [DefaultEvent( "ReadClick" )]
    public partial class DeviceData_McuVersionControl : BaseUserControl {
        /// <summary>
        /// Backing field for UpdateView. It only records the last value set and is not checked
        /// again elsewhere in the control.
        /// </summary>
        Boolean _UpdateView = true;

        ToolTip _ToolTip = new ToolTip();

        public override Boolean Buttons {
            get {
                return base.Buttons;
            }
            // The base value is set first, and then the four action buttons follow it. The browse
            // button is not affected.
            set {
                base.Buttons = value;
                Btn_VersionRead.Enabled = value;
                Btn_WorkModeLoaderWrite.Enabled = value;
                Btn_Reset.Enabled = value;
                Btn_FwUpdate.Enabled = value;
            }
        }

        [DefaultValue( true )]
        public Boolean UpdateView {
            get {
                return _UpdateView;
            }
            set {
                _UpdateView = value;

                // This also hides the replace warning, although a later McuVersion assignment can
                // make it visible again.
                Txb_ReplaceInfo.Visible = value;
                Txb_FirmwarePathName.Visible = value;
                Btn_FwBrowse.Visible = value;
                Btn_FwUpdate.Visible = value;
            }
        }

        /// <summary>
        /// The path box is disabled in the designer, so in this code the path changes only through
        /// this property.
        /// </summary>
        public String FilePathName {
            get {
                return Txb_FirmwarePathName.Text;
            }
            set {
                Txb_FirmwarePathName.Text = value;
            }
        }

        /// <summary>
        /// A null value clears the text and leaves the warning and tooltip unchanged. Otherwise
        /// NeedReplace runs, so a version object whose MinRAW is 0 throws here.
        /// </summary>
        public DeviceData_McuVersion McuVersion {
            set {
                Txb_McuVersion.Text = value != null ? value.ToString() : "";

                if( value != null ) {
                    Txb_ReplaceInfo.Visible = value.NeedReplace( );
                    _ToolTip.SetToolTip( Txb_ReplaceInfo, "Minimum version " + value.Minimum_ToString( ) );
                }
            }
        }

        [Category( "UserAction" )]
        [Description( "Invoked when user clicks Read button" )]
        [Browsable( true )]
        public event EventHandler ReadClick;

        [Category( "UserAction" )]
        [Description( "Invoked when user clicks Reset button" )]
        [Browsable( true )]
        public event EventHandler ResetClick;

        [Category( "UserAction" )]
        [Description( "Invoked when user clicks Loader button" )]
        [Browsable( true )]
        public event EventHandler LoaderClick;

        [Category( "UserAction" )]
        [Description( "Invoked when user clicks Update button" )]
        [Browsable( true )]
        public event EventHandler UpdateClick;

        public DeviceData_McuVersionControl() {
            InitializeComponent();
            // The warning stays hidden until a version object reports that it needs replacing.
            Txb_ReplaceInfo.Visible = false;
        }

        private void Btn_VersionRead_Click( object sender, EventArgs e ) {
            // Every button event is raised with the control itself as the sender, not the button
            // that was clicked.
            if( ReadClick != null ) ReadClick( this, e );
        }

        private void Btn_WorkModeLoaderWrite_Click( object sender, EventArgs e ) {
            if( LoaderClick != null ) LoaderClick( this, e );
        }

        private void Btn_Reset_Click( object sender, EventArgs e ) {
            if( ResetClick != null ) ResetClick( this, e );
        }

        private void Txb_FirmwarePathName_TextChanged( object sender, EventArgs e ) {
            // The Update button is shown whenever the path names an existing file, even if
            // UpdateView hid it. It is never hidden again here.
            if( File.Exists( Txb_FirmwarePathName.Text ) ) {
                Btn_FwUpdate.Visible = true;
            }
        }

        private void Btn_FwUpdate_Click( object sender, EventArgs e ) {
            if( UpdateClick != null ) UpdateClick( this, e );
        }

    }
}
