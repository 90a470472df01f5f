using System;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace QuasaVio
{
    /// <summary>
    /// Shows the event frames the unit sends while the window is open, each with its arrival time,
    /// and answers each one with 0x06. The port is opened on load and closed when the window closes.
    /// </summary>
    public partial class FormTrafic : Form
    {
        // Field markers of an event frame, in the order of the columns after "Received".
        private const string Markers = "\u00F9\u00F5\u00FA\u00FB\u00FD\u00F8\u00F6\u00F7";

        private readonly SerialPort port;
        private string buffer = "";

        public FormTrafic(string language, SerialPort port, Button traffic, string serialNumber, DataSet texts)
        {
            InitializeComponent();
            this.port = port;
            Text = (string)texts.Tables[0].Rows[0]["traffic"] + "  S# " + serialNumber;
        }

        private void FormTrafic_Load(object sender, EventArgs e)
        {
            try
            {
                port.Encoding = Encoding.GetEncoding(28591);
                if (!port.IsOpen)
                    port.Open();
                port.DiscardInBuffer();
                timerPoll.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
                Close();
            }
        }

        /// <summary>
        /// Mono raises no DataReceived, so the port is polled. Each complete frame ends with "\r".
        /// Mono's ReadExisting blocks when nothing is waiting, hence the BytesToRead test.
        /// </summary>
        private void timerPoll_Tick(object sender, EventArgs e)
        {
            try
            {
                if (port.BytesToRead > 0)
                    buffer += port.ReadExisting();
                int end;
                while ((end = buffer.IndexOf('\r')) >= 0)
                {
                    string frame = buffer.Substring(0, end);
                    buffer = buffer.Substring(end + 1);
                    int start = frame.IndexOf("]ED");
                    if (start >= 0 && frame.Length > start + 5 && frame[start + 5] == '#')
                    {
                        ShowFrame(frame.Substring(start + 6));
                        port.Write(new byte[] { 6 }, 0, 1);
                    }
                }
            }
            catch (Exception)
            {
                // The port went away (closed or unplugged): stop polling.
                timerPoll.Stop();
            }
        }

        /// <summary>
        /// Splits the fields after "#" on their marker bytes and adds one row.
        /// </summary>
        private void ShowFrame(string fields)
        {
            string[] cells = new string[Markers.Length + 1];
            cells[0] = DateTime.Now.ToString("HH:mm:ss");
            int column = -1;
            foreach (char c in fields)
            {
                int marker = Markers.IndexOf(c);
                if (marker >= 0)
                    column = marker + 1;
                else if (column > 0)
                    cells[column] += c;
            }
            ListViewItem item = lvTraffic.Items.Add(new ListViewItem(Array.ConvertAll(cells, s => s ?? "")));
            item.EnsureVisible();
        }

        private void FormTrafic_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerPoll.Stop();
            if (port.IsOpen)
                port.Close();
        }
    }
}
