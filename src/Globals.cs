using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// The program's shared state and helpers (the VB module Globals). Declared in GARVOVAN, it
    /// takes precedence over Microsoft.VisualBasic.Globals for the files of this namespace.
    /// </summary>
    public static class Globals
    {
        /// <summary>The loaded dies; DieCurrent is the one in use.</summary>
        public static DiesBLO DieBuf = new DiesBLO();

        /// <summary>The current die (DieBuf.DieCurrent).</summary>
        public static DieBLO Die
        {
            get { return DieBuf.DieCurrent; }
        }

        /// <summary>The tiles of the current die.</summary>
        public static TilesBLO TileBuf
        {
            get { return DieBuf.DieCurrent.tiles; }
        }

        /// <summary>The tile whose settings the settings tab shows.</summary>
        public static TileBLO TileCurrent;

        /// <summary>The power-sequence branches of the current die.</summary>
        public static clsTilesBranches temp = new clsTilesBranches();

        /// <summary>Set when an option choice changed a register byte; UpdateAllCombo clears it.</summary>
        public static bool CtrByteChange;

        /// <summary>0 lays the settings out in two columns, anything else in one.</summary>
        public static int GraphSignal;

        /// <summary>The tile-off headers of the current die (FrmTileoff).</summary>
        public static TileOffStorage TileOff;

        /// <summary>The access-control settings of the current die.</summary>
        public static AccessControlStorage ACStorage = new AccessControlStorage();

        /// <summary>The FTP server of the coding matrices and the die and tile libraries.</summary>
        public static FtpServerStorage ftpServer = FtpServerStorage.Load();

        /// <summary>The root folder of the coding matrices, with a trailing backslash.</summary>
        public static string CodingMatrixDir = Mfunction.currentpath + "\\CodingMatrix\\";

        /// <summary>The display level; the technical password (FrmLogin) sets 0.</summary>
        public static int glbDisplayLevel = 1;

        /// <summary>Unlocks the USB speed and I2C clock choices of FrmI2CSetting: the technical level.</summary>
        public static bool glb_stt_unlock
        {
            get { return glbDisplayLevel == 0; }
        }

        /// <summary>Set by frmCipsVinSetting's OK.</summary>
        public static bool CipsVinSettingOK;

        /// <summary>The panel of the main window's settings tab that shows the current tile's option rows.</summary>
        public static Panel pansetting;

        /// <summary>
        /// Loads a die and makes it current, with its access-control settings, its stored registers
        /// and I2C choices, its flash and erase processes, and its first tile as the current one.
        /// </summary>
        public static void LoadDie(string name)
        {
            DieBuf.AddnewDie(name);
            // A fixed I2C address that this die lacks returns the choice to auto scan.
            if (Mfunction.I2CMode > (Die.instances.Item[0].tileDeviceGroup.I2CAddresses?.Count ?? 0))
            {
                Mfunction.I2CMode = 0;
            }
            ACStorage = new AccessControlStorage { DieName = name };
            ACStorage.OpenFile();
            TileCurrent = TileBuf.Item.Count > 0 ? TileBuf.Item[0] : null;
            temp.Clear();
            ProductStore = new ProductStorage { DieName = name };
            ProductStore.OpenFile();
            FEGlobal.LoadFE(Die);
        }

        /// <summary>The current die's stored registers and I2C choices (temp\ProductStorage_&lt;die&gt;.xml).</summary>
        public static ProductStorage ProductStore;

        /// <summary>Stores the die's register values and the I2C mode and clock for the die.</summary>
        public static void SaveProduct()
        {
            ProductStorage store = new ProductStorage { DieName = Die.name };
            foreach (TileInstanceBLO instance in Die.instances.Item)
            {
                for (int k = 0; k < instance.ByteAddress.Count; k++)
                {
                    store.set_Register(instance.ByteAddress[k], instance.ByteValue[k]);
                }
            }
            store.SaveFile();
            ProductStore = store;
        }

        /// <summary>Lays the option rows into the panel in two columns.</summary>
        public static void setSettings_2Col(ref List<ucOption> ComboSetting, ref List<OptionBLO> ComboOptions, ref Panel panel)
        {
            setSettings(ComboSetting, panel, 2);
        }

        /// <summary>Lays the option rows into the panel in one column.</summary>
        public static void setSettings_1Col(ref List<ucOption> ComboSetting, ref List<OptionBLO> ComboOptions, ref Panel panel)
        {
            setSettings(ComboSetting, panel, 1);
        }

        private static void setSettings(List<ucOption> rows, Panel panel, int columns)
        {
            panel.Controls.Clear();
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i].btnUcOptionEntry.Visible = true;
                panel.Controls.Add(rows[i]);
                rows[i].Location = new Point(10 + (i % columns) * (rows[i].Width + 20), 10 + (i / columns) * 35);
            }
        }

        /// <summary>Folder of the CIPS scripts, with a trailing backslash.</summary>
        public static string CipsScriptDir = Mfunction.currentpath + "\\Scripts\\";

        /// <summary>The power-on choices: "OFF" and the X of each CipsPowerOn_X.xml script.</summary>
        public static List<string> CipsPoweron
        {
            get
            {
                List<string> choices = new List<string> { "OFF" };
                foreach (string path in Directory.GetFiles(CipsScriptDir, "CipsPowerOn_*.xml"))
                {
                    choices.Add(Path.GetFileNameWithoutExtension(path).Substring("CipsPowerOn_".Length));
                }
                choices.Sort(1, choices.Count - 1, StringComparer.Ordinal);
                return choices;
            }
        }

        /// <summary>Reads what BooleanToString writes ("True"/"False"), in any case, and "1"/"0".</summary>
        public static bool GetBoolean(string text)
        {
            text = Strings.Trim(text);
            return string.Equals(text, "True", StringComparison.OrdinalIgnoreCase) || text == "1";
        }

        public static string BooleanToString(bool value)
        {
            return value ? "True" : "False";
        }

        /// <summary>The XML declaration written before a saved document's body.</summary>
        public static string XMLHeader()
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
        }
    }
}
