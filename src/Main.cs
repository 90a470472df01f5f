using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;

namespace QuasaVio
{
    public partial class Main : Form
    {
        const int WM_DEVICECHANGE = 0x0219;

        // The six language files, read at each language change (see Chose_languege).
        static DataSet dsArabic = new DataSet();
        static DataSet dsEnglish = new DataSet();
        static DataSet dsFrench = new DataSet();
        static DataSet dsSpanish = new DataSet();
        static DataSet dsGerman = new DataSet();
        static DataSet dsChinese = new DataSet();

        // Retry counter, failed commands, 1 while a sequence talks to the unit, failed connects.
        int count = 0;
        int failed = 0;
        int busy = 0;
        int GlobalFailCount = 0;

        string serialNbr = "";
        // The window title that precedes "  S# " and the serial number.
        string titleVersion;

        // Selected indexes kept across a language change.
        int nMain, nSecondary, nCallerid, nOutputformat, nIdleMode, nTimeDateFormat;

        // Baselines and changed flags of the controls watched by hand.
        string numUpDown11, numUpDown12, numUpDown21, numUpDown22;
        bool numUpDown11Changed, numUpDown12Changed, numUpDown21Changed, numUpDown22Changed;
        bool rbSerialPrinterValue, rbSerialPrinterChanged;

        // The port names that portDetected refreshes.
        List<string> Ports = new List<string>();

        // Serial numbers and their virtual ports, in 16 parallel slots.
        ArrayList virtualSerial = new ArrayList();
        ArrayList virtualPort = new ArrayList();

        /// <summary>
        /// The fields of one event of the unit's log, filled while the backup parses it.
        /// </summary>
        public static class EventBackup
        {
            public static string recid, eventnum, callid, mainevent, datetime, lineid, outmode, eventtype;

            public static void Reset()
            {
                recid = eventnum = callid = mainevent = datetime = lineid = outmode = eventtype = "";
            }
        }

        public Main()
        {
            InitializeComponent();
            titleVersion = Text;
            Communication.serialPort = serialPort;
            // The connection speed starts on the speed the port opens with.
            cmbBaudrates.SelectedItem = serialPort.BaudRate.ToString();
            Communication.portDetected(Ports, cmbPorts);
            Communication.FilterComPorts(cmbPorts);
            // The language change replaces Items[0] of each handshake combo, so they are filled first.
            classify_handshakeTtnew(cmbHandshakeSequence1L1, ckbTtnewL1);
            classify_handshakeTtnew(cmbHandshakeSequence1L2, ckbTtnewL2);
            foreach (ComboBox cmb in new[] { cmbHandshakeSequence2L1, cmbHandshakeSequence3L1, cmbHandshakeSequence4L1, cmbHandshakeSequence5L1, cmbHandshakeSequence6L1, cmbHandshakeSequence7L1, cmbHandshakeSequence8L1,
                cmbHandshakeSequence2L2, cmbHandshakeSequence3L2, cmbHandshakeSequence4L2, cmbHandshakeSequence5L2, cmbHandshakeSequence6L2, cmbHandshakeSequence7L2, cmbHandshakeSequence8L2 })
            {
                classify_handshake(cmb);
            }
            LoadVirturalPortSettings();
        }

        /// <summary>
        /// Marks a changed control and the title of its tab page with "*"; an unchanged control
        /// goes back to White, and the "*" goes when nothing else on that page is changed.
        /// </summary>
        private void formChangedComponent_MonitoredControlChanged(object sender, FormChangedEventArgs e)
        {
            TabPage page = TabPageOf(e.ControlChanged);
            if (page == null)
            {
                return;
            }
            e.ControlChanged.BackColor = e.Changed ? Color.LightSalmon : Color.White;
            if (e.Changed)
            {
                if (!page.Text.EndsWith("*"))
                {
                    page.Text += "*";
                }
                return;
            }
            foreach (Control c in formChangedComponent.ControlsThatHaveChanged)
            {
                if (TabPageOf(c) == page)
                {
                    return;
                }
            }
            if ((numUpDown11Changed && TabPageOf(nudListeninTimeoutL1) == page) || (numUpDown12Changed && TabPageOf(nudNumberRingL1) == page)
                || (numUpDown21Changed && TabPageOf(nudListenInTimeOutL2) == page) || (numUpDown22Changed && TabPageOf(nudNumberOfRingsL2) == page)
                || (rbSerialPrinterChanged && TabPageOf(rbSerialPrinter) == page))
            {
                return;
            }
            page.Text = page.Text.Replace("*", "");
        }

