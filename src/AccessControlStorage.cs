/*
 * Holds one die's access-control settings (password, script choices, flags for writing the
 * password to levels, test-mode voltage and delay) and persists them as XML in the temp folder, in
 * a file named after DieName. Each setter except DieName's stores a new value only when it differs
 * from the current one, and then raises Dirty, so callers can detect unsaved edits. OpenFile loads
 * the file and passes each AccessControl element to addnode, which assigns through those setters,
 * and then clears Dirty. SaveFile creates the file and calls Save, which writes the element names
 * that addnode reads. DieName must be set before either call, because it forms the file name.
 */
using System;
using Microsoft.VisualBasic;
using System.IO;
using System.Xml;

namespace GARVOVAN
{
    public class AccessControlStorage
    {

        #region 設定檔變數
        /// <summary>
        /// Only selects the file path: it is not written to the XML, and its setter does not raise
        /// Dirty.
        /// </summary>
        private string _DieName = null;
        private string _password = null;
        private string _passwordValue = null;
        private string _ScriptName = null;
        private bool _UseScript = false;
        private string _PowerOnScript = null;
        private string _PowerOffScript = null;

        private bool _WritePassToExpertLevel = false;
        private bool _WritePasstoFlashLevel = false;
        private bool _WritePassToFactoryLevelFirst = false;
        private bool _WritePasstoFactoryLevelLast = false;
        private bool _TestmodeVoltage = false;
        private bool _TMorSDA = false;
        private string _Voltage = null;
        private string _time = null;
        private string _FlashSelected = null;
        #endregion


        #region 屬性
        /// <summary>
        /// Raised by the setter of every saved setting, and cleared by the constructor, by a
        /// successful OpenFile and by SaveFile once the write has finished.
        /// </summary>
        private bool _Dirty = false;
        public bool Dirty
        {
            get { return _Dirty; }
            set { _Dirty = value; }
        }

        //使用哪一個Die
        public string DieName
        {
            get { return _DieName; }
            set { _DieName = value; }
        }
        //改password
        public string Password
        {
            get { return _password; }
            set
            {
                // The getter supplies the current value, so Dirty is raised and the field replaced
                // only when Mfunction.Compare returns false. Assigning an equal value leaves Dirty
                // as it was.
                if (Mfunction.Compare((object)value, (object)Password) == false)
                {
                    Dirty = true; _password = value;
                }
            }
        }

        public string PasswordValue
        {
            get { return _passwordValue; }
            set
            {
                if (Mfunction.Compare((object)value, (object)PasswordValue) == false)
                {
                    Dirty = true; _passwordValue = value;
                }
            }
        }

        //使用哪個Script
        public string ScriptName
        {
            get { return _ScriptName; }
            set
            {
                // Compares against the field rather than the getter; the result is the same,
                // because the getter returns the field.
                if (Mfunction.Compare((object)value, (object)_ScriptName) == false)
                {
                    Dirty = true; _ScriptName = value;
                }
            }
        }

        //在Access_Control URL中的Password是否要同時寫到Trim EE Table Expert_Srvmode的Test Vector 15~0
        public bool WritePassToExpertLevel
        {
            get { return _WritePassToExpertLevel; }
            set
            {
                // The boolean setters compare with != directly, so assigning the value already
                // held leaves Dirty untouched.
                if (WritePassToExpertLevel != value)
                {
                    Dirty = true; _WritePassToExpertLevel = value;
                }
            }
        }

        //在Access_Control URL中的Password是否要同時寫到Trim EE Table Flash_srvmode的Test Vector 15~0
        public bool WritePassToFlashLevel
        {
            get { return _WritePasstoFlashLevel; }
            set
            {
                if (WritePassToFlashLevel != value)
                {
                    Dirty = true; _WritePasstoFlashLevel = value;
                }
            }
        }

