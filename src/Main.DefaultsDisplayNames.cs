using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using QuasaVio;

namespace QuasaVio
{
    public partial class Main : Form
    {

        void btnApplyConfig_Click(object sender, EventArgs e)
        {
            if (Communication.testCom(cmbPorts) == true)
            {
               
                // Marks the form busy while the reset runs; it is set back to 0 before the handler
                // returns.
                busy = 1;
                btnTraffic.Enabled  = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = false;
                // Defaults to Yes so that the final success check is not blocked when no buffer
                // confirmation is asked.
                DialogResult YesNo = DialogResult.Yes;
                string recString;
                // Cleared so that only this run's failures count; each exhausted retry loop adds
                // one.
                failed = 0;
                // The full reset takes precedence; the selective checkboxes are ignored when
                // either "all" box is checked.
                if (chkConfigAll.Checked == true || chkConfigAllBuffer.Checked == true)
                {
                    if (chkConfigAllBuffer.Checked == true)
                    {
                        // Confirmation is asked only when the buffer is also to be cleared.
                        // Answering No skips sending, and because YesNo stays No, the
                        // not-successful message is shown at the end.
                        YesNo = MessageBox.Show("Are you sure you want the buffer cleared?", "Clear Buffer", MessageBoxButtons.YesNo);
                    }
                    if (YesNo == DialogResult.Yes)
                    {
                        // count is a form field shared with the other handlers; it serves as the
                        // attempt counter for up to five tries.
                        count = 0;
                        while (count < 5)
                        {
                            recString = "";
                            Communication.setFactoryAll(chkConfigAllBuffer.Checked);
                            // At 1200 baud an extra 120 ms is added before reading, giving the
                            // slow link time to return the reply.
                            if (serialPort.BaudRate == 1200)
                            {
                                Thread.Sleep(120);
                            }
                            Thread.Sleep(10);
                            // After the full-reset command the port is switched to 115200 and both
                            // baud combo boxes are set to match, so the reply is read at 115200.
                            // On a retry the 1200-baud delay above no longer applies.
                            serialPort.BaudRate = 115200;
                            cmbBaudrates.SelectedIndex = cmbBaudrates.Items.IndexOf("115200");
                            cmbAdjustPcCommunicationSpeed.SelectedIndex = cmbAdjustPcCommunicationSpeed.Items.IndexOf("115200");
                            recString = Communication.dataReceived();
                            // A reply counts as success when it is longer than 7 characters and
                            // begins with "]ED02" plus character 0x06. Any other reply, including
                            // an empty one, costs an attempt.
                            if (recString.Length > 7 && recString.StartsWith("]ED02" + '\x06'))
                            {
                                break;
                            }
                            count++;
                        }
                        // count can only reach 5 when every attempt failed, because a successful
                        // reply breaks out with count still below 5.
                        if (count == 5)
                        {
                            failed++;
                        }
                    }
                    if (failed == 0)
                    {
                        // After a full reset, the handler waits 1.5 s and then reloads the form by
                        // calling the refresh handler with null arguments. This also happens when
                        // the user declined the buffer confirmation, since failed is still 0.
                        Thread.Sleep(1500);
                        btnRefresh_Click_1(null, null);
                    }
                }
                else if (chkConfigL1.Checked == true || chkConfigL2.Checked == true || chkConfigOutput.Checked == true)
                {
                    count = 0;
                    while (count < 5)
                    {
                        recString = "";
                        Communication.setFactoryDefault(chkConfigL1.Checked, chkConfigL2.Checked, chkConfigOutput.Checked);
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(120);
                        }
                        Thread.Sleep(10);
                        recString = Communication.dataReceived();
                        // The selective reset also requires a "w" right after 0x06, a stricter
                        // check than the full reset uses.
                        if (recString.Length > 7 && recString.StartsWith("]ED02" + '\x06' + "w"))
                        {
                            break;
                        }
                        count++;
                    }
                    if (count == 5)
                    {
                        failed++;
                    }
                }
                Thread.Sleep(500);
                // On success, all five reset checkboxes are unchecked and their dirty flags
                // cleared. The tab save monitor is reset only if no other control on the form is
                // still marked as changed.
                if (failed == 0 && YesNo == DialogResult.Yes)
                {
                    chkConfigL1.Checked = chkConfigL2.Checked = chkConfigOutput.Checked = chkConfigAll.Checked = chkConfigAllBuffer.Checked = false;
                    this.formChangedComponent.ResetDirtyFlags(chkConfigL1.Name);
                    this.formChangedComponent.ResetDirtyFlags(chkConfigL2.Name);
                    this.formChangedComponent.ResetDirtyFlags(chkConfigOutput.Name);
                    this.formChangedComponent.ResetDirtyFlags(chkConfigAll.Name);
                    this.formChangedComponent.ResetDirtyFlags(chkConfigAllBuffer.Name);
                   if (this.formChangedComponent.ControlsThatHaveChanged.Count == 0) this.ResetTabSaveMonitor();
                }
                else
                {
                    MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["notsuccesful"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Only user clicks clear failed. A programmatic call with a null sender leaves
                // failed at its count so the caller can test it.
                if (sender != null)
                {
                    failed = 0;
                }
                busy = 0;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = true;
            }
            else
            {
                // Reached when the port test fails; nothing is sent to the device.
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Sends display settings (idle mode, display language, time/date format and LED mask) as a
        /// fixed four-byte payload. It retries like the other handlers.
        /// </summary>
        void btnApplyDisplay_Click(object sender, EventArgs e)
        {
            if (Communication.testCom(cmbPorts) == true)
            {
                busy = 0;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = false;
                string recString;
                int ledMask = 0;
                // All three combo boxes must show text. If any is empty, nothing is sent and no
                // message appears, but the controls are still re-enabled below.
                if (cmbDisplayLanguage.Text != "" & cmbIdleMode.Text != "" & cmbTimeAndDateFormat.Text != "")
                {
                    if (ckbLine1Led.Checked == true)
                    {
                        ledMask = ledMask | 1;
                    }
                    if (ckbLine2Led.Checked == true)
                    {
                        ledMask = ledMask | 2;
                    }
                    if (ckbPcLed.Checked == true)
                    {
                        ledMask = ledMask | 4;
                    }
                    if (ckbPowerLed.Checked == true)
                    {
                        ledMask = ledMask | 8;
                    }
                    // The payload order is idle mode, display language, time/date format, LED
                    // mask. Selected indices are cast to byte, so a SelectedIndex of -1 becomes
                    // 255.
                    byte[] ary = new byte[] { (byte)cmbIdleMode.SelectedIndex, (byte)cmbDisplayLanguage.SelectedIndex, (byte)cmbTimeAndDateFormat.SelectedIndex, (byte)ledMask };
                    // The checksum is the sum of the four bytes plus 162, modulo 256. For example,
                    // bytes 50, 60, 40 and 15 sum to 165; adding 162 gives 327, and 327 % 256 =
                    // 71.
                    int cksum = (ary[0] + ary[1] + ary[2] + ary[3] + 162) % 256;
                    count = 0;

                    while (count < 5)
                    {
                        recString = "";
                        // The port is opened through Communication before every attempt, not just
                        // once.
                        Communication.serialPortOpen(false);
                        // The header's "06" equals the 4 payload bytes plus the 2 command letters
                        // "aA", matching how the name and owner handlers build their count field.
                        serialPort.Write("[ED06aA");
                        serialPort.Write(ary, 0, 4);
                        // The checksum byte is sent last, after the payload.
                        serialPort.Write(new byte[] { (byte)cksum }, 0, 1);
                        // Only the 1200-baud case waits before reading; at other speeds the reply
                        // is read at once.
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(100);
                        }
                        recString = Communication.dataReceived();
                        // Same acceptance rule as the defaults handler, checked character by
                        // character. The && guards the length before indexing, while the &
                        // operators evaluate every comparison.
                        if (recString.Length > 7 && recString[0] == ']' & recString[1] == 'E' & recString[2] == 'D' & recString[3] == '0' & recString[4] == '2' & Convert.ToInt32(recString[5]) == 6)
                        {
                            break;
                        }
                        count++;
                    }
                    Thread.Sleep(200);
                    if (count == 5)
                    {
                        MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["noconfiguration"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // After the failure message, failed is set to 1 only for programmatic
                        // calls with a null sender, so the caller can detect the failure.
                        if (sender != null)
                        {
                            failed = 0;
                        }
                        else
                        {
                            failed = 1;
                        }
                    }
                    else
                    {
                        // On success the tab save monitor is reset unconditionally, without
                        // checking for other changed controls.
                        this.ResetTabSaveMonitor();
                    }
                }
                busy = 0;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = true;

            }
            else
            {
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        void btnCopyfromline2_Click(object sender, EventArgs e)
        {
            txbReceiverId2.Text = txbReceiverId1.Text;
            cmbListenincodel2.SelectedIndex = cmbListenincodel1.SelectedIndex;
            nudListenInTimeOutL2.Value = nudListeninTimeoutL1.Value;
            nudNumberOfRingsL2.Value = nudNumberRingL1.Value;
            // Each if/else pair mirrors the source checkbox's Checked state exactly, including
            // unchecking the target.
            if (ckbWaitAfterOffHookL1.Checked == true)
            {
                ckbWaitAfterOffHookL2.Checked = true;
            }
            else
            {
                ckbWaitAfterOffHookL2.Checked = false;
            }
            if (ckbPulseL1.Checked == true)
            {
                ckbPulseL2.Checked = true;
            }
            else
            {
                ckbPulseL2.Checked = false;
            }
            if (ckbDTMFL1.Checked == true)
            {
                ckbDtmfL2.Checked = true;
            }
            else
            {
                ckbDtmfL2.Checked = false;
            }
            if (ckbSiaL1.Checked == true)
            {
                ckbSiaL2.Checked = true;
            }
            else
            {
                ckbSiaL2.Checked = false;
            }
            if (ckbBfskL1.Checked == true)
            {
                ckbBfskL2.Checked = true;
            }
            else
            {
                ckbBfskL2.Checked = false;
            }
            if (ckbCfskL1.Checked == true)
            {
                ckbCfskL2.Checked = true;
            }
            else
            {
                ckbCfskL2.Checked = false;
            }
            if (ckbVfskL1.Checked == true)
            {
                ckbVfskL2.Checked = true;
            }
            else
            {
                ckbVfskL2.Checked = false;
            }
            if (ckbTelimL1.Checked == true)
            {
                ckbTelimL2.Checked = true;
            }
            else
            {
                ckbTelimL2.Checked = false;
            }
            if (ckbRobofonL1.Checked == true)
            {
                ckbRobofonL2.Checked = true;
            }
            else
            {
                ckbRobofonL2.Checked = false;
            }
            if (ckbTtnewL1.Checked == true)
            {
                ckbTtnewL2.Checked = true;
            }
            else
            {
                ckbTtnewL2.Checked = false;
            }
            if (ckbM3L1.Checked == true)
            {
                ckbM3L2.Checked = true;
            }
            else
            {
                ckbM3L2.Checked = false;
            }
            if (ckbAutoHAndshakL1.Checked == true)
            {
                ckbAutoHanshakeL2.Checked = true;
            }
            else
            {
                ckbAutoHanshakeL2.Checked = false;
            }
            // The eight handshake-sequence selections are copied by index, so both combo boxes
            // must hold their items in the same order.
            cmbHandshakeSequence1L2.SelectedIndex = cmbHandshakeSequence1L1.SelectedIndex;
            cmbHandshakeSequence2L2.SelectedIndex = cmbHandshakeSequence2L1.SelectedIndex;
            cmbHandshakeSequence3L2.SelectedIndex = cmbHandshakeSequence3L1.SelectedIndex;
            cmbHandshakeSequence4L2.SelectedIndex = cmbHandshakeSequence4L1.SelectedIndex;
            cmbHandshakeSequence5L2.SelectedIndex = cmbHandshakeSequence5L1.SelectedIndex;
            cmbHandshakeSequence6L2.SelectedIndex = cmbHandshakeSequence6L1.SelectedIndex;
            cmbHandshakeSequence7L2.SelectedIndex = cmbHandshakeSequence7L1.SelectedIndex;
            cmbHandshakeSequence8L2.SelectedIndex = cmbHandshakeSequence8L1.SelectedIndex;
        }

        void btnCopyfromline1_Click(object sender, EventArgs e)
        {
            txbReceiverId1.Text = txbReceiverId2.Text;
            cmbListenincodel1.SelectedIndex = cmbListenincodel2.SelectedIndex;
            nudListeninTimeoutL1.Value = nudListenInTimeOutL2.Value;
            nudNumberRingL1.Value = nudNumberOfRingsL2.Value;
            if (ckbWaitAfterOffHookL2.Checked == true)
            {
                ckbWaitAfterOffHookL1.Checked = true;
            }
            else
            {
                ckbWaitAfterOffHookL1.Checked = false;
            }
            if (ckbPulseL2.Checked == true)
            {
                ckbPulseL1.Checked = true;
            }
            else
            {
                ckbPulseL1.Checked = false;
            }
            if (ckbDtmfL2.Checked == true)
            {
                ckbDTMFL1.Checked = true;
            }
            else
            {
                ckbDTMFL1.Checked = false;
            }
            if (ckbSiaL2.Checked == true)
            {
                ckbSiaL1.Checked = true;
            }
            else
            {
                ckbSiaL1.Checked = false;
            }
            if (ckbBfskL2.Checked == true)
            {
                ckbBfskL1.Checked = true;
            }
            else
            {
                ckbBfskL1.Checked = false;
            }
            if (ckbCfskL2.Checked == true)
            {
                ckbCfskL1.Checked = true;
            }
            else
            {
                ckbCfskL1.Checked = false;
            }
            if (ckbVfskL2.Checked == true)
            {
                ckbVfskL1.Checked = true;
            }
            else
            {
                ckbVfskL1.Checked = false;
            }
            if (ckbTelimL2.Checked == true)
            {
                ckbTelimL1.Checked = true;
            }
            else
            {
                ckbTelimL1.Checked = false;
            }
            if (ckbRobofonL2.Checked == true)
            {
                ckbRobofonL1.Checked = true;
            }
            else
            {
                ckbRobofonL1.Checked = false;
            }
            if (ckbTtnewL2.Checked == true)
            {
                ckbTtnewL1.Checked = true;
            }
            else
            {
                ckbTtnewL1.Checked = false;
            }
            if (ckbM3L2.Checked == true)
            {
                ckbM3L1.Checked = true;
            }
            else
            {
                ckbM3L1.Checked = false;
            }
            if (ckbAutoHanshakeL2.Checked == true)
            {
                ckbAutoHAndshakL1.Checked = true;
            }
            else
            {
                ckbAutoHAndshakL1.Checked = false;
            }
            cmbHandshakeSequence1L1.SelectedIndex = cmbHandshakeSequence1L2.SelectedIndex;
            cmbHandshakeSequence2L1.SelectedIndex = cmbHandshakeSequence2L2.SelectedIndex;
            cmbHandshakeSequence3L1.SelectedIndex = cmbHandshakeSequence3L2.SelectedIndex;
            cmbHandshakeSequence4L1.SelectedIndex = cmbHandshakeSequence4L2.SelectedIndex;
            cmbHandshakeSequence5L1.SelectedIndex = cmbHandshakeSequence5L2.SelectedIndex;
            cmbHandshakeSequence6L1.SelectedIndex = cmbHandshakeSequence6L2.SelectedIndex;
            cmbHandshakeSequence7L1.SelectedIndex = cmbHandshakeSequence7L2.SelectedIndex;
            cmbHandshakeSequence8L1.SelectedIndex = cmbHandshakeSequence8L2.SelectedIndex;
        }

        /// <summary>
        /// Sends the unit name from cboUnitNameGeneral to the device as an "aN" command with a
        /// length field and a checksum byte.
        /// </summary>
        void btnChangeUnitName_Click(object sender, EventArgs e)
        {
            if (Communication.testCom(cmbPorts) == true)
            {
                // busy is 0 both here and at the end, so this handler never marks the form busy.
                busy = 0;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = false;
                string recString;
                // An empty name sends nothing and shows the same failure message as a rejected
                // send.
                if (cboUnitNameGeneral.Text != "")
                {
                    int checksum = Conversion.checkSum(cboUnitNameGeneral.Text, "aN");
                    // The length field counts the name plus the two command letters "aN", so a
                    // 6-character name gives 8. A single-digit result is padded with a leading
                    // zero to keep the field two characters wide.
                    string hexCount = Conversion.intToHexString(cboUnitNameGeneral.Text.Length + 2);
                    if (hexCount.Length == 1)
                    {
                        hexCount = "0" + hexCount;
                    }
                    count = 0;

                    while (count < 5)
                    {
                        recString = "";
                        Communication.serialPortOpen(false);
                        // The frame is "[ED", the two-character count, "aN" and the name, followed
                        // by the checksum byte from Conversion.checkSum.
                        serialPort.Write("[ED" + hexCount + "aN" + cboUnitNameGeneral.Text);
                        serialPort.Write(new byte[] { (byte)checksum }, 0, 1);
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(100);
                        }
                        recString = Communication.dataReceived();
                        // Success requires the same "]ED02" plus 0x06 reply as the other device
                        // commands.
                        if (recString.Length > 7 && recString[0] == ']' & recString[1] == 'E' & recString[2] == 'D' & recString[3] == '0' & recString[4] == '2' & Convert.ToInt32(recString[5]) == 6)
                        {
                            break;
                        }
                        count++;
                    }
                    Thread.Sleep(200);
                    // Failure is only reported to the user; failed is not changed by this handler.
                    if (count == 5)
                    {
                        MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["unitnamenotsuccess"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["unitnamenotsuccess"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                busy = 0;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = true;
            }
            else
            {
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Sends the owner text from txbOwnerGeneral as an "aO" command. The frame layout, retry
        /// loop and failure handling are the same as for the unit name.
        /// </summary>
        void btnChangeOwner_Click(object sender, EventArgs e)
        {
            if (Communication.testCom(cmbPorts) == true)
            {
                busy = 0;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = false;
                string recString;
                // An empty owner field sends nothing and shows the owner failure message.
                if (txbOwnerGeneral.Text != "")
                {
                    int checksum = Conversion.checkSum(txbOwnerGeneral.Text, "aO");
                    // The count is the owner text length plus 2 for "aO", padded to two characters
                    // when a single digit.
                    string hexCount = Conversion.intToHexString(txbOwnerGeneral.Text.Length + 2);
                    if (hexCount.Length == 1)
                    {
                        hexCount = "0" + hexCount;
                    }
                    count = 0;
                    while (count < 5)
                    {
                        recString = "";
                        Communication.serialPortOpen(false);
                        // The header, count, command letters and owner text go out in one write,
                        // with the checksum byte written separately right after.
                        serialPort.Write("[ED" + hexCount + "aO" + txbOwnerGeneral.Text);
                        serialPort.Write(new byte[] { (byte)checksum }, 0, 1);
                        if (serialPort.BaudRate == 1200)
                        {
                            Thread.Sleep(100);
                        }
                        recString = Communication.dataReceived();
                        if (recString.Length > 7 && recString[0] == ']' & recString[1] == 'E' & recString[2] == 'D' & recString[3] == '0' & recString[4] == '2' & Convert.ToInt32(recString[5]) == 6)
                        {
                            break;
                        }
                        count++;
                    }
                    Thread.Sleep(200);
                    // All five attempts failed; the user is told, and the form state is otherwise
                    // left as it was.
                    if (count == 5)
                    {
                        MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["ownernotsuccess"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                else
                {
                    MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["ownernotsuccess"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                busy = 0;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = true;
            }
            else
            {
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
