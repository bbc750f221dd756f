/*
 * Formats a measured double with a composite format string and appends a space and the unit;
 * positive infinity, negative infinity and NaN become OVER, UNDER and ---.
 */
using System;

namespace Zenlalor.Gadgets
{
    public static class MeasValFormatter
    {
        public static string FormatMeasVal(string sFormat, string sUnitSuffix, double dVal)
        {
            string s;
            if (Double.IsPositiveInfinity(dVal)) s = "OVER";
            else if (Double.IsNegativeInfinity(dVal)) s = "UNDER";
            else if (Double.IsNaN(dVal)) s = "---";
            else s = String.Format(sFormat, dVal);
            return s + " " + sUnitSuffix;
        }

    }
}