        /// <summary>
        /// The page of tabControl1 that holds the control, null when it is not on one.
        /// </summary>
        private TabPage TabPageOf(Control control)
        {
            while (control != null && control.Parent != tabControl1)
            {
                control = control.Parent;
            }
            return (TabPage)control;
        }

        /// <summary>
        /// Reset the monitor flags.
        /// Reset the tab color and names to fit the ones of the application.
        /// Reset the control colors.
        /// </summary>
        private void ResetTabSaveMonitor()
        {
            // The dirty flags are only cleared when something is recorded as changed; the tab
            // asterisks and the manual baselines below are reset either way.
            if (formChangedComponent.ControlsThatHaveChanged.Count > 0)
            {
                formChangedComponent.ResetDirtyFlags();
            }

            for (int i = 0; i < tabControl1.TabCount; i++)
            {
                // Stripping every "*" restores the plain tab titles, so a title that itself
                // contains "*" would lose it too.
                tabControl1.TabPages[i].Text = tabControl1.TabPages[i].Text.Replace("*","");
            }

            // Reset the grid manually saved values.
            numUpDown11 = nudListeninTimeoutL1.Value.ToString();
            // Baselines are kept as the Value strings, so later edits are judged against the value
            // shown at this reset, not against a stored setting.
            numUpDown21 = nudListenInTimeOutL2.Value.ToString();
            numUpDown12 = nudNumberRingL1.Value.ToString();
            numUpDown22 = nudNumberOfRingsL2.Value.ToString();

            // Reset the control colors
            nudListeninTimeoutL1.BackColor = Color.White;
            nudListenInTimeOutL2.BackColor = Color.White;
            nudNumberRingL1.BackColor = Color.White;
            nudNumberOfRingsL2.BackColor = Color.White;

            // The per-control changed flags must drop to false together with the baselines, or the
            // next ValueChanged would still report the old edit.
            numUpDown11Changed = numUpDown12Changed  = numUpDown21Changed = numUpDown22Changed = false;

            // The radio button's current state becomes the new baseline for
            // rbSerialPrinter_CheckedChanged.
            rbSerialPrinterValue = rbSerialPrinter.Checked;
            rbSerialPrinter.BackColor = Color.White;
            rbSerialPrinterChanged = false;
        }

        /// <summary>
        /// Get a list of the modified controls on the form.  This is only for debugging
        /// purposes.
        /// </summary>
        private string ListChangedControls()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Control c in formChangedComponent.ControlsThatHaveChanged)
            {
                sb.AppendLine(c.Name);
            }

