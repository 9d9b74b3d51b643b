/*
 * Shows live readings from a GoodweET_Device for two PV inputs: gauges for power, voltage and
 * current, mode text fields, a chart of power and current, and day and total energy counters.
 * Assigning the GoodweET property subscribes two handlers to the device's panel and work-energy
 * events. Each handler moves itself onto the UI thread, then writes the gauges, chart, counters
 * and status strip. The Refresh button requests a panel read, and Dispose clears the property so
 * the handlers are detached.
 */
using CommunicLib.Devices.GoodweET.Data;
using MiscLib.Calendars;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.GoodweET.Controls
{
    public class GoodweET_PanelsControl : BaseUserControl, IGoodweETControls
    {
        public GoodweET_Device
            GoodweET
        {
            get => _GoodweET;
            set
            {
                // The old device is detached before the new one is attached, so this control keeps
                // at most one subscription per handler. Assigning null only detaches.
                if (value != _GoodweET)
                {
                    if (_GoodweET != null)
                    {
                        _GoodweET.Event_Data_Panels -= Handler_Data_Panels;
                        _GoodweET.Event_Data_WorkEnergy -= Handler_Data_Energy;
                    }
                    _GoodweET = value;
                    if (value != null)
                    {
                        value.Event_Data_Panels += Handler_Data_Panels;
                        value.Event_Data_WorkEnergy += Handler_Data_Energy;
                    }
                }
            }
        }
        private GoodweET_Device _GoodweET;

        /// <summary>
        /// Ties the Refresh button's enabled state to the base Buttons flag, so turning buttons off
        /// also blocks manual reads.
        /// </summary>
        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                Tsb_Refresh.Enabled = value;
            }
        }

        private void Handler_Data_Panels(

            GoodweETData_Panels Panels)
        {
            // Device events may be raised off the UI thread. BeginInvoke queues the same call on
            // the UI thread and returns at once, so the real update happens on that second pass.
            if (InvokeRequired)
            { BeginInvoke(new Delegate_GoodweET_Data_Panels(Handler_Data_Panels), new object[] { Panels }); return; }

            // The constructor disables every gauge, so each one stays inactive until its first
            // panel reading arrives.
            Dvg_PV1_Power.Enabled = true;
            Dvg_PV1_Power.Value = (float)Panels.PV1_Power;
            // Powers go into chart slot 0 and currents into slot 1, each stamped with the group
            // read time. Voltages are shown on gauges only and are not charted.
            Dcc_Panels.DataInsert("PV1 Power", "W", Color.Yellow, 0, Panels.GroupReadDT, Panels.PV1_Power);

            Dvg_PV1_Voltage.Enabled = true;
            Dvg_PV1_Voltage.Value = (float)Panels.PV1_Voltage;

            Dvg_PV1_Current.Enabled = true;
            Dvg_PV1_Current.Value = (float)Panels.PV1_Current;
            Dcc_Panels.DataInsert("PV1 Current", "A", Color.Red, 1, Panels.GroupReadDT, Panels.PV1_Current);

            Dvst_PV1_Mode.ValueStr = Panels.PV1_Mode.ToString();

            Dvg_PV2_Power.Enabled = true;
            Dvg_PV2_Power.Value = (float)Panels.PV2_Power;
            Dcc_Panels.DataInsert("PV2 Power", "W", Color.GreenYellow, 0, Panels.GroupReadDT, Panels.PV2_Power);

            Dvg_PV2_Voltage.Enabled = true;
            Dvg_PV2_Voltage.Value = (float)Panels.PV2_Voltage;

            Dvg_PV2_Current.Enabled = true;
            Dvg_PV2_Current.Value = (float)Panels.PV2_Current;
            Dcc_Panels.DataInsert("PV2 Current", "A", Color.DarkRed, 1, Panels.GroupReadDT, Panels.PV2_Current);

            Dvst_PV2_Mode.ValueStr = Panels.PV2_Mode.ToString();

            // Both handlers write this label, so it shows the time of whichever group reported
            // last.
            Tssl_UpdateDT.Text = String.Format("{0:yyyy-MM-dd HH:mm:ss}", Panels.GroupReadDT);
            Tssl_PanelsGroupState.Image = Panels.StateImage;
            // Produces text like "State (@interval) Stat", with the read interval formatted by
            // NSF2K.TimeSpan2String.
            Tssl_PanelsGroupState.Text = String.Format("{0} (@{1}) {2}", Panels.GroupState, NSF2K.TimeSpan2String(Panels.GroupReadInterval), Panels.Stat);
        }

        private void Handler_Data_Energy(

             GoodweETData_WorkEnergy Energy)
        {
            if (InvokeRequired)
            { BeginInvoke(new Delegate_GoodweETData_WorkEnergy(Handler_Data_Energy), new object[] { Energy }); return; }

            // Each counter gets both its value and the read timestamp; nothing here checks that
            // the total is at least the day value.
            Dvc_PV_EnergyDay.Value = Energy.PV_EnergyDay;
            Dvc_PV_EnergyDay.ValueDateTime = Energy.GroupReadDT;

            Dvc_PV_EnergyTotal.Value = Energy.PV_EnergyTotal;
            Dvc_PV_EnergyTotal.ValueDateTime = Energy.GroupReadDT;

            Tssl_UpdateDT.Text = String.Format("{0:yyyy-MM-dd HH:mm:ss}", Energy.GroupReadDT);
            Tssl_EnergyGroupState.Image = Energy.StateImage;
            Tssl_EnergyGroupState.Text = String.Format("{0} (@{1}) {2}", Energy.GroupState, NSF2K.TimeSpan2String(Energy.GroupReadInterval), Energy.Stat);
        }

        public GoodweET_PanelsControl()
        {
            InitializeComponent();

            Dvg_PV1_Power.Enabled = false;
            Dvg_PV1_Voltage.Enabled = false;
            Dvg_PV1_Current.Enabled = false;
            Dvg_PV2_Power.Enabled = false;
            Dvg_PV2_Voltage.Enabled = false;
            Dvg_PV2_Current.Enabled = false;
        }

        /// <summary>
        /// Needs a device assigned first, because GoodweET is dereferenced without a null check.
        /// </summary>
        private void Tsb_Refresh_Click(object sender, EventArgs e)
        {
            GoodweET.Panels_Read();
        }

        protected override void Dispose(bool disposing)
        {
            // Setting the property to null runs the setter's unsubscribe, so the device stops
            // holding references to this control's handlers once it is disposed.
            if (disposing) { GoodweET = null; }
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 3-column, 7-row grid: row 1 holds the PV1 gauges, row 2 the PV1 mode, row 3
        /// the PV2 gauges, row 4 the PV2 mode, row 5 the chart across all columns, and row 6 the
        /// energy counters. The voltage and current gauges span two rows, and the chart keeps 30
        /// minutes of history.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodweET_PanelsControl));
            MainStrip = new System.Windows.Forms.ToolStrip();
            Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
            MainStatus = new System.Windows.Forms.StatusStrip();
            Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(components);
            Tssl_Panels = new System.Windows.Forms.ToolStripStatusLabel();
            Tssl_PanelsGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            Tss_Panels = new MiscLib.Components.StatusStripItems.StatusStripSeparator(components);
            Tssl_Energy = new System.Windows.Forms.ToolStripStatusLabel();
            Tssl_EnergyGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            Tlp_Panels = new System.Windows.Forms.TableLayoutPanel();
            Dvst_PV2_Mode = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            Dvst_PV1_Mode = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
            Dvg_PV2_Current = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            Dvg_PV2_Voltage = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            Dvg_PV2_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            Dvg_PV1_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            Dvg_PV1_Voltage = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            Dvg_PV1_Current = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            Dvc_PV_EnergyDay = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            Dvc_PV_EnergyTotal = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            Dcc_Panels = new MiscLib.DataChart.DataChartControl();
            MainStrip.SuspendLayout();
            MainStatus.SuspendLayout();
            Tlp_Panels.SuspendLayout();
            SuspendLayout();
            // 
            // MainStrip
            // 
            MainStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { Tsb_Refresh });
            MainStrip.Location = new Point(0, 0);
            MainStrip.Name = "MainStrip";
            MainStrip.Size = new Size(689, 25);
            MainStrip.TabIndex = 0;
            MainStrip.Text = "toolStrip1";
            // 
            // Tsb_Refresh
            // 
            Tsb_Refresh.Image = (Image)resources.GetObject("Tsb_Refresh.Image");
            Tsb_Refresh.ImageTransparentColor = Color.Magenta;
            Tsb_Refresh.Name = "Tsb_Refresh";
            Tsb_Refresh.Size = new Size(66, 22);
            Tsb_Refresh.Text = "Refresh";
            Tsb_Refresh.Click += Tsb_Refresh_Click;
            // 
            // MainStatus
            // 
            MainStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { Tssl_UpdateDT, statusStripSeparator1, Tssl_Panels, Tssl_PanelsGroupState, Tss_Panels, Tssl_Energy, Tssl_EnergyGroupState });
            MainStatus.Location = new Point(0, 533);
            MainStatus.Name = "MainStatus";
            MainStatus.Size = new Size(689, 23);
            MainStatus.TabIndex = 1;
            MainStatus.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            Tssl_UpdateDT.Image = (Image)resources.GetObject("Tssl_UpdateDT.Image");
            Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            Tssl_UpdateDT.Size = new Size(74, 18);
            Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // statusStripSeparator1
            // 
            statusStripSeparator1.Name = "statusStripSeparator1";
            statusStripSeparator1.Size = new Size(6, 23);
            // 
            // Tssl_Panels
            // 
            Tssl_Panels.Name = "Tssl_Panels";
            Tssl_Panels.Size = new Size(41, 18);
            Tssl_Panels.Text = "Panels";
            // 
            // Tssl_PanelsGroupState
            // 
            Tssl_PanelsGroupState.Name = "Tssl_PanelsGroupState";
            Tssl_PanelsGroupState.Size = new Size(33, 18);
            Tssl_PanelsGroupState.Text = "State";
            // 
            // Tss_Panels
            // 
            Tss_Panels.Name = "Tss_Panels";
            Tss_Panels.Size = new Size(6, 23);
            // 
            // Tssl_Energy
            // 
            Tssl_Energy.Name = "Tssl_Energy";
            Tssl_Energy.Size = new Size(43, 18);
            Tssl_Energy.Text = "Energy";
            // 
            // Tssl_EnergyGroupState
            // 
            Tssl_EnergyGroupState.Name = "Tssl_EnergyGroupState";
            Tssl_EnergyGroupState.Size = new Size(33, 18);
            Tssl_EnergyGroupState.Text = "State";
            // 
            // Tlp_Panels
            // 
            Tlp_Panels.ColumnCount = 3;
            Tlp_Panels.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            Tlp_Panels.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            Tlp_Panels.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            Tlp_Panels.Controls.Add(Dvst_PV2_Mode, 0, 4);
            Tlp_Panels.Controls.Add(Dvst_PV1_Mode, 0, 2);
            Tlp_Panels.Controls.Add(Dvg_PV2_Current, 2, 3);
            Tlp_Panels.Controls.Add(Dvg_PV2_Voltage, 1, 3);
            Tlp_Panels.Controls.Add(Dvg_PV2_Power, 0, 3);
            Tlp_Panels.Controls.Add(Dvg_PV1_Power, 0, 1);
            Tlp_Panels.Controls.Add(Dvg_PV1_Voltage, 1, 1);
            Tlp_Panels.Controls.Add(Dvg_PV1_Current, 2, 1);
            Tlp_Panels.Controls.Add(Dvc_PV_EnergyDay, 0, 6);
            Tlp_Panels.Controls.Add(Dvc_PV_EnergyTotal, 1, 6);
            Tlp_Panels.Controls.Add(Dcc_Panels, 0, 5);
            Tlp_Panels.Dock = DockStyle.Fill;
            Tlp_Panels.Location = new Point(0, 25);
            Tlp_Panels.Name = "Tlp_Panels";
            Tlp_Panels.RowCount = 7;
            Tlp_Panels.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            Tlp_Panels.RowStyles.Add(new RowStyle(SizeType.Percent, 27.77778F));
            Tlp_Panels.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            Tlp_Panels.RowStyles.Add(new RowStyle(SizeType.Percent, 27.77778F));
            Tlp_Panels.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            Tlp_Panels.RowStyles.Add(new RowStyle(SizeType.Percent, 44.44444F));
            Tlp_Panels.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            Tlp_Panels.Size = new Size(689, 508);
            Tlp_Panels.TabIndex = 2;
            // 
            // Dvst_PV2_Mode
            // 
            Dvst_PV2_Mode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Dvst_PV2_Mode.Location = new Point(3, 243);
            Dvst_PV2_Mode.Name = "Dvst_PV2_Mode";
            Dvst_PV2_Mode.Size = new Size(223, 14);
            Dvst_PV2_Mode.TabIndex = 17;
            Dvst_PV2_Mode.Text = "WorkMode";
            Dvst_PV2_Mode.ValueBackColor = SystemColors.Control;
            Dvst_PV2_Mode.ValueDateTime = new DateTime(0L);
            // 
            // Dvst_PV1_Mode
            // 
            Dvst_PV1_Mode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Dvst_PV1_Mode.Location = new Point(3, 118);
            Dvst_PV1_Mode.Name = "Dvst_PV1_Mode";
            Dvst_PV1_Mode.Size = new Size(223, 14);
            Dvst_PV1_Mode.TabIndex = 16;
            Dvst_PV1_Mode.Text = "WorkMode";
            Dvst_PV1_Mode.ValueBackColor = SystemColors.Control;
            Dvst_PV1_Mode.ValueDateTime = new DateTime(0L);
            // 
            // Dvg_PV2_Current
            // 
            Dvg_PV2_Current.BaseArcColor = Color.Black;
            Dvg_PV2_Current.BaseArcStart = 135;
            Dvg_PV2_Current.BaseArcSweep = 270;
            Dvg_PV2_Current.BaseArcWidth = 2;
            Dvg_PV2_Current.Dock = DockStyle.Fill;
            Dvg_PV2_Current.Error = false;
            Dvg_PV2_Current.Location = new Point(461, 138);
            Dvg_PV2_Current.Name = "Dvg_PV2_Current";
            Dvg_PV2_Current.Range_Idx = 0;
            Dvg_PV2_Current.RangeColor = Color.Red;
            Dvg_PV2_Current.RangeEnabled = false;
            Dvg_PV2_Current.RangesColor = new Color[]
    {
        Color.Red,
        Color.Orange,
        Color.Green,
        Color.Orange,
        Color.Red
    };
            Dvg_PV2_Current.RangesEnabled = new bool[]
    {
        false,
        false,
        false,
        false,
        false
    };
            Dvg_PV2_Current.RangesStartValue = new float[]
    {
        -50F,
        -30F,
        -10F,
        10F,
        30F
    };
            Dvg_PV2_Current.RangesStopValue = new float[]
    {
        -30F,
        -10F,
        10F,
        30F,
        50F
    };
            Dvg_PV2_Current.RangeStartValue = -50F;
            Dvg_PV2_Current.RangeStopValue = -30F;
            Tlp_Panels.SetRowSpan(Dvg_PV2_Current, 2);
            Dvg_PV2_Current.ScaleFormat = "0.0";
            Dvg_PV2_Current.ScaleLinesMajorCount = 5;
            Dvg_PV2_Current.ScaleLinesMajorWidth = 2;
            Dvg_PV2_Current.ScaleMaxValue = 8F;
            Dvg_PV2_Current.ScaleMinValue = 0F;
            Dvg_PV2_Current.Size = new Size(225, 119);
            Dvg_PV2_Current.TabIndex = 5;
            Dvg_PV2_Current.Text = "PV2 Current";
            Dvg_PV2_Current.Unit = "A";
            Dvg_PV2_Current.Value = 0F;
            Dvg_PV2_Current.ValueFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Dvg_PV2_Current.ValueFontAutosize = true;
            Dvg_PV2_Current.ValueFormat = "0.0";
            Dvg_PV2_Current.ValueR = float.NaN;
            Dvg_PV2_Current.ValueS = float.NaN;
            Dvg_PV2_Current.ValueT = float.NaN;
            Dvg_PV2_Current.ValueView = true;
            // 
            // Dvg_PV2_Voltage
            // 
            Dvg_PV2_Voltage.BaseArcColor = Color.Black;
            Dvg_PV2_Voltage.BaseArcStart = 135;
            Dvg_PV2_Voltage.BaseArcSweep = 270;
            Dvg_PV2_Voltage.BaseArcWidth = 2;
            Dvg_PV2_Voltage.Dock = DockStyle.Fill;
            Dvg_PV2_Voltage.Error = false;
            Dvg_PV2_Voltage.Location = new Point(232, 138);
            Dvg_PV2_Voltage.Name = "Dvg_PV2_Voltage";
            Dvg_PV2_Voltage.Range_Idx = 2;
            Dvg_PV2_Voltage.RangeColor = Color.Lime;
            Dvg_PV2_Voltage.RangeEnabled = true;
            Dvg_PV2_Voltage.RangesColor = new Color[]
    {
        Color.Red,
        Color.Orange,
        Color.Lime,
        Color.Orange,
        Color.Red
    };
            Dvg_PV2_Voltage.RangesEnabled = new bool[]
    {
        false,
        false,
        true,
        false,
        false
    };
            Dvg_PV2_Voltage.RangesStartValue = new float[]
    {
        -50F,
        -30F,
        396F,
        10F,
        30F
    };
            Dvg_PV2_Voltage.RangesStopValue = new float[]
    {
        -30F,
        -10F,
        470F,
        30F,
        50F
    };
            Dvg_PV2_Voltage.RangeStartValue = 396F;
            Dvg_PV2_Voltage.RangeStopValue = 470F;
            Tlp_Panels.SetRowSpan(Dvg_PV2_Voltage, 2);
            Dvg_PV2_Voltage.ScaleFormat = "#0";
            Dvg_PV2_Voltage.ScaleLinesMajorCount = 5;
            Dvg_PV2_Voltage.ScaleLinesMajorWidth = 2;
            Dvg_PV2_Voltage.ScaleMaxValue = 500F;
            Dvg_PV2_Voltage.ScaleMinValue = 0F;
            Dvg_PV2_Voltage.Size = new Size(223, 119);
            Dvg_PV2_Voltage.TabIndex = 3;
            Dvg_PV2_Voltage.Text = "PV2 Voltage";
            Dvg_PV2_Voltage.Unit = "V";
            Dvg_PV2_Voltage.Value = 0F;
            Dvg_PV2_Voltage.ValueFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Dvg_PV2_Voltage.ValueFontAutosize = true;
            Dvg_PV2_Voltage.ValueR = float.NaN;
            Dvg_PV2_Voltage.ValueS = float.NaN;
            Dvg_PV2_Voltage.ValueT = float.NaN;
            Dvg_PV2_Voltage.ValueView = true;
            // 
            // Dvg_PV2_Power
            // 
            Dvg_PV2_Power.BaseArcColor = Color.Black;
            Dvg_PV2_Power.BaseArcStart = 180;
            Dvg_PV2_Power.BaseArcSweep = 90;
            Dvg_PV2_Power.BaseArcWidth = 2;
            Dvg_PV2_Power.Dock = DockStyle.Fill;
            Dvg_PV2_Power.Error = false;
            Dvg_PV2_Power.Location = new Point(3, 138);
            Dvg_PV2_Power.Name = "Dvg_PV2_Power";
            Dvg_PV2_Power.Range_Idx = 2;
            Dvg_PV2_Power.RangeColor = Color.Yellow;
            Dvg_PV2_Power.RangeEnabled = true;
            Dvg_PV2_Power.RangesColor = new Color[]
    {
        Color.Red,
        Color.Orange,
        Color.Yellow,
        Color.Orange,
        Color.Red
    };
            Dvg_PV2_Power.RangesEnabled = new bool[]
    {
        false,
        false,
        true,
        true,
        false
    };
            Dvg_PV2_Power.RangesStartValue = new float[]
    {
        -50F,
        -30F,
        0F,
        4000F,
        30F
    };
            Dvg_PV2_Power.RangesStopValue = new float[]
    {
        -30F,
        -10F,
        4000F,
        6000F,
        50F
    };
            Dvg_PV2_Power.RangeStartValue = 0F;
            Dvg_PV2_Power.RangeStopValue = 4000F;
            Dvg_PV2_Power.ScaleExponent = 3;
            Dvg_PV2_Power.ScaleLinesMajorCount = 5;
            Dvg_PV2_Power.ScaleLinesMajorWidth = 2;
            Dvg_PV2_Power.ScaleMaxValue = 3000F;
            Dvg_PV2_Power.ScaleMinValue = 0F;
            Dvg_PV2_Power.Size = new Size(223, 99);
            Dvg_PV2_Power.TabIndex = 1;
            Dvg_PV2_Power.Text = "PV2 Power";
            Dvg_PV2_Power.Unit = "W";
            Dvg_PV2_Power.Value = 0F;
            Dvg_PV2_Power.ValueFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Dvg_PV2_Power.ValueFontAutosize = true;
            Dvg_PV2_Power.ValueR = float.NaN;
            Dvg_PV2_Power.ValueS = float.NaN;
            Dvg_PV2_Power.ValueT = float.NaN;
            Dvg_PV2_Power.ValueView = true;
            // 
            // Dvg_PV1_Power
            // 
            Dvg_PV1_Power.BaseArcColor = Color.Black;
            Dvg_PV1_Power.BaseArcStart = 180;
            Dvg_PV1_Power.BaseArcSweep = 90;
            Dvg_PV1_Power.BaseArcWidth = 2;
            Dvg_PV1_Power.Dock = DockStyle.Fill;
            Dvg_PV1_Power.Error = false;
            Dvg_PV1_Power.Location = new Point(3, 13);
            Dvg_PV1_Power.Name = "Dvg_PV1_Power";
            Dvg_PV1_Power.Range_Idx = 3;
            Dvg_PV1_Power.RangeColor = Color.Orange;
            Dvg_PV1_Power.RangeEnabled = true;
            Dvg_PV1_Power.RangesColor = new Color[]
    {
        Color.Red,
        Color.Orange,
        Color.Yellow,
        Color.Orange,
        Color.Red
    };
            Dvg_PV1_Power.RangesEnabled = new bool[]
    {
        false,
        false,
        true,
        true,
        false
    };
            Dvg_PV1_Power.RangesStartValue = new float[]
    {
        -50F,
        -30F,
        0F,
        4000F,
        30F
    };
            Dvg_PV1_Power.RangesStopValue = new float[]
    {
        -30F,
        -10F,
        4000F,
        6000F,
        50F
    };
            Dvg_PV1_Power.RangeStartValue = 4000F;
            Dvg_PV1_Power.RangeStopValue = 6000F;
            Dvg_PV1_Power.ScaleExponent = 3;
            Dvg_PV1_Power.ScaleLinesMajorCount = 5;
            Dvg_PV1_Power.ScaleLinesMajorWidth = 2;
            Dvg_PV1_Power.ScaleMaxValue = 3000F;
            Dvg_PV1_Power.ScaleMinValue = 0F;
            Dvg_PV1_Power.Size = new Size(223, 99);
            Dvg_PV1_Power.TabIndex = 0;
            Dvg_PV1_Power.Text = "PV1 Power";
            Dvg_PV1_Power.Unit = "W";
            Dvg_PV1_Power.Value = 0F;
            Dvg_PV1_Power.ValueFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Dvg_PV1_Power.ValueFontAutosize = true;
            Dvg_PV1_Power.ValueR = float.NaN;
            Dvg_PV1_Power.ValueS = float.NaN;
            Dvg_PV1_Power.ValueT = float.NaN;
            Dvg_PV1_Power.ValueView = true;
            // 
            // Dvg_PV1_Voltage
            // 
            Dvg_PV1_Voltage.BaseArcColor = Color.Black;
            Dvg_PV1_Voltage.BaseArcStart = 135;
            Dvg_PV1_Voltage.BaseArcSweep = 270;
            Dvg_PV1_Voltage.BaseArcWidth = 2;
            Dvg_PV1_Voltage.Dock = DockStyle.Fill;
            Dvg_PV1_Voltage.Error = false;
            Dvg_PV1_Voltage.Location = new Point(232, 13);
            Dvg_PV1_Voltage.Name = "Dvg_PV1_Voltage";
            Dvg_PV1_Voltage.Range_Idx = 2;
            Dvg_PV1_Voltage.RangeColor = Color.Lime;
            Dvg_PV1_Voltage.RangeEnabled = true;
            Dvg_PV1_Voltage.RangesColor = new Color[]
    {
        Color.Red,
        Color.Orange,
        Color.Lime,
        Color.Orange,
        Color.Red
    };
            Dvg_PV1_Voltage.RangesEnabled = new bool[]
    {
        false,
        false,
        true,
        false,
        false
    };
            Dvg_PV1_Voltage.RangesStartValue = new float[]
    {
        -50F,
        -30F,
        396F,
        10F,
        30F
    };
            Dvg_PV1_Voltage.RangesStopValue = new float[]
    {
        -30F,
        -10F,
        470F,
        30F,
        50F
    };
            Dvg_PV1_Voltage.RangeStartValue = 396F;
            Dvg_PV1_Voltage.RangeStopValue = 470F;
            Tlp_Panels.SetRowSpan(Dvg_PV1_Voltage, 2);
            Dvg_PV1_Voltage.ScaleFormat = "#0";
            Dvg_PV1_Voltage.ScaleLinesMajorCount = 5;
            Dvg_PV1_Voltage.ScaleLinesMajorWidth = 2;
            Dvg_PV1_Voltage.ScaleMaxValue = 500F;
            Dvg_PV1_Voltage.ScaleMinValue = 0F;
            Dvg_PV1_Voltage.Size = new Size(223, 119);
            Dvg_PV1_Voltage.TabIndex = 2;
            Dvg_PV1_Voltage.Text = "PV1 Voltage";
            Dvg_PV1_Voltage.Unit = "V";
            Dvg_PV1_Voltage.Value = 0F;
            Dvg_PV1_Voltage.ValueFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Dvg_PV1_Voltage.ValueFontAutosize = true;
            Dvg_PV1_Voltage.ValueR = float.NaN;
            Dvg_PV1_Voltage.ValueS = float.NaN;
            Dvg_PV1_Voltage.ValueT = float.NaN;
            Dvg_PV1_Voltage.ValueView = true;
            // 
            // Dvg_PV1_Current
            // 
            Dvg_PV1_Current.BaseArcColor = Color.Black;
            Dvg_PV1_Current.BaseArcStart = 135;
            Dvg_PV1_Current.BaseArcSweep = 270;
            Dvg_PV1_Current.BaseArcWidth = 2;
            Dvg_PV1_Current.Dock = DockStyle.Fill;
            Dvg_PV1_Current.Error = false;
            Dvg_PV1_Current.Location = new Point(461, 13);
            Dvg_PV1_Current.Name = "Dvg_PV1_Current";
            Dvg_PV1_Current.Range_Idx = 0;
            Dvg_PV1_Current.RangeColor = Color.Red;
            Dvg_PV1_Current.RangeEnabled = false;
            Dvg_PV1_Current.RangesColor = new Color[]
    {
        Color.Red,
        Color.Orange,
        Color.Green,
        Color.Orange,
        Color.Red
    };
            Dvg_PV1_Current.RangesEnabled = new bool[]
    {
        false,
        false,
        false,
        false,
        false
    };
            Dvg_PV1_Current.RangesStartValue = new float[]
    {
        -50F,
        -30F,
        -10F,
        10F,
        30F
    };
            Dvg_PV1_Current.RangesStopValue = new float[]
    {
        -30F,
        -10F,
        10F,
        30F,
        50F
    };
            Dvg_PV1_Current.RangeStartValue = -50F;
            Dvg_PV1_Current.RangeStopValue = -30F;
            Tlp_Panels.SetRowSpan(Dvg_PV1_Current, 2);
            Dvg_PV1_Current.ScaleFormat = "0.0";
            Dvg_PV1_Current.ScaleLinesMajorCount = 5;
            Dvg_PV1_Current.ScaleLinesMajorWidth = 2;
            Dvg_PV1_Current.ScaleMaxValue = 8F;
            Dvg_PV1_Current.ScaleMinValue = 0F;
            Dvg_PV1_Current.Size = new Size(225, 119);
            Dvg_PV1_Current.TabIndex = 4;
            Dvg_PV1_Current.Text = "PV1 Current";
            Dvg_PV1_Current.Unit = "A";
            Dvg_PV1_Current.Value = 0F;
            Dvg_PV1_Current.ValueFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Dvg_PV1_Current.ValueFontAutosize = true;
            Dvg_PV1_Current.ValueFormat = "0.0";
            Dvg_PV1_Current.ValueR = float.NaN;
            Dvg_PV1_Current.ValueS = float.NaN;
            Dvg_PV1_Current.ValueT = float.NaN;
            Dvg_PV1_Current.ValueView = true;
            // 
            // Dvc_PV_EnergyDay
            // 
            Dvc_PV_EnergyDay.DateTimeStateView = MiscLib.DataValue.Controls.DataValueCounter2Control.DateTimeStateViews.This_Day;
            Dvc_PV_EnergyDay.DecimalDigit = 1;
            Dvc_PV_EnergyDay.Dock = DockStyle.Fill;
            Dvc_PV_EnergyDay.IntegerDigit = 2;
            Dvc_PV_EnergyDay.Location = new Point(3, 430);
            Dvc_PV_EnergyDay.Name = "Dvc_PV_EnergyDay";
            Dvc_PV_EnergyDay.Padding = new System.Windows.Forms.Padding(3);
            Dvc_PV_EnergyDay.Size = new Size(223, 75);
            Dvc_PV_EnergyDay.TabIndex = 10;
            Dvc_PV_EnergyDay.Text = "PV Energy Day";
            Dvc_PV_EnergyDay.Unit = "kWh";
            Dvc_PV_EnergyDay.Value = 0D;
            Dvc_PV_EnergyDay.ValueDateTime = new DateTime(2024, 12, 1, 0, 0, 0, 0);
            // 
            // Dvc_PV_EnergyTotal
            // 
            Tlp_Panels.SetColumnSpan(Dvc_PV_EnergyTotal, 2);
            Dvc_PV_EnergyTotal.DateTimeStateView = MiscLib.DataValue.Controls.DataValueCounter2Control.DateTimeStateViews.This_Day;
            Dvc_PV_EnergyTotal.DecimalDigit = 1;
            Dvc_PV_EnergyTotal.Dock = DockStyle.Fill;
            Dvc_PV_EnergyTotal.IntegerDigit = 5;
            Dvc_PV_EnergyTotal.Location = new Point(232, 430);
            Dvc_PV_EnergyTotal.Name = "Dvc_PV_EnergyTotal";
            Dvc_PV_EnergyTotal.Padding = new System.Windows.Forms.Padding(3);
            Dvc_PV_EnergyTotal.Size = new Size(454, 75);
            Dvc_PV_EnergyTotal.TabIndex = 11;
            Dvc_PV_EnergyTotal.Text = "PV Energy Total";
            Dvc_PV_EnergyTotal.Unit = "kWh";
            Dvc_PV_EnergyTotal.Value = 0D;
            Dvc_PV_EnergyTotal.ValueDateTime = new DateTime(0L);
            // 
            // Dcc_Panels
            // 
            Tlp_Panels.SetColumnSpan(Dcc_Panels, 3);
            Dcc_Panels.Dock = DockStyle.Fill;
            Dcc_Panels.HistoryTime = TimeSpan.Parse("00:30:00");
            Dcc_Panels.Location = new Point(3, 263);
            Dcc_Panels.Name = "Dcc_Panels";
            Dcc_Panels.Size = new Size(683, 161);
            Dcc_Panels.TabIndex = 18;
            // 
            // GoodweET_PanelsControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(Tlp_Panels);
            Controls.Add(MainStatus);
            Controls.Add(MainStrip);
            Name = "GoodweET_PanelsControl";
            Size = new Size(689, 556);
            MainStrip.ResumeLayout(false);
            MainStrip.PerformLayout();
            MainStatus.ResumeLayout(false);
            MainStatus.PerformLayout();
            Tlp_Panels.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Holds the designer components, which Dispose releases only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip MainStrip;
        private System.Windows.Forms.StatusStrip MainStatus;
        private System.Windows.Forms.TableLayoutPanel Tlp_Panels;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_PV1_Power;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_PV2_Power;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_PV1_Voltage;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_PV2_Voltage;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_PV1_Current;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_PV2_Current;
        private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_PV_EnergyDay;
        private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_PV_EnergyTotal;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private System.Windows.Forms.ToolStripButton Tsb_Refresh;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_PV2_Mode;
        private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_PV1_Mode;
        private MiscLib.DataChart.DataChartControl Dcc_Panels;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_EnergyGroupState;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_PanelsGroupState;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Panels;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_Panels;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Energy;
    }
}
