using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// The settings of the flash test window for one die, saved as temp\FlashTest_&lt;DieName&gt;.xml.
    /// The text settings raise Dirty only when they change.
    /// </summary>
    public class FlashTestStorage
    {
        private static readonly string[] Names = { "TMAddress", "FlashVoltage", "Flashtime", "TMFlash", "TMLoadROM", "EraseVoltage", "EraseTime", "Cycle" };
        private readonly string[] values = new string[Names.Length];
        private bool _Dirty;
        private string _DieName;

        public bool Dirty
        {
            get { return _Dirty; }
            set { _Dirty = value; }
        }

        public string DieName
        {
            get { return _DieName; }
            set { _DieName = value; }
        }

        private string Get(int i)
        {
            return values[i];
        }

        private void Set(int i, string value)
        {
            if (!Mfunction.Compare(values[i], value))
            {
                values[i] = value;
                Dirty = true;
            }
        }

        public string TMAddress { get { return Get(0); } set { Set(0, value); } }
        public string FlashVoltage { get { return Get(1); } set { Set(1, value); } }
        public string Flashtime { get { return Get(2); } set { Set(2, value); } }
        public string TMFlash { get { return Get(3); } set { Set(3, value); } }
        public string TMLoadROM { get { return Get(4); } set { Set(4, value); } }
        public string EraseVoltage { get { return Get(5); } set { Set(5, value); } }
        public string EraseTime { get { return Get(6); } set { Set(6, value); } }

        public int Cycle
        {
            get { return (int)Conversion.Val(Get(7)); }
            set { Set(7, Conversion.Str(value).Trim()); }
        }

        private string DiePath()
        {
            return Mfunction.currentpath + "\\temp\\FlashTest_" + DieName + ".xml";
        }

        public bool OpenFile()
        {
            return OpenFile(DiePath());
        }

        /// <summary>True when the file held a FlashTest element; Dirty is clear afterwards.</summary>
        private bool OpenFile(string path)
        {
            try
            {
                if (!File.Exists(path))
                {
                    return false;
                }
                XmlNode root = ImportDatabase.Load(path).SelectSingleNode("/FlashTest");
                if (root == null)
                {
                    return false;
                }
                for (int i = 0; i < Names.Length; i++)
                {
                    XmlNode node = root.SelectSingleNode("./" + Names[i]);
                    if (node != null)
                    {
                        values[i] = node.InnerText;
                    }
                }
                Dirty = false;
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        public void Savefile()
        {
            Savefile(DiePath());
        }

        private void Savefile(string path)
        {
            XmlTextWriter w = new XmlTextWriter(path, null);
            w.WriteStartDocument();
            w.WriteStartElement("FlashTest");
            for (int i = 0; i < Names.Length; i++)
            {
                w.WriteElementString(Names[i], values[i] ?? "");
            }
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Close();
            Dirty = false;
        }

        /// <summary>1 when the chosen file loaded, 0 when it did not, -1 when the dialog was cancelled.</summary>
        public int OpenFileDialog()
        {
            OpenFileDialog od = new OpenFileDialog { Filter = "XML extension (*.xml)|*.xml", AddExtension = true };
            if (od.ShowDialog() != DialogResult.OK)
            {
                return -1;
            }
            return OpenFile(od.FileName) ? 1 : 0;
        }

        public void SaveFileDialog()
        {
            SaveFileDialog sv = new SaveFileDialog { Filter = "XML extension (*.xml)|*.xml", AddExtension = true };
            if (sv.ShowDialog() == DialogResult.OK)
            {
                Savefile(sv.FileName);
            }
        }
    }
}
