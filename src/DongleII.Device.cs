namespace GARVOVAN
{
	using System;

	public delegate void Switch_changeEventHandler();

	public delegate void Voltage_ChangeEventHandler();

	/// <summary>
	/// The primitives of DongleII over the USB link (Mfunction.USBDEVICE): ports and pins, the
	/// internal (on-board) and external (chip under test) I2C buses, VDD, timed pin drives, SPI
	/// and control frames.
	/// </summary>
	public partial class DongleII
	{
		private USBDevice Device
		{
			get { return Mfunction.USBDEVICE; }
		}

		public void Writeport(byte port, byte value)
		{
			Device.WritePort(port, value);
		}

		public void WriteportConfig(byte port, byte value)
		{
			Device.WritePortConfig(port, value);
		}

		/// <summary>The live pin levels of port 1..4.</summary>
		public byte Readport(byte port)
		{
			return Device.ReadPort(port);
		}

		public byte ReadPin(byte port, byte pin)
		{
			return (byte)((Readport(port) >> pin) & 1);
		}

		/// <summary>The direction bit of the pin (1 = output).</summary>
		public byte ReadPinConfig(byte port, byte pin)
		{
			byte[] config = { 0, PACFG, PBCFG, PCCFG, PDCFG };
			return (byte)((config[port] >> pin) & 1);
		}

		public void SetPin(byte port, byte pin)
		{
			if (port == 4)
			{
				set_IOD(pin, true);
			}
			else
			{
				SetPin(port, pin, true);
			}
		}

		public void ClearPin(byte port, byte pin)
		{
			if (port == 4)
			{
				set_IOD(pin, false);
			}
			else
			{
				SetPin(port, pin, false);
			}
		}

		public void SetPinConfig(byte port, byte pin)
		{
			if (port == 4)
			{
				PDCFG = (byte)(PDCFG | (1 << pin));
			}
			else
			{
				SetPinConfig(port, pin, 1);
			}
		}

		public void ClearPinConfig(byte port, byte pin)
		{
			if (port == 4)
			{
				PDCFG = (byte)(PDCFG & ~(1 << pin));
			}
			else
			{
				SetPinConfig(port, pin, 0);
			}
		}

		/// <summary>Writes a register on the internal bus; the address becomes the current one.</summary>
		public bool iWriteByte(byte i2cAddr, byte reg, byte value)
		{
			return Device.InternalWrite(i2cAddr, reg, value);
		}

		public bool iWriteByte(byte reg, byte value)
		{
			return Device.InternalWrite(reg, value);
		}

		public byte iReadByte(byte reg)
		{
			byte value;
			Device.InternalRead(reg, out value);
			return value;
		}

		public bool eWriteByte(byte reg, byte value)
		{
			return Device.ExternalWrite(reg, value);
		}

		public bool eWriteByte(byte i2cAddr, byte reg, byte value)
		{
			return Device.ExternalWrite(i2cAddr, reg, value);
		}

		/// <summary>Reads a register of the chip at the current address; false when it does not answer.</summary>
		public bool eReadByte(byte reg, ref byte value)
		{
			return Device.ExternalRead(reg, out value);
		}

		/// <summary>The slave address that the following reads and writes without an address use.</summary>
		public void setI2Caddress(byte addr)
		{
			Device.SetAddress(addr);
		}

		/// <summary>
		/// Looks for the chip on the external bus: in Auto Scan (Mfunction.I2CMode 0) at the scan
		/// address of each device group of the current die, otherwise at the chosen fixed address.
		/// The address found becomes ScanAddress and the current address.
		/// </summary>
		public bool DetectI2C()
		{
			DieBLO die = Globals.DieBuf.DieCurrent;
			if (die == null)
			{
				return false;
			}
			System.Collections.Generic.List<byte> addresses = new System.Collections.Generic.List<byte>();
			if (Mfunction.I2CMode == 0)
			{
				foreach (devicegroup group in die.DeviceGroups.Item)
				{
					addresses.Add(group.ScanAddress);
				}
			}
			else
			{
				addresses.Add(die.instances.Item[0].tileDeviceGroup.I2CAddresses[Mfunction.I2CMode - 1]);
			}
			foreach (byte address in addresses)
			{
				if (Device.ExternalProbe(address))
				{
					ScanAddress = address;
					setI2Caddress(address);
					return true;
				}
			}
			return false;
		}

		public void ToExternalI2C()
		{
			CloseAAInternal();
			SW_ExternalI2C = true;
		}

		public void ToInternal2C()
		{
			SW_ExternalI2C = false;
			OpenAAInternal();
		}

		public void eWriteControl(byte[] frame)
		{
			Device.WriteControl(frame);
		}

		public void WriteControl(byte[] frame)
		{
			Device.WriteControl(frame);
		}

		/// <summary>The dongle's reply to the last frame; 0 when none is pending.</summary>
		public byte ReadNormal()
		{
			return Device.ReadReply();
		}

		public void SetVDD(double volts)
		{
			Device.SetVdd(volts);
		}

		public void TurnOffVDD()
		{
			Device.SetVdd(0);
		}

		/// <summary>Erase (positive) voltage on the FE pin.</summary>
		public void SetEpin(double v)
		{
			VErase = v;
			SW_Erase = true;
		}

		/// <summary>Erase voltage on the FE pin for ms, then released.</summary>
		public void SetEpin(double v, int ms)
		{
			SetEpin(v);
			delayme(ms);
			ReleaseFE();
		}

		/// <summary>Flash (negative) voltage on the FE pin.</summary>
		public void SetFpin(double v)
		{
			VFlash = v;
			SW_Flash = true;
		}

		public void SetFpin(double v, int ms)
		{
			SetFpin(v);
			delayme(ms);
			ReleaseFE();
		}

		/// <summary>Test-mode (negative) voltage on the TM pin.</summary>
		public void SetTMpin(double v)
		{
			VFlash = v;
			SW_TestMode = true;
		}

		public void SetTMpin(double v, int ms)
		{
			SetTMpin(v);
			delayme(ms);
			ReleaseTM();
		}

		private void ReleaseTM()
		{
			SW_TMtoSDA = false;
			SW_TestMode = false;
			Vboost = 0;
		}

		private void ReleaseFE()
		{
			SW_Erase = false;
			SW_Flash = false;
			Vboost = 0;
		}

		/// <summary>The FE voltage on SCL for ms (external I2C disconnected meanwhile).</summary>
		public void SetSCLVoltage(double v, int ms)
		{
			CloseAAExternal();
			if (v >= 0)
			{
				SetEpin(v);
			}
			else
			{
				SetFpin(v);
			}
			SW_FEtoSCL = true;
			delayme(ms);
			SW_FEtoSCL = false;
			ReleaseFE();
		}

		/// <summary>The TM voltage on SDA for ms (external I2C disconnected meanwhile).</summary>
		public void SetSDAVoltage(double v, int ms)
		{
			CloseAAExternal();
			SetTMpin(v);
			SW_TMtoSDA = true;
			delayme(ms);
			ReleaseTM();
		}

		/// <summary>Drives an ID line to value for ms, then back.</summary>
		public void SetID(int index, bool value, int ms)
		{
			set_ID(index, value);
			delayme(ms);
			set_ID(index, !value);
		}

		public void SetSPIConfig()
		{
			Device.SpiConfig();
		}

		public void WriteSPI(byte addr, byte value)
		{
			Device.SpiWrite(addr, value);
		}

		public byte ReadSPI(byte addr)
		{
			return Device.SpiRead(addr);
		}

		public void DownLoadFile()
		{
			Device.DownloadFirmware();
		}
	}
}
