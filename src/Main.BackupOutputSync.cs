/*
 * Form handlers that drive a unit over the serial port: they back up its event memory to a
 * tab-separated text file, reboot it, apply output settings, toggle the TTNEW handshake choice and
 * set its clock. The device handlers first check the selected port with Communication.testCom and
 * only show a message if that fails. Writes use a shared pattern: send a command, read the reply,
 * and retry up to five times, with the shared count field as the try counter. Output and clock
 * handlers add one to the shared failed field for each command that never got its acknowledgement,
 * and pick their message from that total. All user messages come from the language table returned
 * by Chose_languege.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.ServiceProcess;
using System.IO;
using System.Configuration;
using System.Globalization;


namespace QuasaVio
{
    public partial class Main : Form
    {
        #region Backup/Read Memory
        /// <summary>
        /// Asks for a file, requests the event count, then reads one frame per event, parses its
        /// fields into Main.EventBackup, appends a row and acknowledges it. It returns early on a
        /// cancelled dialog, no reply, a file error or a parse exception, leaving whatever rows
        /// were already written.
        /// </summary>
        private void btnBackUpMemory_Click(object sender, EventArgs e)
        {
            if (Communication.testCom(cmbPorts))
            {
                // A cancelled dialog returns before anything is sent or the path box changes.
                if (saveBackupDialog.ShowDialog() == DialogResult.Cancel)
                    return;
                string filename = saveBackupDialog.FileName;
                txtBackupPath.Text = filename;
                int eventcount = 0;
                string rawevents = "";
                // count is a field shared with the other handlers. The success path breaks before
                // count++, so count is 5 after the loop only when all five tries failed.
                count = 0;
                while (count < 5)
                {
                    Communication.serialPortOpen(false);
                    serialPort.Write("[ED01ee");
                    // Only at 1200 baud does the code wait 100 ms before its first read; at other
                    // rates polling starts at once.
                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);
                    int waits = 0;
                    do
                    {
                        // Polls until something arrives, five reads at most. DoEvents keeps the
                        // form painting and responding while it waits.
                        rawevents = Communication.dataReceived(); Application.DoEvents();
                    } while (rawevents == "" && ++waits < 5);
                    // The length test guarantees indexes 6 to 9 exist for the count. Only the
                    // "]ED05" header is checked; index 5 is not looked at.
                    if (rawevents.Length > 9 && rawevents[0] == ']' && rawevents[1] == 'E' &&
                        rawevents[2] == 'D' && rawevents[3] == '0' && rawevents[4] == '5')
                    {
                        // For example, "0012" read from indexes 6 to 9 gives 18 events. If all
                        // five tries fail, the backup stops below with a message.
                        eventcount = int.Parse(rawevents.Substring(6, 4), NumberStyles.HexNumber);
                        // This ACK answers the count reply; event frames are read only after it.
                        serialPort.Write("" + (char)0x06);
                        break;
                    }
                    count++;
                }
                if (count == 5)
                {
                    MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["noreception"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // prevevent holds the last frame written, so the same frame read again is neither
                // written twice nor counted.
                string prevevent = "";
                int finishedevents = 0;
                try
                {
                    // Opening with append false creates or empties the file and leaves just the
                    // header. Each event later opens it in append mode, so a full run gives the
                    // header plus one row per event.
                    using (StreamWriter sw = new StreamWriter(filename, false))
                    {
                        sw.WriteLine("Date/Time\tReceiver ID\tLine ID\tOut Mode\tEvent Type\tEvent\tCaller ID");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                // With an event count of 0 no frame is read and the file holds only the header.
                while (finishedevents < eventcount)
                {
                    // The switch below only appends characters to the fields of Main.EventBackup,
                    // so their content when parsing starts goes into the row as well.
                    Main.EventBackup.Reset();
                    int waits = 0;
                    do
                    {
                        rawevents = Communication.dataReceived(); Application.DoEvents();
                    } while (rawevents == "" && ++waits < 5);
                    // The unit sent no frame in five reads: the backup stops and says so.
                    if (rawevents == "")
                    {
                        MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["noreception"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // A frame is accepted only if it differs from the last one written, is longer
                    // than 7 characters, has its first '#' at index 5 and ends with a carriage
                    // return. A rejected frame is neither written nor acknowledged, and the loop
                    // simply reads again.
                    if (rawevents != prevevent && rawevents.Length > 7 && rawevents.IndexOf('#') == 5 && rawevents.EndsWith("\r"))
                    {
                        try
                        {
                            byte current_packet = 0x00;
                            // Parsing starts at index 6, the character right after '#'.
                            int pktptr = 6;
                            // Indexes 3 and 4 hold the frame length in hex, for example "1A" gives
                            // 26.
                            int msglength = int.Parse(rawevents.Substring(3, 2), NumberStyles.HexNumber);
                            do
                            {
                                // A character with all four high bits set (0xF0 to 0xFF) is a
                                // field marker. The characters after it go into that field until
                                // the next marker. Characters before the first marker, or after a
                                // marker not listed below, are dropped, and so is the closing
                                // carriage return.
                                if ((rawevents[pktptr] & 0xF0) == 0xF0)
                                    current_packet = (byte)rawevents[pktptr];
                                else if (rawevents[pktptr] != 0x0D)
                                {
                                    switch (current_packet)
                                    {
                                        case 0xF5:
                                            Main.EventBackup.recid += rawevents[pktptr];
                                            break;
                                        case 0xF6:
                                            Main.EventBackup.eventnum += rawevents[pktptr];
                                            break;
                                        case 0xF7:
                                            Main.EventBackup.callid += rawevents[pktptr];
                                            break;
                                        case 0xF8:
                                            Main.EventBackup.mainevent += rawevents[pktptr];
                                            break;
                                        case 0xF9:
                                            Main.EventBackup.datetime += rawevents[pktptr];
                                            break;
                                        case 0xFA:
                                            Main.EventBackup.lineid += rawevents[pktptr];
                                            break;
                                        case 0xFB:
                                            Main.EventBackup.outmode += rawevents[pktptr];
                                            break;
                                        case 0xFD:
                                            Main.EventBackup.eventtype += rawevents[pktptr];
                                            break;
                                    }
                                }
                                pktptr++;
                            } while (rawevents[pktptr - 1] != 0x0D && (pktptr - 5) < msglength);
                            // The file is opened and closed again for every event, so rows already
                            // written stay in it if a later frame fails.
                            using (StreamWriter sw = new StreamWriter(filename, true))
                            {
                                // Trailing '}' characters are removed from the caller ID before it
                                // is written.
                                Main.EventBackup.callid = Main.EventBackup.callid.TrimEnd('}');
                                // Column order follows the header row. The characters gathered
                                // under marker 0xF6 are not part of the row.
                                sw.WriteLine(String.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}",
                                    Main.EventBackup.datetime,
                                    Main.EventBackup.recid,
                                    Main.EventBackup.lineid,
                                    Main.EventBackup.outmode,
                                    Main.EventBackup.eventtype,
                                    Main.EventBackup.mainevent,
                                    Main.EventBackup.callid));
                            }
                            prevevent = rawevents;
                            finishedevents++;
                            // The ACK is sent only after the row is written. The unit sends
                            // nothing more until then, so a frame that throws during parsing or
                            // writing ends the backup with the error's message.
                            serialPort.Write("" + (char)0x06);

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }
                    }

                }
                return;
            }
            else
            {
                // If testCom fails, nothing is sent and only this message appears.
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        #endregion
        #region Reboot Click
        /// <summary>
        /// Only a Yes answer calls reset_Exprecium, and no reply from the unit is read here.
        /// </summary>
        private void btnReboot_Click(object sender, EventArgs e)
        {
            if (Communication.testCom(cmbPorts))
            {
                DialogResult reboot;
                reboot = MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["wantreboot"], "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (reboot == DialogResult.Yes)
                {
                    Communication.reset_Exprecium();
                }
                else
                    return;
            }
            else
            {
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        #endregion
        #region Output Click
        /// <summary>
        /// Builds two bit masks from the controls, then sends up to seven commands in fixed order:
        /// misc 2, output format, ack delay, misc 1, tritone table, DTMF table and printer port.
        /// The output-format command is sent only for three named formats, so the highest possible
        /// failed total is 6 without it and 7 with it.
        /// </summary>
        private void btnApplyOutput_Click(object sender, EventArgs e)
        {
            //miscsettings
            int miscsettings1 = 0x00, miscsettings2 = 0x00;
            if (Communication.testCom(cmbPorts))
            {
                // The controls disabled here are enabled again at the end, on the single path
                // through this branch.
                busy = 0;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = false;
                // failed counts commands that got no acknowledgement in five tries; its total
                // chooses the message at the end.
                failed = 0;
                // Misc setting 2
                if (cmbMain.Text != "")
                {
                    // USB sets 0x80 and 0x20 (0xA0), serial sets 0x80 and clears 0x20, and none
                    // clears 0x80.
                    if (cmbMain.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"])
                        miscsettings2 |= 0xA0;
                    else
                        if (cmbMain.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"])
                    {
                        miscsettings2 &= ~0x20;
                        miscsettings2 |= 0x80;
                    }
                    else
                        if (cmbMain.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"])
                        miscsettings2 &= ~0x80;
                }
                if (cmbSecondary.Text != "")
                {
                    // USB and serial both set 0xC0, that is 0x80 and 0x40, and none clears 0x40.
                    if (cmbSecondary.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"])
                        miscsettings2 |= 0xC0;
                    else
                        if (cmbSecondary.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"])
                        miscsettings2 |= 0xC0;
                    else
                        if (cmbSecondary.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"])
                        miscsettings2 &= ~0x40;
                }
                if (cmbCallerId.Text != "")
                {
                    // PC sets 0x04, printer 0x02, both sets 0x06, and none clears both bits.
                    if (cmbCallerId.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["pc"])
                        miscsettings2 |= 0x04;
                    else
                        if (cmbCallerId.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printer"])
                        miscsettings2 |= 0x02;
                    else
                        if (cmbCallerId.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["both"])
                        miscsettings2 |= 0x06;
                    else
                        if (cmbCallerId.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"])
                        miscsettings2 &= ~0x06;
                }
                // For example, main USB, secondary none, caller ID both and all events checked
                // give 0xA0 | 0x06 | 0x01 = 0xA7.
                if (ckbAllEvents.Checked)
                    miscsettings2 |= 0x01;
                if (ckbCheckLine.Checked)
                    miscsettings2 |= 0x10;
                if (ckbCheckPrinter.Checked)
                    miscsettings2 |= 0x08;
                count = 0;
                string reply;
                // Each try writes the command and makes one read, with no polling loop. A reply
                // counts as acknowledged when it is longer than 7 characters, starts "]ED02" and
                // has 0x06 at index 5. The length test is joined with &&, so the indexing after it
                // never runs on a short reply.
                while (count < 5)
                {
                    reply = "";
                    Communication.set_misc("2", miscsettings2);
                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);
                    reply = Communication.dataReceived();
                    if (reply.Length > 7 && reply[0] == ']' & reply[1] == 'E' & reply[2] == 'D' &
                        reply[3] == '0' & reply[4] == '2' & Convert.ToInt32(reply[5]) == 6) break;
                    count++;
                }
                if (count == 5)
                    failed++;

                /* Output Format */
                switch (cmbOutputFormat.Text)
                {
                    case "MCDI":
                        count = 0;
                        while (count < 5)
                        {
                            reply = "";
                            Communication.setMCDI();
                            if (serialPort.BaudRate == 1200)
                                Thread.Sleep(100);
                            reply = Communication.dataReceived();
                            if (reply.Length > 7 && reply[0] == ']' & reply[1] == 'E' & reply[2] == 'D' &
                                reply[3] == '0' & reply[4] == '2' & Convert.ToInt32(reply[5]) == 6) break;
                            count++;
                        }
                        if (count == 5)
                            failed++;
                        break;
                    case "Sur-Gard":
                        count = 0;
                        while (count < 5)
                        {
                            reply = "";
                            Communication.setSurGard();
                            if (serialPort.BaudRate == 1200)
                                Thread.Sleep(100);
                            reply = Communication.dataReceived();
                            if (reply.Length > 7 && reply[0] == ']' & reply[1] == 'E' & reply[2] == 'D' &
                                reply[3] == '0' & reply[4] == '2' & Convert.ToInt32(reply[5]) == 6) break;
                            count++;
                        }
                        if (count == 5)
                            failed++;
                        break;
                    case "Ademco 685":
                        count = 0;
                        while (count < 5)
                        {
                            reply = "";
                            Communication.setAdemco();
                            if (serialPort.BaudRate == 1200)
                                Thread.Sleep(100);
                            reply = Communication.dataReceived();
                            if (reply.Length > 7 && reply[0] == ']' & reply[1] == 'E' & reply[2] == 'D' &
                                reply[3] == '0' & reply[4] == '2' & Convert.ToInt32(reply[5]) == 6) break;
                            count++;
                        }
                        if (count == 5)
                            failed++;
                        break;
                }
                /* Ack Delay */
                int delay;
                // An empty box, or text that is not a number, means 1, and that value is written
                // back so the box shows it.
                if (!int.TryParse(txbAckDelay.Text, out delay))
                {
                    delay = 1;
                    txbAckDelay.Text = "1";
                }
                count = 0;
                while (count < 5)
                {
                    reply = "";
                    Communication.set_ackdelay(delay);
                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);
                    reply = Communication.dataReceived();
                    if (reply.Length > 7 && reply[0] == ']' & reply[1] == 'E' & reply[2] == 'D' &
                        reply[3] == '0' & reply[4] == '2' & Convert.ToInt32(reply[5]) == 6) break;
                    count++;
                }
                if (count == 5)
                    failed++;
                /* Misc Setting 1*/
                if (ckbSendYearSg.Checked)
                    miscsettings1 |= 0x01;
                if (ckbSendDateTimeSG.Checked)
                    miscsettings1 |= 0x02;
                if (ckbHeartbeat.Checked)
                    miscsettings1 |= 0x04;
                if (ckbEnhancedMode.Checked)
                    miscsettings1 |= 0x08;
                if (ckb3x2instead4x1.Checked)
                    miscsettings1 |= 0x10;
                if (ckbCompressEnh.Checked)
                    miscsettings1 |= 0x040;
                if (ckbSescoaSSvs4x2CS.Checked)
                    miscsettings1 |= 0x020;
                if (ckbClearZero.Checked)
                    miscsettings1 |= 0x080;
                count = 0;

                while (count < 5)
                {
                    reply = "";
                    Communication.set_misc("1", miscsettings1);
                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);
                    reply = Communication.dataReceived();
                    if (reply.Length > 7 && reply[0] == ']' & reply[1] == 'E' & reply[2] == 'D' &
                        reply[3] == '0' & reply[4] == '2' & Convert.ToInt32(reply[5]) == 6) break;
                    count++;
                }
                if (count == 5)
                    failed++;

                /* Tritone */
                string misc = "";
                // Tri4x1_4x3 is called on the sixteen boxes before their texts are read. The texts
                // are then joined in order 00 to 0f and sent as one string under table "2".
                Tri4x1_4x3(Morph00, Morph01, Morph02, Morph03, Morph04, Morph05, Morph06, Morph07, Morph08, Morph09, Morph0a, Morph0b, Morph0c, Morph0d, Morph0e, Morph0f);
                misc = misc + Morph00.Text + Morph01.Text + Morph02.Text + Morph03.Text + Morph04.Text + Morph05.Text + Morph06.Text + Morph07.Text + Morph08.Text
                    + Morph09.Text + Morph0a.Text + Morph0b.Text + Morph0c.Text + Morph0d.Text + Morph0e.Text + Morph0f.Text;
                count = 0;

                while (count < 5)
                {
                    reply = "";
                    Communication.set_DTMF("2", misc);
                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);
                    reply = Communication.dataReceived();
                    if (reply.Length > 7 && reply[0] == ']' & reply[1] == 'E' & reply[2] == 'D' &
                        reply[3] == '0' & reply[4] == '2' & Convert.ToInt32(reply[5]) == 6) break;
                    count++;
                }
                if (count == 5)
                    failed++;

                /* DTMF */
                misc = "";
                // The same is done for boxes 10 to 1f, sent under table "3".
                Tri4x1_4x3(Morph10, Morph11, Morph12, Morph13, Morph14, Morph15, Morph16, Morph17, Morph18, Morph19, Morph1a, Morph1b, Morph1c, Morph1d, Morph1e, Morph1f);
                misc = misc + Morph10.Text + Morph11.Text + Morph12.Text + Morph13.Text + Morph14.Text + Morph15.Text + Morph16.Text + Morph17.Text + Morph18.Text
                    + Morph19.Text + Morph1a.Text + Morph1b.Text + Morph1c.Text + Morph1d.Text + Morph1e.Text + Morph1f.Text;
                count = 0;
                while (count < 5)
                {
                    reply = "";
                    Communication.set_DTMF("3", misc);
                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);
                    reply = Communication.dataReceived();
                    if (reply.Length > 7 && reply[0] == ']' & reply[1] == 'E' & reply[2] == 'D' &
                        reply[3] == '0' & reply[4] == '2' & Convert.ToInt32(reply[5]) == 6) break;
                    count++;
                }
                if (count == 5)
                    failed++;


                /* Printer */
                count = 0;

                while (count < 5)
                {
                    reply = "";
                    Communication.set_PrinterPort(rbUsbPrinter.Checked);
                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);
                    reply = Communication.dataReceived();
                    // Here the acknowledgement must also have 'p' right after the 0x06, so a reply
                    // that would satisfy the other checks but lacks it is retried.
                    if (reply.Length > 7 && reply.StartsWith("]ED02" + (char)0x06 + "p")) break;
                    count++;
                }
                if (count == 5)
                    failed++;
                // The 500 ms pause comes after the last command and before the results are
                // handled.
                Thread.Sleep(500);

                // ResetTabSaveMonitor is called only when every command sent was acknowledged.
                if (failed == 0)
                    ResetTabSaveMonitor();
                // With no format text a total of 6 means nothing was acknowledged and shows
                // "noconfiguration", and 1 to 5 show "notsuccesful". With format text the full
                // total is 7. For example, "MCDI" with only the printer failing gives 1 and
                // "notsuccesful".
                if ((failed != 0) && (failed != 6) && (cmbOutputFormat.Text == ""))
                    MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["notsuccesful"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if ((failed == 6) && (cmbOutputFormat.Text == ""))
                    MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["noconfiguration"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if ((failed == 7) && (cmbOutputFormat.Text != ""))
                    MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["noconfiguration"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if ((failed != 0) && (failed != 7) && (cmbOutputFormat.Text != ""))
                    MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["notsuccesful"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // A call with a null sender leaves the total in failed after the handler returns.
                if (sender != null)
                    failed = 0;
                busy = 0;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = true;
                return;
            }
            else
            {
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        #endregion
        #region HandshakeSeqL1,L2 & Tone 2 Click
        /// <summary>
        /// The first-item test keeps reclassify from running when TTNEW is already the first entry.
        /// Unchecking removes TTNEW and, if that leaves nothing selected, selects the first item.
        /// </summary>
        private void ckbTtnewL1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ckbTtnewL1.Checked)
            {
                if (cmbHandshakeSequence1L1.Items[0].ToString() != "TTNEW")
                {
                    Conversion.reclassify(cmbHandshakeSequence1L1);
                    cmbHandshakeSequence1L1.SelectedIndex += 1;
                }
            }
            else
            {
                Conversion.removeItem("TTNEW", cmbHandshakeSequence1L1);
                if (cmbHandshakeSequence1L1.SelectedIndex == -1)
                    cmbHandshakeSequence1L1.SelectedIndex = 0;
            }
        }
        private void ckbTtnewL2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ckbTtnewL2.Checked)
            {
                if (cmbHandshakeSequence1L2.Items[0].ToString() != "TTNEW")
                {
                    Conversion.reclassify(cmbHandshakeSequence1L2);
                    cmbHandshakeSequence1L2.SelectedIndex += 1;
                }
            }
            else
            {
                Conversion.removeItem("TTNEW", cmbHandshakeSequence1L2);
                if (cmbHandshakeSequence1L2.SelectedIndex == -1)
                    cmbHandshakeSequence1L2.SelectedIndex = 0;
            }
        }
        private void cmbHandshakeSequence1L1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        #endregion
        #region Sync Click
        /// <summary>
        /// Takes the PC's current time, shows it in txbPcTime, turns that text into seven bytes
        /// through Conversion and sends them with setTime, trying up to five times. busy is 1 while
        /// this runs and 0 afterwards.
        /// </summary>
        private void btnSync_Click(object sender, EventArgs e)
        {
            if (Communication.testCom(cmbPorts))
            {
                busy = 1;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = false;
                string reply;
                string datetime = "";
                string datetxt = "";
                failed = 0;

                DateTime dt = DateTime.Now;
                // The pattern has three spaces between the date and the time. The loop adds '/'
                // after indexes 1 and 3 and ':' after indexes 10 and 12, giving "dd/MM/yy
                // HH:mm:ss".
                datetime = dt.ToString("ddMMyy   HHmmss");
                for (int i = 0; i < datetime.Length; i++)
                {
                    datetxt = datetxt + datetime[i];
                    if (i == 1 | i == 3)
                        datetxt = datetxt + "/";
                    if (i == 10 | i == 12)
                        datetxt = datetxt + ":";
                }
                txbPcTime.Text = datetxt;

                // The bytes are, in order, second, minute, hour, day, month, year and a checksum,
                // all read from the box text written just above. Casting to byte keeps only the
                // low 8 bits of each value.
                byte[] syncTime =
                    {(byte)Conversion.Pcsecond(txbPcTime),
                     (byte)Conversion.Pcminute(txbPcTime),
                     (byte)Conversion.Pchoures(txbPcTime),
                     (byte)Conversion.Pcday(txbPcTime),
                     (byte)Conversion.Pcmth(txbPcTime),
                     (byte)Conversion.Pcyear(txbPcTime),
                     (byte)Conversion.cheksumSyncDateTime(txbPcTime)};

                count = 0;
                // Unlike the other write loops, there is no 100 ms pause at 1200 baud; the reply
                // is read right after setTime.
                while (count < 5)
                {
                    reply = "";
                    Communication.setTime(syncTime);
                    reply = Communication.dataReceived();
                    if (reply.Length > 7 && reply[0] == ']' & reply[1] == 'E' & reply[2] == 'D' &
                        reply[3] == '0' & reply[4] == '2' & Convert.ToInt32(reply[5]) == 6) break;
                    count++;
                }
                if (count == 5)
                    failed++;
                Thread.Sleep(500);

                // The controls are enabled again before any failure message is shown, and the
                // message appears only if the single command went unacknowledged.
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = true;
                if (failed != 0)
                    MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["notsuccesful"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                busy = 0;
                return;
            }
            else
            {
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        #endregion
    }
}
