/*
 * Runs the main form's connect button, which both opens a link to the unit and closes it again.
 * With the port list enabled, the handler opens the chosen serial port and queries the unit step
 * by step: name, serial number, buzzer, owner, firmware, display settings, power, clock, printer
 * port, the full configuration block, both baud rates and the status block. Most of these queries
 * are retried up to five times and accepted only when the reply starts with the expected header,
 * and their fields are copied into the form's controls. The shared failed counter collects queries
 * that never got a valid reply. Its total decides whether the form is fully enabled, reset with a
 * message, or cut down to the maintenance tab after a second failure tracked by GlobalFailCount.
 * With the port list disabled, the button instead closes the port and restores the disconnected
 * layout, and busy is 1 only while the queries run.
 */
using System;
using System.Text;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace QuasaVio
{
    public partial class Main : Form
    {
        /// <summary>
        /// The enabled state of cmbPorts serves as the connection flag: enabled means no link, so a
        /// click connects, and disabled means a link is up, so the click takes the disconnect
        /// branch at the bottom. The failing paths below put cmbPorts back to enabled so the next
        /// click tries to connect again.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // In the connect state an empty or missing port choice returns at once, before the
            // button is disabled, so nothing on the form changes. When cmbPorts is disabled this
            // guard is skipped even with no selection, because that click is a disconnect.
            if ((cmbPorts.SelectedItem == null || cmbPorts.SelectedItem.ToString() == "") && cmbPorts.Enabled == true)
            {
                return;
            }
           
            // The button stays disabled for the whole handler and is enabled again only by the
            // last statement or by the port-open failure path; the maintenance path returns early
            // and leaves it disabled.
            btnConnect.Enabled = false;
            if (cmbPorts.Enabled == true)
            {
                // Counts the queries that got no valid reply after 5 tries. Thirteen queries add to
                // it: name, owner, serial number, buzzer, firmware, display block, power, clock,
                // full config, printer port, PC baud, printer baud and status. So 13 means the
                // unit answered nothing.
                failed = 0;
                #region connect
                // The try has no catch, so an exception from a query leaves the handler, but the
                // finally block still clears busy.
                try
                {
                    // Closing first matters because SerialPort rejects a PortName change while the
                    // port is open; it also drops a link left from an earlier attempt.
                    Communication.serialPortClose();

                    serialPort.PortName = cmbPorts.Text;

                    // When the port cannot be opened the port text is cleared, a localized error
                    // is shown and the button is re-enabled; the return still runs the finally
                    // block, so busy ends at 0.
                    if (Communication.serialPortOpen(false) == false)
                    {
                        cmbPorts.Text = "";
                        // Message and caption come from the first row of the first table of the
                        // DataSet that Chose_languege returns for the language chosen in
                        // cmbLanguages, looked up by column name; most localized texts in this
                        // handler are read the same way.
                        MessageBox.Show(Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["compor_dont_exist"]),
                                        Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["error"]),
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        
                        btnConnect.Enabled = true;
                        return;
                    }
                    // busy stays 1 from here until the finally block, covering every query below.
                    busy = 1;
                    // These controls are locked while the unit is queried; the result branches
                    // further down decide which of them come back.
                    btnRefresh.Enabled = false;

                    btnSync.Enabled = false;

                    cmbBaudrates.Enabled = false;
                    cmbPorts.Enabled = false;
                    btnTraffic.Enabled = false;
                    btnSync.Enabled = false;
                    tabControl1.Enabled = false;
                    txbPcTime.Enabled = false;

                    string data;
                    string unitName = "";

                    //get unit name
                    count = 0;
                    // The query loops here share one pattern: count starts at 0, each try sends a
                    // request and reads the reply, a valid reply breaks out with count still below
                    // 5, and a try without one raises count. So count equals 5 after a loop
                    // exactly when all five tries failed, which is what the failure checks test.
                    while (count < 5)
                    {
                        data = "";
                        unitName = "";
                        Communication.get_unitName();
                        // The pause before reading happens only at 1200 baud; at other rates the
                        // reply is read right after the request. The name, owner and firmware
                        // queries wait 400 ms, the full configuration read 700 ms and the others
                        // 100 ms.
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(400);
                        }
                        data = Communication.dataReceived();
                        // Because & binds tighter than &&, the three character tests form one
                        // operand and run only after the length test passes, so indexes 0 to 2 are
                        // never read from a reply of 7 characters or fewer. The name reply must
                        // begin with "]ED" and have at least 8 characters.
                        if (data.Length > 7 && data[0] == ']' & data[1] == 'E' & data[2] == 'D')
                        {
                            try
                            {
                                // The name text starts at index 7, right after the seven-character
                                // reply header, and its length is the value from
                                // Conversion.dataLength less 2. If the reply is shorter than that,
                                // Substring throws, the catch stores "?", and the loop still ends
                                // because the break follows.
                                unitName = data.Substring(7, Conversion.dataLength(data) - 2);
                            }
                            catch
                            {
                                unitName = "?";
                            }

                            cboUnitNameGeneral.Text = unitName;
                            txbUnitName.Text = unitName;
                            break;
                        }
                        count++;
                    }

                    // A "?" name counts as a failure even though a reply arrived, since the loop
                    // broke with count below 5.
                    if (count == 5 || unitName == "?")
                    {
                        failed++;
                    }



                    //get serial number
                    serialNbr = GetSerialNumber();
                    // When the serial number equals this fixed string of repeated characters, the
                    // title shows "Unknown" instead; both branches build the title as
                    // titleVersion, two spaces, "S# " and the number.
                    if (serialNbr == "ÿÿÿÿÿÿ")
                    {
                        serialNbr = "Unknown";
                        this.Text = titleVersion + "  S# " + serialNbr;
                    }
                    else
                    {
                        this.Text = titleVersion + "  S# " + serialNbr;
                    }


                    //get buzzer status
                    ckbActivateBuzzer.Checked = GetBuzzerStatus();


                    string ownerName ="";

                    //get owner
                    count = 0;
                    // The owner query repeats the name pattern with its own request; the text from
                    // index 7 fills both owner boxes, and a "?" from a failed Substring again
                    // counts as a failure.
                    while (count < 5)
                    {
                        data = "";
                        ownerName = "";
                        Communication.get_Owner();
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(400);
                        }
                        data = Communication.dataReceived();
                        if (data.Length > 7 && data[0] == ']' & data[1] == 'E' & data[2] == 'D')
                        {
                            try
                            {
                                ownerName = data.Substring(7, Conversion.dataLength(data) - 2);
                            }
                            catch
                            {
                                ownerName = "?";
                            }

                            txbOwnerGeneral.Text = ownerName;
                            txbOwner.Text = ownerName;
                            break;
                        }
                        count++;
                    }

                    if (count == 5 || ownerName == "?")
                    {
                        failed++;
                    }

                    //get firmware
                    string firmware = "";
                    count = 0;
                    // Firmware uses its own receive call and accepts any non-empty reply, with no
                    // header check.
                    while (count < 5)
                    {
                        data = "";
                        firmware = "";
                        Communication.get_Firmware();
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(400);
                        }
                        data = Communication.receiveFirmwareVersion();
                        if (data.Length > 0)
                        {
                            firmware = data;
                            // Only the first line is kept: the text is cut at the first line feed
                            // when one is found past index 0. For "AB\nCD" the box shows "AB"; a
                            // reply that begins with a line feed is kept whole.
                            int indexofFirmware = firmware.IndexOf('\n');
                            if (indexofFirmware > 0)
                            {
                                firmware = firmware.Substring(0, indexofFirmware);
                            }

                            txtUnitFirmware.Text = firmware;
                            break;
                        }
                        count++;
                    }

                    if (count == 5 || firmware == "?")
                    {
                        failed++;
                    }

                    // The four arrays start empty and are filled only when a valid display reply
                    // arrives; every read of them sits inside that branch, so the empty arrays are
                    // never indexed.
                    byte[] byteIdleMode = new byte[0];
                    byte[] byteLanguage = new byte[0];
                    byte[] byteTimeFormat = new byte[0];
                    byte[] byteLeds = new byte[0];

                    // get Idle Mde
                    //get language
                    //get time and date format
                    //get leds
                    count = 0;
                    // One request returns idle mode, display language, time format and LED flags
                    // together, at reply indexes 7, 8, 9 and 10.
                    while (count < 5)
                    {
                        data = "";
                        Communication.get_idle_language_timeformat();
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(100);
                        }
                        data = Communication.dataReceived();
                        // The full seven-character header "]ED06AA" must match, and a length above
                        // 10 makes index 10, the LED character, present.
                        if (data.Length > 10 && data[0] == ']' & data[1] == 'E' & data[2] == 'D' & data[3] == '0' & data[4] == '6' & data[5] == 'A' & data[6] == 'A')
                        {
                            // Code page 28591 is ISO-8859-1, which turns each character from 0 to
                            // 255 into one byte of the same value, so element 0 holds the
                            // character's code.
                            byteIdleMode = Encoding.GetEncoding(28591).GetBytes(data[7].ToString());
                            byteLanguage = Encoding.GetEncoding(28591).GetBytes(data[8].ToString());
                            byteTimeFormat = Encoding.GetEncoding(28591).GetBytes(data[9].ToString());
                            byteLeds = Encoding.GetEncoding(28591).GetBytes(data[10].ToString());


                            //get leds status
                            if ((byteLeds[0] & 1) == 1)
                                ckbLine1Led.Checked = true;
                            else ckbLine1Led.Checked = false;

                            if ((byteLeds[0] & 2) == 2)
                                ckbLine2Led.Checked = true;
                            else ckbLine2Led.Checked = false;

                            if ((byteLeds[0] & 4) == 4)
                                ckbPcLed.Checked = true;
                            else ckbPcLed.Checked = false;

                            if ((byteLeds[0] & 8) == 8)
                                ckbPowerLed.Checked = true;
                            else ckbPowerLed.Checked = false;



                            //get idle mode
                            if(byteIdleMode[0] == 0x00)
                            {
                                // Idle codes 0, 1 and 2 select the list entry of the same index;
                                // any other code blanks the box text.
                                cmbIdleMode.SelectedIndex = 0;
                            }
                            else if(byteIdleMode[0] == 0x01 )
                            {
                                cmbIdleMode.SelectedIndex = 1;
                            }
                            else if (byteIdleMode[0] == 0x02)
                            {
                                cmbIdleMode.SelectedIndex = 2;
                            }
                            else
                            {
                                cmbIdleMode.Text = "";
                            }


                            //get language
                            if (byteLanguage[0] == 0x00)
                            {
                                // Language codes 0 to 6 select the entry at the same index, so the
                                // list order has to match the unit's codes; other codes blank the
                                // text.
                                cmbDisplayLanguage.SelectedIndex = 0;
                            }
                            else if (byteLanguage[0] == 0x01)
                            {
                                cmbDisplayLanguage.SelectedIndex = 1;
                            }
                            else if (byteLanguage[0] == 0x02)
                            {
                                cmbDisplayLanguage.SelectedIndex = 2;
                            }
                            else if (byteLanguage[0] == 0x03)
                            {
                                cmbDisplayLanguage.SelectedIndex = 3;
                            }
                            else if (byteLanguage[0] == 0x04)
                            {
                                cmbDisplayLanguage.SelectedIndex = 4;
                            }
                            else if (byteLanguage[0] == 0x05)
                            {
                                cmbDisplayLanguage.SelectedIndex = 5;
                            }
                            else if (byteLanguage[0] == 0x06)
                            {
                                cmbDisplayLanguage.SelectedIndex = 6;
                            }
                            else
                            {
                                cmbDisplayLanguage.Text = "";
                            }



                            //get time and format
                            if (byteTimeFormat[0] == 0x00)
                            {
                                // Time and date format codes 0 to 5 map the same way to list
                                // indexes 0 to 5; other codes blank the text.
                                cmbTimeAndDateFormat.SelectedIndex = 0;
                            }
                            else if (byteTimeFormat[0] == 0x01)
                            {
                                cmbTimeAndDateFormat.SelectedIndex = 1;
                            }
                            else if(byteTimeFormat[0] == 0x02 )
                            {
                                cmbTimeAndDateFormat.SelectedIndex = 2;
                            }
                            else if (byteTimeFormat[0] == 0x03)
                            {
                                cmbTimeAndDateFormat.SelectedIndex = 3;
                            }
                            else if (byteTimeFormat[0] == 0x04 )
                            {
                                cmbTimeAndDateFormat.SelectedIndex = 4;
                            }
                            else if (byteTimeFormat[0] == 0x05)
                            {
                                cmbTimeAndDateFormat.SelectedIndex = 5;
                            }
                            else
                            {
                                cmbTimeAndDateFormat.Text = "";
                            }

                            // The loop ends only after all four settings have been applied from
                            // one reply.
                            break;
                        }
                        count++;
                    }

                    // This block has no "?" case, so only five failed tries count against it.
                    if (count == 5)
                    {
                        failed++;
                    }

                    // get power and battery status
                    count = 0;
                    // One power request returns both supply state and battery level.
                    while (count < 5)
                    {
                        data = "";
                        Communication.source_battery_level();
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(100);
                        }
                        data = Communication.dataReceived();
                        // Power reply "]ED04Pa", longer than 8 characters. Index 7 is the supply: 'M'
                        // shows connected and 'B' shows disconnected. Any other char leaves the
                        // previous display.
                        if (data.Length > 8 && data[0] == ']' & data[1] == 'E' & data[2] == 'D' & data[3] == '0' & data[4] == '4' & data[5] == 'P' & data[6] == 'a')
                        {
                            if (data[7] == 'M')
                            {
                                pcbPower.Image = Properties.Resources.power_connected;
                                lblPower.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["powerconnected"]);
                                txbPower.Text = lblPower.Text;
                            }
                            else if (data[7] == 'B')
                            {
                                pcbPower.Image = Properties.Resources.power_disconnected;
                                lblPower.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["powerdisconnected"]);
                                txbPower.Text = lblPower.Text;
                            }

                            // Index 8 is the battery level as a digit character from '0' to '4',
                            // each with its own image and text: '2' shows the battery_50 image and
                            // the battery2 text. Any other character leaves the previous battery
                            // display.
                            if (data[8].ToString() == "0")
                            {
                                pcbBattery.Image = Properties.Resources.battery_0;
                                lblBattery.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery0"]);
                                txbBattery.Text = lblBattery.Text;
                            }
                            else if (data[8] == '1')
                            {
                                pcbBattery.Image = Properties.Resources.battery_25;
                                lblBattery.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery1"]);
                                txbBattery.Text = lblBattery.Text;
                            }
                            else if (data[8] == '2')
                            {
                                pcbBattery.Image = Properties.Resources.battery_50;
                                lblBattery.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery2"]);
                                txbBattery.Text = lblBattery.Text;
                            }
                            else if (data[8] == '3')
                            {
                                pcbBattery.Image = Properties.Resources.battery_75;
                                lblBattery.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery3"]);
                                txbBattery.Text = lblBattery.Text;
                            }
                            else if (data[8] == '4')
                            {
                                pcbBattery.Image = Properties.Resources.battery_100;
                                lblBattery.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery4"]);
                                txbBattery.Text = lblBattery.Text;
                            }

                            break;
                        }
                        count++;
                    }
                    if (count == 5)
                    {
                        failed++;
                    }

                    //get date and time
                    count = 0;
                    // The clock reply must start with "]ED07t" and be longer than 12 characters.
                    while (count < 5)
                    {
                        data = "";
                        string dspTime ="";
                        Communication.get_time();
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(100);
                        }
                        data = Communication.dataReceived();
                        if (data.Length > 12 && data[0] == ']' & data[1] == 'E' & data[2] == 'D' & data[3] == '0' & data[4] == '7' & data[5] == 't')
                        {
                            // The reply is turned into hex text by Conversion.ConvertToHex and
                            // then formatted by Conversion.displayTime; the date below is built
                            // the same way through Conversion.displayDate.
                            dspTime = Conversion.displayTime(Conversion.ConvertToHex(data));
                            string time = "";
                            // The three two-character groups of dspTime are rebuilt in reverse
                            // order, taking indexes 6-7, then 3-4, then 0-1, with colons between.
                            // For a dspTime of "45:30:12" the result is "12:30:45". A dspTime of 6
                            // characters or fewer leaves time empty.
                            if(dspTime.Length > 6)
                            {
                                for (int i = 6; i < 8; i++)
                                {
                                    time = time + dspTime[i];
                                }
                                time = time + ":";
                                for (int i = 3; i < 5; i++)
                                {
                                    time = time + dspTime[i];
                                }
                                time = time + ":";
                                for (int i = 0; i < 2; i++)
                                {
                                    time = time + dspTime[i];
                                }
                            }
                            // Displaytime and DisplayDate receive the reordered time and the
                            // formatted date; txbPcTime then shows the date, three spaces and the
                            // time.
                            Displaytime(time);
                            DisplayDate(Conversion.displayDate(Conversion.ConvertToHex(data)));

                            txbPcTime.Text = Conversion.displayDate(Conversion.ConvertToHex(data)) + "   " + time;
                            break;
                        }
                        count++;
                    }

                    if (count == 5)
                    {
                        failed++;
                    }

                    // A true result from GetPrinterPort selects the USB printer option and false
                    // the serial one.
                    if (GetPrinterPort())
                    {
                        rbUsbPrinter.Checked = true;
                    }
                    else
                    {
                        rbSerialPrinter.Checked = true;
                    }

                    count = 0;
                    // The full configuration block is read by its own receive method, and its
                    // fields are copied into the controls by fixed character index.
                    while (count < 5)
                    {
                        data = "";
                        Communication.getAll();
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(700);
                        }
                        data = Communication.getAllReceivedData();
                        // The reply must start with "]ED30Ga" and be longer than 87 characters, so
                        // every index up to 87 used below exists. Index 7 is not read.
                        if (data.Length > 87 && data[0] == ']' & data[1] == 'E' & data[2] == 'D' & data[3] == '3' & data[4] == '0' & data[5] == 'G' & data[6] == 'a')
                        {
                            #region get all
                            //receiver id receiver 1
                            string rcvId = "";
                            for (int j = 8; j < 11; j++)
                            {
                                rcvId = rcvId + data[j];
                            }
                            txbReceiverId1.Text = rcvId;
                            txbReceiverId2.Text = rcvId;

                            //line number L1
                            string LineNumberL1 = "";
                            for (int j = 11; j < 14; j++)
                            {
                                LineNumberL1 = LineNumberL1 + data[j];
                            }
                            txbLinenumberl1.Text = LineNumberL1;

                            //line number L2
                            string LineNumberL2 = "";
                            for (int j = 14; j < 17; j++)
                            {
                                LineNumberL2 = LineNumberL2 + data[j];
                            }
                            txbLinenumberl2.Text = LineNumberL2;

                            //Acknowledge Delay/L1, Range = 10 MS -100
                            string ackDelay = "";
                            // The character at index 17 is turned to hex text, and that text is
                            // then parsed as a decimal number. If ConvertToHex gives "07", the
                            // value is 7 and "7" is shown.
                            int ackDelayValue = Convert.ToInt32(Conversion.ConvertToHex(data[17].ToString()));
                            ackDelay = ackDelayValue.ToString();
                            // Only the results 1 to 9 reach the box; any other value leaves it
                            // blank.
                            if (ackDelay == "1" || ackDelay == "2" || ackDelay == "3" || ackDelay == "4" ||
                                ackDelay == "5" || ackDelay == "6" || ackDelay == "7" || ackDelay == "8" ||
                                ackDelay == "9" || ackDelay == "")
                            {
                                txbAckDelay.Text = ackDelay;
                            }
                            else
                            {
                                txbAckDelay.Text = "";
                            }

                            // trimorphs
                            trimorph(data[18], Morph00);
                            // With the call just above, the 32 characters at indexes 18 to 49 go
                            // to trimorph in order, each paired with the Morph control whose
                            // suffix is its offset from 18 in hex: index 28 goes to Morph0a and
                            // index 49 to Morph1f.
                            trimorph(data[19], Morph01);
                            trimorph(data[20], Morph02);
                            trimorph(data[21], Morph03);
                            trimorph(data[22], Morph04);
                            trimorph(data[23], Morph05);
                            trimorph(data[24], Morph06);
                            trimorph(data[25], Morph07);
                            trimorph(data[26], Morph08);
                            trimorph(data[27], Morph09);
                            trimorph(data[28], Morph0a);
                            trimorph(data[29], Morph0b);
                            trimorph(data[30], Morph0c);
                            trimorph(data[31], Morph0d);
                            trimorph(data[32], Morph0e);
                            trimorph(data[33], Morph0f);
                            trimorph(data[34], Morph10);
                            trimorph(data[35], Morph11);
                            trimorph(data[36], Morph12);
                            trimorph(data[37], Morph13);
                            trimorph(data[38], Morph14);
                            trimorph(data[39], Morph15);
                            trimorph(data[40], Morph16);
                            trimorph(data[41], Morph17);
                            trimorph(data[42], Morph18);
                            trimorph(data[43], Morph19);
                            trimorph(data[44], Morph1a);
                            trimorph(data[45], Morph1b);
                            trimorph(data[46], Morph1c);
                            trimorph(data[47], Morph1d);
                            trimorph(data[48], Morph1e);
                            trimorph(data[49], Morph1f);

                            //output format
                            string outputF = "";
                            // Index 50 gives the output format as hex text: "00" and "03" select
                            // the mcdi entry, "01" surgard and "02" ademco, each found by the
                            // item's text. If that text is not among the items, IndexOf gives -1
                            // and the selection is cleared.
                            outputF = Conversion.ConvertToHex(data[50].ToString());
                            if (outputF == "00")
                            {
                                cmbOutputFormat.SelectedIndex = cmbOutputFormat.Items.IndexOf((string)dsFrench.Tables[0].Rows[0]["mcdi"]);
                            }
                            else if (outputF == "01")
                            {
                                cmbOutputFormat.SelectedIndex = cmbOutputFormat.Items.IndexOf((string)dsFrench.Tables[0].Rows[0]["surgard"]);
                            }
                            else if (outputF == "02")
                            {
                                cmbOutputFormat.SelectedIndex = cmbOutputFormat.Items.IndexOf((string)dsFrench.Tables[0].Rows[0]["ademco"]);
                            }
                            else if (outputF == "03")
                            {
                                cmbOutputFormat.SelectedIndex = cmbOutputFormat.Items.IndexOf((string)dsFrench.Tables[0].Rows[0]["mcdi"]);
                            }
                            else
                            {
                                cmbOutputFormat.SelectedText = "";
                            }



                            //byte 51 Output format
                            int o51 = Convert.ToInt32(data[51]);
                            // & 0x80 = clear zero
                            if ((o51 & 128) == 128)
                                ckbClearZero.Checked = true;
                            else ckbClearZero.Checked = false;

                            // & 0x40 = Compress enh
                            if ((o51 & 64) == 64)
                                ckbCompressEnh.Checked = true;
                            else ckbCompressEnh.Checked = false;

                            // & 0x20 = Sescoa S's
                            if ((o51 & 32) == 32)
                                ckbSescoaSSvs4x2CS.Checked = true;
                            else ckbSescoaSSvs4x2CS.Checked = false;


                            // & 0x10 = 3x2instead4x1
                            if ((o51 & 16) == 16)
                                ckb3x2instead4x1.Checked = true;
                            else ckb3x2instead4x1.Checked = false;


                            // & 0x08 = Enhanced mode
                            if ((o51 & 8) == 8)
                                ckbEnhancedMode.Checked = true;
                            else ckbEnhancedMode.Checked = false;

                            // & 0x04 = Enable heartbear
                            if ((o51 & 4) == 4)
                                ckbHeartbeat.Checked = true;
                            else ckbHeartbeat.Checked = false;


                            // & 0x02 = Send date and time with SG
                            if ((o51 & 2) == 2)
                                ckbSendDateTimeSG.Checked = true;
                            else ckbSendDateTimeSG.Checked = false;

                            // & 0x01 = Send Year with SG
                            if ((o51 & 1) == 1)
                                ckbSendYearSg.Checked = true;
                            else ckbSendYearSg.Checked = false;



                            //byte 52 Main and Secondary printer
                            int o52 = Convert.ToInt32(data[52]);
                            // & 80, correct        
                            if ((o52 & 128) == 128)
                            {
                                // & 20 = Enable usb on, correct
                                if ((o52 & 32) == 32)
                                {
                                    // Index 52 is read in parts. When bit 0x80 is set, bit 0x20
                                    // picks USB or serial as the main printer and bit 0x40 adds
                                    // the other kind as secondary. For 0xE0 main is USB with
                                    // serial secondary, for 0xA0 main is USB with no secondary,
                                    // and for 0xC0 main is serial with USB secondary.
                                    cmbMain.SelectedIndex = cmbMain.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"]);

                                    // & 40 = enable serial
                                    if ((o52 & 64) == 64)
                                    {
                                        cmbSecondary.SelectedIndex = cmbSecondary.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"]);
                                    }
                                    else
                                    {
                                        cmbSecondary.SelectedIndex = cmbSecondary.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                                    }
                                }
                                // & 20 = Enable usb off
                                else if ((o52 & 32) != 32)
                                {
                                    cmbMain.SelectedIndex = cmbMain.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"]);

                                    // & 40 = enable serial
                                    if ((o52 & 64) == 64)
                                    {
                                        cmbSecondary.SelectedIndex = cmbSecondary.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"]);
                                    }
                                    else
                                    {
                                        cmbSecondary.SelectedIndex = cmbSecondary.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                                    }
                                }
                            }
                            else
                            {
                                // With bit 0x80 clear the main printer shows none, and
                                // cmbSecondary keeps whatever it held before.
                                cmbMain.SelectedIndex = cmbMain.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                            }

                            //  = 06, printer and pc  
                            if ((o52 & 6) == 6)
                            {
                                // Both caller ID bits are tested together first, so 0x06 selects
                                // both rather than printer; 0x02 alone selects printer, 0x04 alone
                                // pc, and neither selects none.
                                cmbCallerId.SelectedIndex = cmbCallerId.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["both"]);
                            }
                            // = 02, printer
                            else if ((o52 & 2) == 2)
                            {
                                cmbCallerId.SelectedIndex = cmbCallerId.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printer"]);
                            }
                            // = 04, pc
                            else if ((o52 & 4) == 4)
                            {
                                cmbCallerId.SelectedIndex = cmbCallerId.Items.IndexOf((string)dsEnglish.Tables[0].Rows[0]["pc"]);
                            }
                            else
                            {
                                cmbCallerId.SelectedIndex = cmbCallerId.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                            }

                            // & 01 , all events            
                            if ((o52 & 1) == 1)
                                ckbAllEvents.Checked = true;
                            else ckbAllEvents.Checked = false;
                            // & 10,  correct          
                            if ((o52 & 16) == 16)
                                ckbCheckLine.Checked = true;
                            else ckbCheckLine.Checked = false;

                            // & 08   correct           
                            if ((o52 & 8) == 8)
                                ckbCheckPrinter.Checked = true;
                            else ckbCheckPrinter.Checked = false;



                            //Byte 62 L1 Line Formats
                            int p62 = Convert.ToInt32(data[62]);
                            // & 80, SIA
                            if ((p62 & 128) == 128)
                                ckbSiaL1.Checked = true;
                            else ckbSiaL1.Checked = false;

                            // & 40, DTMF
                            if ((p62 & 64) == 64)
                                ckbDTMFL1.Checked = true;
                            else ckbDTMFL1.Checked = false;

                            // & 20, PULSE
                            if ((p62 & 32) == 32)
                                ckbPulseL1.Checked = true;
                            else ckbPulseL1.Checked = false;

                            // & 10, TELIM
                            if ((p62 & 16) == 16)
                                ckbTelimL1.Checked = true;
                            else ckbTelimL1.Checked = false;

                            // & 08, Tone New
                            if ((p62 & 8) == 8)
                                ckbTtnewL1.Checked = true;
                            else ckbTtnewL1.Checked = false;

                            // & 04, CFSK
                            if ((p62 & 4) == 4)
                                ckbCfskL1.Checked = true;
                            else ckbCfskL1.Checked = false;

                            // & 02, B FSK
                            if ((p62 & 2) == 2)
                                ckbBfskL1.Checked = true;
                            else ckbBfskL1.Checked = false;

                            // & 01, V FSK
                            if ((p62 & 1) == 1)
                                ckbVfskL1.Checked = true;
                            else ckbVfskL1.Checked = false;



                            // Byte 63
                            int p63 = Convert.ToInt32(data[63]);

                            // & 01, M3
                            if ((p63 & 1) == 1)
                                ckbM3L1.Checked = true;
                            else ckbM3L1.Checked = false;

                            // & 02, Auto Handshake
                            if ((p63 & 2) == 2)
                                ckbAutoHAndshakL1.Checked = true;
                            else ckbAutoHAndshakL1.Checked = false;

                            // & 04, Wait 4000 ms after off Hook
                            if ((p63 & 4) == 4)
                                ckbWaitAfterOffHookL1.Checked = true;
                            else ckbWaitAfterOffHookL1.Checked = false;

                            // & 08, Robofon
                            if ((p63 & 8) == 8)
                                ckbRobofonL1.Checked = true;
                            else ckbRobofonL1.Checked = false;



                            // Byte 64
                            int p64 = Convert.ToInt32(data[64]);
                            // & 80, SIA
                            if ((p64 & 128) == 128)
                                ckbSiaL2.Checked = true;
                            else ckbSiaL2.Checked = false;

                            // & 40, DTMF
                            if ((p64 & 64) == 64)
                                ckbDtmfL2.Checked = true;
                            else ckbDtmfL2.Checked = false;

                            // & 20, PULSE
                            if ((p64 & 32) == 32)
                                ckbPulseL2.Checked = true;
                            else ckbPulseL2.Checked = false;

                            // & 10, TELIM
                            if ((p64 & 16) == 16)
                                ckbTelimL2.Checked = true;
                            else ckbTelimL2.Checked = false;

                            // & 08, Tone New
                            if ((p64 & 8) == 8)
                                ckbTtnewL2.Checked = true;
                            else ckbTtnewL2.Checked = false;

                            // & 04, CFSK
                            if ((p64 & 4) == 4)
                                ckbCfskL2.Checked = true;
                            else ckbCfskL2.Checked = false;

                            // & 02, B FSK
                            if ((p64 & 2) == 2)
                                ckbBfskL2.Checked = true;
                            else ckbBfskL2.Checked = false;

                            // & 01, V FSK
                            if ((p64 & 1) == 1)
                                ckbVfskL2.Checked = true;
                            else ckbVfskL2.Checked = false;

                            // Byte 65
                            int p65 = Convert.ToInt32(data[65]);
                            // & 01, M3
                            if ((p65 & 1) == 1)
                                ckbM3L2.Checked = true;
                            else ckbM3L2.Checked = false;

                            // & 02, Auto HandShake
                            if ((p65 & 2) == 2)
                                ckbAutoHanshakeL2.Checked = true;
                            else ckbAutoHanshakeL2.Checked = false;

                            // & 04, Wait 4000 ms after off Hook
                            if ((p65 & 4) == 4)
                                ckbWaitAfterOffHookL2.Checked = true;
                            else ckbWaitAfterOffHookL2.Checked = false;

                            // & 08, Robofon
                            if ((p65 & 8) == 8)
                                ckbRobofonL2.Checked = true;
                            else ckbRobofonL2.Checked = false;


                            // byte 66-73 Handshake sequence line 1
                            int Seq1 = Convert.ToInt32(data[66]);
                            triHandShack(Seq1, cmbHandshakeSequence1L1);
                            int Seq2 = Convert.ToInt32(data[67]);
                            triHandShack(Seq2, cmbHandshakeSequence2L1);
                            int Seq3 = Convert.ToInt32(data[68]);
                            triHandShack(Seq3, cmbHandshakeSequence3L1);
                            int Seq4 = Convert.ToInt32(data[69]);
                            triHandShack(Seq4, cmbHandshakeSequence4L1);
                            int Seq5 = Convert.ToInt32(data[70]);
                            triHandShack(Seq5, cmbHandshakeSequence5L1);
                            int Seq6 = Convert.ToInt32(data[71]);
                            triHandShack(Seq6, cmbHandshakeSequence6L1);
                            int Seq7 = Convert.ToInt32(data[72]);
                            triHandShack(Seq7, cmbHandshakeSequence7L1);
                            int Seq8 = Convert.ToInt32(data[73]);
                            triHandShack(Seq8, cmbHandshakeSequence8L1);



                            // byte 74-81 Handshake sequence line 2
                            int SeqL21 = Convert.ToInt32(data[74]);
                            triHandShack(SeqL21, cmbHandshakeSequence1L2);
                            int SeqL22 = Convert.ToInt32(data[75]);
                            triHandShack(SeqL22, cmbHandshakeSequence2L2);
                            int SeqL23 = Convert.ToInt32(data[76]);
                            triHandShack(SeqL23, cmbHandshakeSequence3L2);
                            int SeqL24 = Convert.ToInt32(data[77]);
                            triHandShack(SeqL24, cmbHandshakeSequence4L2);
                            int SeqL25 = Convert.ToInt32(data[78]);
                            triHandShack(SeqL25, cmbHandshakeSequence5L2);
                            int SeqL26 = Convert.ToInt32(data[79]);
                            triHandShack(SeqL26, cmbHandshakeSequence6L2);
                            int SeqL27 = Convert.ToInt32(data[80]);
                            triHandShack(SeqL27, cmbHandshakeSequence7L2);
                            int SeqL28 = Convert.ToInt32(data[81]);
                            triHandShack(SeqL28, cmbHandshakeSequence8L2);

                            //byte 82 to 87
                            //Byte 82 Listen-in CODE / L1
                            string listenIncode1 = data[82].ToString();
                            // The listen-in code character itself is matched against the item
                            // texts, so only one-character items can match; a character with no
                            // match gives -1 and clears the selection.
                            cmbListenincodel1.SelectedIndex = cmbListenincodel1.Items.IndexOf(listenIncode1);

                            // Byte 83 listen-in code / L2
                            string listenIncode2 = data[83].ToString();
                            cmbListenincodel2.SelectedIndex = cmbListenincodel2.Items.IndexOf(listenIncode2);

                            // Byte 84 NUMB OF RING  / L1   Range = 0-5
                            int numbOfRing1 = Convert.ToInt32(data[84]);
                            if (numbOfRing1 < 6 & numbOfRing1 > -1)
                            {
                                // The character code is the ring count, so code 3 means three
                                // rings; a count outside 0 to 5 is skipped and the box keeps its
                                // previous value.
                                nudNumberRingL1.Value = numbOfRing1;
                            }
                            //byte 85 line 2 range = 0-5
                            int numbOfRing2 = Convert.ToInt32(data[85]);
                            if (numbOfRing2 < 6 & numbOfRing2 > -1)
                            {
                                nudNumberOfRingsL2.Value = numbOfRing2;
                            }

                            //Byte 86 Listen-in Timeout L1 Range = 0-25
                            int p86 = Convert.ToInt32(data[86]);
                            // The listen-in timeouts take the character code as the value, with no
                            // range check before the assignment.
                            nudListeninTimeoutL1.Value = p86;

                            // Byte 87 listen-in timeout/L2    , range = 0-25
                            int p87 = Convert.ToInt32(data[87]);
                            nudListenInTimeOutL2.Value = p87;

                            // Refresh and sync are enabled on a valid block, but the result branch
                            // after all queries sets both again, so that branch decides.
                            btnRefresh.Enabled = true;
                            btnSync.Enabled = true;

                            #endregion
                            break;
                        }
                        count++;
                    }

                    if (count == 5)
                    {
                        failed++;
                    }
                    
                    //get baudrate pc
                    string spBaudrate = "";
                    count = 0;
                    while (count < 5)
                    {
                        data = "";
                        spBaudrate = "";
                        // The PC baud reply must start with "]ED03b0"; the printer loop below
                        // differs only in the last header character, '1'.
                        Communication.get_baud_rate_pc();
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(100);
                        }
                        data = Communication.dataReceived();
                        if (data.Length > 8 && data[0] == ']' & data[1] == 'E' & data[2] == 'D' & data[3] == '0' & data[4] == '3' & data[5] == 'b' & data[6] == '0')
                        {
                            // The character code at index 7 becomes its decimal text, so code 5
                            // gives "5"; spBaudrate is reset on every try and stays empty when no
                            // try succeeds.
                            int bitrate = Convert.ToInt32(data[7]);
                            spBaudrate = bitrate.ToString();
                            break;
                        }
                        count++;
                    }
                    // pcbaudrate is called with that text even when it is empty.
                    pcbaudrate(spBaudrate);

                    if (count == 5)
                    {
                        failed++;
                    }

                    // get baudrate printer
                    string prpBaudrate = "";
                    count = 0;
                    while (count < 5)
                    {
                        data = "";
                        prpBaudrate = "";
                        Communication.get_baud_rate_printer();
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(100);
                        }
                        data = Communication.dataReceived();
                        if (data.Length > 8 && data[0] == ']' & data[1] == 'E' & data[2] == 'D' & data[3] == '0' & data[4] == '3' & data[5] == 'b' & data[6] == '1')
                        {
                            int bitrate = Convert.ToInt32(data[7]);
                            prpBaudrate = bitrate.ToString();
                            break;
                        }
                        count++;
                    }

                    if (count == 5)
                    {
                        failed++;
                    }
                    printerbaudrate(prpBaudrate);


                    //get status all
                    string statusAll = "";
                    count = 0;
                    while (count < 5)
                    {
                        data = "";
                        // The status reply must start with "]ED07sA" and be longer than 12
                        // characters; it is kept whole in statusAll, which stays empty when all
                        // five tries fail, so the status block below is then skipped.
                        Communication.get_statusAll();
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(100);
                        }
                        data = Communication.dataReceived();
                        if (data.Length > 12 && data[0] == ']' & data[1] == 'E' & data[2] == 'D' & data[3] == '0' & data[4] == '7' & data[5] == 's' & data[6] == 'A')
                        {
                            statusAll = data;
                            break;
                        }
                        count++;
                    }
                    if (count == 5)
                    {
                        failed++;
                    }
                    if (statusAll.Length > 12)
                    {
                        int line1Status = Convert.ToInt32(statusAll[7]);
                        switch(line1Status)
                        {
                            case 0:
                            {
                                    // Line codes 0 and 2 share the dead-line image and differ only
                                    // in text, l1unknown versus l1absent; code 1 shows on hook
                                    // with l1present and code 3 off hook with l1busy.
                                    pcbLine1.Image = Properties.Resources.line1_dead_line;
                                    lblLine1.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1unknown"]);
                                    txbLine1.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1unknown"]);
                                    break;
                            }
                            case 1:
                            {
                                    pcbLine1.Image = Properties.Resources.line1_on_hook;
                                    lblLine1.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1present"]);
                                    txbLine1.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1present"]);
                                    break;
                            }
                            case 2:
                            {
                                    pcbLine1.Image = Properties.Resources.line1_dead_line;
                                    lblLine1.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1absent"]);
                                    txbLine1.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1absent"]);
                                    break;
                            }
                            case 3:
                            {
                                    pcbLine1.Image = Properties.Resources.line1_off_hook;
                                    lblLine1.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1busy"]);
                                    txbLine1.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1busy"]);
                                    break;
                            }
                        }


                        int line2Status = Convert.ToInt32(statusAll[8]);
                        switch(line2Status)
                        {
                            case 0:
                            {
                                    pcbLine2.Image = Properties.Resources.line2_dead_line;
                                    lblLine2.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2unknown"]);
                                    txbLine2.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2unknown"]);
                                    break;
                            }
                            case 1:
                            {
                                    pcbLine2.Image = Properties.Resources.line2_on_hook;
                                    lblLine2.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2present"]);
                                    txbLine2.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2present"]);
                                    break;
                            }
                            case 2:
                            {
                                    pcbLine2.Image = Properties.Resources.line2_dead_line;
                                    lblLine2.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2absent"]);
                                    txbLine2.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2absent"]);
                                    break;
                            }
                            case 3:
                            {
                                    pcbLine2.Image = Properties.Resources.line2_off_hook;
                                    lblLine2.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2busy"]);
                                    txbLine2.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2busy"]);
                                    break;
                            }
                        }


                        // Printer, serial and USB states each have cases only for codes 0 and 1.
                        int printerStatus = Convert.ToInt32(statusAll[9]);
                        switch(printerStatus)
                        {
                            case 0:
                            {
                                    pcbPrinter.Image = Properties.Resources.printer_offline;
                                    lblPrinter.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerabsent"]);
                                    txbPrinter.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerabsent"]);
                                    break;
                            }
                            case 1:
                            {
                                    pcbPrinter.Image = Properties.Resources.printer_online;
                                    lblPrinter.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerpresent"]);
                                    txbPrinter.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerpresent"]);
                                    break;
                            }
                        }


                        int serialStatus = Convert.ToInt32(statusAll[10]);
                        switch(serialStatus)
                        {
                            case 0:
                            {
                                    pcbSerialPort.Image = Properties.Resources.serial_disconnected;
                                    lblSerialPort.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialdesable"]);
                                    // The serial state goes to txbPc2, while the USB state below
                                    // goes to txbPc1.
                                    txbPc2.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialdesable"]);
                                    break;
                            }
                            case 1:
                            {
                                    pcbSerialPort.Image = Properties.Resources.serial_connected;
                                    lblSerialPort.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialenable"]);
                                    txbPc2.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialenable"]);
                                    break;
                            }
                        }

                        int usbStatus = Convert.ToInt32(statusAll[11]);
                        switch (usbStatus)
                        {
                            case 0:
                            {
                                    pcbUsb.Image = Properties.Resources.usb_disconnected;
                                    lblUsb.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbdesable"]);
                                    txbPc1.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbdesable"]);
                                    break;
                            }
                            case 1:
                            {
                                    pcbUsb.Image = Properties.Resources.usb_connected;
                                    lblUsb.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbenable"]);
                                    txbPc1.Text =  Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbenable"]);
                                    break;
                            }
                        }
                    }


                    // Saved configurations are listed and the tabs enabled only when all thirteen
                    // queries succeeded. One failure takes the else branch.
                    if (failed == 0)
                    {
                        // get configuration files
                        DirectoryInfo directory = new DirectoryInfo(Application.StartupPath);
                        // Saved configurations are the .xml files in the application's startup
                        // folder; names starting with "xml", in any letter case, are left out.
                        FileInfo[] Files = directory.GetFiles("*.xml");

                        this.cboRestoreSavedConfig.Items.Clear();
                        for (int i = 0; i < Files.Length; i++)
                        {
                            if (!Files[i].Name.ToLower().StartsWith("xml"))
                            {
                                // Each entry is the file name up to its first dot, so
                                // "site.backup.xml" is listed as "site"; two files sharing that
                                // part both appear under the same name.
                                this.cboRestoreSavedConfig.Items.Add(Files[i].Name.Substring(0, Files[i].Name.IndexOf(".")));
                            }
                        }
                        if (this.cboRestoreSavedConfig.Items.Count > 0)
                        {
                            // The first name is preselected when any file was found; with none the
                            // list stays empty.
                            this.cboRestoreSavedConfig.SelectedIndex = 0;
                        }

                        // On full success the button turns into a disconnect button and cmbPorts
                        // stays disabled, so the next click disconnects.
                        btnRefresh.Enabled = true;
                        cmbBaudrates.Enabled = false;
                        cmbPorts.Enabled = false;
                        btnConnect.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["disconnect"]);
                        btnTraffic.Enabled = true;
                        btnSync.Enabled = true;
                        tabControl1.Enabled = true;
                        txbPcTime.Enabled = true;
                        // A success resets GlobalFailCount; neither the disconnect branch nor a
                        // first failure does, so the maintenance layout needs two failed connects
                        // with no success between them.
                        GlobalFailCount = 0;
                    }
                    else
                    {
                        // From 1 to 12 failures means the unit answered in part. Exactly 13 means
                        // nothing answered, so no device is reported.
                        if ((failed != 0) && (failed != 13))
                        {
                            MessageBox.Show(Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["noreception"]),
                                            "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (failed == 13)
                        {
                            MessageBox.Show(Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["notdevice"]),
                                            "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        // Re-enabling cmbPorts returns the form to the connect state, so the next
                        // click tries again.
                        cmbPorts.Enabled = true;
                        cmbBaudrates.Enabled = true;
                        btnSync.Enabled = false;
                        btnRefresh.Enabled = false;
                        tabControl1.Enabled = false;
                        btnTraffic.Enabled = false;
                        GlobalFailCount++;
                        // On the second failure since the last success the form switches to
                        // maintenance only: every other tab is removed and the configuration,
                        // date-time and speed groups are disabled.
                        if (GlobalFailCount > 1)
                        {
                            ResetTabSaveMonitor();
                            tabControl1.Enabled = true;
                            // Tabs are removed from the last index down, so RemoveAt never shifts
                            // a tab that has not been checked yet; only the tab named
                            // tabPMaintenance stays.
                            for (int i = tabControl1.TabPages.Count - 1; i > -1; i--)
                            {
                                if (tabControl1.TabPages[i].Name != "tabPMaintenance")
                                {
                                    tabControl1.TabPages.RemoveAt(i);
                                }
                            }

                            gbConfiguration.Enabled = false;
                            gbAdjustDateTime.Enabled = false;
                            gbAdjustCommunicationSpeed.Enabled = false;

                            //Maintenance operations will always be available
                            btnConnect.Enabled = false;
                            // This return skips the port close, the tab restore and the final
                            // statement that re-enables the connect button, which stays disabled;
                            // the finally block still clears busy.
                            return;
                        }
                        // The form shows no connection, so the port is let go; the maintenance-only
                        // layout above keeps it open for its operations.
                        Communication.serialPortClose();
                    }

                    // A first tab other than tabPGeneral means the maintenance layout is in place:
                    // the four leading tabs go back at indexes 0 to 3 ahead of the remaining
                    // maintenance tab, status and virtual configuration are appended after it, and
                    // the three group boxes are enabled again. Both success and a first failure
                    // reach this step.
                    if (tabControl1.TabPages[0].Name != "tabPGeneral")
                    {
                        tabControl1.TabPages.Insert(0, this.tabPGeneral);
                        tabControl1.TabPages.Insert(1, this.tabPReceiver);
                        tabControl1.TabPages.Insert(2, this.tabPOutput);
                        tabControl1.TabPages.Insert(3, this.tabPDisplay);
                        tabControl1.TabPages.Add(this.tabPStatus);
                        tabControl1.TabPages.Add(this.tabPVirtualConfig);
                        gbConfiguration.Enabled = true;
                        gbAdjustDateTime.Enabled = true;
                        gbAdjustCommunicationSpeed.Enabled = true;
                    }
                    ResetTabSaveMonitor();
                }
                finally
                {
                    // Runs on every exit from the try, including the early returns and any
                    // exception, so busy does not stay 1 after the handler.
                    busy = 0;
                }
                #endregion
            }
            else
            {
                // The disconnect branch closes the port and puts the controls back in the connect
                // state with the button relabelled; the enabled cmbPorts makes the next click a
                // connect. GlobalFailCount and the tab layout are left as they are.
                Communication.serialPortClose();
                btnConnect.Text = Convert.ToString(Chose_languege(cmbLanguages).Tables[0].Rows[0]["connect"]);
                cmbPorts.Enabled = true;
                cmbBaudrates.Enabled = true;
                btnSync.Enabled = false;
                btnRefresh.Enabled = false;
                tabControl1.Enabled = false;
                btnTraffic.Enabled = false;
             }

            // Reached after a disconnect, a full success or a first failure; the port-open failure
            // returns earlier after re-enabling the button itself, and the maintenance path
            // returns earlier with the button left disabled.
            btnConnect.Enabled = true;
        }

    }
}
