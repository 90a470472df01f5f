/*
 * Restores a saved unit configuration chosen in cboRestoreSavedConfig. The XML file named after
 * the selected item is read element by element into Properties.Settings.Default, the settings are
 * saved, and the same values are then copied from the settings into the form's controls.
 * Properties.Settings.Default is the shared state: the reading phase fills it and the display
 * phase reads it back, including two values (Savedconfiguration and ConfigurationL1) that the file
 * does not supply. The file must list its elements in exactly the order read here. After the
 * controls are filled, the apply handlers are invoked directly with null arguments while the form
 * is disabled.
 */
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml;

namespace QuasaVio
{
    public partial class Main : System.Windows.Forms.Form
    {
/// <summary>
/// Runs the whole restore in one pass on the UI thread. A read failure leaves through the catch
/// after a message box. A successful read persists the settings before any control is touched, so
/// the display phase works only from settings that were already saved.
/// </summary>
private void btnRestorSavedConfig_Click(object sender, System.EventArgs e)
        {
            // With no entry selected there is no file name to build, so nothing is read and the
            // form is left as it is.
            if (cboRestoreSavedConfig.SelectedItem == null)
            {
                return;
            }
            // Declared outside the try so the catch can close it. It stays null if the constructor
            // itself throws, which is why the catch tests it before closing.
            XmlTextReader reader = null;
            try
            {
                // The selected item becomes text by string concatenation and ".xml" is appended,
                // so an item "Site1" opens Site1.xml. A name without a directory is resolved
                // relative to the current directory. A missing or unreadable file surfaces as an
                // exception handled by the catch below.
                reader = new XmlTextReader(cboRestoreSavedConfig.SelectedItem + ".xml");
                // Clearing the resolver before the first read means no external resource
                // referenced by the document, such as an external DTD or entity, is fetched while
                // it is parsed.
                reader.XmlResolver = null;
                // Skips any XML declaration, comments and whitespace, then requires the root
                // element to be named SavedConfiguration and steps inside it. Any other root
                // throws and lands in the catch.
                reader.ReadStartElement("SavedConfiguration");
                // Each ReadElementString call demands that the next element carry exactly the
                // given name, returns its text and moves past its end tag. The file's elements
                // must therefore appear in this exact sequence; a missing, extra or reordered
                // element throws. An empty element such as <BaudRate/> yields an empty string.
                // Each value is written to the in-memory settings as soon as it is read.
                Properties.Settings.Default.BaudRate = reader.ReadElementString("BaudRate");
                Properties.Settings.Default.Unitname = reader.ReadElementString("Unitname");
                Properties.Settings.Default.language = reader.ReadElementString("language");
                Properties.Settings.Default.Owner = reader.ReadElementString("Owner");
                Properties.Settings.Default.LinenumberL1 = reader.ReadElementString("LinenumberL1");
                Properties.Settings.Default.LinenumberL2 = reader.ReadElementString("LinenumberL2");
                Properties.Settings.Default.ReceiverIdL1 = reader.ReadElementString("ReceiverIdL1");
                Properties.Settings.Default.ReceiverIdL2 = reader.ReadElementString("ReceiverIdL2");
                Properties.Settings.Default.ListenincodeL1 = reader.ReadElementString("ListenincodeL1");
                Properties.Settings.Default.ListenincodeL2 = reader.ReadElementString("ListenincodeL2");
                // The two timeouts are read L2 first, then L1, unlike the surrounding pairs, and
                // the file must follow that order. decimal.Parse uses the current culture, so a
                // value written with another decimal separator can fail or read differently.
                // Non-numeric or empty text throws FormatException into the catch; "30" becomes
                // 30m.
                Properties.Settings.Default.ListenintimeoutL2 = decimal.Parse(reader.ReadElementString("ListenintimeoutL2"));
                Properties.Settings.Default.ListenintimeoutL1 = decimal.Parse(reader.ReadElementString("ListenintimeoutL1"));
                // Ring counts return to L1-then-L2 order. They feed NumericUpDown controls later,
                // so they must parse as decimals here.
                Properties.Settings.Default.NumberofringsL1 = decimal.Parse(reader.ReadElementString("NumberofringsL1"));
                Properties.Settings.Default.NumberofringsL2 = decimal.Parse(reader.ReadElementString("NumberofringsL2"));
                // From here on every value is stored as the raw string read. Entries used as flags
                // are turned into checkbox states only further down.
                Properties.Settings.Default.WaitafterofhookL1 = reader.ReadElementString("WaitafterofhookL1");
                Properties.Settings.Default.WaitafterofhookL2 = reader.ReadElementString("WaitafterofhookL2");
                Properties.Settings.Default.PulseL1 = reader.ReadElementString("PulseL1");
                Properties.Settings.Default.PulseL2 = reader.ReadElementString("PulseL2");
                Properties.Settings.Default.DtmfL1 = reader.ReadElementString("DtmfL1");
                Properties.Settings.Default.DtmfL2 = reader.ReadElementString("DtmfL2");
                Properties.Settings.Default.SiaL1 = reader.ReadElementString("SiaL1");
                Properties.Settings.Default.SiaL2 = reader.ReadElementString("SiaL2");
                Properties.Settings.Default.BfskL1 = reader.ReadElementString("BfskL1");
                Properties.Settings.Default.BfskL2 = reader.ReadElementString("BfskL2");
                Properties.Settings.Default.CfskL1 = reader.ReadElementString("CfskL1");
                Properties.Settings.Default.CfskL2 = reader.ReadElementString("CfskL2");
                Properties.Settings.Default.VfskL1 = reader.ReadElementString("VfskL1");
                Properties.Settings.Default.VfskL2 = reader.ReadElementString("VfskL2");
                Properties.Settings.Default.TelimL1 = reader.ReadElementString("TelimL1");
                Properties.Settings.Default.TelimL2 = reader.ReadElementString("TelimL2");
                Properties.Settings.Default.RobofonL1 = reader.ReadElementString("RobofonL1");
                Properties.Settings.Default.RobofonL2 = reader.ReadElementString("RobofonL2");
                // XML names are case-sensitive, so the file must spell these elements TTNEWL1 and
                // TTNEWL2 in upper case even though the settings properties are cased differently.
                Properties.Settings.Default.TtnewL1 = reader.ReadElementString("TTNEWL1");
                Properties.Settings.Default.TtnewL2 = reader.ReadElementString("TTNEWL2");
                Properties.Settings.Default.M3L1 = reader.ReadElementString("M3L1");
                Properties.Settings.Default.M3L2 = reader.ReadElementString("M3L2");
                // The eight L1 handshake entries come first, then both Autohandshake flags, then
                // the eight L2 entries. The file must keep the flags between the two blocks, not
                // after each block.
                Properties.Settings.Default.HsL11 = reader.ReadElementString("HsL11");
                Properties.Settings.Default.HsL12 = reader.ReadElementString("HsL12");
                Properties.Settings.Default.HsL13 = reader.ReadElementString("HsL13");
                Properties.Settings.Default.HsL14 = reader.ReadElementString("HsL14");
                Properties.Settings.Default.HsL15 = reader.ReadElementString("HsL15");
                Properties.Settings.Default.HsL16 = reader.ReadElementString("HsL16");
                Properties.Settings.Default.HsL17 = reader.ReadElementString("HsL17");
                Properties.Settings.Default.HsL18 = reader.ReadElementString("HsL18");
                Properties.Settings.Default.AutohandshakeL1 = reader.ReadElementString("AutohandshakeL1");
                Properties.Settings.Default.AutohandshakeL2 = reader.ReadElementString("AutohandshakeL2");
                Properties.Settings.Default.HsL21 = reader.ReadElementString("HsL21");
                Properties.Settings.Default.HsL22 = reader.ReadElementString("HsL22");
                Properties.Settings.Default.HsL23 = reader.ReadElementString("HsL23");
                Properties.Settings.Default.HsL24 = reader.ReadElementString("HsL24");
                Properties.Settings.Default.HsL25 = reader.ReadElementString("HsL25");
                Properties.Settings.Default.HsL26 = reader.ReadElementString("HsL26");
                Properties.Settings.Default.HsL27 = reader.ReadElementString("HsL27");
                Properties.Settings.Default.HsL28 = reader.ReadElementString("HsL28");
                Properties.Settings.Default.Main = reader.ReadElementString("Main");
                Properties.Settings.Default.Secondary = reader.ReadElementString("Secondary");
                Properties.Settings.Default.CallerId = reader.ReadElementString("CallerId");
                Properties.Settings.Default.Outputformat = reader.ReadElementString("Outputformat");
                Properties.Settings.Default.Ackdelai = reader.ReadElementString("Ackdelai");
                Properties.Settings.Default.Allevents = reader.ReadElementString("Allevents");
                Properties.Settings.Default.Enhancedmode = reader.ReadElementString("Enhancedmode");
                Properties.Settings.Default.Instead3x4 = reader.ReadElementString("Instead3x4");
                Properties.Settings.Default.Compress = reader.ReadElementString("Compress");
                Properties.Settings.Default.Senddatetime = reader.ReadElementString("Senddatetime");
                Properties.Settings.Default.Checkline = reader.ReadElementString("Checkline");
                Properties.Settings.Default.Heartbeat = reader.ReadElementString("Heartbeat");
                Properties.Settings.Default.Sendyear = reader.ReadElementString("Sendyear");
                Properties.Settings.Default.Activebuzzer = reader.ReadElementString("Activebuzzer");
                Properties.Settings.Default.Clearzero = reader.ReadElementString("Clearzero");
                Properties.Settings.Default.Sessoca = reader.ReadElementString("Sessoca");
                // The 32 Morph elements, Morph00 through Morph1f, must appear in the same
                // ascending order as here.
                Properties.Settings.Default.Morph00 = reader.ReadElementString("Morph00");
                Properties.Settings.Default.Morph01 = reader.ReadElementString("Morph01");
                Properties.Settings.Default.Morph02 = reader.ReadElementString("Morph02");
                Properties.Settings.Default.Morph03 = reader.ReadElementString("Morph03");
                Properties.Settings.Default.Morph04 = reader.ReadElementString("Morph04");
                Properties.Settings.Default.Morph05 = reader.ReadElementString("Morph05");
                Properties.Settings.Default.Morph06 = reader.ReadElementString("Morph06");
                Properties.Settings.Default.Morph07 = reader.ReadElementString("Morph07");
                Properties.Settings.Default.Morph08 = reader.ReadElementString("Morph08");
                Properties.Settings.Default.Morph09 = reader.ReadElementString("Morph09");
                Properties.Settings.Default.Morph0a = reader.ReadElementString("Morph0a");
                Properties.Settings.Default.Morph0b = reader.ReadElementString("Morph0b");
                Properties.Settings.Default.Morph0c = reader.ReadElementString("Morph0c");
                Properties.Settings.Default.Morph0d = reader.ReadElementString("Morph0d");
                Properties.Settings.Default.Morph0e = reader.ReadElementString("Morph0e");
                Properties.Settings.Default.Morph0f = reader.ReadElementString("Morph0f");
                Properties.Settings.Default.Morph10 = reader.ReadElementString("Morph10");
                Properties.Settings.Default.Morph11 = reader.ReadElementString("Morph11");
                Properties.Settings.Default.Morph12 = reader.ReadElementString("Morph12");
                Properties.Settings.Default.Morph13 = reader.ReadElementString("Morph13");
                Properties.Settings.Default.Morph14 = reader.ReadElementString("Morph14");
                Properties.Settings.Default.Morph15 = reader.ReadElementString("Morph15");
                Properties.Settings.Default.Morph16 = reader.ReadElementString("Morph16");
                Properties.Settings.Default.Morph17 = reader.ReadElementString("Morph17");
                Properties.Settings.Default.Morph18 = reader.ReadElementString("Morph18");
                Properties.Settings.Default.Morph19 = reader.ReadElementString("Morph19");
                Properties.Settings.Default.Morph1a = reader.ReadElementString("Morph1a");
                Properties.Settings.Default.Morph1b = reader.ReadElementString("Morph1b");
                Properties.Settings.Default.Morph1c = reader.ReadElementString("Morph1c");
                Properties.Settings.Default.Morph1d = reader.ReadElementString("Morph1d");
                Properties.Settings.Default.Morph1e = reader.ReadElementString("Morph1e");
                Properties.Settings.Default.Morph1f = reader.ReadElementString("Morph1f");
                Properties.Settings.Default.Displaylanguage = reader.ReadElementString("Displaylanguage");
                Properties.Settings.Default.Idlemode = reader.ReadElementString("Idlemode");
                Properties.Settings.Default.Timeanddateformat = reader.ReadElementString("Timeanddateformat");
                // PrinterSpeed is the last element read. Anything after it in the file, including
                // the closing SavedConfiguration tag, is never read or checked.
                Properties.Settings.Default.PrinterSpeed = reader.ReadElementString("PrinterSpeed");
                // Reached only after every element was read and every parse succeeded. Any failure
                // jumps to the catch first, so this method persists settings only after a complete
                // read.
                Properties.Settings.Default.Save();
                // Closed right after saving, which releases the file before the controls are
                // updated.
                reader.Close();
            }
            catch
            {
                // The file is released and the method returns after this message, so the form and
                // the unit keep their values: none of those read before the failure is applied.
                if (reader != null)
                    reader.Close();
                MessageBox.Show("Failed to read file. Please retry or select a different file");
                return;
            }

            // The form stays disabled while dozens of controls are rewritten and the apply
            // handlers run, so the user cannot interact with it mid-update. It is re-enabled only
            // at the very end.
            Enabled = false;
            // Items.IndexOf returns -1 when the stored text equals no item, and SelectedIndex -1
            // clears the selection. An unknown language therefore leaves the combo blank rather
            // than throwing. The same holds for every IndexOf assignment below: a saved BaudRate
            // of "9600" selects an entry only if an item equal to "9600" exists.
            cmbLanguages.SelectedIndex = cmbLanguages.Items.IndexOf(Properties.Settings.Default.language);

            // Savedconfiguration is not among the elements read above, so this shows the value the
            // settings already held, not one from the chosen file.
            txbSaveConfigDisk.Text = Properties.Settings.Default.Savedconfiguration;
            cmbAdjustPcCommunicationSpeed.SelectedIndex = cmbAdjustPcCommunicationSpeed.Items.IndexOf(Properties.Settings.Default.BaudRate);
            cmbAdjustPrinterCommunicationSpeed.SelectedIndex = cmbAdjustPrinterCommunicationSpeed.Items.IndexOf(Properties.Settings.Default.PrinterSpeed);

            txbUnitName.Text = Properties.Settings.Default.Unitname;
            // The unit name appears in two controls; the second copies the freshly set text box so
            // both show the restored name.
            cboUnitNameGeneral.Text = txbUnitName.Text;

            // Owner is mirrored into a second text box in the same way.
            txbOwner.Text = Properties.Settings.Default.Owner;
            txbOwnerGeneral.Text = txbOwner.Text;

            txbLinenumberl1.Text = Properties.Settings.Default.LinenumberL1;
            txbLinenumberl2.Text = Properties.Settings.Default.LinenumberL2;

            cmbListenincodel1.SelectedIndex = cmbListenincodel1.Items.IndexOf(Properties.Settings.Default.ListenincodeL1);
            cmbListenincodel2.SelectedIndex = cmbListenincodel2.Items.IndexOf(Properties.Settings.Default.ListenincodeL2);

            // Assigning NumericUpDown.Value throws ArgumentOutOfRangeException when the number
            // lies outside the control's Minimum to Maximum range. Each restored ring count and
            // timeout must therefore fall inside the range configured for its control.
            nudNumberRingL1.Value = Properties.Settings.Default.NumberofringsL1;
            nudNumberOfRingsL2.Value = Properties.Settings.Default.NumberofringsL2;

            txbReceiverId1.Text = Properties.Settings.Default.ReceiverIdL1;
            txbReceiverId2.Text = Properties.Settings.Default.ReceiverIdL2;

            // Timeouts are shown L1 then L2 here, independent of the order in which the file
            // stores them.
            nudListeninTimeoutL1.Value = Properties.Settings.Default.ListenintimeoutL1;
            nudListenInTimeOutL2.Value = Properties.Settings.Default.ListenintimeoutL2;

            // Each flag maps to a checkbox by exact string comparison: only "1" checks it, while
            // "0", "true", " 1" or an empty element all leave it unchecked. The same rule applies
            // to every if/else block below.
            if (Properties.Settings.Default.WaitafterofhookL1 == "1")
            {
                ckbWaitAfterOffHookL1.Checked = true;
            }
            else
            {
                ckbWaitAfterOffHookL1.Checked = false;
            }

            if (Properties.Settings.Default.WaitafterofhookL2 == "1")
            {
                ckbWaitAfterOffHookL2.Checked = true;
            }
            else
            {
                ckbWaitAfterOffHookL2.Checked = false;
            }

            if (Properties.Settings.Default.PulseL1 == "1")
            {
                ckbPulseL1.Checked = true;
            }
            else
            {
                ckbPulseL1.Checked = false;
            }

            if (Properties.Settings.Default.PulseL2 == "1")
            {
                ckbPulseL2.Checked = true;
            }
            else
            {
                ckbPulseL2.Checked = false;
            }

            if (Properties.Settings.Default.DtmfL1 == "1")
            {
                ckbDTMFL1.Checked = true;
            }
            else
            {
                ckbDTMFL1.Checked = false;
            }

            if (Properties.Settings.Default.DtmfL2 == "1")
            {
                ckbDtmfL2.Checked = true;
            }
            else
            {
                ckbDtmfL2.Checked = false;
            }

            if (Properties.Settings.Default.SiaL1 == "1")
            {
                ckbSiaL1.Checked = true;
            }
            else
            {
                ckbSiaL1.Checked = false;
            }

            if (Properties.Settings.Default.SiaL2 == "1")
            {
                ckbSiaL2.Checked = true;
            }
            else
            {
                ckbSiaL2.Checked = false;
            }

            if (Properties.Settings.Default.BfskL1 == "1")
            {
                ckbBfskL1.Checked = true;
            }
            else
            {
                ckbBfskL1.Checked = false;
            }

            if (Properties.Settings.Default.BfskL2 == "1")
            {
                ckbBfskL2.Checked = true;
            }
            else
            {
                ckbBfskL2.Checked = false;
            }

            if (Properties.Settings.Default.CfskL1 == "1")
            {
                ckbCfskL1.Checked = true;
            }
            else
            {
                ckbCfskL1.Checked = false;
            }

            if (Properties.Settings.Default.CfskL2 == "1")
            {
                ckbCfskL2.Checked = true;
            }
            else
            {
                ckbCfskL2.Checked = false;
            }

            if (Properties.Settings.Default.VfskL1 == "1")
            {
                ckbVfskL1.Checked = true;
            }
            else
            {
                ckbVfskL1.Checked = false;
            }

            if (Properties.Settings.Default.VfskL2 == "1")
            {
                ckbVfskL2.Checked = true;
            }
            else
            {
                ckbVfskL2.Checked = false;
            }

            if (Properties.Settings.Default.TelimL1 == "1")
            {
                ckbTelimL1.Checked = true;
            }
            else
            {
                ckbTelimL1.Checked = false;
            }

            if (Properties.Settings.Default.TelimL2 == "1")
            {
                ckbTelimL2.Checked = true;
            }
            else
            {
                ckbTelimL2.Checked = false;
            }

            if (Properties.Settings.Default.RobofonL1 == "1")
            {
                ckbRobofonL1.Checked = true;
            }
            else
            {
                ckbRobofonL1.Checked = false;
            }

            if (Properties.Settings.Default.RobofonL2 == "1")
            {
                ckbRobofonL2.Checked = true;
            }
            else
            {
                ckbRobofonL2.Checked = false;
            }

            if (Properties.Settings.Default.TtnewL1 == "1")
            {
                ckbTtnewL1.Checked = true;
            }
            else
            {
                ckbTtnewL1.Checked = false;
            }

            if (Properties.Settings.Default.TtnewL2 == "1")
            {
                ckbTtnewL2.Checked = true;
            }
            else
            {
                ckbTtnewL2.Checked = false;
            }

            if (Properties.Settings.Default.M3L1 == "1")
            {
                ckbM3L1.Checked = true;
            }
            else
            {
                ckbM3L1.Checked = false;
            }

            if (Properties.Settings.Default.M3L2 == "1")
            {
                ckbM3L2.Checked = true;
            }
            else
            {
                ckbM3L2.Checked = false;
            }

            // Each handshake combo selects the item equal to its saved text, or nothing when no
            // item matches.
            cmbHandshakeSequence1L1.SelectedIndex = cmbHandshakeSequence1L1.Items.IndexOf(Properties.Settings.Default.HsL11);
            cmbHandshakeSequence2L1.SelectedIndex = cmbHandshakeSequence2L1.Items.IndexOf(Properties.Settings.Default.HsL12);
            cmbHandshakeSequence3L1.SelectedIndex = cmbHandshakeSequence3L1.Items.IndexOf(Properties.Settings.Default.HsL13);
            cmbHandshakeSequence4L1.SelectedIndex = cmbHandshakeSequence4L1.Items.IndexOf(Properties.Settings.Default.HsL14);
            cmbHandshakeSequence5L1.SelectedIndex = cmbHandshakeSequence5L1.Items.IndexOf(Properties.Settings.Default.HsL15);
            cmbHandshakeSequence6L1.SelectedIndex = cmbHandshakeSequence6L1.Items.IndexOf(Properties.Settings.Default.HsL16);
            cmbHandshakeSequence7L1.SelectedIndex = cmbHandshakeSequence7L1.Items.IndexOf(Properties.Settings.Default.HsL17);
            cmbHandshakeSequence8L1.SelectedIndex = cmbHandshakeSequence8L1.Items.IndexOf(Properties.Settings.Default.HsL18);

            // Shown after the eight L1 handshake combos, even though the file stores both
            // auto-handshake flags together.
            if (Properties.Settings.Default.AutohandshakeL1 == "1")
            {
                ckbAutoHAndshakL1.Checked = true;
            }
            else
            {
                ckbAutoHAndshakL1.Checked = false;
            }

            cmbHandshakeSequence1L2.SelectedIndex = cmbHandshakeSequence1L2.Items.IndexOf(Properties.Settings.Default.HsL21);
            cmbHandshakeSequence2L2.SelectedIndex = cmbHandshakeSequence2L2.Items.IndexOf(Properties.Settings.Default.HsL22);
            cmbHandshakeSequence3L2.SelectedIndex = cmbHandshakeSequence3L2.Items.IndexOf(Properties.Settings.Default.HsL23);
            cmbHandshakeSequence4L2.SelectedIndex = cmbHandshakeSequence4L2.Items.IndexOf(Properties.Settings.Default.HsL24);
            cmbHandshakeSequence5L2.SelectedIndex = cmbHandshakeSequence5L2.Items.IndexOf(Properties.Settings.Default.HsL25);
            cmbHandshakeSequence6L2.SelectedIndex = cmbHandshakeSequence6L2.Items.IndexOf(Properties.Settings.Default.HsL26);
            cmbHandshakeSequence7L2.SelectedIndex = cmbHandshakeSequence7L2.Items.IndexOf(Properties.Settings.Default.HsL27);
            cmbHandshakeSequence8L2.SelectedIndex = cmbHandshakeSequence8L2.Items.IndexOf(Properties.Settings.Default.HsL28);

            if (Properties.Settings.Default.AutohandshakeL2 == "1")
            {
                ckbAutoHanshakeL2.Checked = true;
            }
            else
            {
                ckbAutoHanshakeL2.Checked = false;
            }

            // These four settings are matched against their combo items. txbAckDelay takes the
            // Ackdelai text unchanged, with no numeric check.
            cmbMain.SelectedIndex = cmbMain.Items.IndexOf(Properties.Settings.Default.Main);
            cmbSecondary.SelectedIndex = cmbSecondary.Items.IndexOf(Properties.Settings.Default.Secondary);
            cmbCallerId.SelectedIndex = cmbCallerId.Items.IndexOf(Properties.Settings.Default.CallerId);
            cmbOutputFormat.SelectedIndex = cmbOutputFormat.Items.IndexOf(Properties.Settings.Default.Outputformat);
            txbAckDelay.Text = Properties.Settings.Default.Ackdelai;

            if (Properties.Settings.Default.Allevents == "1")
            {
                ckbAllEvents.Checked = true;
            }
            else
            {
                ckbAllEvents.Checked = false;
            }

            if (Properties.Settings.Default.Enhancedmode == "1")
            {
                ckbEnhancedMode.Checked = true;
            }
            else
            {
                ckbEnhancedMode.Checked = false;
            }

            if (Properties.Settings.Default.Instead3x4 == "1")
            {
                ckb3x2instead4x1.Checked = true;
            }
            else
            {
                ckb3x2instead4x1.Checked = false;
            }

            if (Properties.Settings.Default.Compress == "1")
            {
                ckbCompressEnh.Checked = true;
            }
            else
            {
                ckbCompressEnh.Checked = false;
            }

            if (Properties.Settings.Default.Senddatetime == "1")
            {
                ckbSendDateTimeSG.Checked = true;
            }
            else
            {
                ckbSendDateTimeSG.Checked = false;
            }

            if (Properties.Settings.Default.Checkline == "1")
            {
                ckbCheckLine.Checked = true;
            }
            else
            {
                ckbCheckLine.Checked = false;
            }

            if (Properties.Settings.Default.Heartbeat == "1")
            {
                ckbHeartbeat.Checked = true;
            }
            else
            {
                ckbHeartbeat.Checked = false;
            }

            if (Properties.Settings.Default.Sendyear == "1")
            {
                ckbSendYearSg.Checked = true;
            }
            else
            {
                ckbSendYearSg.Checked = false;
            }

            if (Properties.Settings.Default.Activebuzzer == "1")
            {
                ckbCheckPrinter.Checked = true;
            }
            else
            {
                ckbCheckPrinter.Checked = false;
            }

            if (Properties.Settings.Default.Clearzero == "1")
            {
                ckbClearZero.Checked = true;
            }
            else
            {
                ckbClearZero.Checked = false;
            }

            if (Properties.Settings.Default.Sessoca == "1")
            {
                ckbSescoaSSvs4x2CS.Checked = true;
            }
            else
            {
                ckbSescoaSSvs4x2CS.Checked = false;
            }

            // The Morph text boxes take the stored strings unchanged, so an empty element gives an
            // empty box.
            Morph00.Text = Properties.Settings.Default.Morph00;
            Morph01.Text = Properties.Settings.Default.Morph01;
            Morph02.Text = Properties.Settings.Default.Morph02;
            Morph03.Text = Properties.Settings.Default.Morph03;
            Morph04.Text = Properties.Settings.Default.Morph04;
            Morph05.Text = Properties.Settings.Default.Morph05;
            Morph06.Text = Properties.Settings.Default.Morph06;
            Morph07.Text = Properties.Settings.Default.Morph07;
            Morph08.Text = Properties.Settings.Default.Morph08;
            Morph09.Text = Properties.Settings.Default.Morph09;
            Morph0a.Text = Properties.Settings.Default.Morph0a;
            Morph0b.Text = Properties.Settings.Default.Morph0b;
            Morph0c.Text = Properties.Settings.Default.Morph0c;
            Morph0d.Text = Properties.Settings.Default.Morph0d;
            Morph0e.Text = Properties.Settings.Default.Morph0e;
            Morph0f.Text = Properties.Settings.Default.Morph0f;
            Morph10.Text = Properties.Settings.Default.Morph10;
            Morph11.Text = Properties.Settings.Default.Morph11;
            Morph12.Text = Properties.Settings.Default.Morph12;
            Morph13.Text = Properties.Settings.Default.Morph13;
            Morph14.Text = Properties.Settings.Default.Morph14;
            Morph15.Text = Properties.Settings.Default.Morph15;
            Morph16.Text = Properties.Settings.Default.Morph16;
            Morph17.Text = Properties.Settings.Default.Morph17;
            Morph18.Text = Properties.Settings.Default.Morph18;
            Morph19.Text = Properties.Settings.Default.Morph19;
            Morph1a.Text = Properties.Settings.Default.Morph1a;
            Morph1b.Text = Properties.Settings.Default.Morph1b;
            Morph1c.Text = Properties.Settings.Default.Morph1c;
            Morph1d.Text = Properties.Settings.Default.Morph1d;
            Morph1e.Text = Properties.Settings.Default.Morph1e;
            Morph1f.Text = Properties.Settings.Default.Morph1f;

            // Display settings use the same IndexOf rule; any unmatched value clears that combo.
            cmbDisplayLanguage.SelectedIndex = cmbDisplayLanguage.Items.IndexOf(Properties.Settings.Default.Displaylanguage);
            cmbIdleMode.SelectedIndex = cmbIdleMode.Items.IndexOf(Properties.Settings.Default.Idlemode);
            cmbTimeAndDateFormat.SelectedIndex = cmbTimeAndDateFormat.Items.IndexOf(Properties.Settings.Default.Timeanddateformat);

            // ConfigurationL1 is not read from the file either, so this checkbox reflects whatever
            // the settings held before the restore.
            if (Properties.Settings.Default.ConfigurationL1 == "1")
            {
                chkConfigL1.Checked = true;
            }
            else
            {
                chkConfigL1.Checked = false;
            }

            btnChangeUnitName_Click(null, null);
            btnChangeOwner_Click(null, null);
            btnApplyLine1_Click(null, null);
            btnApplyLine2_Click(null, null);
            btnApplyOutput_Click(null, null);
            btnApplyDisplay_Click(null, null);
            btnApplyAdjustCommunicationSpeed_Click(null, null);
            // Called once all apply handlers have returned and before the form is re-enabled.
            ResetTabSaveMonitor();
            Enabled = true;
        }
    }
}
