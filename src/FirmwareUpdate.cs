using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace QuasaVio
{
    /// <summary>
    /// Sends a firmware file to the unit: "[ED01U" first, then each non-empty line of the file as
    /// a "u" frame. Every frame is tried five times and must be acknowledged with its letter.
    /// </summary>
    public static class FirmwareUpdate
    {
        public static bool result;

        public static void Execute(ProgressCircleControl.ProgressCircle progressCircle, string fileName, Label progressLabel)
        {
            result = false;
            string[] lines;
            try
            {
                lines = File.ReadAllLines(fileName, Encoding.GetEncoding(28591));
            }
            catch (Exception)
            {
                // A file that cannot be read leaves result false.
                return;
            }
            lines = Array.FindAll(lines, l => l.Trim() != "");

            if (!Communication.serialPort.IsOpen)
                Communication.serialPort.Open();
            ShowProgress(progressCircle, progressLabel, 0);

            if (!SendFrame("U", ""))
                return;
            for (int i = 0; i < lines.Length; i++)
            {
                if (!SendFrame("u", lines[i].Trim()))
                    return;
                ShowProgress(progressCircle, progressLabel, (i + 1) * 100 / lines.Length);
            }
            result = true;
            // The unit restarts after the last line; the caller reopens the port.
            Communication.serialPort.Close();
        }

        /// <summary>
        /// Sends "[ED" + LL + letter + data + checksum up to five times and returns true at the
        /// first acknowledgement carrying the same letter.
        /// </summary>
        private static bool SendFrame(string letter, string data)
        {
            string hexCount = Conversion.intToHexString(letter.Length + data.Length);
            if (hexCount.Length == 1)
                hexCount = "0" + hexCount;
            string frame = "[ED" + hexCount + letter + data + (char)Conversion.checkSum(data, letter);
            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(frame);
            for (int count = 0; count < 5; count++)
            {
                Communication.serialPort.Write(bytes, 0, bytes.Length);
                if (Communication.serialPort.BaudRate == 1200)
                    Thread.Sleep(100);
                string reply = Communication.dataReceived();
                if (reply.Length > 6 && reply.StartsWith("]ED02") && reply[5] == (char)6 && reply[6] == letter[0])
                    return true;
            }
            return false;
        }

        private static void ShowProgress(ProgressCircleControl.ProgressCircle progressCircle, Label progressLabel, int percent)
        {
            progressCircle.Value = percent;
            progressLabel.Text = percent + " %";
            progressCircle.Refresh();
            progressLabel.Refresh();
        }
    }
}
