/*
 * Checks a typed password and, on a match, sets the global display level to 0; the dialog closes
 * after either outcome.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace GARVOVAN
{
	public partial class FrmLogin
	{
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			bool bPass = false;

			if (this.CompareText(txtPassword.Text, "<technical-password>")) {
				Globals.glbDisplayLevel = 0;
				bPass = true;
			}

			if (!bPass) {
				System.Windows.Forms.MessageBox.Show("Incorrect Password, Access is Dennied.");
			}

			this.Close();
		}

		public bool CompareText(string cmp1, string cmp2)
		{
			// Both strings are trimmed by trimall and compared case-sensitively; a result of 0
			// means equal.
			if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Mfunction.trimall(cmp1), Mfunction.trimall(cmp2), false) == 0) {
				return true;
			} else {
				return false;
			}
		}
	}
}
