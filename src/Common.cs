/*
 * Packs a low and a high 16-bit word into one message parameter.
 */
namespace OnlyDigits
{
    internal class Common
    {
        public static System.IntPtr MakeLParam(int wLow, int wHigh)
        {
            // Example: wLow 5, wHigh 2 gives 0x20005.
            return (System.IntPtr)((wHigh << 16) | (wLow & 0xFFFF));
        }

        private Common()
        {
        }
    }
}
