/*
 * Lets the user view and edit the FTP settings held in the shared Globals.ftpServer object.
 * load_data runs when the form loads and copies that object's fields into the text boxes.
 * Save_data checks that address, user name and password are not blank, then writes all seven boxes
 * back. btnOK_Click closes the dialog with OK only when Save_data returns true, and SetGUI chooses
 * which path boxes can be edited.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    public partial class FrmFTPCMISetting
    {
        public FrmFTPCMISetting()
        {
            Load += FrmFTPCMISetting_Load;
            InitializeComponent();
        }

        private void FrmFTPCMISetting_Load(object sender, EventArgs e)
        {
            load_data();
        }

        public void load_data()
        {
            // Any exception while reading, such as Globals.ftpServer being null, is swallowed and
            // the boxes keep their current text.
            try
            {
                var ftp = Globals.ftpServer;
                txtServerAddress.Text = ftp.IP;
                txtCMIPath.Text = ftp.CMIPath;
                txtUserName.Text = ftp.User;
                txtPassword.Text = ftp.Password;
                txtDieLibary.Text = ftp.DiePath;
                txtTileLibrary.Text = ftp.TilePath;
                txtConfigFile.Text = ftp.ConfigPath;
                ftp = null;
            }
            catch (Exception)
            {
            }
        }

        public void SetGUI(bool isCoding)
        {
            // When isCoding is true only the CMI path is editable; when false the tile, die and
            // config paths are editable instead.
            txtCMIPath.Enabled = isCoding;
            txtDieLibary.Enabled = !isCoding;
            txtTileLibrary.Enabled = !isCoding;
            txtConfigFile.Enabled = !isCoding;
        }

        public bool Save_data()
        {
            try
            {
                // Fields are checked in order: address, user name, password. The first blank one
                // warns and returns false without looking at the rest.
                if (string.IsNullOrEmpty(Mfunction.trimall(txtServerAddress.Text)))
                {
                    MessageBox.Show("FTP address don't allow empty.", "FTP Server", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else if (string.IsNullOrEmpty(Mfunction.trimall(txtUserName.Text)))
                {
                    MessageBox.Show("User Name don't allow empty.", "FTP Server", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else if (string.IsNullOrEmpty(Mfunction.trimall(txtPassword.Text)))
                {
                    MessageBox.Show("Password don't allow empty.", "FTP Server", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                var ftp = Globals.ftpServer;
                ftp.IP = txtServerAddress.Text;
                ftp.CMIPath = txtCMIPath.Text;
                ftp.User = txtUserName.Text;
                ftp.Password = txtPassword.Text;
                ftp.TilePath = txtTileLibrary.Text;
                ftp.DiePath = txtDieLibary.Text;
                ftp.ConfigPath = txtConfigFile.Text;
                // Save runs only when Dirty is set; otherwise the new values stay in memory only.
                if (Globals.ftpServer.Dirty)
                    Globals.ftpServer.Save();
                ftp = null;
                return true;
            }
            catch (Exception)
            {
                // A failure here returns false with no message, so the dialog stays open.
                return false;
            }
        }

        /// <summary>
        /// The dialog stays open until the save succeeds; then it closes with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            bool save = Save_data();
            if (save == true)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves Globals.ftpServer untouched because Save_data is not called.
            Close();
        }
    }
}
