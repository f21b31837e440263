/*
 * A Shape whose geometry is a pie wedge computed from six double properties. Each one is
 * registered through Register with a default of 0 and with AffectsRender and AffectsMeasure, so a
 * change to any of them redraws the piece. DefiningGeometry builds a new wedge from the current
 * values on each read, using Utils.ComputeCartesianCoordinate for offsets from the centre.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using CalleRel.Util;

namespace CalleRel.Controls.PieChart
{
    /// <summary>
    /// One piece of the pie: a wedge of WedgeAngle degrees starting RotationAngle degrees clockwise
    /// from twelve o'clock, moved PushOut outwards from the centre.
    /// </summary>
    public class PiePiece : Shape
    {
        public static readonly DependencyProperty RadiusProperty = Register("Radius");
        public static readonly DependencyProperty WedgeAngleProperty = Register("WedgeAngle");
        public static readonly DependencyProperty RotationAngleProperty = Register("RotationAngle");
        public static readonly DependencyProperty CentreXProperty = Register("CentreX");
        public static readonly DependencyProperty CentreYProperty = Register("CentreY");
        public static readonly DependencyProperty PushOutProperty = Register("PushOut");

        /// <summary>
        /// Shared by all six properties, so each is a double that defaults to 0.0.
        /// </summary>
        private static DependencyProperty Register(string name)
        {
            return DependencyProperty.Register(name, typeof(double), typeof(PiePiece),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure));
        }

        public double Radius
        {
            get { return (double)GetValue(RadiusProperty); }
            set { SetValue(RadiusProperty, value); }
        }

        public double WedgeAngle
        {
            get { return (double)GetValue(WedgeAngleProperty); }
            set { SetValue(WedgeAngleProperty, value); }
        }

        public double RotationAngle
        {
            get { return (double)GetValue(RotationAngleProperty); }
            set { SetValue(RotationAngleProperty, value); }
        }

        public double CentreX
        {
            get { return (double)GetValue(CentreXProperty); }
            set { SetValue(CentreXProperty, value); }
        }

        public double CentreY
        {
            get { return (double)GetValue(CentreYProperty); }
            set { SetValue(CentreYProperty, value); }
        }

        public double PushOut
        {
            get { return (double)GetValue(PushOutProperty); }
            set { SetValue(PushOutProperty, value); }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                // The push-out follows the wedge's middle angle; for example, RotationAngle 90
                // with WedgeAngle 60 moves the piece along 120 degrees, so it slides out along its
                // bisector.
                Point offset = Utils.ComputeCartesianCoordinate(RotationAngle + WedgeAngle / 2, PushOut);
                Point centre = new Point(CentreX + offset.X, CentreY + offset.Y);
                // A single piece is the whole circle; an arc from a point to itself draws nothing.
                if (WedgeAngle >= 360)
                {
                    return new EllipseGeometry(centre, Radius, Radius);
                }
                // Start and end are offsets on the rim relative to the centre, which is why they
                // are added to centre below.
                Point start = Utils.ComputeCartesianCoordinate(RotationAngle, Radius);
                Point end = Utils.ComputeCartesianCoordinate(RotationAngle + WedgeAngle, Radius);
                StreamGeometry geometry = new StreamGeometry();
                using (StreamGeometryContext context = geometry.Open())
                {
                    // The figure starts at the pushed-out centre and is filled and closed, so the
                    // last edge back to the centre is implied.
                    context.BeginFigure(centre, true, true);
                    context.LineTo(new Point(centre.X + start.X, centre.Y + start.Y), true, true);
                    // isLargeArc must be true past 180 degrees, or ArcTo takes the shorter arc
                    // between the same two points; a 270 degree wedge would then draw as 90.
                    context.ArcTo(new Point(centre.X + end.X, centre.Y + end.Y), new Size(Radius, Radius), 0,
                        WedgeAngle > 180, SweepDirection.Clockwise, true, true);
                }
                // Freezing makes the returned geometry read-only, so WPF can use it without
                // tracking changes.
                geometry.Freeze();
                return geometry;
            }
        }
    }
}
