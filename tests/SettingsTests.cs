/*
 * Drives the settings form against a serial unit on the far end of a UnitLink pty pair, then
 * checks what the unit received. SettingsKit's extension methods change controls the way a user
 * would: ticking boxes, choosing list items, pressing keys through the protected OnKeyPress, and
 * raising other protected handlers. Most tests follow the same pattern. They connect, change
 * controls, click an apply button and assert on the unit's fields or config bytes. Then they click
 * btnRefresh and assert the form reads the same values back.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using QuasaVio.Stubs;
using Xunit;

namespace QuasaVio.Tests
{
    /// <summary>
    /// What the settings tests share: a form connected to the unit stand-in, and the ways a user
    /// changes its controls.
    /// </summary>
    internal static class SettingsKit
    {
        public static FormDriver Connected(UnitLink link)
        {
            // The caller owns the returned driver; every test disposes it in a using block.
            var driver = new FormDriver();
            driver.Connect(link.Port);
            // Any message box raised while connecting fails the test here, instead of showing up
            // later among the messages of the step under test.
            Assert.Empty(driver.Messages);
            return driver;
        }

        /// <summary>
        /// Every named box gets the same state; an empty list changes nothing.
        /// </summary>
        public static void Check(this FormDriver driver, bool value, params string[] boxes)
        {
            foreach (string box in boxes)
            {
                driver.Get<CheckBox>(box).Checked = value;
            }
        }

        public static void Choose(this FormDriver driver, string combo, object item)
        {
            ComboBox box = driver.Get<ComboBox>(combo);
            // IndexOf gives -1 for an item the list lacks, which clears the selection, so the
            // assert below catches a misspelled or missing item at once.
            box.SelectedIndex = box.Items.IndexOf(item);
            Assert.Equal(item, box.SelectedItem);
        }

        /// <summary>
        /// A key typed into a control: its KeyPress handlers see it as they would from the keyboard.
        /// </summary>
        public static KeyPressEventArgs Type(this FormDriver driver, string control, char key)
        {
            var e = new KeyPressEventArgs(key);
            // Control.OnKeyPress only raises KeyPress, so nothing here inserts the character; any
            // change to the text comes from the form's own handlers, and Handled shows whether
            // they refused the key.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(driver.Get<Control>(control), new object[] { e });
            return e;
        }

        public static void Raise(this FormDriver driver, string control, string method, object args)
        {
            // The caller names the protected method, such as "OnClick", and args becomes its
            // single argument; the driver is pumped afterwards, as the tests do after changes
            // whose effect comes later.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(driver.Get<Control>(control), new[] { args });
            driver.Pump();
        }

        /// <summary>
        /// Bytes of the unit's config block as text, from a reply index.
        /// </summary>
        public static string Config(this Unit unit, int index, int count)
        {
            // Holding unit.Sync keeps this read from overlapping other code that locks the same
            // object around Config.
            lock (unit.Sync)
            {
                // Code page 28591 is ISO-8859-1, which maps each byte to the char of the same
                // value, so count bytes give count chars. The index is shifted by ConfigOffset to
                // reach the array position, so Config(18, 16) reads 16 bytes starting at 18 -
                // ConfigOffset.
                return Encoding.GetEncoding(28591).GetString(unit.Config, index - Unit.ConfigOffset, count);
            }
        }
    }

    public class SettingsTests
    {
        [Fact]
        public void NameAndOwnerGoToTheUnitAndAnEmptyNameIsRefused()
        {
            // UnitLink(10) puts the form's end at /dev/ttyUSB10, and because answer defaults to
            // true, the unit answers.
            using (var link = new UnitLink(10))
            using (var driver = SettingsKit.Connected(link))
            {
                driver.Get<ComboBox>("cboUnitNameGeneral").Text = "Front desk";
                driver.Click("btnChangeUnitName");
                driver.Get<TextBox>("txbOwnerGeneral").Text = "Jane Roe";
                driver.Click("btnChangeOwner");
                Assert.Empty(driver.Messages);
                Assert.Equal("Front desk", link.Unit.Name);
                Assert.Equal("Jane Roe", link.Unit.Owner);

                // Refresh reads both values back from the unit, so these asserts prove a round
                // trip and not just the text left in the controls.
                driver.Click("btnRefresh");
                Assert.Equal("Front desk", driver.Get<ComboBox>("cboUnitNameGeneral").Text);
                Assert.Equal("Jane Roe", driver.Get<TextBox>("txbOwnerGeneral").Text);

                driver.Get<ComboBox>("cboUnitNameGeneral").Text = "";
                // An empty name yields exactly one message, the "unitnamenotsuccess" text, and the
                // unit keeps its earlier name.
                driver.Click("btnChangeUnitName");
                Assert.Equal(new[] { driver.Text("unitnamenotsuccess") }, driver.Messages);
                Assert.Equal("Front desk", link.Unit.Name);
            }
        }

        [Fact]
        public void ApplyOutputSendsEveryOutputSetting()
        {
            using (var link = new UnitLink(10))
            {
                // Every output starts off, so each one the form sends is a change.
                link.Unit.SetConfig(52, 0);
                // The form connects only after byte 52 has been zeroed.
                using (var driver = SettingsKit.Connected(link))
                {
                    driver.Choose("cmbMain", driver.Text("serial"));
                    driver.Choose("cmbSecondary", driver.Text("usb"));
                    driver.Choose("cmbCallerId", driver.Text("printer"));
                    driver.Choose("cmbOutputFormat", "Sur-Gard");
                    driver.Type("txbAckDelay", '5');
                    // After '5', a following '0' is reported Handled and the text stays "5", so
                    // the box does not accept it.
                    Assert.True(driver.Type("txbAckDelay", '0').Handled);
                    Assert.Equal("5", driver.Get<TextBox>("txbAckDelay").Text);
                    driver.Check(true, "ckbAllEvents", "ckbCheckPrinter", "ckbSendYearSg", "ckbHeartbeat", "ckbCompressEnh", "ckbClearZero");
                    driver.Check(false, "ckbCheckLine", "ckbEnhancedMode", "ckb3x2instead4x1", "ckbSendDateTimeSG", "ckbSescoaSSvs4x2CS");
                    // A hex key replaces the tone's text and is not typed in after it.
                    Assert.True(driver.Type("Morph00", '0').Handled);
                    Assert.True(driver.Type("Morph01", 'b').Handled);
                    Assert.True(driver.Type("Morph01", 'g').Handled);
                    // 'b' is accepted as upper-case "B", while 'g' is not hex, is Handled and
                    // leaves the "B" in place.
                    Assert.Equal("B", driver.Get<TextBox>("Morph01").Text);
                    // Emptying Morph05 sends a space at position 5 of the first block, as the
                    // "0B234 6789ABCDEF" assert shows. Morph1f is the last char of the second
                    // block, so it ends in 7.
                    driver.Get<TextBox>("Morph05").Text = "";
                    driver.Get<TextBox>("Morph1f").Text = "7";
                    driver.Get<RadioButton>("rbSerialPrinter").Checked = true;
                    driver.Click("btnApplyOutput");

                    Assert.Empty(driver.Messages);
                    // 0x80 is already inside 0xC0, so the expected byte is 0xCB, which is 203.
                    Assert.Equal(0x80 | 0xC0 | 0x02 | 0x01 | 0x08, link.Unit.GetConfig(52));
                    // The expected byte is 0xC5, which is 197.
                    Assert.Equal(0x01 | 0x04 | 0x40 | 0x80, link.Unit.GetConfig(51));
                    Assert.Equal(1, link.Unit.GetConfig(50));
                    // Byte 17 holds the acknowledgement delay typed above.
                    Assert.Equal(5, link.Unit.GetConfig(17));
                    // Morph00 through Morph0f land at reply indexes 18-33, and Morph10 through
                    // Morph1f land at 34-49.
                    Assert.Equal("0B234 6789ABCDEF", link.Unit.Config(18, 16));
                    Assert.Equal("0123456789ABCDE7", link.Unit.Config(34, 16));
                    Assert.Equal('S', link.Unit.PrinterPort);

                    driver.Click("btnRefresh");
                    Assert.Equal(driver.Text("serial"), driver.Get<ComboBox>("cmbMain").Text);
                    Assert.Equal(driver.Text("usb"), driver.Get<ComboBox>("cmbSecondary").Text);
                    Assert.Equal(driver.Text("printer"), driver.Get<ComboBox>("cmbCallerId").Text);
                    Assert.Equal("Sur-Gard", driver.Get<ComboBox>("cmbOutputFormat").Text);
                    Assert.Equal("5", driver.Get<TextBox>("txbAckDelay").Text);
                    Assert.Equal("B", driver.Get<TextBox>("Morph01").Text);
                    Assert.True(driver.Get<CheckBox>("ckbClearZero").Checked);
                    Assert.True(driver.Get<RadioButton>("rbSerialPrinter").Checked);

                    // A digit that is not 0-9, such as an Arabic-Indic one, is sent as an empty box is: 1.
                    driver.Type("txbAckDelay", '\u0663');
                    driver.Click("btnApplyOutput");
                    Assert.Equal(1, link.Unit.GetConfig(17));
                    // The box itself is rewritten to the value that was sent.
                    Assert.Equal("1", driver.Get<TextBox>("txbAckDelay").Text);
                    Assert.Empty(driver.Messages);
                }
            }
        }

        [Fact]
        public void ApplyDisplaySendsTheDisplayAndNothingWhileASelectionIsEmpty()
        {
            using (var link = new UnitLink(10))
            using (var driver = SettingsKit.Connected(link))
            {
                driver.Get<ComboBox>("cmbIdleMode").SelectedIndex = 2;
                driver.Choose("cmbDisplayLanguage", "Spanish");
                driver.Get<ComboBox>("cmbTimeAndDateFormat").SelectedIndex = 4;
                driver.Check(true, "ckbLine1Led", "ckbPcLed");
                driver.Check(false, "ckbLine2Led", "ckbPowerLed");
                driver.Click("btnApplyDisplay");
                Assert.Empty(driver.Messages);
                // The expected bytes are idle index 2, Spanish as language 3, format index 4, and
                // LED byte 5 from the boxes ticked and cleared above.
                Assert.Equal(new byte[] { 2, 3, 4, 5 }, new[] { link.Unit.Idle, link.Unit.Language, link.Unit.TimeFormat, link.Unit.Leds });

                driver.Click("btnRefresh");
                Assert.Equal(2, driver.Get<ComboBox>("cmbIdleMode").SelectedIndex);
                Assert.Equal("Spanish", driver.Get<ComboBox>("cmbDisplayLanguage").Text);
                Assert.Equal(4, driver.Get<ComboBox>("cmbTimeAndDateFormat").SelectedIndex);
                Assert.False(driver.Get<CheckBox>("ckbLine2Led").Checked);
                Assert.True(driver.Get<CheckBox>("ckbPcLed").Checked);

                // With the format selection cleared, the changed idle mode must not go out either.
                driver.Get<ComboBox>("cmbTimeAndDateFormat").SelectedIndex = -1;
                driver.Get<ComboBox>("cmbIdleMode").SelectedIndex = 0;
                int frames = link.Unit.Frames.Count;
                driver.Click("btnApplyDisplay");
                // An unchanged frame count means apply sent nothing at all, not merely skipped the
                // empty field.
                Assert.Equal(frames, link.Unit.Frames.Count);
                Assert.Equal(2, link.Unit.Idle);
            }
        }

        [Fact]
        public void TheBuzzerBoxTurnsTheBuzzerOnAndOff()
        {
            using (var link = new UnitLink(10))
            using (var driver = SettingsKit.Connected(link))
            {
                // The box acts on its own change with no apply button, and the driver is pumped
                // before each check of the unit.
                driver.Check(true, "ckbActivateBuzzer");
                driver.Pump();
                Assert.True(link.Unit.Buzzer);
                driver.Check(false, "ckbActivateBuzzer");
                driver.Pump();
                Assert.False(link.Unit.Buzzer);
            }
        }

        [Fact]
        public void AChangedControlMarksItsTabUntilASuccessfulApply()
        {
            using (var link = new UnitLink(10))
            using (var driver = SettingsKit.Connected(link))
            {
                TabPage general = driver.Get<TabPage>("tabPGeneral"), receiver = driver.Get<TabPage>("tabPReceiver"), output = driver.Get<TabPage>("tabPOutput");
                TextBox owner = driver.Get<TextBox>("txbOwnerGeneral");
                string before = owner.Text;
                owner.Text = "Someone else";
                // Changing a control appends "*" to its tab's caption and turns the control
                // LightSalmon.
                Assert.EndsWith("*", general.Text);
                Assert.Equal(Color.LightSalmon, owner.BackColor);
                // Putting the earlier text back clears both marks, so the form compares against
                // the loaded value rather than only noting that an edit happened.
                owner.Text = before;
                Assert.DoesNotContain("*", general.Text);
                Assert.Equal(Color.White, owner.BackColor);

                NumericUpDown rings = driver.Get<NumericUpDown>("nudNumberRingL1");
                rings.Value = 4;
                Assert.EndsWith("*", receiver.Text);
                Assert.Equal(Color.LightSalmon, rings.BackColor);
                // A successful apply writes the ring count to config byte 84 and clears the tab's
                // mark and the control's colour.
                driver.Click("btnApplyLine1");
                Assert.Equal(4, link.Unit.GetConfig(84));
                Assert.DoesNotContain("*", receiver.Text);
                Assert.Equal(Color.White, rings.BackColor);

                driver.Get<RadioButton>("rbSerialPrinter").Checked = true;
                Assert.EndsWith("*", output.Text);
                driver.Click("btnApplyOutput");
                Assert.Equal('S', link.Unit.PrinterPort);
                Assert.DoesNotContain("*", output.Text);
                Assert.Empty(driver.Messages);
            }
        }

        [Fact]
        public void ClickingTheMainOrSecondaryListRebuildsItWithoutTheOtherListsChoice()
        {
            // No unit is connected; only the lists' own handlers are under test.
            using (var driver = new FormDriver())
            {
                // With the secondary list cleared, there is no choice to leave out of the main
                // list.
                driver.Get<ComboBox>("cmbSecondary").SelectedIndex = -1;
                driver.Get<ComboBox>("cmbSecondary").Text = "";
                driver.Raise("cmbMain", "OnClick", System.EventArgs.Empty);
                // Clicking twice still gives three items, so each click rebuilds the list rather
                // than adding to it.
                driver.Raise("cmbMain", "OnClick", System.EventArgs.Empty);
                Assert.Equal(new object[] { driver.Text("serial"), driver.Text("usb"), driver.Text("none") }, driver.Get<ComboBox>("cmbMain").Items.Cast<object>());

                driver.Choose("cmbMain", driver.Text("usb"));
                // The caret stands in the main list's text with nothing selected.
                driver.Get<ComboBox>("cmbMain").SelectionLength = 0;
                driver.Raise("cmbSecondary", "OnClick", System.EventArgs.Empty);
                // USB, the main list's choice, is left out, and the remaining items come in the
                // order none, serial.
                Assert.Equal(new object[] { driver.Text("none"), driver.Text("serial") }, driver.Get<ComboBox>("cmbSecondary").Items.Cast<object>());
            }
        }
    }
}
