using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Security;
using ProgressCircleControl;

namespace QuasaVio
{
    public partial class Main : Form
    {



        /// <summary>
        /// Setting SuppressKeyPress stops typed keys from reaching the combo box, so its value can
        /// only change by picking from the list; the KeyDown handlers below for the other combos do
        /// the same.
        /// </summary>
        private void cmbHandshakeSequence5L2_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbHandshakeSequence6L2_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbHandshakeSequence7L2_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbHandshakeSequence8L2_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbMain_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbSecondary_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbCallerId_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbOutputFormat_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbDisplayLanguage_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbIdleMode_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbTimeAndDateFormat_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbResetEventCounter_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void cmbSecondary_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is cached in a form field and is -1 when nothing is selected.
            nSecondary = this.cmbSecondary.SelectedIndex;
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt text comes from the "exit" key of the first row of the first table in the
            // language data chosen by cmbLanguages; answering No sets Cancel so the form stays
            // open, and Yes lets it close.
            DialogResult result1 = MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["exit"], "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result1 == DialogResult.No)
            {
                e.Cancel = true;
            }

        }

        private void txbReceiverId1_TextChanged(object sender, EventArgs e)
        {
            return;
        }

        private void btnloaddefaultparametersl2_Click(object sender, EventArgs e)
        {
            ckbSiaL2.Checked = true;
            ckbDtmfL2.Checked = true;
            ckbPulseL2.Checked = true;
            ckbTelimL2.Checked = false;
            ckbTtnewL2.Checked = false;
            ckbCfskL2.Checked = false;
            ckbBfskL2.Checked = false;
            ckbVfskL2.Checked = false;
            ckbRobofonL2.Checked = false;
            ckbWaitAfterOffHookL2.Checked = false;
            ckbAutoHanshakeL2.Checked = true;
            ckbM3L2.Checked = false;
            this.txbLinenumberl2.Text = "002";
            this.cmbListenincodel2.SelectedIndex = 0;
            this.nudListenInTimeOutL2.Value = 180;
            this.nudNumberOfRingsL2.Value = 1;
            // Slots one to four take HANDSHAKE entries 1 to 4 and slots five to eight take entry
            // 0; IndexOf yields -1 when an entry is not among a combo's items, and a SelectedIndex
            // of -1 leaves that combo with no selection.
            this.cmbHandshakeSequence1L2.SelectedIndex = this.cmbHandshakeSequence1L2.Items.IndexOf(StaticVariables.HANDSHAKE[1]);
            this.cmbHandshakeSequence2L2.SelectedIndex = this.cmbHandshakeSequence2L2.Items.IndexOf(StaticVariables.HANDSHAKE[2]);
            this.cmbHandshakeSequence3L2.SelectedIndex = this.cmbHandshakeSequence3L2.Items.IndexOf(StaticVariables.HANDSHAKE[3]);
            this.cmbHandshakeSequence4L2.SelectedIndex = this.cmbHandshakeSequence4L2.Items.IndexOf(StaticVariables.HANDSHAKE[4]);
            this.cmbHandshakeSequence5L2.SelectedIndex = this.cmbHandshakeSequence5L2.Items.IndexOf(StaticVariables.HANDSHAKE[0]);
            this.cmbHandshakeSequence6L2.SelectedIndex = this.cmbHandshakeSequence6L2.Items.IndexOf(StaticVariables.HANDSHAKE[0]);
            this.cmbHandshakeSequence7L2.SelectedIndex = this.cmbHandshakeSequence7L2.Items.IndexOf(StaticVariables.HANDSHAKE[0]);
            this.cmbHandshakeSequence8L2.SelectedIndex = this.cmbHandshakeSequence8L2.Items.IndexOf(StaticVariables.HANDSHAKE[0]);
        }
        protected override void WndProc(ref Message m)
        {
            // Listen for operating system messages.
            lock (this)
            {
                switch (m.Msg)
                {
                    // device change
                    case WM_DEVICECHANGE:
                        // On a device-change message the port list is rebuilt from Ports and then
                        // filtered, all inside lock(this), so this handler holds the same monitor
                        // as any other code that locks the form.
                        Communication.portDetected(Ports, this.cmbPorts);
                        Communication.FilterComPorts(cmbPorts);
                      break;
                }               
                // The base handler runs for every message, device changes included, so default
                // window handling is kept.
                base.WndProc(ref m);
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void cmbSecondary_Click(object sender, EventArgs e)
        {
            // Main "serial" offers "usb" and "none", main "usb" offers "none" and "serial", and
            // main "none" leaves only "none" and selects it; any other main text leaves the items
            // as they are. Each comparison looks up the localized string again, so the checks
            // follow the current language.
            if (cmbMain.Text != (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"])
            {
                if (cmbMain.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"])
                {
                    this.cmbSecondary.Items.Clear();
                    this.cmbSecondary.Items.Add((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"]);
                    this.cmbSecondary.Items.Add((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                }
                else if (cmbMain.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"])
                {
                    this.cmbSecondary.Items.Clear();
                    this.cmbSecondary.Items.Add((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                    this.cmbSecondary.Items.Add((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"]);
                }
            }
            else
            {
                this.cmbSecondary.Items.Clear();
                this.cmbSecondary.Items.Add((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                this.cmbSecondary.SelectedIndex = 0;
            }
        }

        private void cmbMain_Click(object sender, EventArgs e)
        {
            // Mirror of cmbSecondary_Click: the main list leaves out whatever the secondary holds,
            // except "none", which both may hold; a secondary of "none" or of any unmatched text
            // offers all three choices.
            if (this.cmbSecondary.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"])
            {
                this.cmbMain.Items.Clear();
                this.cmbMain.Items.AddRange(new object[] { (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"],
										(string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"],
										(string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]});
            }
            else if (this.cmbSecondary.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"])
            {
                this.cmbMain.Items.Clear();
                this.cmbMain.Items.AddRange(new object[] {  (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"],
										    (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]});

            }
            else if (this.cmbSecondary.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"])
            {
                this.cmbMain.Items.Clear();
                this.cmbMain.Items.AddRange(new object[] { (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"],
										 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]});
            }
            else
            {
                this.cmbMain.Items.Clear();
                this.cmbMain.Items.AddRange(new object[] { (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"],
										 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"],
										 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]});
            }
        }

        private void cmbMain_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Like the other SelectedIndexChanged handlers here, this only caches the index in a
            // form field.
            nMain = this.cmbMain.SelectedIndex;
        }

        private void cmbCallerId_SelectedIndexChanged(object sender, EventArgs e)
        {
            nCallerid = this.cmbCallerId.SelectedIndex;
        }

        private void cmbOutputFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            nOutputformat = this.cmbOutputFormat.SelectedIndex;
        }

        private void txbAckDelay_TextChanged(object sender, EventArgs e)
        {
            return;
        }

        private void txbAckDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A digit other than zero sets the box text to that digit, for example '5' gives "5";
            // control keys such as Backspace are let through, and every other key, zero included,
            // is marked handled so it is dropped.
            if (char.IsNumber(e.KeyChar) & e.KeyChar != '0')

                this.txbAckDelay.Text = e.KeyChar.ToString();
            else if (char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void tabPMaintenance_Click(object sender, EventArgs e)
        {
            return;
        }

        private void trimorph(char c, TextBox txt)
        {
            // A space, a digit 0-9 or an uppercase A-F is put into the box as its only character;
            // any other character, lowercase a-f included, empties the box.
            if (c == ' ' | c == '0' | c == '1' | c == '2' | c == '3' | c == '4' | c == '5' | c == '6'
                                 | c == 'D' | c == 'C' | c == 'B' | c == 'A' | c == '9' | c == '8' | c == '7' | c == 'E' | c == 'F')
                txt.Text = c.ToString();
            else
                txt.Text = "";
        }

        private void cmbAdjustPcCommunicationSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            return;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

            // Polls only when the port test passes, the port is open, busy is 0 and the traffic
            // button is enabled. The three requests below run one after another, and each reply is
            // read before the next request is sent.
            if (Communication.testCom(cmbPorts) & this.serialPort.IsOpen && busy == 0 && btnTraffic.Enabled == true)
            {
                // Any exception in the three exchanges lands in the empty catch, which ends this
                // tick; the next tick starts over with a fresh request.
                try
                {
                    string manuf_PrisaLor = "";
                    string dt_fromDev = "";
                    manuf_PrisaLor = "";
                    //*****************************************************************************
                    Communication.source_battery_level();

                    // At 1200 baud the reply is read 100 ms after the request; at other rates it
                    // is read at once.
                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);

                    manuf_PrisaLor = Communication.dataReceived();

                    // The reply is trusted only if it is longer than 8 characters and starts with
                    // the expected seven-character header. Index 7 holds the power state and index
                    // 8 the battery level.
                    if ((manuf_PrisaLor.Length > 8) && ((manuf_PrisaLor[0] == ']') & (manuf_PrisaLor[1] == 'E') & (manuf_PrisaLor[2] == 'D') & (manuf_PrisaLor[3] == '0') & (manuf_PrisaLor[4] == '4') & (manuf_PrisaLor[5] == 'P') & (manuf_PrisaLor[6] == 'a')))
                    {
                        // 'M' shows power connected and 'B' disconnected; any other character
                        // leaves the power display unchanged.
                        if (manuf_PrisaLor[7] == 'M')
                        {
                            pcbPower.Image = global::QuasaVio.Properties.Resources.power_connected;
                            lblPower.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["powerconnected"];
                            txbPower.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["powerconnected"];
                        }
                        else if (manuf_PrisaLor[7] == 'B')
                        {
                            pcbPower.Image = global::QuasaVio.Properties.Resources.power_disconnected;
                            lblPower.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["powerdisconnected"];
                            txbPower.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["powerdisconnected"];
                        }

                        // Battery characters '0' to '4' select the images for 0, 25, 50, 75 and
                        // 100 percent and the keys battery0 to battery4, so a '3' at index 8 shows
                        // battery_75; other characters leave the battery display unchanged.
                        if (manuf_PrisaLor[8].ToString() == "0")
                        {
                            pcbBattery.Image = global::QuasaVio.Properties.Resources.battery_0;
                            lblBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery0"];
                            txbBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery0"];
                        }
                        else if (manuf_PrisaLor[8] == '1')
                        {
                            pcbBattery.Image = global::QuasaVio.Properties.Resources.battery_25;
                            lblBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery1"];
                            txbBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery1"];
                        }
                        else if (manuf_PrisaLor[8] == '2')
                        {
                            pcbBattery.Image = global::QuasaVio.Properties.Resources.battery_50;
                            lblBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery2"];
                            txbBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery2"];
                        }
                        else if (manuf_PrisaLor[8] == '3')
                        {
                            pcbBattery.Image = global::QuasaVio.Properties.Resources.battery_75;
                            lblBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery3"];
                            txbBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery3"];
                        }
                        else if (manuf_PrisaLor[8] == '4')
                        {
                            pcbBattery.Image = global::QuasaVio.Properties.Resources.battery_100;
                            lblBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery4"];
                            txbBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery4"];
                        }


                    }
                    //*****************************************************************************
                    string stat_ALL = "";
                    manuf_PrisaLor = "";
                    Communication.get_statusAll();

                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);

                    manuf_PrisaLor = Communication.dataReceived();

                    // The status reply must be longer than 12 characters and start with "]ED07sA";
                    // otherwise stat_ALL stays empty and the block below is skipped, leaving every
                    // status display as it was.
                    if ((manuf_PrisaLor.Length > 12) && ((manuf_PrisaLor[0] == ']') & (manuf_PrisaLor[1] == 'E') & (manuf_PrisaLor[2] == 'D') & (manuf_PrisaLor[3] == '0') & (manuf_PrisaLor[4] == '7') & (manuf_PrisaLor[5] == 's') & (manuf_PrisaLor[6] == 'A')))
                    {
                        stat_ALL = manuf_PrisaLor;

                    }
                    if (stat_ALL.Length > 12)
                    {
                        int i;
                        i = Convert.ToInt32(stat_ALL[7]);
                        switch (i)
                        {
                            case 0:
                                lblLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1unknown"];
                                break;
                            case 1:
                                pcbLine1.Image = global::QuasaVio.Properties.Resources.line1_on_hook;
                                lblLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1present"];
                                break;
                            case 2:
                                pcbLine1.Image = global::QuasaVio.Properties.Resources.line1_dead_line;
                                lblLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1absent"];
                                break;
                            case 3:
                                pcbLine1.Image = global::QuasaVio.Properties.Resources.line1_off_hook;
                                lblLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1busy"];
                                break;
                        }
                        i = Convert.ToInt32(stat_ALL[8]);
                        switch (i)
                        {
                            case 0:
                                lblLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2unknown"];
                                break;
                            case 1:
                                pcbLine2.Image = global::QuasaVio.Properties.Resources.line2_on_hook;
                                lblLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2present"];
                                break;
                            case 2:
                                pcbLine2.Image = global::QuasaVio.Properties.Resources.line2_dead_line;
                                lblLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2absent"];
                                break;
                            case 3:
                                pcbLine2.Image = global::QuasaVio.Properties.Resources.line2_off_hook;
                                lblLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2busy"];
                                break;
                        }
                        // Index 9 is the printer, with code 0 shown as absent and 1 as present;
                        // other codes leave it unchanged.
                        int print = Convert.ToInt32(stat_ALL[9]);
                        switch (print)
                        {
                            case 0:
                                this.pcbPrinter.Image = global::QuasaVio.Properties.Resources.printer_offline;
                                this.lblPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerabsent"];
                                this.txbPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerabsent"];
                                break;
                            case 1:
                                pcbPrinter.Image = global::QuasaVio.Properties.Resources.printer_online;
                                this.lblPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerpresent"];
                                this.txbPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerpresent"];
                                break;
                        }
                        // Index 10 is the serial port and index 11 the USB link, each with 0 shown
                        // as disabled and 1 as enabled, in txbPc2 and txbPc1 respectively.
                        print = Convert.ToInt32(stat_ALL[10]);

                        switch (print)
                        {
                            case 0:
                                pcbSerialPort.Image = global::QuasaVio.Properties.Resources.serial_disconnected;
                                lblSerialPort.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialdesable"];
                                this.txbPc2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialdesable"];
                                break;
                            case 1:
                                pcbSerialPort.Image = global::QuasaVio.Properties.Resources.serial_connected;
                                lblSerialPort.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialenable"];
                                this.txbPc2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialenable"];
                                break;
                        }
                        switch (Convert.ToInt32(stat_ALL[11]))
                        {
                            case 0:
                                pcbUsb.Image = global::QuasaVio.Properties.Resources.usb_disconnected;
                                lblUsb.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbdesable"];
                                this.txbPc1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbdesable"];
                                break;
                            case 1:
                                pcbUsb.Image = global::QuasaVio.Properties.Resources.usb_connected;
                                lblUsb.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbenable"];
                                this.txbPc1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbenable"];
                                break;
                        }
                    }
                    //******************** get time
                    manuf_PrisaLor = "";
                    dt_fromDev = "";
                    // The time reply must be longer than 12 characters and start with "]ED07t"; it
                    // is converted to hex text once, and both displayTime and displayDate format
                    // that same hex text.
                    Communication.get_time();
                    string ds = "";

                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);

                    manuf_PrisaLor = Communication.dataReceived();

                    if ((manuf_PrisaLor.Length > 12) && ((manuf_PrisaLor[0] == ']') & (manuf_PrisaLor[1] == 'E') & (manuf_PrisaLor[2] == 'D') & (manuf_PrisaLor[3] == '0') & (manuf_PrisaLor[4] == '7') & (manuf_PrisaLor[5] == 't')))
                    {
                        dt_fromDev = Conversion.displayTime(Conversion.ConvertToHex(manuf_PrisaLor));
                        ds = "";
                        // ds takes characters 6-7, 3-4 and 0-1 of dt_fromDev in that order, joined
                        // by ':', so "AB:CD:EF" becomes "EF:CD:AB"; when dt_fromDev has six or
                        // fewer characters ds stays empty and only the date is shown.
                        if (dt_fromDev.Length > 6)
                        {
                            for (int i = 6; i < 8; i++)
                            {
                                ds = ds + dt_fromDev[i];
                            }
                            ds = ds + ':';
                            for (int i = 3; i < 5; i++)
                            {
                                ds = ds + dt_fromDev[i];
                            }
                            ds = ds + ':';
                            for (int i = 0; i < 2; i++)
                            {
                                ds = ds + dt_fromDev[i];
                            }
                        }
                        // The date and the reordered time are joined with three spaces in
                        // txbPcTime.
                        txbPcTime.Text = Conversion.displayDate(Conversion.ConvertToHex(manuf_PrisaLor)) + "   " + ds;

                    }
                }
                catch { return; }

            }
            return;
        }

        private void ckbActivateBuzzer_CheckedChanged(object sender, EventArgs e)
        {
            // The new check state decides whether the start or the stop command is sent. Either
            // loop sends its command up to five times and returns at the first reply longer than 7
            // characters that starts with "]ED02" and has character code 6 at index 5. After five
            // unmatched replies it returns without a message, and the checkbox keeps its new state
            // either way.
            if (ckbActivateBuzzer.Checked == true)
            {
                // count is a form field, reset to 0 before each loop.
                count = 0;
                while (count < 5)
                {
                    string act_buz = "";
                    Communication.activate_buzzer();
                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);
                    act_buz = Communication.dataReceived();
                    if ((act_buz.Length > 7) && ((act_buz[0] == ']') & (act_buz[1] == 'E') & (act_buz[2] == 'D') & (act_buz[3] == '0') & (act_buz[4] == '2') & Convert.ToInt32(act_buz[5]) == 6))
                        return;
                    else
                        count++;
                }
            }
            else if (ckbActivateBuzzer.Checked == false)
            {
                // Same retry loop as the start path, with stop_buzzer.
                count = 0;
                while (count < 5)
                {
                    string stop_buz = "";
                    Communication.stop_buzzer();
                    if (serialPort.BaudRate == 1200)
                        Thread.Sleep(100);
                    stop_buz = Communication.dataReceived();
                    if ((stop_buz.Length > 7) && ((stop_buz[0] == ']') & (stop_buz[1] == 'E') & (stop_buz[2] == 'D') & (stop_buz[3] == '0') & (stop_buz[4] == '2') & Convert.ToInt32(stop_buz[5]) == 6))
                        return;
                    else
                        count++;
                }
            }
            return;
        }
        /// <summary>
        /// Only the lowercase branch alters the key: it replaces KeyChar with its uppercase form
        /// and leaves Handled false, so a typed 'c' enters as 'C'.
        /// </summary>
        private void txbLinenumberl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hex digits pass, with lowercase a-f converted to uppercase. Control keys and space
            // pass through, and every other key is rejected.
            if (char.IsNumber(e.KeyChar)) e.Handled = false;
            else if (e.KeyChar == 'a' | e.KeyChar == 'b' | e.KeyChar == 'c' | e.KeyChar == 'd' | e.KeyChar == 'e' | e.KeyChar == 'f')
                e.KeyChar = char.ToUpper(e.KeyChar);
            else if (e.KeyChar == 'A' | e.KeyChar == 'B' | e.KeyChar == 'C' | e.KeyChar == 'D' | e.KeyChar == 'E' | e.KeyChar == 'F')
                e.Handled = false;
            else if (char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ' ')
                e.Handled = false;
            else
                e.Handled = true;
        }
        private void txbLinenumberl2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This is the same filter as line 1.
            if (char.IsNumber(e.KeyChar)) e.Handled = false;
            else if (e.KeyChar == 'a' | e.KeyChar == 'b' | e.KeyChar == 'c' | e.KeyChar == 'd' | e.KeyChar == 'e' | e.KeyChar == 'f')
                e.KeyChar = char.ToUpper(e.KeyChar);
            else if (e.KeyChar == 'A' | e.KeyChar == 'B' | e.KeyChar == 'C' | e.KeyChar == 'D' | e.KeyChar == 'E' | e.KeyChar == 'F')
                e.Handled = false;
            else if (char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ' ')
                e.Handled = false;
            else
                e.Handled = true;
        }
        private void cmbIdleMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            nIdleMode = this.cmbIdleMode.SelectedIndex;
        }

        private void cmbTimeAndDateFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            nTimeDateFormat = this.cmbTimeAndDateFormat.SelectedIndex;
        }
        public static void HsTriOrder(ComboBox cmb1, ComboBox cmb2, ComboBox cmb3, ComboBox cmb4, ComboBox cmb5, ComboBox cmb6, ComboBox cmb7, ComboBox cmb8, CheckBox ckb)
        {
            // The eight indices are copied into a local array first, so assigning SelectedIndex
            // later does not change the values being sorted.
            int[] hs_order = new int[] { cmb1.SelectedIndex, cmb2.SelectedIndex, cmb3.SelectedIndex, cmb4.SelectedIndex, cmb5.SelectedIndex, cmb6.SelectedIndex, cmb7.SelectedIndex, cmb8.SelectedIndex };

            // Unchecked: each zero entry is filled with the next nonzero entry after it, which is
            // then set to zero, so nonzero choices move forward in their original order and zeros
            // gather at the end; for example [2,0,3,0,1,0,0,0] becomes [2,3,1,0,0,0,0,0].
            if (ckb.Checked == false)
            {
                for (int i = 0; i < hs_order.Length; i++)
                {
                    if (hs_order[i] == 0)
                    {
                        for (int j = i; j < hs_order.Length; j++)
                        {
                            if (hs_order[j] != 0)
                            {
                                hs_order[i] = hs_order[j];
                                hs_order[j] = 0;
                                break;
                            }
                        }
                    }
                }
                cmb1.SelectedIndex = hs_order[0];
                cmb2.SelectedIndex = hs_order[1];
                cmb3.SelectedIndex = hs_order[2];
                cmb4.SelectedIndex = hs_order[3];
                cmb5.SelectedIndex = hs_order[4];
                cmb6.SelectedIndex = hs_order[5];
                cmb7.SelectedIndex = hs_order[6];
                cmb8.SelectedIndex = hs_order[7];
            }
            else
            {
                // Checked: the same compaction starts at index 1, so the first slot is never
                // moved.
                for (int i = 1; i < hs_order.Length; i++)
                {
                    if (hs_order[i] == 0)
                    {
                        for (int j = i; j < hs_order.Length; j++)
                        {
                            if (hs_order[j] != 0)
                            {
                                hs_order[i] = hs_order[j];
                                hs_order[j] = 0;
                                break;
                            }
                        }
                    }
                }
                // When the first combo is not at index 1, it keeps its value and slots two to
                // eight receive the compacted entries. When it is at index 1, it gets the second
                // entry plus one, each later slot takes the entry one position further on, and the
                // last slot gets 0; for example [1,0,3,2,0,0,0,0] compacts to [1,3,2,0,0,0,0,0]
                // and sets the combos to 4,2,0,0,0,0,0,0.
                if (cmb1.SelectedIndex != 1)
                {
                    cmb2.SelectedIndex = hs_order[1];
                    cmb3.SelectedIndex = hs_order[2];
                    cmb4.SelectedIndex = hs_order[3];
                    cmb5.SelectedIndex = hs_order[4];
                    cmb6.SelectedIndex = hs_order[5];
                    cmb7.SelectedIndex = hs_order[6];
                    cmb8.SelectedIndex = hs_order[7];
                }
                else
                {
                    cmb1.SelectedIndex = hs_order[1] + 1;
                    cmb2.SelectedIndex = hs_order[2];
                    cmb3.SelectedIndex = hs_order[3];
                    cmb4.SelectedIndex = hs_order[4];
                    cmb5.SelectedIndex = hs_order[5];
                    cmb6.SelectedIndex = hs_order[6];
                    cmb7.SelectedIndex = hs_order[7];
                    cmb8.SelectedIndex = 0;
                }
            }
            return;
        }


        public static void Tri4x1_4x3(TextBox t0, TextBox t1, TextBox t2, TextBox t3, TextBox t4, TextBox t5, TextBox t6, TextBox t7, TextBox t8, TextBox t9, TextBox t10, TextBox t11, TextBox t12, TextBox t13, TextBox t14, TextBox t15)
        {
            // Each of the sixteen boxes whose text is empty gets a single space, and non-empty
            // texts are written back unchanged.
            string[] texts = new string[] { t0.Text, t1.Text, t2.Text, t3.Text, t4.Text, t5.Text, t6.Text, t7.Text, t8.Text, t9.Text, t10.Text, t11.Text, t12.Text, t13.Text, t14.Text, t15.Text };

            for (int i = 0; i < texts.Length; i++)
                if (texts[i] == "")
                    texts[i] = " ";
            t0.Text = texts[0];
            t1.Text = texts[1];
            t2.Text = texts[2];
            t3.Text = texts[3];
            t4.Text = texts[4];
            t5.Text = texts[5];
            t6.Text = texts[6];
            t7.Text = texts[7];
            t8.Text = texts[8];
            t9.Text = texts[9];
            t10.Text = texts[10];
            t11.Text = texts[11];
            t12.Text = texts[12];
            t13.Text = texts[13];
            t14.Text = texts[14];
            t15.Text = texts[15];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int sn;
            // Only text that Int32.TryParse accepts is added, and the duplicate check compares
            // against the first six characters of the typed text. A new serial is appended to
            // virtualSerial with a null port at the same index so the two lists stay aligned, then
            // the box is cleared; no save happens here.
            if (Int32.TryParse(this.txtSerial.Text, out sn))
            {
                if (GetVirtualVariableIndex(this.txtSerial.Text) == -1)
                {
                    virtualSerial.Add(this.txtSerial.Text);
                    virtualPort.Add(null);
                    lstSerialNumbers.Items.Add(this.txtSerial.Text);
                    this.txtSerial.Text = "";
                }
                else
                {
                    MessageBox.Show("Serial number already in the list");
                }
            }
            else
            {
                MessageBox.Show("Invalid serial number");
            }
        }

        private void txtSerial_TextChanged(object sender, EventArgs e)
        {
            // Add is enabled whenever the box holds any text; the check that the text is a number
            // waits for the click.
            if (this.txtSerial.TextLength > 0)
                this.btnAdd.Enabled = true;
            else
                this.btnAdd.Enabled = false;
        }

        private void LoadVirturalPortSettings()
        {
            // Starting state: every button and the port combo are off, the list is empty, the port
            // combo shows "None", and the enable check box shows whether the service is running.
            this.btnCancel.Enabled = false;
            this.btnSave.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnAdd.Enabled = false;
            this.cboComPort.Enabled = false;
            lstSerialNumbers.Items.Clear();
            this.cboComPort.SelectedItem = "None";
            this.chkEnableVirtualPorts.Checked = VirtualPortSettings.ServiceRunning();
            // LoadSettings fills both lists by reference, and the loop reads indices 0 to Slots-1
            // of each, so both must hold at least Slots entries or the indexing throws. Null or
            // empty serials are skipped; a serial with a port is listed as "serial - port", and
            // one without a port as the serial alone.
            VirtualPortSettings.LoadSettings(ref virtualSerial, ref virtualPort);
            for (int i = 0; i < VirtualPortSettings.Slots; i++)
            {
                var sn = (string)virtualSerial[i];
                if (sn != null && sn != "")
                {
                    var list = sn;
                    var port = (string)virtualPort[i];
                    if (port != null && port != "")
                    {
                        list += " - " + port;
                    }
                    lstSerialNumbers.Items.Add(list);
                }
            }
            // Add stays off when the list is full.
            if (this.lstSerialNumbers.Items.Count < VirtualPortSettings.Slots)
            {
                this.btnAdd.Enabled = true;
            }
        }

        private int GetVirtualVariableIndex(string serialnum)
        {
            // Text longer than six characters is cut to its first six, so a list line such as
            // "123456 - COM3" matches the stored serial "123456". A null argument matches nothing,
            // because null entries are skipped; the first matching index is returned, or -1 when
            // there is none.
            string key = (serialnum != null && serialnum.Length > 6) ? serialnum.Substring(0, 6) : serialnum;
            for (int index = 0; index < virtualSerial.Count; index++)
            {
                if (virtualSerial[index] != null)
                {
                    if ((string)virtualSerial[index] == key)
                    {
                        return index;
                    }
                }
            }
            return -1;
        }


        private void lstSerialNumbers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.lstSerialNumbers.SelectedIndex < 0) return;
            // The port combo's handler is detached while its selection is set from the stored port
            // and attached again afterwards, so showing an entry's port does not write it back
            // into virtualPort or save the settings. A null or empty port shows as "None", and
            // when no stored serial matches, the combo keeps its current selection.
            this.cboComPort.SelectedIndexChanged -= cboComPort_SelectedIndexChanged;
            int index = GetVirtualVariableIndex((string)this.lstSerialNumbers.SelectedItem);
            if (index > -1)
            {
                if (virtualPort[index] != null && (string)virtualPort[index] != "")
                {
                    this.cboComPort.SelectedItem = (string)virtualPort[index];
                }
                else
                {
                    this.cboComPort.SelectedItem = "None";
                }
            }
            this.cboComPort.SelectedIndexChanged += cboComPort_SelectedIndexChanged;
            this.btnDelete.Enabled = true;
            this.cboComPort.Enabled = true;

        }

        private void cboComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens without a selected list entry or a matching stored serial.
            if (this.lstSerialNumbers.SelectedIndex < 0) return;
            int index = GetVirtualVariableIndex((string)this.lstSerialNumbers.SelectedItem);
            if (index < 0) return;
            // "None" takes the port away from the serial.
            string port = (string)this.cboComPort.SelectedItem == "None" ? null : (string)this.cboComPort.SelectedItem;
            // The port goes into virtualPort at the serial's index, the list line is rewritten as
            // "serial - port" or as the serial alone, and both lists are saved at once; choosing
            // COM3 for 123456 shows "123456 - COM3".
            virtualPort[index] = port;
            this.lstSerialNumbers.Items[this.lstSerialNumbers.SelectedIndex] = port == null ? (string)virtualSerial[index] : virtualSerial[index] + " - " + port;
            VirtualPortSettings.SaveSettings(virtualSerial, virtualPort);
        }
    }
}
