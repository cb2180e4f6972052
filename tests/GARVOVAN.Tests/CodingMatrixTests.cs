/*
 * Drives the coding matrix window of the sample die through its grid, list and menus, then checks
 * the results: grid rows, saved files, the main window's registers, the printed report, the
 * simulated chip's I2C registers and copies on an FTP server. Each test starts from Open, which
 * deletes the die's saved matrices so the list holds only None and the grid shows the template.
 * Row flattens a grid row into 13 space-separated cell texts so a whole row can be compared at
 * once. The tests share the static Globals, Mfunction and Usbs state with the program, so the
 * dongle, the FTP settings and the main window are set up inside the tests that need them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GARVOVAN;
using Xunit;

namespace GARVOVAN.Tests
{
    public class CodingMatrixTests
    {
        /// <summary>The coding matrix of the sample die, opened as the main window opens it, with no saved matrices.</summary>
        private static FrmCodingMatrix Open()
        {
            DieBLO die = ModelTests.LoadSample();
            // The die's saved matrices live in a folder named after the die under
            // Globals.CodingMatrixDir; backslashes are turned into forward slashes so the path
            // also works where '/' is the separator.
            string folder = Globals.CodingMatrixDir.Replace('\\', '/') + die.name;
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                {
                    // Attributes are reset to Normal first so that a read-only file cannot make
                    // the recursive delete below throw.
                    File.SetAttributes(file, FileAttributes.Normal);
                }
                Directory.Delete(folder, true);
            }
            var form = new FrmCodingMatrix();
            form.Show();
            // LoadTemplate fills the grid from the die, giving the unsaved template that the
            // assertions compare against.
            form.LoadTemplate(die);
            return form;
        }

        private static string Row(FrmCodingMatrix form, int row)
        {
            // Reads cells 0 to 12 of the row; Convert.ToString turns a null cell into an empty
            // string, so blank cells still keep their place between the spaces.
            return string.Join(" ", Enumerable.Range(0, 13).Select(c => Convert.ToString(form.DGcoding[c, row].Value)));
        }

        [Fact]
        public void MatrixOfTheSampleDieShowsEachByteWithItsBitCodes()
        {
            using (FrmCodingMatrix form = Open())
            {
                Assert.Equal(5, form.DGcoding.RowCount);
                // The cells are the name, the address, bits 7 to 0, the hex byte and two more
                // cells; bits R R 0 0 1 0 1 1 give 00001011, shown as 0B.
                Assert.Equal("LDO_CTRL 10 R R 0 0 1 0 1 1 0B 1 0", Row(form, 0));
                // A byte whose bits hold coding text still shows its byte value, here A5.
                Assert.Equal("LDO_TRIM 11 TRIM1 TRIM TRIM1 TRIM TRIM TRIM1 TRIM TRIM1 A5 1 0", Row(form, 1));
                Assert.Equal("BUCK_MODE 21 0 0 0 1 0 0 0 0 10 1 1", Row(form, 3));
                Assert.Equal("25, 26", form.DataGridView1[2, 0].Value);
                // With the die's folder cleared, None is the only entry in the list.
                Assert.Equal(new[] { "None" }, form.lstCodingmatrix.Items.Cast<string>().ToArray());
            }
        }

        [Fact]
        public void FrozenMatrixReopensTheSameAndAMatrixOfAnotherDieIsRefused()
        {
            using (FrmCodingMatrix form = Open())
            {
                // Name P1 and revision 02 give the saved name P1.02; the two checked boxes go with
                // the .txt and .iact files checked further down.
                form.Tbproductname.Text = "P1";
                form.txtRev.Text = "02";
                form.Chbtxt.Checked = true;
                form.Chkact.Checked = true;
                // Clearing bit 0 of row 0 turns 00001011 into 00001010, so the frozen row reads
                // 0A.
                form.DGcoding[9, 0].Value = "0";
                form.MnuFreezeSave.PerformClick();
                Assert.Equal("P1.02", form.lstCodingmatrix.Text);
                Assert.True(File.Exists(form.TXTPath.Replace('\\', '/') + "/P1.02.txt"));
                string saved = Row(form, 0);
                Assert.StartsWith("LDO_CTRL 10 R R 0 0 1 0 1 0 0A", saved);

                // Selecting None brings back the template row, still 0B.
                form.lstCodingmatrix.SelectedIndex = 0;
                Assert.StartsWith("LDO_CTRL 10 R R 0 0 1 0 1 1 0B", Row(form, 0));
                // With the product name cleared, selecting P1.02 loads the frozen copy and fills
                // the full-name box from it.
                form.Tbproductname.Text = "";
                form.lstCodingmatrix.SelectedIndex = 1;
                Assert.Equal(saved, Row(form, 0));
                Assert.Equal("P1.02", form.tbproductfullname.Text);

                var iact = new ExecProgram();
                Assert.True(iact.LoadFile(form.IACTPath.Replace('\\', '/') + "/P1.02.iact"));

                // A copy of the frozen file with a different DieName stands for a matrix of
                // another die; LoadCMI refreshes the list so that OTHER can be selected.
                File.WriteAllText(form.CMIPath.Replace('\\', '/') + "/OTHER.cmi", File.ReadAllText(form.CMIPath.Replace('\\', '/') + "/P1.02.cmi").Replace("<DieName>GV1201<", "<DieName>GV9999<"));
                form.LoadCMI();
                // Selecting OTHER shows one message, which Dialogs.Answer answers No; the text
                // names the current die, and the entry stays in the list.
                var texts = Dialogs.Answer(DialogResult.No, () => form.lstCodingmatrix.SelectedItem = "OTHER");
                Assert.Contains("OTHER.cmi is not based on GV1201", texts.Single());
                Assert.Contains("OTHER", form.lstCodingmatrix.Items.Cast<string>());
            }
        }

        [Fact]
        public void ExportToMainGUIWritesTheGridIntoTheDieRegistersAndTheMainWindowShowsThem()
        {
            Frmmain main = MainWindowTests.Start();
            // With the third tab chosen, the menu opens a coding matrix window, and the newest
            // open one is taken as that window.
            main.Tabmain.SelectedIndex = 2;
            main.MnuCodingMatrix.PerformClick();
            using (FrmCodingMatrix form = Application.OpenForms.OfType<FrmCodingMatrix>().Last())
            {
                // Clearing bits 0 and 1 of row 0 turns 00001011 into 00001000, which is 0x08.
                form.DGcoding[9, 0].Value = "0";
                form.DGcoding[8, 0].Value = "0";
                form.ExportToMainGUIToolStripMenuItem.PerformClick();
                // The export writes the byte into the die's first instance; the tile, the text
                // panel and the register grid of the main window all follow it.
                Assert.Equal(0x08, Globals.Die.instances.Item[0].ByteValue[0]);
                Assert.Equal("Off", Globals.TileBuf.Item[0].Summary.ComboSetting[0].cbxValues.SelectedItem);
                Assert.Contains("  08  00001000", main.Panel3.Controls[0].Controls[0].Text);
                Assert.Equal("08", main.DGregisters[3, 0].Value);
            }
            main.Close();
        }

        [Fact]
        public void ReportHasOneRowPerByteAndTheFourParameters()
        {
            using (FrmCodingMatrix form = Open())
            {
                form.Tbproductname.Text = "P7";
                form.txtRev.Text = "03";
                // Printing opens a FrmCodingReport, and its local report is checked for its data
                // rows and parameters.
                form.PrintToolStripMenuItem.PerformClick();
                var report = Application.OpenForms.OfType<FrmCodingReport>().Last();
                var local = report.ReportViewer1.LocalReport;
                Assert.Equal(5, local.DataSources[0].Value.Rows.Count);
                // Row 1 is LDO_TRIM, whose bit 7 holds coding text.
                Assert.Equal("TRIM1", local.DataSources[0].Value.Rows[1]["Bit7"]);
                // Revision 03 is shown as Rev. 03, and the matrix ID is the die name.
                Assert.Equal(new[] { "cmiPartNumber=P7", "cmiRev=Rev. 03", "cmiCodingMatrixID=GV1201" }, local.Parameters.Take(3).Select(p => p.Name + "=" + p.Value).ToArray());
                Assert.StartsWith("Coding Matrix ECN: ", local.Parameters[3].Value);
                report.Close();

                using (var page = new System.Drawing.Bitmap(850, 1100))
                using (var g = System.Drawing.Graphics.FromImage(page))
                {
                    var args = new System.Drawing.Printing.PrintPageEventArgs(g, new System.Drawing.Rectangle(50, 50, 750, 1000), new System.Drawing.Rectangle(0, 0, 850, 1100), null);
                    // The print handler is private, so it is called through reflection, drawing
                    // into an 850 by 1100 bitmap with margins at 50.
                    typeof(FrmCodingMatrix).GetMethod("PrintDocument1_PrintPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form.PrintDocument1, args });
                    Assert.False(args.HasMorePages);
                    // A new bitmap is fully transparent, so any pixel with non-zero alpha in the
                    // 300 by 15 strip at the top-left margin shows that the handler drew there.
                    Assert.Contains(Enumerable.Range(50, 300), x => Enumerable.Range(50, 15).Any(y => page.GetPixel(x, y).A != 0));
                }
            }
        }

        [Fact]
        public void I2CWriteCodesTheChipAndReadShowsItsRegisters()
        {
            using (FrmCodingMatrix form = Open())
            {
                DongleTests.ResetDongle();
                // Write codes the simulated chip from the grid: register 0x11 gets A5 from the
                // LDO_TRIM row.
                form.WriteToolStripMenuItem.PerformClick();
                Assert.Equal(0xA5, Mfunction.USBDEVICE.ChipRegisters[0x11]);
                Mfunction.USBDEVICE.ChipRegisters[0x10] = 0x0E;
                // Register 0x10 is changed behind the grid; reading then shows 0E, which is
                // 00001110, with bits 3 to 1 set in the row.
                form.ReadToolStripMenuItem.PerformClick();
                Assert.StartsWith("LDO_CTRL 10 R R 0 0 1 1 1 0 0E", Row(form, 0));
            }
        }

        [Fact]
        public void BitCellsTakeOnlyCodingText()
        {
            using (FrmCodingMatrix form = Open())
            {
                form.DGcoding.CurrentCell = form.DGcoding[4, 0];
                form.DGcoding.BeginEdit(true);
                // Editing column 4, which is bit 5, gives a TextBox editing control, and its key
                // filter is tried directly.
                var box = (TextBox)form.DGcoding.EditingControl;
                bool Typed(char c)
                {
                    var args = new KeyPressEventArgs(c);
                    // OnKeyPress is protected, so it is invoked through reflection; a key passes
                    // when the handler leaves Handled false.
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { args });
                    return !args.Handled;
                }
                box.Text = "";
                // In an empty cell x is refused and t is taken; after t, with the caret at its
                // end, 1 is refused and r is taken.
                Assert.False(Typed('x'));
                Assert.True(Typed('t'));
                box.Text = "t";
                box.SelectionStart = 1;
                Assert.False(Typed('1'));
                Assert.True(Typed('r'));
                box.Text = "1";
                form.DGcoding.EndEdit();
                // Setting bit 5 to 1 gives 00101011, shown as 2B.
                Assert.StartsWith("LDO_CTRL 10 R R 1 0 1 0 1 1 2B", Row(form, 0));
            }
        }

        [Fact]
        public void SavedMatrixGoesToTheFtpServerAndDownloadBringsItBack()
        {
            string root = Path.Combine(Mfunction.currentpath, "temp", "ftproot");
            if (Directory.Exists(root)) Directory.Delete(root, true);
            Directory.CreateDirectory(root);
            // A fresh folder is served by a local FTP server on port 2121 for the cmi login.
            var server = FtpServer.Start(root, 2121, "cmi", "secret");
            try
            {
                // The program's FTP settings point at that server, with CMI as the remote folder.
                Globals.ftpServer.IP = "127.0.0.1:2121";
                Globals.ftpServer.User = "cmi";
                Globals.ftpServer.Password = "secret";
                Globals.ftpServer.CMIPath = "/CMI";
                using (FrmCodingMatrix form = Open())
                {
                    form.Tbproductname.Text = "P9";
                    form.MnuFreezeSave.PerformClick();
                    form.mnuUploadSelected.PerformClick();
                    // An uploaded matrix is stored under the remote folder, in a subfolder named
                    // after the die.
                    Assert.True(File.Exists(Path.Combine(root, "CMI", "GV1201", "P9.cmi")));
                }
                using (FrmCodingMatrix form = Open())
                {
                    // Open clears the local copies again, so only None is listed before the
                    // download.
                    Assert.Single(form.lstCodingmatrix.Items);
                    form.Tbproductname.Text = "P9";
                    // Downloading by product name brings P9 back and selects it, leaving a local
                    // copy equal to the one on the server.
                    form.MnuDownloadProduct.PerformClick();
                    Assert.Equal("P9", form.lstCodingmatrix.Text);
                    Assert.Equal(File.ReadAllText(Path.Combine(root, "CMI", "GV1201", "P9.cmi")), File.ReadAllText(form.CMIPath.Replace('\\', '/') + "/P9.cmi"));
                }
            }
            finally
            {
                // The server process is killed even when an assertion fails, which frees the port
                // for later runs.
                server.Kill();
            }
        }

        [Fact]
        public void ServerSettingsRefuseABlankAddressAndSaveOtherwise()
        {
            using (var setting = new FrmFTPCMISetting())
            {
                setting.Show();
                setting.txtServerAddress.Text = " ";
                // A blank address is refused with a message, answered OK, and the settings window
                // stays open.
                var texts = Dialogs.Answer(DialogResult.OK, () => setting.btnOK.PerformClick());
                Assert.Equal("FTP address don't allow empty.", texts.Single());
                Assert.True(setting.Visible);
                setting.txtServerAddress.Text = "127.0.0.1:2121";
                setting.txtUserName.Text = "cmi";
                setting.txtPassword.Text = "secret";
                // Valid values close the window and are stored, as FtpServerStorage.Load shows.
                setting.btnOK.PerformClick();
                Assert.False(setting.Visible);
            }
            Assert.Equal("127.0.0.1:2121", FtpServerStorage.Load().IP);
        }
    }
}
