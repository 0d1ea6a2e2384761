/*
 * Holds an x and y pair, laid out in declared order for native calls.
 */
using System.Runtime.InteropServices;

namespace OnlyDigits
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct POINT
    {
        public int x;
        public int y;
    }
}
