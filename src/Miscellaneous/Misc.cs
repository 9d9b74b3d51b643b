/*
 * Turns a byte count into a short text with a B or kB unit, and uses fewer decimal places as the
 * value grows.
 */
namespace CommunicLib.Miscellaneous
    {
    public class Misc
        {
        //==============================================================================================
        public static string Bytes2String(int Bytes)
            {
            string Retc = "";

            // The switch to kB happens at 1000, not 1024, so 1000 to 1023 bytes show as less than
            // one kB; 1000 gives about 0.98 kB.
            if (Bytes < 1000)
                {
                Retc = $"{Bytes.ToString("# ##0")} B";
                }
            else if (Bytes < 10240)
                {
                // Below 10240 bytes two decimals are kept, so 5000 gives about 4.88 kB.
                Retc = $"{(Bytes / 1024.0).ToString("# ##0.00")} kB";
                }
            else if (Bytes < 102400)
                {
                Retc = $"{(Bytes / 1024.0).ToString("# ##0.0")} kB";
                }
            else
                {
                Retc = $"{(Bytes / 1024.0).ToString("# ##0")} kB";
                }
            // Negative values still go to the first branch, while values at or above 102400 are
            // shown as whole kB.
            return Retc;
            }



        //==============================================================================================
        }
    }
