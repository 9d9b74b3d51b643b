namespace CommunicLib.Devices.BaseData
{
    /// <summary>
    /// A name with its value, for lists bound by DisplayMember "Name" and ValueMember "Value".
    /// </summary>
    public class NameValue<TName, TValue>
    {
        public TName Name { get; set; }
        public TValue Value { get; set; }

        public NameValue(TName name, TValue value)
        {
            Name = name;
            Value = value;
        }
    }
}
