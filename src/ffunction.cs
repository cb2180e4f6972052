/*
 * Describes one step of a script and reads and writes it as a Function XML element. The step has a
 * name, description, condition, return value and type, a delay, and an ordered list of FParam
 * parameters. AddnodeInList fills the fields and builds one FParam per Param under params.
 * SaveText writes the fields, then each parameter's own SaveText output inside params.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace GARVOVAN
{
	public class ffunction
	{
		private string _Name;

		private string _Description;

		private string _return;

		private int _delay;

		private List<FParam> _params;

		private int _returnType;

		private string _condition;

		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			}
		}

		public string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				_Description = value;
			}
		}

		public string ReturnValue
		{
			get
			{
				return _return;
			}
			set
			{
				_return = value;
			}
		}

		public int ReturnType
		{
			get
			{
				return _returnType;
			}
			set
			{
				_returnType = value;
			}
		}

		public string Condition
		{
			get
			{
				return _condition;
			}
			set
			{
				_condition = value;
			}
		}

		public List<FParam> Params
		{
			get
			{
				return _params;
			}
			set
			{
				_params = value;
			}
		}

		public int Delay
		{
			get
			{
				return _delay;
			}
			set
			{
				_delay = value;
			}
		}

		/// <summary>
		/// Strings start empty rather than null and Params exists from the start, so AddnodeInList
		/// can append and SaveText can write without null checks.
		/// </summary>
		public ffunction()
		{
			_Name = "";
			_Description = "";
			_return = "";
			_delay = 0;
			_params = new List<FParam>();
			_returnType = 0;
			_condition = "";
		}

		public void Addnode(XmlNode node)
		{
			node = node.SelectSingleNode("./Function");
			if (node == null)
			{
				return;
			}

			AddnodeInList(node);
		}

		public void AddnodeInList(XmlNode node)
		{
			XmlNode xmlNode = node.SelectSingleNode("./Name");
			if (xmlNode != null)
			{
				Name = xmlNode.InnerText;
			}

			// Description is always reset, then every Description child is joined with CRLF:
			// elements "a" and "b" give "a\r\nb", and no elements give an empty string. Other
			// fields keep their old values when their element is missing.
			XmlNodeList xmlNodeList = node.SelectNodes("./Description");
			_Description = "";
			foreach (XmlNode item in xmlNodeList)
			{
				xmlNode = item;
				if (Operators.CompareString(_Description, "", false) != 0)
				{
					_Description = _Description + "\r\n";
				}

				_Description = _Description + xmlNode.InnerText;
			}

			xmlNode = node.SelectSingleNode("./Return");
			if (xmlNode != null)
			{
				ReturnValue = xmlNode.InnerText;
			}

			xmlNode = node.SelectSingleNode("./ReturnType");
			if (xmlNode != null)
			{
				ReturnType = checked((int)Math.Round(Conversion.Val(xmlNode.InnerText)));
			}

			xmlNode = node.SelectSingleNode("./Condition");
			if (xmlNode != null)
			{
				Condition = xmlNode.InnerText;
			}

			xmlNode = node.SelectSingleNode("./Delay");
			if (xmlNode != null)
			{
				// Same numeric parsing as ReturnType: Val takes the leading number, so "250ms"
				// gives 250, and an out-of-range value throws OverflowException.
				Delay = checked((int)Math.Round(Conversion.Val(xmlNode.InnerText)));
			}

			xmlNode = node.SelectSingleNode("./params");
			// Without a params element the method stops here. When params is present, its Param
			// children are appended to Params without clearing earlier ones.
			if (xmlNode == null)
			{
				return;
			}

			XmlNodeList xmlNodeList2 = xmlNode.SelectNodes("./Param");
			foreach (XmlNode item2 in xmlNodeList2)
			{
				XmlNode node2 = item2;
				FParam item3 = new FParam();
				item3.AddnodeInList(node2);
				Params.Add(item3);
			}
		}

		public void SaveText(ref string DesText)
		{
			DesText = DesText + "<Function>";
			DesText = DesText + "<Name>" + SecurityElement.Escape(_Name) + "</Name>";
			// The joined description is written back as one element, so several Description
			// elements that were read in come out as a single element containing the line breaks.
			DesText = DesText + "<Description>" + SecurityElement.Escape(_Description) + "</Description>";
			DesText = DesText + "<Condition>" + SecurityElement.Escape(_condition) + "</Condition>";
			DesText = DesText + "<Return>" + SecurityElement.Escape(_return) + "</Return>";
			DesText = DesText + "<ReturnType>" + Conversions.ToString(_returnType) + "</ReturnType>";
			DesText = DesText + "<Delay>" + Conversions.ToString(_delay) + "</Delay>";
			DesText = DesText + "<params>";
			int num = checked(Params.Count - 1);
			int num2 = 0;
			while (true)
			{
				int num3 = num2;
				int num4 = num;
				if (num3 > num4)
				{
					break;
				}

				Params[num2].SaveText(ref DesText);
				checked
				{
					num2++;
				}
			}

			DesText = DesText + "</params>";
			DesText = DesText + "</Function>";
		}
	}
}
