/*
 * Tests of the die and tile model built from the GV1201 sample. They cover instances and their
 * register bytes, branch levels derived from buses, option controls writing register bits, and the
 * Calculate_cips_Varial condition evaluator. LoadSample clears the die buffer and reloads the
 * sample, so each test starts from the file's values and not from edits left by others.
 */
using System;
using GARVOVAN;
using Xunit;

namespace GARVOVAN.Tests
{
    public class ModelTests
    {
        /// <summary>Loads the shipped sample die afresh, as the program loads a die.</summary>
        internal static DieBLO LoadSample()
        {
            // A new DiesBLO drops any die cached by earlier tests, so LoadDie reads the file
            // again.
            Globals.DieBuf = new DiesBLO();
            Globals.LoadDie("GV1201");
            return Globals.Die;
        }

        [Fact]
        public void SampleDieLoadsWithInstancesBytesGroupsAndBuses()
        {
            DieBLO die = LoadSample();
            Assert.Equal(3, die.instances.count);
            TileInstanceBLO ldo = die.instances.Item[0];
            Assert.Equal(new byte[] { 0x10, 0x11 }, ldo.ByteAddress.ToArray());
            Assert.Equal(new byte[] { 0x0B, 0xA5 }, ldo.ByteValue.ToArray());
            Assert.Equal(0xC0, ldo.ByteMark[0]);
            Assert.Equal(TileInstanceBLO.BitOne, ldo.BitSetting[0][0]);
            // Bit 7 of byte 0 is a read bit, within the 0xC0 mark asserted above.
            Assert.Equal(TileInstanceBLO.BitRead, ldo.BitSetting[0][7]);
            Assert.Equal(TileInstanceBLO.BitTrim, ldo.BitSetting[1][3]);
            Assert.Equal("EN", ldo.BitName[0][0]);
            Assert.Equal(new byte[] { 0x25, 0x26 }, ldo.tileDeviceGroup.I2CAddresses.ToArray());
            Assert.Equal(1, die.DeviceGroups.count);
            Assert.Equal(7, die.stdBuses.GetItemTypebyname("gb_rsto"));
            // An unknown bus name gives -1.
            Assert.Equal(-1, die.stdBuses.GetItemTypebyname("db_9"));
            Assert.Equal(3, Globals.TileBuf.Item.Count);
            Assert.Equal(2, Globals.TileBuf.GetTilebyName("buck").subTiles.Count);
            Assert.Equal(0xA5, Globals.TileBuf.GetTilebyName("ldo").registers.Item[0].Bytes.Item[1].GetDefault());
            Assert.Equal(0, die.dfSettings.items[1].SubOptionIndex);
        }

        [Fact]
        public void BranchesGetLevelsFromTheBusesThatDriveThem()
        {
            LoadSample();
            Globals.temp.Clear();
            // Clearing first keeps branches from an earlier build out of the count of 4.
            Globals.temp.Build_Branches();
            clsTilesBranch Branch(string name) => Globals.temp.lstBranch.Find(b => b.TileName == name);
            Assert.Equal(4, Globals.temp.lstBranch.Count);
            Assert.Equal(0, Branch("ldo").Level);
            Assert.Equal(1, Branch("buck_a").Level);
            // ldo is at level 0, buck_a at 1 and buck_b one level deeper at 2.
            Assert.Equal(2, Branch("buck_b").Level);
            Assert.Equal(1, Branch("gpio").Level);
            Assert.Equal(bus.Type_Bus.GB_SUVLO, Branch("ldo").LstBus[0].TypeBus);
            Assert.Equal(bus.Type_Bus.Db, Branch("buck_a").LstBus[0].TypeBus);
            Assert.Equal("NC", Branch("buck_b").LstBus[1].BusName);
            Assert.Equal(bus.Type_Bus.GB_RSTO, Branch("gpio").LstBus[0].TypeBus);
            Assert.True(Branch("gpio").isAuxTile);
            Assert.False(Branch("ldo").isAuxTile);
            Assert.Equal("GPIO_OUT-RST", Globals.TileBuf.GetTilebyName("gpio").signals.items[1].SignalDisplayText);
        }

        [Fact]
        public void OptionChoiceWritesItsRegisterBitsAndConditionsReadThem()
        {
            DieBLO die = LoadSample();
            OptionBLO vout = Globals.TileBuf.GetTilebyName("ldo").modules.Item[0].options.items[1];
            Assert.Equal("3.3V", vout.ucOptionCtr.cbxValues.SelectedItem);
            // At the default 3.3V choice, LDO_VOUT = 5 and LDO_EN = 1 both hold, so the condition
            // gives 1.0.
            Assert.Equal(1.0, Modules.Calculate_cips_Varial("LDO_VOUT = 5 And LDO_EN = 1"));
            vout.ucOptionCtr.cbxValues.SelectedIndex = 1;
            // Choosing index 1 writes 0x03 into byte 0 and sets the byte-change flag.
            Assert.Equal(0x03, die.instances.Item[0].ByteValue[0]);
            Assert.True(Globals.CtrByteChange);
            Assert.Equal(1.0, Modules.Calculate_cips_Varial("LDO_VOUT = 1"));

            // Writing 0x08 straight into the model clears bit 0 (EN), so after UpdateAllCombo the
            // summary shows Off and VOUT shows 2.5V; syncing from bytes leaves CtrByteChange
            // false.
            die.instances.Item[0].ByteValue[0] = 0x08;
            Globals.TileBuf.Item[0].Summary.UpdateAllCombo();
            Assert.Equal("2.5V", vout.ucOptionCtr.cbxValues.SelectedItem);
            Assert.Equal("Off", Globals.TileBuf.Item[0].Summary.ComboSetting[0].cbxValues.SelectedItem);
            Assert.False(Globals.CtrByteChange);
        }

        [Fact]
        public void ConditionRulesPrecedenceKeysAndErrors()
        {
            LoadSample();
            Assert.Equal(1.0, Modules.Calculate_cips_Varial(""));
            // An empty condition gives 1.0. BUCK_MODE is 1 in the sample and Not applies to the
            // bracketed comparison, so Not 1 Or 0 gives 0.
            Assert.Equal(0.0, Modules.Calculate_cips_Varial("Not (BUCK_MODE = 1) Or 0"));
            KeyShares.Add("ModelKey", "4", true);
            // Keys added to KeyShares can be used as names in conditions.
            Assert.Equal(1.0, Modules.Calculate_cips_Varial("ModelKey = 4 And LDO_EN = 1"));
            // An unknown name, an unclosed bracket and an unknown operator each throw
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => Modules.Calculate_cips_Varial("NoSuchName = 1"));
            Assert.Throws<ArgumentException>(() => Modules.Calculate_cips_Varial("(1 = 1"));
            Assert.Throws<ArgumentException>(() => Modules.Calculate_cips_Varial("1 ? 2"));
        }
    }
}
