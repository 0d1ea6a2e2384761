/*
 * Holds Windows message numbers as constants for passing to SendMessage.
 */
namespace OnlyDigits
{
    internal class WinUser
    {
        public const int WM_USER = 0x00000400;
        public const int EM_CHARFROMPOS = 0x00D7;

        private WinUser()
        {
        }
    }
}
