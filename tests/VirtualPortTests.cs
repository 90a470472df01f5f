/*
 * Each test clears an HKLM key, seeds it with SerialN values and a Port0 entry, connects the form
 * and shows its serial list. The tests then check how the list mirrors the registry, how choosing
 * a port is written back, and how Add validates entries. The key is deleted again after the driver
 * is disposed.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace QuasaVio.Tests
{
    public class VirtualPortTests
    {
        private const string Key = @"SOFTWARE\QuasaVio\VirtualPorts";

        private static FormDriver Start(UnitLink link, int serials)
        {
            // The false argument makes deletion a no-op when the key does not exist.
            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Key))
            {
                for (int i = 0; i < serials; i++)
                {
                    // Serial i gets 111111 times (i + 1): 111111 and 222222 for two serials, up to
                    // 1777776 for sixteen.
                    key.SetValue("Serial" + i, (111111 * (i + 1)).ToString());
                }
                // Only the first serial gets a port.
                key.SetValue("Port0", "COM12");
            }
            var driver = new FormDriver();
            driver.Connect(link.Port);
            driver.Show(driver.Get<ListBox>("lstSerialNumbers"));
            return driver;
        }

        [Fact]
        public void TheTabListsTheRegistryAndStoresTheChosenPort()
        {
            using (var link = new UnitLink(6))
            using (var driver = Start(link, 2))
            {
                var serials = driver.Get<ListBox>("lstSerialNumbers");
                var ports = driver.Get<ComboBox>("cboComPort");
                // A serial with a port is listed as "serial - port"; one without is listed bare.
                Assert.Equal(new[] { "111111 - COM12", "222222" }, serials.Items.Cast<string>());
                Assert.False(driver.Get<CheckBox>("chkEnableVirtualPorts").Checked);

                serials.SelectedIndex = 0;
                Assert.Equal("COM12", ports.SelectedItem);
                serials.SelectedIndex = 1;
                // A serial without a port shows "None".
                Assert.Equal("None", ports.SelectedItem);

                ports.SelectedItem = "COM15";
                driver.Pump();
                Assert.Equal("222222 - COM15", serials.Items[1]);
                // Choosing a port for the selected second serial updates its list text and writes
                // Port1.
                Assert.Equal("COM15", Registry.LocalMachine.OpenSubKey(Key).GetValue("Port1"));
            }
            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
        }

        [Fact]
        public void AddTakesOnlyANewNumericSerial()
        {
            using (var link = new UnitLink(6))
            using (var driver = Start(link, 1))
            {
                var serial = driver.Get<TextBox>("txtSerial");
                foreach (string typed in new[] { "333333", "12ab56", "111111" })
                {
                    serial.Text = typed;
                    driver.Click("btnAdd");
                }
                Assert.Equal(new[] { "111111 - COM12", "333333" }, driver.Get<ListBox>("lstSerialNumbers").Items.Cast<string>());
                // Only "333333" is added; "12ab56" is refused as invalid and "111111" as a
                // duplicate, in that order.
                Assert.Equal(new[] { "Invalid serial number", "Serial number already in the list" }, driver.Messages);
            }
            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
        }

        [Fact]
        public void AddIsOffWithSixteenSerialsListed()
        {
            using (var link = new UnitLink(6))
            using (var driver = Start(link, 16))
            {
                Assert.Equal(16, driver.Get<ListBox>("lstSerialNumbers").Items.Count);
                // With sixteen serials listed, Add is disabled.
                Assert.False(driver.Get<Button>("btnAdd").Enabled);
            }
            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
        }
    }
}
