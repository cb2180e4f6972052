using System.Collections.Generic;

namespace GARVOVAN
{
    /// <summary>
    /// The power-sequence branches of the current die (Globals.temp): one clsTilesBranch per tile,
    /// or per sub-tile of a tile that has them, with its buses and level.
    /// </summary>
    public class clsTilesBranches
    {
        public List<clsTilesBranch> lstBranch = new List<clsTilesBranch>();

        public void Clear()
        {
            lstBranch.Clear();
        }

        /// <summary>
        /// Builds the branches of Globals.TileBuf. A branch with no Db or reset input is level 0
        /// (clsTilesBranch.DetectLv0_PowerON); another takes one more than the highest level of
        /// the branches whose outputs drive its Db and reset inputs, once all of those have one.
        /// A branch whose inputs nothing drives keeps level -1.
        /// </summary>
        public void Build_Branches()
        {
            foreach (TileBLO tile in Globals.TileBuf.Item)
            {
                if (tile.subTiles != null && tile.subTiles.Count > 0)
                {
                    foreach (TileBLO sub in tile.subTiles)
                    {
                        AddBranch(sub);
                    }
                }
                else
                {
                    AddBranch(tile);
                }
            }
            bool changed = true;
            while (changed)
            {
                changed = false;
                foreach (clsTilesBranch branch in lstBranch)
                {
                    if (branch.Level < 0)
                    {
                        int level = DriverLevel(branch);
                        if (level >= 0)
                        {
                            branch.Level = level + 1;
                            changed = true;
                        }
                    }
                }
            }
        }

        private void AddBranch(TileBLO tile)
        {
            clsTilesBranch branch = new clsTilesBranch(tile.name, -1);
            branch.info();
            branch.AuxTile(tile.signals);
            branch.DetectLv0_PowerON();
            lstBranch.Add(branch);
        }

        /// <summary>The highest level among the drivers of the branch's Db and reset inputs, or -1 while one is unknown.</summary>
        private int DriverLevel(clsTilesBranch branch)
        {
            int level = -1;
            foreach (bus input in branch.LstBus)
            {
                if (input.DirectionBus != bus.Direction_Bus.Input || input.BusName == "NC" || (input.TypeBus != bus.Type_Bus.Db && input.TypeBus != bus.Type_Bus.GB_RSTO))
                {
                    continue;
                }
                clsTilesBranch driver = lstBranch.Find(b => b.LstBus.Exists(o => o.DirectionBus == bus.Direction_Bus.Output && o.BusName == input.BusName));
                if (driver == null || driver.Level < 0)
                {
                    return -1;
                }
                level = System.Math.Max(level, driver.Level);
            }
            return level;
        }
    }
}
