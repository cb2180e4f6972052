// STAND-IN: the Dongle II USB adapter on the far side of the USB link (its firmware, relays,
// boost converter, VDD regulator and the chip under test wired to it). The real adapter and its
// USB driver cannot be had here. This small simulation keeps the board's state and answers from
// it: port latches, directions and pin levels, the relays that port B drives, the boost converter
// at I2C 0x5E on the internal bus, the VDD supply, a chip under test on the external bus whose
// registers keep what is written, SPI registers, and the control frames 32, 45, 50, 51, 54 and 55
// with a reply queue. DongleII (src/) is the program's own model of the adapter and talks to it
// through Mfunction.USBDEVICE.
using System;
using System.Collections.Generic;
using System.Threading;

namespace GARVOVAN
{
    public class USBDevice
    {
        /// <summary>The I2C address of the boost converter on the internal bus.</summary>
        public const byte BoostAddress = 0x5E;

        private readonly byte[] latch = new byte[5];
        private readonly byte[] direction = new byte[5];
        private readonly Dictionary<int, byte> boost = new Dictionary<int, byte>();
        private readonly Dictionary<int, byte> spi = new Dictionary<int, byte>();
        private readonly Queue<byte> replies = new Queue<byte>();
        private byte internalAddress;
        private byte externalAddress;

        /// <summary>
        /// The chip under test: its I2C addresses, its registers and its flash. Its test-mode
        /// register takes 0xE0 (flash test mode: a flash pulse of 5 V or more on the FE pin stores
        /// the registers in flash, an erase pulse blanks the flash), 0xF0 (the registers load from
        /// flash) or 0 (normal).
        /// </summary>
        public List<byte> ChipAddresses = new List<byte> { 0x25, 0x26 };
        public readonly Dictionary<int, byte> ChipRegisters = new Dictionary<int, byte>();
        public readonly Dictionary<int, byte> ChipFlash = new Dictionary<int, byte>();
        public const byte TestModeRegister = 0x0A;

        /// <summary>The levels that the outside world drives on each port's input pins (port 4 bits 2-5: board version strap 1).</summary>
        public readonly byte[] InputLevels = { 0, 0, 0, 0, 0x04 };

        /// <summary>Pins wired to fixed levels whatever their direction: the version strap.</summary>
        private readonly byte[] strapPins = { 0, 0, 0, 0, 0x3C };

        public bool Connected = true;
        public double Vdd;
        public bool FirmwareLoaded;
        public bool SpiConfigured;
        public int CpuClockMHz = 12;
        public int PwmHalfPeriod;

        public void WritePort(byte port, byte value)
        {
            latch[port] = value;
            ChipPulse();
        }

        /// <summary>What a voltage on the FE pin does to the chip in flash test mode.</summary>
        private void ChipPulse()
        {
            byte mode;
            if (Vdd <= 0 || !ChipRegisters.TryGetValue(TestModeRegister, out mode) || mode != 0xE0)
            {
                return;
            }
            if (FEPinVolts <= -5)
            {
                foreach (KeyValuePair<int, byte> register in ChipRegisters)
                {
                    if (register.Key != TestModeRegister)
                    {
                        ChipFlash[register.Key] = register.Value;
                    }
                }
            }
            else if (FEPinVolts >= 5)
            {
                ChipFlash.Clear();
            }
        }

        public void WritePortConfig(byte port, byte value)
        {
            direction[port] = value;
        }

        /// <summary>Pin levels: the latch on output pins (direction bit 1), the outside level on input and strap pins.</summary>
        public byte ReadPort(byte port)
        {
            byte driven = (byte)(direction[port] & ~strapPins[port]);
            return (byte)((latch[port] & driven) | (InputLevels[port] & ~driven));
        }

        private bool Relay(int bit)
        {
            return (latch[2] & direction[2] & (1 << bit)) != 0;
        }

        public bool InternalI2CConnected
        {
            get { return Relay(5); }
        }

        public bool ExternalI2CConnected
        {
            get { return Relay(4) && Relay(6); }
        }

        /// <summary>Boost output: 0 unless enabled (register 19); code 64 is 5 V, 0.25 V steps to 13 V (96), then 0.5 V steps.</summary>
        public double BoostVolts
        {
            get
            {
                byte code = boost.ContainsKey(16) ? boost[16] : (byte)0;
                if (!boost.ContainsKey(19) || boost[19] == 0 || code < 64)
                {
                    return 0;
                }
                return code <= 96 ? 5 + (code - 64) * 0.25 : 13 + (code - 96) * 0.5;
            }
        }

