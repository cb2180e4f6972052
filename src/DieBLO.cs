using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// One die, read from Data\&lt;name&gt;.die: its I2C device groups, standard buses, the tile
    /// instances it places with their register bytes, and its default settings. Loading it also
    /// loads the tiles its instances name.
    /// </summary>
    public class DieBLO
    {
        public string name;
        public string description;
        public InstancesBLO instances = new InstancesBLO();
        public DeviceGroupsBLO DeviceGroups = new DeviceGroupsBLO();
        public StdBusesBLO stdBuses = new StdBusesBLO();
        public dfSettingsBLO dfSettings;
        public TilesBLO tiles = new TilesBLO();
        /// <summary>How the product's pins connect to the dongle, one line each.</summary>
        public List<string> connections = new List<string>();

        /// <summary>The folder of the die and tile files.</summary>
        public static string DataDir
        {
            get { return Mfunction.currentpath + "\\Data\\"; }
        }

        /// <summary>Reads the die file of name.</summary>
        public void LoadDie()
        {
            XmlNode root = ImportDatabase.Load(DataDir + name + ".die").SelectSingleNode("/die");
            XmlNode node = root.SelectSingleNode("./description");
            if (node != null)
            {
                description = node.InnerText;
            }
            foreach (XmlNode groupNode in root.SelectNodes("./DeviceGroups/DeviceGroup"))
            {
                devicegroup group = new devicegroup();
                group.addnode(groupNode);
                DeviceGroups.Add(group);
            }
            foreach (XmlNode busNode in root.SelectNodes("./stdBuses/Bus"))
            {
                clsStandardBus bus = new clsStandardBus();
                bus.name = busNode.SelectSingleNode("./name").InnerText;
                bus.type = (clsStandardBus.type_bus)Enum.Parse(typeof(clsStandardBus.type_bus), busNode.SelectSingleNode("./type").InnerText, true);
                stdBuses.Add(bus);
            }
            foreach (XmlNode instanceNode in root.SelectNodes("./instances/instance"))
            {
                TileInstanceBLO instance = new TileInstanceBLO();
                instance.addnode(instanceNode, this);
                instances.Item.Add(instance);
            }
            node = root.SelectSingleNode("./dfSettings");
            if (node != null)
            {
                dfSettings = new dfSettingsBLO();
                dfSettings.addnode(node, tiles);
            }
            foreach (XmlNode connection in root.SelectNodes("./connections/Connection"))
            {
                connections.Add(connection.InnerText);
            }
            if (tiles.Item.Count > 0)
            {
                tiles.Item[0].Summary.UpdateAllCombo();
            }
        }
    }

    public class InstancesBLO
    {
        public List<TileInstanceBLO> Item = new List<TileInstanceBLO>();

        public int count
        {
            get { return Item.Count; }
        }
    }

    public class DeviceGroupsBLO
    {
        public devicegroup[] Item = new devicegroup[0];

        public int count
        {
            get { return Item.Length; }
        }

        public void Add(devicegroup group)
        {
            Array.Resize(ref Item, Item.Length + 1);
            Item[Item.Length - 1] = group;
        }

        /// <summary>The group with that ID, or null.</summary>
        public devicegroup GetItembyID(byte id)
        {
            return Array.Find(Item, g => g.GroupID == id);
        }
    }

    /// <summary>
    /// One tile placed on the die: per register byte of its tile, the address, the current value,
    /// the read-only mask, the device group and the coding of each bit (0, 1, R or TRIM).
    /// </summary>
    public class TileInstanceBLO
    {
        public const int BitZero = 0;
        public const int BitOne = 1;
        public const int BitRead = 5;
        public const int BitTrim = 6;

        public string name;
        public string tile_name;
        public devicegroup tileDeviceGroup;
        public List<byte> ByteAddress = new List<byte>();
        public List<byte> ByteValue = new List<byte>();
        public List<byte> ByteMark = new List<byte>();
        public List<byte> expansion = new List<byte>();
        public List<devicegroup> ByteDeviceGroup = new List<devicegroup>();
        /// <summary>Per byte, the coding of bit 0 to bit 7.</summary>
        public List<List<int>> BitSetting = new List<List<int>>();
        /// <summary>Per byte, the names of bit 0 to bit 7.</summary>
        public List<string[]> BitName = new List<string[]>();

        /// <summary>
        /// The chip address of byte k: its device group's chosen fixed address (Mfunction.I2CMode),
        /// else the group's scan address; without a group, the address the dongle detected.
        /// </summary>
        public byte ChipAddress(int k)
        {
            devicegroup group = ByteDeviceGroup[k];
            if (group == null)
            {
                return Usbs.Usb.ScanAddress;
            }
            if (Mfunction.I2CMode > 0 && group.I2CAddresses != null && Mfunction.I2CMode <= group.I2CAddresses.Count)
            {
                return group.I2CAddresses[Mfunction.I2CMode - 1];
            }
            return group.ScanAddress;
        }

        /// <summary>
        /// Reads name, tile_name, group and the Bytes (address, and setting: the codes of bit 7 to
        /// bit 0); the byte names, defaults and bit names come from the tile, byte by byte.
        /// </summary>
        public void addnode(XmlNode node, DieBLO die)
        {
            name = node.SelectSingleNode("./name").InnerText;
            tile_name = node.SelectSingleNode("./tile_name").InnerText;
            XmlNode groupNode = node.SelectSingleNode("./group");
            tileDeviceGroup = groupNode == null ? null : die.DeviceGroups.GetItembyID((byte)Conversion.Val(groupNode.InnerText));
            TileBLO tile = die.tiles.GetTilebyName(tile_name) ?? die.tiles.LoadTile(tile_name, die);
            List<ByteBLO> tileBytes = tile.AllBytes();
            XmlNodeList byteNodes = node.SelectNodes("./Bytes/Byte");
            for (int k = 0; k < byteNodes.Count; k++)
            {
                ByteBLO tileByte = tileBytes[k];
                ByteAddress.Add(Mfunction.HEX_TO_DEC(byteNodes[k].SelectSingleNode("./address").InnerText));
                ByteValue.Add((byte)tileByte.GetDefault());
                expansion.Add(tileByte.expansion);
                ByteDeviceGroup.Add(tileDeviceGroup);
                string[] codes = Strings.Split(Mfunction.trimall(byteNodes[k].SelectSingleNode("./setting").InnerText), ",");
                List<int> setting = new List<int>();
                byte mark = 0;
                string[] names = new string[8];
                for (int bit = 0; bit <= 7; bit++)
                {
                    string code = bit < codes.Length ? Strings.UCase(codes[codes.Length - 1 - bit]) : "0";
                    int value = code == "1" ? BitOne : code == "R" ? BitRead : code == "TRIM" ? BitTrim : BitZero;
                    setting.Add(value);
                    if (value == BitRead)
                    {
                        mark = (byte)(mark | Mfunction.Pow2[bit]);
                    }
                    names[bit] = bit < tileByte.bits.Count ? tileByte.bits.Item[bit].name : tileByte.name + "[" + bit + "]";
                }
                BitSetting.Add(setting);
                ByteMark.Add(mark);
                BitName.Add(names);
            }
        }
    }

    /// <summary>A standard bus of the die; type_bus's values are the codes GetItemTypebyname gives.</summary>
    public class clsStandardBus
    {
        public enum type_bus
        {
            Suvlo = 0,
            Reserved = 1,
            Sleep = 2,
            Dpsl = 3,
            Db = 4,
            Auxin = 5,
            Pbin = 6,
            Rsto = 7
        }

        public string name;
        public type_bus type;
    }

    public class StdBusesBLO
    {
        public clsStandardBus[] Item = new clsStandardBus[0];

        public void Add(clsStandardBus bus)
        {
            Array.Resize(ref Item, Item.Length + 1);
            Item[Item.Length - 1] = bus;
        }

        /// <summary>The standard bus of that name, or null.</summary>
        public clsStandardBus GetItembyName(string name)
        {
            return Array.Find(Item, b => Mfunction.Compare(b.name, name));
        }

        /// <summary>The type code of the named bus, or -1 when the die has no such bus.</summary>
        public int GetItemTypebyname(string name)
        {
            clsStandardBus bus = GetItembyName(name);
            return bus == null ? -1 : (int)bus.type;
        }
    }

    /// <summary>The die's default-settings dialog: a title and the options it shows.</summary>
    public class dfSettingsBLO
    {
        public string title;
        public List<dfSettingItem> items = new List<dfSettingItem>();

        /// <summary>Reads title and the items (condition, tile, module, option, value, subOption names).</summary>
        public void addnode(XmlNode node, TilesBLO tiles)
        {
            XmlNode titleNode = node.SelectSingleNode("./title");
            title = titleNode == null ? "" : titleNode.InnerText;
            foreach (XmlNode itemNode in node.SelectNodes("./item"))
            {
                dfSettingItem item = new dfSettingItem();
                XmlNode conditionNode = itemNode.SelectSingleNode("./condition");
                item.condition = conditionNode == null ? "" : conditionNode.InnerText;
                item.TileIndex = tiles.Item.FindIndex(t => Mfunction.Compare(t.name, itemNode.SelectSingleNode("./tile").InnerText));
                ModuleBLO[] modules = tiles.Item[item.TileIndex].modules.Item;
                item.ModuleIndex = Array.FindIndex(modules, m => Mfunction.Compare(m.name, itemNode.SelectSingleNode("./module").InnerText));
                OptionsBLO options = modules[item.ModuleIndex].options;
                item.OptionIndex = options.IndexOf(itemNode.SelectSingleNode("./option").InnerText);
                XmlNode subNode = itemNode.SelectSingleNode("./subOption");
                if (subNode != null)
                {
                    ValuesBLO values = options.items[item.OptionIndex].values;
                    item.OptionValueIndex = values.items.FindIndex(v => Mfunction.Compare(v.name, itemNode.SelectSingleNode("./value").InnerText));
                    item.SubOptionIndex = values.items[item.OptionValueIndex].subOptions.IndexOf(subNode.InnerText);
                }
                items.Add(item);
            }
        }
    }

    public class dfSettingItem
    {
        public string condition;
        public int TileIndex;
        public int ModuleIndex;
        public int OptionIndex;
        public int OptionValueIndex = -1;
        /// <summary>-1: the item is the option itself.</summary>
        public int SubOptionIndex = -1;
    }
}
