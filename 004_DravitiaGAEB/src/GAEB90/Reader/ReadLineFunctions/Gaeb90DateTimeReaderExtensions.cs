/*
 * Converts a GAEB 90 date string in "dd.mm.yy" form into a DateTime. Any mismatching, null or
 * impossible date yields default(DateTime).
 */
using System;

namespace Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions
{
    public static class Gaeb90DateTimeReaderExtensions
    {
        public static DateTime FromGaeb90Date(this string gaeb90DateString)
        {
            if (gaeb90DateString == null || !System.Text.RegularExpressions.Regex.IsMatch(gaeb90DateString, @"^[ 0-3][0-9].[ 01][0-9].[ 0-9][0-9]$"))
            {
                return new DateTime();
            }

            // valid Date & Time
            int year = Convert.ToInt32(gaeb90DateString.Substring(6, 2));
            year = (year > 68) ? year + 1900 : year + 2000; // yes, arbitrary, but 0 - 68 is 2000 - 2068 and 69 - 99 is 1969 - 1999.
            int month = Convert.ToInt32(gaeb90DateString.Substring(3, 2));
            int day = Convert.ToInt32(gaeb90DateString.Substring(0, 2));

            // validate day/month
            if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
            {
                // For example, "31.02.20" passes the pattern, but February 2020 has 29 days, so
                // the default is returned.
                return new DateTime();
            }

            return new DateTime(year, month, day);
        }
    }
}
