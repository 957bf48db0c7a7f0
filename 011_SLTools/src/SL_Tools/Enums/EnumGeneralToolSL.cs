/*
 * Converts between ParcEnums.EEuroStandard values and display labels such as "Euro 5 EEV". The
 * reverse lookup reuses the forward switch by walking every enum value and comparing its label.
 * Because of this, a label added to the switch becomes parseable with no other change.
 */
using SL_Tools.Enums;
using Solid.Tools.Logs;
using System;

namespace SL_Tools.Enums
{
    public class EnumGeneralToolSL
    {
        /// <summary>
        /// Values with no case below, including None, yield the empty string, which the reverse
        /// lookup skips as having no label.
        /// </summary>
        public static string GetEuroStandardLabel(ParcEnums.EEuroStandard euroStand)
        {
            string value = string.Empty;

            switch (euroStand)
            {
                case ParcEnums.EEuroStandard.Euro0:
                    value = "Euro 0";
                    break;
                case ParcEnums.EEuroStandard.Euro1:
                    value = "Euro 1";
                    break;
                case ParcEnums.EEuroStandard.Euro2:
                    value = "Euro 2";
                    break;
                case ParcEnums.EEuroStandard.Euro3:
                    value = "Euro 3";
                    break;
                case ParcEnums.EEuroStandard.Euro4:
                    value = "Euro 4";
                    break;
                case ParcEnums.EEuroStandard.Euro5:
                    value = "Euro 5";
                    break;
                case ParcEnums.EEuroStandard.Euro5EEV:
                    value = "Euro 5 EEV";
                    break;
                case ParcEnums.EEuroStandard.Euro6:
                    value = "Euro 6";
                    break;
                case ParcEnums.EEuroStandard.Euro6b:
                    value = "Euro 6b";
                    break;
                case ParcEnums.EEuroStandard.Euro6c:
                    value = "Euro 6c";
                    break;
                case ParcEnums.EEuroStandard.Euro6d:
                    value = "Euro 6d";
                    break;
            }
            return value;
        }

        public static ParcEnums.EEuroStandard GetEEuroStandardFromLabel(string euroStandart)
        {
            ParcEnums.EEuroStandard value = ParcEnums.EEuroStandard.None;

            string euroLabel = string.Empty;

            try
            {
                // The loop does not stop on a match, but the labels are distinct, so at most one
                // member matches. Example: "euro 6B" gives Euro6b because case is ignored, while
                // "Euro 7", null or empty input leave None.
                foreach (ParcEnums.EEuroStandard _euro in Enum.GetValues(typeof(ParcEnums.EEuroStandard)))
                {
                    euroLabel = GetEuroStandardLabel(_euro);

                    if (!string.IsNullOrEmpty(euroLabel) && !string.IsNullOrEmpty(euroStandart))
                    {
                        if (string.Compare(euroStandart, euroLabel, true) == 0)
                        {
                            value = _euro;
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                // The exception is logged with its declaring type, method name, message and stack
                // trace, and the value found so far is still returned.
                LogsTool.New(_ex.TargetSite.DeclaringType.FullName + "\n" + _ex.TargetSite.Name + "() " + _ex.Message + " " + _ex.StackTrace, true);
            }

            return value;
        }
    }
}
