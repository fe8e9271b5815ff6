/*
 * Static helpers for preparing contacts and SMS text: a wininet check for a network connection,
 * escaping and letter replacement for message bodies, digit extraction for phone numbers, and
 * exact-format date parsing with the invariant culture. None of them keeps state, so they can be
 * called in any order.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Globalization;



namespace Code
{
    public class PortalSecurity
    {

        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
        /// <summary>
        /// Returns InternetGetConnectedState's result as is; the connection flags written to Desc
        /// are discarded, and the reserved argument is passed as 0.
        /// </summary>
        static public bool IsConnectedToInternet()
        {
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }

        /// <summary>
        /// Replacements run in array order, so each from[i] must line up with to[i]; "&amp;" is
        /// escaped first so the "&amp;" of "&lt;" and "&gt;" is not escaped again.
        /// </summary>
        public static string ConvertASCII(string str)
        {
            string[] from = { "&", "İ", "ı", "Ğ", "ğ", "Ü", "ü", "Ş", "ş", "ö", "Ö", "Ç", "ç", ">", "<", "`", "^", "…", "ˆ", "‘", "’", "‘" };
            string[] to = { "&amp;", "I", "i", "G", "g", "U", "u", "S", "s", "o", "O", "C", "c", "&gt;", "&lt;", "'", "'", ".", "'", "'", "'", "'" };
            for (int i = 0; i < from.Length; i++)
            {
                str = str.Replace(from[i], to[i]);
            }
            return str;
        }

        /// <summary>
        /// Keeps only the digits and returns the last maxSize of them. It returns "" when value is
        /// null or empty or has fewer digits than maxSize. For example "+90 (532) 111 22 33" with
        /// 10 gives the digits "905321112233", then "5321112233".
        /// </summary>
        public static string parseGSM(string value, int maxSize)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "";
            }
            char[] chars = value.ToCharArray();
            string retVal = "";

            foreach (char c in chars)
            {
                if (Char.IsDigit(c))
                {
                    retVal += c;
                }
            }
            if (retVal.Length >= maxSize)
            {
                return retVal.Substring(retVal.Length - maxSize, maxSize);
            }

            return "";
        }

        /// <summary>
        /// TryParseExact sets date to DateTime.MinValue when value does not match format exactly,
        /// so that is what a failure returns.
        /// </summary>
        public static DateTime TryParse(string value, string format)
        {
            DateTime date = DateTime.MinValue;
            DateTime.TryParseExact(value, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
            return date;
        }
    }
}
