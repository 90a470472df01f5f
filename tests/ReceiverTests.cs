/*
 * Checks the two receiver-line tabs: what Apply sends to the unit's config bytes, how Refresh
 * reads them back, loading defaults, copying one line's settings into the other, filling the
 * handshake lists and the key filter of the line number boxes. Each line has eight handshake slots
 * picked from StaticVariables.HANDSHAKE, whose first entry is the empty choice. The apply tests
 * set every box of a line, apply, read the bytes on the unit, then refresh and read the boxes
 * again, so one test covers both directions.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuasaVio.Tests
{
    public class ReceiverSettingsTests
    {
        /// <summary>
        /// The first handshake entry stands for an empty slot.
        /// </summary>
        private static string None => StaticVariables.HANDSHAKE[0];

        // Chooses the eight handshake slots of a line, as the user picks them.
        private static void Handshakes(FormDriver driver, string line, params string[] names)
        {
            // Eight names must always be given; with fewer, names[i] throws.
            for (int i = 0; i < 8; i++)
            {
                driver.Choose("cmbHandshakeSequence" + (i + 1) + line, names[i]);
            }
        }

        [Fact]
        public void ApplyLine1SendsTheLineWithTtnewFirstAndTheHandshakesPacked()
        {
            using (var link = new UnitLink(11))
            using (var driver = SettingsKit.Connected(link))
            {
                driver.Check(false, "ckbSiaL1", "ckbPulseL1", "ckbBfskL1", "ckbVfskL1", "ckbRobofonL1", "ckbAutoHAndshakL1");
                driver.Check(true, "ckbDTMFL1", "ckbTelimL1", "ckbTtnewL1", "ckbCfskL1", "ckbM3L1", "ckbWaitAfterOffHookL1");
                Handshakes(driver, "L1", "TTNEW", None, "DTMF", None, "M3", None, None, None);
                driver.Choose("cmbListenincodel1", "7");
                driver.Get<NumericUpDown>("nudListeninTimeoutL1").Value = 77;
                driver.Get<NumericUpDown>("nudNumberRingL1").Value = 3;
                driver.Get<TextBox>("txbLinenumberl1").Text = "0A5";
                driver.Get<TextBox>("txbReceiverId1").Text = "123";
                driver.Click("btnApplyLine1");

                Assert.Empty(driver.Messages);
                Assert.Equal(0x40 | 0x10 | 0x08 | 0x04, link.Unit.GetConfig(62));
                Assert.Equal(0x01 | 0x04, link.Unit.GetConfig(63));
                // The eight slot bytes from 66 hold the chosen handshakes with the empty slots
                // dropped: three codes packed to the front, then zeros.
                Assert.Equal("\u0008\u0005\u0009\0\0\0\0\0", link.Unit.Config(66, 8));
                // The listen-in code is stored as its character.
                Assert.Equal('7', (char)link.Unit.GetConfig(82));
                Assert.Equal(77, link.Unit.GetConfig(86));
                Assert.Equal(3, link.Unit.GetConfig(84));
                Assert.Equal("0A5", link.Unit.Config(11, 3));
                Assert.Equal("123", link.Unit.Config(8, 3));
                Assert.Equal(0xE0, link.Unit.GetConfig(64));

                driver.Click("btnRefresh");
                Assert.True(driver.Get<CheckBox>("ckbTtnewL1").Checked);
                Assert.False(driver.Get<CheckBox>("ckbSiaL1").Checked);
                Assert.True(driver.Get<CheckBox>("ckbWaitAfterOffHookL1").Checked);
                // After Refresh the three chosen handshakes fill slots 1 to 3 and slot 4 is empty,
                // packed as they were sent.
                Assert.Equal(new[] { "TTNEW", "DTMF", "M3", None }, new[] { 1, 2, 3, 4 }.Select(i => driver.Get<ComboBox>("cmbHandshakeSequence" + i + "L1").Text));
                Assert.Equal("7", driver.Get<ComboBox>("cmbListenincodel1").Text);
                Assert.Equal(77, driver.Get<NumericUpDown>("nudListeninTimeoutL1").Value);
                Assert.Equal("0A5", driver.Get<TextBox>("txbLinenumberl1").Text);
                Assert.Equal("123", driver.Get<TextBox>("txbReceiverId1").Text);
            }
        }

        [Fact]
        public void ApplyLine2SendsTheLineWithTheHandshakesPacked()
        {
            using (var link = new UnitLink(11))
            using (var driver = SettingsKit.Connected(link))
            {
                driver.Check(true, "ckbSiaL2", "ckbPulseL2", "ckbBfskL2", "ckbVfskL2", "ckbRobofonL2", "ckbAutoHanshakeL2");
                driver.Check(false, "ckbDtmfL2", "ckbTelimL2", "ckbTtnewL2", "ckbCfskL2", "ckbM3L2", "ckbWaitAfterOffHookL2");
                Handshakes(driver, "L2", None, "2300 Hz", None, "SIA FSK", None, None, None, None);
                driver.Choose("cmbListenincodel2", "3");
                driver.Get<NumericUpDown>("nudListenInTimeOutL2").Value = 45;
                driver.Get<NumericUpDown>("nudNumberOfRingsL2").Value = 5;
                driver.Get<TextBox>("txbLinenumberl2").Text = "B12";
                driver.Get<TextBox>("txbReceiverId2").Text = "456";
                driver.Click("btnApplyLine2");

                Assert.Empty(driver.Messages);
                Assert.Equal(0x80 | 0x20 | 0x02 | 0x01, link.Unit.GetConfig(64));
                Assert.Equal(0x08 | 0x02, link.Unit.GetConfig(65));
                // The two chosen handshakes are packed to the front.
                Assert.Equal("\u0002\u0004\0\0\0\0\0\0", link.Unit.Config(74, 8));
                Assert.Equal('3', (char)link.Unit.GetConfig(83));
                Assert.Equal(45, link.Unit.GetConfig(87));
                Assert.Equal(5, link.Unit.GetConfig(85));
                Assert.Equal("B12", link.Unit.Config(14, 3));
                Assert.Equal("456", link.Unit.Config(8, 3));
                Assert.Equal(0xE0, link.Unit.GetConfig(62));

                driver.Click("btnRefresh");
                Assert.True(driver.Get<CheckBox>("ckbRobofonL2").Checked);
                Assert.False(driver.Get<CheckBox>("ckbDtmfL2").Checked);
                Assert.Equal(new[] { "2300 Hz", "SIA FSK", None }, new[] { 1, 2, 3 }.Select(i => driver.Get<ComboBox>("cmbHandshakeSequence" + i + "L2").Text));
                Assert.Equal(45, driver.Get<NumericUpDown>("nudListenInTimeOutL2").Value);
                Assert.Equal(5, driver.Get<NumericUpDown>("nudNumberOfRingsL2").Value);
                Assert.Equal("B12", driver.Get<TextBox>("txbLinenumberl2").Text);
            }
        }

        [Fact]
        public void DefaultsAreLoadedAndLinesCopiedIntoEachOther()
        {
            using (var link = new UnitLink(11))
            using (var driver = SettingsKit.Connected(link))
            {
                foreach (string line in new[] { "L1", "L2" })
                {
                    // line[1] is the digit in "L1" or "L2", used to build the names of the line
                    // number boxes.
                    driver.Get<TextBox>("txbLinenumberl" + line[1]).Text = "777";
                    driver.Check(false, "ckbSia" + line);
                    driver.Check(true, "ckbVfsk" + line);
                    Handshakes(driver, line, "M3", "DTMF", None, None, "DTMF", None, None, None);
                }
                driver.Get<NumericUpDown>("nudListeninTimeoutL1").Value = 20;
                driver.Get<NumericUpDown>("nudNumberOfRingsL2").Value = 4;
                driver.Click("btnLoaddefaultparametersL1");
                driver.Click("btnloaddefaultparametersl2");
                foreach (string line in new[] { "L1", "L2" })
                {
                    // Defaults give line numbers "001" and "002", SIA on and VFSK off, slots 1 to
                    // 4 filled with handshake entries 1 to 4, and slot 5 empty.
                    Assert.Equal("00" + line[1], driver.Get<TextBox>("txbLinenumberl" + line[1]).Text);
                    Assert.True(driver.Get<CheckBox>("ckbSia" + line).Checked);
                    Assert.False(driver.Get<CheckBox>("ckbVfsk" + line).Checked);
                    Assert.Equal(new[] { 1, 2, 3, 4, 0 }.Select(i => StaticVariables.HANDSHAKE[i]), new[] { 1, 2, 3, 4, 5 }.Select(i => driver.Get<ComboBox>("cmbHandshakeSequence" + i + line).Text));
                }
                Assert.Equal(180, driver.Get<NumericUpDown>("nudListeninTimeoutL1").Value);
                Assert.Equal(1, driver.Get<NumericUpDown>("nudNumberOfRingsL2").Value);

                driver.Get<TextBox>("txbReceiverId1").Text = "321";
                driver.Get<NumericUpDown>("nudNumberRingL1").Value = 2;
                driver.Check(true, "ckbTtnewL1", "ckbM3L1");
                driver.Choose("cmbHandshakeSequence1L1", "TTNEW");
                driver.Choose("cmbHandshakeSequence3L1", "DTMF");
                driver.Click("btnCopyfromline2");
                Assert.Equal("321", driver.Get<TextBox>("txbReceiverId2").Text);
                Assert.Equal(2, driver.Get<NumericUpDown>("nudNumberOfRingsL2").Value);
                Assert.True(driver.Get<CheckBox>("ckbM3L2").Checked);
                Assert.True(driver.Get<CheckBox>("ckbTtnewL2").Checked);
                Assert.Equal("TTNEW", driver.Get<ComboBox>("cmbHandshakeSequence1L2").Text);
                Assert.Equal("DTMF", driver.Get<ComboBox>("cmbHandshakeSequence3L2").Text);

                driver.Get<NumericUpDown>("nudNumberOfRingsL2").Value = 5;
                driver.Check(false, "ckbPulseL2");
                driver.Click("btnCopyfromline1");
                Assert.Equal(5, driver.Get<NumericUpDown>("nudNumberRingL1").Value);
                Assert.False(driver.Get<CheckBox>("ckbPulseL1").Checked);
            }
        }

        [Fact]
        public void AClickFillsTheHandshakeListsWithTtnewOnlyInTheFirstSlotOfATtnewLine()
        {
            using (var driver = new FormDriver())
            {
                driver.Check(true, "ckbTtnewL1");
                foreach (string combo in new[] { "cmbHandshakeSequence1L1", "cmbHandshakeSequence4L1", "cmbHandshakeSequence1L2", "cmbHandshakeSequence8L2" })
                {
                    // The lists are emptied first, so the assertions see only what the click
                    // handlers put in.
                    driver.Get<ComboBox>(combo).Items.Clear();
                }
                // The first slot is filled on a click and the others on a mouse click; both
                // handlers are raised directly.
                driver.Raise("cmbHandshakeSequence1L1", "OnClick", System.EventArgs.Empty);
                var mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                foreach (string combo in new[] { "cmbHandshakeSequence4L1", "cmbHandshakeSequence1L2", "cmbHandshakeSequence8L2" })
                {
                    driver.Raise(combo, "OnMouseClick", mouse);
                }
                // The plain list holds the handshake entries in the order 0, 1, 3, 4, 5, 2, 6, 7,
                // 9.
                string[] plain = new[] { 0, 1, 3, 4, 5, 2, 6, 7, 9 }.Select(i => StaticVariables.HANDSHAKE[i]).ToArray();
                Assert.Equal(new[] { "TTNEW" }.Concat(plain), driver.Get<ComboBox>("cmbHandshakeSequence1L1").Items.Cast<string>());
                Assert.Equal(plain, driver.Get<ComboBox>("cmbHandshakeSequence4L1").Items.Cast<string>());
                Assert.Equal(plain, driver.Get<ComboBox>("cmbHandshakeSequence1L2").Items.Cast<string>());
                Assert.Equal(plain, driver.Get<ComboBox>("cmbHandshakeSequence8L2").Items.Cast<string>());
            }
        }

        [Fact]
        public void TheLineNumberKeysAreFilteredInTheirOwnBoxOnly()
        {
            using (var driver = new FormDriver())
            {
                // Morph11 is watched to show that typing into the line number boxes leaves other
                // boxes alone.
                TextBox tone = driver.Get<TextBox>("Morph11");
                tone.Text = "5";
                foreach (string box in new[] { "txbLinenumberl1", "txbLinenumberl2" })
                {
                    KeyPressEventArgs letter = driver.Type(box, 'c'), digit = driver.Type(box, '8'), other = driver.Type(box, 'x');
                    // A lower-case letter is accepted and turned to upper case, a digit is
                    // accepted, and 'x' is marked handled so it is dropped.
                    Assert.Equal('C', letter.KeyChar);
                    Assert.False(letter.Handled);
                    Assert.False(digit.Handled);
                    Assert.True(other.Handled);
                    Assert.Equal("5", tone.Text);
                }
            }
        }
    }
}
