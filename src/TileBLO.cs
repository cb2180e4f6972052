/*
 * Builds an in-memory model of one tile from XML. LoadTile opens the .tile file under
 * DieBLO.DataDir and hands its root element to TileBLO.addnode, which reads the name, signals,
 * registers with their bytes, modules with their ports and options, and then the sub-tiles by
 * calling itself. A SummaryBLO is made last from the filled tile. Signals do not store their
 * buses: GetBusNameIn and GetBusNameOut look them up afterwards by splitting the "module.port"
 * text and searching the tile's module ports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// One tile, read from Data\&lt;name&gt;.tile: its main signals, modules (ports and options),
    /// register bytes and sub-tiles. A sub-tile holds only a name and signals.
    /// </summary>
    public class TileBLO
    {
        /// <summary>
        /// Taken from the required name element; GetTilebyName and Instances match tiles by this
        /// text through Mfunction.Compare.
        /// </summary>
        public string name;
        /// <summary>
        /// Sub-tiles are read by the same addnode and get the parent's owning die, not the parent
        /// tile.
        /// </summary>
        public List<TileBLO> subTiles = new List<TileBLO>();
        public signals signals = new signals();
        public ModulesBLO modules = new ModulesBLO();
        public RegistersBLO registers = new RegistersBLO();
        /// <summary>
        /// Null until addnode finishes, because it is built only after every other part of the tile
        /// has been read.
        /// </summary>
        public SummaryBLO Summary;
        /// <summary>The die that placed this tile.</summary>
        public DieBLO die;

        /// <summary>
        /// A node without a name element, or a register, signal or module without one, makes
        /// InnerText throw NullReferenceException. Parsing then stops partway, leaving the tile
        /// half filled.
        /// </summary>
        public void addnode(XmlNode node, DieBLO owner)
        {
            // Set first, so the die is already in place when the modules, sub-tiles and summary
            // receive this tile.
            die = owner;
            name = node.SelectSingleNode("./name").InnerText;
            foreach (XmlNode signalNode in node.SelectNodes("./signals/Signal"))
            {
                Signal signal = new Signal();
                signal.addnode(signalNode);
                signals.items.Add(signal);
            }
            foreach (XmlNode registerNode in node.SelectNodes("./registers/Register"))
            {
                RegisterBLO register = new RegisterBLO();
                register.name = registerNode.SelectSingleNode("./name").InnerText;
                foreach (XmlNode byteNode in registerNode.SelectNodes("./Bytes/Byte"))
                {
                    ByteBLO b = new ByteBLO();
                    b.addnode(byteNode);
                    register.Bytes.Item.Add(b);
                }
                // Registers are appended in document order, and AllBytes relies on that order.
                registers.Item.Add(register);
            }
            // The options map onto the register bytes, so the modules come after them.
            foreach (XmlNode moduleNode in node.SelectNodes("./modules/Module"))
            {
                ModuleBLO module = new ModuleBLO();
                // The module gets this tile so its options can reach the registers read above.
                module.addnode(moduleNode, this);
                // ModulesBLO.Add grows its array by one slot per module, so modules keep their
                // document order.
                modules.Add(module);
            }
            foreach (XmlNode subNode in node.SelectNodes("./subTiles/tile"))
            {
                TileBLO sub = new TileBLO();
                // Each sub-tile is parsed in full, so one can hold registers, modules or sub-tiles
                // of its own if its element has them.
                sub.addnode(subNode, owner);
                subTiles.Add(sub);
            }
            // Built last, so anything SummaryBLO reads from the tile is already filled in.
            Summary = new SummaryBLO(this);
        }

        /// <summary>The register bytes in file order, the order of an instance's byte lists.</summary>
        public List<ByteBLO> AllBytes()
        {
            List<ByteBLO> bytes = new List<ByteBLO>();
            foreach (RegisterBLO register in registers.Item)
            {
                // Flattens the registers in order: R1 with bytes [a, b] and R2 with [c] give [a,
                // b, c].
                bytes.AddRange(register.Bytes.Item);
            }
            return bytes;
        }

        /// <summary>The die's instances of this tile.</summary>
        public List<TileInstanceBLO> Instances()
        {
            // Returns a new list, which is empty when no instance matches. If addnode never ran,
            // die is null and this throws.
            return die.instances.Item.FindAll(i => Mfunction.Compare(i.tile_name, name));
        }
    }

    /// <summary>The tiles of a die (Globals.TileBuf).</summary>
    public class TilesBLO
    {
        public List<TileBLO> Item = new List<TileBLO>();

        /// <summary>The tile of that name, or null.</summary>
        public TileBLO GetTilebyName(string name)
        {
            // Gives the first match, so with duplicate names the earlier-loaded tile wins; returns
            // null when none matches.
            return Item.Find(t => Mfunction.Compare(t.name, name));
        }

        /// <summary>Reads Data\&lt;name&gt;.tile and adds it.</summary>
        public TileBLO LoadTile(string name, DieBLO die)
        {
            // The name "ABC" gives DataDir + "ABC.tile". The root element must be "tile",
            // otherwise node is null and addnode throws.
            XmlNode node = ImportDatabase.Load(DieBLO.DataDir + name + ".tile").SelectSingleNode("/tile");
            TileBLO tile = new TileBLO();
            tile.addnode(node, die);
            // Added even when a tile of that name is already loaded, so calling LoadTile twice
            // leaves duplicates.
            Item.Add(tile);
            return tile;
        }
    }

    public class RegistersBLO
    {
        public List<RegisterBLO> Item = new List<RegisterBLO>();

        public int Count
        {
            get { return Item.Count; }
        }
    }

    public class RegisterBLO
    {
        public string name;
        public BytesBLO Bytes = new BytesBLO();
    }

    public class BytesBLO
    {
        public List<ByteBLO> Item = new List<ByteBLO>();

        public int count
        {
            get { return Item.Count; }
        }
    }

    /// <summary>
    /// One register byte of a tile: name, access level (0..3), device group, expansion, default
    /// value and bit names (the bits text lists bit 7 first).
    /// </summary>
    public class ByteBLO
    {
        public string name;
        public int access;
        public devicegroup groupID = new devicegroup();
        public byte expansion;
        public Sbits bits = new Sbits();
        private int _default;

        public int GetDefault()
        {
            return _default;
        }

        public void addnode(XmlNode node)
        {
            name = node.SelectSingleNode("./name").InnerText;
            XmlNode child = node.SelectSingleNode("./access");
            // Conversion.Val reads the leading number of the text, so "2" gives 2, "3x" gives 3
            // and "abc" gives 0. A missing element also gives 0.
            access = child == null ? 0 : (int)Conversion.Val(child.InnerText);
            child = node.SelectSingleNode("./group");
            groupID.GroupID = child == null ? (byte)0 : (byte)Conversion.Val(child.InnerText);
            child = node.SelectSingleNode("./expansion");
            expansion = child == null ? (byte)0 : (byte)Conversion.Val(child.InnerText);
            child = node.SelectSingleNode("./default");
            // The default is stored as hex text and converted by Mfunction.HEX_TO_DEC; a missing
            // element gives 0.
            _default = child == null ? 0 : Mfunction.HEX_TO_DEC(child.InnerText);
            child = node.SelectSingleNode("./bits");
            if (child != null)
            {
                // When the bits element is missing, bits keeps its empty default.
                string[] names = Strings.Split(Mfunction.trimall(child.InnerText), ",");
                bits.Count = names.Length;
                bits.Item = new Sbit[names.Length];
                for (int i = 0; i < names.Length; i++)
                {
                    // Reverses the list because the text names bit 7 first.
                    // "B7,B6,B5,B4,B3,B2,B1,B0" puts B0 at Item[0] with position 0. A shorter
                    // "X,Y,Z" puts Z at position 0 and X at position 2.
                    bits.Item[i] = new Sbit { name = names[names.Length - 1 - i], position = i };
                }
            }
        }
    }

    public class signals
    {
        public List<Signal> items = new List<Signal>();
    }

    /// <summary>
    /// A signal of a tile. fromBusname and toBusname name the "module.port" it is connected
    /// through; the port names the bus.
    /// </summary>
    public class Signal
    {
        public enum type_signal
        {
            main_input,
            main_output
        }

        public string name;
        public type_signal Type;
        public string Visible;
        public string isGpio;
        public string fromBusname;
        public string toBusname;
        public cls_signal_property property = new cls_signal_property();
        private string _SignalDisplayText;

        public string SignalDisplayText
        {
            get { return _SignalDisplayText; }
            set { _SignalDisplayText = value; }
        }

        public void addnode(XmlNode node)
        {
            name = node.SelectSingleNode("./name").InnerText;
            // Case is ignored, so "Main_Input" parses. Any other text throws ArgumentException,
            // and a missing type element throws NullReferenceException.
            Type = (type_signal)Enum.Parse(typeof(type_signal), node.SelectSingleNode("./type").InnerText, true);
            Visible = Text(node, "Visible");
            isGpio = Text(node, "isGpio");
            fromBusname = Text(node, "fromBus");
            toBusname = Text(node, "toBus");
            // The display text falls back to the signal's name when there is no text element.
            SignalDisplayText = Text(node, "text") ?? name;
            property.delay_on = Text(node, "delay_on");
            property.delay_off = Text(node, "delay_off");
            property.slewrate_on = Text(node, "slewrate_on");
            property.slewrate_off = Text(node, "slewrate_off");
            // Only unit falls back to ""; the delay and slew-rate properties stay null when their
            // elements are missing.
            property.unit = Text(node, "unit") ?? "";
        }

        /// <summary>
        /// Gives null for a missing child and InnerText (possibly "") for a present one, which lets
        /// the callers apply ?? defaults.
        /// </summary>
        private static string Text(XmlNode node, string child)
        {
            XmlNode n = node.SelectSingleNode("./" + child);
            return n == null ? null : n.InnerText;
        }

        /// <summary>The bus on the input port fromBusname names in parentTile, or "".</summary>
        public string GetBusNameIn(TileBLO parentTile)
        {
            return BusOf(fromBusname, parentTile, true);
        }

        /// <summary>The bus on the output port toBusname names in parentTile, or "".</summary>
        public string GetBusNameOut(TileBLO parentTile)
        {
            return BusOf(toBusname, parentTile, false);
        }

        private static string BusOf(string connection, TileBLO tile, bool input)
        {
            // InStr is 1-based and gives 0 when there is no dot or the text is null or empty. For
            // "MOD1.IN2", dot is 5, Left takes "MOD1" and Mid from position 6 takes "IN2".
            int dot = Strings.InStr(connection, ".");
            if (dot == 0)
            {
                return "";
            }
            string moduleName = Strings.Left(connection, dot - 1);
            string portName = Strings.Mid(connection, dot + 1);
            // Module and port names match case-insensitively. If a same-named module lacks the
            // port, the search goes on to later modules.
            foreach (ModuleBLO module in tile.modules.Item)
            {
                if (string.Equals(module.name, moduleName, StringComparison.OrdinalIgnoreCase))
                {
                    PortBLO port = Array.Find((input ? module.inputs : module.outputs).Item, p => string.Equals(p.name, portName, StringComparison.OrdinalIgnoreCase));
                    if (port != null)
                    {
                        // Returns the bus of the first matching port, and "" when that port's bus
                        // is null.
                        return port.bus ?? "";
                    }
                }
            }
            // Also reached when the module or the port is not found in this tile.
            return "";
        }
    }

    /// <summary>A bus on one of a branch's main signals (see clsTilesBranch.getBusName).</summary>
    public class bus
    {
        public enum Direction_Bus
        {
            Input,
            Output
        }

        /// <summary>None is the type of a bus that is no standard bus of a known type.</summary>
        public enum Type_Bus
        {
            None,
            Db,
            GB_SUVLO,
            GB_SLEEP,
            GB_DPSL,
            GB_AUXIN,
            GB_PBIN,
            GB_RSTO
        }

        public string BusName;
        public Direction_Bus DirectionBus;
        public Type_Bus TypeBus;
    }

    public class ModulesBLO
    {
        public ModuleBLO[] Item = new ModuleBLO[0];

        public void Add(ModuleBLO module)
        {
            Array.Resize(ref Item, Item.Length + 1);
            Item[Item.Length - 1] = module;
        }
    }

    public class ModuleBLO
    {
        public string name;
        public PortsBLO inputs = new PortsBLO();
        public PortsBLO outputs = new PortsBLO();
        public OptionsBLO options = new OptionsBLO();

        public void addnode(XmlNode node, TileBLO tile)
        {
            name = node.SelectSingleNode("./name").InnerText;
            inputs.addnode(node.SelectNodes("./inputs/Port"));
            outputs.addnode(node.SelectNodes("./outputs/Port"));
            options.addnode(node.SelectNodes("./options/Option"), tile);
        }
    }

    public class PortsBLO
    {
        public PortBLO[] Item = new PortBLO[0];

        public void addnode(XmlNodeList nodes)
        {
            // Replaces the array instead of appending, so a second call keeps only the new list.
            Item = new PortBLO[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                XmlNode busNode = nodes[i].SelectSingleNode("./bus");
                // A port without a bus element gets "", but a missing name element throws.
                Item[i] = new PortBLO { name = nodes[i].SelectSingleNode("./name").InnerText, bus = busNode == null ? "" : busNode.InnerText };
            }
        }
    }

    /// <summary>A module port and the bus it is connected to ("" when none).</summary>
    public class PortBLO
    {
        public string name;
        public string bus;
    }
}
