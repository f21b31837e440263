/*
 * Defines two inheritable attached properties and the layout control that carries them, so a value
 * set on the layout flows down to the plotter and the legend inside it. The default ColorSelector
 * is one IndexedColourSelector instance, held in the metadata and shared by every element that has
 * no value of its own.
 */
using System.Windows;
using System.Windows.Controls;
using CalleRel.PieChart;

namespace CalleRel.Controls.PieChart
{
    /// <summary>
    /// A pie chart with its legend, both showing the collection in DataContext. PlottedProperty
    /// names the item property that sizes each piece; it and ColorSelector are inherited by the
    /// plotter and the legend.
    /// </summary>
    public partial class PieChartLayout : UserControl
    {
        /// <summary>
        /// Inherits makes descendants read the nearest ancestor's value; with the empty default,
        /// PiePlotter draws nothing until a name is set.
        /// </summary>
        public static readonly DependencyProperty PlottedPropertyProperty =
            DependencyProperty.RegisterAttached("PlottedProperty", typeof(string), typeof(PieChartLayout),
                new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.Inherits));

        public static readonly DependencyProperty ColorSelectorProperty =
            DependencyProperty.RegisterAttached("ColorSelector", typeof(IColorSelector), typeof(PieChartLayout),
                new FrameworkPropertyMetadata(new IndexedColourSelector(), FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// These static accessors let XAML set the values as attached properties on any element.
        /// </summary>
        public static string GetPlottedProperty(UIElement element)
        {
            return (string)element.GetValue(PlottedPropertyProperty);
        }

        public static void SetPlottedProperty(UIElement element, string value)
        {
            element.SetValue(PlottedPropertyProperty, value);
        }

        public static IColorSelector GetColorSelector(UIElement element)
        {
            return (IColorSelector)element.GetValue(ColorSelectorProperty);
        }

        public static void SetColorSelector(UIElement element, IColorSelector value)
        {
            element.SetValue(ColorSelectorProperty, value);
        }

        /// <summary>
        /// This wrapper reads and writes the same attached property on the layout itself, so the
        /// value is inherited from here.
        /// </summary>
        public string PlottedProperty
        {
            get { return GetPlottedProperty(this); }
            set { SetPlottedProperty(this, value); }
        }

        public PieChartLayout()
        {
            InitializeComponent();
        }
    }
}
