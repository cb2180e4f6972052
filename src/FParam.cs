/*
 * Holds one named parameter (a name, a description, a text value and two integers) and moves it to
 * and from a Param XML element. AddnodeInList reads the children of a Param node, SaveText appends
 * the same five children to a string, and GetNew returns a field-by-field duplicate.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Security;
using System.Xml;

namespace GARVOVAN
{
	public class FParam
	{
		private string _Name;

		private string _Description;

		private string _Value;

		private int _type;

		private int _size;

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

		public string Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
			}
		}

		public int Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		public int Size
		{
			get
			{
				return _size;
			}
			set
			{
				_size = value;
			}
		}

		/// <summary>
		/// Returns a separate FParam with the same five values, so later assignments to one
		/// object's properties do not change the other.
		/// </summary>
		public FParam GetNew()
		{
			FParam fParam = new FParam();
			FParam obj = fParam;
			obj.Name = Name;
			obj.Description = Description;
			obj.Value = Value;
			obj.Type = Type;
			obj.Size = Size;
			obj = null;
			return fParam;
		}

		/// <summary>
		/// Looks for a Param child directly under node; if there is none, the object is left
		/// unchanged.
		/// </summary>
		public void Addnode(XmlNode node)
		{
			node = node.SelectSingleNode("./Param");
			if (node == null)
			{
				return;
			}

			AddnodeInList(node);
		}

		/// <summary>
		/// A missing child element leaves its field at the previous value, so reading into an
		/// object that already has values merges rather than resets.
		/// </summary>
		public void AddnodeInList(XmlNode node)
		{
			XmlNode xmlNode = node.SelectSingleNode("./Name");
			if (xmlNode != null)
			{
				Name = xmlNode.InnerText;
			}

			xmlNode = node.SelectSingleNode("./Description");
			if (xmlNode != null)
			{
				Description = xmlNode.InnerText;
			}

			xmlNode = node.SelectSingleNode("./Value");
			if (xmlNode != null)
			{
				Value = xmlNode.InnerText;
			}

			xmlNode = node.SelectSingleNode("./Type");
			if (xmlNode != null)
			{
				// Val reads the leading number ("12px" gives 12, text with none gives 0).
				// Math.Round rounds halves to even, so "2.5" gives 2, and a value past the int
				// range throws OverflowException.
				Type = checked((int)System.Math.Round(Conversion.Val(xmlNode.InnerText)));
			}

			xmlNode = node.SelectSingleNode("./Size");
			if (xmlNode != null)
			{
				Size = checked((int)System.Math.Round(Conversion.Val(xmlNode.InnerText)));
			}
		}

		public void SaveText(ref string DesText)
		{
			// All five fields are always written, the text ones escaped for XML. A null string
			// comes out as empty text.
			DesText = DesText + "<Param>";
			DesText = DesText + "<Name>" + SecurityElement.Escape(_Name) + "</Name>";
			DesText = DesText + "<Description>" + SecurityElement.Escape(_Description) + "</Description>";
			DesText = DesText + "<Value>" + SecurityElement.Escape(_Value) + "</Value>";
			DesText = DesText + "<Type>" + Conversions.ToString(_type) + "</Type>";
			DesText = DesText + "<Size>" + Conversions.ToString(_size) + "</Size>";
			DesText = DesText + "</Param>";
		}
	}
}
