/*
 * Drives the main form against a simulated unit through FormDriver, clicking as a user would, and
 * checks what the screens show. Each test opens a UnitLink and sets its Unit fields and config
 * bytes before connecting or between clicks. It then connects by choosing the link's port and
 * clicking Connect. The driver closes every message box the form raises and collects its text in
 * Messages, so an empty list means the step raised none. Expected texts are read from the current
 * language file through driver.Text rather than written out.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuasaVio.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectFillsTheFormAndRefreshAndDisconnectFollow()
        {
            // A configuration file saved in the startup folder is expected to appear in the
            // restore list under its name without the .xml extension, as asserted below.
            string saved = Path.Combine(Application.StartupPath, "Saved-by-test.xml");
            File.WriteAllText(saved, "<Configuration />");
            // The finally removes the file even when an assertion fails, so it does not stay in
            // the restore list for later runs.
            try
            {
                using (var link = new UnitLink(3))
                using (var driver = new FormDriver())
                {
                    link.Unit.Name = "Lobby";
                    link.Unit.Owner = "Acme";
                    link.Unit.SerialNumber = "123456";
                    link.Unit.Firmware = "V2.31";
                    link.Unit.Line1 = 3;
                    link.Unit.Mains = false;
                    link.Unit.BatteryLevel = 2;
                    // Speed code 11 is expected to show as "9600" in the PC speed list.
                    link.Unit.PcSpeedCode = 11;
                    link.Unit.SetConfig(11, (byte)'0', (byte)'4', (byte)'2');
                    link.Unit.SetConfig(84, 3);
                    link.Unit.SetConfig(87, 90);
                    link.Unit.SetConfig(18, (byte)'7');
                    driver.Connect(link.Port);

                    Assert.Empty(driver.Messages);
                    Assert.EndsWith("  S# 123456", driver.Form.Text);
                    Assert.Equal("Lobby", driver.Get<ComboBox>("cboUnitNameGeneral").Text);
                    Assert.Equal("Acme", driver.Get<TextBox>("txbOwnerGeneral").Text);
                    Assert.Equal("V2.31", driver.Get<TextBox>("txtUnitFirmware").Text);
                    Assert.Equal("042", driver.Get<TextBox>("txbLinenumberl1").Text);
                    Assert.Equal(3, driver.Get<NumericUpDown>("nudNumberRingL1").Value);
                    Assert.Equal(90, driver.Get<NumericUpDown>("nudListenInTimeOutL2").Value);
                    Assert.Equal("7", driver.Get<TextBox>("Morph00").Text);
                    Assert.Equal("9600", driver.Get<ComboBox>("cmbAdjustPcCommunicationSpeed").Text);
                    // Line1 = 3, Mains off and BatteryLevel 2 are expected to show as the l1busy,
                    // powerdisconnected and battery2 texts.
                    Assert.Equal(driver.Text("l1busy"), driver.Get<TextBox>("txbLine1").Text);
                    Assert.Equal(driver.Text("powerdisconnected"), driver.Get<TextBox>("txbPower").Text);
                    Assert.Equal(driver.Text("battery2"), driver.Get<TextBox>("txbBattery").Text);
                    Assert.Contains("Saved-by-test", driver.Get<ComboBox>("cboRestoreSavedConfig").Items.Cast<string>());
                    Assert.Equal(7, driver.Get<TabControl>("tabControl1").TabCount);
                    Assert.True(driver.Get<TabControl>("tabControl1").Enabled);
                    // Right after loading, the second tab's title carries no '*'.
                    Assert.DoesNotContain("*", driver.Get<TabControl>("tabControl1").TabPages[1].Text);

                    // Only the unit changes here, so the new name on the form can only come from
                    // Refresh reading the unit again.
                    link.Unit.Name = "Hall";
                    driver.Click("btnRefresh");
                    Assert.Equal("Hall", driver.Get<ComboBox>("cboUnitNameGeneral").Text);

                    // A second click on Connect while connected disconnects: the port closes, the
                    // button reads "connect" again and the port list can be used.
                    driver.Click("btnConnect");
                    Assert.False(driver.Get<System.IO.Ports.SerialPort>("serialPort").IsOpen);
                    Assert.Equal(driver.Text("connect"), driver.Get<Button>("btnConnect").Text);
                    Assert.True(driver.Get<ComboBox>("cmbPorts").Enabled);
                }
            }
            finally
            {
                File.Delete(saved);
            }
        }

        [Fact]
        public void ConnectWithoutAPortDoesNothing()
        {
            using (var driver = new FormDriver())
            {
                // With no port chosen, clicking Connect raises no message box and leaves the port
                // closed.
                driver.Get<ComboBox>("cmbPorts").SelectedIndex = -1;
                driver.Click("btnConnect");
                Assert.Empty(driver.Messages);
                Assert.False(driver.Get<System.IO.Ports.SerialPort>("serialPort").IsOpen);
            }
        }

        [Fact]
        public void ConnectWhereNothingAnswersLeavesOnlyMaintenanceTheSecondTime()
        {
            // answer: false makes the unit give no reply.
            using (var link = new UnitLink(4, answer: false))
            using (var driver = new FormDriver())
            {
                driver.Connect(link.Port);
                // The first failed attempt shows only the notdevice message and keeps all seven
                // tabs.
                Assert.Equal(new[] { driver.Text("notdevice") }, driver.Messages);
                Assert.Equal(7, driver.Get<TabControl>("tabControl1").TabCount);

                // A second failed attempt adds one more box and cuts the tabs down to Maintenance
                // alone.
                driver.Connect(link.Port);
                Assert.Equal(2, driver.Messages.Count);
                TabControl tabs = driver.Get<TabControl>("tabControl1");
                Assert.Equal(1, tabs.TabCount);
                Assert.Equal("tabPMaintenance", tabs.TabPages[0].Name);
            }
        }

        [Fact]
        public void APowerReplyCutAfterTheSupplyCountsAsUnanswered()
        {
            using (var link = new UnitLink(6))
            using (var driver = new FormDriver())
            {
                // The unit cuts its 'P' reply to eight characters; the form treats this as no
                // reception and leaves Connect usable for another try.
                link.Unit.CutReply = 'P';
                link.Unit.CutLength = 8;
                driver.Connect(link.Port);
                Assert.Equal(new[] { driver.Text("noreception") }, driver.Messages);
                Assert.True(driver.Get<Button>("btnConnect").Enabled);
            }
        }

        [Fact]
        public void ThePollFollowsTheUnitStatus()
        {
            using (var link = new UnitLink(5))
            using (var driver = new FormDriver())
            {
                driver.Connect(link.Port);
                Assert.Equal(driver.Text("l2present"), driver.Get<Label>("lblLine2").Text);
                link.Unit.Line2 = 2;
                link.Unit.Mains = false;
                link.Unit.PrinterStatus = 0;
                // PumpUntil gives up after three seconds, so the asserts below still report the
                // result if the poll never arrives.
                driver.PumpUntil(() => driver.Get<TextBox>("txbPrinter").Text == driver.Text("printerabsent"));
                Assert.Equal(driver.Text("powerdisconnected"), driver.Get<TextBox>("txbPower").Text);
                Assert.Equal(driver.Text("printerabsent"), driver.Get<TextBox>("txbPrinter").Text);

                // The poll writes the lines' state into the hover labels of their icons.
                driver.Raise("pcbLine2", "OnMouseEnter", EventArgs.Empty);
                Assert.True(driver.Get<Label>("lblLine2").Visible);
                Assert.Equal(driver.Text("l2absent"), driver.Get<Label>("lblLine2").Text);
            }
        }
    }
}
