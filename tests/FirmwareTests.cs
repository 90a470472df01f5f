/*
 * Runs a firmware update against the simulated unit. A hex file is written to the temp folder,
 * chosen as it would be through the open dialog, and sent with the Update button. The unit records
 * each line it accepts, counts its restarts and can refuse a given line, and FirmwareUpdate.result
 * holds the outcome. Each test then checks that the form comes back usable, with its status poll
 * running again.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuasaVio.Tests
{
    public class FirmwareTests
    {
        private static string WriteFirmware()
        {
            string file = Path.Combine(Path.GetTempPath(), "quasavio-firmware.hex");
            // The blank line is expected to be skipped, so the unit receives only the three record
            // lines.
            File.WriteAllLines(file, new[] { ":10000000A1", "", ":10001000B2", ":00000001FF" });
            return file;
        }

        /// <summary>
        /// Chooses the file as the open dialog does when the user confirms it.
        /// </summary>
        private static void Choose(FormDriver driver, string file)
        {
            var openFile = driver.Get<OpenFileDialog>("openFile");
            openFile.FileName = file;
            // OnFileOk is protected on FileDialog, so reflection calls it to raise FileOk as a
            // confirmed choice would, without showing the dialog.
            typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(openFile, new object[] { new CancelEventArgs() });
        }

        /// <summary>
        /// The user can choose a file and show the traffic again, and the status poll follows the unit.
        /// </summary>
        private static void AssertUsableAndPolling(FormDriver driver, UnitLink link)
        {
            Assert.True(driver.Get<Button>("btnFind").Enabled);
            Assert.True(driver.Get<Button>("btnTraffic").Enabled);
            // Only the mains state changes, so txbPower turning to powerdisconnected shows that
            // the poll still reads the unit after the update.
            link.Unit.Mains = false;
            driver.PumpUntil(() => driver.Get<TextBox>("txbPower").Text == driver.Text("powerdisconnected"));
            Assert.Equal(driver.Text("powerdisconnected"), driver.Get<TextBox>("txbPower").Text);
        }

        [Fact]
        public void UpdateSendsEveryLineAndTheConnectionResumes()
        {
            string file = WriteFirmware();
            using (var link = new UnitLink(7))
            using (var driver = new FormDriver())
            {
                driver.Connect(link.Port);
                Choose(driver, file);
                // The box shows the file name alone, without its folder.
                Assert.Equal("quasavio-firmware.hex", driver.Get<TextBox>("txbFirmware").Text);

                driver.Click("btnUpdate");

                Assert.Empty(driver.Messages);
                Assert.True(FirmwareUpdate.result);
                Assert.Equal(new[] { ":10000000A1", ":10001000B2", ":00000001FF" }, link.Unit.FirmwareLines);
                // A good update ends with exactly one unit restart, the progress circle at 100 and
                // the port open again.
                Assert.Equal(1, link.Unit.Restarts);
                Assert.Equal(100, driver.Get<ProgressCircleControl.ProgressCircle>("progressCircle1").Value);
                Assert.True(driver.Get<SerialPort>("serialPort").IsOpen);
                Assert.True(driver.Get<Button>("btnUpdate").Enabled);
                Assert.True(driver.Get<Button>("btnTraffic").Enabled);
            }
            File.Delete(file);
        }

        [Fact]
        public void ARefusedLineFailsTheUpdateAndLeavesTheButtonsUsable()
        {
            string file = WriteFirmware();
            using (var link = new UnitLink(7))
            using (var driver = new FormDriver())
            {
                driver.Connect(link.Port);
                link.Unit.RefuseFirmwareLine = 2;
                Choose(driver, file);

                driver.Click("btnUpdate");

                Assert.False(FirmwareUpdate.result);
                Assert.Equal(new[] { ":10000000A1" }, link.Unit.FirmwareLines);
                Assert.True(driver.Get<Button>("btnUpdate").Enabled);
                Assert.True(driver.Get<Button>("btnConnect").Enabled);
                Assert.True(driver.Get<TabControl>("tabControl1").Enabled);
                AssertUsableAndPolling(driver, link);
            }
            File.Delete(file);
        }

        [Fact]
        public void UpdateWithoutAFileAsksForOne()
        {
            using (var link = new UnitLink(7))
            using (var driver = new FormDriver())
            {
                driver.Connect(link.Port);
                driver.Click("btnUpdate");
                // Without a chosen file, the update stops at the selectfirmware box and sends no
                // line.
                Assert.Equal(new[] { driver.Text("selectfirmware") }, driver.Messages);
                Assert.Empty(link.Unit.FirmwareLines);
                AssertUsableAndPolling(driver, link);
            }
        }
    }
}
