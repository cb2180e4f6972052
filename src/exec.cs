/*
 * Holds a named script made of ordered ffunction entries plus a condition string, and reads and
 * writes it as a functions XML element. Open reads a file into text, LoadText parses it, and
 * LoadDoc hands each functions element to AddnodeInList. AddnodeInList fills the scalar fields,
 * passes key pairs to KeyShares and builds one ffunction per Function child. Saving runs the other
 * way: GetClearText puts the header text before SaveText's output, and Save or SaveDialog writes
 * that to disk.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Windows.Forms;
using System.Xml;

namespace GARVOVAN
{
	public class exec
	{
		private string _Name;

		private string _Description;

		private List<ffunction> _funcs;

		private List<key> keys;

		/// <summary>
		/// Path last passed to Open when that file existed; it is set before the text is parsed, so
		/// it holds even if parsing then fails.
		/// </summary>
		private string file;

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

		public List<ffunction> funcs
		{
			get
			{
				return _funcs;
			}
			set
			{
				_funcs = value;
			}
		}

		public void Addnode(XmlNode node)
		{
			node = node.SelectSingleNode("./functions");
			if (node == null)
			{
				return;
			}

			AddnodeInList(node);
		}

		/// <summary>
		/// Functions are appended to funcs and never cleared. Reading several functions elements
		/// into one object therefore joins their lists, while Name, Description and Condition keep
		/// the last values found.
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

			xmlNode = node.SelectSingleNode("./Condition");
			if (xmlNode != null)
			{
				Condition = xmlNode.InnerText;
			}

			xmlNode = node.SelectSingleNode("./keys");
			if (xmlNode != null)
			{
				XmlNodeList xmlNodeList = xmlNode.SelectNodes("./Key");
				foreach (XmlNode item in xmlNodeList)
				{
					// A Key with no Name element is skipped; one with a Name but no Value is
					// passed on with the value "0".
					string name = "";
					string value = "0";
					xmlNode = item.SelectSingleNode("./Name");
					if (xmlNode != null)
					{
						name = xmlNode.InnerText;
						xmlNode = item.SelectSingleNode("./Value");
						if (xmlNode != null)
						{
							value = xmlNode.InnerText;
						}

						KeyShares.Add(name, value, false);
					}
				}
			}

			XmlNodeList xmlNodeList2 = node.SelectNodes("./Function");
			foreach (XmlNode item2 in xmlNodeList2)
			{
				XmlNode node2 = item2;
				ffunction item3 = new ffunction();
				item3.AddnodeInList(node2);
				funcs.Add(item3);
			}
		}

		public void SaveText(ref string DesText)
		{
			DesText = DesText + "<functions>";
			DesText = DesText + "<Name>" + SecurityElement.Escape(_Name) + "</Name>";
			DesText = DesText + "<Description>" + SecurityElement.Escape(_Description) + "</Description>";
			DesText = DesText + "<Condition>" + SecurityElement.Escape(_condition) + "</Condition>";
			// With an empty list num is -1, so the loop body never runs and only the three text
			// children are written inside functions.
			int num = checked(funcs.Count - 1);
			int num2 = 0;
			while (true)
			{
				int num3 = num2;
				int num4 = num;
				if (num3 > num4)
				{
					break;
				}

				funcs[num2].SaveText(ref DesText);
				checked
				{
					num2++;
				}
			}

			DesText = DesText + "</functions>";
		}

		/// <summary>
		/// The lists are created before Open because loading appends to funcs. A name that is not
		/// an existing file is resolved through FEGlobal.ScriptPath, and Open's result is dropped,
		/// so a failed load leaves an empty script.
		/// </summary>
		public exec(string name)
		{
			_funcs = new List<ffunction>();
			keys = new List<key>();
			_condition = "";
			if (File.Exists(name))
			{
				Open(name);
			}
			else
			{
				Open(FEGlobal.ScriptPath(name));
			}
		}

		public exec()
		{
			_funcs = new List<ffunction>();
			keys = new List<key>();
			_condition = "";
		}

		public string GetClearText()
		{
			string DesText = Globals.XMLHeader();
			SaveText(ref DesText);
			return DesText;
		}

		public void Save(string path)
		{
			// File.CreateText replaces any existing file at path.
			StreamWriter streamWriter = File.CreateText(path);
			streamWriter.Write(GetClearText());
			streamWriter.Close();
		}

		private void LoadDoc(XmlDocument doc)
		{
			// GetElementsByTagName matches functions elements at any depth, not only the root, and
			// each one is read into this same object.
			XmlNodeList elementsByTagName = doc.GetElementsByTagName("functions");
			if (elementsByTagName != null)
			{
				foreach (XmlNode item in elementsByTagName)
				{
					XmlNode node = item;
					AddnodeInList(node);
				}
			}
		}

		private bool LoadText(string xmlText)
		{
			// A load or parse error gives false. Content read before the failure stays.
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With no resolver, external DTDs or entities referenced in the text are not
				// fetched.
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(xmlText);
				LoadDoc(xmlDocument);
				return true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
				return false;
			}
		}

		public bool Open(string path)
		{
			bool result;
			// Returns false when the file does not exist or is not well-formed XML.
			if (File.Exists(path))
			{
				string xmlText = "";
				file = path;
				StreamReader streamReader = File.OpenText(path);
				xmlText = streamReader.ReadToEnd();
				streamReader.Close();
				result = LoadText(xmlText);
			}
			else
			{
				result = false;
			}

			return result;
		}

		public void SaveDialog()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.AddExtension = true;
			saveFileDialog.Filter = "XML file (*.xml)|*.xml";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Save(saveFileDialog.FileName);
			}
		}

		public void OpenDialog()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "XML file (*.xml)|*.xml";
			openFileDialog.AddExtension = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				Open(openFileDialog.FileName);
			}
		}
	}
}
