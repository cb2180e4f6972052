using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    public class OptionsBLO
    {
        public List<OptionBLO> items = new List<OptionBLO>();

        public void addnode(XmlNodeList nodes, TileBLO tile)
        {
            foreach (XmlNode node in nodes)
            {
                OptionBLO option = new OptionBLO();
                option.addnode(node, tile);
                items.Add(option);
            }
        }

        /// <summary>The index of the option of that name, or -1.</summary>
        public int IndexOf(string name)
        {
            return items.FindIndex(o => Mfunction.Compare(o.name, name));
        }

        /// <summary>Every option, each followed by the sub-options of its values.</summary>
        public IEnumerable<OptionBLO> Walk()
        {
            foreach (OptionBLO option in items)
            {
                yield return option;
                foreach (ValueBLO value in option.values.items)
                {
                    foreach (OptionBLO sub in value.subOptions.Walk())
                    {
                        yield return sub;
                    }
                }
            }
        }
    }

    /// <summary>
    /// An option of a module: the bits (mask) of one register byte of its tile, and the values they
    /// may take. Its ucOption row shows the value the die's instances hold; choosing a value
    /// writes it into their register byte.
    /// </summary>
    public class OptionBLO
    {
        public string name;
        public string caption;
        public string register;
        public byte mask;
        public ValuesBLO values = new ValuesBLO();
        public ucOption ucOptionCtr;
        private TileBLO tile;
        private int byteIndex;
        private int shift;
        private bool updating;

        public void addnode(XmlNode node, TileBLO owner)
        {
            tile = owner;
            name = node.SelectSingleNode("./name").InnerText;
            XmlNode child = node.SelectSingleNode("./caption");
            caption = child == null ? name : child.InnerText;
            register = node.SelectSingleNode("./register").InnerText;
            mask = Mfunction.HEX_TO_DEC(node.SelectSingleNode("./mask").InnerText);
            byteIndex = owner.AllBytes().FindIndex(b => Mfunction.Compare(b.name, register));
            while ((mask & Mfunction.Pow2[shift]) == 0)
            {
                shift++;
            }
            foreach (XmlNode valueNode in node.SelectNodes("./values/Value"))
            {
                ValueBLO value = new ValueBLO();
                value.name = valueNode.SelectSingleNode("./name").InnerText;
                value.data = (int)Conversion.Val(valueNode.SelectSingleNode("./data").InnerText);
                value.subOptions.addnode(valueNode.SelectNodes("./subOptions/Option"), owner);
                values.items.Add(value);
            }
            ucOptionCtr = new ucOption();
            ucOptionCtr.lblCaption.Text = caption;
            ucOptionCtr.cbxValues.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (ValueBLO value in values.items)
            {
                ucOptionCtr.cbxValues.Items.Add(value.name);
            }
            UpdateCombo();
            ucOptionCtr.cbxValues.SelectedIndexChanged += (sender, e) =>
            {
                if (!updating && ucOptionCtr.cbxValues.SelectedIndex >= 0)
                {
                    Choose(ucOptionCtr.cbxValues.SelectedIndex);
                }
            };
        }

        /// <summary>The option's bits in the first instance of its tile, or -1 when none is placed.</summary>
        public int CurrentData()
        {
            List<TileInstanceBLO> instances = tile.Instances();
            if (instances.Count == 0)
            {
                return -1;
            }
            return (instances[0].ByteValue[byteIndex] & mask) >> shift;
        }

        /// <summary>Writes the value into the option's bits of every instance of its tile.</summary>
        public void Choose(int valueIndex)
        {
            int data = values.items[valueIndex].data << shift;
            foreach (TileInstanceBLO instance in tile.Instances())
            {
                instance.ByteValue[byteIndex] = (byte)((instance.ByteValue[byteIndex] & ~mask) | (data & mask));
            }
            Globals.CtrByteChange = true;
        }

        /// <summary>Shows the value the register bits hold (no selection when none matches).</summary>
        public void UpdateCombo()
        {
            int data = CurrentData();
            updating = true;
            ucOptionCtr.cbxValues.SelectedIndex = values.items.FindIndex(v => v.data == data);
            updating = false;
        }
    }

    public class ValuesBLO
    {
        public List<ValueBLO> items = new List<ValueBLO>();
    }

    public class ValueBLO
    {
        public string name;
        public int data;
        public OptionsBLO subOptions = new OptionsBLO();
    }

    /// <summary>A tile's option rows (ComboSetting) and their options (ComboOptions), in the same order.</summary>
    public class SummaryBLO
    {
        public List<ucOption> ComboSetting = new List<ucOption>();
        public List<OptionBLO> ComboOptions = new List<OptionBLO>();
        private TileBLO tile;

        public SummaryBLO(TileBLO owner)
        {
            tile = owner;
            foreach (ModuleBLO module in owner.modules.Item)
            {
                foreach (OptionBLO option in module.options.items)
                {
                    ComboOptions.Add(option);
                    ComboSetting.Add(option.ucOptionCtr);
                }
            }
        }

        /// <summary>Shows the register values back in every option row of the die's tiles.</summary>
        public void UpdateAllCombo()
        {
            foreach (TileBLO t in tile.die.tiles.Item)
            {
                foreach (ModuleBLO module in t.modules.Item)
                {
                    foreach (OptionBLO option in module.options.Walk())
                    {
                        option.UpdateCombo();
                    }
                }
            }
            Globals.CtrByteChange = false;
        }
    }
}
