/*
 * Writes one byte to a register of the chip over external I2C and reads it back, in a small fixed
 * dialog. Both text boxes are parsed as hex by Mfunction.HEX_TO_DEC, and a read puts its result
 * back into the value box as hex. After a successful write the Write handler calls the Read
 * handler, so the label and value box end up showing what the chip now holds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARVOVAN
{
    /// <summary>Changes one register of the chip: writes the value to the address and reads it back.</summary>
    public class ACT27110_Chg : Form
    {
        internal TextBox txtAddress;
        internal TextBox txtValue;
        internal Button btnWrite;
        internal Button btnRead;
        internal Label lblResult;

        public ACT27110_Chg()
        {
            Controls.Add(new Label { Text = "Register", Location = new Point(12, 15), Size = new Size(60, 18) });
            txtAddress = new TextBox { Location = new Point(80, 12), Size = new Size(50, 20) };
            Controls.Add(new Label { Text = "Value", Location = new Point(12, 42), Size = new Size(60, 18) });
            txtValue = new TextBox { Location = new Point(80, 39), Size = new Size(50, 20) };
            btnWrite = new Button { Text = "Write", Location = new Point(140, 10), Size = new Size(60, 23) };
            btnRead = new Button { Text = "Read", Location = new Point(140, 37), Size = new Size(60, 23) };
            lblResult = new Label { Location = new Point(12, 70), Size = new Size(190, 18) };
            Controls.AddRange(new Control[] { txtAddress, txtValue, btnWrite, btnRead, lblResult });
            ClientSize = new Size(214, 96);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Register Change";
            btnWrite.Click += btnWrite_Click;
            btnRead.Click += btnRead_Click;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // DetectI2C runs first, and && skips the write when the chip is not found. ScanAddress
            // is evaluated only after DetectI2C, so it is the address just detected.
            bool ok = Usbs.Usb.DetectI2C() && Usbs.Usb.i2cWrite(Usbs.Usb.ScanAddress, Mfunction.HEX_TO_DEC(txtAddress.Text), Mfunction.HEX_TO_DEC(txtValue.Text));
            lblResult.Text = ok ? "Written" : "I2C write failed";
            if (ok)
            {
                // The same sender and arguments are passed on, so the read-back runs exactly as if
                // Read had been clicked.
                btnRead_Click(sender, e);
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // The value must be assigned before it can be passed by ref. It stays 0 if the read
            // never happens.
            byte value = 0;
            // eReadByte takes no chip address: it uses the current address that DetectI2C has just
            // set.
            bool ok = Usbs.Usb.DetectI2C() && Usbs.Usb.eReadByte(Mfunction.HEX_TO_DEC(txtAddress.Text), ref value);
            lblResult.Text = ok ? "Read " + Mfunction.Hexval(value) : "I2C read failed";
            if (ok)
            {
                txtValue.Text = Mfunction.Hexval(value);
            }
        }
    }
}
