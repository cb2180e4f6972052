/*
 * Builds the flash and erase processes of the sample die through the process window and the step
 * editor, as a user would. The processes are then run against the simulated dongle and chip, both
 * through FEGlobal and through the flash test and flash-erase windows. BuildProcesses is the
 * common start: it loads the die, resets the dongle and passes the data window's setup into
 * FEGlobal. It also fixes voltages, times and the load-ROM byte, and adds seven flash steps and
 * five erase steps by name. Process lists and settings live in static FEGlobal fields and the
 * windows come from MyProject.Forms, so some tests put a changed setting back or delete the file
 * it was saved to.
 */
using System.Linq;
using GARVOVAN;
using GARVOVAN.My;
using Xunit;

namespace GARVOVAN.Tests
{
    public class FlashEraseTests
    {
        /// <summary>Adds a step in the process window and chooses its type in the step editor, as a user does.</summary>
        private static void AddStep(FrmFlashProcess window, bool erase, string step)
        {
            (erase ? window.ToEraseProcessToolStripMenuItem : window.InsertToolStripMenuItem).PerformClick();
            // The menu click appends a row to the chosen panel, so the last control is the new
            // step.
            var panel = erase ? window.PanErase : window.PanFlash;
            var row = (ProcessItem)panel.Controls[panel.Controls.Count - 1];
            var edit = new FrmProcessEdit { FE = row };
            edit.Show();
            // SetType fills the type list of the editor bound to that row, and OK writes the
            // chosen step into the row.
            edit.SetType();
            edit.CbnType.SelectedIndex = FEGlobal.StepIndex(step);
            edit.BtOK.PerformClick();
        }

        /// <summary>The sample die, the dongle, the data from the data window and both processes built in the process window.</summary>
        internal static FrmFlashProcess BuildProcesses()
        {
            ModelTests.LoadSample();
            DongleTests.ResetDongle();
            var data = MyProject.Forms.FrmDatasetting;
            data.Show();
            data.setup();
            // OK in the data window hands the die's data to FEGlobal; after a reload without it,
            // the flash check asks for data, as the reload test shows.
            data.btnOK.PerformClick();
            FEGlobal.FlashVoltage = 8;
            FEGlobal.FlashTime = 2;
            FEGlobal.EraseVoltage = 10;
            FEGlobal.EraseTime = 2;
            // The load-ROM byte starts at 0xF0 here; a bad entry in the flash-erase window later
            // turns it into 0.
            FEGlobal.BTM_Loadrom = 0xF0;
            FEGlobal.GetI2c_Testmodevoltage = false;
            var window = MyProject.Forms.FrmFlashProcess;
            window.Show();
            // Seven flash steps, rows 0 to 6, in the order the flash runs them.
            foreach (string step in new[] { "Turn on VDD", "Get I2C", "To Flash Testmode", "Set Flash Voltage to FL pin", "To Load ROM", "To Check Flash", "To Zero Testmode" })
            {
                AddStep(window, false, step);
            }
            // Five erase steps, built the same way in the erase panel.
            foreach (string step in new[] { "To Flash Testmode", "Set Erase Voltage to SCL pin", "To Load ROM", "To Check Blank", "To Zero Testmode" })
            {
                AddStep(window, true, step);
            }
            return window;
        }

        [Fact]
        public void BuiltProcessesFlashTheDataIntoTheChipCheckItAndEraseIt()
        {
            FrmFlashProcess window = BuildProcesses();
            string err = "";
            // CheckFlashProcess returns its reason in err, which the assertion shows if it fails.
            Assert.True(FEGlobal.CheckFlashProcess(ref err), err);
            // Row 1 is Get I2C; its editor turns on the test-mode voltage and the TM-or-SDA option
            // before flashing.
            EditStep(window, 1, edit => { var getI2c = (GetI2cProcess)edit.PanContent.Controls[0]; getI2c.chbTestmodeVoltage.Checked = true; getI2c.chbTMorSDA.Checked = true; });
            FEGlobal.StrTemp = "";
            Assert.True(FEGlobal.Flash(), FEGlobal.StrTemp);
            // Flashing finds the chip at 0x25, writes A5 to flash address 0x11 and writes one
            // flash byte for each byte address.
            Assert.Equal(0x25, Usbs.Usb.ScanAddress);
            Assert.Equal(0xA5, Mfunction.USBDEVICE.ChipFlash[0x11]);
            Assert.Equal(FEGlobal.ByteAddress.Count, Mfunction.USBDEVICE.ChipFlash.Count);

            // Byte 1 is address 0x11; expecting 0x5A there makes To Check Flash fail and log that
            // it read A5 where 5A was expected.
            FEGlobal.ByteValue[1] = 0x5A;
            FEGlobal.StrTemp = "";
            Assert.False(FEGlobal.RunStep("To Check Flash"));
            Assert.Contains("11: read A5, expected 5A", FEGlobal.StrTemp);

            // Erasing empties the chip flash, so register 0x11 reads 0, and leaves the dongle back
            // on external I2C.
            Assert.True(FEGlobal.Erases(), FEGlobal.StrTemp);
            Assert.Empty(Mfunction.USBDEVICE.ChipFlash);
            Assert.Equal(0, Usbs.Usb.i2cRead(0x25, 0x11));
            Assert.True(Usbs.Usb.SW_ExternalI2C);
            window.Close();
        }

