using NullGuard;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace IxsaLia.DataSync.XeroPracticeManager.Converters
{
    /// <summary>
    /// This maps a bool to one of two values. ConvertBack returns true only for a value equal to
    /// True.
    /// </summary>
    public class BooleanConverter<T> : IValueConverter
    {
        public BooleanConverter(T trueValue, T falseValue)
        {
            True = trueValue;
            False = falseValue;
        }

        /// <summary>
        /// The value to use when the input is <c>true</c>.
        /// </summary>
        public T True { get; set; }

        /// <summary>
        /// The value to use when the input is <c>false</c>.
        /// </summary>
        public T False { get; set; }

        public virtual object Convert([AllowNull]object value, Type targetType, [AllowNull]object parameter, CultureInfo culture)
        {
            // Null and any input that is not a bool give False.
            return (value is bool && (bool)value) ? True : False;
        }

        public virtual object ConvertBack([AllowNull]object value, Type targetType, [AllowNull]object parameter, CultureInfo culture)
        {
            // A value of another type, or any value not equal to True, gives false.
            return value is T && EqualityComparer<T>.Default.Equals((T)value, True);
        }
    }
}
