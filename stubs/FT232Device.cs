// STAND-IN: the FTDI FT232H USB-to-I2C adapter (its D2XX/MPSSE driver cannot be had here). It has
// the three members the program calls and probes the same simulated chip as the dongle stand-in
// (stubs/USBDevice.cs), wired directly to the chip's I2C pins.
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    public class FT232Device
    {
        public bool Connected = true;
        /// <summary>The I2C clock in kHz set by FT232H_Init.</summary>
        public int ClockKhz = 400;

        /// <summary>Sets the I2C clock from text such as "400 Khz".</summary>
        public void FT232H_Init(string clockText)
        {
            int khz = (int)Conversion.Val(Regex.Match(clockText ?? "", @"\d+").Value);
            if (khz > 0)
            {
                ClockKhz = khz;
            }
        }

        /// <summary>Scans addresses 0x03 to 0x77; true with the first that answers in slave.</summary>
        public bool FT232_DetectI2c(ref byte slave)
        {
            for (byte address = 0x03; address <= 0x77; address++)
            {
                if (Mfunction.USBDEVICE.ChipAnswers(address))
                {
                    slave = address;
                    return true;
                }
            }
            return false;
        }
    }
}
