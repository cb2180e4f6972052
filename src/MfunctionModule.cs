using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// The program's helper module (the VB module Mfunction): paths, hex text, I2C settings.
    /// </summary>
    public static class Mfunction
    {
        /// <summary>I2C clocks, in the order of FrmI2CSetting's clock list.</summary>
        public enum I2CClock
        {
            _100Khz = 0,
            _400Khz = 1,
            _1000Khz = 2,
            _2000Khz = 3,
            _4000Khz = 4
        }

        /// <summary>The folder of the program, without a trailing backslash.</summary>
        public static string currentpath;

        public static bool I2CQuickMode = true;

        public static I2CClock I2CFrequency = I2CClock._400Khz;

        /// <summary>0 scans for the chip; i + 1 uses the i-th I2C address of the die.</summary>
        public static int I2CMode = 0;

        /// <summary>The Dongle II USB link.</summary>
        public static USBDevice USBDEVICE = new USBDevice();

        /// <summary>The FT232H I2C adapter.</summary>
        public static FT232Device FT232DEVICE = new FT232Device();

        public static readonly byte[] Pow2 = { 1, 2, 4, 8, 16, 32, 64, 128 };

        static Mfunction()
        {
            currentpath = Path.GetDirectoryName(typeof(Mfunction).Assembly.Location);
            Directory.CreateDirectory(Path.Combine(currentpath, "temp"));
        }

        /// <summary>
        /// Hex text ("4B", "0x4B", "&amp;H4B") to its value, read as Val reads "&amp;H" text: the
        /// leading hex digits, 0 when there are none ("", "G0"); a value beyond a byte fails.
        /// </summary>
        public static byte HEX_TO_DEC(string text)
        {
            return checked((byte)hex_value(text));
        }

        public static long hex_value(string text)
        {
            text = trimall(text);
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) || text.StartsWith("&H", StringComparison.OrdinalIgnoreCase))
            {
                text = text.Substring(2);
            }
            int digits = 0;
            while (digits < text.Length && Uri.IsHexDigit(text[digits])) digits++;
            text = text.Substring(0, digits);
            if (text.Length == 0)
            {
                return 0;
            }
            return long.Parse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        }

        /// <summary>A number as upper-case hex text of at least two digits ("0B").</summary>
        public static string Hexval(long number)
        {
            return Conversion.Hex(number).PadLeft(2, '0');
        }

        /// <summary>Removes every space.</summary>
        public static string trimall(string text)
        {
            return (text ?? "").Replace(" ", "");
        }

        /// <summary>True when both values read as the same text; null reads as "".</summary>
        public static bool Compare(object a, object b)
        {
            return string.Equals(Convert.ToString(a), Convert.ToString(b));
        }

        /// <summary>Clears every cell's value and style; rows, columns and the grid stay.</summary>
        public static void ClearDataGrid(ref DataGridView grid)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Value = null;
                    cell.Style = new DataGridViewCellStyle();
                }
            }
        }
    }
}
