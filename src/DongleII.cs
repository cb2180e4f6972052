namespace GARVOVAN
{
	using System;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Windows.Forms;
	using Microsoft.VisualBasic;

	public partial class DongleII
	{
		/// <summary>
		/// I2C address passed to iWriteByte when SetFlashByBitsVSET and ClearVBoost write the boost
		/// registers; the constructor sets it to 94.
		/// </summary>
		public byte InternalI2c;

		private bool _SW_InternalI2C;

		private bool _SW_ExternalI2C;

		private bool _SW_Flash;

		private bool _SW_Erase;

		private bool _SW_FEtoSCL;

		private bool _SW_TMtoSDA;

		private bool _SW_TestMode;

		/// <summary>
		/// Cached config bytes for ports 1–4 (A–D). The property setters write to hardware only
		/// when the value changes, so Reset assigns these fields directly and then calls
		/// WriteportConfig itself.
		/// </summary>
		public byte _PACFG;

		public byte _PBCFG;

		public byte _PCCFG;

		public byte _PDCFG;

		/// <summary>
		/// Cached output bytes. The bit getters and get_ID read these caches, not the hardware.
		/// </summary>
		public byte _IOA;

		public byte _IOB;

		public byte _IOC;

		public byte _IOD;

		/// <summary>
		/// Last requested supply voltage; VDD treats 0.0 as "turn off".
		/// </summary>
		private double _VDD;

		private double _VBoost;

		/// <summary>
		/// Set by SetVersion to 1–5 and defaults to 0 before Reset. Version 2 turns on the
		/// switch-conflict checks, and Version 1 routes IOB writes through CheckSW.
		/// </summary>
		private int _version;

		private int TimetoTarget;

		public bool Condition;

		/// <summary>
		/// Backing delegate for Switch_change; each SW_* setter copies it to a local before
		/// invoking, so a handler removed at that moment cannot cause a null call.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Switch_changeEventHandler Switch_changeEvent;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Voltage_ChangeEventHandler Voltage_ChangeEvent;

		public byte ScanAddress;

		/// <summary>
		/// Lock-free add/remove: combine or remove against a snapshot, then publish with
		/// CompareExchange.
		/// </summary>
		public event Switch_changeEventHandler Switch_change
		{
			add
			{
				Switch_changeEventHandler current = this.Switch_changeEvent;
				Switch_changeEventHandler comparand;
				do
				{
					comparand = current;
					Switch_changeEventHandler combined = (Switch_changeEventHandler)Delegate.Combine(comparand, value);
					// If another thread changed the field between the read and the exchange,
					// CompareExchange returns that newer value and the loop retries from it.
					current = Interlocked.CompareExchange<Switch_changeEventHandler>(ref this.Switch_changeEvent, combined, comparand);
				}
				while (current != comparand);
			}
			remove
			{
				Switch_changeEventHandler current = this.Switch_changeEvent;
				Switch_changeEventHandler comparand;
				do
				{
					comparand = current;
					Switch_changeEventHandler remaining = (Switch_changeEventHandler)Delegate.Remove(comparand, value);
					current = Interlocked.CompareExchange<Switch_changeEventHandler>(ref this.Switch_changeEvent, remaining, comparand);
				}
				while (current != comparand);
			}
		}

		public event Voltage_ChangeEventHandler Voltage_Change
		{
			add
			{
				Voltage_ChangeEventHandler current = this.Voltage_ChangeEvent;
				Voltage_ChangeEventHandler comparand;
				do
				{
					comparand = current;
					Voltage_ChangeEventHandler combined = (Voltage_ChangeEventHandler)Delegate.Combine(comparand, value);
					current = Interlocked.CompareExchange<Voltage_ChangeEventHandler>(ref this.Voltage_ChangeEvent, combined, comparand);
				}
				while (current != comparand);
			}
			remove
			{
				Voltage_ChangeEventHandler current = this.Voltage_ChangeEvent;
				Voltage_ChangeEventHandler comparand;
				do
				{
					comparand = current;
					Voltage_ChangeEventHandler remaining = (Voltage_ChangeEventHandler)Delegate.Remove(comparand, value);
					current = Interlocked.CompareExchange<Voltage_ChangeEventHandler>(ref this.Voltage_ChangeEvent, remaining, comparand);
				}
				while (current != comparand);
			}
		}

		/// <summary>
		/// Sends control command 32 followed by a 4-byte big-endian count scaled by 250*120/112.
		/// For l = 1: 30000/112 = 267.86 rounds to 268, giving the packet [32, 0, 0, 1, 12].
		/// </summary>
		public void delayme(int l)
		{
			checked
			{
				byte[] array = new byte[5];
				array[0] = 32;
				// l*250*120 is int arithmetic inside checked, so l above 71582 throws
				// OverflowException before the division.
				long num = (long)Math.Round(l * 250 * 120 / 112.0);
				int num2 = 0;
				do
				{
					// For a negative l the remainder is negative, and the checked byte cast
					// throws.
					array[4 - num2] = (byte)(num % 256L);
					// Subtracting the low byte first makes the division exact, so Round cannot
					// carry an extra unit into the next byte.
					num = (long)Math.Round(((double)num - array[4 - num2]) / 256.0);
					num2++;
				}
				while (num2 <= 3);
				eWriteControl(array);
			}
		}

		/// <summary>
		/// Port config bytes: setting an equal value sends nothing. Ports 1–4 map to A–D in
		/// WriteportConfig.
		/// </summary>
		public byte PACFG
		{
			get
			{
				byte pACFG = this._PACFG;
				return pACFG;
			}
			set
			{
				checked
				{
					if (value != this.PACFG)
					{
						this._PACFG = value;
						WriteportConfig(1, value);
					}
				}
			}
		}

		public byte PBCFG
		{
			get
			{
				byte pBCFG = this._PBCFG;
				return pBCFG;
			}
			set
			{
				checked
				{
					if (value != this.PBCFG)
					{
						this._PBCFG = value;
						WriteportConfig(2, value);
					}
				}
			}
		}

		public byte PCCFG
		{
			get
			{
				byte pCCFG = this._PCCFG;
				return pCCFG;
			}
			set
			{
				checked
				{
					if (value != this.PCCFG)
					{
						this._PCCFG = value;
						WriteportConfig(3, value);
					}
				}
			}
		}

		public byte PDCFG
		{
			get
			{
				byte pDCFG = this._PDCFG;
				return pDCFG;
			}
			set
			{
				checked
				{
					if (value != this.PDCFG)
					{
						this._PDCFG = value;
						WriteportConfig(4, value);
					}
				}
			}
		}

		/// <summary>
		/// Sets (outin nonzero) or clears bit `pin` of port 1–3's config; port 4 and other numbers
		/// are ignored. `255 ^ 1 &lt;&lt; pin` is 255 ^ (1 &lt;&lt; pin) because shift binds
		/// tighter, e.g. pin 2 gives the mask 251.
		/// </summary>
		public void SetPinConfig(byte port, byte pin, byte outin)
		{
			checked
			{
				switch (port)
				{
				case 1:
					if (outin != 0)
					{
						// pin 8 or higher makes the OR exceed 255, and the checked byte cast
						// throws.
						this.PACFG = (byte)((int)this.PACFG | 1 << (int)pin);
					}
					else
					{
						this.PACFG = (byte)((int)this.PACFG & (255 ^ 1 << (int)pin));
					}
					break;
				case 2:
					if (outin != 0)
					{
						this.PBCFG = (byte)((int)this.PBCFG | 1 << (int)pin);
					}
					else
					{
						this.PBCFG = (byte)((int)this.PBCFG & (255 ^ 1 << (int)pin));
					}
					break;
				case 3:
					if (outin != 0)
					{
						this.PCCFG = (byte)((int)this.PCCFG | 1 << (int)pin);
					}
					else
					{
						this.PCCFG = (byte)((int)this.PCCFG & (255 ^ 1 << (int)pin));
					}
					break;
				}
			}
		}

		/// <summary>
		/// Unlike IOB, this setter writes to the port even when the value has not changed.
		/// </summary>
		public byte IOA
		{
			get
			{
				byte iOA = this._IOA;
				return iOA;
			}
			set
			{
				this._IOA = value;
				Writeport(1, value);
			}
		}

		public byte IOB
		{
			get
			{
				byte iOB = this._IOB;
				return iOB;
			}
			// Skips unchanged values. On Version 1 a value refused by CheckSW is dropped silently:
			// nothing is written and the cache is not updated. In both branches the cache is
			// updated only after the port write.
			set
			{
				checked
				{
					if (value != this.IOB)
					{
						if (this.Version == 1)
						{
							bool flag = this.CheckSW(value);
							if (flag)
							{
								Writeport(2, value);
								this._IOB = value;
							}
						}
						else
						{
							Writeport(2, value);
							this._IOB = value;
						}
					}
				}
			}
		}

		public byte IOC
		{
			get
			{
				byte iOC = this._IOC;
				return iOC;
			}
			set
			{
				this._IOC = value;
				Writeport(3, value);
			}
		}

		public byte IOD
		{
			get
			{
				byte iOD = this._IOD;
				return iOD;
			}
			set
			{
				this._IOD = value;
				Writeport(4, value);
			}
		}

		/// <summary>
		/// Bit view of port A exposed as IOABit. An index outside 0–7 reads false and writes are
		/// ignored. Each write goes through the IOA setter, so it reaches hardware.
		/// </summary>
		[IndexerName("IOABit")]
		public bool this[int INDEX]
		{
			get
			{
				bool result;
				checked
				{
					if (INDEX >= 0 & INDEX <= 7)
					{
						// Math.Pow builds the mask, e.g. INDEX 5 gives 32.
						result = ((long)this._IOA & (long)Math.Round(Math.Pow(2.0, (double)INDEX))) != 0L;
					}
					else
					{
						result = false;
					}
				}
				return result;
			}
			set
			{
				checked
				{
					if (INDEX >= 0 & INDEX <= 7)
					{
						if (value)
						{
							this.IOA = (byte)((long)this._IOA | (long)Math.Round(Math.Pow(2.0, (double)INDEX)));
						}
						else
						{
							this.IOA = (byte)((long)this._IOA & (255L ^ (long)Math.Round(Math.Pow(2.0, (double)INDEX))));
						}
					}
				}
			}
		}

		/// <summary>
		/// The port B–D bit accessors follow the IOABit pattern. Setters go through the byte
		/// properties, so for port B the Version 1 CheckSW gate applies.
		/// </summary>
		[SpecialName]
		public bool get_IOB(int INDEX)
		{
			bool result;
			checked
			{
				if (INDEX >= 0 & INDEX <= 7)
				{
					result = ((long)this._IOB & (long)Math.Round(Math.Pow(2.0, (double)INDEX))) != 0L;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		[SpecialName]
		public void set_IOB(int INDEX, bool VALUE)
		{
			checked
			{
				if (INDEX >= 0 & INDEX <= 7)
				{
					if (VALUE)
					{
						this.IOB = (byte)((long)this.IOB | (long)Math.Round(Math.Pow(2.0, (double)INDEX)));
					}
					else
					{
						this.IOB = (byte)((long)this.IOB & (255L ^ (long)Math.Round(Math.Pow(2.0, (double)INDEX))));
					}
				}
			}
		}

		[SpecialName]
		public bool get_IOC(int INDEX)
		{
			bool result;
			checked
			{
				if (INDEX >= 0 & INDEX <= 7)
				{
					result = ((long)this._IOC & (long)Math.Round(Math.Pow(2.0, (double)INDEX))) != 0L;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		[SpecialName]
		public void set_IOC(int INDEX, bool VALUE)
		{
			checked
			{
				if (INDEX >= 0 & INDEX <= 7)
				{
					if (VALUE)
					{
						this.IOC = (byte)((long)this.IOC | (long)Math.Round(Math.Pow(2.0, (double)INDEX)));
					}
					else
					{
						this.IOC = (byte)((long)this.IOC & (255L ^ (long)Math.Round(Math.Pow(2.0, (double)INDEX))));
					}
				}
			}
		}

		[SpecialName]
		public bool get_IOD(int INDEX)
		{
			bool result;
			checked
			{
				if (INDEX >= 0 & INDEX <= 7)
				{
					result = ((long)this._IOD & (long)Math.Round(Math.Pow(2.0, (double)INDEX))) != 0L;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		[SpecialName]
		public void set_IOD(int INDEX, bool VALUE)
		{
			checked
			{
				if (INDEX >= 0 & INDEX <= 7)
				{
					if (VALUE)
					{
						this.IOD = (byte)((long)this.IOD | (long)Math.Round(Math.Pow(2.0, (double)INDEX)));
					}
					else
					{
						this.IOD = (byte)((long)this.IOD & (255L ^ (long)Math.Round(Math.Pow(2.0, (double)INDEX))));
					}
				}
			}
		}

		/// <summary>
		/// Only ports 1–3 are handled; port 4 requests are ignored even though set_IOD exists.
		/// </summary>
		public void SetPin(byte port, byte pin, bool outin)
		{
			checked
			{
				switch (port)
				{
				case 1:
					this[(int)pin] = outin;
					break;
				case 2:
					this.set_IOB((int)pin, outin);
					break;
				case 3:
					this.set_IOC((int)pin, outin);
					break;
				}
			}
		}

		/// <summary>
		/// No conflict check here. OpenAAInternal and CloseAAInternal also set the field, which
		/// repeats the assignment above.
		/// </summary>
		public bool SW_InternalI2C
		{
			get
			{
				return this._SW_InternalI2C;
			}
			set
			{
				checked
				{
					if (value != this.SW_InternalI2C)
					{
						this._SW_InternalI2C = value;
						if (value)
						{
							this.OpenAAInternal();
						}
						else
						{
							this.CloseAAInternal();
						}
						Switch_changeEventHandler switch_changeEvent = Switch_changeEvent;
						if (switch_changeEvent != null)
						{
							switch_changeEvent();
						}
					}
				}
			}
		}

		/// <summary>
		/// The flag is set before CheckSCL, so on Version 2 the check already counts the external
		/// switch as on. A refusal rolls the flag back, shows a message and raises no event.
		/// </summary>
		public bool SW_ExternalI2C
		{
			get
			{
				return this._SW_ExternalI2C;
			}
			set
			{
				checked
				{
					if (value != this._SW_ExternalI2C)
					{
						this._SW_ExternalI2C = value;
						if (value)
						{
							bool flag = this.CheckSCL();
							if (flag)
							{
								this.OpenAAExternal(); 
								Switch_changeEventHandler switch_changeEvent = Switch_changeEvent;
								if (switch_changeEvent != null)
								{
									switch_changeEvent();
								}
							}
							else
							{
								this._SW_ExternalI2C = !value;
								MessageBox.Show("The command which closes SW4 is not implemented. Please make sure that you open that is connected from FE to SCL before continue this action");
							}
						}
						else
						{
							this.CloseAAExternal();
							Switch_changeEventHandler switch_changeEvent2 = Switch_changeEvent;
							if (switch_changeEvent2 != null)
							{
								switch_changeEvent2();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Turning Erase on first turns Flash off through the SW_Flash property, which raises its
		/// own Switch_change, so two events fire. _SW_Erase is already true when CheckSCL runs.
		/// </summary>
		public bool SW_Erase
		{
			get
			{
				return this._SW_Erase;
			}
			set
			{
				checked
				{
					if (value != this.SW_Erase)
					{
						this._SW_Erase = value;
						if (value)
						{
							bool flag = this.CheckSCL();
							if (flag)
							{
								bool flag2 = this.SW_Flash;
								if (flag2)
								{
									this.SW_Flash = false;
								}
								this.OpenErease();
								Switch_changeEventHandler switch_changeEvent = Switch_changeEvent;
								if (switch_changeEvent != null)
								{
									switch_changeEvent();
								}
							}
							else
							{
								this._SW_Erase = !value;
								MessageBox.Show("The command which closes Erase Switch is not implemented. Please make sure that you open the Switch that is connected from FE to SCL before continue this action");
							}
						}
						else
						{
							this.CloseErease();
							Switch_changeEventHandler switch_changeEvent2 = Switch_changeEvent;
							if (switch_changeEvent2 != null)
							{
								switch_changeEvent2();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Turning Flash on closes Erase through CloseErease directly, so no event is raised for
		/// the Erase change.
		/// </summary>
		public bool SW_Flash
		{
			get
			{
				return this._SW_Flash;
			}
			set
			{
				checked
				{
					if (value != this.SW_Flash)
					{
						this._SW_Flash = value;
						if (value)
						{
							bool flag = this.CheckSCL();
							if (flag)
							{
								bool sW_Erase = this.SW_Erase;
								if (sW_Erase)
								{
									this.CloseErease();
								}
								this.OpenFlash();
								Switch_changeEventHandler switch_changeEvent = Switch_changeEvent;
								if (switch_changeEvent != null)
								{
									switch_changeEvent();
								}
							}
							else
							{
								this._SW_Flash = !value;
								MessageBox.Show("The command which closes Flash Switch is not implemented. Please make sure that you open the Switch that is connected from FE to SCL before continue this action");
							}
						}
						else
						{
							this.CloseFlash();
							Switch_changeEventHandler switch_changeEvent2 = Switch_changeEvent;
							if (switch_changeEvent2 != null)
							{
								switch_changeEvent2();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Guarded by CheckSCL, and the flag is already set when the check runs, the same way as
		/// the Erase and Flash setters.
		/// </summary>
		public bool SW_FEtoSCL
		{
			get
			{
				return this._SW_FEtoSCL;
			}
			set
			{
				checked
				{
					if (value != this.SW_FEtoSCL)
					{
						this._SW_FEtoSCL = value;
						if (value)
						{
							bool flag = this.CheckSCL();
							if (flag)
							{
								this.OpenFEtoSCL();
								Switch_changeEventHandler switch_changeEvent = Switch_changeEvent;
								if (switch_changeEvent != null)
								{
									switch_changeEvent();
								}
							}
							else
							{
								this._SW_FEtoSCL = !value;
								MessageBox.Show("The command which closes FEtoSCL Switch is not implemented. Please make sure that you open the ExternalI2C Switch before continue this action");
							}
						}
						else
						{
							this.CloseFEtoSCL();
							Switch_changeEventHandler switch_changeEvent2 = Switch_changeEvent;
							if (switch_changeEvent2 != null)
							{
								switch_changeEvent2();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// TMtoSDA and TestMode are guarded by CheckSDA, with the same
		/// set-then-check-then-roll-back order.
		/// </summary>
		public bool SW_TMtoSDA
		{
			get
			{
				return this._SW_TMtoSDA;
			}
			set
			{
				checked
				{
					if (value != this.SW_TMtoSDA)
					{
						this._SW_TMtoSDA = value;
						if (value)
						{
							bool flag = this.CheckSDA();
							if (flag)
							{
								this.OpenTMtoSDA();
								Switch_changeEventHandler switch_changeEvent = Switch_changeEvent;
								if (switch_changeEvent != null)
								{
									switch_changeEvent();
								}
							}
							else
							{
								this._SW_TMtoSDA = !value;
								MessageBox.Show("The command which closes TMtoSDA Switch is not implemented. Please make sure that you open the ExternalI2C Switch before continue this action");
							}
						}
						else
						{
							this.CloseTMtoSDA();
							Switch_changeEventHandler switch_changeEvent2 = Switch_changeEvent;
							if (switch_changeEvent2 != null)
							{
								switch_changeEvent2();
							}
						}
					}
				}
			}
		}

		public bool SW_TestMode
		{
			get
			{
				return this._SW_TestMode;
			}
			set
			{
				checked
				{
					if (value != this.SW_TestMode)
					{
						this._SW_TestMode = value;
						if (value)
						{
							bool flag = this.CheckSDA();
							if (flag)
							{
								this.OpenTM();
								Switch_changeEventHandler switch_changeEvent = Switch_changeEvent;
								if (switch_changeEvent != null)
								{
									switch_changeEvent();
								}
							}
							else
							{
								this._SW_TestMode = !value;
								MessageBox.Show("The command which closes TMtoSDA Switch is not implemented. Please make sure that you open the ExternalI2C Switch before continue this action");
							}
						}
						else
						{
							this.CloseTM();
							Switch_changeEventHandler switch_changeEvent2 = Switch_changeEvent;
							if (switch_changeEvent2 != null)
							{
								switch_changeEvent2();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// SetVBoost runs on every assignment, even an unchanged one, so the hardware is rewritten
		/// each time; the event fires only on change. The cache keeps the signed value, but the
		/// encoding uses its magnitude.
		/// </summary>
		public double Vboost
		{
			get
			{
				return this._VBoost;
			}
			set
			{
				checked
				{
					this.SetVBoost(value);
					if (value != this.Vboost)
					{
						this._VBoost = value;
						Voltage_ChangeEventHandler voltage_ChangeEvent = Voltage_ChangeEvent;
						if (voltage_ChangeEvent != null)
						{
							voltage_ChangeEvent();
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads Vboost minus 5. A negative input is moved 5 further down before Abs: −3 becomes
		/// −8, so Vboost is 8 and VFlash then reads 3. A positive 3 sets Vboost to 3, so VFlash
		/// reads −2.
		/// </summary>
		public double VFlash
		{
			get
			{
				return this.Vboost - 5.0;
			}
			set
			{
				checked
				{
					if (value < 0.0)
					{
						value -= 5.0;
					}
					this.Vboost = Math.Abs(value);
				}
			}
		}

		/// <summary>
		/// Plain alias of Vboost.
		/// </summary>
		public double VErase
		{
			get
			{
				return this.Vboost;
			}
			set
			{
				this.Vboost = value;
			}
		}

		/// <summary>
		/// Only a change does anything: 0.0 calls TurnOffVDD, and any other value calls SetVDD,
		/// then Voltage_Change fires.
		/// </summary>
		public double VDD
		{
			get
			{
				return this._VDD;
			}
			set
			{
				checked
				{
					if (value != this.VDD)
					{
						this._VDD = value;
						if (value == 0.0)
						{
							this.TurnOffVDD();
						}
						else
						{
							this.SetVDD(value);
						}
						Voltage_ChangeEventHandler voltage_ChangeEvent = Voltage_ChangeEvent;
						if (voltage_ChangeEvent != null)
						{
							voltage_ChangeEvent();
						}
					}
				}
			}
		}

		/// <summary>
		/// Erase takes priority over Flash. The Flash case reports −VFlash = 5 − Vboost, e.g.
		/// Vboost 8 gives −3.
		/// </summary>
		public double VFEpin
		{
			get
			{
				checked
				{
					double result;
					if (this.SW_Erase)
					{
						result = this.VErase;
					}
					else
					{
						if (this.SW_Flash)
						{
							result = -this.VFlash;
						}
						else
						{
							result = 0.0;
						}
					}
					return result;
				}
			}
		}

		/// <summary>
		/// Test mode reports the same −VFlash value as the Flash case.
		/// </summary>
		public double VTMpin
		{
			get
			{
				checked
				{
					double result;
					if (this.SW_TestMode)
					{
						result = -this.VFlash;
					}
					else
					{
						result = 0.0;
					}
					return result;
				}
			}
		}

		public int Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this._version = value;
			}
		}

		/// <summary>
		/// Reads the pin from hardware through ReadPin. An index outside 0–5 leaves port and pin at
		/// 0.
		/// </summary>
		public byte ReadID(int index)
		{
			int num = 0;
			int num2 = 0;
			this.GetPortPinByIDIndex(index, ref num, ref num2);
			byte result = checked(this.ReadPin((byte)num, (byte)num2));
			return result;
		}

		/// <summary>
		/// Uses the cached port bytes, not the hardware. An unknown index gives port 0, so value
		/// stays 0 and the result is false.
		/// </summary>
		[SpecialName]
		public bool get_ID(int index)
		{
			int num = 0;
			int num2 = 0;
			this.GetPortPinByIDIndex(index, ref num, ref num2);
			byte value = (byte)0;
			switch (num)
			{
			case 1:
				value = this.IOA;
				break;
			case 2:
				value = this.IOB;
				break;
			case 3:
				value = this.IOC;
				break;
			case 4:
				value = this.IOD;
				break;
			}
			checked
			{
				bool result = ((long)Math.Round(Math.Pow(2.0, (double)num2)) & (long)value) != 0L;
				return result;
			}
		}

		/// <summary>
		/// Uses the two-argument SetPin/ClearPin overloads, not the three-argument SetPin defined
		/// in this class.
		/// </summary>
		[SpecialName]
		public void set_ID(int index, bool value)
		{
			int num = 0;
			int num2 = 0;
			this.GetPortPinByIDIndex(index, ref num, ref num2);
			checked
			{
				if (value)
				{
					this.SetPin((byte)num, (byte)num2);
				}
				else
				{
					this.ClearPin((byte)num, (byte)num2);
				}
			}
		}

		/// <summary>
		/// True only when ReadPinConfig returns exactly 1.
		/// </summary>
		[SpecialName]
		public bool get_IDConfig(int index)
		{
			int num = 0;
			int num2 = 0;
			this.GetPortPinByIDIndex(index, ref num, ref num2);
			checked
			{
				bool result = this.ReadPinConfig((byte)num, (byte)num2) == 1;
				return result;
			}
		}

		[SpecialName]
		public void set_IDConfig(int index, bool value)
		{
			int num = 0;
			int num2 = 0;
			this.GetPortPinByIDIndex(index, ref num, ref num2);
			checked
			{
				if (value)
				{
					this.SetPinConfig((byte)num, (byte)num2);
				}
				else
				{
					this.ClearPinConfig((byte)num, (byte)num2);
				}
			}
		}

		/// <summary>
		/// Flags are cleared directly, with no pin writes and no events. The cached outputs are
		/// zeroed, but only port B is written. The external I2C switch is then opened through its
		/// property. SetVersion runs last, so that property call still checks against the previous
		/// Version (0 on a fresh instance).
		/// </summary>
		public void Reset()
		{
			checked
			{
				this._SW_Erase = false;
				this._SW_ExternalI2C = false;
				this._SW_FEtoSCL = false;
				this._SW_Flash = false;
				this._SW_InternalI2C = false;
				this._SW_TestMode = false;
				this._SW_TMtoSDA = false;
				this._VDD = 3.7;
				this._VBoost = 0.0;
				// ClearVBoost briefly opens the internal path, so _SW_InternalI2C ends false after
				// it.
				this.ClearVBoost();
				this._PACFG = 255;
				this._PBCFG = 255;
				this._PCCFG = 255;
				this._PDCFG = 255;
				// All four config bytes are written as 255, with every bit set.
				this.WriteportConfig(1, this.PACFG);
				this.WriteportConfig(2, this.PBCFG);
				this.WriteportConfig(3, this.PCCFG);
				this.WriteportConfig(4, this.PDCFG);
				this._IOA = 0;
				this._IOB = 0;
				this._IOC = 0;
				this._IOD = 0;
				this.Writeport(2, this.IOB);
				// The flag was just cleared, so the setter sees a change, opens the external pins
				// and raises Switch_change.
				this.SW_ExternalI2C = true;
				this.SetVersion();
			}
		}

		/// <summary>
		/// Takes bits 2–5 of port D (mask 60) and divides by 4 to get 0–15. Codes 1–4 map to
		/// Version 2–5, and every other code, 0 included, maps to 1. Example: a read of 11 gives 11
		/// &amp; 60 = 8, and 8 / 4 = 2, so Version is 3.
		/// </summary>
		public void SetVersion()
		{
			checked
			{
				byte b = this.Readport(4);
				b = (byte)((int)b & 60);
				b = (byte)Math.Round((double)b / 4.0);
				switch (b)
				{
				case 1:
					this.Version = 2;
					break;
				case 2:
					this.Version = 3;
					break;
				case 3:
					this.Version = 4;
					break;
				case 4:
					this.Version = 5;
					break;
				default:
					this.Version = 1;
					break;
				}
			}
		}

		/// <summary>
		/// Sets defaults only and does no hardware I/O.
		/// </summary>
		public DongleII()
		{
			this.InternalI2c = 94;
			this._VDD = 3.7;
			this.TimetoTarget = 100;
			this.ScanAddress = 0;
		}

		/// <summary>
		/// IDs 0–3 map to port A pins 0, 1, 3 and 5; IDs 4–5 map to port D pins 6 and 7. Other
		/// indices leave the refs untouched, and every caller here starts them at 0.
		/// </summary>
		private void GetPortPinByIDIndex(int index, ref int port, ref int pin)
		{
			switch (index)
			{
			case 0:
				pin = 0;
				port = 1;
				break;
			case 1:
				pin = 1;
				port = 1;
				break;
			case 2:
				pin = 3;
				port = 1;
				break;
			case 3:
				pin = 5;
				port = 1;
				break;
			case 4:
				pin = 6;
				port = 4;
				break;
			case 5:
				pin = 7;
				port = 4;
				break;
			}
		}

		/// <summary>
		/// Restricts only Version 2, refusing when ExternalI2C, FEtoSCL and either Erase or Flash
		/// are all flagged. Callers set their own flag first, so the switch being turned on counts.
		/// </summary>
		private bool CheckSCL()
		{
			bool result;
			if (this.Version != 2)
			{
				result = true;
			}
			else
			{
				bool flag = this.SW_ExternalI2C & this.SW_FEtoSCL & (this.SW_Erase | this.SW_Flash);
				if (flag)
				{
					result = false;
				}
				else
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// On Version 2, refuses when ExternalI2C, TMtoSDA and TestMode are all flagged.
		/// </summary>
		private bool CheckSDA()
		{
			bool result;
			if (this.Version != 2)
			{
				result = true;
			}
			else
			{
				bool flag = this.SW_ExternalI2C & this.SW_TMtoSDA & this.SW_TestMode;
				if (flag)
				{
					result = false;
				}
				else
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Checks a candidate port B byte against the pins used by the helpers below: bit 4 is
		/// external, bit 0 or bit 1 is erase/flash, bit 3 is FE-to-SCL, and Vboost must be above 0.
		/// Example: value 25 (16+8+1) with Vboost 8 is refused.
		/// </summary>
		private bool CheckSWSCL(byte Value)
		{
			checked
			{
				bool result;
				if (this.Version == 2)
				{
					result = !((Value & 16) != 0 & ((Value & 1) != 0 | (Value & 2) != 0) & (Value & 8) != 0 & this.Vboost > 0.0);
				}
				else
				{
					result = true;
				}
				return result;
			}
		}

		/// <summary>
		/// Same idea for SDA: bit 6 is external, bit 7 is TM-to-SDA, bit 2 is test mode, and Vboost
		/// must be above 0.
		/// </summary>
		private bool CheckSWSDA(byte Value)
		{
			checked
			{
				bool result;
				if (this.Version == 2)
				{
					result = !((Value & 64) != 0 & (Value & 128) != 0 & (Value & 4) != 0 & this.Vboost > 0.0);
				}
				else
				{
					result = true;
				}
				return result;
			}
		}

		/// <summary>
		/// Passes only when both the SCL and SDA checks pass; both always pass outside Version 2.
		/// </summary>
		private bool CheckSW(byte value)
		{
			bool result;
			bool flag = this.CheckSWSCL(value) & this.CheckSWSDA(value);
			if (flag)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Encodes the magnitude as a boost code. Below 5 V it is 0; 5–13 V is 64 plus quarter-volt
		/// steps (8 V gives 64 + 12 = 76); above 13 V it is 96 plus half-volt steps (15 V gives
		/// 100). Values of 93 V and up give 256 or more, and the checked byte cast in
		/// SetFlashByBitsVSET throws.
		/// </summary>
		private void SetVBoost(double VErase)
		{
			checked
			{
				VErase = Math.Abs(VErase);
				if (VErase < 5.0)
				{
					this.SetFlashByBitsVSET(0);
				}
				else
				{
					if (VErase <= 13.0)
					{
						this.SetFlashByBitsVSET((int)Math.Round(Conversion.Int(64.0 + (VErase - 5.0) / 0.25)));
					}
					else
					{
						this.SetFlashByBitsVSET((int)Math.Round(Conversion.Int(96.0 + (VErase - 13.0) / 0.5)));
					}
				}
			}
		}

		/// <summary>
		/// Opens the internal path, writes the code to register 16 at InternalI2c, then writes 1 to
		/// register 19 at the address currently in effect, and closes the path. The internal switch
		/// ends closed whatever its earlier state.
		/// </summary>
		private void SetFlashByBitsVSET(int v)
		{
			checked
			{
				this.OpenAAInternal();
				this.iWriteByte(this.InternalI2c, 16, (byte)v);
				this.iWriteByte(19, 1);
				this.CloseAAInternal();
			}
		}

		public void ClearVBoost()
		{
			checked
			{
				this.OpenAAInternal();
				this.iWriteByte(this.InternalI2c, 19, 0);
				this.CloseAAInternal();
			}
		}

		public void OpenFEtoSCL()
		{
			checked
			{
				this.SetPin(2, 3);
				this._SW_FEtoSCL = true;
			}
		}

		public void CloseFEtoSCL()
		{
			checked
			{
				this.ClearPin(2, 3);
				this._SW_FEtoSCL = false;
			}
		}

		public void OpenTM()
		{
			checked
			{
				this.SetPin(2, 2);
				this._SW_TestMode = true;
			}
		}

		public void CloseTM()
		{
			checked
			{
				this.ClearPin(2, 2);
				this._SW_TestMode = false;
			}
		}

		public void OpenTMtoSDA()
		{
			checked
			{
				this.SetPin(2, 7);
				this._SW_TMtoSDA = true;
			}
		}

		public void CloseTMtoSDA()
		{
			checked
			{
				this.ClearPin(2, 7);
				this._SW_TMtoSDA = false;
			}
		}

		public void OpenAAInternal()
		{
			checked
			{
				this.SetPin(2, 5);
				this._SW_InternalI2C = true;
			}
		}

		public void CloseAAInternal()
		{
			checked
			{
				this.ClearPin(2, 5);
				this._SW_InternalI2C = false;
			}
		}

		public void OpenFlash()
		{
			checked
			{
				this.SetPin(2, 1);
				this._SW_Flash = true;
			}
		}

		public void CloseFlash()
		{
			checked
			{
				this.ClearPin(2, 1);
				this._SW_Flash = false;
			}
		}

		public void OpenErease()
		{
			checked
			{
				this.SetPin(2, 0);
				this._SW_Erase = true;
			}
		}

		public void CloseErease()
		{
			checked
			{
				this.ClearPin(2, 0);
				this._SW_Erase = false;
			}
		}

		/// <summary>
		/// Drives pins 3 and 7 low before setting external pins 4 and 6.
		/// </summary>
		public void OpenAAExternal()
		{
			checked
			{
				this.ClearPin(2, 3);
				this.ClearPin(2, 7);
				this.SetPin(2, 4);
				this.SetPin(2, 6);
				this._SW_ExternalI2C = true;
			}
		}

		public void CloseAAExternal()
		{
			checked
			{
				this.ClearPin(2, 4);
				this.ClearPin(2, 6);
				this._SW_ExternalI2C = false;
			}
		}

		/// <summary>
		/// Returns the cached ID bit as 1 or 0.
		/// </summary>
		public int idRead(int index)
		{
			checked
			{
				int result;
				if (this.get_ID(index))
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				return result;
			}
		}

		/// <summary>
		/// Indices above 5 are ignored. Negative ones still reach set_ID, which then acts on port
		/// 0, pin 0.
		/// </summary>
		public void idToHigh(int index)
		{
			checked
			{
				if (index > 5)
				{
				}
				else
				{
					this.set_ID(index, true);
				}
			}
		}

		public void idToLow(int index)
		{
			checked
			{
				if (index > 5)
				{
				}
				else
				{
					this.set_ID(index, false);
				}
			}
		}

		/// <summary>
		/// The io* methods pass straight through to the two-argument pin and config calls and to
		/// the port read/write calls.
		/// </summary>
		public void ioPinToHigh(byte PortNumber, byte PinNumber)
		{
			checked
			{
				this.SetPin(PortNumber, PinNumber);
			}
		}

		public void ioPinToLow(byte PortNumber, byte PinNumber)
		{
			checked
			{
				this.ClearPin(PortNumber, PinNumber);
			}
		}

		public void ioPinToOut(byte PortNumber, byte PinNumber)
		{
			checked
			{
				this.SetPinConfig(PortNumber, PinNumber);
			}
		}

		public void ioPinToIn(byte PortNumber, byte PinNumber)
		{
			checked
			{
				this.ClearPinConfig(PortNumber, PinNumber);
			}
		}

		public void ioPortWrite(byte PortNumber, byte value)
		{
			checked
			{
				this.Writeport(PortNumber, value);
			}
		}

		public byte ioPortRead(byte portNumber)
		{
			checked
			{
				byte result = this.Readport(portNumber);
				return result;
			}
		}

		public void i2cToEX()
		{
			checked
			{
				this.ToExternalI2C();
			}
		}

		public void i2cToIN()
		{
			checked
			{
				this.ToInternal2C();
			}
		}

		public void i2cDetect()
		{
			checked
			{
				this.DetectI2C();
			}
		}

		public void i2cAddressSet(byte addr)
		{
			checked
			{
				this.setI2Caddress(addr);
			}
		}

		/// <summary>
		/// The two-argument form writes to the I2C address currently in effect; the three-argument
		/// form names the address.
		/// </summary>
		public bool i2cWriteIN(byte regAddr, byte regValue)
		{
			checked
			{
				bool result = this.iWriteByte(regAddr, regValue);
				return result;
			}
		}

		public bool i2cWriteIN(byte i2cAddr, byte regAddr, byte regValue)
		{
			checked
			{
				bool result = this.iWriteByte(i2cAddr, regAddr, regValue);
				return result;
			}
		}

		public byte i2cReadIN(byte regAddr)
		{
			checked
			{
				byte result = this.iReadByte(regAddr);
				return result;
			}
		}

		/// <summary>
		/// setI2Caddress runs first, and the address it sets stays in effect for later
		/// single-address calls.
		/// </summary>
		public byte i2cReadIN(byte i2cAddr, byte regAddr)
		{
			byte result;
			checked
			{
				this.i2cAddressSet(i2cAddr);
				result = this.iReadByte(regAddr);
			}
			return result;
		}

		public bool i2cWrite(byte regAddr, byte regValue)
		{
			checked
			{
				bool result = this.eWriteByte(regAddr, regValue);
				return result;
			}
		}

		public bool i2cWrite(byte i2cAddr, byte regAddr, byte regValue)
		{
			checked
			{
				bool result = this.eWriteByte(i2cAddr, regAddr, regValue);
				return result;
			}
		}

		/// <summary>
		/// Any return value of eReadByte is ignored; b stays 0 unless eReadByte fills it.
		/// </summary>
		public byte i2cRead(byte regAddr)
		{
			checked
			{
				byte b = default(byte);
				this.eReadByte(regAddr, ref b);
				byte result = b;
				return result;
			}
		}

		public byte i2cRead(byte i2cAddr, byte regAddr)
		{
			byte result;
			checked
			{
				this.i2cAddressSet(i2cAddr);
				byte b = default(byte);
				this.eReadByte(regAddr, ref b);
				result = b;
			}
			return result;
		}

		/// <summary>
		/// Packet: command 45, the number of whole byte triples, 0, then every raw byte. Example: 7
		/// bytes give a count of 2, and the trailing byte is still sent. 768 or more bytes make the
		/// checked byte cast throw.
		/// </summary>
		public void i2cWriteDelay(params byte[] avd)
		{
			checked
			{
				var list = new System.Collections.Generic.List<byte>();
				byte datalength = (byte)Math.Floor((long)avd.Length / 3.0);
				list.Add(45);
				list.Add(datalength);
				list.Add(0);
				list.AddRange(avd);
				this.eWriteControl(list.ToArray());
				this.ReadNormal();
			}
		}

		/// <summary>
		/// Read-modify-write that keeps bits outside `mark` and takes value's bits inside it.
		/// Example: register 240, mark 15, value 5 gives 245. Another access between the read and
		/// the write is not excluded.
		/// </summary>
		public void i2cWriteMark(byte regAddr, byte value, byte mark)
		{
			checked
			{
				byte b = this.i2cRead(regAddr);
				b = (byte)((int)b & (int)(mark ^ 255));
				b = (byte)((int)b | ((int)value & (int)mark));
				this.i2cWrite(regAddr, b);
				this.ReadNormal();
			}
		}

		/// <summary>
		/// Read-modify-write of one bit. For a set, bitIndex 8 or higher pushes the value past 255,
		/// and the checked cast throws; a clear of bitIndex 3 uses the mask 247.
		/// </summary>
		public void i2cWriteBit(byte regAddr, byte bitIndex, byte value)
		{
			checked
			{
				byte b = this.i2cRead(regAddr);
				if (value > 0)
				{
					b = (byte)((long)b | (long)Math.Round(Math.Pow(2.0, (double)bitIndex)));
				}
				else
				{
					b = (byte)((long)b & (255L ^ (long)Math.Round(Math.Pow(2.0, (double)bitIndex))));
				}
				this.i2cWrite(regAddr, b);
				this.ReadNormal();
			}
		}
	}
}
