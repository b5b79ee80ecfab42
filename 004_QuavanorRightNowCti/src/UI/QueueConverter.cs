using System;
using System.Windows.Data;

namespace Quavanor.RightNow.Cti.UI
{
    #region Converters
    /// <summary>
    /// Returns false when the first bound string starts with "0", and true otherwise, including
    /// when there are no values.
    /// </summary>
    [ValueConversion(typeof(object), typeof(int))]
    public class QueueConverter : IMultiValueConverter
    {

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool iswaitvisible = true;
            if (values.Length > 0)
            {
                // The first value is cast to string, so a null value or a non-string value throws
                // here.
                string msg = (string)values[0];
                if (msg.StartsWith("0"))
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
