/*
 * Clicking Traffic opens FormTrafic modally, so the click does not return until that window
 * closes. A WinForms timer keeps ticking inside the modal loop and drives the test meanwhile. On
 * its first tick with the window open it sends one alarm, and on a later tick it copies the first
 * row and closes the window. Once the click returns, the test checks the row, the acknowledgement
 * and the main form's port.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuasaVio.Tests
{
    public class TrafficTests
    {
        [Fact]
        public void AnAlarmShowsUpInTheTrafficWindowAndIsAcknowledged()
        {
            using (var link = new UnitLink(8))
            using (var driver = new FormDriver())
            {
                driver.Connect(link.Port);
                string[] row = null;
                bool sent = false;
                // The window is modal: this timer works in its loop, sends the alarm, waits for
                // its row and closes the window.
                using (var watcher = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    watcher.Tick += (s, e) =>
                    {
                        // This is null on the ticks before the window has opened.
                        Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FormTrafic);
                        if (window == null)
                        {
                            return;
                        }
                        // The list is a private field of FormTrafic and is read by reflection.
                        var list = (ListView)typeof(FormTrafic).GetField("lvTraffic", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                        if (!sent)
                        {
                            // The title is the "traffic" text followed by two spaces and the
                            // serial.
                            Assert.Equal(driver.Text("traffic") + "  S# 100001", window.Text);
                            link.Unit.SendAlarm("02", "E130", "0042");
                            sent = true;
                        }
                        else if (list.Items.Count > 0 && row == null)
                        {
                            row = list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text).ToArray();
                            Thread.Sleep(200);
                            window.Close();
                        }
                    };
                    watcher.Start();
                    driver.Click("btnTraffic");
                }

                Assert.NotNull(row);
                // The first two columns are skipped; the rest echo the alarm's "02", "E130" and
                // "0042" fields.
                Assert.Equal(new[] { "001", "02", "MCDI", "Alarm", "E130", "0042", "" }, row.Skip(2));
                // The single alarm was acknowledged exactly once.
                Assert.Equal(1, link.Unit.Acks);
                Assert.Single(link.Unit.EventLog);
                // The main form has its port again and goes on polling.
                Assert.True(driver.Get<SerialPort>("serialPort").IsOpen);
                Assert.True(driver.Get<Button>("btnTraffic").Enabled);
            }
        }
    }
}
