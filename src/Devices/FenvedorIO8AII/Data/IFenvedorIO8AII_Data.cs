/*
 * Declares the callback type that receives a FenvedorIO8AII_Data_Master object.
 */
using System;
using sc = System.Console;
using MiscLib.BinaryBuffer;

namespace CommunicLib.Devices.FenvedorIO8AII.Data
{
	public delegate void Delegate_FenvedorIO8AII_Data_Master (FenvedorIO8AII_Data_Master Master);
}
