/*
 * Runs a repeated flash test: the form loads its settings from FlashTestStorage, and Start asks
 * for a log file, then loops for the requested number of cycles calling FEGlobal.Flash with the
 * voltages, times and test-mode bytes read from the text boxes. Each cycle updates the status and
 * error counters, shows the flash report with a running failure ratio, and appends that cycle to
 * the log through save. start hands the loop to a new thread that at once marshals Run back onto
 * the UI thread with Invoke, so the loop runs on the UI thread. Application.DoEvents is what lets
 * a Stop click set stoped between cycles. On exit the text boxes are copied back into storage,
 * which is written only if it reports Dirty.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace GARVOVAN
{
    public partial class FrmFlashTest : Form
    {
        /// <summary>
        /// Planned number of cycles, parsed in Run; the log's ratio line divides by it.
        /// </summary>
        private int Ncycle;
        /// <summary>
        /// Index of the current cycle; the on-screen failure ratio divides by it.
        /// </summary>
        private int Nstatus;
        private int Nerr;
        private bool saved;
        /// <summary>
        /// Set by the Stop menu and polled at the top of each cycle in Run; start and setRun both
        /// clear it, so an old stop request cannot end a new run at once.
        /// </summary>
        private bool stoped;
        /// <summary>
        /// Log file chosen in the Start dialog; save appends to it on every cycle.
        /// </summary>
        private string path;
        private Thread RWThread;
        private ClsDelayObject delay;
        private bool MainTimer1 = false;
        private bool MainTimer2 = false;
        public FlashTestStorage Flashtest;

        /// <summary>
        /// Called from Load. The new storage gets the test-mode address and die name before
        /// OpenFile runs. If OpenFile succeeds, the stored values fill the text boxes; otherwise
        /// the designer defaults (10000 cycles, 12 V flash) are copied into storage. Dirty is
        /// cleared at the end.
        /// </summary>
        public void Setup()
        {
            Flashtest = new FlashTestStorage();
            Flashtest.TMAddress = Mfunction.Hexval(Usbs.TMaddress);
            Flashtest.DieName = Globals.Die.name;

            bool NoError = Flashtest.OpenFile();
            if (NoError) 
            {
                SetupOption();
            }
            else 
            {
                GetOption();
            }

            Flashtest.Dirty = false;
        }

        public void SetupOption()
        {
            {
                var withBlock = Flashtest;
                tbvflash.Text = withBlock.FlashVoltage;
                TbTflash.Text = withBlock.Flashtime;
                Tbtestmodeaddress.Text = withBlock.TMAddress;
                tbtestmodeflash.Text = withBlock.TMFlash;
                tbtestmodeloadrom.Text = withBlock.TMLoadROM;
                tbvErase.Text = withBlock.EraseVoltage;
                tbTerase.Text = withBlock.EraseTime;
                Tbcycle.Text = Conversions.ToString(withBlock.Cycle);
            }
        }

        public void GetOption()
        {
            {
                var withBlock = Flashtest;
                withBlock.FlashVoltage = tbvflash.Text;
                withBlock.Flashtime = TbTflash.Text;
                withBlock.TMAddress = Tbtestmodeaddress.Text;
                withBlock.TMFlash = tbtestmodeflash.Text;
                withBlock.TMLoadROM = tbtestmodeloadrom.Text;
                withBlock.EraseVoltage = tbvErase.Text;
                withBlock.EraseTime = tbTerase.Text;
                // ToInteger throws on text that is not a number, unlike Val in Run, which turns
                // such text into 0.
                withBlock.Cycle = Conversions.ToInteger(Tbcycle.Text);
            }
        }

        public void SavetoStorage()
        {
            // get the info from form
            GetOption();
            // Savefile runs only when the storage's Dirty flag is set; Setup clears that flag
            // after loading.
            if (Flashtest.Dirty)
            {
                Flashtest.Savefile();
            }
        }

        public void start()
        {
            stoped = false;
            // The thread only runs Cross, which blocks in Invoke until Run finishes on the UI
            // thread.
            RWThread = new Thread(Cross);
            RWThread.Priority = ThreadPriority.Highest;
            RWThread.Start();
        }

        public void Cross()
        {
            Invoke(new MethodInvoker(Run));
        }

        public void Run()
        {
            // Val reads a leading number and gives 0 for text without one, so "abc" means zero
            // cycles and the loop body never runs; "12.6" rounds to 13.
            Ncycle = Convert.ToInt32(Math.Round(Conversion.Val(Tbcycle.Text)));

            setRun();
            FEGlobal.FlashVoltage = Conversion.Val(tbvflash.Text);
            FEGlobal.FlashTime = Convert.ToInt32(Math.Round(Conversion.Val(TbTflash.Text)));
            FEGlobal.EraseTime = Convert.ToInt32(Math.Round(Conversion.Val(tbTerase.Text)));
            FEGlobal.EraseVoltage = Conversion.Val(tbvErase.Text);
            // The test-mode values are hex text, as in FrmFlashEraseonly.
            FEGlobal.BTM_address = Mfunction.HEX_TO_DEC(Tbtestmodeaddress.Text);
            FEGlobal.BTM_Flash = Mfunction.HEX_TO_DEC(tbtestmodeflash.Text);
            FEGlobal.BTM_Loadrom = Mfunction.HEX_TO_DEC(tbtestmodeloadrom.Text);
            FEGlobal.Store = true;
            int loopTax = Ncycle;
            for (int K = 1, loopTo = loopTax; K <= loopTo; K++)
            {
                Nstatus = K;
                // Checked before the flash, so Stop takes effect only after the previous cycle's
                // Flash and save have finished; the flag is cleared here as well.
                if (stoped)
                {
                    stoped = false;
                    break;
                }
                tbstatus.Text = Conversions.ToString(K);
                // Because the loop runs on the UI thread, this is the only point during a run
                // where messages such as the Stop click are handled.
                Application.DoEvents();
                FEGlobal.StrTemp = "";
                // Flash reports into StrTemp, which is cleared just before so each cycle shows
                // only its own text.
                if (!FEGlobal.Flash())
                {
                    Nerr += 1;
                    Tberror.Text = Conversions.ToString(Nerr);
                }

                // Text is replaced, not appended, so the box holds only the latest cycle. In the
                // ratio, Nerr 3 and Nstatus 8 give 100*3/8 = 37.5, shown as "37.5%".
                tbresult.Text = FEGlobal.StrTemp;
                tbresult.AppendText("\r\n");
                tbresult.AppendText("Ratio of Wrong : " + Conversions.ToString(Nerr) + "/" + Conversions.ToString(Nstatus) + "=" + Conversions.ToString(Math.Round(Convert.ToDouble(100 * Nerr) / Convert.ToDouble(Nstatus), 2)) + "%");
                tbresult.AppendText("\r\n");
                FEGlobal.StrTemp = "";
                // save writes tbresult.Text, so the file receives this cycle's flash report
                // together with its ratio line.
                save();
            }
            setStop();
        }

        public void setRun()
        {
            // Start stays off while a run loops, so a click that DoEvents lets through cannot
            // delete the log or start a nested run.
            StaToolStripMenuItem.Enabled = false;
            stoped = false;
            Nstatus = 0;
            Nerr = 0;
            Tberror.Text = Conversions.ToString(Nerr);
            tbstatus.Text = Conversions.ToString(Nstatus);
        }

        public void setStop()
        {
            StaToolStripMenuItem.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public void save()
        {
            // FreeFile picks an unused file number; the file is opened and closed on each call, so
            // every cycle appends one block.
            int fileff = FileSystem.FreeFile();
            FileSystem.FileOpen(fileff, path, OpenMode.Append);
            // Print does not end the line itself, hence the explicit "\r\n" writes.
            FileSystem.Print(fileff, FEGlobal.SpaceS(2) + " Flash cycle: " + Conversions.ToString(Nstatus));
            FileSystem.Print(fileff, "\r\n");
            FileSystem.Print(fileff, tbresult.Text);
            FileSystem.Print(fileff, "\r\n");
            // Unlike the on-screen ratio, this divides by the planned Ncycle, so after 8 of 10000
            // cycles with 3 errors it reads "3 / 10000".
            FileSystem.Print(fileff, Strings.Space(10) + "Ratio of Wrong : " + Conversions.ToString(Nerr) + " / " + Conversions.ToString(Ncycle));
            FileSystem.Print(fileff, "\r\n");
            FileSystem.Print(fileff, Strings.Space(10) + "      Completed: " + Conversions.ToString(Nstatus) + " per " + Conversions.ToString(Ncycle) + "     " + Conversions.ToString(DateAndTime.Now));
            FileSystem.Print(fileff, "\r\n");
            FileSystem.Print(fileff, "\r\n");
            FileSystem.FileClose(fileff);
        }

        public FrmFlashTest()
        {
            // The menu and button Click handlers are wired by the designer property setters when
            // InitializeComponent assigns each item.
            base.Load += new EventHandler(FrmFlashTest_Load);
            base.Paint += new PaintEventHandler(FrmFlashTest_Paint);
            InitializeComponent();
        }

        private void FrmFlashTest_Load(object sender, EventArgs e)
        {
            Setup();
        }

        private void FrmFlashTest_Paint(object sender, PaintEventArgs e)
        {
        }

        private void StaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Start is refused with a message when FEGlobal.ByteAddress is null or empty.
            if (FEGlobal.ByteAddress != null)
            {
                if (FEGlobal.ByteAddress.Count == 0)
                {
                    Interaction.MsgBox("Please setup data for Flash process before you continue process", MsgBoxStyle.OkOnly);
                    return;
                }
            }
            else
            {
                Interaction.MsgBox("Please setup data for Flash process before you continue process", MsgBoxStyle.OkOnly);
                return;
            }
            
            var oFD = new SaveFileDialog { AddExtension = true, Filter = "Microsoft text (*.txt)|*.txt" };
            if (oFD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                path = oFD.FileName;
                // The old file is deleted because save only appends; cancelling the dialog starts
                // nothing.
                if (Microsoft.VisualBasic.FileIO.FileSystem.FileExists(path))
                {
                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(path);
                }

                start();
            }
        }

        private void StopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stoped = true;
        }

        /// <summary>
        /// Same steps as Close_Click, which is wired to the hidden Button2.
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SavetoStorage();
            Close();
            My.MyProject.Forms.Frmmain.Show();
        }

        private void DataSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is shown first, then setup is called on that same instance.
            My.MyProject.Forms.FrmDatasetting.Show();
            My.MyProject.Forms.FrmDatasetting.setup();
        }

        private void FlashAndEraseProcessSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.FrmFlashProcess.Show();
            My.MyProject.Forms.FrmFlashProcess.SetFEprocess();
        }

        private void Close_Click(object sender, EventArgs e)
        {
            SavetoStorage();
            Close();
            My.MyProject.Forms.Frmmain.Show();
        }

        private void Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a return of 1 reloads the text boxes; 0 reports an invalid file and -1 does
            // nothing.
            switch (Flashtest.OpenFileDialog())
            {
                case -1:
                    
                    break;
                
                case 0:
                    
                    Interaction.MsgBox("File is invalid", MsgBoxStyle.OkOnly) ;
                    break;
                
                case 1:
                    SetupOption();
                    
                    break;
            }
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike SavetoStorage, this save goes through the dialog whatever the Dirty flag
            // says.
            GetOption();
            Flashtest.SaveFileDialog();
        }
    }
}