        [Fact]
        public void CheckRefusesAMissingProcess()
        {
            FrmFlashProcess window = BuildProcesses();
            string err = "";
            // An empty erase process makes the check fail with a message asking for both
            // processes.
            FEGlobal.Perase = new FEProcess();
            Assert.False(FEGlobal.CheckFlashProcess(ref err));
            Assert.Contains("build the Flash and the Erase process", err);
            window.Close();
        }

        [Fact]
        public void RowButtonsInsertMoveAndDeleteSteps()
        {
            FrmFlashProcess window = BuildProcesses();
            // Row i of the flash panel matches step i of Pflash.
            ProcessItem Row(int i) => (ProcessItem)window.PanFlash.Controls[i];
            // Insert on row 1 puts a None step before Get I2C, giving eight steps.
            Row(1).BtnInsert.PerformClick();
            Assert.Equal("None", FEGlobal.Pflash[1]);
            Assert.Equal("Get I2C", FEGlobal.Pflash[2]);
            Row(2).BtnUp.PerformClick();
            Assert.Equal("Get I2C", FEGlobal.Pflash[1]);
            // Up on the first row and Down on the last row (row 7) leave the order unchanged.
            Row(0).BtnUp.PerformClick();
            Assert.Equal("Turn on VDD", FEGlobal.Pflash[0]);
            Row(7).BtnDown.PerformClick();
            Assert.Equal("To Zero Testmode", FEGlobal.Pflash[7]);
            // Deleting row 2, now the None step, brings back seven steps, with To Flash Testmode
            // at row 2.
            Row(2).BtnDelete.PerformClick();
            Assert.Equal(7, FEGlobal.Pflash._Process.Count);
            Assert.Equal("To Flash Testmode", Row(2).lbname.Text);
            // Row controls write straight through to Pflash: unchecking disables step 2, and the
            // delay text becomes 15.
            Row(2).ChbEnable.Checked = false;
            Row(2).txtDelay.Text = "15";
            Assert.False(FEGlobal.Pflash.get_Enable(2));
            Assert.Equal(15, FEGlobal.Pflash.get_Delay(2));
            window.Close();
        }

        /// <summary>Clicks the step's name, as a user does, and works the step editor it opens.</summary>
        private static void EditStep(FrmFlashProcess window, int row, System.Action<FrmProcessEdit> act)
        {
            var name = ((ProcessItem)window.PanFlash.Controls[row]).lbname;
            // Clicking the step's name label opens the editor; OnClick is protected, so it is
            // invoked through reflection. Dialogs.Handle works the editor once it is visible and
            // presses OK.
            Dialogs.Handle<FrmProcessEdit>(edit => { act(edit); edit.BtOK.PerformClick(); },
                () => typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(name, new object[] { System.EventArgs.Empty }));
        }

