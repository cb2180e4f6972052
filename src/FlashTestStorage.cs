/*
 * Keeps the eight flash test settings of one die as text in the NamedSettings base, with each
 * property reading or writing its slot by position in Names. The settings load from and save to a
 * per-die file under temp, or a file chosen in a dialog. OpenFile reads values only from a file
 * whose root is FlashTest.
 */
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
    public class FlashTestStorage : NamedSettings
    {
        /// <summary>
        /// Each property reads its slot by position here, so reordering the names moves every
        /// property onto another setting.
        /// </summary>
        private static readonly string[] Names = { "TMAddress", "FlashVoltage", "Flashtime", "TMFlash", "TMLoadROM", "EraseVoltage", "EraseTime", "Cycle" };
        private string _DieName;

        /// <summary>
        /// All eight values start as null.
        /// </summary>
        public FlashTestStorage()
            : base(Names, new string[Names.Length])
        {
        }

        public string DieName
        {
            get { return _DieName; }
            set { _DieName = value; }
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
            // Val returns 0 for empty or non-numeric text. The setter trims the space that Str
            // puts before non-negative numbers, so 5 is stored as "5".
            get { return (int)Conversion.Val(Get(7)); }
            set { Set(7, Conversion.Str(value).Trim()); }
        }

        private string DiePath()
        {
            // A DieName that was never set adds nothing, giving "FlashTest_.xml".
            return Mfunction.currentpath + "\\temp\\FlashTest_" + DieName + ".xml";
        }

        public bool OpenFile()
        {
            return OpenFile(DiePath());
        }

        /// <summary>True when the file held a FlashTest element; Dirty is clear afterwards.</summary>
        private bool OpenFile(string path)
        {
            // A missing file, a wrong root or malformed XML returns false and leaves the current
            // values as they were; other I/O errors are not caught here.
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
                ReadValues(root);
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
            WriteValues(path, "FlashTest");
        }

        /// <summary>1 when the chosen file loaded, 0 when it did not, -1 when the dialog was cancelled.</summary>
        public int OpenFileDialog()
        {
            OpenFileDialog od = new OpenFileDialog { Filter = "XML extension (*.xml)|*.xml", AddExtension = true };
            if (od.ShowDialog() != DialogResult.OK)
            {
                return -1;
            }
            // Keeps the dialog's three outcomes apart: cancelled gives -1, read gives 1, not read
            // gives 0.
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
