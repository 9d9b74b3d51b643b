namespace CommunicLib.Data
{
    /// <summary>
    /// Bazowa klasa definiująca dane składowe ogólnie charakteryzujące dowolny obiekt jednostki.
    /// </summary>
    public class BaseData
    {
        /// <summary>
        /// Empty base with no state; derived types add their own members.
        /// </summary>
        public BaseData() { }
    }
}