        [Fact]
        public void StepEditorValuesAndProcessesSurviveSaveAndReload()
        {
            FrmFlashProcess window = BuildProcesses();
            // The pin connection text names the dongle's FE pin for FL.
            Assert.Contains("FL: dongle FE pin", window.LbPinconnection.Text);
            EditStep(window, 0, edit => { var vdd = (VDD)edit.PanContent.Controls[0]; vdd.txtVoltage.Text = "2.8"; vdd.txtDelay.Text = "25"; });
            EditStep(window, 1, edit => ((GetI2cProcess)edit.PanContent.Controls[0]).txtcycle.Text = "4");
            // Exit writes the processes and the step settings to FE_GV1201.xml in the temp folder.
            window.ExitToolStripMenuItem.PerformClick();
            string saved = System.IO.File.ReadAllText(Mfunction.currentpath + "/temp/FE_GV1201.xml");
            Assert.Contains("<VDD_Voltage>2.8</VDD_Voltage>", saved);
            Assert.Contains("<GetI2c_cycle>4</GetI2c_cycle>", saved);
            // The globals are set to other values, and loading the die again reads the saved ones
            // back from that file.
            FEGlobal.Pflash = new FEProcess();
            FEGlobal.VDD_Voltage = 3.3;
            FEGlobal.GetI2c_cycle = 1;
            ModelTests.LoadSample();
            Assert.Equal(7, FEGlobal.Pflash._Process.Count);
            Assert.Equal("Set Flash Voltage to FL pin", FEGlobal.Pflash[3]);
            Assert.Equal(25, FEGlobal.Pflash.get_Delay(0));
            Assert.Equal(5, FEGlobal.Perase._Process.Count);
            Assert.Equal(2.8, FEGlobal.VDD_Voltage);
            Assert.Equal(4, FEGlobal.GetI2c_cycle);
            string err = "";
            // The data from the data window is not reloaded, so the check asks for it again.
            Assert.False(FEGlobal.CheckFlashProcess(ref err));
            Assert.Contains("Please setup data for Flash process", err);
            // Deleting the file keeps later loads of the die from picking up these processes.
            System.IO.File.Delete(Mfunction.currentpath + "/temp/FE_GV1201.xml");
        }

        [Fact]
        public void ToFactoryEditorShowsTheStoredSettings()
        {
            // FEGlobal is static, so the editor sees the values set here; WritePassword is put
            // back at the end.
            FEGlobal.Factory_WritePassword = true;
            FEGlobal.Factory_Voltage = -23.5;
            using (var edit = new FrmProcessEdit { FE = new ProcessItem() })
            {
                edit.Show();
                edit.SetType();
                edit.CbnType.SelectedIndex = FEGlobal.StepIndex("To Factory");
                var factory = (Factory)edit.PanContent.Controls[0];
                Assert.True(factory.chbWritePassword.Checked);
                // -23.5 V selects the last voltage choice.
                Assert.Equal(factory.cbnVoltage.Items.Count - 1, factory.cbnVoltage.SelectedIndex);
            }
            FEGlobal.Factory_WritePassword = false;
        }

        [Fact]
        public void DongleActionDialogTestsAndChecksItsValue()
        {
            DongleTests.ResetDongle();
            using (var dialog = new FrmNewDongleAction())
            {
                // SetAction loads an existing Turn on VDD action, so the type is selected and V is
                // shown as the unit.
                dialog.SetAction(FEGlobal.FEType.Flash, new DongleAction("Turn on VDD", "2.5", false));
                dialog.Show();
                Assert.Equal((int)FEGlobal.DongleActionType.TurnOnVDD, dialog.lstActions.SelectedIndex);
                Assert.Equal("V", dialog.lblUnit.Text);
                // A value that is not a number is refused with one message, answered OK, and IsOK
                // stays false.
                dialog.txtvalue.Text = "abc";
                var shown = Dialogs.Answer(System.Windows.Forms.DialogResult.OK, () => dialog.btnOK.PerformClick());
                Assert.Equal("The Voltage must be a number.", shown.Single());
                Assert.False(dialog.IsOK);
                dialog.txtvalue.Text = "1.8";
                // Test runs the action at once on the dongle, setting the simulated VDD to 1.8.
                dialog.btnTest.PerformClick();
                Assert.Equal(1.8, Mfunction.USBDEVICE.Vdd);
                // Detect I2C takes no value, so the value field is hidden and OK is accepted.
                dialog.lstActions.SelectedIndex = (int)FEGlobal.DongleActionType.DetectI2C;
                Assert.False(dialog.txtvalue.Visible);
                dialog.btnOK.PerformClick();
                Assert.True(dialog.IsOK);
            }
        }

