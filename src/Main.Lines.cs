using System;
using System.Windows.Forms;
using System.Threading;

namespace QuasaVio
{
    public partial class Main : Form
    {
         private void btnApplyLine1_Click(object sender, EventArgs e) //applying config form Line1
         {
            if (Communication.testCom(cmbPorts)) // testing the port here
            {
                // failed counts the commands that got no acknowledgement after five tries, and
                // busy is 1 while the sequence runs. Both are fields, so other handlers on this
                // form can read them during and after the run.
                failed = 0;
                busy = 1;
                // These controls stay disabled until the end of the sequence, so the user cannot
                // start other port traffic between a command and its reply.
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = false;
                //previent the user from updating form the service while the config is updating

               
                string strSerialMessage;//this sting is used to store the response string from RIC    
                //sending parameters
                int linecommand = 0;// linecommand is the byte which store the formats which need to be enbale or disable
                // Each checked format sets its own bit of one byte, so the order of these lines
                // does not matter. Example: SIA, DTMF and Pulse gives 0b10000000 | 0b01000000 |
                // 0b00100000 = 0xE0.
                if (ckbPulseL1.Checked) { linecommand = linecommand | 0b00100000;}//pulse command
                if (ckbDTMFL1.Checked)  { linecommand = linecommand | 0b01000000;}//dtmf command
                if (ckbSiaL1.Checked)   { linecommand = linecommand | 0b10000000;}//sia command
                if (ckbBfskL1.Checked)  { linecommand = linecommand | 0b00000010;}//bfsk format
                if (ckbCfskL1.Checked)  { linecommand = linecommand | 0b00000100;}//cfsk format
                if (ckbVfskL1.Checked)  { linecommand = linecommand | 0b00000001;}//vfsk format
                if (ckbTelimL1.Checked) { linecommand = linecommand | 0b00010000;}//telim format
                if (ckbTtnewL1.Checked) { linecommand = linecommand | 0b00001000;}//ttnew format
                // formats command ends here
                // if tt first is enabled handshake 3 and 4 will be automatically 220-220 and 220-221
                HsTriOrder(cmbHandshakeSequence1L1, cmbHandshakeSequence2L1, cmbHandshakeSequence3L1,
                    cmbHandshakeSequence4L1, cmbHandshakeSequence5L1, cmbHandshakeSequence6L1, cmbHandshakeSequence7L1,
                    cmbHandshakeSequence8L1, ckbTtnewL1);
                ////////////////////////////////Trafica Communication with RIC ED02 block first send the parametrs to RIC then the serial port returns if the parameters where successfully changed
                count = 0;
                //sading line parameters until 5 times until receaving a respond from
                while (count < 5)
                {
                    strSerialMessage = "";
                    // Selector "1" carries the line 1 format byte and selector "2" carries the
                    // line 1 extra-options byte; line 2 uses "3" and "4" for the same data.
                    Communication.setLineconfig("1", linecommand);
                    // This step tests cmbBaudrates.Text, while every later step tests
                    // serialPort.BaudRate; the 200 ms wait at 1200 baud depends on which of the
                    // two holds "1200".
                    if (cmbBaudrates.Text == "1200")
                    { Thread.Sleep(200); }
                        
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC                      
                    if(strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        // A reply counts as success only if it is at least 8 characters, starts
                        // with "]ED02" and has 0x06 in the sixth position; anything shorter or
                        // different is treated as a failed attempt and the command is resent. The
                        // non-short-circuit & is safe here because the length check above
                        // guarantees indexes 0 to 5 exist.
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    
                    count++;
                }
                // count reaches 5 only when no attempt was acknowledged, because a successful
                // reply leaves the loop through break with count below 5. Each of the eight
                // commands adds at most one to failed, so failed ranges from 0 to 8.
                if (count == 5) { failed++;}// increment the fail counter if 5 time failed to send the line parameters

                // Only the low four bits are used. Example: automatic handshake alone gives
                // 0b00000010 = 2.
                int lineextra = 0;// lineextra is the Bite where all extra parameters of the line are stored
                if (ckbM3L1.Checked) { lineextra = lineextra | 0b00000001; }//sending tone 3sec
                if (ckbAutoHAndshakL1.Checked) { lineextra = lineextra | 0b00000010; }//enable automatic handshake configuration
                if (ckbWaitAfterOffHookL1.Checked) { lineextra = lineextra | 0b00000100; }//enable waite for dial tone after off hook
                if (ckbRobofonL1.Checked) { lineextra = lineextra | 0b00001000; }//enable robofon compatibility
                //sending line parameters until 5 times until receaving a respond from
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    Communication.setLineconfig("2", lineextra);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                //sending handshake commands for line 1
                int Hstri1 = 255;  int Hstri2 = 0xff; int Hstri3 = 255; int Hstri4 = 255; int Hstri5 = 255; int Hstri6 = 255; int Hstri7 = 255; int Hstri8 = 255;
                // Every Hstri value is overwritten here, so the 255 initial values are never sent.
                Hstri1 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence1L1);
                Hstri2 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence2L1);
                Hstri3 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence3L1);
                Hstri4 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence4L1);
                Hstri5 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence5L1);
                Hstri6 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence6L1);
                Hstri7 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence7L1);
                Hstri8 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence8L1);
                //sading line parameters until 5 times until receaving a respond from
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    // The eight values go out in combo box order 1 to 8, and that order is the
                    // handshake order.
                    Communication.setHandshake("1", Hstri1, Hstri2, Hstri3, Hstri4, Hstri5, Hstri6, Hstri7, Hstri8);
                    //send the hanshake in the order given by cmbhandshakesequence

                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }

                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                //sending line1 listen in code
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    Communication.setListenincode("1", cmbListenincodel1);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                //sending line 1 listen in timeout
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    Communication.Setlistentimeout("1", nudListeninTimeoutL1);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                //sending ring number for line 1
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    Communication.Setnumberring("1", nudNumberRingL1);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                //sending line number
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    Communication.SetLinenumer("1", txbLinenumberl1);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                //sengind reciver id for line 1
                count = 0;
                while(count < 5)
                {
                    strSerialMessage = "";
                    // The receiver id call carries no line selector; line 1 and line 2 differ only
                    // in the text box they pass.
                    Communication.setreceiverid(txbReceiverId1);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if(strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters
                Thread.Sleep(10);// waite for all responses to be recived
                // The line 2 change flags are saved here and put back after the messages. This
                // keeps the line 1 run from changing the line 2 dirty state.
                bool[] line2Changes = new bool[] { numUpDown21Changed, numUpDown22Changed };// keep the line 2 change flags
                // Dirty flags are cleared only when all eight commands were acknowledged, so after
                // any failure the form still shows unsaved changes.
                if (failed == 0)
                {
                    //clear the form changes dictionery of line1 and toll number of rings and Listen in timeout becaus they are not tabpages control but stand alone form control 
                    //if form doesn't have changes reset the red indicator of the save configuration button on the form bottom left
                    foreach (Control ctr in tabLine1.Controls)
                    {
                        formChangedComponent.ResetDirtyFlags(ctr.Name);
                    }
                    foreach (Control ctr in gbFormatSelectionL1.Controls)
                    {
                        formChangedComponent.ResetDirtyFlags(ctr.Name);
                    }
                    foreach (Control ctr in gbHandshakeSequenceL1.Controls)
                    {
                        formChangedComponent.ResetDirtyFlags(ctr.Name);
                    }
                    // The two numeric boxes are tracked through separate string and bool fields
                    // rather than through formChangedComponent, so they are reset by hand here.
                    numUpDown11 = nudListeninTimeoutL1.Value.ToString(); numUpDown12 = nudNumberRingL1.Value.ToString();
                    numUpDown12Changed = numUpDown11Changed = false;
                    // The save indicator is reset only when nothing is still marked as changed,
                    // including line 2's numeric boxes.
                    if (formChangedComponent.ControlsThatHaveChanged.Count == 0 && numUpDown21Changed == false && numUpDown22Changed == false)
                    { ResetTabSaveMonitor(); }

                }

                //if failed 0 all parameters where successfuly setted else program has failed to setup some paramter for line 1
                if (failed != 0 && failed != 8)
                { MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["notsuccesful"], "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                
                // failed equal to 8 means no command was acknowledged at all, and that gets its
                // own message. Any count from 1 to 7 shows the partial-failure message instead.
                if (failed == 8)// if program has faield to setup all paramter then it might be not poeered or not conntected
                { MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["noconfiguration"], "", MessageBoxButtons.OK, MessageBoxIcon.Information); }

                numUpDown21Changed = line2Changes[0];
                numUpDown22Changed = line2Changes[1];
                // failed is cleared only for a real button click. When sender is null, failed
                // keeps its count after the method returns, so the caller can read the result.
                if (sender != null)
                { failed = 0; }
                busy = 0;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = true;
                //enable that other actins from sevice and from the form can be done after sending the config 
            }
            else// if communcation was unsucessful at start display the messege that comunication failed
            {
                // Both the message and the caption come from the language table chosen in
                // cmbLanguages.
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// The line number is upper-cased when focus leaves the box, so hex letters are stored in
        /// one case.
        /// </summary>
        private void txbLinenumberl1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txbLinenumberl1.Text = txbLinenumberl1.Text.ToUpper();
        }

        /// <summary>
        /// Same sequence as line 1, using line 2 controls and line 2 selectors.
        /// </summary>
        private void btnApplyLine2_Click(object sender, EventArgs e)
        {
            if (Communication.testCom(cmbPorts))// testing the port here
            {
                failed = 0;
                busy = 1;
                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = false;
                //previent the user from updating form the service while the config is updating

                string strSerialMessage;//this sting is used to store the response string from RIC
                //sending parameters
                int linecommand = 0;// linecommand is the byte which store the formats which need to be enbale or disable
                if (ckbPulseL2.Checked) { linecommand = linecommand | 0b00100000;}//pulse command
                if (ckbDtmfL2.Checked) { linecommand = linecommand | 0b01000000; }//dtmf command
                if (ckbSiaL2.Checked) { linecommand = linecommand | 0b10000000; }//sia command
                if (ckbBfskL2.Checked) { linecommand = linecommand | 0b00000010; }//bfsk format
                if (ckbCfskL2.Checked) { linecommand = linecommand | 0b00000100; }//cfsk format
                if (ckbVfskL2.Checked) { linecommand = linecommand | 0b00000001; }//vfsk format
                if (ckbTelimL2.Checked) { linecommand = linecommand | 0b00010000; }//telim format
                if (ckbTtnewL2.Checked) { linecommand = linecommand | 0b00001000; }//ttnew format
                // formats command ends here
                // if tt first is enabled handshake 3 and 4 will be automatically 220-220 and 220-221
                HsTriOrder(cmbHandshakeSequence1L2, cmbHandshakeSequence2L2, cmbHandshakeSequence3L2,
                     cmbHandshakeSequence4L2, cmbHandshakeSequence5L2, cmbHandshakeSequence6L2, cmbHandshakeSequence7L2,
                     cmbHandshakeSequence8L2, ckbTtnewL2);
                ////////////////////////////////Trafica Communication with RIC ED02 block first send the parametrs to RIC then the serial port returns if the parameters where successfully changed
                count = 0;
                //sading line parameters until 5 times until receaving a respond from
                while (count < 5)
                {
                    strSerialMessage = "";
                    // Selector "3" carries the line 2 format byte.
                    Communication.setLineconfig("3", linecommand);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                int lineextra = 0;// lineextra is the Bite where all extra parameters of the line are stored
                if (ckbM3L2.Checked) { lineextra = lineextra | 0b00000001; }//sending tone 3sec
                if (ckbAutoHanshakeL2.Checked) { lineextra = lineextra | 0b00000010; }//enable automatic handshake configuration
                if (ckbWaitAfterOffHookL2.Checked) { lineextra = lineextra | 0b00000100; }//enable waite for dial tone after off hook
                if (ckbRobofonL2.Checked) { lineextra = lineextra | 0b00001000; }//enable robofon compatibility
                //sending line parameters until 5 times until receaving a respond from
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    // Selector "4" carries the line 2 extra-options byte.
                    Communication.setLineconfig("4", lineextra);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters
                //sending parameters
                //sending handshake commands for line 2
                int Hstri1 = 255; int Hstri2 = 0xff; int Hstri3 = 255; int Hstri4 = 255; int Hstri5 = 255; int Hstri6 = 255; int Hstri7 = 255; int Hstri8 = 255;
                Hstri1 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence1L2);
                Hstri2 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence2L2);
                Hstri3 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence3L2);
                Hstri4 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence4L2);
                Hstri5 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence5L2);
                Hstri6 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence6L2);
                Hstri7 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence7L2);
                Hstri8 = StaticVariables.hanshake_Sequences(cmbHandshakeSequence8L2);
                //sading line parameters until 5 times until receaving a respond from
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    // Selector "2" sends the handshake order for line 2.
                    Communication.setHandshake("2", Hstri1, Hstri2, Hstri3, Hstri4, Hstri5, Hstri6, Hstri7, Hstri8);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                //sending line2 listen in code
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    Communication.setListenincode("2", cmbListenincodel2);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                //sending line 2 listen in timeout
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    Communication.Setlistentimeout("2", nudListenInTimeOutL2);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                //sending ring number for line 2
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    Communication.Setnumberring("2", nudNumberOfRingsL2);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                //sending line number
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    Communication.SetLinenumer("2", txbLinenumberl2);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters

                //sengind reciver id for line 2
                count = 0;
                while (count < 5)
                {
                    strSerialMessage = "";
                    Communication.setreceiverid(txbReceiverId2);
                    if (serialPort.BaudRate == 1200)
                    { Thread.Sleep(200); }
                    strSerialMessage = Communication.dataReceived();//recive the command from RIC
                    if (strSerialMessage.Length > 7)//strSerialMessage length is 8 bit if it less than 8 transpoding has failed and Command hasn't been sucessful
                    {
                        if (strSerialMessage[0] == ']' & strSerialMessage[1] == 'E' & strSerialMessage[2] == 'D' & strSerialMessage[3] == '0' & strSerialMessage[4] == '2' & Convert.ToInt32(strSerialMessage[5]) == 0x06) ///parsing the response meesage
                        {
                            break;// if the response test positive break the while loop
                        }
                    }
                    count++;
                }
                if (count == 5) { failed++; }// increment the fail counter if 5 time failed to send the line parameters
                Thread.Sleep(10);
                // After a full success only line 2's dirty flags and numeric snapshots are
                // cleared. Line 1's flags are checked before the save indicator is reset.
                if (failed == 0)
                {
                    //clear the form changes dictionery of line2 and toll number of rings and Listen in timeout becaus they are not tabpages control but stand alone form control 
                    //if form doesn't have changes reset the red indicator of the save configuration button on the form bottom left
                    foreach (Control ctr in tabLine2.Controls)
                    {
                        formChangedComponent.ResetDirtyFlags(ctr.Name);
                    }
                    foreach (Control ctr in gbFormatSelectionL2.Controls)
                    {
                        formChangedComponent.ResetDirtyFlags(ctr.Name);
                    }
                    foreach (Control ctr in gbHandshakeSequenceL2.Controls)
                    {
                        formChangedComponent.ResetDirtyFlags(ctr.Name);
                    }
                    numUpDown21 = nudListenInTimeOutL2.Value.ToString(); numUpDown22 = nudNumberOfRingsL2.Value.ToString();
                    numUpDown21Changed = numUpDown22Changed = false;
                    if (formChangedComponent.ControlsThatHaveChanged.Count == 0 && numUpDown11Changed == false && numUpDown12Changed == false)
                    { ResetTabSaveMonitor(); }
                }


                

                //if failed 0 all parameters where successfuly setted else program has failed to setup some paramter for line 2
                if (failed != 0 && failed != 8)
                { MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["notsuccesful"], "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                if (failed == 8)// if program has faield to setup all paramter then it might be not poeered or not conntected
                { MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["noconfiguration"], "", MessageBoxButtons.OK, MessageBoxIcon.Information); }

                // As with line 1, failed is kept only when sender is null.
                if (sender != null)
                { failed = 0; }
                busy = 0;

                btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = true;
                //enable that other actins from sevice and from the form can be done after sending the config 
            }
            else// if communcation was unsucessful at start display the messege that comunication failed
            {
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The value chosen as secondary is removed from the main list so the same channel cannot
        /// be picked twice. dsEnglish and dsFrench are both checked, so the text of either table gets
        /// matched.
        /// </summary>
        private void cmbSecondary_TextChanged(object sender, EventArgs e)
        {
            if (cmbSecondary.Text == (string)dsEnglish.Tables[0].Rows[0]["serial"])//if secondary is serial the main shouldn't have serial in dropdown
            { cmbMain.Items.Remove((string)dsEnglish.Tables[0].Rows[0]["serial"]); }
                
            if (cmbSecondary.Text == (string)dsEnglish.Tables[0].Rows[0]["usb"])//if secondary is usb the main shouldn't have usb in dropdown
            { cmbMain.Items.Remove((string)dsEnglish.Tables[0].Rows[0]["usb"]); }
            
            if(cmbSecondary.Text == (string)dsFrench.Tables[0].Rows[0]["serial"])//this is fall back code
            { cmbMain.Items.Remove((string)dsFrench.Tables[0].Rows[0]["serial"]); }
        }

        private void cmbMain_TextChanged(object sender, EventArgs e)
        {

            
        }

        private void cmbMain_SelectedIndexChanged(object sender, EventArgs e)
        {
         

        }

        /// <summary>
        /// The secondary list is rebuilt from the main choice. It never offers the same channel as
        /// main, and it always includes "none". If main is "none", the secondary list holds only
        /// "none".
        /// </summary>
        private void cmbMain_TextChanged_1(object sender, EventArgs e)//set the secondary serial port value based it main comitaniction mode
        {
            if (cmbMain.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"])// if main communcation is set to none then seconday port is also none
            {

                cmbSecondary.Items.Clear();
                cmbSecondary.Items.Add((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                cmbSecondary.SelectedIndex = 0;
            }

            
            if(cmbMain.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"])// if the main communinicarion is set to the serial then secondary should be either usb of none based on it previous status
            {   //if the secondary is set to serial change it to usb or none based on the prevous status
                // If secondary already equals the new main value of serial, it is moved to none
                // rather than left in conflict.
                if (cmbSecondary.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"])
                {
                    cmbSecondary.Items.Clear();
                    cmbSecondary.Items.AddRange(new object[] { (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"] });
                    cmbSecondary.SelectedIndex = cmbSecondary.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                }
                //change the secondary usb or none to serial based on the previous status 
                else if (cmbSecondary.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"]) 
                {
                    cmbSecondary.Items.Clear();
                    cmbSecondary.Items.AddRange(new object[] { (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"] });
                    cmbSecondary.SelectedIndex = cmbSecondary.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"]);
                }
                else//change the secondary usb or none to serial based on the previous status
                {
                    cmbSecondary.Items.Clear();
                    cmbSecondary.Items.AddRange(new object[] { (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"] });
                    cmbSecondary.SelectedIndex = cmbSecondary.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                }
            }
            if (cmbMain.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"])// if the main communinicarion is set to the usb then secondary should be either serial of none based on it previous status
            {
                    //if the secondary is set to serial change it to serial or none based on the prevous status
                if (cmbSecondary.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"])
                {
                    // When main becomes usb and secondary was serial, the serial selection is
                    // kept.
                    cmbSecondary.Items.Clear();
                    cmbSecondary.Items.AddRange(new object[] { (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"] });
                    cmbSecondary.SelectedIndex = cmbSecondary.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"]);
                }
                else if (cmbSecondary.Text == (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"]) //if the main communinicarion is set to the usb then secondary should be either serial of none based on it previous status
                {
                    cmbSecondary.Items.Clear();
                    cmbSecondary.Items.AddRange(new object[] { (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"] });
                    cmbSecondary.SelectedIndex = cmbSecondary.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                }
                else
                {
                    cmbSecondary.Items.Clear();
                    cmbSecondary.Items.AddRange(new object[] { (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"], (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]});
                    cmbSecondary.SelectedIndex = cmbSecondary.Items.IndexOf((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]);
                }
            }
        }

        /// <summary>
        /// These are the line 1 defaults: SIA, DTMF and Pulse are on, with automatic handshake,
        /// line number "001", a 180 listen-in timeout, one ring, and handshakes HANDSHAKE[1] to [4]
        /// followed by four HANDSHAKE[0] entries. Setting the controls here only changes the form;
        /// nothing is sent until Apply is used.
        /// </summary>
        private void btnLoaddefaultparametersL1_Click(object sender, EventArgs e)
        {
            ckbSiaL1.Checked = true;
            ckbDTMFL1.Checked = true;
            ckbPulseL1.Checked = true;

            ckbTelimL1.Checked = false;
            ckbTtnewL1.Checked = false;
            ckbCfskL1.Checked = false;
            ckbBfskL1.Checked = false;
            ckbVfskL1.Checked = false;
            ckbRobofonL1.Checked = false;
            ckbWaitAfterOffHookL1.Checked = false;
            ckbAutoHAndshakL1.Checked = true;
            ckbM3L1.Checked = false;

            // This stays as a string so its leading zeros are kept.
            txbLinenumberl1.Text = "001";
            cmbListenincodel1.SelectedIndex = 0;
            nudListeninTimeoutL1.Value = 180;
            nudNumberRingL1.Value = 1;

            cmbHandshakeSequence1L1.SelectedIndex = cmbHandshakeSequence1L1.Items.IndexOf(StaticVariables.HANDSHAKE[1]);
            cmbHandshakeSequence2L1.SelectedIndex = cmbHandshakeSequence2L1.Items.IndexOf(StaticVariables.HANDSHAKE[2]);
            cmbHandshakeSequence3L1.SelectedIndex = cmbHandshakeSequence3L1.Items.IndexOf(StaticVariables.HANDSHAKE[3]);
            cmbHandshakeSequence4L1.SelectedIndex = cmbHandshakeSequence4L1.Items.IndexOf(StaticVariables.HANDSHAKE[4]);
            cmbHandshakeSequence5L1.SelectedIndex = cmbHandshakeSequence5L1.Items.IndexOf(StaticVariables.HANDSHAKE[0]);
            cmbHandshakeSequence6L1.SelectedIndex = cmbHandshakeSequence6L1.Items.IndexOf(StaticVariables.HANDSHAKE[0]);
            cmbHandshakeSequence7L1.SelectedIndex = cmbHandshakeSequence7L1.Items.IndexOf(StaticVariables.HANDSHAKE[0]);
            cmbHandshakeSequence8L1.SelectedIndex = cmbHandshakeSequence8L1.Items.IndexOf(StaticVariables.HANDSHAKE[0]);

        }

        /// <summary>
        /// The box keeps only the most recent hex digit. Digits and A to F overwrite the text and
        /// are shown in upper case, control keys and space pass through, and every other key is
        /// blocked. Note that Char.IsNumber also accepts non-ASCII numeric characters.
        /// </summary>
        private void Morph00_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled is set after each assignment, so the typed key is not inserted as well.
            if (Char.IsNumber(e.KeyChar)) { Morph00.Text = e.KeyChar.ToString(); e.Handled = true; return; }
            if (e.KeyChar == 'a' | e.KeyChar == 'b' | e.KeyChar == 'c' | e.KeyChar == 'd' | e.KeyChar == 'e' | e.KeyChar == 'f') { Morph00.Text = e.KeyChar.ToString().ToUpper(); e.Handled = true; return; }
            if (e.KeyChar == 'A' | e.KeyChar == 'B' | e.KeyChar == 'C' | e.KeyChar == 'D' | e.KeyChar == 'E' | e.KeyChar == 'F') { Morph00.Text = e.KeyChar.ToString(); e.Handled = true; return; }
            if (Char.IsControl(e.KeyChar)) { e.Handled = false; return; }
            if (e.KeyChar == ' ') { e.Handled = false; return; }
            e.Handled = true;
        }

        /// <summary>
        /// Same single hex digit filter as Morph00.
        /// </summary>
        private void Morph01_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar)) { Morph01.Text = e.KeyChar.ToString(); e.Handled = true; return; }
            if (e.KeyChar == 'a' | e.KeyChar == 'b' | e.KeyChar == 'c' | e.KeyChar == 'd' | e.KeyChar == 'e' | e.KeyChar == 'f') { Morph01.Text = e.KeyChar.ToString().ToUpper(); e.Handled = true; return; }
            if (e.KeyChar == 'A' | e.KeyChar == 'B' | e.KeyChar == 'C' | e.KeyChar == 'D' | e.KeyChar == 'E' | e.KeyChar == 'F') { Morph01.Text = e.KeyChar.ToString(); e.Handled = true; return; }
            if (Char.IsControl(e.KeyChar)) { e.Handled = false; return; }
            if (e.KeyChar == ' ') { e.Handled = false; return; }
            e.Handled = true;
        }

        /// <summary>
        /// Same single hex digit filter as Morph00.
        /// </summary>
        private void Morph02_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar)) { Morph02.Text = e.KeyChar.ToString(); e.Handled = true; return; }
            if (e.KeyChar == 'a' | e.KeyChar == 'b' | e.KeyChar == 'c' | e.KeyChar == 'd' | e.KeyChar == 'e' | e.KeyChar == 'f') { Morph02.Text = e.KeyChar.ToString().ToUpper(); e.Handled = true; return; }
            if (e.KeyChar == 'A' | e.KeyChar == 'B' | e.KeyChar == 'C' | e.KeyChar == 'D' | e.KeyChar == 'E' | e.KeyChar == 'F') { Morph02.Text = e.KeyChar.ToString(); e.Handled = true; return; }
            if (Char.IsControl(e.KeyChar)) { e.Handled = false; return; }
            if (e.KeyChar == ' ') { e.Handled = false; return; }
            e.Handled = true;
        }
    }
}
