/*
 * Models one tile or sub-tile of Globals.TileBuf by name, with a level and the buses wired to its
 * main signals. info runs the needed order: address finds TileIndex and subtileIndex by matching
 * TileName. getBusName then reads that tile's signals into LstBus, typing each bus through the
 * current die's standard buses in Globals.DieBuf, and isGPIO_RST rewrites the "-RST" suffix on the
 * tile's main output display texts. The DetectLv0 methods and isGPIO read LstBus and the tile's
 * signals, while checkformat_tobus_frombus checks a dotted module.pin reference against a tile's
 * modules.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
    public class clsTilesBranch
    {
        /// <summary>
        /// Starts at -1 in both constructors until Level is set; DetectLv0_EnterSleep and
        /// DetectLv0_PowerON may set it to 0.
        /// </summary>
        private int _level;
        private string _tilename;
        /// <summary>
        /// Filled by getBusName in signal order and never cleared here, so repeated calls append
        /// duplicates; coppyto appends these entries onto the target's list.
        /// </summary>
        public List<bus> LstBus;
        /// <summary>
        /// Index into Globals.TileBuf.Item, -1 until address finds a matching name; every method
        /// that reads tile signals indexes with it.
        /// </summary>
        public int TileIndex;
        /// <summary>
        /// Index into that tile's subTiles; -1 means the branch is the tile itself, and each signal
        /// lookup takes the sub-tile path only when this is 0 or more.
        /// </summary>
        public int subtileIndex;
        /// <summary>
        /// Starts true and only AuxTile can clear it; nothing here sets it back to true.
        /// </summary>
        public bool isAuxTile;
        public int Level
        {
            get
            {
                int result = (this._level);
                return result;
            }
            set
            {
                this._level = value;
            }
        }
        /// <summary>
        /// The name that address matches, case-sensitively, against sub-tile and tile names.
        /// </summary>
        public string TileName
        {
            get
            {
                string result = (this._tilename);
                return result;
            }
            set
            {
                this._tilename = value;
            }
        }
        /// <summary>
        /// Both constructors set the same defaults: unknown level, empty bus list, no tile or
        /// sub-tile found, and aux until shown otherwise.
        /// </summary>
        public clsTilesBranch()
        {
            this._level = -1;
            this.LstBus = (new List<bus>());
            this.TileIndex = -1;
            this.subtileIndex = -1;
            this.isAuxTile = true;
        }
        /// <summary>
        /// Clears isAuxTile when any signal has a Visible value other than empty or "0". The loop
        /// keeps going, but the flag cannot turn back, and an empty signal list leaves it as it
        /// was.
        /// </summary>
        public void AuxTile(signals signals)
        {
            checked
            {
                int num = signals.items.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    // Operators.CompareString treats a null string as empty, so a null Visible
                    // counts the same as "".
                    if (Operators.CompareString(signals.items[i].Visible, "", false) != 0 & Operators.CompareString(signals.items[i].Visible, "0", false) != 0)
                    {
                        this.isAuxTile = false;
                    }
                }
            }
        }
        /// <summary>
        /// Same defaults as the parameterless constructor, then level and name are stored; the name
        /// is what address later searches for.
        /// </summary>
        public clsTilesBranch(string tilename, int level)
        {
            this._level = -1;
            this.LstBus = (new List<bus>());
            this.TileIndex = -1;
            this.subtileIndex = -1;
            this.isAuxTile = true;
            // Assigned through the properties after the defaults, so the passed level replaces -1.
            this.Level = level;
            this.TileName = tilename;
        }
        // Hàm copy thuộc tính trong đối tượng để đem lưu trữ
        public void coppyto(ref clsTilesBranch temp)
        {
            // Appends this branch's buses after any already in temp.LstBus, then overwrites temp's
            // name, level, indices and aux flag; temp needs a list, which both constructors give
            // it.
            checked
            {
                int num = this.LstBus.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    temp.LstBus.Add(this.LstBus[i]);
                }
                temp.TileName = this.TileName;
                temp.Level = this.Level;
                temp.TileIndex = this.TileIndex;
                temp.subtileIndex = this.subtileIndex;
                temp.isAuxTile = this.isAuxTile;
            }
        }
        /// <summary>
        /// Searches every tile. A tile with sub-tiles is matched only by its sub-tile names, which
        /// sets both indices, while a tile without them is matched by its own name and sets only
        /// TileIndex. The comparison is case-sensitive and the loops never stop early, so the last
        /// match wins; with no match both indices keep their earlier values.
        /// </summary>
        public void address()
        {
            checked
            {
                int num = Globals.TileBuf.Item.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    TileBLO item = Globals.TileBuf.Item[i];
                    // A tile whose subTiles is null or empty is handled as a plain tile.
                    if (item.subTiles != null && item.subTiles.Count > 0)
                    {
                        int num2 = item.subTiles.Count - 1;
                        for (int j = 0; j <= num2; j++)
                        {
                            if (Strings.StrComp(this.TileName, item.subTiles[j].name, Constants.vbBinaryCompare) == 0)
                            {
                                this.TileIndex = i;
                                this.subtileIndex = j;
                            }
                        }
                    }
                    else
                    {
                        if (Strings.StrComp(this.TileName, item.name, Constants.vbBinaryCompare) == 0)
                        {
                            this.TileIndex = i;
                        }
                    }
                    item = null;
                }
            }
        }
        /// <summary>
        /// Returns true when busconnected has the form module.pin and tile tileindex has a module
        /// of that name with an input or output of that pin name, both compared without regard to
        /// case. The split is at the first dot: for "U1.EN" InStr gives 3, so the module part is
        /// Mid(1, 2) = "U1" and the pin part is everything from position 4, "EN". No dot, or no
        /// match, gives false.
        /// </summary>
        public bool checkformat_tobus_frombus(string busconnected, int tileindex)
        {
            bool result;
            // Strings.InStr is 1-based and returns 0 when the dot is absent, which sends the call
            // to the false branch.
            if (Strings.InStr(busconnected, ".", Constants.vbBinaryCompare) != 0)
            {
                checked
                {
                    int num = Strings.InStr(busconnected, ".", Constants.vbBinaryCompare);
                    string text = Strings.Mid(busconnected, 1, num - 1);
                    string text2 = Strings.Mid(busconnected, num + 1, busconnected.Length);
                    // tileindex is used as given, so it must be a valid index into
                    // Globals.TileBuf.Item.
                    ModulesBLO modules = Globals.TileBuf.Item[tileindex].modules;
                    int num2 = modules.Item.Length - 1;
                    // Every module with the matching name is checked, not just the first, and its
                    // inputs are tried before its outputs.
                    for (int i = 0; i <= num2; i++)
                    {
                        if (Strings.StrComp(Strings.LCase(text), Strings.LCase(modules.Item[i].name), Constants.vbBinaryCompare) == 0)
                        {
                            int num3 = modules.Item[i].inputs.Item.Length - 1;
                            for (int j = 0; j <= num3; j++)
                            {
                                if (Strings.StrComp(Strings.LCase(text2), Strings.LCase(modules.Item[i].inputs.Item[j].name), Constants.vbBinaryCompare) == 0)
                                {
                                    result = true;
                                    return result;
                                }
                            }
                            int num4 = modules.Item[i].outputs.Item.Length - 1;
                            for (int j = 0; j <= num4; j++)
                            {
                                if (Strings.StrComp(Strings.LCase(text2), Strings.LCase(modules.Item[i].outputs.Item[j].name), Constants.vbBinaryCompare) == 0)
                                {
                                    result = true;
                                    return result;
                                }
                            }
                        }
                    }
                    modules = null;
                }
            }
            else
            {
                result = false;
                return result;
            }
            result = false;
            return result;
        }
        /// <summary>
        /// Builds LstBus from the located tile's signals, so address must have run first and
        /// Globals.DieBuf must have a current die. Each main input with a from-bus name and each
        /// main output with a to-bus name becomes one bus, in signal order; a signal has a single
        /// Type, so it yields at most one bus.
        /// </summary>
        public void getBusName()
        {
            if (this.subtileIndex >= 0)
            {
                checked
                {
                    // Sub-tile path: signals come from the sub-tile, but the bus name lookups
                    // below are given the parent tile.
                    signals signals = Globals.TileBuf.Item[this.TileIndex].subTiles[this.subtileIndex].signals;
                    int num2 = signals.items.Count - 1;
                    for (int i = 0; i <= num2; i++)
                    {
                        // Both sides of & are evaluated; the signal needs a non-null from-bus name
                        // and the main input type.
                        if (signals.items[i].fromBusname != null & signals.items[i].Type == Signal.type_signal.main_input)
                        {
                            // Each qualifying signal gets a fresh bus; its name is filled first,
                            // and direction and type only if the name is a real bus.
                            bus bus = new bus();
                            bus.BusName = signals.items[i].GetBusNameIn(Globals.TileBuf.Item[this.TileIndex]);

                            //if not exist bus-> assign gpio "NC"
                            if (Operators.CompareString(bus.BusName, "", false) == 0)
                            {

                                bus.BusName = "NC";
                            }
                            // A bus named "NC" gets neither direction nor type, yet is still added
                            // to LstBus below; the DetectLv0 methods skip it by name.
                            if (Operators.CompareString(bus.BusName, "NC", false) != 0)
                            {
                                bus.DirectionBus = bus.Direction_Bus.Input;
                                // Maps the standard-bus type code to TypeBus: 4 is Db, 0 GB_SUVLO,
                                // 2 GB_SLEEP, 3 GB_DPSL, 5 GB_AUXIN, 6 GB_PBIN, 7 GB_RSTO. Any
                                // other code, such as 1 or -1, leaves TypeBus at its default, and
                                // this sub-tile path shows no message for it.
                                int itemTypebyname = Globals.DieBuf.DieCurrent.stdBuses.GetItemTypebyname(bus.BusName);
                                if (itemTypebyname == 4)
                                {
                                    bus.TypeBus = bus.Type_Bus.Db;
                                }
                                else
                                {
                                    if (itemTypebyname == 0)
                                    {
                                        bus.TypeBus = bus.Type_Bus.GB_SUVLO;
                                    }
                                    else
                                    {
                                        if (itemTypebyname == 2)
                                        {
                                            bus.TypeBus = bus.Type_Bus.GB_SLEEP;
                                        }
                                        else
                                        {
                                            if (itemTypebyname == 3)
                                            {
                                                bus.TypeBus = bus.Type_Bus.GB_DPSL;
                                            }
                                            else
                                            {
                                                if (itemTypebyname == 5)
                                                {
                                                    bus.TypeBus = bus.Type_Bus.GB_AUXIN;
                                                }
                                                else
                                                {
                                                    if (itemTypebyname == 6)
                                                    {
                                                        bus.TypeBus = bus.Type_Bus.GB_PBIN;
                                                    }
                                                    else if (itemTypebyname == 7)
                                                    {
                                                        bus.TypeBus = bus.Type_Bus.GB_RSTO;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Added whether it ended up typed, untyped or named "NC".
                            this.LstBus.Add(bus);
                        }
                        // Tested independently of the input check above, in the same loop pass.
                        if (signals.items[i].toBusname != null & signals.items[i].Type == Signal.type_signal.main_output)
                        {
                            bus bus;
                            bus = new bus();
                            // Outputs use GetBusNameOut; otherwise the handling matches the input
                            // case, with direction Output.
                            bus.BusName = signals.items[i].GetBusNameOut(Globals.TileBuf.Item[this.TileIndex]);


                            //if not exist bus-> assign gpio "NC"
                            if (Operators.CompareString(bus.BusName, "", false) == 0)
                            {

                                bus.BusName = "NC";
                            }
                            if (Operators.CompareString(bus.BusName, "NC", false) != 0)
                            {
                                bus.DirectionBus = bus.Direction_Bus.Output;
                                int itemTypebyname = Globals.DieBuf.DieCurrent.stdBuses.GetItemTypebyname(bus.BusName);
                                if (itemTypebyname == 4)
                                {
                                    bus.TypeBus = bus.Type_Bus.Db;
                                }
                                else
                                {
                                    if (itemTypebyname == 0)
                                    {
                                        bus.TypeBus = bus.Type_Bus.GB_SUVLO;
                                    }
                                    else
                                    {
                                        if (itemTypebyname == 2)
                                        {
                                            bus.TypeBus = bus.Type_Bus.GB_SLEEP;
                                        }
                                        else
                                        {
                                            if (itemTypebyname == 3)
                                            {
                                                bus.TypeBus = bus.Type_Bus.GB_DPSL;
                                            }
                                            else
                                            {
                                                if (itemTypebyname == 5)
                                                {
                                                    bus.TypeBus = bus.Type_Bus.GB_AUXIN;
                                                }
                                                else
                                                {
                                                    if (itemTypebyname == 6)
                                                    {
                                                        bus.TypeBus = bus.Type_Bus.GB_PBIN;
                                                    }
                                                    else if (itemTypebyname == 7)
                                                    {
                                                        bus.TypeBus = bus.Type_Bus.GB_RSTO;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            this.LstBus.Add(bus);
                        }
                    }
                    signals = null;
                }
            }
            else
            {
                checked
                {
                    // Tile path: the same steps on the tile's own signals, except that a type code
                    // of -1 shows an error box.
                    signals signals2 = Globals.TileBuf.Item[this.TileIndex].signals;
                    int num3 = signals2.items.Count - 1;
                    for (int i = 0; i <= num3; i++)
                    {
                        if (signals2.items[i].fromBusname != null & signals2.items[i].Type == Signal.type_signal.main_input)
                        {
                            bus bus2 = new bus();
                            bus2.BusName = signals2.items[i].GetBusNameIn(Globals.TileBuf.Item[this.TileIndex]);
                            //if not exist bus-> assign gpio "NC"
                            if (Operators.CompareString(bus2.BusName, "", false) == 0)
                            {

                                bus2.BusName = "NC";
                            }
                            if (Operators.CompareString(bus2.BusName, "NC", false) != 0)
                            {
                                bus2.DirectionBus = bus.Direction_Bus.Input;
                                int itemTypebyname2 = Globals.DieBuf.DieCurrent.stdBuses.GetItemTypebyname(bus2.BusName);
                                // After the message the bus is still added, with no type set.
                                if (itemTypebyname2 == -1)
                                {
                                    Interaction.MsgBox("Erorr K225: GetBusName!", Constants.vbOKOnly, null);
                                }
                                else if (itemTypebyname2 == 4)
                                {
                                    bus2.TypeBus = bus.Type_Bus.Db;
                                }
                                else
                                {
                                    if (itemTypebyname2 == 0)
                                    {
                                        bus2.TypeBus = bus.Type_Bus.GB_SUVLO;
                                    }
                                    else
                                    {
                                        if (itemTypebyname2 == 2)
                                        {
                                            bus2.TypeBus = bus.Type_Bus.GB_SLEEP;
                                        }
                                        else
                                        {
                                            if (itemTypebyname2 == 3)
                                            {
                                                bus2.TypeBus = bus.Type_Bus.GB_DPSL;
                                            }
                                            else
                                            {
                                                if (itemTypebyname2 == 5)
                                                {
                                                    bus2.TypeBus = bus.Type_Bus.GB_AUXIN;
                                                }
                                                else
                                                {
                                                    if (itemTypebyname2 == 6)
                                                    {
                                                        bus2.TypeBus = bus.Type_Bus.GB_PBIN;
                                                    }
                                                    else if (itemTypebyname2 == 7)
                                                    {
                                                        bus2.TypeBus = bus.Type_Bus.GB_RSTO;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            this.LstBus.Add(bus2);
                        }
                        if (signals2.items[i].toBusname != null & signals2.items[i].Type == Signal.type_signal.main_output)
                        {
                            bus bus3;
                            bus3 = new bus();
                            bus3.BusName = signals2.items[i].GetBusNameOut(Globals.TileBuf.Item[this.TileIndex]);
                            //if not exist bus-> assign gpio "NC"
                            if (Operators.CompareString(bus3.BusName, "", false) == 0)
                            {

                                bus3.BusName = "NC";
                            }
                            if (Operators.CompareString(bus3.BusName, "NC", false) != 0)
                            {
                                bus3.DirectionBus = bus.Direction_Bus.Output;
                                int itemTypebyname3 = Globals.DieBuf.DieCurrent.stdBuses.GetItemTypebyname(bus3.BusName);
                                // Same -1 report as for inputs, under its own error code.
                                if (itemTypebyname3 == -1)
                                {
                                    Interaction.MsgBox("Erorr K256: GetBusName!", Constants.vbOKOnly, null);
                                }
                                else if (itemTypebyname3 == 4)
                                {
                                    bus3.TypeBus = bus.Type_Bus.Db;
                                }
                                else
                                {
                                    if (itemTypebyname3 == 0)
                                    {
                                        bus3.TypeBus = bus.Type_Bus.GB_SUVLO;
                                    }
                                    else
                                    {
                                        if (itemTypebyname3 == 2)
                                        {
                                            bus3.TypeBus = bus.Type_Bus.GB_SLEEP;
                                        }
                                        else
                                        {
                                            if (itemTypebyname3 == 3)
                                            {
                                                bus3.TypeBus = bus.Type_Bus.GB_DPSL;
                                            }
                                            else
                                            {
                                                if (itemTypebyname3 == 5)
                                                {
                                                    bus3.TypeBus = bus.Type_Bus.GB_AUXIN;
                                                }
                                                else
                                                {
                                                    if (itemTypebyname3 == 6)
                                                    {
                                                        bus3.TypeBus = bus.Type_Bus.GB_PBIN;
                                                    }
                                                    else if (itemTypebyname3 == 7)
                                                    {
                                                        bus3.TypeBus = bus.Type_Bus.GB_RSTO;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            this.LstBus.Add(bus3);
                        }
                    }
                    signals2 = null;
                }
            }
            // Runs after LstBus is complete because the reset suffix depends on the input bus
            // names just collected.
            isGPIO_RST();
        }
        /// <summary>
        /// address must come first: getBusName indexes Globals.TileBuf with TileIndex, which stays
        /// -1 until a name matches.
        /// </summary>
        public void info()
        {
            address();
            getBusName();
        }
        /// <summary>
        /// Sets Level to 0 only when no bus is a non-NC input of type Db or GB_RSTO; otherwise
        /// Level keeps its value. For example, a GB_SLEEP input plus a Db output gives 0, one
        /// GB_RSTO input returns at once, and an empty LstBus gives 0.
        /// </summary>
        public void DetectLv0_EnterSleep()
        {
            checked
            {
                int num = LstBus.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    // A bus blocks level 0 only if all three hold: not "NC", type Db or GB_RSTO,
                    // and direction Input; & evaluates every part.
                    if (LstBus[i].BusName != "NC" & (LstBus[i].TypeBus == bus.Type_Bus.Db | LstBus[i].TypeBus == bus.Type_Bus.GB_RSTO) & LstBus[i].DirectionBus == bus.Direction_Bus.Input)
                    {
                        return;
                    }
                }
                this.Level = 0;
            }
        }
        /// <summary>
        /// Applies the same test as DetectLv0_EnterSleep, so both give the same result for the same
        /// LstBus.
        /// </summary>
        public void DetectLv0_PowerON()
        {
            checked
            {
                int num = LstBus.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    if (LstBus[i].BusName != "NC" & (LstBus[i].TypeBus == bus.Type_Bus.Db | LstBus[i].TypeBus == bus.Type_Bus.GB_RSTO) & LstBus[i].DirectionBus == bus.Direction_Bus.Input)
                    {
                        return;
                    }
                }
                this.Level = 0;
            }
        }

        /// <summary>
        /// Decides from the first signal only: true when the tile or sub-tile has at least one
        /// signal and that signal's isGpio equals "1"; a null isGpio or an empty list gives false.
        /// </summary>
        public bool isGPIO()
        {
            checked
            {
                if (subtileIndex >= 0)
                {
                    // Count is checked first so items[0] is read only when a signal exists; &&
                    // stops before the index.
                    if (Globals.TileBuf.Item[this.TileIndex].subTiles[this.subtileIndex].signals.items.Count > 0 && string.Compare(Globals.TileBuf.Item[this.TileIndex].subTiles[this.subtileIndex].signals.items[0].isGpio, "1") == 0)
                    {
                        return true;
                    }
                }
                else
                {
                    if (Globals.TileBuf.Item[this.TileIndex].signals.items.Count > 0 && string.Compare(Globals.TileBuf.Item[this.TileIndex].signals.items[0].isGpio, "1") == 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// For GPIO tiles, keeps the "-RST" suffix on main output display texts in step with
        /// whether an input bus carries the die's reset bus. Non-GPIO tiles are left untouched.
        /// </summary>
        public void isGPIO_RST()
        {
            // Default reset bus name, replaced by the die's Rsto standard bus if there is one;
            // with several, the last in Item wins.
            string text = "gb_rsto";
            checked
            {
                int num = Globals.DieBuf.DieCurrent.stdBuses.Item.Length - 1;
                for (int i = 0; i <= num; i++)
                {
                    if (Globals.DieBuf.DieCurrent.stdBuses.Item[i].type == clsStandardBus.type_bus.Rsto)
                    {
                        clsStandardBus itembyName = new clsStandardBus();
                        // The name is taken from the item GetItembyName returns for that bus's
                        // name, not directly from Item[i].
                        itembyName = Globals.DieBuf.DieCurrent.stdBuses.GetItembyName(Globals.DieBuf.DieCurrent.stdBuses.Item[i].name);
                        text = itembyName.name;
                    }
                }
                // The reset name search above runs for every tile, but nothing changes unless
                // isGPIO is true.
                if (this.isGPIO())
                {
                    // First strips "-RST" and everything after it from each main output, so the
                    // suffix never stacks over repeated runs and disappears when the reset input
                    // is gone. For "OUT-RST", InStr gives 4 and Mid(1, 3) leaves "OUT";
                    // "A-RST-RST" becomes "A".
                    if (this.subtileIndex < 0)
                    {
                        signals signals = Globals.TileBuf.Item[this.TileIndex].signals;
                        int num2 = signals.items.Count - 1;
                        for (int j = 0; j <= num2; j++)
                        {
                            // Only main outputs containing "-RST" are cut; the case-sensitive
                            // search ignores "-rst".
                            if (signals.items[j].Type == Signal.type_signal.main_output & Strings.InStr(signals.items[j].SignalDisplayText, "-RST", Constants.vbBinaryCompare) != 0)
                            {
                                signals.items[j].SignalDisplayText = Strings.Mid(signals.items[j].SignalDisplayText, 1, Strings.InStr(signals.items[j].SignalDisplayText, "-RST", Constants.vbBinaryCompare) - 1);
                            }
                        }
                    }
                    else
                    {
                        signals signals2 = Globals.TileBuf.Item[this.TileIndex].subTiles[this.subtileIndex].signals;
                        int num3 = signals2.items.Count - 1;
                        for (int k = 0; k <= num3; k++)
                        {
                            if (signals2.items[k].Type == Signal.type_signal.main_output & Strings.InStr(signals2.items[k].SignalDisplayText, "-RST", Constants.vbBinaryCompare) != 0)
                            {
                                signals2.items[k].SignalDisplayText = Strings.Mid(signals2.items[k].SignalDisplayText, 1, Strings.InStr(signals2.items[k].SignalDisplayText, "-RST", Constants.vbBinaryCompare) - 1);
                            }
                        }
                    }
                    int num4 = LstBus.Count - 1;
                    for (int l = 0; l <= num4; l++)
                    {
                        // Case-sensitive substring test, so a name like "gb_rsto2" also matches
                        // "gb_rsto". The first matching input bus adds the suffix once to every
                        // main output.
                        if (this.LstBus[l].DirectionBus == bus.Direction_Bus.Input & Strings.InStr(this.LstBus[l].BusName, text, Constants.vbBinaryCompare) != 0)
                        {
                            // The suffix goes onto the same signal list that was stripped above,
                            // chosen again by subtileIndex.
                            if (this.subtileIndex >= 0)
                            {
                                signals signals3 = Globals.TileBuf.Item[this.TileIndex].subTiles[this.subtileIndex].signals;
                                int num5 = signals3.items.Count - 1;
                                for (int m = 0; m <= num5; m++)
                                {
                                    if (signals3.items[m].Type == Signal.type_signal.main_output)
                                    {
                                        Signal ptr = signals3.items[m];
                                        ptr.SignalDisplayText = ptr.SignalDisplayText + "-RST";
                                    }
                                }
                            }
                            else
                            {
                                signals signals4 = Globals.TileBuf.Item[this.TileIndex].signals;
                                int num6 = signals4.items.Count - 1;
                                for (int n = 0; n <= num6; n++)
                                {
                                    if (signals4.items[n].Type == Signal.type_signal.main_output)
                                    {
                                        Signal ptr2 = signals4.items[n];
                                        ptr2.SignalDisplayText = ptr2.SignalDisplayText + "-RST";
                                    }
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
}
