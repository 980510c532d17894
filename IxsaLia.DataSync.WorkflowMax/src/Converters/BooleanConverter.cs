/*
 * Maps a bound boolean to one of two fixed values of type T for WPF data binding, and maps such a
 * value back to a boolean. The constructor stores both results through the True and False setters.
 * Those setters refuse null, so both results stay non-null for the converter's life. Convert and
 * ConvertBack then only read them.
 */
namespace IxsaLia.DataSync.WorkflowMax.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Data;

    public class BooleanConverter<T> : IValueConverter
    {
        /// <summary>
        /// Backing fields written only through the True and False setters, which refuse null.
        /// </summary>
        private T trueResult;
        private T falseResult;

        public BooleanConverter(T trueValue, T falseValue)
        {
            if (trueValue == null)
            {
                throw new ArgumentNullException(nameof(trueValue), "[NullGuard] trueValue is null.");
            }

            if (falseValue == null)
            {
                throw new ArgumentNullException(nameof(falseValue), "[NullGuard] falseValue is null.");
            }

            this.True = trueValue;
            this.False = falseValue;
        }

        public T True
        {
            get
            {
                // For a non-nullable value type such as bool or int this comparison is always
                // false, so the check only matters when T is a reference or nullable type.
                if (this.trueResult == null)
                {
                    throw new InvalidOperationException("[NullGuard] Return value of property 'T IxsaLia.DataSync.WorkflowMax.Converters.BooleanConverter`1::True()' is null.");
                }

                return this.trueResult;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value), "[NullGuard] Cannot set the value of property 'T IxsaLia.DataSync.WorkflowMax.Converters.BooleanConverter`1::True()' to null.");
                }

                this.trueResult = value;
            }
        }

        public T False
        {
            get
            {
                if (this.falseResult == null)
                {
                    throw new InvalidOperationException("[NullGuard] Return value of property 'T IxsaLia.DataSync.WorkflowMax.Converters.BooleanConverter`1::False()' is null.");
                }

                return this.falseResult;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value), "[NullGuard] Cannot set the value of property 'T IxsaLia.DataSync.WorkflowMax.Converters.BooleanConverter`1::False()' to null.");
                }

                this.falseResult = value;
            }
        }

        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // targetType and culture must be non-null even though the result depends only on value
            // and the stored results.
            if (targetType == null)
            {
                throw new ArgumentNullException(nameof(targetType), "[NullGuard] targetType is null.");
            }

            if (culture == null)
            {
                throw new ArgumentNullException(nameof(culture), "[NullGuard] culture is null.");
            }

            // Only a boxed true selects True; false, null and any non-bool input such as the
            // string "true" all give False. With BooleanConverter<string>("Yes", "No"), true gives
            // "Yes" and "true" gives "No".
            return value is bool && (bool)value ? this.True : this.False;
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == null)
            {
                throw new ArgumentNullException(nameof(targetType), "[NullGuard] targetType is null.");
            }

            if (culture == null)
            {
                throw new ArgumentNullException(nameof(culture), "[NullGuard] culture is null.");
            }

            // Returns true only when value is a T equal to True under T's default equality. With
            // ("Yes", "No"), "Yes" gives true, while "No", null or 5 give false, so the result is
            // always a bool.
            return value is T && EqualityComparer<T>.Default.Equals((T)value, this.True);
        }
    }
}
