using System;
using System.Collections.Generic;
using System.Drawing;

namespace GARVOVAN
{
	/// <summary>
	/// The relay diagram of Frmdongle: each switch of the dongle (Usbs.Usb.SW_*) is a pair of
	/// lines, a fixed contact and a blade that lies on it when the switch is closed and stands up
	/// when it is open. A click on a switch toggles it.
	/// </summary>
	public class ListPairLine
	{
		private class PairLine
		{
			public string Name;
			public Point From;
			public Point To;
			public bool Closed;
			public Func<bool> Get;
			public Action<bool> Set;

			public Rectangle Area
			{
				get { return new Rectangle(From.X - 6, From.Y - 20, To.X - From.X + 12, 28); }
			}
		}

		private readonly List<PairLine> Items = new List<PairLine>();
		private double VFEpin;
		private double VTMpin;
		private double VDD;

		public ListPairLine()
		{
			Add("Internal I2C", () => Usb.SW_InternalI2C, v => Usb.SW_InternalI2C = v);
			Add("External I2C", () => Usb.SW_ExternalI2C, v => Usb.SW_ExternalI2C = v);
			Add("Erase", () => Usb.SW_Erase, v => Usb.SW_Erase = v);
			Add("Flash", () => Usb.SW_Flash, v => Usb.SW_Flash = v);
			Add("FE to SCL", () => Usb.SW_FEtoSCL, v => Usb.SW_FEtoSCL = v);
			Add("TM to SDA", () => Usb.SW_TMtoSDA, v => Usb.SW_TMtoSDA = v);
			Add("Test mode", () => Usb.SW_TestMode, v => Usb.SW_TestMode = v);
		}

		private void Add(string name, Func<bool> get, Action<bool> set)
		{
			int y = 110 + Items.Count * 40;
			Items.Add(new PairLine { Name = name, From = new Point(120, y), To = new Point(180, y), Get = get, Set = set });
		}

		/// <summary>Reads the switch states and pin voltages of the dongle.</summary>
		public void GetStatus()
		{
			foreach (PairLine item in Items)
			{
				item.Closed = item.Get();
			}
			VFEpin = Usb.VFEpin;
			VTMpin = Usb.VTMpin;
			VDD = Usb.VDD;
		}

		public void Draw(ref Graphics g)
		{
			using (Font font = new Font("Microsoft Sans Serif", 8.25f))
			{
				foreach (PairLine item in Items)
				{
					Pen pen = item.Closed ? Pens.Green : Pens.Red;
					g.DrawString(item.Name, font, Brushes.Black, 20, item.From.Y - 7);
					g.DrawLine(Pens.Black, item.From.X - 20, item.From.Y, item.From.X, item.From.Y);
					g.DrawLine(Pens.Black, item.To.X, item.To.Y, item.To.X + 20, item.To.Y);
					g.FillEllipse(Brushes.Black, item.From.X - 3, item.From.Y - 3, 6, 6);
					g.FillEllipse(Brushes.Black, item.To.X - 3, item.To.Y - 3, 6, 6);
					g.DrawLine(pen, item.From, item.Closed ? item.To : new Point(item.To.X - 8, item.To.Y - 18));
					g.DrawString(item.Closed ? "closed" : "open", font, item.Closed ? Brushes.Green : Brushes.Red, item.To.X + 26, item.From.Y - 7);
				}
				int y = 110 + Items.Count * 40;
				g.DrawString("FE pin: " + VFEpin + " V   TM pin: " + VTMpin + " V   VDD: " + VDD + " V", font, Brushes.Black, 20, y);
			}
		}

		/// <summary>Toggles the switch under pt; true when one was hit.</summary>
		public bool selected(Point pt)
		{
			PairLine item = Items.Find(i => i.Area.Contains(pt));
			if (item == null)
			{
				return false;
			}
			item.Set(!item.Get());
			GetStatus();
			return true;
		}
	}
}
