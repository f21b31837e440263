/*
 * Maps a data item and its position to the Brush used to paint it, so implementers choose a color
 * per item.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.DataVisualization.Charting;

namespace CalleRel.PieChart
{
    public interface IColorSelector
    {
        Brush SelectBrush(object item, int index);
    }
}
