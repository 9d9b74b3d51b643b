/*
 * Declares the service-protocol master callbacks: config, a config sector together with the total
 * config size and how much has been read so far, date-time, login with CommRnd, Retry and
 * RightFlag, unparsed trash lines, and the work mode byte.
 */
using System;
using sc = System.Console;
using System.Windows.Forms;

namespace CommunicLib.Protocols.EvrivikSP.EvrivikSPMaster
{
    public delegate void Delegate_SSP_Config (SSP_RtuConfig Config);
    public delegate void Delegate_SSP_ConfigSector (SSP_RtuConfigSector ConfigSector, int ConfigSize, int ConfigReaded);
    public delegate void Delegate_SSP_DateTime (SSP_DateTime DT);
	public delegate void Delegate_SSP_Login (uint CommRnd, byte Retry, ushort RightFlag);
	public delegate void Delegate_SSP_TrashLine (string TrashLine);
    public delegate void Delegate_SSP_WorkMode (byte WorkMode);
}
