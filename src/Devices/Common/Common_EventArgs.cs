/*
 * Defines event-argument classes that each pair a channel number with one value of one primitive
 * type, with one class per type from Boolean to Double. Channels is an alias of Int32, so every
 * Channel property is a plain int. The classes only hold data: a sender sets both properties, and
 * a receiver casts the EventArgs to the matching class, as the Mp3 control's BellView handlers do.
 */
using System;

using Channels = System.Int32;


namespace CommunicLib.Devices.Common
{
    // Channel EventArgs
    public class BooleanEventArgs : EventArgs
    {
        public Channels Channel { get; set; }
        public Boolean Value { get; set; }
    }
    public class ByteEventArgs : EventArgs
    {
        public Channels Channel { get; set; }
        public Byte Value { get; set; }
    }
    public class Int16EventArgs : EventArgs
    {
        public Channels Channel { get; set; }
        public Int16 Value { get; set; }
    }
    public class UInt16EventArgs : EventArgs
    {
        public Channels Channel { get; set; }
        public UInt16 Value { get; set; }
    }
    public class Int32EventArgs : EventArgs
    {
        public Channels Channel { get; set; }
        public Int32 Value { get; set; }
    }
    public class UInt32EventArgs : EventArgs
    {
        public Channels Channel { get; set; }
        public UInt32 Value { get; set; }
    }
    public class UInt64EventArgs : EventArgs
    {
        public Channels Channel { get; set; }
        public UInt64 Value { get; set; }
    }
    public class DoubleEventArgs : EventArgs
    {
        public Channels Channel { get; set; }
        public Double Value { get; set; }
    }

}
