using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
    /// <summary>
    /// Runs an XML script (exec) on the dongle: each function is a method (or a property, set with
    /// its one parameter) of Usbs.Usb, such as i2cWrite, idToHigh, delayme or VDD.
    /// Param types: 0 byte (hex text), 1 integer, 2 number, 3 boolean, 4 text; a Size above 1 makes
    /// a byte array from comma-separated hex. A Value that names a script key takes the key's
    /// value, which is decimal text (a function's result is kept so).
    /// </summary>
    public class ExecProgram
    {
        private exec script = new exec();

        public ExecProgram()
        {
        }

        public ExecProgram(exec loaded)
        {
            script = loaded;
        }

        /// <summary>Replaces the loaded script by the file's; false (and an empty script) when it is missing or malformed.</summary>
        public bool LoadFile(string path)
        {
            script = new exec();
            return script.Open(path);
        }

        /// <summary>
        /// Runs the script when its Condition holds: each function whose Condition holds, then its
        /// Delay; a function's result goes to the key its Return names. Throws on an unknown
        /// function, a bad parameter or a step that reports failure.
        /// </summary>
        public void FactoryExec()
        {
            if (Modules.Calculate_cips_Varial(script.Condition) == 0)
            {
                return;
            }
            foreach (ffunction f in script.funcs)
            {
                if (Modules.Calculate_cips_Varial(f.Condition) == 0)
                {
                    continue;
                }
                object[] args = new object[f.Params.Count];
                for (int i = 0; i < args.Length; i++)
                {
                    args[i] = ParamValue(f.Params[i]);
                }
                object result;
                PropertyInfo property = typeof(DongleII).GetProperty(f.Name ?? "", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null)
                {
                    result = Interaction.CallByName(Usbs.Usb, property.Name, args.Length == 0 ? CallType.Get : CallType.Let, args);
                }
                else if (Array.Exists(typeof(DongleII).GetMethods(), m => string.Equals(m.Name, f.Name, StringComparison.OrdinalIgnoreCase)))
                {
                    result = Interaction.CallByName(Usbs.Usb, f.Name, CallType.Method, args);
                }
                else
                {
                    throw new ArgumentException("Unknown script function " + f.Name + ".");
                }
                if (result is bool && !(bool)result)
                {
                    throw new InvalidOperationException("Script function " + f.Name + " failed.");
                }
                if (!string.IsNullOrEmpty(f.ReturnValue))
                {
                    KeyShares.Add(f.ReturnValue, Conversions.ToString(result), true);
                }
                if (f.Delay > 0)
                {
                    Thread.Sleep(f.Delay);
                }
            }
        }

        private static object ParamValue(FParam p)
        {
            if (p.Size > 1)
            {
                string[] items = Strings.Split(Mfunction.trimall(p.Value), ",");
                byte[] bytes = new byte[items.Length];
                for (int i = 0; i < items.Length; i++)
                {
                    bytes[i] = ToByte(items[i]);
                }
                return bytes;
            }
            string text = KeyShares.GetValue(p.Value) ?? p.Value ?? "";
            switch (p.Type)
            {
                case 0:
                    return ToByte(p.Value);
                case 1:
                    return checked((int)Math.Round(Conversion.Val(text)));
                case 2:
                    return Conversion.Val(text);
                case 3:
                    return Globals.GetBoolean(text);
                case 4:
                    return text;
                default:
                    throw new ArgumentException("Parameter " + p.Name + " has an unknown type " + p.Type + ".");
            }
        }

        /// <summary>Hex text, or the (decimal) value of the key it names.</summary>
        private static byte ToByte(string item)
        {
            string key = KeyShares.GetValue(item);
            return key == null ? Mfunction.HEX_TO_DEC(item) : checked((byte)Conversion.Val(key));
        }
    }

    /// <summary>Runs scripts by name.</summary>
    public static class script_modul
    {
        /// <summary>Runs the script that new exec(name) finds: a file path, or FEGlobal.ScriptPath(name).</summary>
        public static void run_script(string name)
        {
            new ExecProgram(new exec(name)).FactoryExec();
        }
    }
}
