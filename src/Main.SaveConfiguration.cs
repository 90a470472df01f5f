/*
 * Saves the current form configuration to an XML file named after a user-entered name, then copies
 * the same values into the application's persisted user settings. The click handler reads every
 * relevant control once for the XML file and again for the settings, so each field appears twice
 * in the same order. Check boxes are encoded as the strings "1" and "0" in both places, and
 * numeric controls become text in the XML but keep their decimal value in the settings. The
 * settings and the restore list change only after the XML writer has been closed. Anything that
 * reads these files back has to match the exact element names used here.
 */
using System;
using System.Windows.Forms;

namespace QuasaVio {
    public partial class Main : Form {
        /// <summary>
        /// Handles the save button. With no name entered it only shows a message. Otherwise it
        /// writes "&lt;name&gt;.xml", stores the same values in Properties.Settings.Default, adds
        /// the name to the restore combo box, and calls Save so the values persist between runs.
        /// </summary>
        private void btnSaveConfigDisk_Click(object sender, EventArgs e) {
            // Only an exactly empty name is rejected. A name of only spaces passes this check and
            // is used as the file name as it stands.
            if (txbSaveConfigDisk.Text == "") {
                // The message text comes from the first row of the first table returned by
                // Chose_languege for the selected language, under the "saveconfig" column. Nothing
                // is written in this branch.
                MessageBox.Show(Chose_languege(cmbLanguages).Tables[0].Rows[0]["saveconfig"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else {
                //Create an XmlTextWriter using a FileStream.
                System.Xml.XmlTextWriter MyXmlTextWriter = new System.Xml.XmlTextWriter(txbSaveConfigDisk.Text + ".xml", null);
                //Start writing.
                MyXmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                // The writer created above uses the name plus ".xml" as a path, so "site1" becomes
                // "site1.xml" in the current working directory, and an existing file of that name
                // is overwritten. A null encoding makes XmlTextWriter write UTF-8 and leave the
                // encoding attribute out of the declaration. The false argument writes
                // standalone="no".
                MyXmlTextWriter.WriteStartDocument(false);
                // A fixed XML comment is written before the root element, so it appears in every
                // saved file.
                MyXmlTextWriter.WriteComment("Ceci est un commentaire");
                // Every WriteElementString call from here until WriteEndElement adds a child of
                // this single root element, in the order written.
                MyXmlTextWriter.WriteStartElement("SavedConfiguration");
                // Control text is written verbatim, and the writer escapes markup characters. An
                // owner such as "A&B" is stored as "A&amp;B" and reads back as "A&B".
                MyXmlTextWriter.WriteElementString("BaudRate", cmbBaudrates.Text);
                MyXmlTextWriter.WriteElementString("Unitname", cboUnitNameGeneral.Text);
                MyXmlTextWriter.WriteElementString("language", cmbLanguages.Text);
                MyXmlTextWriter.WriteElementString("Owner", txbOwnerGeneral.Text);
                MyXmlTextWriter.WriteElementString("LinenumberL1", txbLinenumberl1.Text);
                MyXmlTextWriter.WriteElementString("LinenumberL2", txbLinenumberl2.Text);
                MyXmlTextWriter.WriteElementString("ReceiverIdL1", txbReceiverId1.Text);
                MyXmlTextWriter.WriteElementString("ReceiverIdL2", txbReceiverId2.Text);
                MyXmlTextWriter.WriteElementString("ListenincodeL1", cmbListenincodel1.Text);
                MyXmlTextWriter.WriteElementString("ListenincodeL2", cmbListenincodel2.Text);
                // NumericUpDown.Value is a decimal, and ToString uses the current culture. A value
                // of 2.5 is written as "2,5" under a culture with a comma separator. The L2
                // timeout element comes before the L1 one.
                MyXmlTextWriter.WriteElementString("ListenintimeoutL2", nudListenInTimeOutL2.Value.ToString());
                MyXmlTextWriter.WriteElementString("ListenintimeoutL1", nudListeninTimeoutL1.Value.ToString());
                MyXmlTextWriter.WriteElementString("NumberofringsL1", nudNumberRingL1.Value.ToString());
                MyXmlTextWriter.WriteElementString("NumberofringsL2", nudNumberOfRingsL2.Value.ToString());
                // Every check box in the XML follows this pattern: Checked writes "1" and
                // unchecked writes "0". Each element is therefore always present, never omitted.
                if (ckbWaitAfterOffHookL1.Checked) {
                    MyXmlTextWriter.WriteElementString("WaitafterofhookL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("WaitafterofhookL1", "0");
                }

                if (ckbWaitAfterOffHookL2.Checked) {
                    MyXmlTextWriter.WriteElementString("WaitafterofhookL2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("WaitafterofhookL2", "0");
                }

                if (ckbPulseL1.Checked) {
                    MyXmlTextWriter.WriteElementString("PulseL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("PulseL1", "0");
                }

                if (ckbPulseL2.Checked) {
                    MyXmlTextWriter.WriteElementString("PulseL2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("PulseL2", "0");
                }

                if (ckbDTMFL1.Checked) {
                    MyXmlTextWriter.WriteElementString("DtmfL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("DtmfL1", "0");
                }

                if (ckbDtmfL2.Checked) {
                    MyXmlTextWriter.WriteElementString("DtmfL2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("DtmfL2", "0");
                }

                if (ckbSiaL1.Checked) {
                    MyXmlTextWriter.WriteElementString("SiaL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("SiaL1", "0");
                }

                if (ckbSiaL2.Checked) {
                    MyXmlTextWriter.WriteElementString("SiaL2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("SiaL2", "0");
                }

                if (ckbBfskL1.Checked) {
                    MyXmlTextWriter.WriteElementString("BfskL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("BfskL1", "0");
                }

                if (ckbBfskL2.Checked) {
                    MyXmlTextWriter.WriteElementString("BfskL2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("BfskL2", "0");
                }

                if (ckbCfskL1.Checked) {
                    MyXmlTextWriter.WriteElementString("CfskL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("CfskL1", "0");
                }

                if (ckbCfskL2.Checked) {
                    MyXmlTextWriter.WriteElementString("CfskL2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("CfskL2", "0");
                }

                if (ckbVfskL1.Checked) {
                    MyXmlTextWriter.WriteElementString("VfskL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("VfskL1", "0");
                }

                if (ckbVfskL2.Checked) {
                    MyXmlTextWriter.WriteElementString("VfskL2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("VfskL2", "0");
                }

                if (ckbTelimL1.Checked) {
                    MyXmlTextWriter.WriteElementString("TelimL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("TelimL1", "0");
                }

                if (ckbTelimL2.Checked) {
                    MyXmlTextWriter.WriteElementString("TelimL2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("TelimL2", "0");
                }

                if (ckbRobofonL1.Checked) {
                    MyXmlTextWriter.WriteElementString("RobofonL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("RobofonL1", "0");
                }

                if (ckbRobofonL2.Checked) {
                    MyXmlTextWriter.WriteElementString("RobofonL2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("RobofonL2", "0");
                }

                // The element names here are upper case "TTNEWL1"/"TTNEWL2", while the matching
                // settings further down are TtnewL1/TtnewL2. XML names are case-sensitive, so a
                // reader must use this spelling.
                if (ckbTtnewL1.Checked) {
                    MyXmlTextWriter.WriteElementString("TTNEWL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("TTNEWL1", "0");
                }

                if (ckbTtnewL2.Checked) {
                    MyXmlTextWriter.WriteElementString("TTNEWL2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("TTNEWL2", "0");
                }

                if (ckbM3L1.Checked) {
                    MyXmlTextWriter.WriteElementString("M3L1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("M3L1", "0");
                }

                if (ckbM3L2.Checked) {
                    MyXmlTextWriter.WriteElementString("M3L2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("M3L2", "0");
                }

                MyXmlTextWriter.WriteElementString("HsL11", cmbHandshakeSequence1L1.Text);
                MyXmlTextWriter.WriteElementString("HsL12", cmbHandshakeSequence2L1.Text);
                MyXmlTextWriter.WriteElementString("HsL13", cmbHandshakeSequence3L1.Text);
                MyXmlTextWriter.WriteElementString("HsL14", cmbHandshakeSequence4L1.Text);
                MyXmlTextWriter.WriteElementString("HsL15", cmbHandshakeSequence5L1.Text);
                MyXmlTextWriter.WriteElementString("HsL16", cmbHandshakeSequence6L1.Text);
                MyXmlTextWriter.WriteElementString("HsL17", cmbHandshakeSequence7L1.Text);
                MyXmlTextWriter.WriteElementString("HsL18", cmbHandshakeSequence8L1.Text);

                if (ckbAutoHAndshakL1.Checked) {
                    MyXmlTextWriter.WriteElementString("AutohandshakeL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("AutohandshakeL1", "0");
                }

                if (ckbAutoHanshakeL2.Checked) {
                    MyXmlTextWriter.WriteElementString("AutohandshakeL2", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("AutohandshakeL2", "0");
                }

                MyXmlTextWriter.WriteElementString("HsL21", cmbHandshakeSequence1L2.Text);
                MyXmlTextWriter.WriteElementString("HsL22", cmbHandshakeSequence2L2.Text);
                MyXmlTextWriter.WriteElementString("HsL23", cmbHandshakeSequence3L2.Text);
                MyXmlTextWriter.WriteElementString("HsL24", cmbHandshakeSequence4L2.Text);
                MyXmlTextWriter.WriteElementString("HsL25", cmbHandshakeSequence5L2.Text);
                MyXmlTextWriter.WriteElementString("HsL26", cmbHandshakeSequence6L2.Text);
                MyXmlTextWriter.WriteElementString("HsL27", cmbHandshakeSequence7L2.Text);
                MyXmlTextWriter.WriteElementString("HsL28", cmbHandshakeSequence8L2.Text);
                // These values are stored as the combo or text box text, with no check against a
                // list. Ackdelai is free text from a text box.
                MyXmlTextWriter.WriteElementString("Main", cmbMain.Text);
                MyXmlTextWriter.WriteElementString("Secondary", cmbSecondary.Text);
                MyXmlTextWriter.WriteElementString("CallerId", cmbCallerId.Text);
                MyXmlTextWriter.WriteElementString("Outputformat", cmbOutputFormat.Text);
                MyXmlTextWriter.WriteElementString("Ackdelai", txbAckDelay.Text);

                if (ckbAllEvents.Checked) {
                    MyXmlTextWriter.WriteElementString("Allevents", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("Allevents", "0");
                }

                if (ckbEnhancedMode.Checked) {
                    MyXmlTextWriter.WriteElementString("Enhancedmode", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("Enhancedmode", "0");
                }

                // The element name "Instead3x4" differs from the check box name ckb3x2instead4x1.
                // This element name and the settings key Instead3x4 are what get persisted.
                if (ckb3x2instead4x1.Checked) {
                    MyXmlTextWriter.WriteElementString("Instead3x4", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("Instead3x4", "0");
                }

                if (ckbCompressEnh.Checked) {
                    MyXmlTextWriter.WriteElementString("Compress", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("Compress", "0");
                }

                if (ckbSendDateTimeSG.Checked) {
                    MyXmlTextWriter.WriteElementString("Senddatetime", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("Senddatetime", "0");
                }

                if (ckbCheckLine.Checked) {
                    MyXmlTextWriter.WriteElementString("Checkline", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("Checkline", "0");
                }

                if (ckbHeartbeat.Checked) {
                    MyXmlTextWriter.WriteElementString("Heartbeat", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("Heartbeat", "0");
                }

                if (ckbSendYearSg.Checked) {
                    MyXmlTextWriter.WriteElementString("Sendyear", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("Sendyear", "0");
                }

                // The "Activebuzzer" element is taken from ckbCheckPrinter, so a reader must map
                // it back to that check box.
                if (ckbCheckPrinter.Checked) {
                    MyXmlTextWriter.WriteElementString("Activebuzzer", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("Activebuzzer", "0");
                }

                if (ckbClearZero.Checked) {
                    MyXmlTextWriter.WriteElementString("Clearzero", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("Clearzero", "0");
                }

                // The "Sessoca" element is taken from ckbSescoaSSvs4x2CS. The same name is used
                // for the settings key below.
                if (ckbSescoaSSvs4x2CS.Checked) {
                    MyXmlTextWriter.WriteElementString("Sessoca", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("Sessoca", "0");
                }

                // There are thirty-two Morph fields, with two-digit hex suffixes 00 through 1f.
                // Each is written from the control of the same name, so element name and control
                // name match one to one.
                MyXmlTextWriter.WriteElementString("Morph00", Morph00.Text);
                MyXmlTextWriter.WriteElementString("Morph01", Morph01.Text);
                MyXmlTextWriter.WriteElementString("Morph02", Morph02.Text);
                MyXmlTextWriter.WriteElementString("Morph03", Morph03.Text);
                MyXmlTextWriter.WriteElementString("Morph04", Morph04.Text);
                MyXmlTextWriter.WriteElementString("Morph05", Morph05.Text);
                MyXmlTextWriter.WriteElementString("Morph06", Morph06.Text);
                MyXmlTextWriter.WriteElementString("Morph07", Morph07.Text);
                MyXmlTextWriter.WriteElementString("Morph08", Morph08.Text);
                MyXmlTextWriter.WriteElementString("Morph09", Morph09.Text);
                MyXmlTextWriter.WriteElementString("Morph0a", Morph0a.Text);
                MyXmlTextWriter.WriteElementString("Morph0b", Morph0b.Text);
                MyXmlTextWriter.WriteElementString("Morph0c", Morph0c.Text);
                MyXmlTextWriter.WriteElementString("Morph0d", Morph0d.Text);
                MyXmlTextWriter.WriteElementString("Morph0e", Morph0e.Text);
                MyXmlTextWriter.WriteElementString("Morph0f", Morph0f.Text);
                MyXmlTextWriter.WriteElementString("Morph10", Morph10.Text);
                MyXmlTextWriter.WriteElementString("Morph11", Morph11.Text);
                MyXmlTextWriter.WriteElementString("Morph12", Morph12.Text);
                MyXmlTextWriter.WriteElementString("Morph13", Morph13.Text);
                MyXmlTextWriter.WriteElementString("Morph14", Morph14.Text);
                MyXmlTextWriter.WriteElementString("Morph15", Morph15.Text);
                MyXmlTextWriter.WriteElementString("Morph16", Morph16.Text);
                MyXmlTextWriter.WriteElementString("Morph17", Morph17.Text);
                MyXmlTextWriter.WriteElementString("Morph18", Morph18.Text);
                MyXmlTextWriter.WriteElementString("Morph19", Morph19.Text);
                MyXmlTextWriter.WriteElementString("Morph1a", Morph1a.Text);
                MyXmlTextWriter.WriteElementString("Morph1b", Morph1b.Text);
                MyXmlTextWriter.WriteElementString("Morph1c", Morph1c.Text);
                MyXmlTextWriter.WriteElementString("Morph1d", Morph1d.Text);
                MyXmlTextWriter.WriteElementString("Morph1e", Morph1e.Text);
                MyXmlTextWriter.WriteElementString("Morph1f", Morph1f.Text);
                // The display, idle mode, date format and printer speed settings are stored as the
                // selected combo box text.
                MyXmlTextWriter.WriteElementString("Displaylanguage", cmbDisplayLanguage.Text);
                MyXmlTextWriter.WriteElementString("Idlemode", cmbIdleMode.Text);
                MyXmlTextWriter.WriteElementString("Timeanddateformat", cmbTimeAndDateFormat.Text);
                MyXmlTextWriter.WriteElementString("PrinterSpeed", cmbAdjustPrinterCommunicationSpeed.Text);

                // In the XML this flag is named "DefaultConfigurationL1", but further down the
                // settings key is ConfigurationL1. Both come from chkConfigL1.
                if (chkConfigL1.Checked) {
                    MyXmlTextWriter.WriteElementString("DefaultConfigurationL1", "1");
                } else {
                    MyXmlTextWriter.WriteElementString("DefaultConfigurationL1", "0");
                }

                // Closes the SavedConfiguration root element that was opened before the first
                // child.
                MyXmlTextWriter.WriteEndElement();

                //Write the XML to file and close the writer.
                MyXmlTextWriter.Flush();
                // Closing releases the file. From here on, the same values are copied into the
                // user settings. If creating or writing the file throws, execution never reaches
                // this point, and the settings and restore list stay unchanged.
                MyXmlTextWriter.Close();
                // The settings section repeats the XML fields in the same order. A field added to
                // one half must be added to the other, or the file and the settings will disagree.
                Properties.Settings.Default.BaudRate = cmbBaudrates.Text;
                Properties.Settings.Default.Unitname = cboUnitNameGeneral.Text;
                Properties.Settings.Default.language = cmbLanguages.Text;
                Properties.Settings.Default.Owner = txbOwnerGeneral.Text;

                // Both settings hold the bare name without ".xml". Code that opens the file from
                // these settings has to add the extension itself.
                Properties.Settings.Default.Savedconfiguration = txbSaveConfigDisk.Text;
                Properties.Settings.Default.Restoresavedconfig = txbSaveConfigDisk.Text;

                // The name is added to the restore list only if it is not already there, so saving
                // twice under one name keeps a single entry. The comparison is on the string, so
                // names differing only in case become separate entries.
                if (!cboRestoreSavedConfig.Items.Contains(txbSaveConfigDisk.Text)) {
                    cboRestoreSavedConfig.Items.Add(txbSaveConfigDisk.Text);
                }

                // Selects the saved name in the restore list. This holds both for a newly added
                // entry and for one that was already present.
                cboRestoreSavedConfig.SelectedItem = txbSaveConfigDisk.Text;

                // Line numbers and receiver ids are stored as the raw text box text, the same as
                // in the XML.
                Properties.Settings.Default.LinenumberL1 = txbLinenumberl1.Text;
                Properties.Settings.Default.LinenumberL2 = txbLinenumberl2.Text;
                Properties.Settings.Default.ReceiverIdL1 = txbReceiverId1.Text;
                Properties.Settings.Default.ReceiverIdL2 = txbReceiverId2.Text;
                Properties.Settings.Default.ListenincodeL1 = cmbListenincodel1.Text;
                Properties.Settings.Default.ListenincodeL2 = cmbListenincodel2.Text;
                // Here the decimal Value is assigned directly, so these settings hold numbers,
                // while the XML holds culture-formatted text.
                Properties.Settings.Default.ListenintimeoutL2 = nudListenInTimeOutL2.Value;
                Properties.Settings.Default.ListenintimeoutL1 = nudListeninTimeoutL1.Value;
                Properties.Settings.Default.NumberofringsL1 = nudNumberRingL1.Value;
                Properties.Settings.Default.NumberofringsL2 = nudNumberOfRingsL2.Value;

                // The settings hold the check box states as the strings "1" and "0", the same
                // encoding as the XML, not as booleans.
                if (ckbWaitAfterOffHookL1.Checked) {
                    Properties.Settings.Default.WaitafterofhookL1 = "1";
                } else {
                    Properties.Settings.Default.WaitafterofhookL1 = "0";
                }

                if (ckbWaitAfterOffHookL2.Checked) {
                    Properties.Settings.Default.WaitafterofhookL2 = "1";
                } else {
                    Properties.Settings.Default.WaitafterofhookL2 = "0";
                }

                if (ckbPulseL1.Checked) {
                    Properties.Settings.Default.PulseL1 = "1";
                } else {
                    Properties.Settings.Default.PulseL1 = "0";
                }

                if (ckbPulseL2.Checked) {
                    Properties.Settings.Default.PulseL2 = "1";
                } else {
                    Properties.Settings.Default.PulseL2 = "0";
                }

                if (ckbDTMFL1.Checked) {
                    Properties.Settings.Default.DtmfL1 = "1";
                } else {
                    Properties.Settings.Default.DtmfL1 = "0";
                }

                if (ckbDtmfL2.Checked) {
                    Properties.Settings.Default.DtmfL2 = "1";
                } else {
                    Properties.Settings.Default.DtmfL2 = "0";
                }

                if (ckbSiaL1.Checked) {
                    Properties.Settings.Default.SiaL1 = "1";
                } else {
                    Properties.Settings.Default.SiaL1 = "0";
                }

                if (ckbSiaL2.Checked) {
                    Properties.Settings.Default.SiaL2 = "1";
                } else {
                    Properties.Settings.Default.SiaL2 = "0";
                }

                if (ckbBfskL1.Checked) {
                    Properties.Settings.Default.BfskL1 = "1";
                } else {
                    Properties.Settings.Default.BfskL1 = "0";
                }

                if (ckbBfskL2.Checked) {
                    Properties.Settings.Default.BfskL2 = "1";
                } else {
                    Properties.Settings.Default.BfskL2 = "0";
                }

                if (ckbCfskL1.Checked) {
                    Properties.Settings.Default.CfskL1 = "1";
                } else {
                    Properties.Settings.Default.CfskL1 = "0";
                }

                if (ckbCfskL2.Checked) {
                    Properties.Settings.Default.CfskL2 = "1";
                } else {
                    Properties.Settings.Default.CfskL2 = "0";
                }

                if (ckbVfskL1.Checked) {
                    Properties.Settings.Default.VfskL1 = "1";
                } else {
                    Properties.Settings.Default.VfskL1 = "0";
                }

                if (ckbVfskL2.Checked) {
                    Properties.Settings.Default.VfskL2 = "1";
                } else {
                    Properties.Settings.Default.VfskL2 = "0";
                }

                if (ckbTelimL1.Checked) {
                    Properties.Settings.Default.TelimL1 = "1";
                } else {
                    Properties.Settings.Default.TelimL1 = "0";
                }

                if (ckbTelimL2.Checked) {
                    Properties.Settings.Default.TelimL2 = "1";
                } else {
                    Properties.Settings.Default.TelimL2 = "0";
                }

                if (ckbRobofonL1.Checked) {
                    Properties.Settings.Default.RobofonL1 = "1";
                } else {
                    Properties.Settings.Default.RobofonL1 = "0";
                }

                if (ckbRobofonL2.Checked) {
                    Properties.Settings.Default.RobofonL2 = "1";
                } else {
                    Properties.Settings.Default.RobofonL2 = "0";
                }

                // The settings keys use TtnewL1/TtnewL2, while the XML uses "TTNEWL1"/"TTNEWL2".
                if (ckbTtnewL1.Checked) {
                    Properties.Settings.Default.TtnewL1 = "1";
                } else {
                    Properties.Settings.Default.TtnewL1 = "0";
                }

                if (ckbTtnewL2.Checked) {
                    Properties.Settings.Default.TtnewL2 = "1";
                } else {
                    Properties.Settings.Default.TtnewL2 = "0";
                }

                if (ckbM3L1.Checked) {
                    Properties.Settings.Default.M3L1 = "1";
                } else {
                    Properties.Settings.Default.M3L1 = "0";
                }

                if (ckbM3L2.Checked) {
                    Properties.Settings.Default.M3L2 = "1";
                } else {
                    Properties.Settings.Default.M3L2 = "0";
                }

                Properties.Settings.Default.HsL11 = cmbHandshakeSequence1L1.Text;
                Properties.Settings.Default.HsL12 = cmbHandshakeSequence2L1.Text;
                Properties.Settings.Default.HsL13 = cmbHandshakeSequence3L1.Text;
                Properties.Settings.Default.HsL14 = cmbHandshakeSequence4L1.Text;
                Properties.Settings.Default.HsL15 = cmbHandshakeSequence5L1.Text;
                Properties.Settings.Default.HsL16 = cmbHandshakeSequence6L1.Text;
                Properties.Settings.Default.HsL17 = cmbHandshakeSequence7L1.Text;
                Properties.Settings.Default.HsL18 = cmbHandshakeSequence8L1.Text;
                // Auto-handshake flags are stored between the two sequence groups, the same
                // position as in the XML.
                if (ckbAutoHAndshakL1.Checked) {
                    Properties.Settings.Default.AutohandshakeL1 = "1";
                } else {
                    Properties.Settings.Default.AutohandshakeL1 = "0";
                }

                if (ckbAutoHanshakeL2.Checked) {
                    Properties.Settings.Default.AutohandshakeL2 = "1";
                } else {
                    Properties.Settings.Default.AutohandshakeL2 = "0";
                }

                Properties.Settings.Default.HsL21 = cmbHandshakeSequence1L2.Text;
                Properties.Settings.Default.HsL22 = cmbHandshakeSequence2L2.Text;
                Properties.Settings.Default.HsL23 = cmbHandshakeSequence3L2.Text;
                Properties.Settings.Default.HsL24 = cmbHandshakeSequence4L2.Text;
                Properties.Settings.Default.HsL25 = cmbHandshakeSequence5L2.Text;
                Properties.Settings.Default.HsL26 = cmbHandshakeSequence6L2.Text;
                Properties.Settings.Default.HsL27 = cmbHandshakeSequence7L2.Text;
                Properties.Settings.Default.HsL28 = cmbHandshakeSequence8L2.Text;

                // The routing, caller id, output format and acknowledge delay settings are copied
                // as plain text.
                Properties.Settings.Default.Main = cmbMain.Text;
                Properties.Settings.Default.Secondary = cmbSecondary.Text;
                Properties.Settings.Default.CallerId = cmbCallerId.Text;
                Properties.Settings.Default.Outputformat = cmbOutputFormat.Text;
                Properties.Settings.Default.Ackdelai = txbAckDelay.Text;

                if (ckbAllEvents.Checked) {
                    Properties.Settings.Default.Allevents = "1";
                } else {
                    Properties.Settings.Default.Allevents = "0";
                }

                if (ckbEnhancedMode.Checked) {
                    Properties.Settings.Default.Enhancedmode = "1";
                } else {
                    Properties.Settings.Default.Enhancedmode = "0";
                }

                // Keyed as Instead3x4, the same as the XML element, and taken from
                // ckb3x2instead4x1.
                if (ckb3x2instead4x1.Checked) {
                    Properties.Settings.Default.Instead3x4 = "1";
                } else {
                    Properties.Settings.Default.Instead3x4 = "0";
                }
                if (ckbCompressEnh.Checked) {
                    Properties.Settings.Default.Compress = "1";
                } else {
                    Properties.Settings.Default.Compress = "0";
                }

                if (ckbSendDateTimeSG.Checked) {
                    Properties.Settings.Default.Senddatetime = "1";
                } else {
                    Properties.Settings.Default.Senddatetime = "0";
                }

                if (ckbCheckLine.Checked) {
                    Properties.Settings.Default.Checkline = "1";
                } else {
                    Properties.Settings.Default.Checkline = "0";
                }

                if (ckbHeartbeat.Checked) {
                    Properties.Settings.Default.Heartbeat = "1";
                } else {
                    Properties.Settings.Default.Heartbeat = "0";
                }

                if (ckbSendYearSg.Checked) {
                    Properties.Settings.Default.Sendyear = "1";
                } else {
                    Properties.Settings.Default.Sendyear = "0";
                }

                // Activebuzzer is set from ckbCheckPrinter, the same mapping as in the XML.
                if (ckbCheckPrinter.Checked) {
                    Properties.Settings.Default.Activebuzzer = "1";
                } else {
                    Properties.Settings.Default.Activebuzzer = "0";
                }

                if (ckbClearZero.Checked) {
                    Properties.Settings.Default.Clearzero = "1";
                } else {
                    Properties.Settings.Default.Clearzero = "0";
                }

                // Sessoca is set from ckbSescoaSSvs4x2CS, keeping the XML element name.
                if (ckbSescoaSSvs4x2CS.Checked) {
                    Properties.Settings.Default.Sessoca = "1";
                } else {
                    Properties.Settings.Default.Sessoca = "0";
                }

                // The thirty-two Morph settings, 00 through 1f, each copy the text of the control
                // with the same name.
                Properties.Settings.Default.Morph00 = Morph00.Text;
                Properties.Settings.Default.Morph01 = Morph01.Text;
                Properties.Settings.Default.Morph02 = Morph02.Text;
                Properties.Settings.Default.Morph03 = Morph03.Text;
                Properties.Settings.Default.Morph04 = Morph04.Text;
                Properties.Settings.Default.Morph05 = Morph05.Text;
                Properties.Settings.Default.Morph06 = Morph06.Text;
                Properties.Settings.Default.Morph07 = Morph07.Text;
                Properties.Settings.Default.Morph08 = Morph08.Text;
                Properties.Settings.Default.Morph09 = Morph09.Text;
                Properties.Settings.Default.Morph0a = Morph0a.Text;
                Properties.Settings.Default.Morph0b = Morph0b.Text;
                Properties.Settings.Default.Morph0c = Morph0c.Text;
                Properties.Settings.Default.Morph0d = Morph0d.Text;
                Properties.Settings.Default.Morph0e = Morph0e.Text;
                Properties.Settings.Default.Morph0f = Morph0f.Text;
                Properties.Settings.Default.Morph10 = Morph10.Text;
                Properties.Settings.Default.Morph11 = Morph11.Text;
                Properties.Settings.Default.Morph12 = Morph12.Text;
                Properties.Settings.Default.Morph13 = Morph13.Text;
                Properties.Settings.Default.Morph14 = Morph14.Text;
                Properties.Settings.Default.Morph15 = Morph15.Text;
                Properties.Settings.Default.Morph16 = Morph16.Text;
                Properties.Settings.Default.Morph17 = Morph17.Text;
                Properties.Settings.Default.Morph18 = Morph18.Text;
                Properties.Settings.Default.Morph19 = Morph19.Text;
                Properties.Settings.Default.Morph1a = Morph1a.Text;
                Properties.Settings.Default.Morph1b = Morph1b.Text;
                Properties.Settings.Default.Morph1c = Morph1c.Text;
                Properties.Settings.Default.Morph1d = Morph1d.Text;
                Properties.Settings.Default.Morph1e = Morph1e.Text;
                Properties.Settings.Default.Morph1f = Morph1f.Text;

                // The display and printer settings are copied from the combo box text, as in the
                // XML.
                Properties.Settings.Default.Displaylanguage = cmbDisplayLanguage.Text;
                Properties.Settings.Default.Idlemode = cmbIdleMode.Text;
                Properties.Settings.Default.Timeanddateformat = cmbTimeAndDateFormat.Text;
                Properties.Settings.Default.PrinterSpeed = cmbAdjustPrinterCommunicationSpeed.Text;

                // Stored under ConfigurationL1, while the XML wrote the same check box as
                // "DefaultConfigurationL1".
                if (chkConfigL1.Checked) {
                    Properties.Settings.Default.ConfigurationL1 = "1";
                } else {
                    Properties.Settings.Default.ConfigurationL1 = "0";
                }
                // Until this Save call, the assignments above only change the in-memory settings.
                // Save writes the user-scoped values to the user's configuration file, so they
                // survive a restart.
                Properties.Settings.Default.Save();
            }
        }
    }
}
