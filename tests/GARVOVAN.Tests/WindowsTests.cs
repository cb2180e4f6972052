/*
 * Drives the WinForms windows of the main program the way a user would, with menu and button
 * clicks, and checks both the visible results and the files written under the temp and Data
 * folders. Each test opens the main window through MainWindowTests.Start and closes it at the end.
 * Modal dialogs go through the Dialogs helpers, which take a handler plus the click that opens the
 * dialog. Tests that change globals such as I2CMode, I2CFrequency or I2CQuickMode set them back
 * afterwards, so later tests start from the same state.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARVOVAN;
using GARVOVAN.My;
using Xunit;

namespace GARVOVAN.Tests
{
    public class WindowsTests
    {
        [Fact]
        public void TileHeaderIsSavedInTheSimulationFileAndComesBackOnReopening()
        {
            // Removes any earlier TileOff file, so the header check at the end only passes if this
            // run wrote it.
            File.Delete(Mfunction.currentpath + "/temp/TileOff_GV1201.xml");
            Frmmain main = MainWindowTests.Start();
            main.MnuTileOff.PerformClick();
            Assert.False(main.Visible);
            FrmTileoff tileoff = Application.OpenForms.OfType<FrmTileoff>().Single();
            // Column 2 of row 0 is the header cell; a value typed there becomes the prefix of that
            // row's node names.
            tileoff.DGdata.CurrentCell = tileoff.DGdata[2, 0];
            tileoff.DGdata.BeginEdit(true);
            ((TextBox)tileoff.DGdata.EditingControl).Text = "XL1.1A";
            tileoff.DGdata.EndEdit();
            string sp = Path.Combine(Mfunction.currentpath, "temp", "GV1201.sp");
            // Writes the netlist to GV1201.sp; the asserts below show "XL1.1A" joined to
            // ".X0.X0.FG" and ".X0.X7.FG".
            tileoff.save(sp);
            string netlist = File.ReadAllText(sp);
            Assert.Contains("R10XL100 XL1.1A.X0.X0.FG X1.GD 1X     $*EN=1", netlist);
            Assert.Contains("XL1.1A.X0.X7.FG X1.VD 1X     $*ID1 (Read only)", netlist);
            // Column 6 is expected to hold row 0's net text with the header already applied.
            Assert.Equal("XL1.1A.X0.X0.FG X1.GD 1X", tileoff.DGdata[6, 0].Value);
            // Leaving through the Exit menu must show the main window again and save the header
            // into TileOff_GV1201.xml.
            tileoff.ExitToolStripMenuItem.PerformClick();
            Assert.True(main.Visible);
            Assert.Contains("<Header>XL1.1A</Header>", File.ReadAllText(Mfunction.currentpath + "/temp/TileOff_GV1201.xml"));

            // Opening the form again must read the saved file back, so the header cell is filled
            // without typing.
            main.MnuTileOff.PerformClick();
            tileoff = Application.OpenForms.OfType<FrmTileoff>().Single();
            Assert.Equal("XL1.1A", tileoff.DGdata[2, 0].Value);
            tileoff.ExitToolStripMenuItem.PerformClick();
            main.Close();
        }

        [Fact]
        public void StoredI2CChoicesAndRegistersComeBackWithTheDieAndTheLockedDialogShowsThem()
        {
            string file = Mfunction.currentpath + "/temp/ProductStorage_GV1201.xml";
            // The single stored register holds the value 5A, and I2CFrequency 0 is also stored.
            File.WriteAllText(file, "<ProductStorage><DieName>GV1201</DieName><I2CQuickMode>False</I2CQuickMode><I2CFrequency>0</I2CFrequency>" +
                "<registers><Register><address>10</address><value>5A</value></Register></registers></ProductStorage>");
            Frmmain main = MainWindowTests.Start();
            main.MnuProductStore.PerformClick();
            FrmProductStore store = Application.OpenForms.OfType<FrmProductStore>().Single();
            Assert.Equal(1, store.DGcoding.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            // Hex 5A is shown in binary: 5 is 0101 and A is 1010, which gives "01011010".
            Assert.Equal("01011010", store.DGcoding[1, 0].Value);
            store.Close();
            string shown = "";
            Dialogs.Handle<FrmI2CSetting>(dialog =>
            {
                shown = dialog.cbxI2CClockMode.Enabled + " " + dialog.cbxUSBSpeedMode.Enabled + " " + dialog.cbxI2CClockMode.Text + " " + dialog.cbxUSBSpeedMode.SelectedIndex;
                dialog.Close();
            }, () => main.tsbtnCipsConfig.PerformClick());
            // Both combo boxes must be disabled, and the stored frequency 0 must show as "100 Khz"
            // and set the FT232 clock to 100.
            Assert.Equal("False False 100 Khz 0", shown);
            Assert.Equal(100, Mfunction.FT232DEVICE.ClockKhz);
            main.Close();
            File.Delete(file);
            // Puts back the I2C globals that loading the stored file changed, so they do not carry
            // into other tests.
            Mfunction.I2CFrequency = Mfunction.I2CClock._400Khz;
            Mfunction.I2CQuickMode = true;
        }

        [Fact]
        public void AFixedAddressThatTheNextDieLacksReturnsToAutoScan()
        {
            string data = Path.Combine(Mfunction.currentpath, "Data");
            // Builds die GV1202 from GV1201 by renaming it and cutting its address list from
            // "25,26" to "25" only.
            File.WriteAllText(Path.Combine(data, "GV1202.die"), File.ReadAllText(Path.Combine(data, "GV1201.die")).Replace("<name>GV1201</name>", "<name>GV1202</name>").Replace("<Address>25,26</Address>", "<Address>25</Address>"));
            try
            {
                Frmmain main = MainWindowTests.Start();
                Usbs.Usb.VDD = 3.3;
                Dialogs.Handle<FrmI2CSetting>(dialog => { dialog.cbxI2CMode.SelectedIndex = 2; dialog.Close(); }, () => main.tsbtnCipsConfig.PerformClick());
                // Mode index 2 is chosen before switching to the die that has the single address.
                Assert.Equal(2, Mfunction.I2CMode);
                main.LstDie.SelectedItem = "GV1202";
                main.ToolStripButton2.PerformClick();
                // After the switch the scan must use 0x25, the one address left, and the dialog
                // must show index 0 again.
                Assert.Equal(0x25, Usbs.Usb.ScanAddress);
                int shown = -1;
                Dialogs.Handle<FrmI2CSetting>(dialog => { shown = dialog.cbxI2CMode.SelectedIndex; dialog.Close(); }, () => main.tsbtnCipsConfig.PerformClick());
                Assert.Equal(0, shown);
                main.Close();
            }
            finally
            {
                // Always removes the generated die file and resets I2CMode, even when an assert
                // fails.
                File.Delete(Path.Combine(data, "GV1202.die"));
                Mfunction.I2CMode = 0;
            }
        }

        [Fact]
        public void TileOffAndFlashTestClosedByTheirCloseBoxBringTheMainWindowBack()
        {
            Frmmain main = MainWindowTests.Start();
            main.MnuTileOff.PerformClick();
            Assert.False(main.Visible);
            // Closes through the close box rather than the Exit menu, so this path must also show
            // the main window again.
            Application.OpenForms.OfType<FrmTileoff>().Single().Close();
            Assert.True(main.Visible);
            main.MnuFlashTest.PerformClick();
            Assert.False(main.Visible);
            Application.OpenForms.OfType<FrmFlashTest>().Single().Close();
            Assert.True(main.Visible);
            main.Close();
        }

        [Fact]
        public void WrongTechnicalPasswordKeepsTheI2CSettingsLocked()
        {
            using (var login = new FrmLogin())
            {
                login.Show();
                login.txtPassword.Text = "guess";
                // The password check is expected to show exactly one message, which is answered
                // with OK.
                var shown = Dialogs.Answer(DialogResult.OK, () => login.btnOk.PerformClick());
                Assert.Equal("Incorrect Password, Access is Dennied.", shown.Single());
            }
            Assert.False(Globals.glb_stt_unlock);
        }

        [Fact]
        public void SequenceGraphPopsOutIntoItsWindowAndBack()
        {
            Frmmain main = MainWindowTests.Start();
            // Confirms the settings dialog with Yes, so that the sequence graph exists before it
            // is popped out.
            Dialogs.Handle<FrmDfSetting>(dialog => Dialogs.Answer(DialogResult.Yes, () => dialog.btn_OK.PerformClick()), () => main.Tsupdategraph.PerformClick());
            // PopOut works as a toggle: the first call moves the graph control into frmPlotGraph,
            // and the second call puts it back into the main window.
            SequenceGraphView.GetInstance().PopOut();
            Assert.Same(frmPlotGraph.GetInstance(), SequenceGraphView.GetInstance().GetControl().Parent);
            Assert.True(frmPlotGraph.GetInstance().Visible);
            SequenceGraphView.GetInstance().PopOut();
            Assert.Same(main, SequenceGraphView.GetInstance().GetControl().Parent);
            main.Close();
        }
    }
}
