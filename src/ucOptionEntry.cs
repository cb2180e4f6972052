/*
 * Stops the mouse wheel from changing the combo box selection while its list is closed; with the
 * list open, the wheel scrolls it as usual.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace GARVOVAN
{
	public partial class ucOption : UserControl
	{
		private bool upToRegister;

		private string IDname;

		private string key;

		public bool insertLine;

		public ucOption()
		{
			Load += urcREF_Load;
			upToRegister = false;
			insertLine = false;
			InitializeComponent();
		}

		private void urcREF_Load(object sender, EventArgs e)
		{
			cbxValues.MouseWheel += cbxValues_MouseWheel;
		}

		public void cbxValues_MouseWheel(object sender, MouseEventArgs e)
		{
			bool droppedDown = cbxValues.DroppedDown;
			if (droppedDown)
			{
				return;
			}

			// Marking the event handled keeps the ComboBox from acting on the wheel.
			HandledMouseEventArgs handledMouseEventArgs = (HandledMouseEventArgs)e;
			handledMouseEventArgs.Handled = true;
		}
	}
}
