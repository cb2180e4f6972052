/*
 * Keeps per-die settings in memory and moves them to and from XML files under the temp folder
 * below Mfunction.currentpath. ProductStorage holds register entries as parallel byte lists
 * indexed by position (address, value, read/write type, group ID, expansion), and also loads and
 * saves the shared I2C mode and frequency held in Mfunction. TileOffStorage holds parallel lists
 * of tile names and headers. Both classes set Dirty when a setter changes a value or an entry is
 * added or removed, and their load and save methods reset it. File names are built from DieName,
 * so DieName must be set before the parameterless OpenFile or SaveFile is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace GARVOVAN
{
    /// <summary>
    /// Register table for one die: entry i is described by element i of each list, and Count
    /// follows the address list only.
    /// </summary>
    public class ProductStorage
    {
        private String _DieName;
        /// <summary>
        /// Its length defines Count and so the valid index range for the address and value
        /// accessors.
        /// </summary>
        private List<Byte> _Address = new List<Byte>();
        private List<Byte> _Value = new List<Byte>();
        /// <summary>
        /// The RW type, group ID and expansion lists are filled only by addnode, so they can be
        /// shorter than _Address; their accessors check their own lengths.
        /// </summary>
        private List<Byte> _RWtype = new List<Byte>();
        private List<Byte> _GroupID = new List<Byte>();
        private List<Byte> _Expansion = new List<Byte>();
        private Boolean _Dirty = false;

        public Boolean Dirty
        {
            get { return _Dirty; }
            set { _Dirty = value; }
        }

        public String DieName
        {
            set { _DieName = value; }
            get { return _DieName; }
        }
        public Int32 Count
        {
            get { return _Address.Count; }
        }

        /// <summary>
        /// IndexerName makes this indexer appear as Address instead of Item to other .NET
        /// languages. Reads out of range return 0 and writes out of range are ignored.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Address")]
        public Byte this[Int32 index]
        {
            get
            {
                if (index >= 0 && index < Count)
                {
                    return _Address[index];
                }
                else
                {
                    return 0x00;
                }
            }
            set
            {
                if (index >= 0 && index < Count)
                {
                    // Comparing first keeps Dirty false when the same address is written again.
                    if (value != this[index])
                    {
                        _Address[index] = value;
                        Dirty = true;
                    }
                }
            }
        }
        /// <summary>
        /// Bounds are checked against Count, which matches the value list's length because
        /// AddRegister and addnode always grow both lists together.
        /// </summary>
        public Byte get_Value(Int32 index)
        {
            if (index >= 0 && index < Count)
            {
                return _Value[index];
            }
            else
            {
                return 0x00;
            }
        }
        public void set_Value(Int32 index, Byte v)
        {
            if (index >= 0 && index < Count)
            {
                if (v != get_Value(index))
                {
                    _Value[index] = v;
                    Dirty = true;
                }
            }
        }
        /// <summary>
        /// Checked against its own list length; an entry added through AddRegister or set_Register
        /// has no RW type slot, so this returns 0 for it.
        /// </summary>
        public Byte get_RWType(Int32 index)
        {
            if (index >= 0 && index < _RWtype.Count)
            {
                return _RWtype[index];
            }
            else
            {
                return 0x00;
            }
        }
        public void set_RWType(Int32 index, Byte v)
        {
            if (index >= 0 && index < _RWtype.Count)
            {
                if (v != get_RWType(index))
                {
                    _RWtype[index] = v;
                    Dirty = true;
                }
            }
        }
        /// <summary>
        /// A linear search returns the value of the first entry whose address matches. A missing
        /// address also yields 0, so callers cannot tell it from a stored 0.
        /// </summary>
        public Byte get_Register(Byte RegisterAddress)
        {
            for (Int32 i = 0; i <= Count - 1; i++)
            {
                if (this[i] == RegisterAddress)
                {
                    return get_Value(i);
                }
            }
            return 0x00;
        }
        /// <summary>
        /// Updates the first matching entry, or appends a new address/value pair when none matches.
        /// Example: on a table holding only address 0x10, set_Register(0x20, 5) appends entry 1 and
        /// Count becomes 2; repeating the call finds the match with an equal value and changes
        /// nothing.
        /// </summary>
        public void set_Register(Byte RegisterAddress, Byte v)
        {
            for (Int32 i = 0; i <= Count - 1; i++)
            {
                if (this[i] == RegisterAddress)
                {
                    if (v != get_Value(i))
                    {
                        set_Value(i, v);
                        Dirty = true;
                    }
                    return;
                }
            }
            AddRegister(RegisterAddress, v);
            Dirty = true;
        }
        public Byte get_RegisterRWType(Byte RegisterAddress)
        {
            for (Int32 i = 0; i <= Count - 1; i++)
            {
                if (this[i] == RegisterAddress)
                {
                    return get_RWType(i);
                }
            }
            return 0x00;
        }
        /// <summary>
        /// Unlike set_Register, an unknown address is not added and the call does nothing; it also
        /// does nothing when the matching entry has no RW type slot.
        /// </summary>
        public void set_RegisterRWType(Byte RegisterAddress, Byte v)
        {
            for (Int32 i = 0; i <= Count - 1; i++)
            {
                if (this[i] == RegisterAddress)
                {
                    set_RWType(i, v);
                    return;
                }
            }
        }
        public Byte get_GroupID(Int32 index)
        {
            if (index >= 0 && index < _GroupID.Count)
            {
                return _GroupID[index];
            }
            else
            {
                return 0x00;
            }
        }
        /// <summary>
        /// Sets Dirty even when the value is unchanged, unlike the value and RW type setters.
        /// </summary>
        public void set_GroupID(Int32 index, Byte v)
        {
            if (index >= 0 && index < _GroupID.Count)
            {
                _GroupID[index] = v;
                Dirty = true;
            }
        }

        public Byte get_Expansion(Int32 index)
        {
            if (index >= 0 && index < _Expansion.Count)
            {
                return _Expansion[index];
            }
            else
            {
                return 0x00;
            }
        }
        public void set_Expansion(Int32 index, Byte v)
        {
            if (index >= 0 && index < _Expansion.Count)
            {
                _Expansion[index] = v;
                Dirty = true;
            }
        }
        /// <summary>
        /// Appends only address and value, so the new entry's RW type, group ID and expansion read
        /// as 0 and their setters ignore it; Dirty is left to the caller.
        /// </summary>
        public void AddRegister(Byte Raddress, Byte Rvalue)
        {
            _Address.Add(Raddress);
            _Value.Add(Rvalue);
        }
        public ProductStorage()
        {
            _Address = new List<Byte>();
            _Value = new List<Byte>();
            _RWtype = new List<Byte>();
            _GroupID = new List<Byte>();
            _Expansion = new List<Byte>();

            _Address = new List<Byte>();
            _Value = new List<Byte>();
            _GroupID = new List<Byte>();
            _Expansion = new List<Byte>();
            Dirty = false;
        }

        /// <summary>
        /// Loads from currentpath\temp\ProductStorage_&lt;DieName&gt;.xml. Dirty is cleared before
        /// the existence check, so it is false even when the file is missing and false is returned.
        /// </summary>
        public Boolean OpenFile()
        {
            try
            {
                String filepath = Mfunction.currentpath + "\\temp\\ProductStorage_" + DieName + ".xml";
                Dirty = false;
                if (!Microsoft.VisualBasic.FileIO.FileSystem.FileExists(filepath))
                    return false;
                Dirty = false;

                var xmldoc = new System.Xml.XmlDocument();
                // A null resolver stops the loader from fetching external DTDs or entities.
                xmldoc.XmlResolver = null;
                xmldoc.Load(filepath);
                System.Xml.XmlNodeList nodeb = xmldoc.GetElementsByTagName("ProductStorage");
                // GetElementsByTagName returns an empty list rather than null, so a file without a
                // ProductStorage element still returns true with nothing loaded; only the first
                // such element is read.
                if (!(nodeb == null))
                {
                    foreach (System.Xml.XmlNode section in nodeb)
                    {
                        addnode(section);
                        break;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Appends to the existing lists rather than replacing them, so loading into a table that
        /// already holds entries adds to it. It also overwrites DieName and the shared Mfunction
        /// I2C settings, falling back to quick mode on and 400 kHz when those elements are absent.
        /// </summary>
        public void addnode(System.Xml.XmlNode nodeb)
        {
            System.Xml.XmlNode node;
            node = nodeb.SelectSingleNode("./DieName");
            if (node != null)
                DieName = node.InnerText;
            node = nodeb.SelectSingleNode("./I2CQuickMode");
            if (node != null)
                Mfunction.I2CQuickMode = Globals.GetBoolean(node.InnerText);
            else
                Mfunction.I2CQuickMode = true;
            node = nodeb.SelectSingleNode("./I2CFrequency");
            if (node != null)
            {
                // Val reads the leading number, Math.Round rounds halves to even, and the checked
                // cast throws on overflow. The integer is then cast to the enum without checking
                // that it names a member; for example, text "100.5" becomes 100.
                Mfunction.I2CFrequency = (Mfunction.I2CClock)checked((Int32)Math.Round(Conversion.Val(node.InnerText)));
            }
            else
                Mfunction.I2CFrequency = Mfunction.I2CClock._400Khz;

            nodeb = nodeb.SelectSingleNode("./registers");
            if (nodeb != null)
            {
                System.Xml.XmlNodeList nodes;
                nodes = nodeb.SelectNodes("./Register");
                foreach (System.Xml.XmlNode RegisterNode in nodes)
                {
                    node = RegisterNode.SelectSingleNode("./address");
                    // A Register without an address is skipped entirely, which keeps all five
                    // lists the same length.
                    if (node != null)
                    {
                        _Address.Add(Mfunction.HEX_TO_DEC(node.InnerText));

                        node = RegisterNode.SelectSingleNode("./value");
                        if (node != null)
                        {
                            _Value.Add(Mfunction.HEX_TO_DEC(node.InnerText));
                        }
                        else
                            _Value.Add(0);

                        node = RegisterNode.SelectSingleNode("./rwtype");
                        if (node != null)
                        {
                            _RWtype.Add(Mfunction.HEX_TO_DEC(node.InnerText));
                        }
                        else
                            _RWtype.Add(0);

                        node = RegisterNode.SelectSingleNode("./groupID");
                        if (node != null)
                        {
                            // Group ID and expansion are parsed as decimal bytes, unlike the
                            // fields read through HEX_TO_DEC; text such as 300 throws, and
                            // OpenFile then returns false.
                            _GroupID.Add(Conversions.ToByte(node.InnerText));
                        }
                        else
                            _GroupID.Add(0);

                        node = RegisterNode.SelectSingleNode("./expansion");
                        if (node != null)
                        {
                            _Expansion.Add(Conversions.ToByte(node.InnerText));
                        }
                        else
                            _Expansion.Add(0);
                    }
                }
            }
        }
        public void SaveFile()
        {
            // Nothing is written when there is no die name or no registers.
            if (String.IsNullOrEmpty(DieName) | _Address.Count == 0)
                return;
            String filepath = Mfunction.currentpath + "\\temp\\ProductStorage_" + DieName + ".xml";
            FileStream fs;

            try
            {
                // FileMode.Create truncates an existing file; if opening fails, a message is shown
                // and Dirty is left unchanged.
                fs = new FileStream(filepath, FileMode.Create);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("File: '" + filepath + "' is not exist or can not access.");
                return;
            }

            // A null encoding makes the writer use UTF-8, and closing the writer also closes the
            // stream.
            System.Xml.XmlTextWriter w = new System.Xml.XmlTextWriter(fs, null);
            w.WriteStartDocument();
            Save(ref w);
            w.WriteEndDocument();
            w.Close();
            Dirty = false;
        }
        /// <summary>
        /// Writes only the ProductStorage element, not the document start or end, so callers must
        /// open and end the document. Group ID and expansion are not written, so after a save and
        /// reload they read as 0.
        /// </summary>
        public void Save(ref System.Xml.XmlTextWriter w)
        {
            w.WriteStartElement("ProductStorage");
            w.WriteStartElement("DieName");
            w.WriteString(DieName);
            w.WriteEndElement();
            w.WriteStartElement("I2CQuickMode");
            w.WriteString(Conversions.ToString(Mfunction.I2CQuickMode));
            w.WriteEndElement();
            w.WriteStartElement("I2CFrequency");
            // Frequency is written as the enum's integer value, which addnode parses back with
            // Val.
            w.WriteString(Conversions.ToString((Int32)Mfunction.I2CFrequency));
            w.WriteEndElement();
            w.WriteStartElement("registers");
            for (Int32 i = 0; i <= Count - 1; i++)
            {
                w.WriteStartElement("Register");
                w.WriteStartElement("address");
                // Address, value and RW type are written with Mfunction.Hexval and read back by
                // addnode through Mfunction.HEX_TO_DEC.
                w.WriteString(Mfunction.Hexval(this[i]));
                w.WriteEndElement();
                w.WriteStartElement("value");
                w.WriteString(Mfunction.Hexval(get_Value(i)));
                w.WriteEndElement();
                w.WriteStartElement("rwtype");
                w.WriteString(Mfunction.Hexval(get_RWType(i)));
                w.WriteEndElement();
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
    /// <summary>
    /// Pairs each tile name with a header string in two lists kept at equal length; Count follows
    /// the name list.
    /// </summary>
    public class TileOffStorage
    {
        private String _DieName;
        private List<String> _TileName = new List<String>();
        private List<String> _Header = new List<String>();
        private Boolean _Dirty = false;
        public Boolean Dirty
        {
            get { return _Dirty; }
            set { _Dirty = value; }
        }
        public Int32 Count
        {
            get { return _TileName.Count; }
        }
        public String DieName
        {
            set { _DieName = value; }
            get { return _DieName; }
        }
        /// <summary>
        /// Exposed as TileName to other .NET languages. Out-of-range reads return an empty string
        /// and writes are ignored; Dirty is set only when Mfunction.Compare reports that the new
        /// text differs.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("TileName")]
        public String this[Int32 index]
        {
            get
            {
                if (index < _TileName.Count & index >= 0)
                {
                    return _TileName.ElementAt(index);
                }
                return "";
            }
            set
            {
                if (index < _TileName.Count & index >= 0)
                {
                    if (!Mfunction.Compare(this[index], value))
                    {
                        Dirty = true;
                        _TileName[index] = value;
                    }
                }
            }
        }
        public String get_Header(Int32 index)
        {
            if (index < _Header.Count & index >= 0)
            {
                return _Header.ElementAt(index);
            }
            return "";
        }
        public void set_Header(Int32 index, String value)
        {
            if (index < _Header.Count & index >= 0)
            {
                if (!Mfunction.Compare(get_Header(index), value))
                {
                    Dirty = true;
                    _Header[index] = value;
                }
            }
        }

        public TileOffStorage()
        {
            _TileName = new List<String>();
            _Header = new List<String>();
            Dirty = false;
        }
        /// <summary>
        /// Always sets Dirty and does not look for an existing name, so duplicates are allowed;
        /// GetHeaderByTileName then finds the first one.
        /// </summary>
        public void Addnew(String stilename, String sheader)
        {
            _TileName.Add(stilename);
            _Header.Add(sheader);
            Dirty = true;
        }
        /// <summary>
        /// Removes from both lists together so names and headers stay paired.
        /// </summary>
        public void RemoveAt(Int32 index)
        {
            if (index < Count & index >= 0)
            {
                _TileName.RemoveAt(index);
                _Header.RemoveAt(index);
                Dirty = true;
            }
        }
        /// <summary>
        /// Returns the header of the first name that Mfunction.Compare matches, or an empty string
        /// when none does.
        /// </summary>
        public String GetHeaderByTileName(String name)
        {
            if (_TileName != null)
            {
                for (int i = 0; i <= _TileName.Count - 1; i++)
                {
                    if (Mfunction.Compare(this[i], name))
                    {
                        return get_Header(i);
                    }
                }
            }

            return "";
        }
        /// <summary>
        /// Returns 1 when the chosen file loaded, 0 when it did not, and -1 when the dialog was
        /// cancelled.
        /// </summary>
        public Int32 OpenFileDialog()
        {
            var od = new System.Windows.Forms.OpenFileDialog();
            od.Filter = "XML extension (*.xml)|*.xml";
            od.AddExtension = true;
            if (od.ShowDialog() == DialogResult.OK)
            {
                if (OpenFile(od.FileName))
                {
                    return 1;
                }
                else
                    return 0;
            }
            else
                return -1;
        }
        /// <summary>
        /// The path is built from DieName; a null DieName gives TileOff_.xml, because string
        /// concatenation treats null as empty.
        /// </summary>
        public Boolean OpenFile()
        {
            String spath = Mfunction.currentpath + "\\temp\\TileOff_" + DieName + ".xml";
            return OpenFile(spath);
        }
        /// <summary>
        /// Only the first tileoffs element is loaded, and Dirty is cleared only on success. Unlike
        /// ProductStorage, a file with no tileoffs element returns false, and every exception is
        /// swallowed into false.
        /// </summary>
        private Boolean OpenFile(String path)
        {
            try
            {
                if (!Microsoft.VisualBasic.FileIO.FileSystem.FileExists(path))
                    return false;
                var xmldoc = new System.Xml.XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(path);
                System.Xml.XmlNodeList nodeb = xmldoc.GetElementsByTagName("tileoffs");
                if (nodeb != null)
                {
                    foreach (System.Xml.XmlNode section in nodeb)
                    {
                        AddNode(section);
                        Dirty = false;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }
        /// <summary>
        /// Replaces both lists instead of appending. A TileOff without a TileName is skipped, and a
        /// missing Header is stored as a single space, so names and headers stay paired.
        /// </summary>
        public void AddNode(System.Xml.XmlNode nodeb)
        {
            _TileName = new List<String>();
            _Header = new List<String>();
            System.Xml.XmlNodeList nodes = nodeb.SelectNodes("./TileOff");
            foreach (System.Xml.XmlNode section in nodes)
            {
                System.Xml.XmlNode ssection = section.SelectSingleNode("./TileName");
                if (ssection != null)
                {
                    _TileName.Add(ssection.InnerText);

                    ssection = section.SelectSingleNode("./Header");
                    if (ssection != null)
                    {
                        _Header.Add(ssection.InnerText);
                    }
                    else
                        _Header.Add(" ");
                }
            }
        }
        /// <summary>
        /// Cancelling does nothing; otherwise the chosen path is written through the private
        /// SaveFile.
        /// </summary>
        public void SaveFileDialog()
        {
            var sv = new SaveFileDialog();
            sv.AddExtension = true;
            sv.Filter = "XML extension (*.xml)|*.xml";
            if (sv.ShowDialog() == DialogResult.OK)
            {
                SaveFile(sv.FileName);
            }
        }

        public void SaveFile()
        {
            String spath = Mfunction.currentpath + "\\temp\\TileOff_" + DieName + ".xml";
            SaveFile(spath);
        }
        /// <summary>
        /// Unlike ProductStorage.SaveFile, there is no check on DieName or an empty list, so an
        /// empty tileoffs element can be written. FileMode.Create truncates the file; if opening
        /// fails, a message is shown and Dirty is kept.
        /// </summary>
        private void SaveFile(String path)
        {
            FileStream fs;

            try
            {
                fs = new FileStream(path, FileMode.Create);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("File: '" + path + "' is not exist or can not access.");
                return;
            }

            System.Xml.XmlTextWriter w = new System.Xml.XmlTextWriter(fs, null);
            w.WriteStartDocument();
            Save(ref w);
            w.WriteEndDocument();
            w.Close();
            Dirty = false;
        }
        /// <summary>
        /// Entries named "-" are not written, and a "-" header is left out, so on reload that
        /// header comes back as a single space. Example: ("A","-") and ("-","x") save as one
        /// TileOff with TileName A, which reloads as ("A"," ").
        /// </summary>
        public void Save(ref System.Xml.XmlTextWriter w)
        {
            w.WriteStartElement("tileoffs");

            for (Int32 i = 0; i <= _TileName.Count - 1; i++)
            {
                if (this[i] != "-")
                {
                    w.WriteStartElement("TileOff");
                    w.WriteStartElement("TileName");
                    w.WriteString(this[i]);
                    w.WriteEndElement();
                    if (get_Header(i) != "-")
                    {
                        w.WriteStartElement("Header");
                        w.WriteString(get_Header(i));
                        w.WriteEndElement();
                    }

                    w.WriteEndElement();
                }
            }
            w.WriteEndElement();
        }
    }
}