        [Fact]
        public void FlashTestRunCountsCyclesAndErrorsIntoItsLog()
        {
            FrmFlashProcess window = BuildProcesses();
            window.Close();
            string log = System.IO.Path.Combine(Mfunction.currentpath, "temp", "flashtest.txt");
            System.IO.File.Delete(log);
            using (var test = new FrmFlashTest())
            {
                test.Show();
                test.Tbcycle.Text = "2";
                test.tbvflash.Text = "8";
                // The log path field is private, so reflection points it at the temp log.
                typeof(FrmFlashTest).GetField("path", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(test, log);
                bool startable = false;
                // Records whether Start was enabled while the status showed cycle 1; the value
                // stays false if Start is disabled during the run.
                test.tbstatus.TextChanged += (s, e) => startable |= test.tbstatus.Text == "1" && test.StaToolStripMenuItem.Enabled;
                test.Run();
                Assert.False(startable);
                Assert.True(test.StaToolStripMenuItem.Enabled);
                Assert.Equal("0", test.Tberror.Text);
                // The run leaves the test-mode address at 0x0A.
                Assert.Equal(0x0A, FEGlobal.BTM_address);
                // With no chip address answering, both cycles fail: 2 errors in 2 cycles, or 100%.
                Mfunction.USBDEVICE.ChipAddresses.Clear();
                test.Run();
                Assert.Equal("2", test.Tberror.Text);
                Assert.Contains("Ratio of Wrong : 2/2=100%", test.tbresult.Text);
                // The log gets the cycle count and the error ratio.
                string text = System.IO.File.ReadAllText(log);
                Assert.Contains("Flash cycle: 2", text);
                Assert.Contains("Ratio of Wrong : 2 / 2", text);
            }
        }

        [Fact]
        public void FlashTestSettingsSurviveExitAndReopen()
        {
            ModelTests.LoadSample();
            // The settings file is deleted first, so the reopened values can only come from this
            // run.
            System.IO.File.Delete(Mfunction.currentpath + "/temp/FlashTest_GV1201.xml");
            var main = MyProject.Forms.Frmmain;
            using (var test = new FrmFlashTest())
            {
                test.Show();
                test.Tbcycle.Text = "7";
                test.tbvflash.Text = "9.5";
                // Exit saves the settings and shows the main window, which is closed before the
                // window is reopened.
                test.ExitToolStripMenuItem.PerformClick();
            }
            Assert.True(main.Visible);
            main.Close();
            using (var test = new FrmFlashTest())
            {
                test.Show();
                Assert.Equal("7", test.Tbcycle.Text);
                Assert.Equal("9.5", test.tbvflash.Text);
                test.Close();
            }
        }

        /// <summary>Clicks Flash or Erase in the flash and erase window and waits until the button is usable again.</summary>
        private static void Run(System.Windows.Forms.Button button)
        {
            button.PerformClick();
            var watch = System.Diagnostics.Stopwatch.StartNew();
            // The button stays disabled while the run lasts; DoEvents lets the window's events run
            // until the button is enabled again or 10 s pass.
            while (!button.Enabled && watch.ElapsedMilliseconds < 10000)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        [Fact]
        public void FlashAndEraseWindowRunsTheProcesses()
        {
            FrmFlashProcess window = BuildProcesses();
            window.Close();
            using (var once = new FrmFlashEraseonly())
            {
                once.Show();
                once.txtFlashVoltage.Text = "8";
                // Flash puts A5 at flash address 0x11, and Erase then empties the flash.
                Run(once.btnFlash);
                Assert.Equal(0xA5, Mfunction.USBDEVICE.ChipFlash[0x11]);
                Run(once.btnErase);
                Assert.Empty(Mfunction.USBDEVICE.ChipFlash);
            }
            using (var again = new FrmFlashEraseonly())
            {
                again.Show();
                // A new window shows the test-mode address 0A.
                Assert.Equal("0A", again.txtTMaddress.Text);
            }
        }

        [Fact]
        public void ASlipInTheLoadRomFieldLeavesTheFlashWindowUsable()
        {
            FrmFlashProcess window = BuildProcesses();
            window.Close();
            using (var once = new FrmFlashEraseonly())
            {
                once.Show();
                // G0 is not a hex number.
                once.txtTMLoadRom.Text = "G0";
                FEGlobal.StrTemp = "";
                Run(once.btnFlash);
                // The flash still runs: both buttons come back enabled, To Load ROM reports OK and
                // the load-ROM byte becomes 0.
                Assert.True(once.btnFlash.Enabled && once.btnErase.Enabled);
                Assert.Contains("To Load ROM : OK", FEGlobal.StrTemp);
                Assert.Equal(0, FEGlobal.BTM_Loadrom);
            }
        }
    }
}
