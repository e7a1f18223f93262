/*
 * Lenient converters that turn unparseable text into zero, false or DateTime.MinValue instead of
 * throwing.
 */
using System;

namespace GooglaCalSyncV3
{
    public static class Helper
    {
        public static int nzInt(string value)
        {
            int result;
            int.TryParse(value, out result);
            return result;
        }

        public static Boolean nzBool(string value)
        {
            Boolean result;
            if (Boolean.TryParse(value, out result))
                return result;

            // Text that is not a boolean falls back to integers: "1" gives true, while "0",
            // "maybe" or "" give false.
            return nzInt(value) != 0;
        }

        public static DateTime nzDate(string value)
        {
            DateTime result;
            DateTime.TryParse(value, out result);
            return result;
        }
    }
}
