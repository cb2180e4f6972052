/*
 * Keeps seven named FTP settings in the NamedSettings base and exposes each one as a property
 * bound to its index. Load starts from the defaults and, when the XML file exists, reads values
 * from its /FtpServer element. Save writes them back under the same root name. Client turns the
 * current IP, User and Password into an FtpCMIClient.
 */
using System.IO;

namespace GARVOVAN
{
    /// <summary>
    /// The FTP server settings (Globals.ftpServer), saved as temp\FtpServer.xml. The setters raise
    /// Dirty only when a value changes.
    /// </summary>
    public class FtpServerStorage : NamedSettings
    {
        /// <summary>
        /// The position of each name here is the index its property uses and the position of its
        /// default in the constructor.
        /// </summary>
        private static readonly string[] Names = { "IP", "CMIPath", "User", "Password", "DiePath", "TilePath", "ConfigPath" };

        /// <summary>
        /// Defaults are in the same order as Names, and User and Password start empty.
        /// </summary>
        public FtpServerStorage()
            : base(Names, new[] { "127.0.0.1", "/callerix/ActiveSync/Data/CMI", "", "", "/callerix/ActiveSync/Data/DieLib", "/callerix/ActiveSync/Data/TileLib", "/callerix/ActiveSync/Data/Config" })
        {
        }

        /// <summary>
        /// Passed to the client as its host, so it may include a ":port".
        /// </summary>
        public string IP { get { return Get(0); } set { Set(0, value); } }
        public string CMIPath { get { return Get(1); } set { Set(1, value); } }
        public string User { get { return Get(2); } set { Set(2, value); } }
        public string Password { get { return Get(3); } set { Set(3, value); } }
        public string DiePath { get { return Get(4); } set { Set(4, value); } }
        public string TilePath { get { return Get(5); } set { Set(5, value); } }
        public string ConfigPath { get { return Get(6); } set { Set(6, value); } }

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
                settings.ReadValues(ImportDatabase.Load(FilePath).SelectSingleNode("/FtpServer"));
            }
            return settings;
        }

        public void Save()
        {
            WriteValues(FilePath, "FtpServer");
        }

        /// <summary>A client for the server these settings name.</summary>
        public FtpCMI.FtpCMIClient Client()
        {
            // Each call reads the current values, so settings changed later do not affect clients
            // already made.
            return new FtpCMI.FtpCMIClient(IP, User, Password);
        }
    }
}
