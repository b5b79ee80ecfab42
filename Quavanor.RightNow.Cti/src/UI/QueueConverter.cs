using System;
using System.Windows.Data;

namespace Quavanor.RightNow.Cti.UI
{
    #region Converters
    /// <summary>
    /// Returns false when the first bound string starts with "0", and true otherwise, including
    /// when there are no values or the first is not a string yet (unset or null).
    /// </summary>
    [ValueConversion(typeof(object), typeof(int))]
    public class QueueConverter : IMultiValueConverter
    {

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool iswaitvisible = true;
            if (values.Length > 0)
            {
                string msg = values[0] as string;
                if (msg != null && msg.StartsWith("0"))
                {
                    iswaitvisible = false;
                }
            }

            return iswaitvisible;
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException("ConvertBack not supported");
        }
    }
    #endregion
}
