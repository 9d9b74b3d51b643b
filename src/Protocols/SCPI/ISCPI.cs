namespace CommunicLib.Protocols.SCPI
{
	/// <summary>
	/// An instrument driven by SCPI text commands over ScpiMaster.
	/// </summary>
	public interface ISCPI
	{
		void CommandRst();
	}
}