        //在Access_Control URL中的Password是否要同時寫到Trim EE Table Factory_Srvmode的Test Vector 15~0
        public bool WritePassToFactoryLevelFirst
        {
            get { return _WritePassToFactoryLevelFirst; }
            set
            {
                if (WritePassToFactoryLevelFirst != value)
                {
                    Dirty = true; _WritePassToFactoryLevelFirst = value;
                }
            }
        }
        //在Access_Control URL中的Password是否要同時寫到Trim EE Table Factory_Srvmode的Test Vector 15~0
        public bool WritePassToFactoryLevelLast
        {
            get { return _WritePasstoFactoryLevelLast; }
            set
            {
                if (WritePassToFactoryLevelLast != value)
                {
                    Dirty = true; _WritePasstoFactoryLevelLast = value;
                }
            }
        }

        //控制連上URL後，要設setup mode
        public bool TestmodeVoltage
        {
            get { return _TestmodeVoltage; }
            set
            {
                if (TestmodeVoltage != value)
                {
                    Dirty = true; _TestmodeVoltage = value;
                }
            }
        }

        public bool TMorSDA
        {
            get { return _TMorSDA; }
            set
            {
                if (TMorSDA != value)
                {
                    Dirty = true; _TMorSDA = value;
                }
            }
        }
        //控制VDD連上URL後的voltage
        public string Voltage
        {
            get { return _Voltage; }
            set
            {
                // Voltage and Time are kept as text, and the constructor gives them their defaults
                // ("-2.0V", and "1000" for Time). Their contents are not parsed or range-checked
                // here.
                if (Mfunction.Compare((object)_Voltage, (object)value) == false)
                {
                    Dirty = true; _Voltage = value;
                }
            }
        }
        //控制連上URL後的delay time
        public string Time
        {
            get { return _time; }
            set
            {
                if (Mfunction.Compare((object)_time, (object)value) == false)
                {
                    Dirty = true; _time = value;
                }
            }
        }
        //Esnure Flash Erase Table
        public string FESelected
        {
            get { return _FlashSelected; }
            set
            {
                if (Mfunction.Compare((object)_FlashSelected, (object)value) == false)
                {
                    Dirty = true; _FlashSelected = value;
                }
            }
        }

        //是否使用Script
        public bool UseScript
        {
            get { return _UseScript; }
            set
            {
                if (UseScript != value)
                {
                    Dirty = true; _UseScript = value;
                }
            }
        }
        //Power on 時的Script
        public string CipsPoweronScript
        {
            get { return _PowerOnScript; }
            set
            {
                // Null and empty are treated alike. For example, assigning null while the field
                // holds "" changes nothing and does not raise Dirty; assigning "None" over ""
                // stores it and raises Dirty.
                if ((CipsPoweronScript ?? "") != (value ?? ""))
                {
                    Dirty = true; _PowerOnScript = value;
                }
            }
        }

        //Power off 時的Script
        public string CipsPoweroffScript
        {
            get { return _PowerOffScript; }
            set
            {
                // Because of the ?? "" comparison, a null written over the default "" is dropped,
                // so the field keeps "" and not null.
                if ((CipsPoweroffScript ?? "") != (value ?? ""))
                {
                    Dirty = true; _PowerOffScript = value;
                }
            }
        }

        #endregion
        public AccessControlStorage()
        {
            _ScriptName = "None";
            _PowerOnScript = "None";
            _PowerOffScript = "";
            // The password is held as text here; this class does not interpret it.
            _password = "0B";
            _passwordValue = "-1";
            _WritePassToExpertLevel = true;
            _WritePasstoFlashLevel = true;
            _WritePassToFactoryLevelFirst = true;
            _WritePasstoFactoryLevelLast = false;
            _TestmodeVoltage = true;
            _TMorSDA = false;
            _time = 1000.ToString();
            _Voltage = "-2.0V";
            _Dirty = false;
            _FlashSelected = "None";
        }

