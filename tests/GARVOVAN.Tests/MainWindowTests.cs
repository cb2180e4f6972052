/*
 * UI tests that drive the main window through its menus, tool buttons and dialogs against a
 * simulated USB device. They then check the chip's register map, the status text and the loaded
 * die model. Start resets the device objects, removes stored access settings and runs
 * Program.Setup before showing the default Frmmain, so each test begins from the sample die, and
 * Close ends it. Dialogs.Handle fills in a modal dialog while an action opens it. Dialogs.Answer
 * replies to message boxes with a fixed result and returns the texts they showed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARVOVAN;
using GARVOVAN.My;
using Xunit;

namespace GARVOVAN.Tests
{
    public class MainWindowTests
    {
        /// <summary>The program as Program.Main starts it: the first die of the data folder, the dongle reset, the main window shown.</summary>
        internal static Frmmain Start()
        {
            // New device and dongle objects drop the register contents and supply voltage left by
            // earlier tests.
            Mfunction.USBDEVICE = new USBDevice();
            Usbs.Usb = new DongleII();
            // Deleting the stored AccessControl files makes Setup start from defaults; otherwise a
            // power choice or settings edit saved by an earlier test would carry over.
            foreach (string file in Directory.GetFiles(Path.Combine(Mfunction.currentpath, "temp"), "AccessControl_*"))
            {
                File.Delete(file);
            }
            Program.Setup();
            Frmmain main = MyProject.Forms.Frmmain;
            main.Show();
            return main;
        }

        private static void Close(Frmmain main)
        {
            // The form is closed and then disposed, so its controls are released before another
            // test starts a window.
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void StartsWithTheSampleDieAndItsViews()
        {
            Frmmain main = Start();
            Assert.Equal("GV1201", main.LstDie.SelectedItem);
            Assert.Equal(3, main.Panel3.Controls.Count);
            Assert.Equal(3, main.SIO.TabPages.Count);
            main.Tabmain.SelectedIndex = 1;
            Assert.Equal(2, Globals.pansetting.Controls.Count);
            main.SIO.SelectedIndex = 1;
            Assert.Equal("buck", Globals.TileCurrent.name);
            main.Tabmain.SelectedIndex = 3;
            Assert.Equal(4, main.DGbus.RowCount);
            main.Tabmain.SelectedIndex = 2;
            main.DGregisters[3, 0].Value = "03";
            // Setting a cell's Value does not raise the end-edit event, so the handler is invoked
            // through reflection to push the typed hex into the model: "03" in column 3 of row 0
            // becomes byte 0 of the first instance.
            typeof(Frmmain).GetMethod("DGregisters_CellEndEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, new object[] { main.DGregisters, new DataGridViewCellEventArgs(3, 0) });
            Assert.Equal(0x03, Globals.Die.instances.Item[0].ByteValue[0]);
            main.Tabmain.SelectedIndex = 1;
            // With byte 0 now 0x03, the first LDO output option shows "1.8V", the same choice that
            // ModelTests shows writing 0x03.
            Assert.Equal("1.8V", Globals.TileBuf.Item[0].modules.Item[0].options.items[1].ucOptionCtr.cbxValues.SelectedItem);
            Close(main);
        }

        [Fact]
        public void PowerOnThenOffThroughTheDialogChoice()
        {
            Frmmain main = Start();
            // Power opens the supply dialog from the power button, selects one of the
            // Globals.CipsPoweron choices and presses OK.
            void Power(string choice) => Dialogs.Handle<frmCipsVinSetting>(dialog => { dialog.cbxCipsPowerOn.SelectedItem = choice; dialog.btnOK.PerformClick(); }, () => main.Tspower.PerformClick());
            Power("3V3");
            Assert.Equal(3.3, Mfunction.USBDEVICE.Vdd);
            Assert.True(main.Tspower.Checked);
            Assert.Equal("Power ON", main.Tsstatus.Text);
            Power("OFF");
            Assert.Equal(0.0, Mfunction.USBDEVICE.Vdd);
            Assert.Equal("Power OFF", main.Tsstatus.Text);
            // The last choice is stored per die, so reopening GV1201's access storage reads "OFF".
            var stored = new AccessControlStorage { DieName = "GV1201" };
            Assert.True(stored.OpenFile());
            Assert.Equal("OFF", stored.CipsPoweronScript);
            Close(main);
        }

        [Fact]
        public void ProgramWritesTheDieRegistersToTheChip()
        {
            Frmmain main = Start();
            Usbs.Usb.VDD = 3.3;
            main.Tsprogram.PerformClick();
            // Program writes the die's set values: 0x10 gets 0x0B, byte 0 of the first instance.
            Assert.Equal(0x0B, Mfunction.USBDEVICE.ChipRegisters[0x10]);
            Assert.Equal(0x01, Mfunction.USBDEVICE.ChipRegisters[0x30]);

            string off = Path.Combine(Mfunction.currentpath, "Scripts", "CipsPowerOff.xml");
            string script = File.ReadAllText(off);
            // The power-off script is replaced by a write to device 0x30, which ScriptTests shows
            // failing, and the finally block restores the shipped script even if an assert fails.
            File.WriteAllText(off, "<functions><Function><Name>i2cWrite</Name><params><Param><Value>30</Value></Param><Param><Value>10</Value></Param><Param><Value>00</Value></Param></params></Function></functions>");
            try
            {
                main.Tspower.Checked = true;
                // With power on, programming runs into the failing power-off script; exactly one
                // message reports it and the power button ends unchecked.
                var shown = Dialogs.Answer(DialogResult.OK, () => main.Tsprogram.PerformClick());
                Assert.Contains("i2cWrite failed", shown.Single());
                Assert.False(main.Tspower.Checked);
            }
            finally
            {
                File.WriteAllText(off, script);
            }
            Close(main);
        }

        [Fact]
        public void RegisterChangeDialogWritesThenReadsAChipRegister()
        {
            Frmmain main = Start();
            Usbs.Usb.VDD = 3.3;
            string shown = "";
            byte written = 0;
            Dialogs.Handle<ACT27110_Chg>(dialog =>
            {
                dialog.txtAddress.Text = "40";
                dialog.txtValue.Text = "3C";
                dialog.btnWrite.PerformClick();
                // The written value is captured and the register is then changed to 0x3D, so the
                // following read must fetch from the chip rather than echo the text box.
                written = Mfunction.USBDEVICE.ChipRegisters[0x40];
                Mfunction.USBDEVICE.ChipRegisters[0x40] = 0x3D;
                dialog.btnRead.PerformClick();
                shown = dialog.lblResult.Text + " " + dialog.txtValue.Text;
                dialog.Close();
            }, () => { main.Tabmain.SelectedTab = main.TabPage6; main.Button1.PerformClick(); });
            Assert.Equal(0x3C, written);
            Assert.Equal("Read 3D 3D", shown);
            Close(main);
        }

        [Fact]
        public void WriteAllThenReadbackFindsNoMismatchUntilTheChipChanges()
        {
            Frmmain main = Start();
            Usbs.Usb.VDD = 3.3;
            main.MnuWriteAll.PerformClick();
            Assert.Equal("Write done", main.Tsstatus.Text);
            main.MnuReadbackAll.PerformClick();
            Assert.Equal("Readback: no mismatch", main.Tsstatus.Text);
            // Changing 0x20 to 0x07 gives exactly one mismatch against its set value 0x08,
            // reported with instance name, address, chip value and set value.
            Mfunction.USBDEVICE.ChipRegisters[0x20] = 0x07;
            var shown = Dialogs.Answer(DialogResult.OK, () => main.MnuReadbackAll.PerformClick());
            Assert.Equal("Readback: 1 mismatch(es)", main.Tsstatus.Text);
            Assert.Equal("BUCK1 20: chip 07, set 08", shown.Single());
            // 0x10 is also cleared; after Update All, 0x20 is back to 0x08 but 0x10 stays 0x00, so
            // Update All does not rewrite every register.
            Mfunction.USBDEVICE.ChipRegisters[0x10] = 0x00;
            main.MnuUpdateAll.PerformClick();
            Assert.Equal(0x08, Mfunction.USBDEVICE.ChipRegisters[0x20]);
            Assert.Equal(0x00, Mfunction.USBDEVICE.ChipRegisters[0x10]);
            Mfunction.USBDEVICE.ChipRegisters[0x20] = 0x07;
            main.MnuReadAll.PerformClick();
            // Read All copies the chip value 0x07 into byte 0 of the second instance.
            Assert.Equal(0x07, Globals.Die.instances.Item[1].ByteValue[0]);
            Close(main);
        }

        [Fact]
        public void MaskModesKeepTheReadOnlyBits()
        {
            Frmmain main = Start();
            Usbs.Usb.VDD = 3.3;
            Mfunction.USBDEVICE.ChipRegisters[0x10] = 0xC0;
            main.tsMaskRW.PerformClick();
            Assert.True(main.tsMaskRW.Checked);
            Assert.False(main.TsNoMask.Checked);
            main.MnuWriteAll.PerformClick();
            // Under mask RW the marked bits of 0x10 (mark 0xC0) keep the chip's value: 0xC0 |
            // (0x0B & 0x3F) = 0xCB.
            Assert.Equal(0xCB, Mfunction.USBDEVICE.ChipRegisters[0x10]);
            Mfunction.USBDEVICE.ChipRegisters[0x10] = 0x0A;
            main.MnuReadAll.PerformClick();
            // The chip's 0x0A read under the mask gives 0x0A in the model, because its marked bits
            // are already 0.
            Assert.Equal(0x0A, Globals.Die.instances.Item[0].ByteValue[0]);
            main.TsNoMask.PerformClick();
            main.MnuWriteAll.PerformClick();
            // With no mask the whole byte is written, so 0x0A lands unchanged.
            Assert.Equal(0x0A, Mfunction.USBDEVICE.ChipRegisters[0x10]);
            Close(main);
        }

        [Fact]
        public void CodingMatrixConfirmSkipsReadOnlyAndTrimBits()
        {
            Frmmain main = Start();
            Usbs.Usb.VDD = 3.3;
            main.MnuWriteAll.PerformClick();
            Mfunction.USBDEVICE.ChipRegisters[0x10] = 0xCB;
            Mfunction.USBDEVICE.ChipRegisters[0x11] = 0x00;
            // Chip 0x10 = 0xCB differs from the set 0x0B only in the marked bits 7 and 6, and 0x11
            // is 0x00 against a set 0xA5. The confirm still passes, so those differences fall on
            // bits the check skips.
            main.MnuConfirmCodingMatrix.PerformClick();
            Assert.Equal("Coding matrix confirmed", main.Tsstatus.Text);
            main.MnuReadbackTrim.PerformClick();
            // Readback Trim takes 0x11's chip value 0x00 into the model, while byte 0 keeps 0x0B.
            Assert.Equal(0x00, Globals.Die.instances.Item[0].ByteValue[1]);
            Assert.Equal(0x0B, Globals.Die.instances.Item[0].ByteValue[0]);
            Mfunction.USBDEVICE.ChipRegisters[0x30] = 0x00;
            var shown = Dialogs.Answer(DialogResult.OK, () => main.MnuConfirmCodingMatrix.PerformClick());
            // Clearing 0x30 changes a bit that is checked, so one message names the tile, register
            // and bit.
            Assert.Equal("GPIO1 30 bit 0", shown.Single());
            Close(main);
        }

        [Fact]
        public void DetectI2CConfirmsTheChip()
        {
            Frmmain main = Start();
            main.ToolStripButton2.PerformClick();
            // Before VDD is set, detection fails; after Write All it confirms with no mismatch.
            Assert.Equal("Detect I2C failed", main.Tsstatus.Text);
            Usbs.Usb.VDD = 3.3;
            main.MnuWriteAll.PerformClick();
            main.ToolStripButton2.PerformClick();
            Assert.Equal("Confirm: no mismatch", main.Tsstatus.Text);
            Close(main);
        }

        [Fact]
        public void GraphBuildsFromTheDefaultSettings()
        {
            Frmmain main = Start();
            main.Tabmain.SelectedIndex = 1;
            // OK in the default-settings dialog raises a prompt that is answered Yes, after which
            // the graph is built on the main window.
            Dialogs.Handle<FrmDfSetting>(dialog => Dialogs.Answer(DialogResult.Yes, () => dialog.btn_OK.PerformClick()), () => main.Tsupdategraph.PerformClick());
            Control graph = SequenceGraphView.GetInstance().GetControl();
            Assert.Same(main, graph.Parent);
            Assert.Equal(4, Globals.temp.lstBranch.Count);
            var boxes = SequenceGraphView.GetInstance().Layout(graph.ClientRectangle);
            // buck_b sits one branch level deeper than buck_a (2 against 1 in ModelTests), so its
            // box must lie further right.
            Assert.True(boxes[Globals.temp.lstBranch.Find(b => b.TileName == "buck_b")].Left > boxes[Globals.temp.lstBranch.Find(b => b.TileName == "buck_a")].Left);
            Assert.Equal(2, Globals.pansetting.Controls.Count);
            Close(main);
        }

        [Fact]
        public void SettingsDialogChoicesSurviveARestart()
        {
            Frmmain main = Start();
            Dialogs.Handle<FrmSetting>(dialog =>
            {
                // The property grid edits the AccessControlStorage object directly, so changes to
                // it are what OK saves.
                var edited = (AccessControlStorage)dialog.Grid.SelectedObject;
                edited.Voltage = "-3.5V";
                edited.TMorSDA = true;
                dialog.btnOK.PerformClick();
            }, () => main.mnuSetting.PerformClick());
            Close(main);
            // Setup runs without Start, which would delete the saved file, so the values must come
            // back from what OK stored.
            Program.Setup();
            Assert.Equal("-3.5V", Globals.ACStorage.Voltage);
            Assert.True(Globals.ACStorage.TMorSDA);
        }

        [Fact]
        public void ToFactoryWritesThePasswordOfTheAccessSettings()
        {
            Frmmain main = Start();
            Usbs.Usb.VDD = 3.3;
            Globals.ACStorage.Time = "5";
            // 0xFF is prefilled so that writing 0x00 is visible.
            Mfunction.USBDEVICE.ChipRegisters[0x0B] = 0xFF;
            main.TsToFactory.PerformClick();
            Assert.Equal("To Factory done", main.Tsstatus.Text);
            Assert.Equal(0x00, Mfunction.USBDEVICE.ChipRegisters[0x0B]);
            // Changing PasswordValue to "5A" changes what To Factory writes into 0x0B to 0x5A.
            Globals.ACStorage.PasswordValue = "5A";
            main.TsToFactory.PerformClick();
            Assert.Equal("To Factory done", main.Tsstatus.Text);
            Assert.Equal(0x5A, Mfunction.USBDEVICE.ChipRegisters[0x0B]);
            Close(main);
        }

        [Fact]
        public void CodingTemplateOfAllItemsGoesToTheReport()
        {
            Frmmain main = Start();
            main.MnuViewCodingTemplateAll.PerformClick();
            var report = Application.OpenForms.OfType<FrmCodingReport>().Last();
            var rows = report.ReportViewer1.LocalReport.DataSources[0].Value.Rows;
            Assert.Equal(5, rows.Count);
            // Row 0 holds name, address and bits 7 to 0: the two read-only bits show R and the
            // rest spell 0x0B as 0 0 1 0 1 1.
            Assert.Equal("LDO_CTRL 10 R R 0 0 1 0 1 1", string.Join(" ", rows[0].ItemArray));
            Assert.Equal("TRIM", rows[1]["Bit0"]);
            report.Close();
            Close(main);
        }

        [Fact]
        public void DownloadBringsNewerLibraryFilesFromTheFtpServer()
        {
            string root = Path.Combine(Mfunction.currentpath, "temp", "libftp");
            if (Directory.Exists(root)) Directory.Delete(root, true);
            Directory.CreateDirectory(Path.Combine(root, "DieLib"));
            Directory.CreateDirectory(Path.Combine(root, "TileLib"));
            string die = Path.Combine(Mfunction.currentpath, "Data", "GV1201.die");
            string original = File.ReadAllText(die);
            // The server's GV1201.die is version 2, extra.tile exists only on the server and its
            // ldo.tile is version 0. A correct download therefore replaces the die, adds
            // extra.tile and keeps the local ldo.tile.
            File.WriteAllText(Path.Combine(root, "DieLib", "GV1201.die"), original.Replace("<version>1</version>", "<version>2</version>"));
            File.WriteAllText(Path.Combine(root, "TileLib", "extra.tile"), "<tile><name>extra</name><version>1</version></tile>");
            string ldo = Path.Combine(Mfunction.currentpath, "Data", "ldo.tile");
            File.WriteAllText(Path.Combine(root, "TileLib", "ldo.tile"), File.ReadAllText(ldo).Replace("<version>1</version>", "<version>0</version>"));
            // A local FTP server on port 2122, matched by the ftpServer settings below.
            var server = FtpServer.Start(root, 2122, "lib", "secret");
            try
            {
                Frmmain main = Start();
                Globals.ftpServer.IP = "127.0.0.1:2122";
                Globals.ftpServer.User = "lib";
                Globals.ftpServer.Password = "secret";
                Globals.ftpServer.DiePath = "/DieLib";
                Globals.ftpServer.TilePath = "/TileLib";
                // Cancelling the FTP settings dialog must download nothing.
                Dialogs.Handle<FrmFTPCMISetting>(dialog => dialog.btnCancel.PerformClick(), () => main.DownloadToolStripMenuItem.PerformClick());
                Assert.Equal(original, File.ReadAllText(die));
                Assert.False(File.Exists(Path.Combine(Mfunction.currentpath, "Data", "extra.tile")));
                Dialogs.Handle<FrmFTPCMISetting>(dialog => dialog.btnOK.PerformClick(), () => main.DownloadToolStripMenuItem.PerformClick());
                Assert.Contains("<version>2</version>", File.ReadAllText(die));
                Assert.True(File.Exists(Path.Combine(Mfunction.currentpath, "Data", "extra.tile")));
                Assert.Contains("<version>1</version>", File.ReadAllText(ldo));
                Close(main);
            }
            finally
            {
                // The server is stopped, the die file restored and extra.tile removed whatever the
                // asserts did.
                server.Kill();
                File.WriteAllText(die, original);
                File.Delete(Path.Combine(Mfunction.currentpath, "Data", "extra.tile"));
            }
        }
    }
}
