/*
 * Keeps factory test settings in FEGlobal static fields in sync with this control. On load,
 * Factory_Load copies each field into the text boxes, check boxes and voltage combo box. After
 * that, each edit handler writes its control's value back to the same field. Setting a control
 * during load can fire its handler, which writes the value straight back; for the voltage box that
 * write-back snaps the stored voltage to the chosen item.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace GARVOVAN
{
	public partial class Factory
	{
		public Factory()
		{
			Load += Factory_Load;
			InitializeComponent();
		}

 
        private void Factory_Load(object sender, EventArgs e)
		{
			BackColor = Color.FromArgb(217, 217, 217);
			txtcycle.Text = Conversions.ToString(FEGlobal.Factory_cycle);
			txttime.Text = Conversions.ToString(FEGlobal.Factory_time);
			chbDetectI2C1.Checked = FEGlobal.Factory_DetectI2C1;
			chbDetectI2C2.Checked = FEGlobal.Factory_DetectI2C2;
			chbWritePassword.Checked = FEGlobal.Factory_WritePassword;
			chbTestmodeVoltage.Checked = FEGlobal.Factory_TestmodeVoltage;
			chbTMorSDA.Checked = FEGlobal.Factory_TMorSDA;
            double AbsValue = 0.0;

            // Only the magnitude is matched, so +3 and -3 both pick "-3.00". The loop picks the
            // item at or just below the magnitude: for -8.3, "-8.0" (8.0 ≤ 8.3) wins because
            // "-8.5" is above it.
            AbsValue = System.Math.Abs(FEGlobal.Factory_Voltage);
            for (int i = 0; i <= cbnVoltage.Items.Count - 2; i++)
            {
                if (System.Math.Abs(Microsoft.VisualBasic.Conversion.Val(cbnVoltage.Items[i])) <= AbsValue & System.Math.Abs(Microsoft.VisualBasic.Conversion.Val(cbnVoltage.Items[i + 1])) > AbsValue)
                {
                    // Setting SelectedIndex fires cbnVoltage_SelectedIndexChanged, which stores
                    // the item's value, so -8.3 becomes -8.0 in FEGlobal.
                    cbnVoltage.SelectedIndex = i;
                    return;
                }
            }
            // A magnitude at or above the last item (23.5) selects it; NaN matches no branch and
            // selects nothing.
            if (System.Math.Abs(Microsoft.VisualBasic.Conversion.Val(cbnVoltage.Items[0])) > AbsValue)
            {
                cbnVoltage.SelectedIndex = 0;
            }
            else if (System.Math.Abs(Microsoft.VisualBasic.Conversion.Val(cbnVoltage.Items[cbnVoltage.Items.Count - 1])) <= AbsValue)
            {
                cbnVoltage.SelectedIndex = cbnVoltage.Items.Count - 1;
            }
        }
 
        private void txtcycle_TextChanged(object sender, EventArgs e)
		{
			try
			{
                // Val reads the leading number and ignores the rest, so "12ab" gives 12 and empty
                // text gives 0. Math.Round rounds halves to even ("2.5" gives 2). On overflow the
                // checked cast throws and the field keeps its old value.
                FEGlobal.Factory_cycle = checked((int)System.Math.Round(Conversion.Val(txtcycle.Text)));
			}
			catch (Exception ex)
			{
                ProjectData.SetProjectError(ex);
                Exception localException = ex;
                ProjectData.ClearProjectError();
			}
		}

        private void txttime_TextChanged(object sender, EventArgs e)
		{
			try
			{
                FEGlobal.Factory_time = checked((int)System.Math.Round(Conversion.Val(txttime.Text)));
			}
			catch (Exception ex)
			{
                ProjectData.SetProjectError(ex);
                Exception localException = ex;
                ProjectData.ClearProjectError();
			}
		}

        private void chbDetectI2C1_CheckedChanged(object sender, EventArgs e)
		{
			FEGlobal.Factory_DetectI2C1 = chbDetectI2C1.Checked;
		}

        private void chbDetectI2C2_CheckedChanged(object sender, EventArgs e)
		{
			FEGlobal.Factory_DetectI2C2 = chbDetectI2C2.Checked;
		}


        private void chbWritePassword_CheckedChanged(object sender, EventArgs e)
		{
			FEGlobal.Factory_WritePassword = chbWritePassword.Checked;
		}


        private void chbTestmodeVoltage_CheckedChanged(object sender, EventArgs e)
		{
			FEGlobal.Factory_TestmodeVoltage = chbTestmodeVoltage.Checked;
			// The TM/SDA box and voltage list only take effect with test-mode voltage on, so they
			// are disabled with it.
			if (FEGlobal.Factory_TestmodeVoltage)
			{
                chbTMorSDA.Enabled = true;
				cbnVoltage.Enabled = true;
			}
			else
			{
                chbTMorSDA.Enabled = false;
				cbnVoltage.Enabled = false;
			}
		}


        private void chbTMorSDA_CheckedChanged(object sender, EventArgs e)
		{
			FEGlobal.Factory_TMorSDA = chbTMorSDA.Checked;
		}


        private void cbnVoltage_SelectedIndexChanged(object sender, EventArgs e)
		{
			FEGlobal.Factory_Voltage = Conversion.Val(cbnVoltage.Text);
		}
	}
}
