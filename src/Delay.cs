/*
 * A settings panel with a text box for a delay in milliseconds, which setup fills, and a grey
 * background applied on load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
	public partial class Delay
	{
		public Delay()
		{
			Load += Delay_Load;
			InitializeComponent();
		}

		private void Delay_Load(object sender, EventArgs e)
		{
			this.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
		}

		public void setup(string delay)
		{
			txtdelay.Text = delay;
		}
	}
}
