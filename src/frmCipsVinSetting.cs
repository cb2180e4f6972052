/*
 * A small dialog for choosing the CIPS power-on entry. setSelectedItem preselects an entry. OK
 * writes the choice into Globals.ACStorage, saves it when it is marked dirty, sets
 * Globals.CipsVinSettingOK and closes the dialog. Cancel only closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARVOVAN
{
    /// <summary>Chooses the chip supply: a power-on script, or OFF.</summary>
    public class frmCipsVinSetting : Form
    {
        internal ComboBox cbxCipsPowerOn;
        internal Button btnOK;
        internal Button btnCancel;

        public frmCipsVinSetting()
        {
            cbxCipsPowerOn = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 12), Size = new Size(180, 21) };
            btnOK = new Button { Text = "OK", Location = new Point(36, 45), Size = new Size(75, 23) };
            btnCancel = new Button { Text = "Cancel", Location = new Point(117, 45), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { cbxCipsPowerOn, btnOK, btnCancel });
            ClientSize = new Size(204, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "CIPS Power";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();
        }

        /// <summary>Selects the choice of that name, when the list has it.</summary>
        public void setSelectedItem(string choice)
        {
            int index = cbxCipsPowerOn.Items.IndexOf(choice ?? "");
            // An unknown or null choice selects the first entry, and an empty list selects nothing
            // (-1). For example, "X" that is not in ["A", "B"] selects "A".
            cbxCipsPowerOn.SelectedIndex = index >= 0 ? index : (cbxCipsPowerOn.Items.Count > 0 ? 0 : -1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, OK returns at once: the dialog stays open and
            // CipsVinSettingOK is left unchanged.
            if (cbxCipsPowerOn.SelectedIndex < 0)
            {
                return;
            }
            Globals.ACStorage.CipsPoweronScript = cbxCipsPowerOn.Text;
            if (Globals.ACStorage.Dirty)
            {
                Globals.ACStorage.SaveFile();
            }
            // Only OK sets this flag; Cancel, Escape and the close box leave it as it was.
            Globals.CipsVinSettingOK = true;
            Close();
        }
    }
}
