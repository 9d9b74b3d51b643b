namespace CommunicLib.Connections.SerialPortConnection
{
	public enum SerialPortConn_Pin
	{
		/// <summary>
		/// Only BRK sends a signal; the other members name line states.
		/// </summary>
		DTR, //Состояние линии DTR
		DSR, //Состояние линии DSR
		CTS, //Состояние линии CTS
		CDC, //Состояние линии CDC
		RI, //Состояние линии RI
		BRK, //Посылает сигнал Break
	}
}
