using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;

namespace CalleRel.Controls.PieChart
{
    /// <summary>
    /// Gives a legend row (its ListBoxItem) the brush of its pie piece: the inherited colour
    /// selector's brush for the item and its index.
    /// </summary>
    [ValueConversion(typeof(ListBoxItem), typeof(System.Windows.Media.Brush))]
    public class LegendColourConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ListBoxItem item = (ListBoxItem)value;
            ItemsControl owner = ItemsControl.ItemsControlFromItemContainer(item);
            int index = owner == null ? 0 : owner.Items.IndexOf(item.Content);
            return PieChartLayout.GetColorSelector(item).SelectBrush(item.Content, Math.Max(index, 0));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
