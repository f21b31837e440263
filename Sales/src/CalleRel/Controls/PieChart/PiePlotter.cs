/*
 * Rebuilds all pieces from scratch in ConstructPiePieces whenever the DataContext, the
 * collection's contents, its default view's current item, the control's size or the inherited
 * PlottedProperty changes. The DataContext handler moves the CollectionChanged and CurrentChanged
 * subscriptions from the old collection to the new one. A click on a piece makes its item current,
 * which raises CurrentChanged and redraws with that piece pushed out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using CalleRel.PieChart;

namespace CalleRel.Controls.PieChart
{
    /// <summary>
    /// Draws the items of the collection in DataContext as pie pieces sized by their plotted
    /// property. Clicking a piece makes its item the current item of the collection's default
    /// view, and the current item's piece is pushed out. A null DataContext draws nothing.
    /// </summary>
    public class PiePlotter : UserControl
    {
        /// <summary>
        /// The pieces are positioned children of this canvas, and it is cleared on every rebuild.
        /// </summary>
        private Canvas canvas = new Canvas();

        public PiePlotter()
        {
            Content = canvas;
            DataContextChanged += DataContextChangedHandler;
            SizeChanged += (sender, e) => ConstructPiePieces();
            // PlottedProperty is inherited from an ancestor, so its changes are watched through a
            // property descriptor on this control.
            DependencyPropertyDescriptor dpd =
                DependencyPropertyDescriptor.FromProperty(PieChartLayout.PlottedPropertyProperty, typeof(PiePlotter));
            dpd.AddValueChanged(this, (sender, e) => ConstructPiePieces());
        }

        private void DataContextChangedHandler(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Unhooking the old collection stops it from redrawing this plotter after it has been
            // replaced.
            if (e.OldValue is INotifyCollectionChanged)
            {
                ((INotifyCollectionChanged)e.OldValue).CollectionChanged -= BoundCollectionChanged;
            }
            if (e.OldValue is IEnumerable)
            {
                // GetDefaultView returns the same view for the same collection, so the handler
                // removed here is the one added when that collection came in.
                CollectionViewSource.GetDefaultView(e.OldValue).CurrentChanged -= CurrentChanged;
            }
            if (e.NewValue is INotifyCollectionChanged)
            {
                ((INotifyCollectionChanged)e.NewValue).CollectionChanged += BoundCollectionChanged;
            }
            if (e.NewValue is IEnumerable)
            {
                CollectionViewSource.GetDefaultView(e.NewValue).CurrentChanged += CurrentChanged;
            }
            ConstructPiePieces();
        }

        private void BoundCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ConstructPiePieces();
        }

        private void CurrentChanged(object sender, EventArgs e)
        {
            ConstructPiePieces();
        }

        private void ConstructPiePieces()
        {
            canvas.Children.Clear();
            IEnumerable items = DataContext as IEnumerable;
            string property = PieChartLayout.GetPlottedProperty(this);
            // The 8-pixel margin leaves room for the 8-pixel push-out; for example, a 200 by 150
            // control gives a radius of 67.
            double radius = Math.Min(ActualWidth, ActualHeight) / 2 - 8;
            // Nothing is drawn without a collection, a property name or positive room.
            if (items == null || string.IsNullOrEmpty(property) || radius <= 0)
            {
                return;
            }

            List<object> pieceItems = new List<object>();
            List<double> values = new List<double>();
            double total = 0;
            foreach (object item in items)
            {
                // The property is looked up by name on each item's own type and converted to
                // double.
                double value = Convert.ToDouble(item.GetType().GetProperty(property).GetValue(item, null));
                pieceItems.Add(item);
                values.Add(value);
                total += value;
            }
            // A zero or negative total draws nothing, which also keeps the division below from
            // dividing by zero.
            if (total <= 0)
            {
                return;
            }

            ICollectionView view = CollectionViewSource.GetDefaultView(items);
            IColorSelector selector = PieChartLayout.GetColorSelector(this);
            // Angles accumulate so that each piece starts where the last one ended; for example,
            // values 1, 1 and 2 give wedges of 90, 90 and 180 degrees starting at 0, 90 and 180.
            double angle = 0;
            for (int i = 0; i < pieceItems.Count; i++)
            {
                PiePiece piece = new PiePiece();
                piece.CentreX = ActualWidth / 2;
                piece.CentreY = ActualHeight / 2;
                piece.Radius = radius;
                piece.RotationAngle = angle;
                piece.WedgeAngle = values[i] / total * 360;
                // Items are compared with the view's current item by reference, and only the match
                // is pushed out, by the 8 pixels kept free in the radius.
                piece.PushOut = pieceItems[i] == view.CurrentItem ? 8 : 0;
                piece.Fill = selector.SelectBrush(pieceItems[i], i);
                piece.Stroke = Brushes.White;
                piece.StrokeThickness = 1;
                // Tag keeps the item so the click handler can make it current.
                piece.Tag = pieceItems[i];
                piece.MouseLeftButtonUp += PieceClicked;
                canvas.Children.Add(piece);
                angle += piece.WedgeAngle;
            }
        }

        private void PieceClicked(object sender, MouseButtonEventArgs e)
        {
            // MoveCurrentTo raises CurrentChanged, and the rebuild that follows pushes out the
            // clicked piece.
            CollectionViewSource.GetDefaultView(DataContext).MoveCurrentTo(((PiePiece)sender).Tag);
        }
    }
}
