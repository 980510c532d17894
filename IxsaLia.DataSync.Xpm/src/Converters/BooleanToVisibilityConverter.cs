/*
 * Shows the element for true; false, null or any non-bool value collapses it.
 */
using System.Windows;

namespace IxsaLia.DataSync.XeroPracticeManager.Converters
{
    public sealed class BooleanToVisibilityConverter : BooleanConverter<Visibility>
    {
        public BooleanToVisibilityConverter() : base(Visibility.Visible, Visibility.Collapsed)
        {
        }
    }
}
