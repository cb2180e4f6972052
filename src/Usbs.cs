global using static GARVOVAN.Usbs;

// ID.cs and Port.Designer.cs import this namespace and use the dongle as the bare Usb.
namespace Usbs
{
}

namespace GARVOVAN
{
	/// <summary>The USB dongle module: the one DongleII the program uses.</summary>
	public static class Usbs
	{
		public static DongleII Usb = new DongleII();

		/// <summary>The chip's test-mode register (TM Address of the flash windows); below 0 while unknown.</summary>
		public static int TMaddress = -1;
	}
}
