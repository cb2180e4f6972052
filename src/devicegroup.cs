/*
 * Holds one named group of I2C device addresses with a group ID and a scan address, filled from an
 * XML element by addnode. addnode reads the optional child elements ID, ScanAddress and Address. A
 * missing child leaves the field unchanged, so ScanAddress stays 0 from the constructor and
 * I2CAddresses stays null until an Address child is read.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Xml;

namespace GARVOVAN {
    public class devicegroup {
        private string _name;
        private List<byte> _I2CAddresses;
        private byte _ScanAddress;
        private byte _GroupID;

        public devicegroup()
            : base() {
            this._ScanAddress = (byte)0;
        }

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        public byte GroupID {
            get {
                return this._GroupID;
            }
            set {
                this._GroupID = value;
            }
        }

        public byte ScanAddress {
            get {
                return this._ScanAddress;
            }
            set {
                this._ScanAddress = value;
            }
        }

        public List<byte> I2CAddresses {
            get {
                return this._I2CAddresses;
            }
            set {
                this._I2CAddresses = value;
            }
        }

        /// <summary>
        /// Removes spaces through Mfunction.trimall and all CR and LF characters, splits on commas,
        /// then converts each piece with Mfunction.HEX_TO_DEC, keeping their order; for example
        /// "10,\r\n2A" gives two entries.
        /// </summary>
        private List<byte> ToListByte(string value) {
            value = Mfunction.trimall(value);
            value = Strings.Replace(value, "\n", "", 1, -1, CompareMethod.Binary);
            value = Strings.Replace(value, "\r", "", 1, -1, CompareMethod.Binary);
            string[] texts = Strings.Split(value, ",", -1, CompareMethod.Binary);
            List<byte> returnvalue = new List<byte>();
            int index = checked(texts.Length - 1);
            for (int i = 0; i <= index; i = checked(i + 1)) {
                returnvalue.Add(Mfunction.HEX_TO_DEC(texts[i]));
            }

            return returnvalue;
        }

        public void addnode(XmlNode nodeb) {
            XmlNode selectSingleNode1 = nodeb.SelectSingleNode("./ID");
            bool flag1 = selectSingleNode1 != null;
            if (flag1) {
                // Val reads leading numeric text, and Math.Round rounds halves to even, so "2.5"
                // gives 2; the checked cast throws OverflowException outside 0 to 255, as with
                // "300".
                this._GroupID = checked((byte)Math.Round(Conversion.Val(selectSingleNode1.InnerText)));
            }

            XmlNode selectSingleNode2 = nodeb.SelectSingleNode("./ScanAddress");
            bool flag2 = selectSingleNode2 != null;
            if (flag2) {
                this._ScanAddress = Mfunction.HEX_TO_DEC(selectSingleNode2.InnerText);
            }

            XmlNode selectSingleNode3 = nodeb.SelectSingleNode("./Address");
            bool flag3 = selectSingleNode3 != null;
            if (flag3) {
                // Replaces the whole list, keeping duplicates as written.
                this._I2CAddresses = this.ToListByte(selectSingleNode3.InnerText);
            }
        }
    }
}
