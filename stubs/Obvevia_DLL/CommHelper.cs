// Replacement for CommHelper of the laser maker's comm library Obvevia_DLL (not served): address
// and hex text checks.
using System;
using System.Linq;

namespace Obvevia_DLL
{
    public static class CommHelper
    {
        /// <summary>
        /// True for four dotted decimal parts of 0 to 255.
        /// </summary>
        public static bool ValidateIPAddress(string ip)
        {
            string[] parts = ip.Split('.');
            return parts.Length == 4 && parts.All(p => p.Length > 0 && p.Length <= 3 && p.All(char.IsDigit) && int.Parse(p) <= 255);
        }

        /// <summary>
        /// Puts two hex digits a byte into buff from its start (an odd count gets a leading 0); false
        /// on a character that is not a hex digit or on more bytes than buff holds.
        /// </summary>
        public static bool StrToHexByte2(string str, ref byte[] buff)
        {
            if (str.Length % 2 != 0)
            {
                str = "0" + str;
            }
            if (!str.All(Uri.IsHexDigit) || str.Length / 2 > buff.Length)
            {
                return false;
            }
            for (int i = 0; i < str.Length / 2; i++)
            {
                buff[i] = Convert.ToByte(str.Substring(i * 2, 2), 16);
            }
            return true;
        }
    }
}
