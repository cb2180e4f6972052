using System.IO;
using System.Xml;

namespace GARVOVAN
{
    /// <summary>
    /// The FTP server settings (Globals.ftpServer), saved as temp\FtpServer.xml. The setters raise
    /// Dirty only when a value changes.
    /// </summary>
    public class FtpServerStorage
    {
        private static readonly string[] Names = { "IP", "CMIPath", "User", "Password", "DiePath", "TilePath", "ConfigPath" };
        private readonly string[] values = { "127.0.0.1", "/callerix/ActiveSync/Data/CMI", "", "", "/callerix/ActiveSync/Data/DieLib", "/callerix/ActiveSync/Data/TileLib", "/callerix/ActiveSync/Data/Config" };
        private bool _Dirty;

        public bool Dirty
        {
            get { return _Dirty; }
            set { _Dirty = value; }
        }

        private void Set(int i, string value)
        {
            if (!Mfunction.Compare(values[i], value))
            {
                values[i] = value;
                Dirty = true;
            }
        }

        public string IP { get { return values[0]; } set { Set(0, value); } }
        public string CMIPath { get { return values[1]; } set { Set(1, value); } }
        public string User { get { return values[2]; } set { Set(2, value); } }
        public string Password { get { return values[3]; } set { Set(3, value); } }
        public string DiePath { get { return values[4]; } set { Set(4, value); } }
        public string TilePath { get { return values[5]; } set { Set(5, value); } }
        public string ConfigPath { get { return values[6]; } set { Set(6, value); } }

        private static string FilePath
        {
            get { return Mfunction.currentpath + "\\temp\\FtpServer.xml"; }
        }

        /// <summary>The saved settings, or the defaults when none are saved.</summary>
        public static FtpServerStorage Load()
        {
            FtpServerStorage settings = new FtpServerStorage();
            if (File.Exists(FilePath))
            {
                XmlNode root = ImportDatabase.Load(FilePath).SelectSingleNode("/FtpServer");
                for (int i = 0; i < Names.Length; i++)
                {
                    XmlNode node = root.SelectSingleNode("./" + Names[i]);
                    if (node != null)
                    {
                        settings.values[i] = node.InnerText;
                    }
                }
            }
            return settings;
        }

        public void Save()
        {
            XmlTextWriter w = new XmlTextWriter(FilePath, null);
            w.WriteStartDocument();
            w.WriteStartElement("FtpServer");
            for (int i = 0; i < Names.Length; i++)
            {
                w.WriteElementString(Names[i], values[i]);
            }
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Close();
            Dirty = false;
        }

        /// <summary>A client for the server these settings name.</summary>
        public FtpCMI.FtpCMIClient Client()
        {
            return new FtpCMI.FtpCMIClient(IP, User, Password);
        }
    }
}
