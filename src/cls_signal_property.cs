/*
 * Holds a signal's on/off delay and slew-rate strings; unit starts empty, the rest null.
 */
using System.Windows.Forms;

namespace GARVOVAN
{
	public class cls_signal_property
	{
		public string delay_on;
		public string delay_off;
		public string slewrate_on;
		public string slewrate_off;
		public string unit;

		public cls_signal_property()
		{
            this.unit = "";
		}
	}
}
