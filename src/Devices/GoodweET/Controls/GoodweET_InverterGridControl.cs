/*
 * Shows one device's inverter grid readings and daily energy counters in a WinForms panel of
 * gauges, text fields and status labels. Assigning the GoodweET property subscribes the control to
 * the device's inverter grid and work energy events. Each handler first moves itself to the UI
 * thread, then copies the received values into the controls. The Refresh button asks the device
 * for a fresh inverter grid read. Dispose assigns null to the property, which detaches both
 * handlers. Both handlers write the same update time label, so it shows whichever group arrived
 * last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.GoodweET.Controls
{
    public class GoodweET_InverterGridControl : BaseUserControl,
            IGoodweETControls
    {
        // MARK: Properties - Public
        //
        GoodweET_Device _GoodweET;
        /// <summary>
        /// The device whose events feed this control. Tsb_Refresh_Click also calls it through this
        /// property.
        /// </summary>
        public GoodweET_Device GoodweET
        {
            get
            {
                return _GoodweET;
            }

            set
            {
                // Handlers are attached only when a different device is assigned, so assigning the
                // same device again does not subscribe twice. Handlers of the previous device are
                // detached first, so assigning null leaves no device attached.
                if (value != _GoodweET)
                {
                    if (_GoodweET != null)
                    {
                        _GoodweET.Event_Data_InverterGrid -= Handler_Data_InverterGrid;
                        _GoodweET.Event_Data_WorkEnergy -= Handler_Data_WorkEnergy;
                    }
                    _GoodweET = value;
                    if (value != null)
                    {
                        value.Event_Data_InverterGrid += Handler_Data_InverterGrid;
                        value.Event_Data_WorkEnergy += Handler_Data_WorkEnergy;
                    }
                }
            }
        }

        // MARK: Constructor
        //
        public GoodweET_InverterGridControl()
        {
            // This must run before a device is assigned, because both handlers write into the
            // controls it creates.
            InitializeComponent();
        }

        // MARK: Methodes - Interface
        //
        public override bool Buttons {
            get
            {
                return base.Buttons;
            }
            // Keeps the refresh button's enabled state in step with the base flag, so turning
            // buttons off also blocks forced reads.
            set
            {
                base.Buttons = value;
                Tsb_Refresh.Enabled = value;
            }
        }

        // MARK: Methodes - Private
        //
        private void Handler_Data_InverterGrid(
            Devices.GoodweET.Data.GoodweETData_InverterGrid InverterGrid)
        {
            // Device events may be raised on another thread. In that case the handler queues
            // itself on the UI thread with the same data and returns without waiting. Only the
            // else branch touches controls.
            if (InvokeRequired) BeginInvoke(
                new Data.Delegate_GoodweETData_InverterGrid(
                    Handler_Data_InverterGrid), InverterGrid);
            else
            {
                // Each three-phase gauge takes its R, S and T values cast to float. Its Value3Type
                // from InitializeComponent picks the combined reading: Average for voltage,
                // current and frequency, and Sum for power.
                Dvg_Inv_Voltage.ValueR = (float)InverterGrid.R_Voltage;
                Dvg_Inv_Voltage.ValueS = (float)InverterGrid.S_Voltage;
                Dvg_Inv_Voltage.ValueT = (float)InverterGrid.T_Voltage;

                Dvg_Inv_Current.ValueR = (float)InverterGrid.R_Current;
                Dvg_Inv_Current.ValueS = (float)InverterGrid.S_Current;
                Dvg_Inv_Current.ValueT = (float)InverterGrid.T_Current;

                Dvg_Inv_Power.ValueR = (float)InverterGrid.R_Power;
                Dvg_Inv_Power.ValueS = (float)InverterGrid.S_Power;
                Dvg_Inv_Power.ValueT = (float)InverterGrid.T_Power;

                Dvg_Inv_Frequency.ValueR = (float)InverterGrid.R_Frequency;
                Dvg_Inv_Frequency.ValueS = (float)InverterGrid.S_Frequency;
                Dvg_Inv_Frequency.ValueT = (float)InverterGrid.T_Frequency;

                // Grid mode is shown as the ToString text of its value.
                Dvst_GridMode.ValueStr = InverterGrid.GridMode.ToString();

                Dvg_Inv_PowerActive.Value = (float)InverterGrid.AC_ActivePower;
                Dvg_Inv_PowerReactive.Value = (float)InverterGrid.AC_ReactivePower;
                Dvg_Inv_PowerApparent.Value = (float)InverterGrid.AC_ApparentPower;

                // Group - State
                //
                Tssl_UpdateDT.Text = string.Format("{0:yyyy-MM-dd HH:mm:ss}",
                    InverterGrid.GroupReadDT);

                // The status text follows the pattern "{state} (@{interval}) {stat}". The interval
                // is formatted by TimeSpan2String.
                Tssl_InvGridGroupState.Image = InverterGrid.StateImage;
                Tssl_InvGridGroupState.Text = string.Format("{0} (@{1}) {2}",
                    InverterGrid.GroupState,
                    MiscLib.Calendars.NSF2K.TimeSpan2String(InverterGrid.GroupReadInterval),
                    InverterGrid.Stat);
            }
        }

        private void Handler_Data_WorkEnergy(
            Devices.GoodweET.Data.GoodweETData_WorkEnergy Energy)
        {
            if (InvokeRequired) BeginInvoke(
                new Data.Delegate_GoodweETData_WorkEnergy(
                    Handler_Data_WorkEnergy), Energy);
            else
            {
                // Runs on the UI thread by the same BeginInvoke pattern as the inverter grid
                // handler.
                Dvst_WorkMode.ValueStr = Energy.WorkMode.ToString();
                Dvst_OperationMode.ValueStr = Energy.OperationMode.ToString();

                Dvst_ErrorMessage.ValueStr = Energy.ErrorMessage_ToString();
                // The error look is tied to a nonzero ErrorMessage code, so a later zero code
                // clears it again.
                Dvst_ErrorMessage.Error = Energy.ErrorMessage != 0;

                // Each counter gets both its value and the group read time, which its DateTime
                // state view displays.
                Dvc_INV_BuyDay.Value = Energy.INV_EnergyBuyDay;
                Dvc_INV_BuyDay.ValueDateTime = Energy.GroupReadDT;

                Dvc_INV_SellDay.Value = Energy.INV_EnergySellDay;
                Dvc_INV_SellDay.ValueDateTime = Energy.GroupReadDT;

                Dvc_INV_LoadDay.Value = Energy.INV_EnergyLoadDay;
                Dvc_INV_LoadDay.ValueDateTime = Energy.GroupReadDT;


                // Groupread - State
                //
                Tssl_UpdateDT.Text = string.Format("{0:yyyy-MM-dd HH:mm:ss}",
                    Energy.GroupReadDT);

                // Same "{state} (@{interval}) {stat}" pattern as the inverter grid label, but on
                // the energy group's own label.
                Tssl_EnergyGroupState.Image = Energy.StateImage;
                Tssl_EnergyGroupState.Text = string.Format("{0} (@{1}) {2}",
                    Energy.GroupState,
                    MiscLib.Calendars.NSF2K.TimeSpan2String(Energy.GroupReadInterval),
                    Energy.Stat);
            }
        }

        /// <summary>
        /// Only the inverter grid group is read here. The energy counters change only when the
        /// device raises its work energy event.
        /// </summary>
        private void Tsb_Refresh_Click(object sender, EventArgs e)
        {
            // Force Read
            //
            GoodweET.InverterGrid_Read();
        }

        private void Dvc_INV_SellDay_Click(object sender, EventArgs e)
        {

        }

        // MARK: Designer
        //
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Assigning null goes through the property setter, which unsubscribes both handlers. After
        /// that the device no longer calls into a disposed control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                GoodweET = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 3x3 table: the per-phase gauges in the top row and at the left of the middle
        /// row, the inverter and energy group boxes in the middle row, and the active, reactive and
        /// apparent power gauges in the bottom row. The tool strip is above it and the status strip
        /// below. Layout stays suspended until every child has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodweET_InverterGridControl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tlp_InverterGrid = new System.Windows.Forms.TableLayoutPanel();
            this.Dvg_Inv_PowerApparent = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Inv_PowerReactive = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Inv_PowerActive = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Inv_Voltage = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Inv_Current = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Inv_Frequency = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Inv_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Grb_Inverter = new System.Windows.Forms.GroupBox();
            this.Dvst_OperationMode = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Dvst_ErrorMessage = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Dvst_GridMode = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Dvst_WorkMode = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            this.Grb_Energy = new System.Windows.Forms.GroupBox();
            this.Tlp_Energy = new System.Windows.Forms.TableLayoutPanel();
            this.Dvc_INV_LoadDay = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            this.Dvc_INV_BuyDay = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            this.Dvc_INV_SellDay = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            this.statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_InvGridGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_InvGrid = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tss_InvGrid = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_Energy = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_EnergyGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.Tlp_InverterGrid.SuspendLayout();
            this.Grb_Inverter.SuspendLayout();
            this.Grb_Energy.SuspendLayout();
            this.Tlp_Energy.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Refresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(814, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Tsb_Refresh
            // 
            this.Tsb_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Refresh.Image")));
            this.Tsb_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Refresh.Name = "Tsb_Refresh";
            this.Tsb_Refresh.Size = new System.Drawing.Size(66, 22);
            this.Tsb_Refresh.Text = "Refresh";
            this.Tsb_Refresh.Click += new System.EventHandler(this.Tsb_Refresh_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.statusStripSeparator1,
            this.Tssl_InvGrid,
            this.Tssl_InvGridGroupState,
            this.Tss_InvGrid,
            this.Tssl_Energy,
            this.Tssl_EnergyGroupState});
            this.statusStrip1.Location = new System.Drawing.Point(0, 515);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(814, 23);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 18);
            this.Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // Tlp_InverterGrid
            // 
            this.Tlp_InverterGrid.ColumnCount = 3;
            this.Tlp_InverterGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_InverterGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_InverterGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_InverterGrid.Controls.Add(this.Dvg_Inv_PowerApparent, 2, 2);
            this.Tlp_InverterGrid.Controls.Add(this.Dvg_Inv_PowerReactive, 1, 2);
            this.Tlp_InverterGrid.Controls.Add(this.Dvg_Inv_PowerActive, 0, 2);
            this.Tlp_InverterGrid.Controls.Add(this.Dvg_Inv_Voltage, 0, 0);
            this.Tlp_InverterGrid.Controls.Add(this.Dvg_Inv_Current, 1, 0);
            this.Tlp_InverterGrid.Controls.Add(this.Dvg_Inv_Frequency, 0, 1);
            this.Tlp_InverterGrid.Controls.Add(this.Dvg_Inv_Power, 2, 0);
            this.Tlp_InverterGrid.Controls.Add(this.Grb_Inverter, 1, 1);
            this.Tlp_InverterGrid.Controls.Add(this.Grb_Energy, 2, 1);
            this.Tlp_InverterGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_InverterGrid.Location = new System.Drawing.Point(0, 25);
            this.Tlp_InverterGrid.Name = "Tlp_InverterGrid";
            this.Tlp_InverterGrid.RowCount = 3;
            this.Tlp_InverterGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.7551F));
            this.Tlp_InverterGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.7551F));
            this.Tlp_InverterGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.4898F));
            this.Tlp_InverterGrid.Size = new System.Drawing.Size(814, 490);
            this.Tlp_InverterGrid.TabIndex = 2;
            // 
            // Dvg_Inv_PowerApparent
            // 
            this.Dvg_Inv_PowerApparent.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Inv_PowerApparent.BaseArcStart = 135;
            this.Dvg_Inv_PowerApparent.BaseArcSweep = 270;
            this.Dvg_Inv_PowerApparent.BaseArcWidth = 2;
            this.Dvg_Inv_PowerApparent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Inv_PowerApparent.Error = false;
            this.Dvg_Inv_PowerApparent.Location = new System.Drawing.Point(545, 373);
            this.Dvg_Inv_PowerApparent.Name = "Dvg_Inv_PowerApparent";
            this.Dvg_Inv_PowerApparent.Range_Idx = 0;
            this.Dvg_Inv_PowerApparent.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Inv_PowerApparent.RangeEnabled = false;
            this.Dvg_Inv_PowerApparent.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Inv_PowerApparent.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Inv_PowerApparent.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Inv_PowerApparent.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Inv_PowerApparent.RangeStartValue = -50F;
            this.Dvg_Inv_PowerApparent.RangeStopValue = -30F;
            this.Dvg_Inv_PowerApparent.ScaleExponent = 3;
            this.Dvg_Inv_PowerApparent.ScaleLinesMajorCount = 5;
            this.Dvg_Inv_PowerApparent.ScaleLinesMajorWidth = 2;
            this.Dvg_Inv_PowerApparent.ScaleMaxValue = 1000F;
            this.Dvg_Inv_PowerApparent.ScaleMinValue = 0F;
            this.Dvg_Inv_PowerApparent.Size = new System.Drawing.Size(266, 114);
            this.Dvg_Inv_PowerApparent.TabIndex = 19;
            this.Dvg_Inv_PowerApparent.Text = "Power Apparent";
            this.Dvg_Inv_PowerApparent.Unit = "VA";
            this.Dvg_Inv_PowerApparent.Value = 0F;
            this.Dvg_Inv_PowerApparent.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Inv_PowerApparent.ValueFontAutosize = true;
            this.Dvg_Inv_PowerApparent.ValueR = float.NaN;
            this.Dvg_Inv_PowerApparent.ValueS = float.NaN;
            this.Dvg_Inv_PowerApparent.ValueT = float.NaN;
            this.Dvg_Inv_PowerApparent.ValueView = true;
            // 
            // Dvg_Inv_PowerReactive
            // 
            this.Dvg_Inv_PowerReactive.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Inv_PowerReactive.BaseArcStart = 135;
            this.Dvg_Inv_PowerReactive.BaseArcSweep = 270;
            this.Dvg_Inv_PowerReactive.BaseArcWidth = 2;
            this.Dvg_Inv_PowerReactive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Inv_PowerReactive.Error = false;
            this.Dvg_Inv_PowerReactive.Location = new System.Drawing.Point(274, 373);
            this.Dvg_Inv_PowerReactive.Name = "Dvg_Inv_PowerReactive";
            this.Dvg_Inv_PowerReactive.Range_Idx = 0;
            this.Dvg_Inv_PowerReactive.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Inv_PowerReactive.RangeEnabled = false;
            this.Dvg_Inv_PowerReactive.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Inv_PowerReactive.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Inv_PowerReactive.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Inv_PowerReactive.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Inv_PowerReactive.RangeStartValue = -50F;
            this.Dvg_Inv_PowerReactive.RangeStopValue = -30F;
            this.Dvg_Inv_PowerReactive.ScaleExponent = 3;
            this.Dvg_Inv_PowerReactive.ScaleLinesMajorCount = 5;
            this.Dvg_Inv_PowerReactive.ScaleLinesMajorWidth = 2;
            this.Dvg_Inv_PowerReactive.ScaleMaxValue = 1000F;
            this.Dvg_Inv_PowerReactive.ScaleMinValue = 0F;
            this.Dvg_Inv_PowerReactive.Size = new System.Drawing.Size(265, 114);
            this.Dvg_Inv_PowerReactive.TabIndex = 18;
            this.Dvg_Inv_PowerReactive.Text = "Power Reactive";
            this.Dvg_Inv_PowerReactive.Unit = "VAr";
            this.Dvg_Inv_PowerReactive.Value = 0F;
            this.Dvg_Inv_PowerReactive.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Inv_PowerReactive.ValueFontAutosize = true;
            this.Dvg_Inv_PowerReactive.ValueR = float.NaN;
            this.Dvg_Inv_PowerReactive.ValueS = float.NaN;
            this.Dvg_Inv_PowerReactive.ValueT = float.NaN;
            this.Dvg_Inv_PowerReactive.ValueView = true;
            // 
            // Dvg_Inv_PowerActive
            // 
            this.Dvg_Inv_PowerActive.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Inv_PowerActive.BaseArcStart = 135;
            this.Dvg_Inv_PowerActive.BaseArcSweep = 270;
            this.Dvg_Inv_PowerActive.BaseArcWidth = 2;
            this.Dvg_Inv_PowerActive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Inv_PowerActive.Error = false;
            this.Dvg_Inv_PowerActive.Location = new System.Drawing.Point(3, 373);
            this.Dvg_Inv_PowerActive.Name = "Dvg_Inv_PowerActive";
            this.Dvg_Inv_PowerActive.Range_Idx = 0;
            this.Dvg_Inv_PowerActive.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Inv_PowerActive.RangeEnabled = false;
            this.Dvg_Inv_PowerActive.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Inv_PowerActive.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Inv_PowerActive.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Inv_PowerActive.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Inv_PowerActive.RangeStartValue = -50F;
            this.Dvg_Inv_PowerActive.RangeStopValue = -30F;
            this.Dvg_Inv_PowerActive.ScaleExponent = 3;
            this.Dvg_Inv_PowerActive.ScaleLinesMajorCount = 5;
            this.Dvg_Inv_PowerActive.ScaleLinesMajorWidth = 2;
            this.Dvg_Inv_PowerActive.ScaleMaxValue = 2000F;
            this.Dvg_Inv_PowerActive.ScaleMinValue = -500F;
            this.Dvg_Inv_PowerActive.Size = new System.Drawing.Size(265, 114);
            this.Dvg_Inv_PowerActive.TabIndex = 17;
            this.Dvg_Inv_PowerActive.Text = "Power Active";
            this.Dvg_Inv_PowerActive.Unit = "W";
            this.Dvg_Inv_PowerActive.Value = 0F;
            this.Dvg_Inv_PowerActive.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Inv_PowerActive.ValueFontAutosize = true;
            this.Dvg_Inv_PowerActive.ValueR = float.NaN;
            this.Dvg_Inv_PowerActive.ValueS = float.NaN;
            this.Dvg_Inv_PowerActive.ValueT = float.NaN;
            this.Dvg_Inv_PowerActive.ValueView = true;
            // 
            // Dvg_Inv_Voltage
            // 
            this.Dvg_Inv_Voltage.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Inv_Voltage.BaseArcStart = 135;
            this.Dvg_Inv_Voltage.BaseArcSweep = 270;
            this.Dvg_Inv_Voltage.BaseArcWidth = 2;
            this.Dvg_Inv_Voltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Inv_Voltage.Error = false;
            this.Dvg_Inv_Voltage.Location = new System.Drawing.Point(3, 3);
            this.Dvg_Inv_Voltage.Name = "Dvg_Inv_Voltage";
            this.Dvg_Inv_Voltage.Range_Idx = 2;
            this.Dvg_Inv_Voltage.RangeColor = System.Drawing.Color.Lime;
            this.Dvg_Inv_Voltage.RangeEnabled = true;
            this.Dvg_Inv_Voltage.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Lime,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Inv_Voltage.RangesEnabled = new bool[] {
        false,
        false,
        true,
        false,
        false};
            this.Dvg_Inv_Voltage.RangesStartValue = new float[] {
        -50F,
        -30F,
        210F,
        10F,
        30F};
            this.Dvg_Inv_Voltage.RangesStopValue = new float[] {
        -30F,
        -10F,
        253F,
        30F,
        50F};
            this.Dvg_Inv_Voltage.RangeStartValue = 210F;
            this.Dvg_Inv_Voltage.RangeStopValue = 253F;
            this.Dvg_Inv_Voltage.ScaleLinesMajorCount = 5;
            this.Dvg_Inv_Voltage.ScaleLinesMajorWidth = 2;
            this.Dvg_Inv_Voltage.ScaleMaxValue = 260F;
            this.Dvg_Inv_Voltage.ScaleMinValue = 0F;
            this.Dvg_Inv_Voltage.Size = new System.Drawing.Size(265, 179);
            this.Dvg_Inv_Voltage.TabIndex = 3;
            this.Dvg_Inv_Voltage.Text = "Voltage";
            this.Dvg_Inv_Voltage.Unit = "V";
            this.Dvg_Inv_Voltage.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.Average;
            this.Dvg_Inv_Voltage.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Inv_Voltage.ValueFontAutosize = true;
            this.Dvg_Inv_Voltage.ValueFormat = "0.0";
            this.Dvg_Inv_Voltage.ValueR = float.NaN;
            this.Dvg_Inv_Voltage.ValueS = float.NaN;
            this.Dvg_Inv_Voltage.ValueT = float.NaN;
            this.Dvg_Inv_Voltage.ValueView = true;
            // 
            // Dvg_Inv_Current
            // 
            this.Dvg_Inv_Current.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Inv_Current.BaseArcStart = 135;
            this.Dvg_Inv_Current.BaseArcSweep = 270;
            this.Dvg_Inv_Current.BaseArcWidth = 2;
            this.Dvg_Inv_Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Inv_Current.Error = false;
            this.Dvg_Inv_Current.Location = new System.Drawing.Point(274, 3);
            this.Dvg_Inv_Current.Name = "Dvg_Inv_Current";
            this.Dvg_Inv_Current.Range_Idx = 0;
            this.Dvg_Inv_Current.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Inv_Current.RangeEnabled = false;
            this.Dvg_Inv_Current.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Inv_Current.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Inv_Current.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Inv_Current.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Inv_Current.RangeStartValue = -50F;
            this.Dvg_Inv_Current.RangeStopValue = -30F;
            this.Dvg_Inv_Current.ScaleFormat = "0.0";
            this.Dvg_Inv_Current.ScaleLinesMajorCount = 5;
            this.Dvg_Inv_Current.ScaleLinesMajorWidth = 2;
            this.Dvg_Inv_Current.ScaleMaxValue = 9F;
            this.Dvg_Inv_Current.ScaleMinValue = 0F;
            this.Dvg_Inv_Current.Size = new System.Drawing.Size(265, 179);
            this.Dvg_Inv_Current.TabIndex = 7;
            this.Dvg_Inv_Current.Text = "Current";
            this.Dvg_Inv_Current.Unit = "A";
            this.Dvg_Inv_Current.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.Average;
            this.Dvg_Inv_Current.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Inv_Current.ValueFontAutosize = true;
            this.Dvg_Inv_Current.ValueFormat = "0.0";
            this.Dvg_Inv_Current.ValueR = float.NaN;
            this.Dvg_Inv_Current.ValueS = float.NaN;
            this.Dvg_Inv_Current.ValueT = float.NaN;
            this.Dvg_Inv_Current.ValueView = true;
            // 
            // Dvg_Inv_Frequency
            // 
            this.Dvg_Inv_Frequency.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Inv_Frequency.BaseArcStart = 135;
            this.Dvg_Inv_Frequency.BaseArcSweep = 270;
            this.Dvg_Inv_Frequency.BaseArcWidth = 2;
            this.Dvg_Inv_Frequency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Inv_Frequency.Error = false;
            this.Dvg_Inv_Frequency.Location = new System.Drawing.Point(3, 188);
            this.Dvg_Inv_Frequency.Name = "Dvg_Inv_Frequency";
            this.Dvg_Inv_Frequency.Range_Idx = 0;
            this.Dvg_Inv_Frequency.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Inv_Frequency.RangeEnabled = false;
            this.Dvg_Inv_Frequency.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Inv_Frequency.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Inv_Frequency.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Inv_Frequency.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Inv_Frequency.RangeStartValue = -50F;
            this.Dvg_Inv_Frequency.RangeStopValue = -30F;
            this.Dvg_Inv_Frequency.ScaleLinesMajorCount = 5;
            this.Dvg_Inv_Frequency.ScaleLinesMajorWidth = 2;
            this.Dvg_Inv_Frequency.ScaleMaxValue = 51F;
            this.Dvg_Inv_Frequency.ScaleMinValue = 49F;
            this.Dvg_Inv_Frequency.Size = new System.Drawing.Size(265, 179);
            this.Dvg_Inv_Frequency.TabIndex = 10;
            this.Dvg_Inv_Frequency.Text = "R Frequency";
            this.Dvg_Inv_Frequency.Unit = "Hz";
            this.Dvg_Inv_Frequency.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.Average;
            this.Dvg_Inv_Frequency.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Inv_Frequency.ValueFontAutosize = true;
            this.Dvg_Inv_Frequency.ValueFormat = "0.00";
            this.Dvg_Inv_Frequency.ValueR = float.NaN;
            this.Dvg_Inv_Frequency.ValueS = float.NaN;
            this.Dvg_Inv_Frequency.ValueT = float.NaN;
            this.Dvg_Inv_Frequency.ValueView = true;
            // 
            // Dvg_Inv_Power
            // 
            this.Dvg_Inv_Power.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Inv_Power.BaseArcStart = 135;
            this.Dvg_Inv_Power.BaseArcSweep = 270;
            this.Dvg_Inv_Power.BaseArcWidth = 2;
            this.Dvg_Inv_Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Inv_Power.Error = false;
            this.Dvg_Inv_Power.Location = new System.Drawing.Point(545, 3);
            this.Dvg_Inv_Power.Name = "Dvg_Inv_Power";
            this.Dvg_Inv_Power.Range_Idx = 0;
            this.Dvg_Inv_Power.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Inv_Power.RangeEnabled = false;
            this.Dvg_Inv_Power.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Inv_Power.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Inv_Power.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Inv_Power.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Inv_Power.RangeStartValue = -50F;
            this.Dvg_Inv_Power.RangeStopValue = -30F;
            this.Dvg_Inv_Power.ScaleExponent = 3;
            this.Dvg_Inv_Power.ScaleFormat = "0.0";
            this.Dvg_Inv_Power.ScaleLinesMajorCount = 5;
            this.Dvg_Inv_Power.ScaleLinesMajorWidth = 2;
            this.Dvg_Inv_Power.ScaleMaxValue = 2000F;
            this.Dvg_Inv_Power.ScaleMinValue = 0F;
            this.Dvg_Inv_Power.Size = new System.Drawing.Size(266, 179);
            this.Dvg_Inv_Power.TabIndex = 13;
            this.Dvg_Inv_Power.Text = "Power";
            this.Dvg_Inv_Power.Unit = "W";
            this.Dvg_Inv_Power.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.Sum;
            this.Dvg_Inv_Power.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Inv_Power.ValueFontAutosize = true;
            this.Dvg_Inv_Power.ValueR = float.NaN;
            this.Dvg_Inv_Power.ValueS = float.NaN;
            this.Dvg_Inv_Power.ValueT = float.NaN;
            this.Dvg_Inv_Power.ValueView = true;
            // 
            // Grb_Inverter
            // 
            this.Grb_Inverter.Controls.Add(this.Dvst_OperationMode);
            this.Grb_Inverter.Controls.Add(this.Dvst_ErrorMessage);
            this.Grb_Inverter.Controls.Add(this.Dvst_GridMode);
            this.Grb_Inverter.Controls.Add(this.Dvst_WorkMode);
            this.Grb_Inverter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Inverter.Location = new System.Drawing.Point(274, 188);
            this.Grb_Inverter.Name = "Grb_Inverter";
            this.Grb_Inverter.Size = new System.Drawing.Size(265, 179);
            this.Grb_Inverter.TabIndex = 16;
            this.Grb_Inverter.TabStop = false;
            this.Grb_Inverter.Text = "Inverter";
            // 
            // Dvst_OperationMode
            // 
            this.Dvst_OperationMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvst_OperationMode.Location = new System.Drawing.Point(6, 71);
            this.Dvst_OperationMode.Name = "Dvst_OperationMode";
            this.Dvst_OperationMode.Size = new System.Drawing.Size(253, 20);
            this.Dvst_OperationMode.TabIndex = 19;
            this.Dvst_OperationMode.Text = "OperationMode";
            this.Dvst_OperationMode.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_OperationMode.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_OperationMode.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.NameValue;
            // 
            // Dvst_ErrorMessage
            // 
            this.Dvst_ErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvst_ErrorMessage.Location = new System.Drawing.Point(6, 97);
            this.Dvst_ErrorMessage.Name = "Dvst_ErrorMessage";
            this.Dvst_ErrorMessage.Size = new System.Drawing.Size(253, 20);
            this.Dvst_ErrorMessage.TabIndex = 18;
            this.Dvst_ErrorMessage.Text = "ErrorMessage";
            this.Dvst_ErrorMessage.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_ErrorMessage.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_ErrorMessage.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.NameValue;
            // 
            // Dvst_GridMode
            // 
            this.Dvst_GridMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvst_GridMode.Location = new System.Drawing.Point(6, 19);
            this.Dvst_GridMode.Name = "Dvst_GridMode";
            this.Dvst_GridMode.Size = new System.Drawing.Size(253, 20);
            this.Dvst_GridMode.TabIndex = 17;
            this.Dvst_GridMode.Text = "GridMode";
            this.Dvst_GridMode.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_GridMode.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_GridMode.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.NameValue;
            // 
            // Dvst_WorkMode
            // 
            this.Dvst_WorkMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvst_WorkMode.Location = new System.Drawing.Point(6, 45);
            this.Dvst_WorkMode.Name = "Dvst_WorkMode";
            this.Dvst_WorkMode.Size = new System.Drawing.Size(253, 20);
            this.Dvst_WorkMode.TabIndex = 16;
            this.Dvst_WorkMode.Text = "WorkMode";
            this.Dvst_WorkMode.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvst_WorkMode.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvst_WorkMode.ViewType = MiscLib.DataValue.Controls.DataValueSmallTextControl.ViewTypes.NameValue;
            // 
            // Grb_Energy
            // 
            this.Grb_Energy.Controls.Add(this.Tlp_Energy);
            this.Grb_Energy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Energy.Location = new System.Drawing.Point(545, 188);
            this.Grb_Energy.Name = "Grb_Energy";
            this.Grb_Energy.Size = new System.Drawing.Size(266, 179);
            this.Grb_Energy.TabIndex = 20;
            this.Grb_Energy.TabStop = false;
            this.Grb_Energy.Text = "Energy";
            // 
            // Tlp_Energy
            // 
            this.Tlp_Energy.ColumnCount = 1;
            this.Tlp_Energy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Energy.Controls.Add(this.Dvc_INV_LoadDay, 0, 2);
            this.Tlp_Energy.Controls.Add(this.Dvc_INV_BuyDay, 0, 0);
            this.Tlp_Energy.Controls.Add(this.Dvc_INV_SellDay, 0, 1);
            this.Tlp_Energy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Energy.Location = new System.Drawing.Point(3, 16);
            this.Tlp_Energy.Name = "Tlp_Energy";
            this.Tlp_Energy.RowCount = 3;
            this.Tlp_Energy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Energy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Energy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Energy.Size = new System.Drawing.Size(260, 160);
            this.Tlp_Energy.TabIndex = 10;
            // 
            // Dvc_INV_LoadDay
            // 
            this.Dvc_INV_LoadDay.DateTimeStateView = MiscLib.DataValue.Controls.DataValueCounter2Control.DateTimeStateViews.DateTime;
            this.Dvc_INV_LoadDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvc_INV_LoadDay.Location = new System.Drawing.Point(3, 109);
            this.Dvc_INV_LoadDay.Name = "Dvc_INV_LoadDay";
            this.Dvc_INV_LoadDay.Size = new System.Drawing.Size(254, 48);
            this.Dvc_INV_LoadDay.TabIndex = 11;
            this.Dvc_INV_LoadDay.Text = "Day Load";
            this.Dvc_INV_LoadDay.Unit = "kWh";
            this.Dvc_INV_LoadDay.Value = 0D;
            this.Dvc_INV_LoadDay.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvc_INV_BuyDay
            // 
            this.Dvc_INV_BuyDay.DateTimeStateView = MiscLib.DataValue.Controls.DataValueCounter2Control.DateTimeStateViews.DateTime;
            this.Dvc_INV_BuyDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvc_INV_BuyDay.Location = new System.Drawing.Point(3, 3);
            this.Dvc_INV_BuyDay.Name = "Dvc_INV_BuyDay";
            this.Dvc_INV_BuyDay.Size = new System.Drawing.Size(254, 47);
            this.Dvc_INV_BuyDay.TabIndex = 10;
            this.Dvc_INV_BuyDay.Text = "Day Buy";
            this.Dvc_INV_BuyDay.Unit = "kWh";
            this.Dvc_INV_BuyDay.Value = 0D;
            this.Dvc_INV_BuyDay.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvc_INV_SellDay
            // 
            this.Dvc_INV_SellDay.DateTimeStateView = MiscLib.DataValue.Controls.DataValueCounter2Control.DateTimeStateViews.DateTime;
            this.Dvc_INV_SellDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvc_INV_SellDay.Location = new System.Drawing.Point(3, 56);
            this.Dvc_INV_SellDay.Name = "Dvc_INV_SellDay";
            this.Dvc_INV_SellDay.Size = new System.Drawing.Size(254, 47);
            this.Dvc_INV_SellDay.TabIndex = 9;
            this.Dvc_INV_SellDay.Text = "Day Sell";
            this.Dvc_INV_SellDay.Unit = "kWh";
            this.Dvc_INV_SellDay.Value = 0D;
            this.Dvc_INV_SellDay.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvc_INV_SellDay.Click += new System.EventHandler(this.Dvc_INV_SellDay_Click);
            // 
            // statusStripSeparator1
            // 
            this.statusStripSeparator1.Name = "statusStripSeparator1";
            this.statusStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_InvGridGroupState
            // 
            this.Tssl_InvGridGroupState.Name = "Tssl_InvGridGroupState";
            this.Tssl_InvGridGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_InvGridGroupState.Text = "State";
            // 
            // Tssl_InvGrid
            // 
            this.Tssl_InvGrid.Name = "Tssl_InvGrid";
            this.Tssl_InvGrid.Size = new System.Drawing.Size(45, 18);
            this.Tssl_InvGrid.Text = "InvGrid";
            // 
            // Tss_InvGrid
            // 
            this.Tss_InvGrid.Name = "Tss_InvGrid";
            this.Tss_InvGrid.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_Energy
            // 
            this.Tssl_Energy.Name = "Tssl_Energy";
            this.Tssl_Energy.Size = new System.Drawing.Size(43, 18);
            this.Tssl_Energy.Text = "Energy";
            // 
            // Tssl_EnergyGroupState
            // 
            this.Tssl_EnergyGroupState.Name = "Tssl_EnergyGroupState";
            this.Tssl_EnergyGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_EnergyGroupState.Text = "State";
            // 
            // GoodweET_InverterGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_InverterGrid);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "GoodweET_InverterGridControl";
            this.Size = new System.Drawing.Size(814, 538);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Tlp_InverterGrid.ResumeLayout(false);
            this.Grb_Inverter.ResumeLayout(false);
            this.Grb_Energy.ResumeLayout(false);
            this.Tlp_Energy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Control fields are created by InitializeComponent, and the data handlers expect them to
        /// exist.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TableLayoutPanel Tlp_InverterGrid;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Inv_Voltage;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Inv_Current;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Inv_Frequency;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Inv_Power;
        private System.Windows.Forms.GroupBox Grb_Inverter;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Inv_PowerActive;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Inv_PowerReactive;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Inv_PowerApparent;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private System.Windows.Forms.ToolStripButton Tsb_Refresh;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_GridMode;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_WorkMode;
        private System.Windows.Forms.GroupBox Grb_Energy;
        private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_INV_SellDay;
        private System.Windows.Forms.TableLayoutPanel Tlp_Energy;
        private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_INV_BuyDay;
        private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_INV_LoadDay;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_ErrorMessage;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_OperationMode;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_InvGridGroupState;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_InvGrid;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_InvGrid;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Energy;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_EnergyGroupState;
    }
}
