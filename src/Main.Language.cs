/*
 * Retranslates the whole form when the language selection changes. The handler reloads six
 * XML-backed datasets and copies caption strings into buttons, labels, group boxes, tab pages and
 * check boxes. Each string comes from the first row of the first table of the dataset that
 * Chose_languege returns for cmbLanguages. Status texts may still be in the previous language, so
 * they are compared against every dataset and rewritten to the same state in the new one. The
 * handler then moves controls to a layout chosen by the selected index. Last, it refills the
 * option combos with translated items, reselects them by stored index and calls
 * ResetTabSaveMonitor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using ProgressCircle;
using Microsoft.Win32;
using System.ServiceProcess;

namespace QuasaVio
{
    public partial class Main : Form
    {
        /// <summary>
        /// Runs straight through with no early exit. Every lookup reads a column of
        /// Tables[0].Rows[0] by name and casts it with (string). A key missing from a file's first
        /// row throws ArgumentException, and a null cell throws InvalidCastException at the cast.
        /// In either case the handler stops partway, and controls already assigned keep the new
        /// language while the rest keep the old one.
        /// </summary>
        private void coLangues_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The files are opened by relative path, which resolves against the process's current
            // directory. If one file is missing, ReadXml throws before any control text changes.
            // The datasets after it in this list are then not read.
            dsArabic.ReadXml("XMLArabic.xml");
            dsEnglish.ReadXml("XMLEnglish.xml");
            dsFrench.ReadXml("XMLFrench.xml");
            dsSpanish.ReadXml("XMLSpanish.xml");
            dsGerman.ReadXml("XMLDeutsch.xml");
            // All six datasets are loaded even though only one supplies the new captions. The
            // status-translation blocks further down compare control text against the entries of
            // every language.
            dsChinese.ReadXml("XMLChinese.xml");



                
            // Chose_languege(cmbLanguages) is called again for each assignment, so it must return
            // the dataset for the current selection every time. Its Tables[0].Rows[0] is treated
            // as a single record whose columns are the message keys.
            ckbLine1Led.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line1"];
            ckbLine2Led.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line2"];
            ckbPowerLed.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["power"];
            ckbPcLed.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["pc"];
            // This check box takes the "activebuzzer2" column, while lblCheckPrinter below takes
            // "activebuzzer". These are two separate columns, so every language file must define
            // both.
            ckbActivateBuzzer.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["activebuzzer2"];
            btnTraffic.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["traffic"];
            gbLanguage.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["language"];
            gbComport.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport"];
            // Captions for the six main tab pages. The per-line tab pages tabLine1 and tabLine2
            // get their captions from "line1" and "line2" further down.
            tabPGeneral.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["general"];
            tabPReceiver.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["receiver"];
            tabPOutput.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["output"];
            tabPDisplay.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["display"];
            tabPMaintenance.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["maintenance"];
            tabPStatus.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["status"];

            // One key can feed several controls. "change", "save", "apply", "unitname", "owner",
            // "printer" and several per-line keys each caption more than one control, so editing
            // one entry in a file changes every control listed with it.
            btnChangeOwner.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["change"];
            btnChangeUnitName.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["change"];
            // The disk-save button and the memory-backup button share the "save" caption. Their
            // descriptive labels come from separate keys below.
            btnSaveConfigDisk.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["save"];
            btnBackUpMemory.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["save"];
            btnRestorSavedConfig.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["restore"];
            btnReboot.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["reboot"];
            btnRefresh.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["refresh"];
            btnSync.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["sync"];
            // tabLine1 and tabLine2 are captioned again by the chained assignments further down
            // with the same keys, so they end with the same text.
            tabLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line1"];
            tabLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line2"];
            btnCopyfromline2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["copyfromline2"];
            btnCopyfromline1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["copyfromline1"];
            // Key strings must match the column names in the XML files character for character,
            // including "loaddefaltparameters", "waitafterofhook" and "applyfactorydefalt".
            // Renaming one side only makes the lookup throw.
            btnLoaddefaultparametersL1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["loaddefaltparameters"];
            btnloaddefaultparametersl2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["loaddefaltparameters"];
            btnApplyAdjustCOmmunicationSpeed.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["apply"];
            btnApplyAdjustDateTime.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["apply"];
            btnApplyConfig.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["apply"];
            btnApplyDisplay.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["apply"];
            btnApplyLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["apply"];
            btnApplyLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["apply"];
            btnApplyOutput.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["apply"];
            // Maintenance-area buttons; each reads its own column.
            btnLocate.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["locate"];
            btnUpdate.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["update"];
            btnClearBuffer.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["clearbuffer"];
            // The unit name and owner captions appear on both the status area and the general tab,
            // so each key is written to two labels.
            lblUnitName.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["unitname"];
            lblUnitnameGeneral.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["unitname"];
            lblOwnerGeneral.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["owner"];
            lblOwner.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["owner"];
            // Descriptive labels next to the disk save, restore and memory backup buttons.
            lblSaveConfigDisk.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["saveconfigurationtodisc"];
            lblRestorSavedConfig.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["restoresavedconfiguration"];
            lblBackUpMemory.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["backupmemory"];
            lblLineNumberL1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["linenumber"];
            lblLineNumberL2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["linenumber"];
            lblReceiverNumberL1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["receiverid"];
            lblReceiverNumberL2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["receiverid"];
            // The format-selection group boxes on both line tabs share one key.
            gbFormatSelectionL1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["selectionformats"];
            gbFormatSelectionL2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["selectionformats"];
            // Captions for the output options whose combos are refilled with translated items at
            // the end of this handler.
            lblMain.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["main"];
            lblSecondary.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["secondary"];
            lblCallerId.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["callerid"];
            lblOutputFormat.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["outputformat"];
            lblackdelay.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["ackdelay"];
            lblAllEvents.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["calleridallevents"];
            // The label beside ckbCheckPrinter is captioned from "activebuzzer", not from a
            // printer key.
            lblCheckPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["activebuzzer"];
            lblDisplayLanguage.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["displaylanguage"];
            lblIdleMode.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["idlemode"];
            lblTimeAndDateFormat.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["timeanddateformat"];
            // Captions inside the date/time adjustment, communication speed and firmware update
            // groups.
            gbAdjustDateTime.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["adjustdatetime"];
            lblTimeAdjust.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["time"];
            lblAdjustDate.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["date"];
            gbAdjustCommunicationSpeed.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["adjustcomspeed"];
            gbApdateFirmware.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["updatefirmware"];
            lblWarning.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["warning"];
            // These lblStatus* captions are fixed headings. The value labels next to them
            // (lblBattery, lblPower, lblLine1, lblLine2, lblPrinter) hold live state, and those
            // are translated by the matching blocks further down.
            lblStatusBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery"];
            lblStatusLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line1"];
            lblStatusLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line2"];
            lblStatusPower.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["power"];
            lblStatusPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printer"];
            lblPrinterAdjustCommunicationSpeed.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printer"];
            // The ring-count label on each line tab reads the same "numberofrings" key.
            lblNumberOfRingsL2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["numberofrings"];
            lblNumberRingL1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["numberofrings"];
            // gbConfiguration's group caption comes from "applyfactorydefalt". The check boxes
            // inside it are captioned further down from "l1", "l2", "factorydefault" and
            // "factorydefaultbuffer".
            gbConfiguration.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["applyfactorydefalt"];
            lblPreferedLanguage.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["preferedlanguage"];
            lblBackUpMemory.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["backupmemory"];
            // Listen-in code, listen-in timeout and wait-after-off-hook labels are set in pairs,
            // once for each line tab, from one key each.
            lblListeninCodeL1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["listenincode"];
            lblListenInCodeL2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["listenincode"];
            lblListeninTimeoutL1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["listenintimeout"];
            lblListenInTimeOutL2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["listenintimeout"];
            lblWaitAfterOffHookL1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["waitafterofhook"];
            lblWaitAfterOffHookL2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["waitafterofhook"];
            // Handshake group captions for both line tabs. The handshake combos inside them get
            // their translated first entry further down.
            gbHandshakeSequenceL1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["handshakesequence"];
            gbHandshakeSequenceL2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["handshakesequence"];

            // Option labels on the output tab. Their check boxes are the ones moved by the layout
            // branches below.
            lblEnhancedMode.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["enhancedmode"];
            lbl3x2instead4x1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["instead4x1"];
            lblSendDateTimeSG.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["senddatetimesg"];
            lblCheckLine.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["checkline"];
            lblSendYearSg.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["sendyearsg"];
            lblClearZero.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["clearzero"];
            // lblPcTime reads "datetimecard", and lblSync reads "synclbl", a different column from
            // the "sync" used for btnSync.
            lblPcTime.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["datetimecard"];
            lblSync.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["synclbl"];

            // chkConfigOutput reuses the "output" key already used for the output tab caption.
            chkConfigOutput.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["output"];

            // Connection-area captions for the baud rate group and the connect button.
            gbBaudrate.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["baudrate"];
            btnConnect.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["connect"];

            gbLeds.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["leds"];

            // A chained assignment evaluates right to left and gives all three controls the same
            // string. Each of these controls already got the "line1" text above, so the result is
            // the same as before this line.
            lblStatusLine1.Text = tabLine1.Text = ckbLine1Led.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line1"];
            lblStatusLine2.Text = tabLine2.Text = ckbLine2Led.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line2"];

            // Printer-related buttons on the maintenance tab.
            btnPrintConfig.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printconfig"];
            btnTestPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["testprinter"];

            // Captions for the reset-scope check boxes inside gbConfiguration.
            chkConfigL1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1"];
            chkConfigL2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2"];
            chkConfigAll.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["factorydefault"];
            chkConfigAllBuffer.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["factorydefaultbuffer"];

            // A colon is appended in code. The "firmware" entry in each file should therefore not
            // end with one, or the caption shows two.
            lblFirmware.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["firmware"] + ":";

            // Radio buttons choosing between the serial and USB printer; each has its own key.
            rbSerialPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialprinter"];
            rbUsbPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbprinter"];

            // Captions for two more output options, the compress/extend and heartbeat settings.
            lblCompressEnh.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["compressextend"];
            lblHeartbeat.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["heartbeat"];

            // Both auto-handshake check boxes, one per line, get the same "autohandshake" text
            // through one chained assignment.
            ckbAutoHAndshakL1.Text = ckbAutoHanshakeL2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["autohandshake"];

            // The translated "notinuse" text is stored in slot 0 of the shared
            // StaticVariables.HANDSHAKE array. Any code that reads HANDSHAKE[0] after this handler
            // sees the current language.
            StaticVariables.HANDSHAKE[0] = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["notinuse"];

            cmbHandshakeSequence1L1.Items[0] = cmbHandshakeSequence1L2.Items[0] = cmbHandshakeSequence2L1.Items[0] = cmbHandshakeSequence2L2.Items[0] = cmbHandshakeSequence3L1.Items[0] = cmbHandshakeSequence3L2.Items[0] = cmbHandshakeSequence4L1.Items[0] = cmbHandshakeSequence4L2.Items[0] = cmbHandshakeSequence5L1.Items[0] = cmbHandshakeSequence5L2.Items[0] = cmbHandshakeSequence6L1.Items[0] = cmbHandshakeSequence6L2.Items[0] = cmbHandshakeSequence7L1.Items[0] = cmbHandshakeSequence7L2.Items[0] = cmbHandshakeSequence8L1.Items[0] = cmbHandshakeSequence8L2.Items[0] = StaticVariables.HANDSHAKE[0];

            // The serial label shows a state string in whatever language was active when it was
            // set, so its text is compared with the "serialenable" entry of all six files. The
            // single | evaluates every comparison, with no short-circuit, so all six first rows
            // must have the key even when an early one matches. Example: if it shows the English
            // enable text, this branch rewrites it with the enable text of the newly selected
            // dataset.
            if (lblSerialPort.Text == (string)dsEnglish.Tables[0].Rows[0]["serialenable"] | lblSerialPort.Text == (string)dsArabic.Tables[0].Rows[0]["serialenable"] | lblSerialPort.Text == (string)dsFrench.Tables[0].Rows[0]["serialenable"] | lblSerialPort.Text == (string)dsSpanish.Tables[0].Rows[0]["serialenable"] | lblSerialPort.Text == (string)dsGerman.Tables[0].Rows[0]["serialenable"] | lblSerialPort.Text == (string)dsChinese.Tables[0].Rows[0]["serialenable"])
            {
                // txbPc2 is rewritten only in the enabled and disabled branches, and it mirrors
                // the label's translated state.
                lblSerialPort.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialenable"];
                txbPc2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialenable"];
            }
            else if (lblSerialPort.Text == (string)dsEnglish.Tables[0].Rows[0]["serialdesable"] | lblSerialPort.Text == (string)dsArabic.Tables[0].Rows[0]["serialdesable"] | lblSerialPort.Text == (string)dsFrench.Tables[0].Rows[0]["serialdesable"] | lblSerialPort.Text == (string)dsSpanish.Tables[0].Rows[0]["serialdesable"] | lblSerialPort.Text == (string)dsGerman.Tables[0].Rows[0]["serialdesable"] | lblSerialPort.Text == (string)dsChinese.Tables[0].Rows[0]["serialdesable"])
            {
                // The disabled branch is tested only when no file's "serialenable" text matched.
                // If both keys share a text in some file, the enabled branch wins.
                lblSerialPort.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialdesable"];
                txbPc2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serialdesable"];
            }
            else
            {
                // When the label shows neither state, it gets the neutral "serial" caption and
                // txbPc2 keeps its current text.
                lblSerialPort.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"];
            }

            // The USB status uses the same scheme as the serial one with its own keys. txbPc1 is
            // the text box mirrored here.
            if (lblUsb.Text == (string)dsEnglish.Tables[0].Rows[0]["usbenable"] | lblUsb.Text == (string)dsArabic.Tables[0].Rows[0]["usbenable"] | lblUsb.Text == (string)dsFrench.Tables[0].Rows[0]["usbenable"] | lblUsb.Text == (string)dsSpanish.Tables[0].Rows[0]["usbenable"] | lblUsb.Text == (string)dsGerman.Tables[0].Rows[0]["usbenable"] | lblUsb.Text == (string)dsChinese.Tables[0].Rows[0]["usbenable"])
            {

                lblUsb.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbenable"];
                txbPc1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbenable"];
            }
            else if (lblUsb.Text == (string)dsEnglish.Tables[0].Rows[0]["usbdesable"] | lblUsb.Text == (string)dsArabic.Tables[0].Rows[0]["usbdesable"] | lblUsb.Text == (string)dsFrench.Tables[0].Rows[0]["usbdesable"] | lblUsb.Text == (string)dsSpanish.Tables[0].Rows[0]["usbdesable"] | lblUsb.Text == (string)dsGerman.Tables[0].Rows[0]["usbdesable"] | lblUsb.Text == (string)dsChinese.Tables[0].Rows[0]["usbdesable"])
            {
                lblUsb.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbdesable"];
                txbPc1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usbdesable"];
            }
            else
            {
                // Unmatched USB text falls back to the "usb" caption, and txbPc1 is left as it
                // was.
                lblUsb.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"];
            }

            // The battery label can show five levels, battery0 to battery4, tested in that order.
            // If two levels share a text in some file, the lower-numbered key wins. Text matching
            // none of them, including text set by other code outside these keys, falls back to the
            // plain "battery" caption.
            if (lblBattery.Text == (string)dsArabic.Tables[0].Rows[0]["battery0"] | lblBattery.Text == (string)dsEnglish.Tables[0].Rows[0]["battery0"] | lblBattery.Text == (string)dsFrench.Tables[0].Rows[0]["battery0"] | lblBattery.Text == (string)dsSpanish.Tables[0].Rows[0]["battery0"] | lblBattery.Text == (string)dsGerman.Tables[0].Rows[0]["battery0"] | lblBattery.Text == (string)dsChinese.Tables[0].Rows[0]["battery0"])
            {
                lblBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery0"];
            }
            else if (lblBattery.Text == (string)dsArabic.Tables[0].Rows[0]["battery1"] | lblBattery.Text == (string)dsEnglish.Tables[0].Rows[0]["battery1"] | lblBattery.Text == (string)dsFrench.Tables[0].Rows[0]["battery1"] | lblBattery.Text == (string)dsSpanish.Tables[0].Rows[0]["battery1"] | lblBattery.Text == (string)dsGerman.Tables[0].Rows[0]["battery1"] | lblBattery.Text == (string)dsChinese.Tables[0].Rows[0]["battery1"])
            {
                lblBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery1"];
            }
            else if (lblBattery.Text == (string)dsArabic.Tables[0].Rows[0]["battery2"] | lblBattery.Text == (string)dsEnglish.Tables[0].Rows[0]["battery2"] | lblBattery.Text == (string)dsFrench.Tables[0].Rows[0]["battery2"] | lblBattery.Text == (string)dsSpanish.Tables[0].Rows[0]["battery2"] | lblBattery.Text == (string)dsGerman.Tables[0].Rows[0]["battery2"] | lblBattery.Text == (string)dsChinese.Tables[0].Rows[0]["battery2"])
            {
                lblBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery2"];
            }
            else if (lblBattery.Text == (string)dsArabic.Tables[0].Rows[0]["battery3"] | lblBattery.Text == (string)dsEnglish.Tables[0].Rows[0]["battery3"] | lblBattery.Text == (string)dsFrench.Tables[0].Rows[0]["battery3"] | lblBattery.Text == (string)dsSpanish.Tables[0].Rows[0]["battery3"] | lblBattery.Text == (string)dsGerman.Tables[0].Rows[0]["battery3"] | lblBattery.Text == (string)dsChinese.Tables[0].Rows[0]["battery3"])
            {
                lblBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery3"];
            }
            else if (lblBattery.Text == (string)dsArabic.Tables[0].Rows[0]["battery4"] | lblBattery.Text == (string)dsEnglish.Tables[0].Rows[0]["battery4"] | lblBattery.Text == (string)dsFrench.Tables[0].Rows[0]["battery4"] | lblBattery.Text == (string)dsSpanish.Tables[0].Rows[0]["battery4"] | lblBattery.Text == (string)dsGerman.Tables[0].Rows[0]["battery4"] | lblBattery.Text == (string)dsChinese.Tables[0].Rows[0]["battery4"])
            {
                lblBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery4"];
            }
            else
            {
                lblBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery"];
            }

            // txbBattery is matched against the same five keys, but this chain has no final else.
            // Text matching none of them is left untouched rather than reset to a heading.
            if (txbBattery.Text == (string)dsArabic.Tables[0].Rows[0]["battery0"] | txbBattery.Text == (string)dsEnglish.Tables[0].Rows[0]["battery0"] | txbBattery.Text == (string)dsFrench.Tables[0].Rows[0]["battery0"] | txbBattery.Text == (string)dsSpanish.Tables[0].Rows[0]["battery0"] | txbBattery.Text == (string)dsGerman.Tables[0].Rows[0]["battery0"] | txbBattery.Text == (string)dsChinese.Tables[0].Rows[0]["battery0"])
            {
                txbBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery0"];
            }
            else if (txbBattery.Text == (string)dsArabic.Tables[0].Rows[0]["battery1"] | txbBattery.Text == (string)dsEnglish.Tables[0].Rows[0]["battery1"] | txbBattery.Text == (string)dsFrench.Tables[0].Rows[0]["battery1"] | txbBattery.Text == (string)dsSpanish.Tables[0].Rows[0]["battery1"] | txbBattery.Text == (string)dsGerman.Tables[0].Rows[0]["battery1"] | txbBattery.Text == (string)dsChinese.Tables[0].Rows[0]["battery1"])
            {
                txbBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery1"];
            }
            else if (txbBattery.Text == (string)dsArabic.Tables[0].Rows[0]["battery2"] | txbBattery.Text == (string)dsEnglish.Tables[0].Rows[0]["battery2"] | txbBattery.Text == (string)dsFrench.Tables[0].Rows[0]["battery2"] | txbBattery.Text == (string)dsSpanish.Tables[0].Rows[0]["battery2"] | txbBattery.Text == (string)dsGerman.Tables[0].Rows[0]["battery2"] | txbBattery.Text == (string)dsChinese.Tables[0].Rows[0]["battery2"])
            {
                txbBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery2"];
            }
            else if (txbBattery.Text == (string)dsArabic.Tables[0].Rows[0]["battery3"] | txbBattery.Text == (string)dsEnglish.Tables[0].Rows[0]["battery3"] | txbBattery.Text == (string)dsFrench.Tables[0].Rows[0]["battery3"] | txbBattery.Text == (string)dsSpanish.Tables[0].Rows[0]["battery3"] | txbBattery.Text == (string)dsGerman.Tables[0].Rows[0]["battery3"] | txbBattery.Text == (string)dsChinese.Tables[0].Rows[0]["battery3"])
            {
                txbBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery3"];
            }
            else if (txbBattery.Text == (string)dsArabic.Tables[0].Rows[0]["battery4"] | txbBattery.Text == (string)dsEnglish.Tables[0].Rows[0]["battery4"] | txbBattery.Text == (string)dsFrench.Tables[0].Rows[0]["battery4"] | txbBattery.Text == (string)dsSpanish.Tables[0].Rows[0]["battery4"] | txbBattery.Text == (string)dsGerman.Tables[0].Rows[0]["battery4"] | txbBattery.Text == (string)dsChinese.Tables[0].Rows[0]["battery4"])
            {
                txbBattery.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["battery4"];
            }



            // txbPower knows only the connected and disconnected states and has no fallback, so
            // any other text stays as it is.
            if (txbPower.Text == (string)dsArabic.Tables[0].Rows[0]["powerconnected"] | txbPower.Text == (string)dsEnglish.Tables[0].Rows[0]["powerconnected"] | txbPower.Text == (string)dsFrench.Tables[0].Rows[0]["powerconnected"] | txbPower.Text == (string)dsSpanish.Tables[0].Rows[0]["powerconnected"] | txbPower.Text == (string)dsGerman.Tables[0].Rows[0]["powerconnected"] | txbPower.Text == (string)dsChinese.Tables[0].Rows[0]["powerconnected"])
            {
                txbPower.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["powerconnected"];
            }
            else if (txbPower.Text == (string)dsArabic.Tables[0].Rows[0]["powerdisconnected"] | txbPower.Text == (string)dsEnglish.Tables[0].Rows[0]["powerdisconnected"] | txbPower.Text == (string)dsFrench.Tables[0].Rows[0]["powerdisconnected"] | txbPower.Text == (string)dsSpanish.Tables[0].Rows[0]["powerdisconnected"] | txbPower.Text == (string)dsGerman.Tables[0].Rows[0]["powerdisconnected"] | txbPower.Text == (string)dsChinese.Tables[0].Rows[0]["powerdisconnected"])
            {
                txbPower.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["powerdisconnected"];
            }


            // lblPower is matched against the same two states. Unlike txbPower, it falls back to
            // the "power" caption when neither matches.
            if (lblPower.Text == (string)dsArabic.Tables[0].Rows[0]["powerconnected"] | lblPower.Text == (string)dsEnglish.Tables[0].Rows[0]["powerconnected"] | lblPower.Text == (string)dsFrench.Tables[0].Rows[0]["powerconnected"] | lblPower.Text == (string)dsSpanish.Tables[0].Rows[0]["powerconnected"] | lblPower.Text == (string)dsGerman.Tables[0].Rows[0]["powerconnected"] | lblPower.Text == (string)dsChinese.Tables[0].Rows[0]["powerconnected"])
            {
                lblPower.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["powerconnected"];
            }
            else if (lblPower.Text == (string)dsArabic.Tables[0].Rows[0]["powerdisconnected"] | lblPower.Text == (string)dsEnglish.Tables[0].Rows[0]["powerdisconnected"] | lblPower.Text == (string)dsFrench.Tables[0].Rows[0]["powerdisconnected"] | lblPower.Text == (string)dsSpanish.Tables[0].Rows[0]["powerdisconnected"] | lblPower.Text == (string)dsGerman.Tables[0].Rows[0]["powerdisconnected"] | lblPower.Text == (string)dsChinese.Tables[0].Rows[0]["powerdisconnected"])
            {
                lblPower.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["powerdisconnected"];
            }
            else
            {
                lblPower.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["power"];
            }



            if (lblLine1.Text == (string)dsArabic.Tables[0].Rows[0]["l1unknown"] | lblLine1.Text == (string)dsEnglish.Tables[0].Rows[0]["l1unknown"] | lblLine1.Text == (string)dsFrench.Tables[0].Rows[0]["l1unknown"] | lblLine1.Text == (string)dsSpanish.Tables[0].Rows[0]["l1unknown"] | lblLine1.Text == (string)dsGerman.Tables[0].Rows[0]["l1unknown"] | lblLine1.Text == (string)dsChinese.Tables[0].Rows[0]["l1unknown"])
            {
                lblLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1unknown"];
                txbLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1unknown"];
            }
            else if (lblLine1.Text == (string)dsArabic.Tables[0].Rows[0]["l1absent"] | lblLine1.Text == (string)dsEnglish.Tables[0].Rows[0]["l1absent"] | lblLine1.Text == (string)dsFrench.Tables[0].Rows[0]["l1absent"] | lblLine1.Text == (string)dsSpanish.Tables[0].Rows[0]["l1absent"] | lblLine1.Text == (string)dsGerman.Tables[0].Rows[0]["l1absent"] | lblLine1.Text == (string)dsChinese.Tables[0].Rows[0]["l1absent"])
            {
                lblLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1absent"];
                txbLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1absent"];
            }
            else if (lblLine1.Text == (string)dsArabic.Tables[0].Rows[0]["l1present"] | lblLine1.Text == (string)dsEnglish.Tables[0].Rows[0]["l1present"] | lblLine1.Text == (string)dsFrench.Tables[0].Rows[0]["l1present"] | lblLine1.Text == (string)dsSpanish.Tables[0].Rows[0]["l1present"] | lblLine1.Text == (string)dsGerman.Tables[0].Rows[0]["l1present"] | lblLine1.Text == (string)dsChinese.Tables[0].Rows[0]["l1present"])
            {
                lblLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1present"];
                txbLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1present"];
            }
            else if (lblLine1.Text == (string)dsArabic.Tables[0].Rows[0]["l1busy"] | lblLine1.Text == (string)dsEnglish.Tables[0].Rows[0]["l1busy"] | lblLine1.Text == (string)dsFrench.Tables[0].Rows[0]["l1busy"] | lblLine1.Text == (string)dsSpanish.Tables[0].Rows[0]["l1busy"] | lblLine1.Text == (string)dsGerman.Tables[0].Rows[0]["l1busy"] | lblLine1.Text == (string)dsChinese.Tables[0].Rows[0]["l1busy"])
            {
                lblLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1busy"];
                txbLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l1busy"];
            }
            else
            {
                lblLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line1"];
                txbLine1.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line1"];
            }



            if (lblLine2.Text == (string)dsArabic.Tables[0].Rows[0]["l2unknown"] | lblLine2.Text == (string)dsEnglish.Tables[0].Rows[0]["l2unknown"] | lblLine2.Text == (string)dsFrench.Tables[0].Rows[0]["l2unknown"] | lblLine2.Text == (string)dsSpanish.Tables[0].Rows[0]["l2unknown"] | lblLine2.Text == (string)dsGerman.Tables[0].Rows[0]["l2unknown"] | lblLine2.Text == (string)dsChinese.Tables[0].Rows[0]["l2unknown"])
            {
                lblLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2unknown"];
                txbLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2unknown"];
            }
            else if (lblLine2.Text == (string)dsArabic.Tables[0].Rows[0]["l2absent"] | lblLine2.Text == (string)dsEnglish.Tables[0].Rows[0]["l2absent"] | lblLine2.Text == (string)dsFrench.Tables[0].Rows[0]["l2absent"] | lblLine2.Text == (string)dsSpanish.Tables[0].Rows[0]["l2absent"] | lblLine2.Text == (string)dsGerman.Tables[0].Rows[0]["l2absent"] | lblLine2.Text == (string)dsChinese.Tables[0].Rows[0]["l2absent"])
            {
                lblLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2absent"];
                txbLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2absent"];
            }
            else if (lblLine2.Text == (string)dsArabic.Tables[0].Rows[0]["l2present"] | lblLine2.Text == (string)dsEnglish.Tables[0].Rows[0]["l2present"] | lblLine2.Text == (string)dsFrench.Tables[0].Rows[0]["l2present"] | lblLine2.Text == (string)dsSpanish.Tables[0].Rows[0]["l2present"] | lblLine2.Text == (string)dsGerman.Tables[0].Rows[0]["l2present"] | lblLine2.Text == (string)dsChinese.Tables[0].Rows[0]["l2present"])
            {
                lblLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2present"];
                txbLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2present"];
            }
            else if (lblLine2.Text == (string)dsArabic.Tables[0].Rows[0]["l2busy"] | lblLine2.Text == (string)dsEnglish.Tables[0].Rows[0]["l2busy"] | lblLine2.Text == (string)dsFrench.Tables[0].Rows[0]["l2busy"] | lblLine2.Text == (string)dsSpanish.Tables[0].Rows[0]["l2busy"] | lblLine2.Text == (string)dsGerman.Tables[0].Rows[0]["l2busy"] | lblLine2.Text == (string)dsChinese.Tables[0].Rows[0]["l2busy"])
            {
                lblLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2busy"];
                txbLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["l2busy"];
            }
            else
            {
                lblLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line2"];
                txbLine2.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["line2"];
            }

            // The printer status has two states. With no match, only lblPrinter falls back to the
            // "printer" caption, and txbPrinter keeps its text.
            if (lblPrinter.Text == (string)dsArabic.Tables[0].Rows[0]["printerpresent"] | lblPrinter.Text == (string)dsEnglish.Tables[0].Rows[0]["printerpresent"] | lblPrinter.Text == (string)dsFrench.Tables[0].Rows[0]["printerpresent"] | lblPrinter.Text == (string)dsSpanish.Tables[0].Rows[0]["printerpresent"] | lblPrinter.Text == (string)dsGerman.Tables[0].Rows[0]["printerpresent"] | lblPrinter.Text == (string)dsChinese.Tables[0].Rows[0]["printerpresent"])
            {
                lblPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerpresent"];
                txbPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerpresent"];
            }
            else if (lblPrinter.Text == (string)dsArabic.Tables[0].Rows[0]["printerabsent"] | lblPrinter.Text == (string)dsEnglish.Tables[0].Rows[0]["printerabsent"] | lblPrinter.Text == (string)dsFrench.Tables[0].Rows[0]["printerabsent"] | lblPrinter.Text == (string)dsSpanish.Tables[0].Rows[0]["printerabsent"] | lblPrinter.Text == (string)dsGerman.Tables[0].Rows[0]["printerabsent"] | lblPrinter.Text == (string)dsChinese.Tables[0].Rows[0]["printerabsent"])
            {
                lblPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerabsent"];
                txbPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printerabsent"];
            }

            else
            {
                lblPrinter.Text = (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printer"];
            }


            // Captures the current text of the six option combos before they are cleared and
            // refilled below. Later only emptiness is tested: non-empty means a selection existed
            // and should be restored by index after the refill.
            string mainText, secondaryText, callerIdText, outputFormatText, idleModeText, timeDateFormatText;
            mainText = "";
            secondaryText = "";
            callerIdText = "";
            outputFormatText = "";
            idleModeText = "";
            timeDateFormatText = "";
                idleModeText = cmbIdleMode.Text;
                timeDateFormatText = cmbTimeAndDateFormat.Text;
                mainText = cmbMain.Text;
                secondaryText = cmbSecondary.Text;
                callerIdText = cmbCallerId.Text;
                outputFormatText = cmbOutputFormat.Text;
                      

                // Each branch sets the same list of controls, and across branches the y
                // coordinates are identical. Only x offsets change. Locations are relative to each
                // control's parent container. A selected index with no branch here, anything
                // outside 0 to 4 including -1, skips repositioning, so controls keep the positions
                // left by the previous selection.
                if (cmbLanguages.SelectedIndex == 1)
                {
                    // Index 1 layout: left status captions at x 85, the power, battery and printer
                    // headings at 530, per-line id and number boxes at 118, listen-in controls at
                    // 485, ring counters at 783 and wait-after-off-hook boxes at 821.
                    lblStatusLine1.Location = new Point(85, 56);
                    lblStatusLine2.Location = new Point(85, 107);
                    lblPc1.Location = new Point(85, 159);
                    lblPc2.Location = new Point(85, 205);
                    lblUnitName.Location = new Point(85, 250);
                    lblOwner.Location = new Point(85, 299);
                    lblStatusPower.Location = new Point(530, 56);
                    lblStatusBattery.Location = new Point(530, 107);
                    lblStatusPrinter.Location = new Point(530, 156);
                    txbReceiverId2.Location = new Point(118, 90);
                    txbReceiverId1.Location = new Point(118, 90);
                    txbLinenumberl2.Location = new Point(118, 62);
                    txbLinenumberl1.Location = new Point(118, 62);
                    txbOwnerGeneral.Location = new Point(99, 69);
                    cboUnitNameGeneral.Location = new Point(99, 20);
                    cmbListenincodel1.Location = new Point(485, 61);
                    cmbListenincodel2.Location = new Point(485, 61);
                    nudListeninTimeoutL1.Location = new Point(485, 90);
                    nudListenInTimeOutL2.Location = new Point(485, 90);
                    nudNumberOfRingsL2.Location = new Point(783, 64);
                    nudNumberRingL1.Location = new Point(783, 64);
                    ckbWaitAfterOffHookL1.Location = new Point(821, 93);
                    ckbWaitAfterOffHookL2.Location = new Point(821, 93);
                    // cmbMain, cmbSecondary, cmbCallerId and cmbOutputFormat get x 134 in all five
                    // branches. The right-hand option check boxes get x 485 in all five. Only the
                    // controls around them move.
                    cmbMain.Location = new Point(134, 21);
                    cmbSecondary.Location = new Point(134, 57);
                    cmbCallerId.Location = new Point(134, 93);
                    cmbOutputFormat.Location = new Point(134, 128);
                    txbAckDelay.Location = new Point(177, 15);
                    ckbAllEvents.Location = new Point(181, 51);
                    ckbEnhancedMode.Location = new Point(181, 80);
                    ckb3x2instead4x1.Location = new Point(181, 109);
                    ckbCompressEnh.Location = new Point(181, 138);
                    ckbSendDateTimeSG.Location = new Point(181, 167);
                    ckbCheckLine.Location = new Point(485, 22);
                    ckbHeartbeat.Location = new Point(485, 51);
                    ckbSendYearSg.Location = new Point(485, 80);
                    ckbCheckPrinter.Location = new Point(485, 109);
                    ckbClearZero.Location = new Point(485, 137);
                    ckbSescoaSSvs4x2CS.Location = new Point(485, 167);
                }
                else if (cmbLanguages.SelectedIndex == 0)
                {
                    // Index 0 layout: the headings on the right sit at 566, per-line boxes at 108
                    // and listen-in controls at 465. Ring counters and wait-after-off-hook boxes
                    // share x 778. The ack delay box is at 167 and the left option check boxes at
                    // 171.
                    lblStatusLine1.Location = new Point(85, 56);
                    lblStatusLine2.Location = new Point(85, 107);
                    lblPc1.Location = new Point(85, 159);
                    lblPc2.Location = new Point(85, 205);
                    lblUnitName.Location = new Point(85, 250);
                    lblOwner.Location = new Point(85, 299);
                    lblStatusPower.Location = new Point(566, 56);
                    lblStatusBattery.Location = new Point(566, 107);
                    lblStatusPrinter.Location = new Point(566, 156);
                    txbReceiverId2.Location = new Point(108, 90);
                    txbReceiverId1.Location = new Point(108, 90);
                    txbLinenumberl2.Location = new Point(108, 62);
                    txbLinenumberl1.Location = new Point(108, 62);
                    txbOwnerGeneral.Location = new Point(99, 69);
                    cboUnitNameGeneral.Location = new Point(99, 20);
                    cmbListenincodel1.Location = new Point(465, 61);
                    cmbListenincodel2.Location = new Point(465, 61);
                    nudListeninTimeoutL1.Location = new Point(465, 90);
                    nudListenInTimeOutL2.Location = new Point(465, 90);
                    nudNumberOfRingsL2.Location = new Point(778, 64);
                    nudNumberRingL1.Location = new Point(778, 64);
                    ckbWaitAfterOffHookL1.Location = new Point(778, 93);
                    ckbWaitAfterOffHookL2.Location = new Point(778, 93);
                    cmbMain.Location = new Point(134, 21);
                    cmbSecondary.Location = new Point(134, 57);
                    cmbCallerId.Location = new Point(134, 93);
                    cmbOutputFormat.Location = new Point(134, 128);
                    txbAckDelay.Location = new Point(167, 15);
                    ckbAllEvents.Location = new Point(171, 51);
                    ckbEnhancedMode.Location = new Point(171, 80);
                    ckb3x2instead4x1.Location = new Point(171, 109);
                    ckbCompressEnh.Location = new Point(171, 138);
                    ckbSendDateTimeSG.Location = new Point(171, 167);
                    ckbCheckLine.Location = new Point(485, 22);
                    ckbHeartbeat.Location = new Point(485, 51);
                    ckbSendYearSg.Location = new Point(485, 80);
                    ckbCheckPrinter.Location = new Point(485, 109);
                    ckbClearZero.Location = new Point(485, 137);
                    ckbSescoaSSvs4x2CS.Location = new Point(485, 167);
                }
                else if (cmbLanguages.SelectedIndex == 3)
                {
                    // Index 3 matches the index 1 layout except that the power, battery and
                    // printer headings sit at 535 instead of 530.
                    lblStatusLine1.Location = new Point(85, 56);
                    lblStatusLine2.Location = new Point(85, 107);
                    lblPc1.Location = new Point(85, 159);
                    lblPc2.Location = new Point(85, 205);
                    lblUnitName.Location = new Point(85, 250);
                    lblOwner.Location = new Point(85, 299);
                    lblStatusPower.Location = new Point(535, 56);
                    lblStatusBattery.Location = new Point(535, 107);
                    lblStatusPrinter.Location = new Point(535, 156);
                    txbReceiverId2.Location = new Point(118, 90);
                    txbReceiverId1.Location = new Point(118, 90);
                    txbLinenumberl2.Location = new Point(118, 62);
                    txbLinenumberl1.Location = new Point(118, 62);
                    txbOwnerGeneral.Location = new Point(99, 69);
                    cboUnitNameGeneral.Location = new Point(99, 20);
                    cmbListenincodel1.Location = new Point(485, 61);
                    cmbListenincodel2.Location = new Point(485, 61);
                    nudListeninTimeoutL1.Location = new Point(485, 90);
                    nudListenInTimeOutL2.Location = new Point(485, 90);
                    nudNumberOfRingsL2.Location = new Point(783, 64);
                    nudNumberRingL1.Location = new Point(783, 64);
                    ckbWaitAfterOffHookL1.Location = new Point(821, 93);
                    ckbWaitAfterOffHookL2.Location = new Point(821, 93);
                    cmbMain.Location = new Point(134, 21);
                    cmbSecondary.Location = new Point(134, 57);
                    cmbCallerId.Location = new Point(134, 93);
                    cmbOutputFormat.Location = new Point(134, 128);
                    txbAckDelay.Location = new Point(177, 15);
                    ckbAllEvents.Location = new Point(181, 51);
                    ckbEnhancedMode.Location = new Point(181, 80);
                    ckb3x2instead4x1.Location = new Point(181, 109);
                    ckbCompressEnh.Location = new Point(181, 138);
                    ckbSendDateTimeSG.Location = new Point(181, 167);
                    ckbCheckLine.Location = new Point(485, 22);
                    ckbHeartbeat.Location = new Point(485, 51);
                    ckbSendYearSg.Location = new Point(485, 80);
                    ckbCheckPrinter.Location = new Point(485, 109);
                    ckbClearZero.Location = new Point(485, 137);
                    ckbSescoaSSvs4x2CS.Location = new Point(485, 167);
                }
                else if (cmbLanguages.SelectedIndex == 2)
                {
                    // Index 2 matches the index 0 layout except that the ack delay box and the
                    // left option check boxes use the index 1 values, 177 and 181.
                    lblStatusLine1.Location = new Point(85, 56);
                    lblStatusLine2.Location = new Point(85, 107);
                    lblPc1.Location = new Point(85, 159);
                    lblPc2.Location = new Point(85, 205);
                    lblUnitName.Location = new Point(85, 250);
                    lblOwner.Location = new Point(85, 299);
                    lblStatusPower.Location = new Point(566, 56);
                    lblStatusBattery.Location = new Point(566, 107);
                    lblStatusPrinter.Location = new Point(566, 156);
                    txbReceiverId2.Location = new Point(108, 90);
                    txbReceiverId1.Location = new Point(108, 90);
                    txbLinenumberl2.Location = new Point(108, 62);
                    txbLinenumberl1.Location = new Point(108, 62);
                    txbOwnerGeneral.Location = new Point(99, 69);
                    cboUnitNameGeneral.Location = new Point(99, 20);
                    cmbListenincodel1.Location = new Point(465, 61);
                    cmbListenincodel2.Location = new Point(465, 61);
                    nudListeninTimeoutL1.Location = new Point(465, 90);
                    nudListenInTimeOutL2.Location = new Point(465, 90);
                     nudNumberOfRingsL2.Location = new Point(778, 64);
                    nudNumberRingL1.Location = new Point(778, 64);
                    ckbWaitAfterOffHookL1.Location = new Point(778, 93);
                    ckbWaitAfterOffHookL2.Location = new Point(778, 93);
                    cmbMain.Location = new Point(134, 21);
                    cmbSecondary.Location = new Point(134, 57);
                    cmbCallerId.Location = new Point(134, 93);
                    cmbOutputFormat.Location = new Point(134, 128);
                    txbAckDelay.Location = new Point(177, 15);
                    ckbAllEvents.Location = new Point(181, 51);
                    ckbEnhancedMode.Location = new Point(181, 80);
                    ckb3x2instead4x1.Location = new Point(181, 109);
                    ckbCompressEnh.Location = new Point(181, 138);
                    ckbSendDateTimeSG.Location = new Point(181, 167);
                    ckbCheckLine.Location = new Point(485, 22);
                    ckbHeartbeat.Location = new Point(485, 51);
                    ckbSendYearSg.Location = new Point(485, 80);
                    ckbCheckPrinter.Location = new Point(485, 109);
                    ckbClearZero.Location = new Point(485, 137);
                    ckbSescoaSSvs4x2CS.Location = new Point(485, 167);
                }
                else if (cmbLanguages.SelectedIndex == 4)
                {
                    // Index 4 moves the left status captions in to x 75 and puts all per-line
                    // boxes, the owner box and the unit-name combo at 130. Ring counters go to
                    // 793, wait-after-off-hook boxes to 831 and the right-hand headings to 560.
                    // The remaining controls match index 1.
                    lblStatusLine1.Location = new Point(75, 56);
                    lblStatusLine2.Location = new Point(75, 107);
                    lblPc1.Location = new Point(75, 159);
                    lblPc2.Location = new Point(75, 205);
                    lblUnitName.Location = new Point(75, 250);
                    lblOwner.Location = new Point(75, 299);
                    lblStatusPower.Location = new Point(560, 56);
                    lblStatusBattery.Location = new Point(560, 107);
                    lblStatusPrinter.Location = new Point(560, 156);
                    txbReceiverId2.Location = new Point(130, 90);
                    txbReceiverId1.Location = new Point(130, 90);
                    txbLinenumberl2.Location = new Point(130, 62);
                    txbLinenumberl1.Location = new Point(130, 62);
                    txbOwnerGeneral.Location = new Point(130, 69);
                    cboUnitNameGeneral.Location = new Point(130, 20);
                    cmbListenincodel1.Location = new Point(485, 61);
                    cmbListenincodel2.Location = new Point(485, 61);
                    nudListeninTimeoutL1.Location = new Point(485, 90);
                    nudListenInTimeOutL2.Location = new Point(485, 90);
                    nudNumberOfRingsL2.Location = new Point(793, 64);
                    nudNumberRingL1.Location = new Point(793, 64);
                    ckbWaitAfterOffHookL1.Location = new Point(831, 93);
                    ckbWaitAfterOffHookL2.Location = new Point(831, 93);
                    cmbMain.Location = new Point(134, 21);
                    cmbSecondary.Location = new Point(134, 57);
                    cmbCallerId.Location = new Point(134, 93);
                    cmbOutputFormat.Location = new Point(134, 128);
                    txbAckDelay.Location = new Point(177, 15);
                    ckbAllEvents.Location = new Point(181, 51);
                    ckbEnhancedMode.Location = new Point(181, 80);
                    ckb3x2instead4x1.Location = new Point(181, 109);
                    ckbCompressEnh.Location = new Point(181, 138);
                    ckbSendDateTimeSG.Location = new Point(181, 167);
                    ckbCheckLine.Location = new Point(485, 22);
                    ckbHeartbeat.Location = new Point(485, 51);
                    ckbSendYearSg.Location = new Point(485, 80);
                    ckbCheckPrinter.Location = new Point(485, 109);
                    ckbClearZero.Location = new Point(485, 137);
                    ckbSescoaSSvs4x2CS.Location = new Point(485, 167);
                }

                // Clearing Text and then Items leaves each combo with no selection before the
                // translated items are added. Items.Clear resets SelectedIndex to -1.
                cmbMain.Text = "";
                cmbSecondary.Text = "";
                cmbCallerId.Text = "";
                cmbOutputFormat.Text = "";
                cmbIdleMode.Text = "";
                cmbTimeAndDateFormat.Text = "";
                cmbCallerId.Items.Clear();
                // cmbCallerId gets four entries in the fixed order pc, printer, both, none, so
                // valid restored indices are 0 to 3. Selections are restored by position, not by
                // text, so each entry's position is what carries its meaning across languages.
                cmbCallerId.Items.AddRange(new object[] {     (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["pc"],
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["printer"],        
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["both"],
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["none"]});

                cmbMain.Items.Clear();
                // cmbMain offers serial, usb and the "None" entry at indices 0, 1 and 2. The key
                // here is written "None", while cmbCallerId's last entry uses "none".
                cmbMain.Items.AddRange(new object[] {     (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"],
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"],        
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["None"] });

                cmbSecondary.Items.Clear();
                // cmbSecondary gets the same three entries in the same order as cmbMain, so one
                // stored index means the same choice in both.
                cmbSecondary.Items.AddRange(new object[] {     (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["serial"],
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["usb"],        
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["None"] });

                cmbOutputFormat.Items.Clear();
                // The three output formats sit at indices 0 to 2.
                cmbOutputFormat.Items.AddRange(new object[] {     (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["mcdi"],
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["surgard"],        
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["ademco"] });

                cmbIdleMode.Items.Clear();
                // The idle mode choices sit at indices 0 to 2 in the order last event time, keep
                // last, manual.
                cmbIdleMode.Items.AddRange(new object[] {     (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["lasteventtime"],
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["keeplast"],        
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["manualmode"] });

                cmbTimeAndDateFormat.Items.Clear();
                // Six date/time formats sit at indices 0 to 5, day-first pair first, then
                // year-first, then month-first, each as 24-hour then 12-hour.
                cmbTimeAndDateFormat.Items.AddRange(new object[] {     (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["DDMMYY24H"],
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["DDMMYY12H"],        
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["YYMMDD24H"] ,
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["YYMMDD12H"] ,
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["MMDDYY24H"],
                 (string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["MMDDYY12H"]});

                // Selections are restored from the stored indices nMain, nCallerid and the others,
                // not from the captured text. Example: cmbMain showed the old language's usb entry
                // and nMain holds 1, so index 1 now selects the new usb entry. A combo that was
                // empty stays empty whatever its index holds. An index outside the new range (for
                // cmbMain, above 2 or below -1) makes SelectedIndex throw
                // ArgumentOutOfRangeException.
                if (mainText != "")
                {
                    // Setting SelectedIndex from -1 to a valid index raises the combo's
                    // SelectedIndexChanged event. Any handler attached to cmbMain therefore runs
                    // during the language change.
                    cmbMain.SelectedIndex = nMain;
                }
                if (callerIdText != "")
                {
                    // nCallerid must lie between -1 and 3, because cmbCallerId now holds four
                    // entries.
                    cmbCallerId.SelectedIndex = nCallerid;
                }
                if (outputFormatText != "")
                {
                    // nOutputformat must lie between -1 and 2, because cmbOutputFormat now holds
                    // three entries.
                    cmbOutputFormat.SelectedIndex = nOutputformat;
                }
                if (secondaryText != "")
                {
                    // nSecondary must lie between -1 and 2, because cmbSecondary now holds three
                    // entries.
                    cmbSecondary.SelectedIndex = nSecondary;
                }
                if (idleModeText != "")
                {
                    // nIdleMode must lie between -1 and 2, because cmbIdleMode now holds three
                    // entries.
                    cmbIdleMode.SelectedIndex = nIdleMode;
                }
                if (timeDateFormatText != "")
                {
                    // nTimeDateFormat must lie between -1 and 5, because cmbTimeAndDateFormat
                    // holds the six format entries.
                    cmbTimeAndDateFormat.SelectedIndex = nTimeDateFormat;
                }
                // Called once, last, after every caption, position and combo selection has been
                // set, so it runs against the fully translated form.
                ResetTabSaveMonitor();
            }
        }
    }
