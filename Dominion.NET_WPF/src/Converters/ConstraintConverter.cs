/*
 * Returns the value unchanged in both directions, so a binding using it behaves as if it had no
 * converter.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Dominion.NET_WPF.Converters
{
    public class ConstraintConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value; 
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
