/*
 * Handles the main form's toolbar, menu, tab and window events, and most of the actions either
 * open a modal dialog or run an XML script through a new ExecProgram. Programming and power both
 * build their script paths from Globals.CipsScriptDir, and Tspower.Checked holds the power state
 * that the programming handler reads to decide whether to power off afterwards. Shared state in
 * Globals, such as GraphSignal, CtrByteChange, temp and TileCurrent, decides how the tab and
 * resize handlers rebuild the settings panels and the sequence graph.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    partial class Frmmain
    {
        /// <summary>
        /// ShowDialog blocks until the dialog closes, and a modally shown form is not disposed on
        /// close, so it is disposed explicitly afterwards.
        /// </summary>
        private void Button1_Click_1(object sender, EventArgs e)
        {
            ACT27110_Chg Frm = new ACT27110_Chg();

            Frm.ShowDialog();

            Frm.Dispose();
        }

        private void Button2_Click_1(object sender, EventArgs e)
        {
        }

        private void Tsprogram_Click(object sender, EventArgs e)
        {
            ExecProgram ep = new ExecProgram();
            // The path is the script directory, then the die name, then "_Program.xml", so a die
            // named X gives X_Program.xml in that directory; if LoadFile reports false, a message
            // is shown and nothing is executed.
            if (ep.LoadFile(Globals.CipsScriptDir + Globals.Die.name + "_Program.xml") == false)
            {
                Interaction.MsgBox(Globals.CipsScriptDir + Globals.Die.name + "_Program.xml" + "\r\nThe specified path does not exist.",
                    MsgBoxStyle.OkOnly, null);
                return;
            }
            // Script failures are only shown in a message box and not rethrown, so the power-off
            // step below still runs after a failed programming run.
            try
            {
                ep.FactoryExec();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
            // Programming runs first. If power was on, the same ExecProgram is then loaded with
            // the power-off script, and the button is reset to its off state; its caption and
            // status change only when the script runs through, as with the power button.
            if (Tspower.Checked == true)
            {
                ep.LoadFile(Globals.CipsScriptDir + "CipsPowerOff.xml");
                try
                {
                    ep.FactoryExec();

                    SetPowerButtonOff();
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.ToString());
                }
                // Checked is cleared whether or not the power-off script succeeded.
                Tspower.Checked = false;
            }
        }


        private void mnuErase_Click(object sender, EventArgs e)
        {
            // The script name is the current die name in upper case followed by "_ERASE".
            script_modul.run_script(Strings.UCase(Globals.DieBuf.DieCurrent.name) + "_ERASE");
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // The branch list is emptied first and then rebuilt from scratch by Build_Branches.
            Globals.temp.lstBranch.Clear();
            Globals.temp.Build_Branches();
        }

        private void Tsupdategraph_Click(object sender, EventArgs e)
        {
            // Only when frmDefaultSetting returns true are the combos refreshed and the graph
            // control placed and redrawn.
            if (!frmDefaultSetting())
            {
            }

            else
            {
                Globals.TileBuf.Item[0].Summary.UpdateAllCombo();

                this.Controls.Add(SequenceGraphView.GetInstance().GetControl());
                SequenceGraphView.GetInstance().GetControl().Height = Tabmain.Height;
                // The graph takes the width left beside the tab control, for example a 1200-pixel
                // form with a 400-pixel Tabmain gives 800.
                SequenceGraphView.GetInstance().GetControl().Width = this.Width - Tabmain.Width;
                SequenceGraphView.GetInstance().GetControl().Location = new System.Drawing.Point(Tabmain.Location.X + Tabmain.Width, Tabmain.Location.Y);
                SequenceGraphView.GetInstance().GetControl().Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // The branch data is cleared and rebuilt before Refresh, so the graph is drawn
                // from the current settings.
                Globals.temp.Clear();
                Globals.temp.Build_Branches();
                SequenceGraphView.GetInstance().Refresh(Globals.temp);
            }
        }

        private void Tspower_Click(object sender, EventArgs e)
        {
            // Without the USB device the status turns red and the handler returns before the power
            // dialog is shown.
            if (!Mfunction.USBDEVICE.Connected)
            {
                Tsstatus.ForeColor = System.Drawing.Color.Red;
                Tsstatus.Text = "No USB Dongle connected";
                return;
            }

            var ep = new ExecProgram();
            var newCipsVinSetting = new frmCipsVinSetting();
            newCipsVinSetting.cbxCipsPowerOn.Items.AddRange(Globals.CipsPoweron.ToArray());
            newCipsVinSetting.setSelectedItem(Globals.ACStorage.CipsPoweronScript);
            newCipsVinSetting.ShowDialog();
            // The dialog reports confirmation only through Globals.CipsVinSettingOK, which is
            // reset after being read so that the next dialog must set it again.
            if (!Globals.CipsVinSettingOK)
            {
                return;
            }
            Globals.CipsVinSettingOK = false;
            // "OFF" selects the power-off script, and any other value names a power-on script, for
            // example "A" gives CipsPowerOn_A.xml.
            if (Globals.ACStorage.CipsPoweronScript == "OFF")
            {
                Tspower.Checked = false;
                ep.LoadFile(Globals.CipsScriptDir + "CipsPowerOff.xml");
                try
                {
                    ep.FactoryExec();
                    Tsstatus.ForeColor = System.Drawing.Color.Blue;
                    Tsstatus.Text = "Power OFF";
                    Tspower.Text = "Power ON";
                    Tspower.Image = ImagePower.Images["poweroff"];
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.ToString());
                }
            }
            else
            {
                // Checked is set before the script runs, so a failing script leaves Checked on
                // while the caption, image and status keep their old text.
                Tspower.Checked = true;
                ep.LoadFile(Globals.CipsScriptDir + "CipsPowerOn_" + Globals.ACStorage.CipsPoweronScript + ".xml");
                try
                {
                    ep.FactoryExec();
                    Tsstatus.ForeColor = System.Drawing.Color.Blue;
                    Tsstatus.Text = "Power ON";
                    Tspower.Text = "Power OFF";
                    Tspower.Image = ImagePower.Images["poweron"];
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.ToString());
                }
            }
        }

        /// <summary>
        /// Puts the power button into its off state; the wording depends on whether the selected
        /// die is ACT85220.
        /// </summary>
        private void SetPowerButtonOff()
        {
            if (LstDie.SelectedItem.ToString() == "ACT85220")
            {
                Tspower.Text = "CIPS ON";
                Tsstatus.Text = "CIPS OFF";
            }
            else
            {
                Tspower.Text = "Power on";
                Tsstatus.Text = "Power OFF";
            }
            Tspower.Image = ImagePower.Images["poweroff"];
            Tspower.Checked = false;
        }

        private void mnuSetting_Click(object sender, EventArgs e)
        {
            FrmSetting mSettingForm = new FrmSetting();
            mSettingForm.ShowDialog();
        }

        private void tsbtnGraphtoPDF_Click(object sender, EventArgs e)
        {
            SequenceGraphView.GetInstance().Print();
        }

        private void ToolStripButton2_Click_1(object sender, EventArgs e)
        {
            // The non-short-circuit & evaluates both flags, and the handler stops only when
            // neither the USB device nor the FT232 device is connected.
            if (!Mfunction.USBDEVICE.Connected & !Mfunction.FT232DEVICE.Connected)
            {
                Tsstatus.Text = "No USB Dongle connected";
                return;
            }

            byte slave = default(byte);

            // Both detection calls always run, and the failure message appears only when both
            // return false; slave is filled by reference but not used here.
            if (!Usbs.Usb.DetectI2C() & !Mfunction.FT232DEVICE.FT232_DetectI2c(ref slave))
            {
                Tsstatus.Text = "Detect I2C failed";
            }
            else
            {
                Confirm(true);
            }
        }

        private void Tabmain_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            if (Tabmain.SelectedIndex == 0)
            {
                // Panel3 is hidden while SetTabConfiguration rebuilds it and is shown again
                // afterwards.
                Panel3.Visible = false;
                SetTabConfiguration();
                Panel3.Visible = true;

            }


            else if (Tabmain.SelectedIndex == 1)
            {
                SIO.Visible = false;
                System.Windows.Forms.Panel settingPanel = Globals.pansetting;
                // GraphSignal 0 selects the two-column settings layout, and any other value
                // selects one column.
                if (Globals.GraphSignal == 0)
                {
                    Globals.setSettings_2Col(ref Globals.TileCurrent.Summary.ComboSetting, ref Globals.TileCurrent.Summary.ComboOptions, ref settingPanel);
                }
                else
                {
                    Globals.setSettings_1Col(ref Globals.TileCurrent.Summary.ComboSetting, ref Globals.TileCurrent.Summary.ComboOptions, ref settingPanel);
                }
                SIO.Visible = true;
            }
            else if (Tabmain.SelectedIndex == 3)
            {
                SetBusedge();
            }

            // On every tab except index 2, the combos are refreshed while CtrByteChange is set;
            // this handler does not clear the flag.
            if (Tabmain.SelectedIndex != 2 && Globals.CtrByteChange)
            {
                Globals.TileBuf.Item[0].Summary.UpdateAllCombo();
            }
        }

        private void btnMaxWindows_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                // MaximizedBounds is set to the working area of the screen holding the form, so
                // the maximized window fills that monitor without covering the taskbar.
                this.MaximizedBounds = Screen.FromHandle(this.Handle).WorkingArea;
                this.Location = new System.Drawing.Point(0, 0);
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                this.CenterToScreen();
            }
            SetBusedge();

            // After the size changes the bus-edge view is always laid out again, but the tab
            // panels are rebuilt only in two-column mode.
            if (Globals.GraphSignal == 0)
            {
                if (Tabmain.SelectedIndex == 0)
                {
                    SetTabConfiguration();
                }
                else if (Tabmain.SelectedIndex == 1)
                {
                    System.Windows.Forms.Panel settingPanel = Globals.pansetting;
                    Globals.setSettings_2Col(ref Globals.TileCurrent.Summary.ComboSetting, ref Globals.TileCurrent.Summary.ComboOptions, ref settingPanel);
                }
            }
            this.Refresh();
        }

        private void tsbtnCipsConfig_Click(object sender, EventArgs e)
        {
            FrmI2CSetting mI2CSettingForm = new FrmI2CSetting();
            mI2CSettingForm.ShowDialog();
            // The product settings are saved after the dialog closes, however it was closed.
            Globals.SaveProduct();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the components throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

}
