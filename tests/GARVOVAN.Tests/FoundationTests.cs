/*
 * Round-trip tests for the persistence layer. Access, product and tile-off storage are saved and
 * reopened under one die name, script XML is loaded through exec and saved again, and a device
 * group is parsed from an XML node. Each check writes values, builds a fresh object and asserts
 * that the values come back, so a pass shows the save and load paths agree on the file format.
 */
using System.IO;
using System.Xml;
using GARVOVAN;
using Xunit;

namespace GARVOVAN.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void PerDieSettingsSurviveSaveAndReopen()
        {
            // Each storage is keyed by DieName, so the second object built with the same name
            // reads the file the first one saved.
            var ac = new AccessControlStorage { DieName = "FoundationDie" };
            ac.Password = "1F";
            ac.TMorSDA = true;
            ac.CipsPoweronScript = "5V";
            ac.SaveFile();
            var acBack = new AccessControlStorage { DieName = "FoundationDie" };
            Assert.True(acBack.OpenFile());
            // OpenFile is expected to leave Dirty false, so loading by itself does not count as an
            // edit.
            Assert.False(acBack.Dirty);
            Assert.Equal("1F", acBack.Password);
            Assert.True(acBack.TMorSDA);
            Assert.Equal("5V", acBack.CipsPoweronScript);

            var ps = new ProductStorage { DieName = "FoundationDie" };
            ps.set_Register(0x4B, 0xA5);
            Mfunction.I2CQuickMode = false;
            Mfunction.I2CFrequency = Mfunction.I2CClock._100Khz;
            ps.SaveFile();
            // The global I2C settings are flipped after the save, so the asserts below pass only
            // if OpenFile restores them from the product file instead of keeping the current
            // values.
            Mfunction.I2CQuickMode = true;
            Mfunction.I2CFrequency = Mfunction.I2CClock._400Khz;
            var psBack = new ProductStorage { DieName = "FoundationDie" };
            Assert.True(psBack.OpenFile());
            Assert.Equal(0xA5, psBack.get_Register(0x4B));
            Assert.False(Mfunction.I2CQuickMode);
            Assert.Equal(Mfunction.I2CClock._100Khz, Mfunction.I2CFrequency);

            var to = new TileOffStorage { DieName = "FoundationDie" };
            to.Addnew("BUCK1", "XB1.1A");
            to.SaveFile();
            var toBack = new TileOffStorage { DieName = "FoundationDie" };
            Assert.True(toBack.OpenFile());
            Assert.Equal("XB1.1A", toBack.GetHeaderByTileName("BUCK1"));
        }

        [Fact]
        public void ScriptWithFunctionsParamsAndKeysLoadsAndSaves()
        {
            string path = Path.Combine(Mfunction.currentpath, "temp", "foundation_script.xml");
            // The condition, description and parameter name use escaped entities, so Save must
            // escape them again for the second load to return the plain characters.
            File.WriteAllText(path,
                "<functions><Name>S</Name><Condition>Mode &lt; 2</Condition>" +
                "<keys><Key><Name>FoundationKey</Name><Value>7</Value></Key></keys>" +
                "<Function><Name>i2cWrite</Name><Description>a &amp; b</Description><Delay>5</Delay><Return>R1</Return>" +
                "<params><Param><Name>x&lt;y</Name><Value>0A</Value><Type>0</Type><Size>1</Size></Param></params>" +
                "</Function></functions>");
            var script = new exec(path);
            // Keys declared in the script are registered in KeyShares when exec is constructed,
            // before any function runs.
            Assert.Equal("7", KeyShares.GetValue("FoundationKey"));
            Assert.Single(script.funcs);
            Assert.Equal("0A", script.funcs[0].Params[0].Value);

            string saved = Path.Combine(Mfunction.currentpath, "temp", "foundation_saved.xml");
            script.Save(saved);
            Assert.StartsWith("<?xml", File.ReadAllText(saved));
            var again = new exec(saved);
            Assert.Equal("S", again.Name);
            Assert.Equal("Mode < 2", again.Condition);
            Assert.Equal("a & b", again.funcs[0].Description);
            Assert.Equal("x<y", again.funcs[0].Params[0].Name);
            Assert.Equal("i2cWrite", again.funcs[0].Name);
            Assert.Equal(5, again.funcs[0].Delay);
            Assert.Equal("R1", again.funcs[0].ReturnValue);
            Assert.Equal(1, again.funcs[0].Params[0].Size);
        }


        [Fact]
        public void DeviceGroupParsesIdScanAddressAndWrappedAddressList()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<DeviceGroup><ID>2</ID><ScanAddress>4B</ScanAddress><Address>4B, 4C,\r\n 4D,</Address></DeviceGroup>");
            var group = new devicegroup();
            group.addnode(doc.DocumentElement);
            Assert.Equal(2, group.GroupID);
            Assert.Equal(0x4B, group.ScanAddress);
            // The address list wraps over a CRLF and ends with a comma, and the expected array has
            // a fourth entry of 0 for that trailing empty item.
            Assert.Equal(new byte[] { 0x4B, 0x4C, 0x4D, 0 }, group.I2CAddresses.ToArray());
        }
    }
}
