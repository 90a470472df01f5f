/*
 * Drives a device over a serial port from a Windows Forms window. It reads the serial number,
 * buzzer and printer-port settings, writes date, time and port speeds, loads firmware, clears the
 * device buffer, and shows hover labels. Each device exchange sends a command through
 * Communication, waits 100 ms when the port runs at 1200 baud, reads the reply with dataReceived
 * and checks its leading characters, trying up to five times. Failures are counted in the shared
 * failed field, and busy is set to 1 around the longer exchanges and back to 0 after them. The
 * delegate-based helpers let other threads fill combo boxes and text boxes by re-invoking
 * themselves on the UI thread.
 */
using System;
using System.Threading;
using System.ServiceProcess;
using System.Xml.Serialization;
using System.Security;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Imaging;

namespace QuasaVio
{
	public partial class Main : Form
	{
		/// <summary>
		/// Callback type that pcbaudrate uses to re-invoke itself on the UI thread; setprcallback
		/// serves printerbaudrate the same way.
		/// </summary>
		public delegate void SetTextCallback(string baud);
		public delegate void setprcallback(string prbaudrate);
		/// <summary>
		/// Delegates used to re-enter Displaytime and DisplayDate on the UI thread.
		/// </summary>
		public delegate void textTimecallback(string time);
		public delegate void textDateCallback(string date);

		/// <summary>
		/// Asks the device for its serial number up to five times. A reply counts only if it is
		/// longer than 12 characters and starts with "]ED07I". The six characters after that
		/// prefix, at indices 6 to 11, are returned, so "]ED07IAB1234x" yields "AB1234"; anything
		/// past index 11 is ignored.
		/// </summary>
		private string GetSerialNumber()
		{
			string datain;
			int check_Count = 0;
			for (; check_Count < 5; check_Count++)
			{
				datain = "";
				Communication.get_serialN();
				// At 1200 baud the read waits 100 ms after the command; at any other rate
				// dataReceived is called at once.
				if (serialPort.BaudRate == 1200)
				{
					Thread.Sleep(100);
				}
				datain = Communication.dataReceived();
				if ((datain.Length > 12) && (datain[0] == ']') && (datain[1] == 'E' && (datain[2] == 'D' && (datain[3] == '0' && (datain[4] == '7' && datain[5] == 'I')))))
					return datain[6].ToString() + datain[7].ToString() + datain[8].ToString() + datain[9].ToString() + datain[10].ToString() + datain[11].ToString();
			}
			// The loop only ends without returning after five rejected replies, so check_Count is
			// always 5 here, and failed is raised once for the whole query before an empty string
			// is returned.
			if (check_Count == 5)
				failed++;
			return "";
		}

		/// <summary>
		/// Reads the buzzer setting with the same five-try loop. The reply must be longer than six
		/// characters and start with "]ED02Z", and its seventh character decides the result.
		/// </summary>
		private bool GetBuzzerStatus()
		{
			string datain;
			int check_Count = 0;
			for (; check_Count < 5; check_Count++)
			{
				datain = "";
				Communication.get_Buzzer();
				if (serialPort.BaudRate == 1200)
				{
					Thread.Sleep(100);
				}
				datain = Communication.dataReceived();
				if ((datain.Length > 6) && (datain.StartsWith("]ED02Z")))
				{
					if (datain[6] == 1)
						return true;
					else
						return false;
				}
			}
			// Five rejected replies add one to failed and return false, the same value a valid
			// reply can give, so callers can only tell the two apart through failed.
			if (check_Count == 5)
				failed++;
			return false;
		}

		/// <summary>
		/// Reads the printer port setting. A reply starting with "]ED02q" gives true only when its
		/// seventh character is 'U'; any other character there gives false.
		/// </summary>
		private bool GetPrinterPort()
		{
			string datain;
			int check_Count = 0;
			for (; check_Count < 5; check_Count++)
			{
				datain = "";
				Communication.get_PrinterPort();
				if (serialPort.BaudRate == 1200)
				{
					Thread.Sleep(100);
				}
				datain = Communication.dataReceived();
				if ((datain.Length > 6) && (datain.StartsWith("]ED02q")))
				{
					if (datain[6] == 'U')
						return true;
					else
						return false;
				}
			}
			if (check_Count == 5)
				failed++;
			return false;
		}

