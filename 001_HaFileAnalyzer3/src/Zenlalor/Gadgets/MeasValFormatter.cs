/*
 * Turns a measured double into display text, using fixed markers for infinities and NaN and the
 * caller's format string for finite values.
 */
using System;

namespace Zenlalor.Gadgets
{
    public static class MeasValFormatter
    {
        // 測定値表示用に書式つきの文字列を作る
        public static string FormatMeasVal(String sFormat, string sUnitSuffix, double dVal)
        {
            string s;
            if (double.IsPositiveInfinity(dVal))
            {
                s = "OVER";
            }
            else if (double.IsNegativeInfinity(dVal))
            {
                s = "UNDER";
            }
            else if (double.IsNaN(dVal))
            {
                s = "---";
            }
            else
            {
                s = String.Format(sFormat, dVal);
            }
            // The space and unit are appended in every case, so NaN with unit "V" reads "--- V".
            return s + " " + sUnitSuffix;
        }
    }
}