        /// <summary>Erase (positive) or flash (negative) voltage on the FE pin, through the erase or flash relay.</summary>
        public double FEPinVolts
        {
            get { return Relay(0) ? BoostVolts : Relay(1) ? -Math.Max(BoostVolts - 5, 0) : 0; }
        }

        /// <summary>Test-mode (negative) voltage on the TM pin, through the test-mode relay.</summary>
        public double TMPinVolts
        {
            get { return Relay(2) ? -Math.Max(BoostVolts - 5, 0) : 0; }
        }

        public void SetAddress(byte address)
        {
            internalAddress = address;
            externalAddress = address;
        }

        public bool InternalWrite(byte address, byte reg, byte value)
        {
            internalAddress = address;
            if (!InternalI2CConnected || address != BoostAddress)
            {
                return false;
            }
            boost[reg] = value;
            ChipPulse();
            return true;
        }

        public bool InternalWrite(byte reg, byte value)
        {
            return InternalWrite(internalAddress, reg, value);
        }

        public bool InternalRead(byte reg, out byte value)
        {
            value = 0;
            if (!InternalI2CConnected || internalAddress != BoostAddress)
            {
                return false;
            }
            boost.TryGetValue(reg, out value);
            return true;
        }

        /// <summary>True when a chip answers at the address on the external bus (relays closed, VDD on).</summary>
        public bool ChipAnswers(byte address)
        {
            return Vdd > 0 && ChipAddresses.Contains(address);
        }

        public bool ExternalWrite(byte address, byte reg, byte value)
        {
            externalAddress = address;
            if (!ExternalI2CConnected || !ChipAnswers(address))
            {
                return false;
            }
            ChipRegisters[reg] = value;
            if (reg == TestModeRegister && value == 0xF0)
            {
                ChipRegisters.Clear();
                foreach (KeyValuePair<int, byte> cell in ChipFlash)
                {
                    ChipRegisters[cell.Key] = cell.Value;
                }
                ChipRegisters[reg] = value;
            }
            return true;
        }

        public bool ExternalWrite(byte reg, byte value)
        {
            return ExternalWrite(externalAddress, reg, value);
        }

        public bool ExternalRead(byte reg, out byte value)
        {
            value = 0;
            if (!ExternalI2CConnected || !ChipAnswers(externalAddress))
            {
                return false;
            }
            ChipRegisters.TryGetValue(reg, out value);
            return true;
        }

        public bool ExternalProbe(byte address)
        {
            return ExternalI2CConnected && ChipAnswers(address);
        }

        public void SetVdd(double volts)
        {
            Vdd = volts;
        }

        public void SpiConfig()
        {
            SpiConfigured = true;
        }

        /// <summary>The address byte carries the register in bits 1-7 and the write flag in bit 0.</summary>
        public void SpiWrite(byte address, byte value)
        {
            if (SpiConfigured)
            {
                spi[address >> 1] = value;
            }
        }

        public byte SpiRead(byte address)
        {
            byte value = 0;
            if (SpiConfigured)
            {
                spi.TryGetValue(address >> 1, out value);
            }
            return value;
        }

        public void DownloadFirmware()
        {
            FirmwareLoaded = true;
        }

        /// <summary>Runs a control frame; byte 0 is the command.</summary>
        public void WriteControl(byte[] frame)
        {
            switch (frame[0])
            {
                case 32:
                    long count = ((long)frame[1] << 24) | ((long)frame[2] << 16) | ((long)frame[3] << 8) | frame[4];
                    Thread.Sleep((int)Math.Round(count * 112 / 30000.0));
                    break;
                case 45:
                    int acked = 0;
                    for (int i = 3; i + 2 < frame.Length; i += 3)
                    {
                        if (ExternalWrite(frame[i], frame[i + 1]))
                        {
                            acked++;
                        }
                        Thread.Sleep(frame[i + 2]);
                    }
                    replies.Enqueue((byte)acked);
                    break;
                case 50:
                    CpuClockMHz = 48;
                    break;
                case 51:
                    replies.Enqueue((byte)((CpuClockMHz == 48 ? 2 : CpuClockMHz == 24 ? 1 : 0) << 3));
                    break;
                case 54:
                    PwmHalfPeriod = frame[1] * 256 + frame[2];
                    break;
                case 55:
                    PwmHalfPeriod = 0;
                    break;
                default:
                    throw new ArgumentException("Unknown control frame " + frame[0]);
            }
        }

        /// <summary>The next reply byte, or 0 when none is pending.</summary>
        public byte ReadReply()
        {
            return replies.Count > 0 ? replies.Dequeue() : (byte)0;
        }
    }
}