            return sb.ToString();
        }

        /// <summary>
        /// When the value is changed for the protocol lines identified below,
        /// check to determine if the value is different than the one stored on the form.
        /// </summary>
        private void NumericUpDownLine_ValueChanged(object sender, EventArgs e)
        {
            // Controls are told apart by Name, so each monitored control needs a unique Name for
            // its baseline to be compared.
            if (((Control)sender).Name.Equals(nudListeninTimeoutL1.Name))
            {
                // Comparing against the saved string lets a control return to unchanged when the
                // user sets it back to the baseline value.
                if (nudListeninTimeoutL1.Value.ToString() == numUpDown11)
                {
                    numUpDown11Changed = false;
                    // The monitor is notified on both outcomes, so the mark and colour can be
                    // cleared as well as set.
                    formChangedComponent_MonitoredControlChanged(sender, new FormChangedEventArgs((Control)sender, numUpDown11Changed));
                }
                else
                {
                    numUpDown11Changed = true;
                    formChangedComponent_MonitoredControlChanged(sender, new FormChangedEventArgs((Control)sender, numUpDown11Changed));
                }
            } else if (((Control)sender).Name.Equals(nudListenInTimeOutL2.Name))
            {
                if (nudListenInTimeOutL2.Value.ToString() == numUpDown21)
                {
                    numUpDown21Changed = false;
                    formChangedComponent_MonitoredControlChanged(sender, new FormChangedEventArgs((Control)sender, numUpDown21Changed));
                }
                else
                {
                    numUpDown21Changed = true;
                    formChangedComponent_MonitoredControlChanged(sender, new FormChangedEventArgs((Control)sender, numUpDown21Changed));
                }
            }
            else if (((Control)sender).Name.Equals(nudNumberRingL1.Name))
            {
                if (nudNumberRingL1.Value.ToString() == numUpDown12)
                {
                    numUpDown12Changed = false;
                    formChangedComponent_MonitoredControlChanged(sender, new FormChangedEventArgs((Control)sender, numUpDown12Changed));
                }
                else
                {
                    numUpDown12Changed = true;
                    formChangedComponent_MonitoredControlChanged(sender, new FormChangedEventArgs((Control)sender, numUpDown12Changed));
                }
            }
            else if (((Control)sender).Name.Equals(nudNumberOfRingsL2.Name))
            {
                if (nudNumberOfRingsL2.Value.ToString() == numUpDown22)
                {
                    numUpDown22Changed = false;
                    formChangedComponent_MonitoredControlChanged(sender, new FormChangedEventArgs((Control)sender, numUpDown22Changed));
                }
                else
                {
                    numUpDown22Changed = true;
                    formChangedComponent_MonitoredControlChanged(sender, new FormChangedEventArgs((Control)sender, numUpDown22Changed));
                   
                }
            }
        }

        /// <summary>
        /// When the RadioButton SerialPrinerPort is changed, check to determine if
        /// it has been changed from the original stored on the form.
        /// </summary>
        private void rbSerialPrinter_CheckedChanged(object sender, EventArgs e)
        {
       
        // The button is changed only while its Checked state differs from the baseline taken at
        // the last reset.
        if (rbSerialPrinter.Checked == rbSerialPrinterValue)
        {
            rbSerialPrinterChanged = false;
            formChangedComponent_MonitoredControlChanged(sender, new FormChangedEventArgs((Control)sender, rbSerialPrinterChanged));
        }
        else
        {
            rbSerialPrinterChanged = true;
            formChangedComponent_MonitoredControlChanged(sender, new FormChangedEventArgs((Control)sender, rbSerialPrinterChanged));
        }
        
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Browse the folders to select the firmware file.
            openFile.ShowDialog();
        }

        private void openFile_FileOk(object sender, CancelEventArgs e)
        {
            // SafeFileName holds only the file name without its folder, so the text box never
            // shows the full path.
            txbFirmware.Text = openFile.SafeFileName;
        }

        private void cmbBauds_SelectedIndexChanged(object sender, EventArgs e)
        {
            // change to new baudrate selected on the Connection panel.
            serialPort.BaudRate = int.Parse(cmbBaudrates.SelectedItem.ToString());
    
        }

        private void txtFirmware_TextChanged(object sender, EventArgs e)
        {

        }

        private void Main_Load(object sender, EventArgs e)
        {
            // The saved preferred language is put in the combo box text when the form loads.
            cmbLanguages.Text = QuasaVio.Properties.Settings.Default.PreferedLanguage;
        }

        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {
        }
      
        /// <summary>
        /// Maps the combo box position to a language DataSet: index 0 gives dsEnglish, 1 dsFrench,
        /// 2 dsArabic, 3 dsSpanish, 4 dsGerman and 5 dsChinese. Any other index, including -1 when
        /// nothing is selected, falls back to dsEnglish, so the item order in the combo box must
        /// match this mapping.
        /// </summary>
        public static DataSet Chose_languege(ComboBox cmb)
            {
                if (cmb.SelectedIndex == 0)
                    {
                        return dsEnglish;
                    }
                else if (cmb.SelectedIndex == 1)
                    {
                        return dsFrench;
                    }
                else if (cmb.SelectedIndex == 2)
                    {
                        return dsArabic;
                    }
                else if (cmb.SelectedIndex == 3)
                    {
                        return dsSpanish;
                    }
                else if (cmb.SelectedIndex == 4)
                    {
                        return dsGerman;
                    }
                else if (cmb.SelectedIndex == 5)
                    {
                        return dsChinese;
                    }
                else
                    {
                        return dsEnglish;
                    }
             }  

        private void btnTraffic_Click(object sender, EventArgs e)
        {
            if (Communication.testCom(cmbPorts))
            {
                
                bool portOpen = serialPort.IsOpen;
                if (portOpen == true)
                {
                    serialPort.Close();
                }
                FormTrafic frmTrafic = new FormTrafic(cmbLanguages.Text,serialPort,btnTraffic,serialNbr,Chose_languege(cmbLanguages));
                this.btnTraffic.Enabled = false;
               
                frmTrafic.ShowDialog();  
                

                this.btnTraffic.Enabled = true;

                try
                {
                    if (portOpen == true)
                    {
                        serialPort.Open();
                    }
                }
                catch (Exception)
                {
                    btnConnect.PerformClick();
                }
            }
            else
            {
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)dsEnglish.Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        }
}
