// Stand-in for the WPF Toolkit line chart (System.Windows.Controls.DataVisualization.Charting),
// which is not served as a package. It has only the members the customer-management charts call:
// Chart (a control with a Series collection) and LineSeries (Title, IndependentValueBinding,
// DependentValueBinding, ItemsSource). The chart draws each series as a line over the category
// labels of its independent values, with a value scale and a legend.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace System.Windows.Controls.DataVisualization.Charting
{
    /// <summary>
    /// Unlike the toolkit's LineSeries, which is a control, this is a plain class. Changing its
    /// properties or ItemsSource after it is added doesn't redraw the chart, since only changes to
    /// the Series collection call InvalidateVisual.
    /// </summary>
    public class LineSeries
    {
        public object Title { get; set; }
        public Binding IndependentValueBinding { get; set; }
        public Binding DependentValueBinding { get; set; }
        public IEnumerable ItemsSource { get; set; }
    }

    public class Chart : Control
    {
        static readonly Brush[] Palette = { Brushes.SteelBlue, Brushes.OrangeRed, Brushes.ForestGreen, Brushes.Goldenrod,
            Brushes.MediumPurple, Brushes.Sienna, Brushes.DeepPink, Brushes.Teal };

        public Collection<LineSeries> Series { get; private set; }

        public Chart()
        {
            var series = new ObservableCollection<LineSeries>();
            series.CollectionChanged += (s, e) => InvalidateVisual();
            Series = series;
        }

        // Reads one value of an item through the series' binding, as the toolkit does.
        static object Read(Binding binding, object item)
        {
            var reader = new FrameworkElement { DataContext = item };
            BindingOperations.SetBinding(reader, TagProperty, binding);
            return reader.Tag;
        }

        protected override void OnRender(DrawingContext dc)
        {
            var size = RenderSize;
            dc.DrawRectangle(Background ?? Brushes.Transparent, null, new Rect(size));
            double dip = VisualTreeHelper.GetDpi(this).PixelsPerDip;
            var face = new Typeface("Microsoft YaHei");

            // Categories in order of first appearance, and each series' values by category.
            var categories = new List<string>();
            var lines = new List<Dictionary<string, double>>();
            double max = 1;
            foreach (LineSeries s in Series)
            {
                var points = new Dictionary<string, double>();
                if (s.ItemsSource != null)
                    foreach (object item in s.ItemsSource)
                    {
                        // The toolkit picks a linear, date-time or category axis from the type of
                        // the independent values, whereas here every value is turned into text and
                        // treated as a category.
                        string key = Convert.ToString(Read(s.IndependentValueBinding, item));
                        double value = Convert.ToDouble(Read(s.DependentValueBinding, item));
                        if (!categories.Contains(key)) categories.Add(key);
                        points[key] = value;
                        max = Math.Max(max, value);
                    }
                lines.Add(points);
            }

            var plot = new Rect(40, 10, Math.Max(1, size.Width - 170), Math.Max(1, size.Height - 40));
            var axis = new Pen(Brushes.Gray, 1);
            dc.DrawLine(axis, plot.BottomLeft, plot.TopLeft);
            dc.DrawLine(axis, plot.BottomLeft, plot.BottomRight);
            for (int t = 0; t <= 4; t++)
            {
                double y = plot.Bottom - plot.Height * t / 4;
                dc.DrawLine(new Pen(Brushes.LightGray, 0.5), new Point(plot.Left, y), new Point(plot.Right, y));
                var label = Text(Math.Round(max * t / 4, 1).ToString(CultureInfo.CurrentCulture), face, dip);
                dc.DrawText(label, new Point(plot.Left - label.Width - 4, y - label.Height / 2));
            }

            double step = categories.Count > 1 ? plot.Width / (categories.Count - 1) : 0;
            int every = Math.Max(1, (int)Math.Ceiling(categories.Count * 40 / plot.Width));
            for (int c = 0; c < categories.Count; c += every)
            {
                var label = Text(categories[c], face, dip);
                dc.DrawText(label, new Point(plot.Left + c * step - label.Width / 2, plot.Bottom + 4));
            }

            for (int i = 0; i < lines.Count; i++)
            {
                var pen = new Pen(Palette[i % Palette.Length], 2);
                Point? last = null;
                for (int c = 0; c < categories.Count; c++)
                {
                    double value;
                    if (!lines[i].TryGetValue(categories[c], out value)) continue;
                    var p = new Point(plot.Left + c * step, plot.Bottom - plot.Height * value / max);
                    if (last != null) dc.DrawLine(pen, last.Value, p);
                    dc.DrawEllipse(pen.Brush, null, p, 2.5, 2.5);
                    last = p;
                }
                // Legend: one colour mark and title per series, right of the plot.
                double ly = plot.Top + i * 18;
                dc.DrawRectangle(pen.Brush, null, new Rect(plot.Right + 15, ly + 4, 12, 8));
                dc.DrawText(Text(Convert.ToString(Series[i].Title), face, dip), new Point(plot.Right + 32, ly));
            }
        }

        FormattedText Text(string text, Typeface face, double dip)
        {
            return new FormattedText(text ?? "", CultureInfo.CurrentCulture, FlowDirection.LeftToRight, face, 11, Brushes.Black, dip);
        }
    }
}
