/*
 * Drives a dongle test form through the shared Usbs.Usb object: pin voltages, SPI transfers
 * (bit-banged or fast), PWM, raw control frames, and internal I2C reads and writes. The
 * constructor hooks Load, MouseClick and Paint, builds the designer controls and then adds PortA.
 * Load refreshes SWs, subscribes to the adapter's switch and voltage events, picks default SPI
 * pins and calls Setup. SWs is drawn on each Paint and refreshed by Load_AllSwitch, which the
 * Switch_change event also calls.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

namespace GARVOVAN
{
	public partial class Frmdongle : System.Windows.Forms.Form
	{

		/// <summary>
		/// Drawn on each Paint and hit-tested on each mouse click; rebuilt in Load before its
		/// status is read.
		/// </summary>
		ListPairLine SWs;

		internal Port PortA;

		public Frmdongle()
		{
			// Handlers are attached before InitializeComponent, so the designer's own property
			// setters run with the form events already wired.
			Load += Frmdongle_Load;
			MouseClick += Frmdongle_MouseClick;
			Paint += Frmdongle_Paint;
			SWs = new ListPairLine();
			InitializeComponent();
			// Added after InitializeComponent, so it joins the form on top of the designer
			// controls at (475, 47).
			Controls.Add(PortA = new Port { Location = new Point(475, 47), PortName = "IOA", Caption = "Port A" });
		}

		private void Frmdongle_Load(object sender, EventArgs e)
		{
			SWs = new ListPairLine();
			SWs.GetStatus();

			cbxPin.SelectedIndex = 0;
			Usbs.Usb.Switch_change += Load_AllSwitch;
			Usbs.Usb.Voltage_Change += Load_Voltage;
			// Released when the form closes, so the adapter does not call a closed form.
			FormClosed += (s, ev) => { Usbs.Usb.Switch_change -= Load_AllSwitch; Usbs.Usb.Voltage_Change -= Load_Voltage; };
			// Setting these indices raises SelectedIndexChanged, which configures each pin on the
			// adapter. SS=ID3, MOSI=ID5, MISO=ID4 and CLK=ID2, because the MISO list starts at ID0
			// and the others start at ID1.
			cbxSS.SelectedIndex = 2;
			cbxMOSI.SelectedIndex = 4;
			cbxMISO.SelectedIndex = 4;
			cbxCLK.SelectedIndex = 1;
			// Runs last, after the pin roles are configured.
			Setup();
		}

		public void Setup()
		{
			Load_AllSwitch();
			Id.Setup();
			PortA.Read();
		}

		public void Load_AllSwitch()
		{
			SWs.GetStatus();
			this.Invalidate();
		}

		public void Load_Voltage()
		{
			Id.LoadVoltage();
		}

		private void btmin_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		private void btclose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Frmdongle_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				Point pt = new Point(e.X, e.Y);
				bool st;
				// A true result means the click changed a switch, so only then is the form
				// repainted.
				st = SWs.selected(pt);
				if (st == true)
					this.Invalidate();
				return;
			}
			catch (Exception ex)
			{
				// Any error from hit-testing is recorded and then cleared, so a bad click never
				// reaches the user.
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ProjectData.ClearProjectError();
			}
		}

		private void Frmdongle_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				Graphics g = e.Graphics;
				SWs.Draw(ref g);
				return;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ProjectData.ClearProjectError();
			}
		}

		private void btnSet_Click(object sender, EventArgs e)
		{
			// Only an empty field is rejected; Conversion.Val reads the leading number, so "5V"
			// gives 5 and "abc" gives 0.
			if (string.CompareOrdinal(txtVoltage.Text, "") == 0) {
				MessageBox.Show("Set a voltage for Pin");
				return;
			}
			double Voltages = Conversion.Val(txtVoltage.Text);
			int Times;
			try {
				Times = Convert.ToInt32(Math.Round(Conversion.Val(txtTime.Text)));
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception ex1 = ex;
				// If the time cannot be converted to Int32, it falls back to 0, and the untimed
				// overloads are then used.
				Times = 0;
				ProjectData.ClearProjectError();
			}
			// The case numbers follow the order of the pinItems list: 0-3 are FL, TM, SCL and SDA,
			// and 4-9 are ID0-ID5.
			switch (cbxPin.SelectedIndex) {
				case 0:
				SetFL(Voltages, Times);
				break;
				case 1:
				SetTM(Voltages, Times);
				break;
				case 2:
				SetSCL(Voltages, Times);
				break;
				case 3:
				SetSDA(Voltages, Times);
				break;
				case 4:
				SetID(0, Convert.ToInt32(Math.Round(Voltages)), Times);
				break;
				case 5:
				SetID(1, Convert.ToInt32(Math.Round(Voltages)), Times);
				break;
				case 6:
				SetID(2, Convert.ToInt32(Math.Round(Voltages)), Times);
				break;
				case 7:
				SetID(3, Convert.ToInt32(Math.Round(Voltages)), Times);
				break;
				case 8:
				SetID(4, Convert.ToInt32(Math.Round(Voltages)), Times);
				break;
				case 9:
				SetID(5, Convert.ToInt32(Math.Round(Voltages)), Times);
				break;
			}
		}

		public void SetFL(double voltage, int t)
		{
			// The E/F outputs are shared with SCL, so the SCL routing is cleared before driving
			// FL.
			Usbs.Usb.SW_FEtoSCL = false;
			// Zero and positive values go to SetEpin and negative values go to SetFpin, each
			// limited to 22 V in magnitude.
			if (voltage >= 0) {
				if (voltage > 22) {
					MessageBox.Show("Voltage out of range[-22v:22V]");
				} else {
					if (t > 0)
						Usbs.Usb.SetEpin(voltage, t);
					else
						Usbs.Usb.SetEpin(voltage);
				}
			} else {
				if (voltage < -22) {
					MessageBox.Show("Voltage out of range[-22v:22V]");
				} else {
					if (t > 0)
						Usbs.Usb.SetFpin(voltage, t);
					else
						Usbs.Usb.SetFpin(voltage);
				}
			}
		}

		public void SetTM(double voltage, int t)
		{
			Usbs.Usb.SW_TMtoSDA = false;
			// TM accepts only zero or negative voltages.
			if (voltage > 0) {
				MessageBox.Show("Voltage out of range[0:-22V]");
			} else {
				if (t > 0)
					Usbs.Usb.SetTMpin(voltage, t);
				else
					Usbs.Usb.SetTMpin(voltage);
			}
		}

		public void SetSCL(double voltage, int t)
		{
			Usbs.Usb.CloseAAExternal();
			if (voltage >= 0) {
				if (voltage > 22) {
					MessageBox.Show("Voltage out of range[-22V:22V]");
				} else {
					if (t > 0) {
						Usbs.Usb.SetSCLVoltage(voltage, t);
					} else {
						// In the untimed case, SCL is driven through the same E/F outputs as FL,
						// and SW_FEtoSCL is then set to route them.
						Usbs.Usb.CloseAAExternal();
						Usbs.Usb.SetEpin(voltage);
						Usbs.Usb.SW_FEtoSCL = true;
					}
				}
			} else {

				if (voltage < -22) {
					MessageBox.Show("Voltage out of range[-22V:22V]");
				} else {
					if (t > 0) {
						Usbs.Usb.SetSCLVoltage(voltage, t);
					} else {
						Usbs.Usb.CloseAAExternal();
						Usbs.Usb.SetFpin(voltage);
						Usbs.Usb.SW_FEtoSCL = true;
					}
				}
			}
		}

		public void SetSDA(double voltage, int t)
		{
			Usbs.Usb.CloseAAExternal();
			if (voltage > 0) {
				MessageBox.Show("Voltage out of range[0:-22V]");
			} else {
				if (t > 0) {
					Usbs.Usb.SetSDAVoltage(voltage, t);
				} else {
					Usbs.Usb.CloseAAExternal();
					// Same scheme as SCL: the TM output is driven and SW_TMtoSDA routes it to SDA.
					Usbs.Usb.SetTMpin(voltage);
					Usbs.Usb.SW_TMtoSDA = true;
				}
			}
		}

		public void SetID(int index, int voltage, int t)
		{
			bool signV;
			// Only the sign matters here. The caller rounds first, so 0.4 becomes 0 and drives
			// false, while 3 drives true.
			if (voltage > 0) {
				signV = true;
			} else {
				signV = false;
			}
			if (t > 0) {
				Usbs.Usb.SetID(index, signV, t);
			} else {
				Usbs.Usb.set_ID(index, signV);
			}
		}

		private void Label3_Click(object sender, EventArgs e)
		{

		}

		private void btnWrite_Click(object sender, EventArgs e)
		{
			// The value from HEX_TO_DEC is doubled and the low bit is set for a write. A result of
			// 26 gives address 53. Results above 127 exceed 255, and Convert.ToByte then throws
			// OverflowException.
			byte Addr = Convert.ToByte(Mfunction.HEX_TO_DEC(txtWaddr.Text) * 2 + 1);
			// Write address
			byte w_value = Mfunction.HEX_TO_DEC(txtWValue.Text);
			if (chbFastMode.Checked == false) {
				Usbs.Usb.PACFG = 255;
				Usbs.Usb.PCCFG = 255;
				Usbs.Usb.PDCFG = 191;
				// SS is held low for the address and data bytes and then raised again; the +1 maps
				// the SS list onto ID1-ID5.
				Usbs.Usb.set_ID(cbxSS.SelectedIndex + 1, false);
				WriteOneByte(Addr);
				WriteOneByte(w_value);
				Usbs.Usb.set_ID(cbxSS.SelectedIndex + 1, true);
			} else {
				Usbs.Usb.SetSPIConfig();
				Usbs.Usb.WriteSPI(Addr, w_value);
			}
		}

		private void btnRead_Click(object sender, EventArgs e)
		{
			// A read uses the doubled value with the low bit clear: 26 gives 52.
			byte Addr = Convert.ToByte(Mfunction.HEX_TO_DEC(txtWaddr.Text) * 2);
			txtRvalue.Text = "";
			byte valread;
			if (chbFastMode.Checked == false) {
				Usbs.Usb.PACFG = 255;
				Usbs.Usb.PCCFG = 255;
				Usbs.Usb.PDCFG = 191;
				Usbs.Usb.set_ID(cbxSS.SelectedIndex + 1, false);
				WriteOneByte(Addr);
				// The reply is clocked in while a dummy zero byte is shifted out after the
				// address.
				valread = WriteOneByte(0);
				Usbs.Usb.set_ID(cbxSS.SelectedIndex + 1, true);
			} else {
				Usbs.Usb.SetSPIConfig();
				valread = Usbs.Usb.ReadSPI(Addr);
			}
			txtRvalue.Text = Mfunction.Hexval(valread);
		}

		public byte WriteOneByte(byte b)
		{
			byte k = 0;
			int m = 0;
			byte q;
			bool nbyte;
			do {
				// The mask runs 128, 64, …, 1, so bits go out MSB first. Each MISO sample adds the
				// same weight to k, so k collects the byte read in during the same eight clocks.
				q = WriteOneBit(Convert.ToByte(b & (long)Math.Round(Math.Pow(2, 7 - m))));
				nbyte = q > 0;
				if (nbyte == true) {
					k = Convert.ToByte(k + Math.Round(Math.Pow(2, 7 - m)));
				}
				m = m + 1;
			} while (!(m > 7));
			byte result = k;
			return result;
		}

		public byte WriteOneBit(byte b)
		{
			bool s;
			if (b > 0) {
				s = true;
			} else {
				s = false;
			}
			Usbs.Usb.set_ID(cbxMOSI.SelectedIndex + 1, s);
			// MISO is sampled after MOSI is set but before CLK rises. The MISO list starts at ID0,
			// so its index needs no +1.
			byte z = Usbs.Usb.ReadID(cbxMISO.SelectedIndex);
			Usbs.Usb.set_ID(cbxCLK.SelectedIndex + 1, true);
			// The clock stays high for about 1 ms before falling.
			System.Threading.Thread.Sleep(1);
			Usbs.Usb.set_ID(cbxCLK.SelectedIndex + 1, false);
			byte result = z;
			return result;
		}

		private void cbxSS_SelectedIndexChanged(object sender, EventArgs e)
		{
			Usbs.Usb.set_IDConfig(cbxSS.SelectedIndex + 1, false);
		}

		private void cbxMOSI_SelectedIndexChanged(object sender, EventArgs e)
		{
			Usbs.Usb.set_IDConfig(cbxMOSI.SelectedIndex + 1, false);
		}

		private void cbxMISO_SelectedIndexChanged(object sender, EventArgs e)
		{
			// MISO is the only pin configured with true; the other three SPI pins use false.
			Usbs.Usb.set_IDConfig(cbxMISO.SelectedIndex, true);
		}

		private void cbxCLK_SelectedIndexChanged(object sender, EventArgs e)
		{
			Usbs.Usb.set_IDConfig(cbxCLK.SelectedIndex + 1, false);
		}

		private void Id_Load(object sender, EventArgs e)
		{

		}

		private void txtWaddr_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.KeyChar = Strings.UCase(e.KeyChar);
			// Input is upper-cased first. Only 0-9, A-F and backspace (8) are accepted; any other
			// key becomes '\0', which drops it. txtWValue shares this handler.
			if (string.CompareOrdinal(Conversions.ToString(e.KeyChar), "A") >= 0 & string.CompareOrdinal(Conversions.ToString(e.KeyChar), "F") <= 0 | string.CompareOrdinal(Conversions.ToString(e.KeyChar), "0") >= 0 & string.CompareOrdinal(Conversions.ToString(e.KeyChar), "9") <= 0 | e.KeyChar == 8) {
			} else {
				e.KeyChar = '\0';
			}
		}

		private void txtWaddr_TextChanged(object sender, EventArgs e)
		{

		}

		private void GroupBox1_Enter(object sender, EventArgs e)
		{

		}

		private void Button1_Click(object sender, EventArgs e)
		{
			Usbs.Usb.DownLoadFile();
		}

		private void Button2_Click(object sender, EventArgs e)
		{

		}

		private void Button3_Click(object sender, EventArgs e)
		{
			byte[] bytData = new byte[3];
			// A three-byte frame is passed unchanged to WriteControl.
			bytData[0] = 50;
			bytData[1] = 1;
			bytData[2] = 50;
			Usbs.Usb.WriteControl(bytData);
		}

		private void Button4_Click(object sender, EventArgs e)
		{
			byte[] bytData = new byte[3];
			bytData[0] = 51;
			bytData[1] = 51;
			bytData[2] = 51;
			Usbs.Usb.WriteControl(bytData);
			// The value read back after the frame is shown as this button's caption.
			Button4.Text = Conversions.ToString(Usbs.Usb.ReadNormal());
		}

		private void GroupBox2_Enter(object sender, EventArgs e)
		{

		}

		private void Label7_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The designer wires btnPWMStop's Click to this handler.
		/// </summary>
		private void Button5_Click(object sender, EventArgs e)
		{
			byte[] bytData = new byte[3];
			bytData[0] = 55;
			bytData[1] = 0;
			bytData[2] = 0;
			Usbs.Usb.WriteControl(bytData);
		}

		private void btnPWMStart_Click(object sender, EventArgs e)
		{
			int iData = Convert.ToInt32(Math.Round(Conversion.Val(txtPWMDelay.Text)));
			// The value is split into two bytes. For example, 1000 gives low 232 and
			// (1000-232)/256 = 3 as high. Above 65535 the high byte wraps, and negative input
			// makes Convert.ToByte throw.
			byte bytLow = Convert.ToByte(iData % 256);
			iData = Convert.ToInt32(Math.Round((double)(iData - bytLow) / 256));
			byte bytHigh = Convert.ToByte(iData % 256);
			byte[] bytData = new byte[3];
			bytData[0] = 54;
			bytData[1] = bytHigh;
			bytData[2] = bytLow;
			Usbs.Usb.WriteControl(bytData);
		}

		private void btnInternalWrite_Click(object sender, EventArgs e)
		{
			try {
				// Both fields are parsed as hex. Any exception, from parsing or from the write, is
				// shown, and so is a write that the dongle refuses.
				if (!Usbs.Usb.iWriteByte(Usbs.Usb.InternalI2c, byte.Parse(txtInternalAddress.Text, System.Globalization.NumberStyles.HexNumber), byte.Parse(txtInternalValue.Text, System.Globalization.NumberStyles.HexNumber)))
					MessageBox.Show("Internal I2C write failed.", "Internal I2C");
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception ex1 = ex;
				MessageBox.Show(ex.Message, "Internal I2C");
				ProjectData.ClearProjectError();
			}
		}

		private void btnInternalRead_Click(object sender, EventArgs e)
		{
			try {
				// The address is parsed as hex. A parse error or a value over FF raises an
				// exception, which is shown in a message box.
				txtInternalValue.Text = Mfunction.Hexval(Usbs.Usb.iReadByte(byte.Parse(txtInternalAddress.Text, System.Globalization.NumberStyles.HexNumber)));
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception ex1 = ex;
				MessageBox.Show(ex.Message, "Internal I2C");
				ProjectData.ClearProjectError();
			}
		}
	}
}
