/*
 * Stores the chosen USB speed, I2C clock and I2C address mode in Mfunction's shared fields through
 * the SelectedIndexChanged handlers. Load selects entries from those same fields, which fires the
 * handlers, so opening the form writes the values back and re-initialises the FT232H at the stored
 * clock.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace GARVOVAN
{
	public partial class FrmI2CSetting
	{
		private void cbxUSBSpeedMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.cbxUSBSpeedMode.SelectedIndex > 0) {
				Mfunction.I2CQuickMode = true;
			} else {
				Mfunction.I2CQuickMode = false;
			}
		}

		private void cbxI2CClockMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string i2cClockmode = this.cbxI2CClockMode.Text;
			// The visible text, such as "400 Khz", goes to the device init before the shared
			// frequency field is updated.
			Mfunction.FT232DEVICE.FT232H_Init(i2cClockmode);

			// Index 0 stores _100Khz; every higher index stores _400Khz.
			if (this.cbxI2CClockMode.SelectedIndex > 0) {
				Mfunction.I2CFrequency = Mfunction.I2CClock._400Khz;
			} else {
				Mfunction.I2CFrequency = Mfunction.I2CClock._100Khz;
			}
		}

		private void FrmI2CSetting_Load(object sender, System.EventArgs e)
		{
			this.cbxI2CMode.Items.Clear();

			if (Globals.DieBuf.DieCurrent.DeviceGroups.Item.Length == 1) {
				this.cbxI2CMode.Visible = true;
				this.Label3.Visible = true;
				this.cbxI2CMode.Items.Clear();
				this.cbxI2CMode.Items.Add("Auto Scan");
				if (Globals.Die.instances.Item[0].tileDeviceGroup.I2CAddresses != null) {
					// Item 0 is Auto Scan and address i becomes item i + 1, so with addresses
					// {0x50, 0x51} an I2CMode of 2 selects "Fixed 0x51".
					int tmp = Globals.Die.instances.Item[0].tileDeviceGroup.I2CAddresses.Count - 1;
					for (int i = 0; i <= tmp; i++) {
						this.cbxI2CMode.Items.Add("Fixed 0x" + Globals.Die.instances.Item[0].tileDeviceGroup.I2CAddresses[i].ToString(("X02")));
					}
				}
				// The stored mode must be below the item count, or setting SelectedIndex throws.
				this.cbxI2CMode.SelectedIndex = Mfunction.I2CMode;
			} else {
				this.cbxI2CMode.Visible = false;
				this.Label3.Visible = false;
			}

			if (Mfunction.I2CQuickMode) {
				this.cbxUSBSpeedMode.SelectedIndex = 1;
			} else {
				this.cbxUSBSpeedMode.SelectedIndex = 0;
			}

			// The enum's numeric value is used directly as the list position.
			this.cbxI2CClockMode.SelectedIndex = (int)Mfunction.I2CFrequency;

			// Unlock or locks the the I2C Settings.
			if (Globals.glb_stt_unlock) {
				this.cbxUSBSpeedMode.Enabled = true;
				this.cbxI2CClockMode.Enabled = true;
			} else {
				this.cbxUSBSpeedMode.Enabled = false;
				this.cbxI2CClockMode.Enabled = false;
			}
		}

		private void cbxI2CMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Mfunction.I2CMode = this.cbxI2CMode.SelectedIndex;
		}
	}
}
