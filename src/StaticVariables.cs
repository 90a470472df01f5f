using System.Windows.Forms;

namespace QuasaVio
{
    /// <summary>
    /// Lists shared by the handshake and speed combos of the form.
    /// </summary>
    public static class StaticVariables
    {
        /// <summary>
        /// Handshake names, indexed by the unit's handshake code. Entry 0 is replaced by the
        /// translation of "not in use" at each language change.
        /// </summary>
        public static string[] HANDSHAKE = { "not in use", "1400 Hz", "2300 Hz", "1400/2300 Hz", "SIA FSK", "DTMF", "2225 Hz", "Robofon", "TTNEW", "M3" };

        /// <summary>
        /// Speeds in the order of the unit's speed codes 0, 1, 2, 5, 11 and 95.
        /// </summary>
        public static string[] BAUDE_RATE = { "115200", "57600", "38400", "19200", "9600", "1200" };

        /// <summary>
        /// Returns the handshake code of the combo's text, 0 when it is not a handshake name.
        /// </summary>
        public static int hanshake_Sequences(ComboBox cmb)
        {
            int index = System.Array.IndexOf(HANDSHAKE, cmb.Text);
            return index < 0 ? 0 : index;
        }
    }
}