        public bool OpenFile()
        {
            try
            {
                // For example, a DieName of "A" gives currentpath + "\temp\AccessControl_A.xml". A
                // null DieName yields "AccessControl_.xml".
                string FilePath = Mfunction.currentpath + "\\temp\\AccessControl_" + DieName + ".xml";
                // Cleared before loading because a missing file returns early, and again after a
                // successful load, since the setters raise it.
                Dirty = false;
                // A missing file returns false and leaves the current values (normally the
                // defaults) in place.
                if (Microsoft.VisualBasic.FileIO.FileSystem.FileExists(FilePath) == false) return false;

                Dirty = false;

                XmlDocument doc = new XmlDocument();
                // With no resolver, references to external resources in the file are not fetched
                // during Load.
                doc.XmlResolver = null;
                doc.Load(FilePath);
                // When the file has no AccessControl element, the loop below does nothing and the
                // method still returns true, with all values unchanged.
                XmlNodeList testItems = (XmlNodeList)(doc.GetElementsByTagName("AccessControl"));
                if (testItems != null)
                {
                    // If several AccessControl elements exist, they are applied in document order,
                    // so the last one that has a given child sets that value.
                    foreach (XmlNode node in testItems)
                        addnode(node);
                    Dirty = false;
                    return true;
                }
                return false;
            }
            catch
            {
                // Any exception, for example malformed XML or a failed conversion, ends up here.
                // Values that addnode had already assigned stay in place, and Dirty may remain
                // true.
                return false;
            }
        }

        /// <summary>
        /// Each child is looked up by name directly under the given node, so the order of the
        /// children in the file does not matter. A child that is absent keeps the current value.
        /// Because assignment goes through the setters, Dirty is raised for every value that
        /// differs, and OpenFile clears it afterwards.
        /// </summary>
        public void addnode(XmlNode nodeb)
        {
            XmlNode xmlNode;

            xmlNode = nodeb.SelectSingleNode("./Password");
            if (xmlNode != null)
                Password = (xmlNode.InnerText);

            xmlNode = nodeb.SelectSingleNode("./PasswordValue");
            if (xmlNode != null)
                PasswordValue = (xmlNode.InnerText);

            xmlNode = nodeb.SelectSingleNode("./ScriptName");
            if (xmlNode != null)
                ScriptName = (xmlNode.InnerText);

            xmlNode = nodeb.SelectSingleNode("./WritePassToExpertLevel");
            // The text is converted by Globals.GetBoolean, which reads what
            // Globals.BooleanToString writes in Save.
            if (xmlNode != null)
                WritePassToExpertLevel = Globals.GetBoolean(xmlNode.InnerText);

            xmlNode = nodeb.SelectSingleNode("./WritePassToFlashLevel");
            if (xmlNode != null)
                WritePassToFlashLevel = Globals.GetBoolean(xmlNode.InnerText);

            xmlNode = nodeb.SelectSingleNode("./WritePassToFactoryLevelFirst");
            if (xmlNode != null)
                WritePassToFactoryLevelFirst = Globals.GetBoolean(xmlNode.InnerText);

            xmlNode = nodeb.SelectSingleNode("./WritePassToFactoryLevelLast");
            if (xmlNode != null)
                WritePassToFactoryLevelLast = Globals.GetBoolean(xmlNode.InnerText);

            // The element is spelled "TestModeVoltage", unlike the property, and it must match the
            // name written in Save for the value to survive a save and reload.
            xmlNode = nodeb.SelectSingleNode("./TestModeVoltage");
            if (xmlNode != null)
                TestmodeVoltage = Globals.GetBoolean(xmlNode.InnerText);

            xmlNode = nodeb.SelectSingleNode("./TMorSDA");
            if (xmlNode != null)
                TMorSDA = Globals.GetBoolean(xmlNode.InnerText);

            xmlNode = nodeb.SelectSingleNode("./Voltage");
            if (xmlNode != null)
                Voltage = (xmlNode.InnerText);

            // The lowercase "time" must likewise stay in step with Save.
            xmlNode = nodeb.SelectSingleNode("./time");
            if (xmlNode != null)
                Time = (xmlNode.InnerText);

            xmlNode = nodeb.SelectSingleNode("./UseScript");
            if (xmlNode != null)
                UseScript = Globals.GetBoolean(xmlNode.InnerText);

            xmlNode = nodeb.SelectSingleNode("./FESelected");
            if (xmlNode != null)
                FESelected = (xmlNode.InnerText);

            // The XML names CipsPowerOn and CipsPowerOff differ from the property names; Save
            // writes the same two names.
            xmlNode = nodeb.SelectSingleNode("./CipsPowerOn");
            if (xmlNode != null)
                CipsPoweronScript = (xmlNode.InnerText);

            xmlNode = nodeb.SelectSingleNode("./CipsPowerOff");
            if (xmlNode != null)
                CipsPoweroffScript = (xmlNode.InnerText);
        }