		/// <summary>
		/// Selects HANDSHAKE[valeur] for valeur 1 to 9, and HANDSHAKE[0] for any other value,
		/// including 0, negatives and 10 or more. The entry is found by value, not position,
		/// because the classify methods add entries in the order 0, 1, 3, 4, 5, 2, 6, 7, 9. If the
		/// wanted entry is absent, as HANDSHAKE[8] is in a combo filled by classify_handshake,
		/// IndexOf gives -1 and nothing ends up selected.
		/// </summary>
		public static void triHandShack(int valeur, ComboBox cm)
		{
			if (valeur == 1)
				cm.SelectedIndex = cm.Items.IndexOf(StaticVariables.HANDSHAKE[1]);
			else if (valeur == 2)
				cm.SelectedIndex = cm.Items.IndexOf(StaticVariables.HANDSHAKE[2]);
			else if (valeur == 3)
				cm.SelectedIndex = cm.Items.IndexOf(StaticVariables.HANDSHAKE[3]);
			else if (valeur == 4)
				cm.SelectedIndex = cm.Items.IndexOf(StaticVariables.HANDSHAKE[4]);
			else if (valeur == 5)
				cm.SelectedIndex = cm.Items.IndexOf(StaticVariables.HANDSHAKE[5]);
			else if (valeur == 6)
				cm.SelectedIndex = cm.Items.IndexOf(StaticVariables.HANDSHAKE[6]);
			else if (valeur == 7)
				cm.SelectedIndex = cm.Items.IndexOf(StaticVariables.HANDSHAKE[7]);
			else if (valeur == 8)
				cm.SelectedIndex = cm.Items.IndexOf(StaticVariables.HANDSHAKE[8]);
			else if (valeur == 9)
				cm.SelectedIndex = cm.Items.IndexOf(StaticVariables.HANDSHAKE[9]);
			else
				cm.SelectedIndex = cm.Items.IndexOf(StaticVariables.HANDSHAKE[0]);
		}

		/// <summary>
		/// Each pictogram shows its matching label while the mouse is over it and hides the label
		/// again on leave.
		/// </summary>
		private void pcbLine1_MouseEnter_1(object sender, EventArgs e)
		{
			lblLine1.Visible = true;
		}

		private void pcbLine1_MouseLeave_1(object sender, EventArgs e)
		{
			lblLine1.Visible = false;
		}

		private void pcbLine2_MouseEnter_1(object sender, EventArgs e)
		{
			lblLine2.Visible = true;
		}

		private void pcbLine2_MouseLeave_1(object sender, EventArgs e)
		{
			lblLine2.Visible = false;
		}

		private void pcbSerialPort_MouseEnter_1(object sender, EventArgs e)
		{
			lblSerialPort.Visible = true;
		}

		private void pcbSerialPort_MouseLeave_1(object sender, EventArgs e)
		{
			lblSerialPort.Visible = false;
		}

		private void pcbUsb_MouseEnter_1(object sender, EventArgs e)
		{
			lblUsb.Visible = true;
		}

		private void pcbUsb_MouseLeave_1(object sender, EventArgs e)
		{
			lblUsb.Visible = false;
		}

		private void pcbPower_MouseEnter_1(object sender, EventArgs e)
		{
			lblPower.Visible = true;
		}

		private void pcbPower_MouseLeave_1(object sender, EventArgs e)
		{
			lblPower.Visible = false;
		}

		private void pcbBattery_MouseEnter_1(object sender, EventArgs e)
		{
			lblBattery.Visible = true;
		}

		private void pcbBattery_MouseLeave_1(object sender, EventArgs e)
		{
			lblBattery.Visible = false;
		}

		private void pcbPrinter_MouseEnter_1(object sender, EventArgs e)
		{
			lblPrinter.Visible = true;
		}

		private void pcbPrinter_MouseLeave_1(object sender, EventArgs e)
		{
			lblPrinter.Visible = false;
		}

		private void pcbTime_MouseEnter_1(object sender, EventArgs e)
		{
			lblPcTime.Visible = true;
		}

		private void pcbTime_MouseLeave(object sender, EventArgs e)
		{
			lblPcTime.Visible = false;
		}

		/// <summary>
		/// Runs btnConnect's Click handler twice in succession, so whatever it does with the
		/// connection happens twice, in order.
		/// </summary>
		private void btnRefresh_Click_1(object sender, EventArgs e)
		{
			btnConnect.PerformClick();
			btnConnect.PerformClick();
		}

