/*
 * Converts an angle in degrees plus a radius into an x/y offset from the origin, with angle 0
 * pointing to (0, -radius).
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using System.Windows.Controls.DataVisualization.Charting;

namespace CalleRel.Util
{
    public static class Utils
    {
        public static Point ComputeCartesianCoordinate(double angle, double radius)
        {
            // convert to radians
            double angleRad = (Math.PI / 180.0) * (angle - 90);

            double x = radius * Math.Cos(angleRad);
            double y = radius * Math.Sin(angleRad);

            return new Point(x, y);
        }
    }
}
