/*
 * A fixed dialog lists every register byte of the current die's instances as hex address and value
 * rows, then hands the edited rows to the flash globals. setup must be called to fill the grid. OK
 * parses each row back to a byte and replaces FEGlobal.ByteAddress and ByteValue before closing.
 * Cancel closes without changing them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GARVOVAN
{
    /// <summary>
    /// Sets the data to flash (FEGlobal.ByteAddress and ByteValue): one row per register byte of
    /// the current die, its address and value in hex.
    /// </summary>
    public class FrmDatasetting : Form
    {
        internal DataGridView DGdata;
        internal Button btnOK;
        internal Button btnCancel;

        public FrmDatasetting()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DGdata = new DataGridView { Location = new Point(12, 12), Size = new Size(300, 330), AllowUserToAddRows = false, RowHeadersVisible = false };
            DGdata.Columns.Add("Address", "Address");
            DGdata.Columns.Add("Value", "Value");
            btnOK = new Button { Text = "OK", Location = new Point(156, 350), Size = new Size(75, 23) };
            btnCancel = new Button { Text = "Cancel", Location = new Point(237, 350), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { DGdata, btnOK, btnCancel });
            ClientSize = new Size(324, 385);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Text = "Data Setting";
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();
        }

        /// <summary>Fills the rows from the current die's register bytes.</summary>
        public void setup()
        {
            // Clearing first lets setup run again without stacking duplicate rows.
            DGdata.Rows.Clear();
            foreach (TileInstanceBLO instance in Globals.Die.instances.Item)
            {
                for (int k = 0; k < instance.ByteAddress.Count; k++)
                {
                    DGdata.Rows.Add(Mfunction.Hexval(instance.ByteAddress[k]), Mfunction.Hexval(instance.ByteValue[k]));
                }
            }
        }

        /// <summary>Takes the rows as the data to flash.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Fresh lists are built and assigned only after the loop, so an exception from
            // HEX_TO_DEC leaves both globals as they were.
            List<byte> addresses = new List<byte>();
            List<byte> values = new List<byte>();
            foreach (DataGridViewRow row in DGdata.Rows)
            {
                addresses.Add(Mfunction.HEX_TO_DEC(Convert.ToString(row.Cells[0].Value)));
                values.Add(Mfunction.HEX_TO_DEC(Convert.ToString(row.Cells[1].Value)));
            }
            FEGlobal.ByteAddress = addresses;
            FEGlobal.ByteValue = values;
            Close();
        }
    }
}
