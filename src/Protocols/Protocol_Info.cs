/*
 * Serializable holders: Protocol_Info pairs a protocol type with its counters, and
 * Protocol_Statistic derives errors and success percentage from send and receive counts.
 */
namespace CommunicLib.Protocols{
    [System.Serializable]
    public class Protocol_Info
    {
        public Protocol_Types ProtType { get; set; }
        public Protocol_Statistic ProtStat { get; set; }
    }
    [System.Serializable]
    public class Protocol_Statistic
    {
        public int Snd { get; set; }
        public int Rcv { get; set; }

        public int Err { get { return (Snd - Rcv); } }
        public double Perc { get { return (100.0 * Rcv / Snd); } }

        public void Clear()
        {
            Snd = 0;
            Rcv = 0;
        }
    }
}