        public void SaveFile()
        {
            // Uses the same path rule as OpenFile, so a save followed by an open with the same
            // DieName reads the same file back.
            string FilePath = Mfunction.currentpath + "\\temp\\AccessControl_" + DieName + ".xml";
            FileStream file;
            try
            {
                // FileMode.Create replaces an existing file or creates a new one. If the temp
                // folder is missing or access is denied, the user is shown a message, nothing is
                // written, and Dirty is left unchanged.
                file = new FileStream(FilePath, FileMode.Create);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("File: '" + FilePath + "' is not exist or can not access.", MsgBoxStyle.OkOnly, null);
                return;
            }

            //寫檔的物件
            XmlTextWriter w = new XmlTextWriter(file, null);
            //寫檔開始
            w.WriteStartDocument();

            // Save writes only the AccessControl element. The document start and end written
            // around it come from this method, which lets Save write into a writer that the caller
            // manages.
            Save(ref w);
            w.WriteEndDocument();
            // Closing the writer also closes the underlying FileStream, which releases the file
            // for a later OpenFile.
            w.Close();
            // Cleared only after the whole document has been written and closed.
            Dirty = false;
        }

        /// <summary>
        /// Writes one AccessControl element whose children carry exactly the names that addnode
        /// looks up. Renaming an element on only one side makes that value fall back to its current
        /// value when the file is loaded.
        /// </summary>
        public void Save(ref XmlTextWriter w)
        {

            //寫開頭的欄位
            w.WriteStartElement("AccessControl");
            w.WriteStartElement("Password");
            w.WriteString(this.Password);
            w.WriteEndElement();
            w.WriteStartElement("PasswordValue");
            w.WriteString(this.PasswordValue);
            w.WriteEndElement();
            w.WriteStartElement("ScriptName");
            w.WriteString(this.ScriptName);
            w.WriteEndElement();

            w.WriteStartElement("WritePassToExpertLevel");
            // Booleans go through Globals.BooleanToString, so that Globals.GetBoolean in addnode
            // can read them back.
            w.WriteString(Globals.BooleanToString(this.WritePassToExpertLevel));
            w.WriteEndElement();

            w.WriteStartElement("WritePassToFlashLevel");
            w.WriteString(Globals.BooleanToString(this.WritePassToFlashLevel));
            w.WriteEndElement();

            w.WriteStartElement("WritePassToFactoryLevelFirst");
            w.WriteString(Globals.BooleanToString(this.WritePassToFactoryLevelFirst));
            w.WriteEndElement();

            w.WriteStartElement("WritePassToFactoryLevelLast");
            w.WriteString(Globals.BooleanToString(this.WritePassToFactoryLevelLast));
            w.WriteEndElement();

            w.WriteStartElement("TestModeVoltage");
            w.WriteString(Globals.BooleanToString(this.TestmodeVoltage));
            w.WriteEndElement();

            w.WriteStartElement("TMorSDA");
            w.WriteString(Globals.BooleanToString(this.TMorSDA));
            w.WriteEndElement();
            w.WriteStartElement("Voltage");
            w.WriteString(this.Voltage);
            w.WriteEndElement();
            w.WriteStartElement("time");
            w.WriteString(this.Time);
            w.WriteEndElement();

            w.WriteStartElement("UseScript");
            w.WriteString(Globals.BooleanToString(this.UseScript));
            w.WriteEndElement();

            w.WriteStartElement("FESelected");
            w.WriteString(this.FESelected);
            w.WriteEndElement();

            w.WriteStartElement("CipsPowerOn");
            w.WriteString(this.CipsPoweronScript);
            w.WriteEndElement();

            w.WriteStartElement("CipsPowerOff");
            w.WriteString(this.CipsPoweroffScript);
            w.WriteEndElement();

            // Closes the AccessControl element opened at the start of Save. Every child element
            // above is closed before it.
            w.WriteEndElement();
        }
    }
}
