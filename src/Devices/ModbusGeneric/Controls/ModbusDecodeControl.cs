/*
 * Decodes one value from a received byte array for display. The user picks a start offset in the
 * numeric box and a data type in the drop-down. DecodeData reads that type at that offset, with
 * the chosen byte order, from a BinaryBuffer wrapped around the array, and writes the text into
 * the value box. Position reads and sets the same offset in code, so code and UI share one start
 * value.
 */
using CommunicLib.Devices.ModbusGeneric;
using MiscLib.BinaryBuffer;
using System;
using System.Data;
using System.Windows.Forms;

namespace CommunicLib.Devices.ModbusGeneric.Controls
{
    public partial class ModbusDecodeControl : UserControl
    {
        /// <summary>
        /// Binding the combo box to the enum's values makes SelectedItem a boxed
        /// ModbusGenericDecodeTypes. DecodeData relies on this when it casts SelectedItem in its
        /// switch.
        /// </summary>
        public ModbusDecodeControl()
        {
            InitializeComponent();
            Cmb_DataType.DataSource = Enum.GetValues(typeof(ModbusGenericDecodeTypes));
            // The start offset defaults to 3.
            Nud_StartPos.Value = 3;
        }

        /// <summary>
        /// Start offset taken from the numeric box. The setter writes straight to
        /// NumericUpDown.Value, which throws ArgumentOutOfRangeException for values outside the
        /// box's Minimum and Maximum. The designer leaves those at the control defaults of 0 and
        /// 100.
        /// </summary>
        public int Position 
        {
            get { return (int)Nud_StartPos.Value; }
            internal set { Nud_StartPos.Value = value; }
        }

        /// <summary>
        /// A null array leaves the text box unchanged, so the last decoded value stays on screen.
        /// </summary>
        public void DecodeData(byte[] Data)
        {
            if(Data != null)
            {
                BinaryBuffer buffer = new BinaryBuffer(Data);
                int startPos = Convert.ToInt32(Nud_StartPos.Value);
                // A value is decoded only when the array length is greater than the offset plus
                // the type's byte size. Otherwise the text box is cleared. For example, a 10-byte
                // array with offset 3 and an Int32 type gives 10 > 7, so bytes 3 through 6 are
                // read.
                switch((ModbusGenericDecodeTypes) Cmb_DataType.SelectedItem)
                {
                    case ModbusGenericDecodeTypes.Byte:
                        if (Data.Length > startPos + 1)
                        {
                            Byte value = buffer.GetByte((long)startPos);
                            // A single byte is shown as uppercase hex with no leading zero, for
                            // example 0x0A appears as "A". The other types are shown as decimal
                            // text.
                            Txb_DataValue.Text = value.ToString("X");
                        }
                        else Txb_DataValue.Text = "";
                        break;
                    case ModbusGenericDecodeTypes.Int16BigEndian:
                        if (Data.Length > startPos + 2)
                        {
                            Int16 value = buffer.GetInt16((long)startPos, MiscLib.Conversion.EndianBitConverter.Big);
                            Txb_DataValue.Text = value.ToString();
                        }
                        else Txb_DataValue.Text = "";
                        break;
                    case ModbusGenericDecodeTypes.Int16LittleEndian:
                        if (Data.Length > startPos + 2)
                        {
                            Int16 value = buffer.GetInt16((long)startPos, MiscLib.Conversion.EndianBitConverter.Little);
                            Txb_DataValue.Text = value.ToString();
                        }
                        else Txb_DataValue.Text = "";
                        break;
                    case ModbusGenericDecodeTypes.Int32BigEndian:
                        if (Data.Length > startPos + 4)
                        {
                            Int32 value = buffer.GetInt32((long)startPos, MiscLib.Conversion.EndianBitConverter.Big);
                            Txb_DataValue.Text = value.ToString();
                        }
                        else Txb_DataValue.Text = "";
                        break;
                    case ModbusGenericDecodeTypes.Int32LittleEndian:
                        if (Data.Length > startPos + 4)
                        {
                            Int32 value = buffer.GetInt32((long)startPos, MiscLib.Conversion.EndianBitConverter.Little);
                            Txb_DataValue.Text = value.ToString();
                        }
                        else Txb_DataValue.Text = "";
                        break;
                    case ModbusGenericDecodeTypes.SingleBigEndian:
                        if (Data.Length > startPos + 4)
                        {
                            Single value = buffer.GetSingle((long)startPos, MiscLib.Conversion.EndianBitConverter.Big);
                            Txb_DataValue.Text = value.ToString();
                        }
                        else Txb_DataValue.Text = "";
                        break;
                    case ModbusGenericDecodeTypes.SingleLittleEndian:
                        if (Data.Length > startPos + 4)
                        {
                            Single value = buffer.GetSingle((long)startPos, MiscLib.Conversion.EndianBitConverter.Little);
                            Txb_DataValue.Text = value.ToString();
                        }
                        else Txb_DataValue.Text = "";
                        break;
                    case ModbusGenericDecodeTypes.DoubleBigEndian:
                        if (Data.Length > startPos + 8)
                        {
                            Double value = buffer.GetDouble((long)startPos, MiscLib.Conversion.EndianBitConverter.Big);
                            Txb_DataValue.Text = value.ToString();
                        }
                        else Txb_DataValue.Text = "";
                        break;
                    case ModbusGenericDecodeTypes.DoubleLittleEndian:
                        if (Data.Length > startPos + 8)
                        {
                            Double value = buffer.GetDouble((long)startPos, MiscLib.Conversion.EndianBitConverter.Little);
                            Txb_DataValue.Text = value.ToString();
                        }
                        else Txb_DataValue.Text = "";
                        break;
                    default:
                        // Any enum value without its own case shows the whole array as
                        // dash-separated hex pairs, such as "01-03-0A", with no regard to the
                        // offset.
                        Txb_DataValue.Text = BitConverter.ToString(Data);
                        break;

                }

            }
        }


    }
}
