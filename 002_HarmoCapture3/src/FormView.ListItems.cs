/*
 * Defines a shared table of seven column captions for harmonic readings, and a plain integer x/y
 * coordinate pair.
 */
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Cryptography;
using Microsoft.Win32;


namespace HarmoCapture3
{
    public partial class FormView : System.Windows.Forms.Form
    {
        public static string[] HaLstItem = { "Limit (A rms)", "Meas (A rms)", "Angle (deg)", "Peak (A rms)", "Per (%)", "Volt (V rms)", "Volt (deg)" };
        /// <summary>
        /// As a struct, each copy carries its own x and y.
        /// </summary>
        public struct stLocate
        {
            public int x;
            public int y;
        }


    }
}