		/// <summary>
		/// Shows a device speed code in the PC speed combo. When called off the UI thread, it
		/// re-invokes itself there through SetTextCallback, and that inner call does the work.
		/// Codes "0", "1", "2", "5", "11" and "95" select BAUDE_RATE[0] to [5] in that order, so
		/// "5" selects BAUDE_RATE[3]. Any other code blanks the combo text.
		/// </summary>
		private void pcbaudrate(string baudRate)
		{
			if (this.cmbAdjustPcCommunicationSpeed.InvokeRequired)
			{
				SetTextCallback d = new SetTextCallback(pcbaudrate);
				this.cmbAdjustPcCommunicationSpeed.Invoke(d, new object[] { baudRate });
			}
			else
			{
				if (baudRate == "0")
					cmbAdjustPcCommunicationSpeed.SelectedIndex = cmbAdjustPcCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[0]);
				else if (baudRate == "1")
					cmbAdjustPcCommunicationSpeed.SelectedIndex = cmbAdjustPcCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[1]);
				else if (baudRate == "2")
					cmbAdjustPcCommunicationSpeed.SelectedIndex = cmbAdjustPcCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[2]);
				else if (baudRate == "5")
					cmbAdjustPcCommunicationSpeed.SelectedIndex = cmbAdjustPcCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[3]);
				else if (baudRate == "11")
					cmbAdjustPcCommunicationSpeed.SelectedIndex = cmbAdjustPcCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[4]);
				else if (baudRate == "95")
					cmbAdjustPcCommunicationSpeed.SelectedIndex = cmbAdjustPcCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[5]);
				else
					cmbAdjustPcCommunicationSpeed.Text = "";
			}
		}

		/// <summary>
		/// Same mapping as pcbaudrate, applied to the printer speed combo and marshalled through
		/// setprcallback.
		/// </summary>
		private void printerbaudrate(string prbaudrate)
		{
			if (this.cmbAdjustPrinterCommunicationSpeed.InvokeRequired)
			{
				setprcallback d = new setprcallback(printerbaudrate);
				this.cmbAdjustPrinterCommunicationSpeed.Invoke(d, new object[] { prbaudrate });
			}
			else
			{
				if (prbaudrate == "0")
					cmbAdjustPrinterCommunicationSpeed.SelectedIndex = cmbAdjustPrinterCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[0]);
				else if (prbaudrate == "1")
					cmbAdjustPrinterCommunicationSpeed.SelectedIndex = cmbAdjustPrinterCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[1]);
				else if (prbaudrate == "2")
					cmbAdjustPrinterCommunicationSpeed.SelectedIndex = cmbAdjustPrinterCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[2]);
				else if (prbaudrate == "5")
					cmbAdjustPrinterCommunicationSpeed.SelectedIndex = cmbAdjustPrinterCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[3]);
				else if (prbaudrate == "11")
					cmbAdjustPrinterCommunicationSpeed.SelectedIndex = cmbAdjustPrinterCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[4]);
				else if (prbaudrate == "95")
					cmbAdjustPrinterCommunicationSpeed.SelectedIndex = cmbAdjustPrinterCommunicationSpeed.Items.IndexOf(StaticVariables.BAUDE_RATE[5]);
				else
					cmbAdjustPrinterCommunicationSpeed.Text = "";
			}
		}

		/// <summary>
		/// Writes the time text box on the UI thread, marshalling through the form's Invoke when
		/// needed. It then repaints the form at once with Refresh instead of waiting for the
		/// message loop.
		/// </summary>
		private void Displaytime(string strInput)
		{
			if (this.txbTimeAdjust.InvokeRequired)
			{
				textTimecallback d = new textTimecallback(Displaytime);
				this.Invoke(d, new object[] { strInput });
			}
			else
			{
				this.txbTimeAdjust.Text = strInput;
				this.Refresh();
			}
		}

		/// <summary>
		/// Date counterpart of Displaytime, writing txbDateAdjust.
		/// </summary>
		private void DisplayDate(string datin)
		{
			if (this.txbDateAdjust.InvokeRequired)
			{
				textDateCallback d = new textDateCallback(DisplayDate);
				this.Invoke(d, new object[] { datin });
			}
			else
			{
				this.txbDateAdjust.Text = datin;
				this.Refresh();
			}
		}

		/// <summary>
		/// Loads firmware onto the device. Buttons and tabs are disabled and busy is set to 1 while
		/// it runs, so other handlers do not talk to the port at the same time. The actual update
		/// only runs on the maintenance tab.
		/// </summary>
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			// With no port selected, only the message is shown, and none of the controls below are
			// touched.
			if (cmbPorts.SelectedIndex == -1)
				MessageBox.Show(Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"].ToString(), Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			else
			{
				btnUpdate.Enabled = false;
				busy = 1;
				btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = false;
				btnConnect.Enabled = false;
				try
				{
					if (tabControl1.SelectedTab.Name == "tabPMaintenance")
					{
						// An empty SafeFileName means no firmware file was picked, so only the
						// message is shown.
						if (openFile.SafeFileName == "")
							MessageBox.Show(Chose_languege(cmbLanguages).Tables[0].Rows[0]["selectfirmware"].ToString(), Chose_languege(cmbLanguages).Tables[0].Rows[0]["nofirmware"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						else
						{
							// The chosen port name is saved before the update so the same port can
							// be selected again after the port is reopened.
							string comNumber = cmbPorts.SelectedItem.ToString();
							// FirmwareUpdate.Execute runs inside this call on the UI thread,
							// reporting through the progress circle and label, and leaves its
							// outcome in FirmwareUpdate.result.
							FirmwareUpdate.Execute(progressCircle1, openFile.FileName, lblProgress);
							lblProgress.Text = "";
							if (FirmwareUpdate.result == true)
							{
								btnUpdate.Enabled = false;
								ResetTabSaveMonitor();
								// After a successful load the handler blocks for 2 seconds, then
								// calls serialPortOpen(false) and reselects the saved port.
								Thread.Sleep(2000);
								Communication.serialPortOpen(false);
								cmbPorts.SelectedItem = comNumber;
								busy = 0;
								btnUpdate.Enabled = true;
								btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = true;
								btnConnect.Enabled = true;
							}
							else
							{
								// On failure only some controls are re-enabled here; the lines
								// after the try block re-enable the rest.
								btnUpdate.Enabled = true;
								busy = 0;
								tabControl1.Enabled = true;
								btnConnect.Enabled = true;
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Any exception from the update is shown in a message box and does not stop
					// the clean-up below.
					MessageBox.Show(ex.Message, "Error!");
				}
				// Whatever the outcome, the form is usable again and the status poll resumes.
				busy = 0;
				btnUpdate.Enabled = btnConnect.Enabled = true;
				btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = true;
			}
		}

		private void cmbPorts_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears the device buffer after a port check and a yes/no prompt. It uses the shared
		/// count field as its loop counter, so count holds the number of attempts made when the
		/// method returns.
		/// </summary>
		private void button13_Click(object sender, EventArgs e)
		{
			if (Communication.testCom(cmbPorts))
			{
				DialogResult d = MessageBox.Show(Chose_languege(cmbLanguages).Tables[0].Rows[0]["wantclearbuffer"].ToString(), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (d == DialogResult.Yes)
				{
					string datain = "";
					for (count = 0; count < 5; count++)
					{
						datain = "";
						Communication.clearBuffer();
						if (serialPort.BaudRate == 1200)
						{
							Thread.Sleep(100);
						}
						datain = Communication.dataReceived();
						// Stops as soon as a reply contains "]ED02" followed by character code 6.
						// After five attempts without it, the loop ends silently, with no message
						// and no change to failed.
						if (datain.Contains("]ED02\u0006"))
							break;
					}
				}
			}
			else
			{
				MessageBox.Show(Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"].ToString(), Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Rebuilds the combo list each time it is called. HANDSHAKE[8] is offered, as the first
		/// entry, only while the checkbox is ticked. The rest follow in the fixed order 0, 1, 3, 4,
		/// 5, 2, 6, 7, 9 shared with classify_handshake.
		/// </summary>
		public static void classify_handshakeTtnew(ComboBox cmb, CheckBox ttnew)
		{
			cmb.Items.Clear();
			if (ttnew.Checked == true)
				cmb.Items.Add(StaticVariables.HANDSHAKE[8]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[0]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[1]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[3]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[4]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[5]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[2]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[6]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[7]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[9]);
		}

		/// <summary>
		/// Same list as classify_handshakeTtnew but without HANDSHAKE[8], so triHandShack(8) finds
		/// nothing in these combos.
		/// </summary>
		public static void classify_handshake(ComboBox cmb)
		{
			cmb.Items.Clear();
			cmb.Items.Add(StaticVariables.HANDSHAKE[0]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[1]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[3]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[4]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[5]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[2]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[6]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[7]);
			cmb.Items.Add(StaticVariables.HANDSHAKE[9]);
		}

		/// <summary>
		/// The first sequence combo of each line is rebuilt using that line's checkbox; sequences 2
		/// to 8 use the list without HANDSHAKE[8].
		/// </summary>
		private void cmbHandshakeSequence1L1_Click(object sender, EventArgs e)
		{
			classify_handshakeTtnew(cmbHandshakeSequence1L1, ckbTtnewL1);
		}

		private void cmbHandshakeSequence2L1_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence2L1);
		}

		private void cmbHandshakeSequence3L1_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence3L1);
		}

		private void cmbHandshakeSequence4L1_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence4L1);
		}

		private void cmbHandshakeSequence5L1_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence5L1);
		}

		private void cmbHandshakeSequence6L1_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence6L1);
		}

		private void cmbHandshakeSequence7L1_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence7L1);
		}

		private void cmbHandshakeSequence8L1_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence8L1);
		}

		private void cmbHandshakeSequence1L2_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshakeTtnew(cmbHandshakeSequence1L2, ckbTtnewL2);
		}

		private void cmbHandshakeSequence2L2_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence2L2);
		}

		private void cmbHandshakeSequence3L2_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence3L2);
		}

		private void cmbHandshakeSequence4L2_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence4L2);
		}

		private void cmbHandshakeSequence5L2_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence5L2);
		}

		private void cmbHandshakeSequence6L2_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence6L2);
		}

		private void cmbHandshakeSequence7L2_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence7L2);
		}

		private void cmbHandshakeSequence8L2_MouseClick(object sender, MouseEventArgs e)
		{
			classify_handshake(cmbHandshakeSequence8L2);
		}

		/// <summary>
		/// Sends the date and time to the device in one seven-byte frame and waits for an
		/// acknowledgement.
		/// </summary>
		private void btnApplyAdjustDateTime_Click(object sender, EventArgs e)
		{
			if (Communication.testCom(cmbPorts))
			{
				busy = 1;
				failed = 0;
				string datain = "";
				// Bytes 0 to 2 come from the time box through secondes, minutes and houres. Bytes
				// 3 to 5 come from the date box through houres, minutes and secondes, in that
				// order. Byte 6 is the checksum computed from both boxes. Each int is cast to
				// byte, which keeps only its low eight bits.
				byte[] DataByte = new byte[7];
				DataByte[0] = (byte)Conversion.secondes(txbTimeAdjust);
				DataByte[1] = (byte)Conversion.minutes(txbTimeAdjust);
				DataByte[2] = (byte)Conversion.houres(txbTimeAdjust);
				DataByte[3] = (byte)Conversion.houres(txbDateAdjust);
				DataByte[4] = (byte)Conversion.minutes(txbDateAdjust);
				DataByte[5] = (byte)Conversion.secondes(txbDateAdjust);
				DataByte[6] = (byte)Conversion.cheksumSetDateTime(txbTimeAdjust, txbDateAdjust);
				// Resends the whole frame up to five times. An acknowledgement is a reply longer
				// than seven characters that starts with "]ED02" and has character code 6 at index
				// 5. No extra wait is made here, even at 1200 baud.
				for (count = 0; count < 5; count++)
				{
					datain = "";
					Communication.setTime(DataByte);
					datain = Communication.dataReceived();
					if ((datain.Length > 7) && (datain[0] == ']') && (datain[1] == 'E' && (datain[2] == 'D' && (datain[3] == '0' && (datain[4] == '2' && Convert.ToInt32(datain[5]) == 6)))))
						break;
				}
				// failed was cleared above and can only be raised once, so it is 0 on success and
				// 1 after five failed attempts; the message below fires only in that second case.
				if (count == 5)
					failed++;
				if (failed == 0)
				{
					// On success both boxes are marked unchanged. The tab's save monitor is reset
					// only when no other control on the form still holds unsaved changes.
					formChangedComponent.ResetDirtyFlags(txbTimeAdjust.Name);
					formChangedComponent.ResetDirtyFlags(txbDateAdjust.Name);
					if (formChangedComponent.ControlsThatHaveChanged.Count == 0)
						ResetTabSaveMonitor();
				}
				if (failed == 1)
					MessageBox.Show(Chose_languege(cmbLanguages).Tables[0].Rows[0]["noconfiguration"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Only calls with a non-null sender clear failed afterwards; a call with a null
				// sender leaves the count in place when it returns.
				if (sender != null)
					failed = 0;
				busy = 0;
			}
			else
				MessageBox.Show(Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"].ToString(), Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Changes the device's PC speed and then its printer speed, switching the local port to
		/// match. The listed controls are locked and busy is 1 for the whole sequence.
		/// </summary>
		private void btnApplyAdjustCommunicationSpeed_Click(object sender, EventArgs e)
		{
			if (Communication.testCom(cmbPorts))
			{
				busy = 1;
				btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = false;
				failed = 0;
				string datain = "";
				// A combo left empty, as an unknown speed code leaves it, matches no speed, so its
				// step sends nothing.
				if (cmbAdjustPcCommunicationSpeed.Text == "9600")
				{
					Communication.set_baud_rate_pc(9600);
					if (serialPort.BaudRate == 1200)
					{
						Thread.Sleep(100);
					}
					else
						Thread.Sleep(50);
					serialPort.BaudRate = 9600;
				}
				else if (cmbAdjustPcCommunicationSpeed.Text == "19200")
				{
					Communication.set_baud_rate_pc(19200);
					if (serialPort.BaudRate == 1200)
					{
						Thread.Sleep(100);
					}
					else
						Thread.Sleep(50);
					serialPort.BaudRate = 19200;
				}
				else if (cmbAdjustPcCommunicationSpeed.Text == "38400")
				{
					Communication.set_baud_rate_pc(38400);
					if (serialPort.BaudRate == 1200)
					{
						Thread.Sleep(100);
					}
					else
						Thread.Sleep(50);
					serialPort.BaudRate = 38400;
				}
				else if (cmbAdjustPcCommunicationSpeed.Text == "57600")
				{
					Communication.set_baud_rate_pc(57600);
					if (serialPort.BaudRate == 1200)
					{
						Thread.Sleep(100);
					}
					else
						Thread.Sleep(50);
					serialPort.BaudRate = 57600;
				}
				else if (cmbAdjustPcCommunicationSpeed.Text == "115200")
				{
					Communication.set_baud_rate_pc(115200);
					if (serialPort.BaudRate == 1200)
					{
						Thread.Sleep(100);
					}
					else
						Thread.Sleep(50);
					serialPort.BaudRate = 115200;
				}
				else if (cmbAdjustPcCommunicationSpeed.Text == "1200")
				{
					Communication.set_baud_rate_pc(1200);
					if (serialPort.BaudRate == 1200)
						Thread.Sleep(100);
					else
						Thread.Sleep(50);
					serialPort.BaudRate = 1200;
				}

				// The printer step runs after the local rate has already changed. Its command and
				// reply check therefore happen at the new PC speed, and the 100 ms wait applies
				// only if that new rate is 1200. Each speed is tried up to five times and accepts
				// the same acknowledgement as the date/time frame.
				if (cmbAdjustPrinterCommunicationSpeed.Text == "9600")
				{
					for (count = 0; count < 5; count++)
					{
						datain = "";
						Communication.set_baud_rate_printer(9600);
						if (serialPort.BaudRate == 1200)
						{
							Thread.Sleep(100);
						}
						datain = Communication.dataReceived();
						if ((datain.Length > 7) && (datain[0] == ']') && (datain[1] == 'E' && (datain[2] == 'D' && (datain[3] == '0' && (datain[4] == '2' && Convert.ToInt32(datain[5]) == 6)))))
							break;
					}
					// On success the main baud rate combo is set to the port's current rate, found
					// by its text. A rate missing from that combo gives index -1 and clears its
					// selection.
					if (count == 5)
						failed++;
					else
						cmbBaudrates.SelectedIndex = cmbBaudrates.Items.IndexOf(serialPort.BaudRate.ToString());
				}
				else if (cmbAdjustPrinterCommunicationSpeed.Text == "19200")
				{
					for (count = 0; count < 5; count++)
					{
						datain = "";
						Communication.set_baud_rate_printer(19200);
						if (serialPort.BaudRate == 1200)
						{
							Thread.Sleep(100);
						}
						datain = Communication.dataReceived();
						if ((datain.Length > 7) && (datain[0] == ']') && (datain[1] == 'E' && (datain[2] == 'D' && (datain[3] == '0' && (datain[4] == '2' && Convert.ToInt32(datain[5]) == 6)))))
							break;
					}
					if (count == 5)
						failed++;
					else
						cmbBaudrates.SelectedIndex = cmbBaudrates.Items.IndexOf(serialPort.BaudRate.ToString());
				}
				else if (cmbAdjustPrinterCommunicationSpeed.Text == "38400")
				{
					for (count = 0; count < 5; count++)
					{
						datain = "";
						Communication.set_baud_rate_printer(38400);
						if (serialPort.BaudRate == 1200)
						{
							Thread.Sleep(100);
						}
						datain = Communication.dataReceived();
						if ((datain.Length > 7) && (datain[0] == ']') && (datain[1] == 'E' && (datain[2] == 'D' && (datain[3] == '0' && (datain[4] == '2' && Convert.ToInt32(datain[5]) == 6)))))
							break;
					}
					if (count == 5)
						failed++;
					else
						cmbBaudrates.SelectedIndex = cmbBaudrates.Items.IndexOf(serialPort.BaudRate.ToString());
				}
				else if (cmbAdjustPrinterCommunicationSpeed.Text == "57600")
				{
					for (count = 0; count < 5; count++)
					{
						datain = "";
						Communication.set_baud_rate_printer(57600);
						if (serialPort.BaudRate == 1200)
						{
							Thread.Sleep(100);
						}
						datain = Communication.dataReceived();
						if ((datain.Length > 7) && (datain[0] == ']') && (datain[1] == 'E' && (datain[2] == 'D' && (datain[3] == '0' && (datain[4] == '2' && Convert.ToInt32(datain[5]) == 6)))))
							break;
					}
					if (count == 5)
						failed++;
					else
						cmbBaudrates.SelectedIndex = cmbBaudrates.Items.IndexOf(serialPort.BaudRate.ToString());
				}
				else if (cmbAdjustPrinterCommunicationSpeed.Text == "115200")
				{
					for (count = 0; count < 5; count++)
					{
						datain = "";
						Communication.set_baud_rate_printer(115200);
						if (serialPort.BaudRate == 1200)
						{
							Thread.Sleep(100);
						}
						datain = Communication.dataReceived();
						if ((datain.Length > 7) && (datain[0] == ']') && (datain[1] == 'E' && (datain[2] == 'D' && (datain[3] == '0' && (datain[4] == '2' && Convert.ToInt32(datain[5]) == 6)))))
							break;
					}
					if (count == 5)
						failed++;
					else
						cmbBaudrates.SelectedIndex = cmbBaudrates.Items.IndexOf(serialPort.BaudRate.ToString());
				}
				else if (cmbAdjustPrinterCommunicationSpeed.Text == "1200")
				{
					for (count = 0; count < 5; count++)
					{
						datain = "";
						Communication.set_baud_rate_printer(1200);
						if (serialPort.BaudRate == 1200)
							Thread.Sleep(100);
						datain = Communication.dataReceived();
						if ((datain.Length > 7) && (datain[0] == ']') && (datain[1] == 'E' && (datain[2] == 'D' && (datain[3] == '0' && (datain[4] == '2' && Convert.ToInt32(datain[5]) == 6)))))
							break;
					}
					if (count == 5)
						failed++;
					else
						cmbBaudrates.SelectedIndex = cmbBaudrates.Items.IndexOf(serialPort.BaudRate.ToString());
				}
				// At most one printer branch runs, and only it can raise failed, so failed is 0 or
				// 1 here. The message therefore appears exactly when the printer step got no
				// acknowledgement.
				if (failed == 0)
				{
					formChangedComponent.ResetDirtyFlags(cmbAdjustPcCommunicationSpeed.Name);
					formChangedComponent.ResetDirtyFlags(cmbAdjustPrinterCommunicationSpeed.Name);
					if (formChangedComponent.ControlsThatHaveChanged.Count == 0)
						ResetTabSaveMonitor();
				}
				if (failed == 1)
					MessageBox.Show(Chose_languege(cmbLanguages).Tables[0].Rows[0]["noconfiguration"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Same null-sender rule as in the date/time handler.
				if (sender != null)
					failed = 0;
				busy = 0;
				// The locked controls are re-enabled whatever the outcome; this handler never
				// disabled btnUpdate or btnConnect.
				btnTraffic.Enabled = btnRefresh.Enabled = btnSync.Enabled = tabControl1.Enabled = txbPcTime.Enabled = true;
			}
			else
				MessageBox.Show(Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"].ToString(), Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
