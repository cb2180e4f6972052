/*
 * Describes one step of a flash or erase sequence by its step name and value text, and moves that
 * value into the shared FEGlobal parameters. Static helpers give the UI a caption, value caption,
 * unit, description and validation for each DongleActionType. The enum's integer indexes both
 * StepNames and Descriptions, so both must follow the enum's order. Pairs of steps share one
 * FEGlobal voltage, so setting TurnOnVDD's value also changes what ResetVDD shows. Execute applies
 * the value, runs the step through FEGlobal.RunStep, then waits through ClsDelayObject.
 */
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// One dongle action: a flash or erase step (FEGlobal.StepNames) and the value it takes
    /// (a voltage for the supply and voltage steps, none for the others).
    /// </summary>
    public class DongleAction
    {
        public static string[] ActionSelector
        {
            get { return FEGlobal.StepNames; }
        }

        /// <summary>
        /// The entry at index n describes the step whose type code is n. A new step type needs its
        /// text inserted at the same position.
        /// </summary>
        private static readonly string[] Descriptions =
        {
            "Does nothing.",
            "Turns the chip supply (VDD) on at the voltage below.",
            "Turns the chip supply (VDD) off.",
            "Turns the chip supply off, waits, and turns it on again at the voltage below.",
            "Holds the test-mode voltage below on the TM pin.",
            "Releases the test-mode voltage from the TM pin.",
            "Releases the test-mode voltage from SDA and reconnects the chip's I2C.",
            "Holds the test-mode voltage below on SDA (the chip's I2C is disconnected meanwhile).",
            "Writes the data and pulses the flash voltage below (negative) on the FL pin.",
            "Writes the data and pulses the flash voltage below (negative) on SCL.",
            "Pulses the erase voltage below on the FL pin.",
            "Pulses the erase voltage below on SCL.",
            "Writes the load-ROM value to the test-mode register: the chip loads its registers from flash.",
            "Writes the flash value to the test-mode register: the chip enters flash test mode.",
            "Writes 0 to the test-mode register: the chip leaves test mode.",
            "Reads the data's registers back and checks that they are blank (0).",
            "Reads the data's registers back and checks them against the data.",
            "Looks for the chip on I2C; the dongle keeps the address found for the next steps.",
            "Puts the chip in factory mode with the access-control password.",
            "Checks that the chip answers on I2C.",
            "Runs the erase process.",
            "Runs the flash process."
        };

        private readonly string _Action;
        private readonly string _Value;

        /// <summary>An action; with store, its value becomes the step's parameter at once.</summary>
        public DongleAction(string action, string value, bool store)
        {
            _Action = action;
            _Value = value;
            // With store false the action can be held, for example in a list, without touching the
            // shared parameters until ApplyValue or Execute is called.
            if (store)
            {
                ApplyValue();
            }
        }

        public string Action
        {
            get { return _Action; }
        }

        public string Value
        {
            get { return _Value; }
        }

        public static string GetCaption(FEGlobal.DongleActionType type)
        {
            return ActionSelector[(int)type];
        }

        /// <summary>
        /// Only the eight voltage-taking steps return "Voltage". GetUnit and CheckValidValue
        /// compare against this exact string, so it must not change in just one place.
        /// </summary>
        public static string GetValueCaption(FEGlobal.DongleActionType type)
        {
            switch (type)
            {
                case FEGlobal.DongleActionType.TurnOnVDD:
                case FEGlobal.DongleActionType.ResetVDD:
                case FEGlobal.DongleActionType.SetTestmodeVoltagetoTMpin:
                case FEGlobal.DongleActionType.SetTestmodeVoltagetoSDApin:
                case FEGlobal.DongleActionType.SetFlashVoltagetoFLpin:
                case FEGlobal.DongleActionType.SetFlashVoltagetoSCLpin:
                case FEGlobal.DongleActionType.SetEraseVoltagetoFLpin:
                case FEGlobal.DongleActionType.SetEraseVoltagetoSCLpin:
                    return "Voltage";
                default:
                    return "-";
            }
        }

        public static string GetDescription(FEGlobal.DongleActionType type, FEGlobal.FEType process)
        {
            // The process is appended by its enum name, so the same step gets a distinct
            // description under each process.
            return Descriptions[(int)type] + " (" + process + " process step)";
        }

        public static string GetUnit(string valueCaption)
        {
            return valueCaption == "Voltage" ? "V" : "";
        }

        /// <summary>"" when the text is a valid value for the caption, else the message.</summary>
        public static string CheckValidValue(string valueCaption, string valueText)
        {
            if (valueCaption != "Voltage")
            {
                return "";
            }
            // The IsNumeric check comes first because Val returns 0 for text like "abc", and 0
            // would otherwise pass the range check.
            if (!Information.IsNumeric(valueText))
            {
                return "The Voltage must be a number.";
            }
            double v = Conversion.Val(valueText);
            // Both bounds are inclusive: "22" and "-23.5" are accepted, "-24" and "22.1" get the
            // message.
            return v < -23.5 || v > 22 ? "The Voltage must be between -23.5 V and 22 V." : "";
        }

        /// <summary>The current value of the step's parameter as text ("" for a step without one).</summary>
        public static string GetValue(string action)
        {
            // StepIndex turns the step name into its type code. Steps without a parameter fall to
            // the default and return "".
            switch ((FEGlobal.DongleActionType)FEGlobal.StepIndex(action))
            {
                case FEGlobal.DongleActionType.TurnOnVDD:
                case FEGlobal.DongleActionType.ResetVDD:
                    // Str puts a leading space before a non-negative number, which Trim removes,
                    // so 5 becomes "5".
                    return Conversion.Str(FEGlobal.VDD_Voltage).Trim();
                case FEGlobal.DongleActionType.SetTestmodeVoltagetoTMpin:
                case FEGlobal.DongleActionType.SetTestmodeVoltagetoSDApin:
                    return Conversion.Str(FEGlobal.TMVoltage).Trim();
                case FEGlobal.DongleActionType.SetFlashVoltagetoFLpin:
                case FEGlobal.DongleActionType.SetFlashVoltagetoSCLpin:
                    // FlashVoltage is stored as a magnitude, so it is negated for display. A
                    // stored 12 shows as "-12".
                    return Conversion.Str(-FEGlobal.FlashVoltage).Trim();
                case FEGlobal.DongleActionType.SetEraseVoltagetoFLpin:
                case FEGlobal.DongleActionType.SetEraseVoltagetoSCLpin:
                    return Conversion.Str(FEGlobal.EraseVoltage).Trim();
                default:
                    return "";
            }
        }

        /// <summary>Makes the value the parameter of the action's step.</summary>
        public void ApplyValue()
        {
            // Val reads the leading number and gives 0 for non-numeric text, so "5V" sets 5 and
            // "abc" sets 0.
            double v = Conversion.Val(_Value);
            switch ((FEGlobal.DongleActionType)FEGlobal.StepIndex(_Action))
            {
                case FEGlobal.DongleActionType.TurnOnVDD:
                case FEGlobal.DongleActionType.ResetVDD:
                    FEGlobal.VDD_Voltage = v;
                    break;
                case FEGlobal.DongleActionType.SetTestmodeVoltagetoTMpin:
                case FEGlobal.DongleActionType.SetTestmodeVoltagetoSDApin:
                    FEGlobal.TMVoltage = v;
                    break;
                case FEGlobal.DongleActionType.SetFlashVoltagetoFLpin:
                case FEGlobal.DongleActionType.SetFlashVoltagetoSCLpin:
                    // Abs makes "12" and "-12" both store 12. GetValue then shows "-12" either
                    // way, so the sign typed has no effect.
                    FEGlobal.FlashVoltage = System.Math.Abs(v);
                    break;
                case FEGlobal.DongleActionType.SetEraseVoltagetoFLpin:
                case FEGlobal.DongleActionType.SetEraseVoltagetoSCLpin:
                    FEGlobal.EraseVoltage = v;
                    break;
            }
        }

        /// <summary>Runs the action on the dongle now with its value, then waits delay ms; false when the step fails.</summary>
        public bool Execute(double delay)
        {
            // The value is applied before RunStep so the step uses this action's value, not one
            // left behind by an earlier action that shares the same FEGlobal parameter.
            ApplyValue();
            bool ok = FEGlobal.RunStep(_Action);
            // The wait happens even when the step failed. The delay is truncated to whole
            // milliseconds, so 2.9 waits 2 ms.
            ClsDelayObject.Wait((int)delay);
            return ok;
        }
    }
}
