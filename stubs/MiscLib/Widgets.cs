// Signatures only, gathered from the callers in src/. Every body must do the real work its callers need; a body that only returns a default is not done.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscLib.Forms
{
    public class SnDialogForm : Form { public string SN { get; set; } }
    public static class TaskbarProgress
    {
        public enum TaskbarStates { NoProgress = 0, Indeterminate = 1, Normal = 2, Error = 4, Paused = 8 }
        public static void SetState(IntPtr windowHandle, TaskbarStates state) { }
        public static void SetValue(IntPtr windowHandle, double progressValue, double progressMax) { }
    }
}
namespace MiscLib.DataGridView
{
    public class DataGridViewImageTextBoxColumn : DataGridViewTextBoxColumn { public Image Image { get; set; } }
    public class DataGridViewImageTextBoxCell : DataGridViewTextBoxCell { public Image Image { get; set; } }
    public static class DataGridViewTools { public static void DataGridViewReSort(System.Windows.Forms.DataGridView grid) { } }
    public class SortableBindingList<T> : BindingList<T> { }
}
namespace MiscLib.Components.StatusStripItems
{
    public class StatusStripSeparator : ToolStripSeparator { public StatusStripSeparator() { } public StatusStripSeparator(IContainer c) { } }
    public class StatusStripLedLabel : ToolStripStatusLabel
    {
        public StatusStripLedLabel() { } public StatusStripLedLabel(IContainer c) { }
        public ulong Value { get; set; }
        public int BlinkInterval { get; set; }
        public Image OnImage { get; set; }
        public Image OffImage { get; set; }
        public string Prefix { get; set; }
    }
}
namespace MiscLib.Components.ToolStripItems
{
    public class ToolStripTimerButton : ToolStripButton
    {
        public TimeSpan Interval { get; set; }
        public TimeSpan[] Intervals { get; set; }
        public event EventHandler Tick;
        public new event EventHandler OnCheckedChanged;
        public event EventHandler OnIntervalChanged;
    }
}
namespace MiscLib.Components.ToolStrips { public class ToolStripIntervalSelect : ToolStrip { } }
namespace MiscLib.Components.TextBoxs
{
    public enum HighlightTextBox_Types { None, Changed }
    public class HighlightTextBox : TextBox { public HighlightTextBox() { } public HighlightTextBox(IContainer c) { } public HighlightTextBox_Types HighlightTypes { get; set; } }
}
namespace MiscLib.Components.DateTimePickers
{
    public class HighlightDateTimePicker : DateTimePicker { public Color BackDisabledColor { get; set; } public Color HighlightBackColor { get; set; } }
}
namespace MiscLib.Clocks.Controls
{
    public class DateTimeEventArgs : EventArgs { public DateTime DTS { get; set; } }
    public delegate void Delegate_DateTime(object sender, DateTimeEventArgs e);
    public class ClockAnalog3Control : UserControl
    {
        public ClockAnalog3Control() { } public ClockAnalog3Control(IContainer c) { }
        public TimeSpan DateTimeDiff { get; set; }
        public bool Minute1TicksEnabled { get; set; }
        public event Delegate_DateTime RemoteDateTime;
    }
}
namespace MiscLib.PeriodSelect
{
    public delegate void Delegate_PeriodRise();
    public class PeriodSelect2Control : UserControl { public bool Auto { get; set; } public int PeriodValue { get; set; } public event Delegate_PeriodRise Event_PeriodRise; }
}
namespace MiscLib.DataChart
{
    public class DataChartControl : UserControl
    {
        public TimeSpan HistoryTime { get; set; }
        public void DataInsert(string seriesName, string unit, Color color, int axis, DateTime dts, double value) { }
    }
}
namespace MiscLib.DataValue.Controls
{
    public class DataValueText2Control : UserControl
    {
        public enum TextPositions { Top, Left, Center, BottomLeft }
        public enum DateTimeStateViews { Off, DateTime, Short, Color, State, Collapsed, Full, Stable, Both, Disable, DateTimeOnly }
        public enum ViewTypes { Value, ValueStr, Text, Date, DateTime }
        public double Value { get; set; }
        public string ValueStr { get; set; }
        public string Unit { get; set; }
        public string Format { get; set; }
        public DateTime ValueDateTime { get; set; }
        public DateTimeStateViews DateTimeStateView { get; set; }
        public bool Error { get; set; }
        public string StateStr { get; set; }
        public Color ValueBackColor { get; set; }
        public TextPositions TextPosition { get; set; }
        public ViewTypes ViewType { get; set; }
        public int HighlightTime { get; set; }
    }
    public class DataValueLedControl : UserControl
    {
        public enum ValueTypes { Normal, Bool, Numeric, Double, FiveImageValue }
        public enum TextPositions { Combined }
        public enum DateTimeStateViews { TimeSpan }
        public int Value { get; set; }
        public Color LedOnColor { get; set; }
        public Color LedOffColor { get; set; }
        public DateTime ValueDateTime { get; set; }
        public ValueTypes ValueType { get; set; }
        public DateTimeStateViews DateTimeStateView { get; set; }
        public TextPositions TextPosition { get; set; }
    }
    public class DataValueSmallTextControl : UserControl
    {
        public enum ViewTypes { String, NameValue }
        public double Value { get; set; }
        public string ValueStr { get; set; }
        public string Unit { get; set; }
        public string Format { get; set; }
        public DateTime ValueDateTime { get; set; }
        public Color ValueBackColor { get; set; }
        public ViewTypes ViewType { get; set; }
        public int HighlightTime { get; set; }
        public bool Error { get; set; }
    }
    public class DataValueCounter2Control : UserControl
    {
        public enum DateTimeStateViews { DateTime, Bottom, This_Day }
        public enum TextPositions { Top, Left }
        public double Value { get; set; }
        public string Unit { get; set; }
        public int IntegerDigit { get; set; }
        public int DecimalDigit { get; set; }
        public DateTime ValueDateTime { get; set; }
        public DateTimeStateViews DateTimeStateView { get; set; }
        public TextPositions TextPosition { get; set; }
    }
}
namespace MiscLib.DataValueGauge.Controls
{
    public class DataValueGauge2Control : UserControl
    {
        public enum Value3Types { RST, Bars, Needles, Pointers, Average, Sum, DVG_Format }
        public enum TextPositions { Top, Middle, Bottom }
        public float Value { get; set; }
        public float ValueR { get; set; }
        public float ValueS { get; set; }
        public float ValueT { get; set; }
        public Value3Types Value3Type { get; set; }
        public string Unit { get; set; }
        public string ValueFormat { get; set; }
        public Font ValueFont { get; set; }
        public bool ValueFontAutosize { get; set; }
        public bool ValueView { get; set; }
        public bool Error { get; set; }
        public TextPositions TextPosition { get; set; }
        public Color BaseArcColor { get; set; }
        public int BaseArcStart { get; set; }
        public int BaseArcSweep { get; set; }
        public int BaseArcWidth { get; set; }
        public int Range_Idx { get; set; }
        public Color RangeColor { get; set; }
        public bool RangeEnabled { get; set; }
        public float RangeStartValue { get; set; }
        public float RangeStopValue { get; set; }
        public Color[] RangesColor { get; set; }
        public bool[] RangesEnabled { get; set; }
        public float[] RangesStartValue { get; set; }
        public float[] RangesStopValue { get; set; }
        public float ScaleMinValue { get; set; }
        public float ScaleMaxValue { get; set; }
        public bool ScaleMinAuto { get; set; }
        public bool ScaleMaxAuto { get; set; }
        public int ScaleLinesMajorCount { get; set; }
        public int ScaleLinesMajorWidth { get; set; }
        public string ScaleFormat { get; set; }
        public int ScaleExponent { get; set; }
    }
    public class DataValueGauge1Control : UserControl
    {
        public enum HandTypes { Line, LineBig }
        public float Value { get; set; }
        public float ValueMin { get; set; }
        public float ValueMax { get; set; }
        public Point Center { get; set; }
        public Color BaseArcColor { get; set; }
        public int BaseArcRadius { get; set; }
        public int BaseArcStart { get; set; }
        public int BaseArcSweep { get; set; }
        public int BaseArcWidth { get; set; }
        public byte Cap_Idx { get; set; }
        public Color[] CapColors { get; set; }
        public Point CapPosition { get; set; }
        public Point[] CapsPosition { get; set; }
        public string[] CapsText { get; set; }
        public string CapText { get; set; }
        public Color HandColorOuter { get; set; }
        public Color HandColorInner { get; set; }
        public int HandRadius { get; set; }
        public int HandWidth { get; set; }
        public HandTypes NeedleType { get; set; }
        public int Range_Idx { get; set; }
        public Color RangeColor { get; set; }
        public bool RangeEnabled { get; set; }
        public float RangeStartValue { get; set; }
        public float RangeStopValue { get; set; }
        public int RangeInnerRadius { get; set; }
        public int RangeOuterRadius { get; set; }
        public Color[] RangesColor { get; set; }
        public bool[] RangesEnabled { get; set; }
        public float[] RangesStartValue { get; set; }
        public float[] RangesEndValue { get; set; }
        public int[] RangesInnerRadius { get; set; }
        public int[] RangesOuterRadius { get; set; }
        public Color ScaleLinesInterColor { get; set; }
        public int ScaleLinesInterInnerRadius { get; set; }
        public int ScaleLinesInterOuterRadius { get; set; }
        public int ScaleLinesInterWidth { get; set; }
        public Color ScaleLinesMajorColor { get; set; }
        public int ScaleLinesMajorInnerRadius { get; set; }
        public int ScaleLinesMajorOuterRadius { get; set; }
        public float ScaleLinesMajorStepValue { get; set; }
        public int ScaleLinesMajorWidth { get; set; }
        public Color ScaleLinesMinorColor { get; set; }
        public int ScaleLinesMinorInnerRadius { get; set; }
        public int ScaleLinesMinorNumOf { get; set; }
        public int ScaleLinesMinorOuterRadius { get; set; }
        public int ScaleLinesMinorWidth { get; set; }
        public Color ScaleNumbersColor { get; set; }
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; }
        public int ScaleNumbersRotation { get; set; }
        public int ScaleNumbersStartScaleLine { get; set; }
        public int ScaleNumbersStepScaleLines { get; set; }
    }
}
// Namespaces that files import but from which src uses no type: a `using` of a namespace that holds nothing the
// code uses is deleted (one line); declaring empty namespaces is not done. They are:
// MiscLib.Handlers, MiscLib.ByteOperations, MiscLib.Event, MiscLib.Components.ListViews.StatusDatas, MiscLib.Win32,
// MiscLib.Strings, MiscLib.RegularExpressions, MiscLib.Functions, MiscLib.Frame, MiscLib.Exceptions,
// MiscLib.DataValue, MiscLib.Components.PeriodicEvent, MiscLib.Timers.StopWatch, MiscLib.TextFiles,
// MiscLib.SerialPortStream, MiscLib.Results, MiscLib.RS485.BCL, MiscLib.Queues, MiscLib.Protocols.LinkQuality,
// MiscLib.ObjLog, MiscLib.Numbers.BitManipulation, MiscLib.Logs, MiscLib.Logger, MiscLib.GridViewDataList,
// MiscLib.Forms.Controls, MiscLib.ErrorEventsContainers, MiscLib.Drawings, MiscLib.Display,
// MiscLib.DataValueGauge.Classes, MiscLib.DataValueGauge, MiscLib.DataValue.Functions, MiscLib.Containers,
// MiscLib.Components.OpenFile.Controls, MiscLib.Components.Dialogs, MiscLib.Components.Communic.Modbus.Data,
// MiscLib.Components.Communic.Controls, MiscLib.CommunicDevice, MiscLib.Bytes, MiscLib.ByteMatrix,
// MiscControls.Forms.
