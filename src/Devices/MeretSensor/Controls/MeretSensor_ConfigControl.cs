/*
 * Lets a user read and change the address of a sensor reached through an MRdevice. Assigning
 * MeretSensor subscribes Handler_Data_ConfigAddr to the device's Event_Data_ConfigAddr. The click
 * handlers start reads and writes on thread-pool tasks. A read address reaches the screen only
 * through that event, which the handler moves onto the UI thread before filling Txb_Addr. Writes
 * go through QuestionAndAddrWrite, which asks for confirmation and can read the address back
 * afterwards, and Buttons switches all command controls together.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Meret.Data;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CommunicLib.Devices.MeretSensor.Controls
    {
    /// <summary>
    /// Configuration page that pairs one address box with two grids of preset address buttons, one
    /// grid per group box.
    /// </summary>
    public class MeretSensor_ConfigControl : BaseUserControl, IMRControl
        {
        #region Private fields ...............................................
        /// <summary>
        /// Backing store for MeretSensor. It stays null until a device is assigned, and every
        /// command dereferences it.
        /// </summary>
        private MRdevice _MeretSensor;
        #endregion Private fields ............................................

        #region Construction and destruction .................................
        public MeretSensor_ConfigControl()
            {
            // Must run before anything sets Buttons, because that setter touches controls created
            // here.
            InitializeComponent();
            }// constructor
        #endregion Construction and destruction ..............................

        #region Public properties ............................................
        /// <summary>
        /// Set this before any button is clicked. With no device, the commands throw inside their
        /// tasks instead of on the UI thread.
        /// </summary>
        public MRdevice MeretSensor
            {
            get { return _MeretSensor; }
            set
                {
                _MeretSensor = value;
                // The subscription is the only path by which read results get back to this
                // control. Assigning null clears the field and adds no handler.
                if (value != null)
                    value.Event_Data_ConfigAddr += Handler_Data_ConfigAddr;
                }
            }
        /// <summary>
        /// Switches the toolbar button and every read and write button to the same state. Txb_Addr
        /// is not included, so it stays editable.
        /// </summary>
        public override Boolean Buttons
            {
            get { return base.Buttons; }
            set
                {
                base.Buttons = value;
                Tsb_AllRead.Enabled = value;

                Btn_AddrRead.Enabled = value;
                Btn_AddrWrite.Enabled = value;
                Btn_Addr10Write.Enabled = value;
                Btn_Addr11Write.Enabled = value;
                Btn_Addr12Write.Enabled = value;
                Btn_Addr13Write.Enabled = value;
                Btn_Addr14Write.Enabled = value;
                Btn_Addr15Write.Enabled = value;
                Btn_Addr16Write.Enabled = value;
                Btn_Addr17Write.Enabled = value;
                Btn_Addr18Write.Enabled = value;
                Btn_Addr20Write.Enabled = value;
                Btn_Addr21Write.Enabled = value;
                Btn_Addr22Write.Enabled = value;
                Btn_Addr23Write.Enabled = value;
                Btn_Addr24Write.Enabled = value;
                Btn_Addr25Write.Enabled = value;
                Btn_Addr26Write.Enabled = value;
                Btn_Addr27Write.Enabled = value;
                }
            }
        #endregion Public properties .........................................

        #region Private methodss .............................................
        /// <summary>
        /// Runs on a pool thread. The device read is bracketed by CommStart and CommEnd on
        /// Btn_AddrRead, and its value arrives later through Handler_Data_ConfigAddr, not as a
        /// return value.
        /// </summary>
        void AddrRead()
            {
            CommStart(Btn_AddrRead);
            MeretSensor.AddrRead();
            CommEnd(Btn_AddrRead);
            }

        /// <summary>
        /// Called from a pool thread, so the Yes/No dialog opens off the UI thread. Answering No
        /// returns without touching the device.
        /// </summary>
        void QuestionAndAddrWrite(Byte NewAddr)
            {
            if (MessageBox.Show(string.Format("Naozaj chceš zmeniť adresu snímača na {0}?", NewAddr), "Otázka ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
                {
                // The result of AddrWrite picks which message box is shown. On the branch that
                // reports the change, AddrRead follows, so Txb_Addr is refreshed from the device's
                // reply rather than from NewAddr.
                if (!MeretSensor.AddrWrite(NewAddr))
                    {
                    MessageBox.Show("Adresa bola zmenená ...", "Výsledok ...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    AddrRead(); // natiahni si ju a zobraz
                    }
                else
                    MessageBox.Show("Chyba ...", "Výsledok ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        #endregion Private methodss ..........................................

        #region Handler ......................................................
        /// <summary>
        /// The device may raise this on any thread. Control properties may only be set on the UI
        /// thread.
        /// </summary>
        private void Handler_Data_ConfigAddr(MeretData_ConfigAddr ConfigAddr)
            {
            if (InvokeRequired)
                {
                // BeginInvoke queues this same method on the UI thread and returns at once. The
                // queued call then finds InvokeRequired false and takes the else branch.
                BeginInvoke(new Delegate_MeretData_ConfigAddr(Handler_Data_ConfigAddr), ConfigAddr);
                }
            else
                {
                // Only a group in the Readed state changes the box. Any other state leaves the
                // current text, for example the "???" placeholder, unchanged.
                if (ConfigAddr.GroupState == DeviceDataGroupStates.Readed)
                    Txb_Addr.Text = ConfigAddr.Addr.ToString();
                }
            }// Handler
        #endregion Handler ...................................................

        #region Event handling ...............................................

        /// <summary>
        /// Starts the same read as Btn_AddrRead, but leaves the old text in place until a reply
        /// arrives.
        /// </summary>
        private void Tsb_AllRead_Click(Object sender, EventArgs e)
            {
            Task.Run(() => AddrRead());
            }

        /// <summary>
        /// The placeholder is shown until a Readed reply replaces it. If no reply comes, "???"
        /// stays, and Btn_AddrWrite then refuses it because it does not parse as a byte.
        /// </summary>
        private void Btn_AddrRead_Click(Object sender, EventArgs e)
            {
            Txb_Addr.Text = "???";
            Task.Run(() => AddrRead());
            }

        private void Btn_AddrWrite_Click(Object sender, EventArgs e)
            {
            // The text is parsed here on the UI thread, before Task.Run, because the control must
            // be read there. Text that is empty, not a number (such as "???") or above 255 is not
            // accepted, and nothing is written.
            Byte Addr;
            if (!Byte.TryParse(Txb_Addr.Text, out Addr))
                return;
            Task.Run(() => QuestionAndAddrWrite(Addr));
            }

        /// <summary>
        /// Each preset button writes a fixed address given as a constant. Clicking Btn_Addr10Write,
        /// for example, asks to change the address to 10 and then reads it back. No button writes
        /// 19.
        /// </summary>
        private void Btn_Addr10Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(10));
            }

        private void Btn_Addr11Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(11));
            }

        private void Btn_Addr12Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(12));
            }

        private void Btn_Addr13Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(13));
            }

        private void Btn_Addr14Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(14));
            }

        private void Btn_Addr15Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(15));
            }

        private void Btn_Addr16Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(16));
            }

        private void Btn_Addr17Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(17));
            }

        private void Btn_Addr18Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(18));
            }

        private void Btn_Addr20Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(20));
            }

        private void Btn_Addr21Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(21));
            }

        private void Btn_Addr22Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(22));
            }

        private void Btn_Addr23Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(23));
            }

        private void Btn_Addr24Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(24));
            }

        private void Btn_Addr25Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(25));
            }

        private void Btn_Addr26Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(26));
            }

        private void Btn_Addr27Write_Click(Object sender, EventArgs e)
            {
            Task.Run(() => QuestionAndAddrWrite(27));
            }
        #endregion Event handling ............................................

        #region Predefined ...................................................
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.Button Btn_AddrRead;
        private System.Windows.Forms.ToolStrip Tls_Config;
        private System.Windows.Forms.ToolStripButton Tsb_AllRead;
        private System.Windows.Forms.GroupBox Grb_Addr;
        private System.Windows.Forms.TextBox Txb_Addr;
        private System.Windows.Forms.Button Btn_Addr10Write;
        private System.Windows.Forms.TableLayoutPanel Tlp_PresetBaWit;
        private System.Windows.Forms.Button Btn_Addr16Write;
        private System.Windows.Forms.Button Btn_AddrWrite;
        private System.Windows.Forms.Button Btn_Addr17Write;
        private System.Windows.Forms.Button Btn_Addr11Write;
        private System.Windows.Forms.Button Btn_Addr12Write;
        private System.Windows.Forms.Button Btn_Addr13Write;
        private System.Windows.Forms.Button Btn_Addr14Write;
        private System.Windows.Forms.Button Btn_Addr15Write;
        private System.Windows.Forms.Button Btn_Addr18Write;
        private System.Windows.Forms.TableLayoutPanel Tlp_Config;
        private System.Windows.Forms.GroupBox Grb_BaWiT4;
        private System.Windows.Forms.GroupBox Grb_UKI4;
        private System.Windows.Forms.TableLayoutPanel Tlp_PresetUki;
        private System.Windows.Forms.Button Btn_Addr20Write;
        private System.Windows.Forms.Button Btn_Addr21Write;
        private System.Windows.Forms.Button Btn_Addr22Write;
        private System.Windows.Forms.Button Btn_Addr23Write;
        private System.Windows.Forms.Button Btn_Addr24Write;
        private System.Windows.Forms.Button Btn_Addr25Write;
        private System.Windows.Forms.Button Btn_Addr26Write;
        private System.Windows.Forms.Button Btn_Addr27Write;

        /// <summary>
        /// When disposing is true, the owned component container is released before the base
        /// control, which disposes the child controls.
        /// </summary>
        protected override void Dispose(Boolean disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Builds the layout. Tlp_Config stacks a fixed 54-pixel address row over two rows that
        /// split the remaining height 50/50. The BaWiT-4.x grid is 4 columns by 3 rows, and
        /// Btn_Addr18Write alone sits in its third row, last column. The UKI-4 grid is 4 columns by
        /// 2 rows holding addresses 20 to 27. Layout is suspended for every container first and
        /// resumed at the end, so the docked children are arranged once.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeretSensor_ConfigControl));
            this.Btn_AddrRead = new System.Windows.Forms.Button();
            this.Tls_Config = new System.Windows.Forms.ToolStrip();
            this.Tsb_AllRead = new System.Windows.Forms.ToolStripButton();
            this.Grb_Addr = new System.Windows.Forms.GroupBox();
            this.Btn_AddrWrite = new System.Windows.Forms.Button();
            this.Txb_Addr = new System.Windows.Forms.TextBox();
            this.Tlp_PresetBaWit = new System.Windows.Forms.TableLayoutPanel();
            this.Btn_Addr18Write = new System.Windows.Forms.Button();
            this.Btn_Addr15Write = new System.Windows.Forms.Button();
            this.Btn_Addr14Write = new System.Windows.Forms.Button();
            this.Btn_Addr13Write = new System.Windows.Forms.Button();
            this.Btn_Addr12Write = new System.Windows.Forms.Button();
            this.Btn_Addr17Write = new System.Windows.Forms.Button();
            this.Btn_Addr10Write = new System.Windows.Forms.Button();
            this.Btn_Addr16Write = new System.Windows.Forms.Button();
            this.Btn_Addr11Write = new System.Windows.Forms.Button();
            this.Tlp_Config = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_BaWiT4 = new System.Windows.Forms.GroupBox();
            this.Grb_UKI4 = new System.Windows.Forms.GroupBox();
            this.Tlp_PresetUki = new System.Windows.Forms.TableLayoutPanel();
            this.Btn_Addr27Write = new System.Windows.Forms.Button();
            this.Btn_Addr26Write = new System.Windows.Forms.Button();
            this.Btn_Addr25Write = new System.Windows.Forms.Button();
            this.Btn_Addr24Write = new System.Windows.Forms.Button();
            this.Btn_Addr23Write = new System.Windows.Forms.Button();
            this.Btn_Addr21Write = new System.Windows.Forms.Button();
            this.Btn_Addr22Write = new System.Windows.Forms.Button();
            this.Btn_Addr20Write = new System.Windows.Forms.Button();
            this.Tls_Config.SuspendLayout();
            this.Grb_Addr.SuspendLayout();
            this.Tlp_PresetBaWit.SuspendLayout();
            this.Tlp_Config.SuspendLayout();
            this.Grb_BaWiT4.SuspendLayout();
            this.Grb_UKI4.SuspendLayout();
            this.Tlp_PresetUki.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_AddrRead
            // 
            this.Btn_AddrRead.Location = new System.Drawing.Point(123, 16);
            this.Btn_AddrRead.Name = "Btn_AddrRead";
            this.Btn_AddrRead.Size = new System.Drawing.Size(75, 23);
            this.Btn_AddrRead.TabIndex = 0;
            this.Btn_AddrRead.Text = "Read";
            this.Btn_AddrRead.UseVisualStyleBackColor = true;
            this.Btn_AddrRead.Click += new System.EventHandler(this.Btn_AddrRead_Click);
            // 
            // Tls_Config
            // 
            this.Tls_Config.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_AllRead});
            this.Tls_Config.Location = new System.Drawing.Point(0, 0);
            this.Tls_Config.Name = "Tls_Config";
            this.Tls_Config.Size = new System.Drawing.Size(730, 25);
            this.Tls_Config.TabIndex = 1;
            this.Tls_Config.Text = "toolStrip1";
            // 
            // Tsb_AllRead
            // 
            this.Tsb_AllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllRead.Image")));
            this.Tsb_AllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllRead.Name = "Tsb_AllRead";
            this.Tsb_AllRead.Size = new System.Drawing.Size(70, 22);
            this.Tsb_AllRead.Text = "All Read";
            this.Tsb_AllRead.Click += new System.EventHandler(this.Tsb_AllRead_Click);
            // 
            // Grb_Addr
            // 
            this.Grb_Addr.Controls.Add(this.Btn_AddrWrite);
            this.Grb_Addr.Controls.Add(this.Txb_Addr);
            this.Grb_Addr.Controls.Add(this.Btn_AddrRead);
            this.Grb_Addr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Addr.Location = new System.Drawing.Point(3, 3);
            this.Grb_Addr.Name = "Grb_Addr";
            this.Grb_Addr.Size = new System.Drawing.Size(724, 48);
            this.Grb_Addr.TabIndex = 2;
            this.Grb_Addr.TabStop = false;
            this.Grb_Addr.Text = "Addr";
            // 
            // Btn_AddrWrite
            // 
            this.Btn_AddrWrite.Location = new System.Drawing.Point(204, 16);
            this.Btn_AddrWrite.Name = "Btn_AddrWrite";
            this.Btn_AddrWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_AddrWrite.TabIndex = 4;
            this.Btn_AddrWrite.Text = "Write";
            this.Btn_AddrWrite.UseVisualStyleBackColor = true;
            this.Btn_AddrWrite.Click += new System.EventHandler(this.Btn_AddrWrite_Click);
            // 
            // Txb_Addr
            // 
            this.Txb_Addr.Location = new System.Drawing.Point(17, 19);
            this.Txb_Addr.Name = "Txb_Addr";
            this.Txb_Addr.Size = new System.Drawing.Size(100, 20);
            this.Txb_Addr.TabIndex = 1;
            // 
            // Tlp_PresetBaWit
            // 
            this.Tlp_PresetBaWit.ColumnCount = 4;
            this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetBaWit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr18Write, 3, 2);
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr15Write, 2, 1);
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr14Write, 2, 0);
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr13Write, 1, 1);
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr12Write, 1, 0);
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr17Write, 3, 1);
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr10Write, 0, 0);
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr16Write, 3, 0);
            this.Tlp_PresetBaWit.Controls.Add(this.Btn_Addr11Write, 0, 1);
            this.Tlp_PresetBaWit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_PresetBaWit.Location = new System.Drawing.Point(3, 16);
            this.Tlp_PresetBaWit.Name = "Tlp_PresetBaWit";
            this.Tlp_PresetBaWit.RowCount = 3;
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_PresetBaWit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_PresetBaWit.Size = new System.Drawing.Size(718, 166);
            this.Tlp_PresetBaWit.TabIndex = 3;
            // 
            // Btn_Addr18Write
            // 
            this.Btn_Addr18Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr18Write.Location = new System.Drawing.Point(540, 113);
            this.Btn_Addr18Write.Name = "Btn_Addr18Write";
            this.Btn_Addr18Write.Size = new System.Drawing.Size(175, 50);
            this.Btn_Addr18Write.TabIndex = 6;
            this.Btn_Addr18Write.Text = "Tlak výstup 2 (18)";
            this.Btn_Addr18Write.UseVisualStyleBackColor = true;
            this.Btn_Addr18Write.Click += new System.EventHandler(this.Btn_Addr18Write_Click);
            // 
            // Btn_Addr15Write
            // 
            this.Btn_Addr15Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr15Write.Location = new System.Drawing.Point(361, 58);
            this.Btn_Addr15Write.Name = "Btn_Addr15Write";
            this.Btn_Addr15Write.Size = new System.Drawing.Size(173, 49);
            this.Btn_Addr15Write.TabIndex = 5;
            this.Btn_Addr15Write.Text = "Teplota meranie 2 (15)";
            this.Btn_Addr15Write.UseVisualStyleBackColor = true;
            this.Btn_Addr15Write.Click += new System.EventHandler(this.Btn_Addr15Write_Click);
            // 
            // Btn_Addr14Write
            // 
            this.Btn_Addr14Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr14Write.Location = new System.Drawing.Point(361, 3);
            this.Btn_Addr14Write.Name = "Btn_Addr14Write";
            this.Btn_Addr14Write.Size = new System.Drawing.Size(173, 49);
            this.Btn_Addr14Write.TabIndex = 4;
            this.Btn_Addr14Write.Text = "Tlak meranie 2 (14)";
            this.Btn_Addr14Write.UseVisualStyleBackColor = true;
            this.Btn_Addr14Write.Click += new System.EventHandler(this.Btn_Addr14Write_Click);
            // 
            // Btn_Addr13Write
            // 
            this.Btn_Addr13Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr13Write.Location = new System.Drawing.Point(182, 58);
            this.Btn_Addr13Write.Name = "Btn_Addr13Write";
            this.Btn_Addr13Write.Size = new System.Drawing.Size(173, 49);
            this.Btn_Addr13Write.TabIndex = 4;
            this.Btn_Addr13Write.Text = "Teplota meranie 1 (13)";
            this.Btn_Addr13Write.UseVisualStyleBackColor = true;
            this.Btn_Addr13Write.Click += new System.EventHandler(this.Btn_Addr13Write_Click);
            // 
            // Btn_Addr12Write
            // 
            this.Btn_Addr12Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr12Write.Location = new System.Drawing.Point(182, 3);
            this.Btn_Addr12Write.Name = "Btn_Addr12Write";
            this.Btn_Addr12Write.Size = new System.Drawing.Size(173, 49);
            this.Btn_Addr12Write.TabIndex = 3;
            this.Btn_Addr12Write.Text = "Tlak meranie 1 (12)";
            this.Btn_Addr12Write.UseVisualStyleBackColor = true;
            this.Btn_Addr12Write.Click += new System.EventHandler(this.Btn_Addr12Write_Click);
            // 
            // Btn_Addr17Write
            // 
            this.Btn_Addr17Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr17Write.Location = new System.Drawing.Point(540, 58);
            this.Btn_Addr17Write.Name = "Btn_Addr17Write";
            this.Btn_Addr17Write.Size = new System.Drawing.Size(175, 49);
            this.Btn_Addr17Write.TabIndex = 5;
            this.Btn_Addr17Write.Text = "Teplota výstup (17)";
            this.Btn_Addr17Write.UseVisualStyleBackColor = true;
            this.Btn_Addr17Write.Click += new System.EventHandler(this.Btn_Addr17Write_Click);
            // 
            // Btn_Addr10Write
            // 
            this.Btn_Addr10Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr10Write.Location = new System.Drawing.Point(3, 3);
            this.Btn_Addr10Write.Name = "Btn_Addr10Write";
            this.Btn_Addr10Write.Size = new System.Drawing.Size(173, 49);
            this.Btn_Addr10Write.TabIndex = 2;
            this.Btn_Addr10Write.Text = "Tlak vstup (10)";
            this.Btn_Addr10Write.UseVisualStyleBackColor = true;
            this.Btn_Addr10Write.Click += new System.EventHandler(this.Btn_Addr10Write_Click);
            // 
            // Btn_Addr16Write
            // 
            this.Btn_Addr16Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr16Write.Location = new System.Drawing.Point(540, 3);
            this.Btn_Addr16Write.Name = "Btn_Addr16Write";
            this.Btn_Addr16Write.Size = new System.Drawing.Size(175, 49);
            this.Btn_Addr16Write.TabIndex = 3;
            this.Btn_Addr16Write.Text = "Tlak výstup (16)";
            this.Btn_Addr16Write.UseVisualStyleBackColor = true;
            this.Btn_Addr16Write.Click += new System.EventHandler(this.Btn_Addr16Write_Click);
            // 
            // Btn_Addr11Write
            // 
            this.Btn_Addr11Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr11Write.Location = new System.Drawing.Point(3, 58);
            this.Btn_Addr11Write.Name = "Btn_Addr11Write";
            this.Btn_Addr11Write.Size = new System.Drawing.Size(173, 49);
            this.Btn_Addr11Write.TabIndex = 4;
            this.Btn_Addr11Write.Text = "Teplota vstup (11)";
            this.Btn_Addr11Write.UseVisualStyleBackColor = true;
            this.Btn_Addr11Write.Click += new System.EventHandler(this.Btn_Addr11Write_Click);
            // 
            // Tlp_Config
            // 
            this.Tlp_Config.ColumnCount = 1;
            this.Tlp_Config.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Config.Controls.Add(this.Grb_Addr, 0, 0);
            this.Tlp_Config.Controls.Add(this.Grb_BaWiT4, 0, 1);
            this.Tlp_Config.Controls.Add(this.Grb_UKI4, 0, 2);
            this.Tlp_Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Config.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Config.Name = "Tlp_Config";
            this.Tlp_Config.RowCount = 3;
            this.Tlp_Config.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.Tlp_Config.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Config.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Config.Size = new System.Drawing.Size(730, 436);
            this.Tlp_Config.TabIndex = 4;
            // 
            // Grb_BaWiT4
            // 
            this.Grb_BaWiT4.Controls.Add(this.Tlp_PresetBaWit);
            this.Grb_BaWiT4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_BaWiT4.Location = new System.Drawing.Point(3, 57);
            this.Grb_BaWiT4.Name = "Grb_BaWiT4";
            this.Grb_BaWiT4.Size = new System.Drawing.Size(724, 185);
            this.Grb_BaWiT4.TabIndex = 3;
            this.Grb_BaWiT4.TabStop = false;
            this.Grb_BaWiT4.Text = "BaWiT-4.x";
            // 
            // Grb_UKI4
            // 
            this.Grb_UKI4.Controls.Add(this.Tlp_PresetUki);
            this.Grb_UKI4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_UKI4.Location = new System.Drawing.Point(3, 248);
            this.Grb_UKI4.Name = "Grb_UKI4";
            this.Grb_UKI4.Size = new System.Drawing.Size(724, 185);
            this.Grb_UKI4.TabIndex = 4;
            this.Grb_UKI4.TabStop = false;
            this.Grb_UKI4.Text = "UKI-4";
            // 
            // Tlp_PresetUki
            // 
            this.Tlp_PresetUki.ColumnCount = 4;
            this.Tlp_PresetUki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetUki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetUki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetUki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_PresetUki.Controls.Add(this.Btn_Addr27Write, 3, 1);
            this.Tlp_PresetUki.Controls.Add(this.Btn_Addr26Write, 3, 0);
            this.Tlp_PresetUki.Controls.Add(this.Btn_Addr25Write, 2, 1);
            this.Tlp_PresetUki.Controls.Add(this.Btn_Addr24Write, 2, 0);
            this.Tlp_PresetUki.Controls.Add(this.Btn_Addr23Write, 1, 1);
            this.Tlp_PresetUki.Controls.Add(this.Btn_Addr21Write, 0, 1);
            this.Tlp_PresetUki.Controls.Add(this.Btn_Addr22Write, 1, 0);
            this.Tlp_PresetUki.Controls.Add(this.Btn_Addr20Write, 0, 0);
            this.Tlp_PresetUki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_PresetUki.Location = new System.Drawing.Point(3, 16);
            this.Tlp_PresetUki.Name = "Tlp_PresetUki";
            this.Tlp_PresetUki.RowCount = 2;
            this.Tlp_PresetUki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_PresetUki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_PresetUki.Size = new System.Drawing.Size(718, 166);
            this.Tlp_PresetUki.TabIndex = 0;
            // 
            // Btn_Addr27Write
            // 
            this.Btn_Addr27Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr27Write.Location = new System.Drawing.Point(540, 86);
            this.Btn_Addr27Write.Name = "Btn_Addr27Write";
            this.Btn_Addr27Write.Size = new System.Drawing.Size(175, 77);
            this.Btn_Addr27Write.TabIndex = 10;
            this.Btn_Addr27Write.Text = "Teplota výstup (27)";
            this.Btn_Addr27Write.UseVisualStyleBackColor = true;
            this.Btn_Addr27Write.Click += new System.EventHandler(this.Btn_Addr27Write_Click);
            // 
            // Btn_Addr26Write
            // 
            this.Btn_Addr26Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr26Write.Location = new System.Drawing.Point(540, 3);
            this.Btn_Addr26Write.Name = "Btn_Addr26Write";
            this.Btn_Addr26Write.Size = new System.Drawing.Size(175, 77);
            this.Btn_Addr26Write.TabIndex = 9;
            this.Btn_Addr26Write.Text = "Tlak výstup (26)";
            this.Btn_Addr26Write.UseVisualStyleBackColor = true;
            this.Btn_Addr26Write.Click += new System.EventHandler(this.Btn_Addr26Write_Click);
            // 
            // Btn_Addr25Write
            // 
            this.Btn_Addr25Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr25Write.Location = new System.Drawing.Point(361, 86);
            this.Btn_Addr25Write.Name = "Btn_Addr25Write";
            this.Btn_Addr25Write.Size = new System.Drawing.Size(173, 77);
            this.Btn_Addr25Write.TabIndex = 8;
            this.Btn_Addr25Write.Text = "Teplota meranie 2 (25)";
            this.Btn_Addr25Write.UseVisualStyleBackColor = true;
            this.Btn_Addr25Write.Click += new System.EventHandler(this.Btn_Addr25Write_Click);
            // 
            // Btn_Addr24Write
            // 
            this.Btn_Addr24Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr24Write.Location = new System.Drawing.Point(361, 3);
            this.Btn_Addr24Write.Name = "Btn_Addr24Write";
            this.Btn_Addr24Write.Size = new System.Drawing.Size(173, 77);
            this.Btn_Addr24Write.TabIndex = 7;
            this.Btn_Addr24Write.Text = "Tlak meranie 2 (24)";
            this.Btn_Addr24Write.UseVisualStyleBackColor = true;
            this.Btn_Addr24Write.Click += new System.EventHandler(this.Btn_Addr24Write_Click);
            // 
            // Btn_Addr23Write
            // 
            this.Btn_Addr23Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr23Write.Location = new System.Drawing.Point(182, 86);
            this.Btn_Addr23Write.Name = "Btn_Addr23Write";
            this.Btn_Addr23Write.Size = new System.Drawing.Size(173, 77);
            this.Btn_Addr23Write.TabIndex = 6;
            this.Btn_Addr23Write.Text = "Teplota meranie 1 (23)";
            this.Btn_Addr23Write.UseVisualStyleBackColor = true;
            this.Btn_Addr23Write.Click += new System.EventHandler(this.Btn_Addr23Write_Click);
            // 
            // Btn_Addr21Write
            // 
            this.Btn_Addr21Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr21Write.Location = new System.Drawing.Point(3, 86);
            this.Btn_Addr21Write.Name = "Btn_Addr21Write";
            this.Btn_Addr21Write.Size = new System.Drawing.Size(173, 77);
            this.Btn_Addr21Write.TabIndex = 5;
            this.Btn_Addr21Write.Text = "Teplota vstup (21)";
            this.Btn_Addr21Write.UseVisualStyleBackColor = true;
            this.Btn_Addr21Write.Click += new System.EventHandler(this.Btn_Addr21Write_Click);
            // 
            // Btn_Addr22Write
            // 
            this.Btn_Addr22Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr22Write.Location = new System.Drawing.Point(182, 3);
            this.Btn_Addr22Write.Name = "Btn_Addr22Write";
            this.Btn_Addr22Write.Size = new System.Drawing.Size(173, 77);
            this.Btn_Addr22Write.TabIndex = 4;
            this.Btn_Addr22Write.Text = "Tlak meranie 1 (22)";
            this.Btn_Addr22Write.UseVisualStyleBackColor = true;
            this.Btn_Addr22Write.Click += new System.EventHandler(this.Btn_Addr22Write_Click);
            // 
            // Btn_Addr20Write
            // 
            this.Btn_Addr20Write.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Addr20Write.Location = new System.Drawing.Point(3, 3);
            this.Btn_Addr20Write.Name = "Btn_Addr20Write";
            this.Btn_Addr20Write.Size = new System.Drawing.Size(173, 77);
            this.Btn_Addr20Write.TabIndex = 3;
            this.Btn_Addr20Write.Text = "Tlak vstup (20)";
            this.Btn_Addr20Write.UseVisualStyleBackColor = true;
            this.Btn_Addr20Write.Click += new System.EventHandler(this.Btn_Addr20Write_Click);
            // 
            // MeretSensor_ConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Config);
            this.Controls.Add(this.Tls_Config);
            this.Name = "MeretSensor_ConfigControl";
            this.Size = new System.Drawing.Size(730, 461);
            this.Tls_Config.ResumeLayout(false);
            this.Tls_Config.PerformLayout();
            this.Grb_Addr.ResumeLayout(false);
            this.Grb_Addr.PerformLayout();
            this.Tlp_PresetBaWit.ResumeLayout(false);
            this.Tlp_Config.ResumeLayout(false);
            this.Grb_BaWiT4.ResumeLayout(false);
            this.Grb_UKI4.ResumeLayout(false);
            this.Tlp_PresetUki.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Predefined .................................................
        }
    }
