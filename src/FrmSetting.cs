/*
 * A dialog edits a separate AccessControlStorage, loaded by OpenFile for the current die's name
 * and shown in a PropertyGrid. OK saves that copy and makes it Globals.ACStorage. Cancel drops it,
 * so the global object is never edited in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARVOVAN
{
    /// <summary>Edits the access-control settings of the current die (Globals.ACStorage); OK saves them.</summary>
    public class FrmSetting : Form
    {
        internal PropertyGrid Grid;
        internal Button btnOK;
        internal Button btnCancel;
        private AccessControlStorage edited;

        public FrmSetting()
        {
            // The grid edits this new object, not Globals.ACStorage, so closing with Cancel
            // discards every change made in the grid.
            edited = new AccessControlStorage { DieName = Globals.ACStorage.DieName };
            edited.OpenFile();
            Grid = new PropertyGrid { Location = new Point(12, 12), Size = new Size(360, 380), SelectedObject = edited, ToolbarVisible = false };
            btnOK = new Button { Text = "OK", Location = new Point(216, 400), Size = new Size(75, 23) };
            btnCancel = new Button { Text = "Cancel", Location = new Point(297, 400), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { Grid, btnOK, btnCancel });
            ClientSize = new Size(384, 435);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Setting " + Globals.ACStorage.DieName;
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Saving comes before the swap, so if SaveFile throws, the old settings object stays
            // global.
            edited.SaveFile();
            Globals.ACStorage = edited;
            Close();
        }
    }
}
