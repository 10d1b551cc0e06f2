namespace BLE_Poten_PC_Software.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("BLE_Poten_PC_Software.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture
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

        internal static System.Drawing.Bitmap connect
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("connect", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap disconnect
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("disconnect", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap control_play_blue
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("control_play_blue", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap control_stop_blue
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("control_stop_blue", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap control_pause_blue
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("control_pause_blue", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap save_as
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save_as", resourceCulture)));
            }
        }
    }
}
