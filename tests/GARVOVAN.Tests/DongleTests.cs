/*
 * Checks the DongleII driver against the simulated device in Mfunction.USBDEVICE: I2C transfers,
 * the flash and erase switches, ID lines and their directions, chip detection, timed pin drives,
 * and the dongle window with its port panels. ResetDongle builds a new simulated device and a new
 * driver in Usbs.Usb, resets the driver and turns VDD on. Other test classes call it to start from
 * that same state. Assertions compare the driver's port registers with what the simulated device
 * reads back.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GARVOVAN;
using Xunit;

namespace GARVOVAN.Tests
{
    public class DongleTests
    {
        /// <summary>The dongle as the program finds it: reset, with VDD on for the chip.</summary>
        internal static DongleII ResetDongle()
        {
            // Both static slots are replaced, so nothing left over from an earlier test reaches
            // the next one.
            Mfunction.USBDEVICE = new USBDevice();
            Usbs.Usb = new DongleII();
            Usbs.Usb.Reset();
            // VDD at 3.3 powers the chip; with VDD at 0, writes fail, as the next test shows.
            Usbs.Usb.VDD = 3.3;
            return Usbs.Usb;
        }

        [Fact]
        public void RegisterWrittenOnTheExternalBusReadsBack()
        {
            DongleII usb = ResetDongle();
            Assert.True(usb.i2cWrite(0x25, 0x10, 0x5A));
            Assert.Equal(0x5A, usb.i2cRead(0x25, 0x10));
            // A write with mark 0x0F changes only the low four bits: 0x5A keeps 0x50 and takes
            // 0x03, giving 0x53.
            usb.i2cWriteMark(0x10, 0x03, 0x0F);
            Assert.Equal(0x53, usb.i2cRead(0x10));

            usb.VDD = 0;
            // A write fails with VDD off and also on the internal I2C bus; neither attempt changes
            // the register, which still reads 0x53 afterwards.
            Assert.False(usb.i2cWrite(0x25, 0x10, 0x11));
            usb.VDD = 3.3;
            usb.ToInternal2C();
            Assert.False(usb.i2cWrite(0x25, 0x10, 0x11));
            usb.ToExternalI2C();
            Assert.Equal(0x53, usb.i2cRead(0x25, 0x10));
        }

        [Fact]
        public void ClosingEraseOpensFlashAndTheReverse()
        {
            DongleII usb = ResetDongle();
            usb.SW_Flash = true;
            // Flash and erase exclude each other: closing erase opens flash and sets the low two
            // bits of IOB to 1, and closing flash sets them to 2.
            usb.SW_Erase = true;
            Assert.False(usb.SW_Flash);
            Assert.Equal(1, usb.IOB & 3);
            usb.SW_Flash = true;
            Assert.False(usb.SW_Erase);
            Assert.Equal(2, usb.IOB & 3);
            // IOB is mirrored to port 2 of the simulated device.
            Assert.Equal(usb.IOB, Mfunction.USBDEVICE.ReadPort(2));
        }

        [Fact]
        public void IdLinesAndTheirDirectionsReachPortsOneAndFour()
        {
            DongleII usb = ResetDongle();
            usb.set_ID(2, true);
            usb.set_ID(5, true);
            // ID 2 is bit 3 of port A (0x08) and ID 5 is bit 7 of port D (0x80).
            Assert.Equal(0x08, usb.IOA);
            Assert.Equal(0x80, usb.IOD);
            Assert.Equal(1, usb.ReadID(5));
            // ID 4 is bit 6 of port D; making it an input leaves PDCFG at 0xBF, with bit 6 clear.
            usb.set_IDConfig(4, false);
            Assert.False(usb.get_IDConfig(4));
            Assert.Equal(0xBF, usb.PDCFG);
            // As an input, ID 4 reads the level that the simulated device gives on port 4, bit 6.
            Mfunction.USBDEVICE.InputLevels[4] |= 0x40;
            Assert.Equal(1, usb.ReadID(4));
            usb.set_ID(5, false);
            Assert.Equal(0, usb.ReadID(5));
            Assert.Equal(2, usb.Version);
        }

        [Fact]
        public void DetectI2CFindsTheChipAtTheDieAddressOnly()
        {
            ModelTests.LoadSample();
            DongleII usb = ResetDongle();
            // The I2C mode picks the address searched: mode 0 finds the chip at 0x25, and mode 2
            // finds it at 0x26.
            Mfunction.I2CMode = 0;
            Assert.True(usb.DetectI2C());
            Assert.Equal(0x25, usb.ScanAddress);
            Mfunction.I2CMode = 2;
            Assert.True(usb.DetectI2C());
            Assert.Equal(0x26, usb.ScanAddress);
            // With the chip only at 0x30, neither mode finds it, so no address outside those is
            // accepted.
            Mfunction.USBDEVICE.ChipAddresses = new System.Collections.Generic.List<byte> { 0x30 };
            Assert.False(usb.DetectI2C());
            Mfunction.I2CMode = 0;
            Assert.False(usb.DetectI2C());
        }

        [Fact]
        public void TimedPinDrivesReleaseAfterwards()
        {
            DongleII usb = ResetDongle();
            // Without a time, the FE pin stays at 8 V; with a time of 5, the call drives the pin
            // and then releases it, leaving the erase switch open and 0 V. The same holds for the
            // TM pin and an ID line.
            usb.SetEpin(8);
            Assert.Equal(8.0, Mfunction.USBDEVICE.FEPinVolts);
            usb.SetEpin(8, 5);
            Assert.False(usb.SW_Erase);
            Assert.Equal(0.0, Mfunction.USBDEVICE.FEPinVolts);
            usb.SetTMpin(-7, 5);
            Assert.False(usb.SW_TestMode);
            Assert.Equal(0.0, Mfunction.USBDEVICE.TMPinVolts);
            usb.SetID(1, true, 5);
            Assert.False(usb.get_ID(1));
        }

        [Fact]
        public void DongleWindowDrivesPinsTogglesIdLinesAndSwitches()
        {
            DongleII usb = ResetDongle();
            using (var form = new Frmdongle())
            {
                form.Show();
                form.cbxPin.SelectedIndex = 1;
                form.txtVoltage.Text = "-8";
                form.txtTime.Text = "";
                // Pin choice 1 with -8 V and an empty time closes the test mode switch and leaves
                // the TM pin held at -8 V.
                form.btnSet.PerformClick();
                Assert.True(usb.SW_TestMode);
                Assert.Equal(-8.0, Mfunction.USBDEVICE.TMPinVolts);

                form.Id.Cbx0.SelectedIndex = 1;
                // Setting ID 0 from its row reaches port 1, bit 0.
                form.Id.Btn0.PerformClick();
                Assert.True(usb.get_ID(0));
                Assert.Equal(1, Mfunction.USBDEVICE.ReadPort(1) & 1);

                bool erase = usb.SW_Erase;
                // A left click at (150, 190) on the form toggles the erase switch; the protected
                // OnMouseClick is called through reflection.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 150, 190, 0) });
                Assert.NotEqual(erase, usb.SW_Erase);

                // After the boost goes up and down and VDD drops to 0, the window sets the ID 6
                // and ID 7 choices back to index 0.
                usb.Vboost = 8;
                usb.Vboost = 0;
                usb.VDD = 0;
                Assert.Equal(0, form.Id.Cbx6.SelectedIndex);
                Assert.Equal(0, form.Id.Cbx7.SelectedIndex);
                form.Close();
                // Closing the window removes its handler from the driver's voltage event, leaving
                // the backing field null.
                Assert.Null(typeof(DongleII).GetField("Voltage_ChangeEvent", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(usb));
            }
        }

        [Fact]
        public void PortPanelShowsThePortAndChangesOnlyTheChosenBit()
        {
            DongleII usb = ResetDongle();
            usb.PACFG = 0xD7;
            usb.IOA = 0x44;
            using (var form = new Frmdongle())
            {
                form.Show();
                Port port = form.PortA;
                // Showing the window reads port A and its config into the panel without changing
                // either.
                Assert.Equal(0xD7, usb.PACFG);
                Assert.Equal(0x44, Mfunction.USBDEVICE.ReadPort(1));
                Assert.Equal(0x44, port.Value);
                Assert.Equal(0xD7, port.Config);
                // With ID 0 set, IOA is 0x45; Btn7 changes bit 7 only, giving 0xC5.
                usb.set_ID(0, true);
                port.Btn7.PerformClick();
                Assert.Equal(0xC5, usb.IOA);
                // Choice 0 for bit 6 clears that bit in the config: 0xD7 becomes 0x97.
                port.Cbx6.SelectedIndex = 0;
                Assert.Equal(0x97, usb.PACFG);
                // A mark of 0x7F leaves bit 7 out, so its button is disabled.
                port.Mark = 0x7F;
                Assert.False(port.Btn7.Enabled);
                form.Close();
            }
        }
    }
}
