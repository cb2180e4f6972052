/*
 * Holds the flash and erase step lists with the parameters their steps read, and runs those steps
 * on the dongle. Flash and Erases pass a FEProcess to Run. Run walks its enabled steps in order
 * and sends each name to RunStep, which finds the name's position in StepNames and casts it to
 * DongleActionType. Every outcome is appended to StrTemp. Steps that touch the chip get its
 * address from ChipAddress, which detects the chip while the dongle's ScanAddress is 0, and walk
 * ByteAddress and ByteValue as parallel lists. LoadFE rebuilds the processes for a die and
 * restores the fields SaveFE wrote, and CheckFlashProcess must pass before a run has what it
 * needs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// The flash and erase module (the VB module FEGlobal): the flash and erase step lists, the
    /// parameters their steps use, and the engine that runs them on the dongle (Usbs.Usb).
    /// </summary>
    public static class FEGlobal
    {
        public enum FEType
        {
            Flash,
            Erase
        }

        /// <summary>The steps a dongle action can be, in the order of DongleAction.ActionSelector.</summary>
        public enum DongleActionType
        {
            /// <summary>
            /// The member order must match StepNames one to one. RunStep casts the index StepIndex
            /// finds to this type, so adding or moving a member without the matching name shifts
            /// every later step onto the wrong action.
            /// </summary>
            None,
            TurnOnVDD,
            TurnOffVDD,
            ResetVDD,
            SetTestmodeVoltagetoTMpin,
            ClearTestmodeVoltagetoTMpin,
            ClearTestmodeVoltagetoSDApin,
            SetTestmodeVoltagetoSDApin,
            SetFlashVoltagetoFLpin,
            SetFlashVoltagetoSCLpin,
            SetEraseVoltagetoFLpin,
            SetEraseVoltagetoSCLpin,
            ToLoadROM,
            ToFlashTestmode,
            ToZeroTestmode,
            ToCheckBlank,
            ToCheckFlash,
            GetI2C,
            ToFactory,
            DetectI2C,
            /// <summary>
            /// erases and flashes run a whole process as a single step: RunStep calls Erases or
            /// Flash, so the inner run's log lines appear inside the outer one and its failure
            /// fails the outer step.
            /// </summary>
            erases,
            flashes
        }

        /// <summary>The step names, in the order of FrmProcessEdit.ProcessType and its type list.</summary>
        public static readonly string[] StepNames =
        {
            "None", "Turn on VDD", "Turn off VDD", "Reset VDD", "Set Testmode Voltage to TM pin",
            "Clear Testmode Voltage to TM pin", "Clear Testmode Voltage to SDA pin", "Set Testmode Voltage to SDA pin",
            "Set Flash Voltage to FL pin", "Set Flash Voltage to SCL pin", "Set Erase Voltage to FL pin",
            "Set Erase Voltage to SCL pin", "To Load ROM", "To Flash Testmode", "To Zero Testmode", "To Check Blank",
            "To Check Flash", "Get I2C", "To Factory", "Detect I2C", "Erase Process", "Flash Process"
        };

        /// <summary>
        /// LoadFE replaces all three objects with new ones, so code should read these fields again
        /// after a die change rather than keep an earlier instance.
        /// </summary>
        public static FEProcess Pflash = new FEProcess();
        public static FEProcess Perase = new FEProcess();
        public static FEProduct Pproduct = new FEProduct();

        /// <summary>Flash pulse: its magnitude in V (the pulse is negative) and its time in ms.</summary>
        public static double FlashVoltage;
        public static int FlashTime;
        /// <summary>
        /// Unlike FlashVoltage, this is passed to SetEpin and SetSCLVoltage as it stands, without a
        /// sign change. EraseTime is the pulse time given with it.
        /// </summary>
        public static double EraseVoltage;
        public static int EraseTime;
        /// <summary>The test-mode register, and the values that enter flash test mode and load the ROM.</summary>
        public static byte BTM_address = 0x0A;
        public static byte BTM_Flash = 0xE0;
        public static byte BTM_Loadrom = 0xF0;
        /// <summary>The data to flash: register addresses and their values.</summary>
        public static List<byte> ByteAddress;
        /// <summary>
        /// Index i of ByteAddress and index i of ByteValue form one register write. WriteData and
        /// CheckData walk ByteAddress.Count and index ByteValue with the same i, so both lists must
        /// have the same length. LoadFE sets both to null.
        /// </summary>
        public static List<byte> ByteValue;
        /// <summary>Also log each byte the check steps read.</summary>
        public static bool Store;
        /// <summary>The log of the steps run.</summary>
        public static string StrTemp = "";

        /// <summary>
        /// SaveFE and LoadFE persist, by field name, every public field starting with TM, VDD_,
        /// GetI2c_ or Factory_. Renaming one of these fields drops its saved value. The BTM_ fields
        /// and the flash and erase pulse fields are not in that set.
        /// </summary>
        public static int TMtime = 1000;
        public static double TMVoltage;
        public static double VDD_Voltage = 3.3;
        public static int VDD_ResetTime = 100;
        /// <summary>
        /// Number of detection tries for the Get I2C step. Values below 1 count as 1 because of
        /// Math.Max. GetI2c_time is the wait in ms after each failed try and also how long an SDA
        /// test-mode pulse is held. GetI2c_TMorSDA true chooses SDA.
        /// </summary>
        public static int GetI2c_cycle = 1;
        public static int GetI2c_time = 10;
        public static bool GetI2c_Testmodevoltage;
        public static bool GetI2c_TMorSDA;
        public static double GetI2c_voltage;
        /// <summary>
        /// Parameters of the To Factory step, with the same rules as the GetI2c_ group: fewer than
        /// one cycle counts as one, and Factory_time is both the hold time and the wait between
        /// failed tries.
        /// </summary>
        public static int Factory_cycle = 1;
        public static int Factory_time = 10;
        public static bool Factory_DetectI2C1;
        public static bool Factory_DetectI2C2;
        public static bool Factory_WritePassword;
        public static bool Factory_TestmodeVoltage;
        public static bool Factory_TMorSDA;
        public static double Factory_Voltage;

        /// <summary>The script file of a bare script name.</summary>
        public static string ScriptPath(string name)
        {
            // The name is appended to Globals.CipsScriptDir with no separator added, and ".xml" is
            // appended after it.
            return Globals.CipsScriptDir + name + ".xml";
        }

        public static string SpaceS(int n)
        {
            // Used to indent log lines: two spaces for a step result, four for the details a step
            // adds.
            return Strings.Space(n);
        }

        /// <summary>The index of a step name in StepNames, or -1.</summary>
        public static int StepIndex(string name)
        {
            // Matching goes through Mfunction.Compare, and the first match wins. An unknown name
            // gives -1, which falls to RunStep's default case and fails the step.
            return Array.FindIndex(StepNames, s => Mfunction.Compare(s, name));
        }

        /// <summary>False, with the reason in strERR, when the flash and erase processes cannot run.</summary>
        public static bool CheckFlashProcess(ref string strERR)
        {
            // The checks run in order, and only the first one that fails sets strERR. The result
            // is true exactly when strERR is still empty.
            strERR = "";
            if (!Mfunction.USBDEVICE.Connected)
            {
                strERR = "No USB Dongle connected";
            }
            else if (Pflash._Process.Count == 0 || Perase._Process.Count == 0)
            {
                strERR = "Please build the Flash and the Erase process before you continue process";
            }
            else if (ByteAddress == null || ByteAddress.Count == 0)
            {
                strERR = "Please setup data for Flash process before you continue process";
            }
            return strERR.Length == 0;
        }

        /// <summary>Runs the enabled steps of the flash process; false at the first step that fails.</summary>
        public static bool Flash()
        {
            return Run(Pflash, "Flash");
        }

        /// <summary>Runs the enabled steps of the erase process; false at the first step that fails.</summary>
        public static bool Erases()
        {
            return Run(Perase, "Erase");
        }

        /// <summary>
        /// Logs a header, then for each enabled step logs "name : OK" or "name : FAILED". A
        /// disabled step is skipped with no log line and no delay. After a failure Run returns at
        /// once without that step's delay. Example: A (enabled, 50 ms), B (disabled), C (enabled, 0
        /// ms): A runs and is followed by a 50 ms wait, B is skipped, then C runs.
        /// </summary>
        private static bool Run(FEProcess process, string title)
        {
            Log(title + " process");
            for (int i = 0; i < process._Process.Count; i++)
            {
                if (!process.get_Enable(i))
                {
                    continue;
                }
                bool ok = RunStep(process[i]);
                Log(SpaceS(2) + process[i] + (ok ? " : OK" : " : FAILED"));
                if (!ok)
                {
                    return false;
                }
                ClsDelayObject.Wait(process.get_Delay(i));
            }
            return true;
        }

        private static void Log(string line)
        {
            // Nothing in this class clears StrTemp: every run and every nested run appends its
            // lines to it.
            StrTemp = StrTemp + line + "\r\n";
        }

        /// <summary>Runs one step on the dongle; false when it fails or is unknown.</summary>
        public static bool RunStep(string name)
        {
            DongleII usb = Usbs.Usb;
            // A name that StepNames does not contain casts from -1 and lands on default, so the
            // step fails.
            switch ((DongleActionType)StepIndex(name))
            {
                case DongleActionType.None:
                    return true;
                case DongleActionType.TurnOnVDD:
                    usb.VDD = VDD_Voltage;
                    return true;
                case DongleActionType.TurnOffVDD:
                    usb.VDD = 0;
                    return true;
                case DongleActionType.ResetVDD:
                    usb.VDD = 0;
                    // Turns the supply off, waits VDD_ResetTime ms, then turns it back on at
                    // VDD_Voltage (with the defaults: off, 100 ms, then 3.3 V).
                    ClsDelayObject.Wait(VDD_ResetTime);
                    usb.VDD = VDD_Voltage;
                    return true;
                case DongleActionType.SetTestmodeVoltagetoTMpin:
                    // Clearing the TM-to-SDA switch first sends the voltage to the TM pin and not
                    // to SDA. The delayme call then holds it for TMtime ms before the next step
                    // runs.
                    usb.SW_TMtoSDA = false;
                    usb.SetTMpin(TMVoltage);
                    usb.delayme(TMtime);
                    return true;
                case DongleActionType.ClearTestmodeVoltagetoTMpin:
                    // Only the test-mode switch and the boost voltage are cleared here. The
                    // TM-to-SDA switch and the external I2C setting are left as they are, unlike
                    // the SDA clear, which resets all of them.
                    usb.SW_TestMode = false;
                    usb.Vboost = 0;
                    return true;
                case DongleActionType.ClearTestmodeVoltagetoSDApin:
                    // When on is false, TestmodeVoltage ignores its other arguments and releases
                    // everything.
                    TestmodeVoltage(false, true, 0);
                    return true;
                case DongleActionType.SetTestmodeVoltagetoSDApin:
                    TestmodeVoltage(true, true, TMVoltage);
                    usb.delayme(TMtime);
                    return true;
                case DongleActionType.SetFlashVoltagetoFLpin:
                    // The data is written into the registers before the pulse. If any write fails,
                    // no pulse is applied and the step fails.
                    if (!WriteData())
                    {
                        return false;
                    }
                    usb.SetFpin(-FlashVoltage, FlashTime);
                    return true;
                case DongleActionType.SetFlashVoltagetoSCLpin:
                    if (!WriteData())
                    {
                        return false;
                    }
                    // After the SCL pulse, SW_ExternalI2C is set back on, as TestmodeVoltage does
                    // when it releases SDA.
                    usb.SetSCLVoltage(-FlashVoltage, FlashTime);
                    usb.SW_ExternalI2C = true;
                    return true;
                case DongleActionType.SetEraseVoltagetoFLpin:
                    // Erase steps apply their pulse with no data write.
                    usb.SetEpin(EraseVoltage, EraseTime);
                    return true;
                case DongleActionType.SetEraseVoltagetoSCLpin:
                    usb.SetSCLVoltage(EraseVoltage, EraseTime);
                    usb.SW_ExternalI2C = true;
                    return true;
                case DongleActionType.ToLoadROM:
                    // The three test-mode steps each write one value to register BTM_address of
                    // the chip; ToZeroTestmode writes 0.
                    return usb.i2cWrite(ChipAddress(), BTM_address, BTM_Loadrom);
                case DongleActionType.ToFlashTestmode:
                    return usb.i2cWrite(ChipAddress(), BTM_address, BTM_Flash);
                case DongleActionType.ToZeroTestmode:
                    return usb.i2cWrite(ChipAddress(), BTM_address, 0);
                case DongleActionType.ToCheckBlank:
                    return CheckData(false);
                case DongleActionType.ToCheckFlash:
                    return CheckData(true);
                case DongleActionType.GetI2C:
                    return GetI2C();
                case DongleActionType.ToFactory:
                    return ToFactory();
                case DongleActionType.DetectI2C:
                    return usb.DetectI2C();
                case DongleActionType.erases:
                    return Erases();
                case DongleActionType.flashes:
                    return Flash();
                default:
                    return false;
            }
        }

        /// <summary>The chip's address: the one detected (by Get I2C, Detect I2C or here).</summary>
        private static byte ChipAddress()
        {
            // A ScanAddress of 0 is taken as "no chip detected yet". The result of DetectI2C is
            // not checked, so the address returned is whatever ScanAddress holds afterwards.
            if (Usbs.Usb.ScanAddress == 0)
            {
                Usbs.Usb.DetectI2C();
            }
            return Usbs.Usb.ScanAddress;
        }

        /// <summary>Writes the data to flash into the chip's registers.</summary>
        private static bool WriteData()
        {
            // The address is resolved once, before the loop. The loop stops at the first write
            // that fails and logs that register's address.
            byte address = ChipAddress();
            for (int i = 0; i < ByteAddress.Count; i++)
            {
                if (!Usbs.Usb.i2cWrite(address, ByteAddress[i], ByteValue[i]))
                {
                    Log(SpaceS(4) + "Write " + Mfunction.Hexval(ByteAddress[i]) + " failed");
                    return false;
                }
            }
            return true;
        }

        /// <summary>Reads the data's registers back: each must hold its value (flash) or 0 (blank).</summary>
        private static bool CheckData(bool flashed)
        {
            // Unlike WriteData, this loop does not stop at a mismatch. It reads every register,
            // logs each mismatch, and returns false if any mismatch occurred. Example: addresses
            // 0x10 and 0x11, values 0x5A and 0x00, with 0x5A and 0x01 read back: the second
            // address is logged with "read" and "expected", and the result is false.
            bool ok = true;
            byte address = ChipAddress();
            for (int i = 0; i < ByteAddress.Count; i++)
            {
                byte expected = flashed ? ByteValue[i] : (byte)0;
                byte read = Usbs.Usb.i2cRead(address, ByteAddress[i]);
                if (read != expected)
                {
                    ok = false;
                    Log(SpaceS(4) + Mfunction.Hexval(ByteAddress[i]) + ": read " + Mfunction.Hexval(read) + ", expected " + Mfunction.Hexval(expected));
                }
                else if (Store)
                {
                    Log(SpaceS(4) + Mfunction.Hexval(ByteAddress[i]) + ": " + Mfunction.Hexval(read));
                }
            }
            return ok;
        }

        /// <summary>Applies (or releases) the test-mode voltage on TM or, through the TM-to-SDA switch, on SDA.</summary>
        private static void TestmodeVoltage(bool on, bool toSDA, double voltage)
        {
            // Switching on toward SDA first calls CloseAAExternal, then sets the TM voltage, then
            // routes it with SW_TMtoSDA. Switching off clears both switches and the boost voltage
            // and turns external I2C back on, whatever toSDA is.
            DongleII usb = Usbs.Usb;
            if (on)
            {
                if (toSDA)
                {
                    usb.CloseAAExternal();
                }
                usb.SetTMpin(voltage);
                usb.SW_TMtoSDA = toSDA;
            }
            else
            {
                usb.SW_TMtoSDA = false;
                usb.SW_TestMode = false;
                usb.Vboost = 0;
                usb.SW_ExternalI2C = true;
            }
        }

        /// <summary>Looks for the chip up to GetI2c_cycle times; the address found becomes the dongle's ScanAddress.</summary>
        private static bool GetI2C()
        {
            // On the TM pin, the voltage is applied once before the loop and held through every
            // try. On SDA it is pulsed for GetI2c_time ms inside each try. Example: cycle 3, time
            // 10, chip never found: three detections, each followed by a 10 ms wait, and false is
            // returned.
            if (GetI2c_Testmodevoltage && !GetI2c_TMorSDA)
            {
                TestmodeVoltage(true, false, GetI2c_voltage);
            }
            bool found = false;
            for (int i = 0; i < Math.Max(GetI2c_cycle, 1) && !found; i++)
            {
                if (GetI2c_Testmodevoltage && GetI2c_TMorSDA)
                {
                    // SDA carries the voltage only with the external I2C disconnected: release it before detecting.
                    TestmodeVoltage(true, true, GetI2c_voltage);
                    ClsDelayObject.Wait(GetI2c_time);
                    TestmodeVoltage(false, true, 0);
                }
                found = Usbs.Usb.DetectI2C();
                if (!found)
                {
                    ClsDelayObject.Wait(GetI2c_time);
                }
            }
            // Whenever test-mode voltage was used, it is released once after the loop, whether or
            // not the chip was found.
            if (GetI2c_Testmodevoltage)
            {
                TestmodeVoltage(false, GetI2c_TMorSDA, 0);
            }
            if (found)
            {
                Log(SpaceS(4) + "I2C address " + Mfunction.Hexval(Usbs.Usb.ScanAddress));
            }
            return found;
        }

        /// <summary>The To Factory step with its editor's parameters (Factory_*).</summary>
        private static bool ToFactory()
        {
            // Reads the Factory_ fields at call time, so edits made in the step editor apply to
            // the next run.
            return ToFactory(Factory_cycle, Factory_time, Factory_DetectI2C1, Factory_WritePassword, Factory_TestmodeVoltage, Factory_TMorSDA, Factory_Voltage, Factory_DetectI2C2);
        }

        /// <summary>
        /// Puts the chip in factory mode, up to cycle tries: detect it, hold the test-mode voltage
        /// for time ms, write the password of Globals.ACStorage, detect it again.
        /// </summary>
        public static bool ToFactory(int cycle, int time, bool detect1, bool writePassword, bool testmodeVoltage, bool tmOrSDA, double voltage, bool detect2)
        {
            // Each try runs the enabled stages in order. The voltage stage never changes ok, a
            // failed stage skips the stages after it, and the first try whose stages all pass
            // returns true. With every flag false, the first try succeeds. Between failed tries
            // the method waits time ms, the same value used as the hold time.
            DongleII usb = Usbs.Usb;
            for (int i = 0; i < Math.Max(cycle, 1); i++)
            {
                bool ok = !detect1 || usb.DetectI2C();
                if (ok && testmodeVoltage)
                {
                    TestmodeVoltage(true, tmOrSDA, voltage);
                    ClsDelayObject.Wait(time);
                    TestmodeVoltage(false, tmOrSDA, 0);
                }
                if (ok && writePassword)
                {
                    // Globals.ACStorage.Password and PasswordValue are hex text converted by
                    // HEX_TO_DEC: the first is the register, the second the value written.
                    // ChipAddress may run a detection here.
                    ok = usb.i2cWrite(ChipAddress(), Mfunction.HEX_TO_DEC(Globals.ACStorage.Password), Mfunction.HEX_TO_DEC(Globals.ACStorage.PasswordValue));
                }
                if (ok && detect2)
                {
                    ok = usb.DetectI2C();
                }
                if (ok)
                {
                    return true;
                }
                ClsDelayObject.Wait(time);
            }
            return false;
        }

        private static string FEPath(string dieName)
        {
            // Gives currentpath\temp\FE_<die name>.xml. LoadFE and SaveFE both use it, so they
            // read and write the same file.
            return Mfunction.currentpath + "\\temp\\FE_" + dieName + ".xml";
        }

        /// <summary>Saves the processes and the step parameters of the current die.</summary>
        public static void SaveFE()
        {
            // Written layout: FE, then a flash element and an erase element made of Step entries,
            // then parameters with one element per saved field.
            XmlTextWriter w = new XmlTextWriter(FEPath(Globals.Die.name), null);
            w.WriteStartDocument();
            w.WriteStartElement("FE");
            Pflash.Save(w, "flash");
            Perase.Save(w, "erase");
            w.WriteStartElement("parameters");
            // GetFields returns the public fields, and the prefix filter chooses the persisted
            // ones. The invariant culture keeps decimals such as 3.3 written with a point, so
            // LoadFE's invariant ChangeType reads them back the same way on any locale.
            foreach (var field in typeof(FEGlobal).GetFields())
            {
                if (field.Name.StartsWith("TM") || field.Name.StartsWith("VDD_") || field.Name.StartsWith("GetI2c_") || field.Name.StartsWith("Factory_"))
                {
                    w.WriteElementString(field.Name, Convert.ToString(field.GetValue(null), System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Close();
        }

        /// <summary>
        /// Loads the die's processes and step parameters saved by SaveFE (empty processes when
        /// there is none) and the die's pin connections; the data to flash is the new die's to set.
        /// </summary>
        public static void LoadFE(DieBLO die)
        {
            // The reset happens before the file check. A die with no saved file therefore gets
            // empty processes, and CheckFlashProcess refuses to run until ByteAddress is set
            // again.
            Pflash = new FEProcess();
            Perase = new FEProcess();
            Pproduct = new FEProduct();
            Pproduct.Connection.AddRange(die.connections);
            ByteAddress = null;
            ByteValue = null;
            if (!File.Exists(FEPath(die.name)))
            {
                return;
            }
            XmlNode root = ImportDatabase.Load(FEPath(die.name)).SelectSingleNode("/FE");
            Pflash.addnode(root.SelectSingleNode("./flash"));
            Perase.addnode(root.SelectSingleNode("./erase"));
            foreach (XmlNode node in root.SelectNodes("./parameters/*"))
            {
                // Elements that name no field of this class are skipped. Each value is converted
                // to the field's own type with the invariant culture, matching the way SaveFE
                // wrote it.
                var field = typeof(FEGlobal).GetField(node.Name);
                if (field != null)
                {
                    field.SetValue(null, Convert.ChangeType(node.InnerText, field.FieldType, System.Globalization.CultureInfo.InvariantCulture));
                }
            }
        }
    }

    /// <summary>A flash or erase process: its steps (name, enable, delay in ms after the step).</summary>
    public class FEProcess
    {
        /// <summary>
        /// The three lists run in parallel, one entry per step. Every mutator below changes all
        /// three at the same index so their lengths stay equal, and Run takes the step count from
        /// _Process.
        /// </summary>
        public List<string> _Process = new List<string>();
        private readonly List<bool> _Enable = new List<bool>();
        private readonly List<int> _Delay = new List<int>();

        public string this[int index]
        {
            get { return _Process[index]; }
            set { _Process[index] = value; }
        }

        public bool get_Enable(int index)
        {
            return _Enable[index];
        }

        public void set_Enable(int index, bool value)
        {
            _Enable[index] = value;
        }

        public int get_Delay(int index)
        {
            return _Delay[index];
        }

        public void set_Delay(int index, int value)
        {
            _Delay[index] = value;
        }

        /// <summary>Appends a step "None", enabled, with no delay.</summary>
        public void AddNew()
        {
            Add("None", true, 0);
        }

        public void Add(string name, bool enable, int delay)
        {
            _Process.Add(name);
            _Enable.Add(enable);
            _Delay.Add(delay);
        }

        /// <summary>Inserts a step "None" before index.</summary>
        public bool Insert(int index)
        {
            // An index equal to Count is accepted and appends the new step at the end.
            if (index < 0 || index > _Process.Count)
            {
                return false;
            }
            _Process.Insert(index, "None");
            _Enable.Insert(index, true);
            _Delay.Insert(index, 0);
            return true;
        }

        public bool Moveup(int index)
        {
            // The first step cannot move up, and MoveDown likewise refuses the last step. Both
            // return false in those cases and change nothing.
            if (index <= 0 || index >= _Process.Count)
            {
                return false;
            }
            Swap(index - 1, index);
            return true;
        }

        public bool MoveDown(int index)
        {
            if (index < 0 || index >= _Process.Count - 1)
            {
                return false;
            }
            Swap(index, index + 1);
            return true;
        }

        public bool Delete(int index)
        {
            if (index < 0 || index >= _Process.Count)
            {
                return false;
            }
            _Process.RemoveAt(index);
            _Enable.RemoveAt(index);
            _Delay.RemoveAt(index);
            return true;
        }

        /// <summary>
        /// Swaps all three lists so a step keeps its own enable flag and delay.
        /// </summary>
        private void Swap(int a, int b)
        {
            string name = _Process[a];
            _Process[a] = _Process[b];
            _Process[b] = name;
            bool enable = _Enable[a];
            _Enable[a] = _Enable[b];
            _Enable[b] = enable;
            int delay = _Delay[a];
            _Delay[a] = _Delay[b];
            _Delay[b] = delay;
        }

        public void Save(XmlTextWriter w, string element)
        {
            w.WriteStartElement(element);
            for (int i = 0; i < _Process.Count; i++)
            {
                w.WriteStartElement("Step");
                w.WriteElementString("Name", _Process[i]);
                w.WriteElementString("Enable", Globals.BooleanToString(_Enable[i]));
                // VB Str puts a leading space before a non-negative number, so the value is
                // trimmed before it is written.
                w.WriteElementString("Delay", Conversion.Str(_Delay[i]).Trim());
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        public void addnode(XmlNode node)
        {
            foreach (XmlNode step in node.SelectNodes("./Step"))
            {
                // Each Step needs Name, Enable and Delay children. Val reads the leading number of
                // Delay, and text that does not start with a number gives 0. Steps are appended to
                // whatever the process already holds.
                Add(step.SelectSingleNode("./Name").InnerText, Globals.GetBoolean(step.SelectSingleNode("./Enable").InnerText), (int)Conversion.Val(step.SelectSingleNode("./Delay").InnerText));
            }
        }
    }

    /// <summary>The product's pin connections to the dongle, one line each.</summary>
    public class FEProduct
    {
        /// <summary>
        /// LoadFE fills this list from the die's connections.
        /// </summary>
        public List<string> Connection = new List<string>();
    }
}
