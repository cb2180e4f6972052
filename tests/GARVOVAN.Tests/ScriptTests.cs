/*
 * Tests that run XML scripts through ExecProgram against the simulated chip. They cover the
 * shipped power and program scripts, conditions on scripts and functions, return values stored as
 * keys, and failures. Script writes a temporary file that wraps the given body in a functions
 * element. Tests reset the dongle first, and most also reload the sample, so register contents
 * from other tests do not leak in.
 */
using System;
using System.IO;
using GARVOVAN;
using Xunit;

namespace GARVOVAN.Tests
{
    public class ScriptTests
    {
        private static string Script(string name, string body)
        {
            string path = Path.Combine(Mfunction.currentpath, "temp", name + ".xml");
            File.WriteAllText(path, "<functions><Name>" + name + "</Name>" + body + "</functions>");
            return path;
        }

        [Fact]
        public void PowerOnAndOffScriptsSwitchTheChipSupply()
        {
            ModelTests.LoadSample();
            DongleTests.ResetDongle();
            // VDD starts at 0, so the 3.3 asserted below can come only from the power-on script.
            Usbs.Usb.VDD = 0;
            Assert.Equal(new[] { "OFF", "1V8", "3V3" }, Globals.CipsPoweron.ToArray());
            var ep = new ExecProgram();
            Assert.True(ep.LoadFile(Globals.CipsScriptDir + "CipsPowerOn_3V3.xml"));
            ep.FactoryExec();
            Assert.Equal(3.3, Mfunction.USBDEVICE.Vdd);
            Assert.True(Mfunction.USBDEVICE.ExternalI2CConnected);
            Assert.True(ep.LoadFile(Globals.CipsScriptDir + "CipsPowerOff.xml"));
            ep.FactoryExec();
            Assert.Equal(0.0, Mfunction.USBDEVICE.Vdd);
        }

        [Fact]
        public void ProgramScriptLeavesTheDieRegistersInTheChipAndEraseClearsThem()
        {
            DieBLO die = ModelTests.LoadSample();
            DongleTests.ResetDongle();
            var ep = new ExecProgram();
            Assert.True(ep.LoadFile(Globals.CipsScriptDir + die.name + "_Program.xml"));
            ep.FactoryExec();
            // Every byte of every instance must appear at its address in the chip after the
            // program script.
            foreach (TileInstanceBLO instance in die.instances.Item)
            {
                for (int k = 0; k < instance.ByteAddress.Count; k++)
                {
                    Assert.Equal(instance.ByteValue[k], Mfunction.USBDEVICE.ChipRegisters[instance.ByteAddress[k]]);
                }
            }
            // The erase script is named after the upper-cased die name, and it clears 0x11, where
            // programming had put 0xA5.
            script_modul.run_script(die.name.ToUpper() + "_ERASE");
            Assert.Equal(0, Mfunction.USBDEVICE.ChipRegisters[0x11]);
        }

        [Fact]
        public void ConditionsSkipFunctionsAndReturnsFillKeys()
        {
            ModelTests.LoadSample();
            DongleTests.ResetDongle();
            var ep = new ExecProgram();
            ep.LoadFile(Script("cond",
                "<keys><Key><Name>ScriptMode</Name><Value>2</Value></Key></keys>" +
                "<Function><Name>i2cWrite</Name><Condition>ScriptMode = 1</Condition><params><Param><Value>25</Value><Type>0</Type></Param><Param><Value>40</Value><Type>0</Type></Param><Param><Value>11</Value><Type>0</Type></Param></params></Function>" +
                "<Function><Name>i2cWrite</Name><Condition>ScriptMode = 2 And LDO_EN = 1</Condition><params><Param><Value>25</Value><Type>0</Type></Param><Param><Value>41</Value><Type>0</Type></Param><Param><Value>22</Value><Type>0</Type></Param></params></Function>" +
                "<Function><Name>i2cRead</Name><Return>ScriptRead</Return><params><Param><Value>25</Value><Type>0</Type></Param><Param><Value>41</Value><Type>0</Type></Param></params></Function>" +
                "<Function><Name>i2cWriteDelay</Name><params><Param><Value>42,ScriptRead,1</Value><Type>0</Type><Size>3</Size></Param></params></Function>"));
            ep.FactoryExec();
            // ScriptMode is 2, so the first write to 0x40 is skipped and the second writes 0x22 to
            // 0x41.
            Assert.False(Mfunction.USBDEVICE.ChipRegisters.ContainsKey(0x40));
            Assert.Equal(0x22, Mfunction.USBDEVICE.ChipRegisters[0x41]);
            // The read of 0x41 is stored as decimal text: 0x22 becomes "34".
            Assert.Equal("34", KeyShares.GetValue("ScriptRead"));
            // The ScriptRead name in i2cWriteDelay's parameter is replaced by the key's value, so
            // 0x42 gets 0x22 again.
            Assert.Equal(0x22, Mfunction.USBDEVICE.ChipRegisters[0x42]);

            // A false script-level condition skips the whole script, so the unknown step is never
            // reached and nothing throws.
            ep.LoadFile(Script("skipped", "<Condition>ScriptMode = 1</Condition><Function><Name>NoSuchStep</Name></Function>"));
            ep.FactoryExec();
        }

        [Fact]
        public void FailuresThrowAndAMissingFileLoadsNothing()
        {
            DongleTests.ResetDongle();
            var ep = new ExecProgram();
            ep.LoadFile(Script("unknown", "<Function><Name>NoSuchStep</Name></Function>"));
            Assert.Throws<ArgumentException>(() => ep.FactoryExec());
            ep.LoadFile(Script("nack", "<Function><Name>i2cWrite</Name><params><Param><Value>30</Value><Type>0</Type></Param><Param><Value>1</Value><Type>0</Type></Param><Param><Value>1</Value><Type>0</Type></Param></params></Function>"));
            // The write to device 0x30 is not acknowledged and throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => ep.FactoryExec());
            Assert.False(ep.LoadFile(Path.Combine(Mfunction.currentpath, "temp", "missing.xml")));
            // After the failed load, FactoryExec runs without throwing, so the failing script from
            // before is no longer loaded.
            ep.FactoryExec();
        }
    }
}
