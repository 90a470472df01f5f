namespace QuasaVio
{
    using System;
using System.IO.Ports;
using System.Windows.Forms;

    partial class Main
    {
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
                MessageBox.Show((string)Chose_languege(cmbLanguages).Tables[0].Rows[0]["comport_exeption"], (string)oDS1.Tables[0].Rows[0]["comport"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
