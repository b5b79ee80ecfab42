/*
 * Converts between numeric call-type codes and their display labels for WPF binding, one direction
 * per method. Both switches hold the same ten pairs, so a listed code survives a round trip.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelteRen.Model.Converters
{
    [ValueConversion(typeof(int), typeof(string))]
    public class CallTypeConvertor : IValueConverter
    {
        /// <summary>
        /// The value is the int call type, or its number as text; non-numeric text throws
        /// FormatException.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                string strReturnValue = null;
                // Convert.ToInt64 accepts any integer type and numeric text, so both 257 and "257"
                // give "Inbound Call Voicemail".
                long longValue = System.Convert.ToInt64(value);

                // A code that is not listed leaves strReturnValue null, so for example 8 gives
                // null.
                switch (longValue)
                {
                    case 1: strReturnValue = "Outbound";
                        break;
                    case 2: strReturnValue = "Inbound";
                        break;
                    case 3: strReturnValue = "Test";
                        break;
                    case 4: strReturnValue = "Agent Call";
                        break;
                    case 5: strReturnValue = "Auto-dial Call";
                        break;
                    case 6: strReturnValue = "Internal Call";
                        break;
                    case 7: strReturnValue = "Queued Callback";
                        break;
                    case 257: strReturnValue = "Inbound Call Voicemail";
                        break;
                    case 258: strReturnValue = "Outbound Call Voicemail";
                        break;
                    case 259: strReturnValue = "Internal Voicemail";
                        break;
                }
                return strReturnValue;
            }
            // Only null reaches this line, and it is passed back unchanged.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                long longReturn = 0;
                // The value must be a string; any other type fails this cast with
                // InvalidCastException.
                string stringValue = (string)value;

                // Matching is exact and case-sensitive: "Test" gives 3, while "test" or an unknown
                // label falls through to 0.
                switch (stringValue)
                {
                    case "Outbound": longReturn = 1;
                        break;
                    case "Inbound": longReturn = 2;
                        break;
                    case "Test": longReturn = 3;
                        break;
                    case "Agent Call": longReturn = 4;
                        break;
                    case "Auto-dial Call": longReturn = 5;
                        break;
                    case "Internal Call": longReturn = 6;
                        break;
                    case "Queued Callback": longReturn = 7;
                        break;
                    case "Inbound Call Voicemail": longReturn = 257;
                        break;
                    case "Outbound Call Voicemail": longReturn = 258;
                        break;
                    case "Internal Voicemail": longReturn = 259;
                        break;
                }
                // The result is a boxed long, although the declared source type is int.
                return longReturn;
            }
            return value;
        }
    }
}
