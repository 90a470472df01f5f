/*
 * Exercises the Maintenance tab against the simulated unit: clock setting, communication speeds,
 * factory defaults, reboot and buffer clearing, event log backup, configuration save and restore,
 * and the close question. SettingsKit.Connected gives the driver that each test works through.
 * Answers queues the replies the driver gives to the next message boxes, OK when the queue is
 * empty, so a Yes or No must be queued before the click that asks. Results are checked on the
 * unit's clock, speed codes, config bytes, event log and received frames. The backup and
 * configuration tests write files and, in finally blocks, remove them and put the program's
 * user.config files back.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using QuasaVio.Stubs;
using Xunit;

namespace QuasaVio.Tests
{
    public class MaintenanceSettingsTests
    {
        [Fact]
        public void TheClockIsAdjustedByHandAndSyncedWithThePc()
        {
            using (var link = new UnitLink(12))
            using (var driver = SettingsKit.Connected(link))
            {
                driver.Get<TextBox>("txbTimeAdjust").Text = "13:45:30";
                // The date is typed day/month/year, so "24/12/25" means 24 December 2025.
                driver.Get<TextBox>("txbDateAdjust").Text = "24/12/25";
                driver.Click("btnApplyAdjustDateTime");
                Assert.Empty(driver.Messages);
                // The upper bound leaves ten seconds for the unit's clock to run on after being
                // set.
                Assert.InRange(link.Unit.Clock, new DateTime(2025, 12, 24, 13, 45, 30), new DateTime(2025, 12, 24, 13, 45, 40));

                driver.Click("btnSync");
                Assert.Empty(driver.Messages);
                // Sync sets the unit to the PC clock, so the unit's time must fall from five
                // seconds before now to one second after.
                Assert.InRange(link.Unit.Clock, DateTime.Now.AddSeconds(-5), DateTime.Now.AddSeconds(1));
            }
        }

        [Fact]
        public void TheSpeedsGoToTheUnit()
        {
            using (var link = new UnitLink(12))
            using (var driver = SettingsKit.Connected(link))
            {
                // Speed codes the form has no speed for leave both lists empty: their steps send nothing.
                link.Unit.PcSpeedCode = 3;
                link.Unit.PrinterSpeedCode = 4;
                driver.Click("btnRefresh");
                Assert.Equal("", driver.Get<ComboBox>("cmbAdjustPcCommunicationSpeed").Text);
                driver.Click("btnApplyAdjustCOmmunicationSpeed");
                // Neither code changes: with both lists empty, applying sends no speed.
                Assert.Equal(new byte[] { 3, 4 }, new[] { link.Unit.PcSpeedCode, link.Unit.PrinterSpeedCode });
                // Choosing 19200 for the printer is expected to store code 5 while the PC code
                // stays 3.
                driver.Choose("cmbAdjustPrinterCommunicationSpeed", "19200");
                driver.Click("btnApplyAdjustCOmmunicationSpeed");
                Assert.Equal(new byte[] { 3, 5 }, new[] { link.Unit.PcSpeedCode, link.Unit.PrinterSpeedCode });
                Assert.True(driver.Get<TabControl>("tabControl1").Enabled);

                driver.Choose("cmbAdjustPcCommunicationSpeed", "9600");
                driver.Choose("cmbAdjustPrinterCommunicationSpeed", "38400");
                driver.Click("btnApplyAdjustCOmmunicationSpeed");
                Assert.Empty(driver.Messages);
                // 9600 for the PC gives code 11 and 38400 for the printer gives code 2, and the
                // form's own port speed list follows to 9600.
                Assert.Equal(11, link.Unit.PcSpeedCode);
                Assert.Equal(2, link.Unit.PrinterSpeedCode);
                Assert.Equal("9600", driver.Get<ComboBox>("cmbBaudrates").Text);
            }
        }

        [Fact]
        public void FactoryDefaultsResetTheChosenPartsAllOrAllWithTheLog()
        {
            using (var link = new UnitLink(12))
            using (var driver = SettingsKit.Connected(link))
            {
                Unit unit = link.Unit;
                unit.SetConfig(11, (byte)'9', (byte)'9', (byte)'9', (byte)'8', (byte)'8', (byte)'8');
                unit.SetConfig(17, 7);
                unit.PcSpeedCode = 11;
                unit.EventLog.Add(new UnitEvent { Time = DateTime.Now, Event = "E130" });
                driver.Check(true, "chkConfigL1", "chkConfigOutput");
                driver.Click("btnApplyConfig");
                Assert.Equal("001888", unit.Config(11, 6));
                Assert.Equal(1, unit.GetConfig(17));
                Assert.False(driver.Get<CheckBox>("chkConfigL1").Checked);

                driver.Check(true, "chkConfigAll");
                driver.Click("btnApplyConfig");
                // All resets both line numbers to "001" and "002" and the PC speed code to 0, but
                // keeps the event log.
                Assert.Equal("001002", unit.Config(11, 6));
                Assert.Equal(0, unit.PcSpeedCode);
                Assert.Single(unit.EventLog);
                Assert.Empty(driver.Messages);

                unit.SetConfig(14, (byte)'8');
                driver.Check(true, "chkConfigAllBuffer");
                driver.Answers.Enqueue(DialogResult.No);
                driver.Click("btnApplyConfig");
                // Answering No leaves the config and the log as they were, and the last box is
                // notsuccesful.
                Assert.Equal('8', (char)unit.GetConfig(14));
                Assert.Single(unit.EventLog);
                Assert.Equal(driver.Text("notsuccesful"), driver.Messages.Last());

                driver.Answers.Enqueue(DialogResult.Yes);
                driver.Click("btnApplyConfig");
                // Answering Yes also resets the number and empties the event log; three boxes have
                // been shown in all across the two buffer clicks.
                Assert.Equal('0', (char)unit.GetConfig(14));
                Assert.Empty(unit.EventLog);
                Assert.Equal(3, driver.Messages.Count);
            }
        }

        [Fact]
        public void RebootAndClearBufferWaitForTheirQuestion()
        {
            using (var link = new UnitLink(12))
            using (var driver = SettingsKit.Connected(link))
            {
                link.Unit.EventLog.Add(new UnitEvent { Time = DateTime.Now, Event = "E130" });
                driver.Answers.Enqueue(DialogResult.No);
                driver.Click("btnReboot");
                driver.Answers.Enqueue(DialogResult.No);
                driver.Click("btnClearBuffer");
                // The "r" frame is expected only after the reboot question is answered Yes.
                Assert.DoesNotContain("r", link.Unit.Frames);
                Assert.Single(link.Unit.EventLog);

                driver.Answers.Enqueue(DialogResult.Yes);
                driver.Click("btnReboot");
                driver.Answers.Enqueue(DialogResult.Yes);
                driver.Click("btnClearBuffer");
                Assert.Contains("r", link.Unit.Frames);
                Assert.Empty(link.Unit.EventLog);
                // Each click raised its own question box and nothing else, in click order.
                Assert.Equal(new[] { "wantreboot", "wantclearbuffer", "wantreboot", "wantclearbuffer" }.Select(driver.Text), driver.Messages);
            }
        }

        [Fact]
        public void TheEventLogIsBackedUpToATabSeparatedFile()
        {
            // A folder of its own: Mono's file dialog can hang making thumbnails of images in a
            // busy folder such as /tmp.
            string folder = Path.Combine(Path.GetTempPath(), "quasavio-backup-" + Guid.NewGuid().ToString("N"));
            string file = Path.Combine(Directory.CreateDirectory(folder).FullName, "backup.txt");
            try
            {
                using (var link = new UnitLink(12))
                using (var driver = SettingsKit.Connected(link))
                using (var answer = new Timer { Interval = 50 })
                {
                    // The first caller ID carries the unit's '}' padding, and the second event has
                    // an event number but no caller ID.
                    var events = new[]
                    {
                        new UnitEvent { Time = new DateTime(2025, 3, 1, 8, 30, 0), ReceiverId = "001", LineId = "1", OutMode = "MCDI", EventType = "Alarm", Event = "E130", CallerId = "0612345678}}" },
                        new UnitEvent { Time = new DateTime(2025, 3, 2, 9, 0, 5), ReceiverId = "001", LineId = "2", OutMode = "MCDI", EventType = "Restore", Event = "R130", EventNumber = "7" },
                    };
                    link.Unit.EventLog.AddRange(events);
                    // The save dialog runs its own loop, in which this timer types the file name and clicks Save.
                    SaveFileDialog dialog = driver.Get<SaveFileDialog>("saveBackupDialog");
                    dialog.InitialDirectory = folder;
                    // The timer's handler reads target each time it fires, so assigning a new path
                    // to it below sends the next save there.
                    string target = file;
                    answer.Tick += (sender, e) =>
                    {
                        // form, fileNameComboBox and openSaveButton are private fields of the
                        // runtime's FileDialog. form is null or hidden until the dialog opens, and
                        // only then does the handler fill in the name and press Save.
                        Form form = Field<Form>(dialog, "form");
                        if (form != null && form.Visible)
                        {
                            Field<ComboBox>(dialog, "fileNameComboBox").Text = target;
                            Field<Button>(dialog, "openSaveButton").PerformClick();
                        }
                    };
                    answer.Start();
                    driver.Click("btnBackUpMemory");

                    // The chosen path is shown in txtBackupPath.
                    Assert.Equal(file, driver.Get<TextBox>("txtBackupPath").Text);
                    // The caller ID loses the unit's '}' padding, and no row keeps the frame's closing carriage return.
                    Assert.Equal(string.Join(Environment.NewLine, "Date/Time\tReceiver ID\tLine ID\tOut Mode\tEvent Type\tEvent\tCaller ID",
                        events[0].Time.ToString("dd/MM/yy HH:mm:ss") + "\t001\t1\tMCDI\tAlarm\tE130\t0612345678",
                        events[1].Time.ToString("dd/MM/yy HH:mm:ss") + "\t001\t2\tMCDI\tRestore\tR130\t") + Environment.NewLine,
                        Encoding.UTF8.GetString(File.ReadAllBytes(file)));

                    // An empty log gives the header alone.
                    link.Unit.EventLog.Clear();
                    target = Path.Combine(folder, "empty.txt");
                    driver.Click("btnBackUpMemory");
                    // The only line is the header.
                    Assert.Single(File.ReadAllLines(target));

                    // Two alike events: the repeat is skipped and not answered, so the unit sends no more.
                    link.Unit.EventLog.AddRange(new[] { events[0], events[0] });
                    target = Path.Combine(folder, "alike.txt");
                    driver.Click("btnBackUpMemory");
                    // The file holds the header plus one row for the two alike events.
                    Assert.Equal(2, File.ReadAllLines(target).Length);
                    // A count reply cut short, then a unit that answers nothing: no file is written.
                    link.Unit.CutReply = 'e';
                    link.Unit.CutLength = 8;
                    target = Path.Combine(folder, "none.txt");
                    driver.Click("btnBackUpMemory");
                    link.Unit.Silent = true;
                    driver.Click("btnBackUpMemory");
                    // Neither the cut reply nor the silent unit lets the file be written, and the
                    // two clicks together leave three noreception boxes.
                    Assert.False(File.Exists(target));
                    Assert.Equal(new[] { "noreception", "noreception", "noreception" }.Select(driver.Text), driver.Messages);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads a private instance field declared on FileDialog from the given dialog.
            return (T)typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void TheConfigurationIsSavedToDiskAndRestoredOntoTheUnit()
        {
            const string name = "settings-test-config";
            // The file is expected in the current folder, which FormDriver sets to the program's
            // folder.
            string file = Path.Combine(Environment.CurrentDirectory, name + ".xml");
            // Saving and restoring store the program's settings: the files they write are put back.
            string settingsRoot = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Each user.config under local application data is kept as bytes, keyed by its path,
            // so the finally block can write it back.
            var settingsBefore = Directory.GetFiles(settingsRoot, "user.config", SearchOption.AllDirectories).ToDictionary(f => f, File.ReadAllBytes);
            try
            {
                using (var link = new UnitLink(12))
                using (var driver = SettingsKit.Connected(link))
                {
                    // Saved right after connecting: the speed is the one the port opened with.
                    driver.Get<TextBox>("txbSaveConfigDisk").Text = "";
                    driver.Click("btnSaveConfigDisk");
                    // With an empty name, saving shows only the saveconfig box.
                    Assert.Equal(new[] { driver.Text("saveconfig") }, driver.Messages);

                    driver.Get<ComboBox>("cboUnitNameGeneral").Text = "Saved name";
                    driver.Get<TextBox>("txbOwnerGeneral").Text = "Saved owner";
                    driver.Get<NumericUpDown>("nudListeninTimeoutL1").Value = 100;
                    driver.Get<NumericUpDown>("nudListenInTimeOutL2").Value = 50;
                    driver.Get<TextBox>("txbSaveConfigDisk").Text = name;
                    driver.Click("btnSaveConfigDisk");
                    Assert.True(File.Exists(file));
                    // The new file is selected in the restore list at once.
                    Assert.Equal(name, driver.Get<ComboBox>("cboRestoreSavedConfig").SelectedItem);
                    // The settings keep the name and owner that the file holds.
                    Assert.Equal(new object[] { "Saved name", "Saved owner" }, new[] { "Unitname", "Owner" }.Select(key => Settings()[key]));

                    driver.Get<ComboBox>("cboUnitNameGeneral").Text = "Other";
                    driver.Get<NumericUpDown>("nudListeninTimeoutL1").Value = 10;
                    driver.Get<NumericUpDown>("nudListenInTimeOutL2").Value = 20;
                    link.Unit.Name = "Changed";
                    // Each of these unit values differs from the saved ones, so the restore must
                    // write them back.
                    link.Unit.SetConfig(86, 30);
                    link.Unit.PcSpeedCode = 2;
                    driver.Click("btnRestorSavedConfig");
                    // Restore raises one box. The listen-in timeouts saved as 100 and 50 go to
                    // config 86 and 87, and the PC speed code goes back to the saved 11.
                    Assert.Single(driver.Messages);
                    Assert.Equal(100, driver.Get<NumericUpDown>("nudListeninTimeoutL1").Value);
                    Assert.Equal("Saved name", link.Unit.Name);
                    Assert.Equal(100, link.Unit.GetConfig(86));
                    Assert.Equal(50, link.Unit.GetConfig(87));
                    Assert.Equal(11, link.Unit.PcSpeedCode);
                    Assert.True(driver.Form.Enabled);

                    // A file that cannot be read to its end changes neither the form nor the unit.
                    File.WriteAllText(file, File.ReadAllText(file).Replace("<NumberofringsL1>", "<NumberofringsL1>x"));
                    link.Unit.Name = "Kept";
                    driver.Get<ComboBox>("cboUnitNameGeneral").Text = "Typed";
                    driver.Click("btnRestorSavedConfig");
                    Assert.Equal("Failed to read file. Please retry or select a different file", driver.Messages.Last());
                    Assert.Equal("Kept", link.Unit.Name);
                    // Neither the unit's name nor the typed name changes.
                    Assert.Equal("Typed", driver.Get<ComboBox>("cboUnitNameGeneral").Text);
                }
            }
            finally
            {
                File.Delete(file);
                foreach (string written in Directory.GetFiles(settingsRoot, "user.config", SearchOption.AllDirectories))
                {
                    // A settings file that existed before is written back. One the test created is
                    // deleted, along with each parent folder it leaves empty, up to but not
                    // including the settings root.
                    if (settingsBefore.ContainsKey(written))
                    {
                        File.WriteAllBytes(written, settingsBefore[written]);
                    }
                    else
                    {
                        File.Delete(written);
                        for (string dir = Path.GetDirectoryName(written); dir != settingsRoot && !Directory.EnumerateFileSystemEntries(dir).Any(); dir = Path.GetDirectoryName(dir))
                        {
                            Directory.Delete(dir);
                        }
                    }
                }
                // Reload rereads the restored files so that the in-memory settings match them.
                Settings().Reload();
            }
        }

        private static System.Configuration.ApplicationSettingsBase Settings()
        {
            // The settings class is reached through reflection on the program's assembly and its
            // static Default property.
            return (System.Configuration.ApplicationSettingsBase)typeof(Main).Assembly.GetType("QuasaVio.Properties.Settings").GetProperty("Default").GetValue(null);
        }

        [Fact]
        public void ClosingAsksFirstAndNoKeepsTheFormOpen()
        {
            using (var driver = new FormDriver())
            {
                driver.Answers.Enqueue(DialogResult.No);
                // Closing asks with the exit box first; No cancels the close and the form stays
                // shown.
                driver.Form.Close();
                driver.Pump();
                Assert.Equal(new[] { driver.Text("exit") }, driver.Messages);
                Assert.True(driver.Form.Visible);

                driver.Answers.Enqueue(DialogResult.Yes);
                driver.Form.Close();
                driver.Pump();
                Assert.Equal(2, driver.Messages.Count);
                // Yes lets the close go on, and the form is hidden.
                Assert.False(driver.Form.Visible);
            }
        }
    }
}
