/*
 * Runs an erase or a flash pass from this form. Either button stores the chosen pass in mode, and
 * Flash_Click checks the process with FEGlobal, disables both buttons, copies the text box values
 * into FEGlobal and starts a high-priority thread. That thread only hands Run back to the UI
 * thread through Invoke, so the FEGlobal work runs on the UI thread and the buttons are enabled
 * again once it returns.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GARVOVAN.My;

namespace GARVOVAN
{
	public partial class FrmFlashEraseonly : Form
	{
		public enum FEmode
		{
			Erases,
			Flashes,
			sweepWindow
		}

		Thread FlashThread;

		FEmode mode;

		private void FrmFlashEraseonly_Load(object sender, EventArgs e)
		{
			Setup();
		}

		public void Setup()
		{
			// A negative address leaves the designer's default text in the box.
			if (Usbs.TMaddress >= 0) {
				txtTMaddress.Text = Mfunction.Hexval(Usbs.TMaddress);
			}
		}

		private void FrmFlashEraseonly_Paint(object sender, PaintEventArgs e)
		{
			using (Pen pen = new Pen(Color.FromArgb(180, 180, 180), 1)) e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
			using (Pen pen = new Pen(Color.FromArgb(192, 192, 192), 1)) e.Graphics.DrawRectangle(pen, 1, 1, this.Width - 2, this.Height - 2);
		}

		private void btmin_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		private void btclose_Click(object sender, EventArgs e)
		{
			this.Hide();
			MyProject.Forms.Frmmain.Show();
		}

		public void ButtonEnable(bool v)
		{
			btnErase.Enabled = v;
			btnFlash.Enabled = v;
		}

		private void Flash_Click()
		{
			string strERR = "";

			// On failure the text in strERR is shown and the buttons stay enabled.
			if (!FEGlobal.CheckFlashProcess(ref strERR)) {
				Interaction.MsgBox(strERR, MsgBoxStyle.OkOnly, null);
				return;
			}

			ButtonEnable(false);

			// Conversion.Val reads the leading number in the text and gives 0 when there is none.
			// The times are rounded to whole numbers, so "50" becomes 50.
			FEGlobal.EraseTime = (int)Math.Round(Conversion.Val(txtEraseTime.Text));
			FEGlobal.EraseVoltage = Conversion.Val(txtEraseVoltage.Text);
			FEGlobal.FlashTime = (int)Math.Round(Conversion.Val(txtFlashTime.Text));
			FEGlobal.FlashVoltage = Conversion.Val(txtFlashVoltage.Text);
			FEGlobal.BTM_address = Mfunction.HEX_TO_DEC(txtTMaddress.Text);
			FEGlobal.BTM_Flash = Mfunction.HEX_TO_DEC(txtTMFlash.Text);
			FEGlobal.BTM_Loadrom = Mfunction.HEX_TO_DEC(txtTMLoadRom.Text);

			FlashThread = new Thread(Cross);
			FlashThread.Priority = System.Threading.ThreadPriority.Highest;
			FlashThread.Start();
		}

		public void Cross()
		{
			MethodInvoker threads = new MethodInvoker(Run);
			this.Invoke(threads);
		}

		public void Run()
		{
			switch (mode) {
				case FEmode.Erases:
					RunErase();
					break;

				case FEmode.Flashes:
					RunFlash();
					break;
			}
			ButtonEnable(true);
		}

		public void RunErase()
		{
			FEGlobal.Erases();
		}

		public void RunFlash()
		{
			FEGlobal.Flash();
		}

		private void btnFlash_Click(object sender, EventArgs e)
		{
			// mode must be set before Flash_Click, because Run reads it later from the invoked
			// call.
			mode = FEmode.Flashes;
			this.Flash_Click();
		}

		private void btnErase_Click(object sender, EventArgs e)
		{
			mode = FEmode.Erases;
			this.Flash_Click();
		}
	}
}
