using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>Identifies die files (root "die") and tile files (root "tile").</summary>
    public static class ImportDatabase
    {
        /// <summary>Reads an XML file without resolving external entities.</summary>
        public static XmlDocument Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            return doc;
        }

        /// <summary>The root element's name, or null when the file is not readable XML.</summary>
        private static string RootName(string path)
        {
            try
            {
                return Load(path).DocumentElement.Name;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public static bool IsDie(string path)
        {
            return RootName(path) == "die";
        }

        public static bool IsTile(string path)
        {
            return RootName(path) == "tile";
        }

        /// <summary>The die and tile files of the folder.</summary>
        public static List<string> GetListFileValid(string folder)
        {
            List<string> files = new List<string>();
            foreach (string path in Directory.GetFiles(folder))
            {
                if (IsDie(path) || IsTile(path))
                {
                    files.Add(path);
                }
            }
            return files;
        }
    }

    /// <summary>A die or tile file and its version; a higher version ranks above a lower one.</summary>
    public class TileUpdateInfo
    {
        public string FileName;
        public string path;
        public double version;

        /// <summary>Reads the file; false when it is no die or tile file.</summary>
        public bool AddFile(string filePath)
        {
            if (!ImportDatabase.IsDie(filePath) && !ImportDatabase.IsTile(filePath))
            {
                return false;
            }
            path = filePath;
            FileName = Path.GetFileName(filePath);
            XmlNode node = ImportDatabase.Load(filePath).DocumentElement.SelectSingleNode("./version");
            version = node == null ? 0 : Conversion.Val(node.InnerText);
            return true;
        }

        public static bool operator >(TileUpdateInfo a, TileUpdateInfo b)
        {
            return a.version > b.version;
        }

        public static bool operator <(TileUpdateInfo a, TileUpdateInfo b)
        {
            return a.version < b.version;
        }
    }
}
