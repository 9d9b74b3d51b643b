// Replacement for the maker's MiscLib (not available): terminal message delegate, only what CommunicLib uses.
using System.Drawing;

namespace MiscLib.Terminal
{
    public delegate void Delegate_TerminalMessage(Color color, string text);
}
