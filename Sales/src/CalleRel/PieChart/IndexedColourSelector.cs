using System.Windows.Media;

namespace CalleRel.PieChart
{
    /// <summary>
    /// The default colour selector: the item's index picks a brush from a fixed list, so the pie
    /// pieces and the legend swatches of one item match.
    /// </summary>
    public class IndexedColourSelector : IColorSelector
    {
        private static readonly Brush[] brushes = { Brushes.SteelBlue, Brushes.OrangeRed, Brushes.ForestGreen,
            Brushes.Goldenrod, Brushes.MediumPurple, Brushes.Sienna, Brushes.DeepPink, Brushes.Teal };

        public Brush SelectBrush(object item, int index)
        {
            return brushes[index % brushes.Length];
        }
    }
}
