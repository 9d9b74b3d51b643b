// Replacement for the maker's MiscLib (not available): process memory size, only what CommunicLib uses.
using System.Diagnostics;

namespace MiscLib.PrivateRAM
{
    public class RamPrivater
    {
        /// <summary>Private memory of this process in bytes.</summary>
        public long SizeGet()
        {
            using (var process = Process.GetCurrentProcess())
                return process.PrivateMemorySize64;
        }
    }
}
