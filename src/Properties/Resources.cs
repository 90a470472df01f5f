using System.Drawing;

namespace QuasaVio.Properties
{
    /// <summary>
    /// The status images, embedded in the assembly from the Resources folder as PNG files.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// For example, "battery_0" resolves to "QuasaVio.Resources.battery_0.png". The lookup is
        /// case-sensitive. A name with no matching resource gives a null stream, and the Bitmap
        /// constructor then throws.
        /// </summary>
        private static Bitmap GetBitmap(string name)
        {
            // The stream stays open: a Bitmap reads from its stream for as long as it lives.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("QuasaVio.Resources." + name + ".png"));
        }

        /// <summary>
        /// Every get builds a new Bitmap on a new stream, so each caller owns its copy and should
        /// dispose it. Keep the result rather than reading the property again each time the image
        /// is needed.
        /// </summary>
        internal static Bitmap battery_0
        {
            get { return GetBitmap("battery_0"); }
        }

        internal static Bitmap battery_100
        {
            get { return GetBitmap("battery_100"); }
        }

        internal static Bitmap battery_25
        {
            get { return GetBitmap("battery_25"); }
        }

        internal static Bitmap battery_50
        {
            get { return GetBitmap("battery_50"); }
        }

        internal static Bitmap battery_75
        {
            get { return GetBitmap("battery_75"); }
        }

        internal static Bitmap line1_dead_line
        {
            get { return GetBitmap("line1_dead_line"); }
        }

        internal static Bitmap line1_off_hook
        {
            get { return GetBitmap("line1_off_hook"); }
        }

        internal static Bitmap line1_on_hook
        {
            get { return GetBitmap("line1_on_hook"); }
        }

        internal static Bitmap line2_dead_line
        {
            get { return GetBitmap("line2_dead_line"); }
        }

        internal static Bitmap line2_off_hook
        {
            get { return GetBitmap("line2_off_hook"); }
        }

        internal static Bitmap line2_on_hook
        {
            get { return GetBitmap("line2_on_hook"); }
        }

        internal static Bitmap power_connected
        {
            get { return GetBitmap("power_connected"); }
        }

        internal static Bitmap power_disconnected
        {
            get { return GetBitmap("power_disconnected"); }
        }

        internal static Bitmap printer_offline
        {
            get { return GetBitmap("printer_offline"); }
        }

        internal static Bitmap printer_online
        {
            get { return GetBitmap("printer_online"); }
        }

        internal static Bitmap serial_connected
        {
            get { return GetBitmap("serial_connected"); }
        }

        internal static Bitmap serial_disconnected
        {
            get { return GetBitmap("serial_disconnected"); }
        }

        internal static Bitmap usb_connected
        {
            get { return GetBitmap("usb_connected"); }
        }

        internal static Bitmap usb_disconnected
        {
            get { return GetBitmap("usb_disconnected"); }
        }
    }
}
