/*
 * Edits the GetI2c settings kept in FEGlobal: on load the controls are filled from those fields,
 * and each control's change handler writes its value straight back. The test-mode checkbox enables
 * or disables the TM/SDA checkbox and the voltage list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace GARVOVAN
{
	public partial class GetI2cProcess
	{
		public GetI2cProcess()
		{
			Load += DetectI2c_Load;
			InitializeComponent();
		}

		private void DetectI2c_Load(object sender, EventArgs e)
		{
			this.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
			txtcycle.Text = Conversions.ToString(FEGlobal.GetI2c_cycle);
			txttime.Text = Conversions.ToString(FEGlobal.GetI2c_time);
			chbTestmodeVoltage.Checked = FEGlobal.GetI2c_Testmodevoltage;
			chbTMorSDA.Checked = FEGlobal.GetI2c_TMorSDA;
			// Picks the entry with the largest magnitude not above the stored magnitude, e.g. 2.3
			// selects "-2.25", which the selection handler then stores back as -2.25.
			double tmp = Math.Abs(FEGlobal.GetI2c_voltage);
			for (int i = 0; i <= cbnVoltage.Items.Count - 2; i++) {
				if (Math.Abs(Conversion.Val(cbnVoltage.Items[i])) <= tmp & Math.Abs(Conversion.Val(cbnVoltage.Items[i + 1])) > tmp) {
					cbnVoltage.SelectedIndex = i;
					return;
				}
			}
			if (Math.Abs(Conversion.Val(cbnVoltage.Items[0])) > tmp) {
				cbnVoltage.SelectedIndex = 0;
			} else if (Math.Abs(Conversion.Val(cbnVoltage.Items[cbnVoltage.Items.Count - 1])) <= tmp) {
				cbnVoltage.SelectedIndex = cbnVoltage.Items.Count - 1;
			}
		}

		private void chbTestmodeVoltage_CheckedChanged(object sender, EventArgs e)
		{
			FEGlobal.GetI2c_Testmodevoltage = chbTestmodeVoltage.Checked;
			if (FEGlobal.GetI2c_Testmodevoltage) {
				chbTMorSDA.Enabled = true;
				cbnVoltage.Enabled = true;
			} else {
				chbTMorSDA.Enabled = false;
				cbnVoltage.Enabled = false;
			}
		}

		private void chbTMorSDA_CheckedChanged(object sender, EventArgs e)
		{
			FEGlobal.GetI2c_TMorSDA = chbTMorSDA.Checked;
		}

		private void cbnVoltage_SelectedIndexChanged(object sender, EventArgs e)
		{
			FEGlobal.GetI2c_voltage = Conversion.Val(cbnVoltage.Text);
		}

		private void txttime_TextChanged(object sender, EventArgs e)
		{
			try {
				// Val reads only a leading number, so "12ms" stores 12 and an empty box stores 0.
				FEGlobal.GetI2c_time = (int)Math.Round(Conversion.Val(txttime.Text));
			} catch (Exception ex) {
			}
		}

		private void txtcycle_TextChanged(object sender, EventArgs e)
		{
			try {
				FEGlobal.GetI2c_cycle = (int)Math.Round(Conversion.Val(txtcycle.Text));
			} catch (Exception ex) {
			}
		}
	}
}
