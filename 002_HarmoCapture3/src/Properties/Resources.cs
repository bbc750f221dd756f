/*
 * Exposes named images stored in the assembly's embedded resources as typed static properties.
 * Every image property goes through the single, lazily created ResourceManager. It calls GetObject
 * with its own key and the optional culture held in Culture, then casts the result to Bitmap. The
 * manager and the culture are the only shared state. Both are static, so assigning Culture changes
 * every later image read anywhere in the program. No call order is required: the first property
 * read creates the manager, and while Culture is unset, lookups follow the current UI culture.
 */
namespace HarmoCapture3.Properties
{
    /// <summary>
    /// DebuggerNonUserCode makes a debugger using Just My Code step over these members, so stepping
    /// into an image property lands back in the calling code.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        /// <summary>
        /// Holds the manager once the ResourceManager getter first runs. It stays null until then,
        /// and nothing else in this class assigns it.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Holds the culture override passed to every GetObject call below. Its default of null
        /// makes the manager resolve each image against the current UI culture at the time of the
        /// call.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The constructor is internal and has no body, and every member is static. Creating an
        /// instance gives no access to anything, so callers use the static properties directly.
        /// </summary>
        internal Resources()
        {
        }

        /// <summary>
        /// EditorBrowsable Advanced only hides this property from IntelliSense in some editors; it
        /// stays fully callable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // ReferenceEquals tests for the first use without calling any overloaded equality.
                // Once the field is set, each later read returns the same manager instance.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource's full name, namespace plus
                    // class, or every GetObject below returns null. Renaming the class or
                    // namespace without renaming the resource breaks all images. The assembly
                    // argument tells the manager where to find the neutral resources and where to
                    // look for culture-specific satellites.
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("HarmoCapture3.Properties.Resources", typeof(Resources).Assembly);
                    // The new manager goes into a local first and is stored only after
                    // construction succeeds. If the constructor throws, the field stays null and
                    // the next read tries again.
                    resourceMan = temp;
                }
                // On every call after the first, this is the only step that runs.
                return resourceMan;
            }
        }

        /// <summary>
        /// Setting this to a specific culture pins all later image lookups to it, with fallback to
        /// the neutral resources when that culture has no entry for a key. Setting it back to null
        /// restores UI-culture lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Each image property below repeats one pattern. A fixed string key is looked up through
        /// the shared manager and the result is cast to Bitmap. To add an image, add a resource
        /// with a new key and copy this pattern with that key.
        /// </summary>
        internal static System.Drawing.Bitmap _1p2w
        {
            get
            {
                // The key must match the resource name exactly. If nothing is found under it, in
                // the requested culture or the neutral fallback, GetObject returns null rather
                // than throwing.
                object obj = ResourceManager.GetObject("_1p2w", resourceCulture);
                // The explicit cast passes a null straight through, so a missing image reaches the
                // caller as null. A resource of another type under this key throws
                // InvalidCastException here.
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// This differs from the property above only in its key. A key that names no resource
        /// surfaces as null at the caller, not at startup.
        /// </summary>
        internal static System.Drawing.Bitmap _1p3w
        {
            get
            {
                object obj = ResourceManager.GetObject("_1p3w", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _3p3w
        {
            get
            {
                object obj = ResourceManager.GetObject("_3p3w", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _3p4w
        {
            get
            {
                object obj = ResourceManager.GetObject("_3p4w", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The About_HmCapt3_wv properties are five distinct keys, one to five. Each is fetched on
        /// its own, and none of them depends on another.
        /// </summary>
        internal static System.Drawing.Bitmap About_HmCapt3_wv1
        {
            get
            {
                object obj = ResourceManager.GetObject("About_HmCapt3_wv1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap About_HmCapt3_wv2
        {
            get
            {
                object obj = ResourceManager.GetObject("About_HmCapt3_wv2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap About_HmCapt3_wv3
        {
            get
            {
                object obj = ResourceManager.GetObject("About_HmCapt3_wv3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap About_HmCapt3_wv4
        {
            get
            {
                object obj = ResourceManager.GetObject("About_HmCapt3_wv4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap About_HmCapt3_wv5
        {
            get
            {
                object obj = ResourceManager.GetObject("About_HmCapt3_wv5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Like every property here, this calls GetObject on each read. Callers that need the image
        /// repeatedly can keep the returned Bitmap in their own field.
        /// </summary>
        internal static System.Drawing.Bitmap AcPower
        {
            get
            {
                object obj = ResourceManager.GetObject("AcPower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Alarm
        {
            get
            {
                object obj = ResourceManager.GetObject("Alarm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Connect
        {
            get
            {
                object obj = ResourceManager.GetObject("Connect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Copy
        {
            get
            {
                object obj = ResourceManager.GetObject("Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DcOffset
        {
            get
            {
                object obj = ResourceManager.GetObject("DcOffset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditTable
        {
            get
            {
                object obj = ResourceManager.GetObject("EditTable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The digits in a key such as Eraser16 are part of the lookup string only. No code here
        /// reads or checks the image's size.
        /// </summary>
        internal static System.Drawing.Bitmap Eraser16
        {
            get
            {
                object obj = ResourceManager.GetObject("Eraser16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Error2
        {
            get
            {
                object obj = ResourceManager.GetObject("Error2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HelpFile
        {
            get
            {
                object obj = ResourceManager.GetObject("HelpFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Info
        {
            get
            {
                object obj = ResourceManager.GetObject("Info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Kikusui
        {
            get
            {
                object obj = ResourceManager.GetObject("Kikusui", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manual
        {
            get
            {
                object obj = ResourceManager.GetObject("Manual", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Mon
        {
            get
            {
                object obj = ResourceManager.GetObject("Mon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MonStop
        {
            get
            {
                object obj = ResourceManager.GetObject("MonStop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ohm
        {
            get
            {
                object obj = ResourceManager.GetObject("Ohm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Open
        {
            get
            {
                object obj = ResourceManager.GetObject("Open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// OutputOff28, OutputOff32, OutputOn28 and OutputOn32 are four separate keys. Choosing
        /// between them is up to the caller.
        /// </summary>
        internal static System.Drawing.Bitmap OutputOff28
        {
            get
            {
                object obj = ResourceManager.GetObject("OutputOff28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OutputOff32
        {
            get
            {
                object obj = ResourceManager.GetObject("OutputOff32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OutputOn28
        {
            get
            {
                object obj = ResourceManager.GetObject("OutputOn28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OutputOn32
        {
            get
            {
                object obj = ResourceManager.GetObject("OutputOn32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Paste
        {
            get
            {
                object obj = ResourceManager.GetObject("Paste", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PCR_LA
        {
            get
            {
                object obj = ResourceManager.GetObject("PCR_LA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PLL_Lock
        {
            get
            {
                object obj = ResourceManager.GetObject("PLL_Lock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// PLL1 to PLL3 are separate keys with identical lookup code. Adding a fourth needs a new
        /// resource and a new property, not a change here.
        /// </summary>
        internal static System.Drawing.Bitmap PLL1
        {
            get
            {
                object obj = ResourceManager.GetObject("PLL1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PLL2
        {
            get
            {
                object obj = ResourceManager.GetObject("PLL2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PLL3
        {
            get
            {
                object obj = ResourceManager.GetObject("PLL3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// This key is lowercase and the manager is created without changing IgnoreCase. The lookup
        /// therefore needs the resource named exactly print, not Print.
        /// </summary>
        internal static System.Drawing.Bitmap print
        {
            get
            {
                object obj = ResourceManager.GetObject("print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Que
        {
            get
            {
                object obj = ResourceManager.GetObject("Que", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Save
        {
            get
            {
                object obj = ResourceManager.GetObject("Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveAs
        {
            get
            {
                object obj = ResourceManager.GetObject("SaveAs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Scaling
        {
            get
            {
                object obj = ResourceManager.GetObject("Scaling", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// SearchPcr1 to SearchPcr4 follow the same pattern as the numbered groups above. Each read
        /// goes back to the manager.
        /// </summary>
        internal static System.Drawing.Bitmap SearchPcr1
        {
            get
            {
                object obj = ResourceManager.GetObject("SearchPcr1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SearchPcr2
        {
            get
            {
                object obj = ResourceManager.GetObject("SearchPcr2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SearchPcr3
        {
            get
            {
                object obj = ResourceManager.GetObject("SearchPcr3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SearchPcr4
        {
            get
            {
                object obj = ResourceManager.GetObject("SearchPcr4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Send2
        {
            get
            {
                object obj = ResourceManager.GetObject("Send2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TestStart
        {
            get
            {
                object obj = ResourceManager.GetObject("TestStart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TestStop
        {
            get
            {
                object obj = ResourceManager.GetObject("TestStop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap toolView
        {
            get
            {
                object obj = ResourceManager.GetObject("toolView", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Warning
        {
            get
            {
                object obj = ResourceManager.GetObject("Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// This is the last image property. Like the others, it reads the culture from the shared
        /// static field, so a Culture change made elsewhere affects it as well.
        /// </summary>
        internal static System.Drawing.Bitmap Z_Ra015
        {
            get
            {
                object obj = ResourceManager.GetObject("Z_Ra015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
