/*
 * Keeps an ItemsControl scrolled to its newest or current item through an attached IsEnabled
 * property. When the property becomes true, a Loaded handler finds the control's ScrollViewer with
 * a depth-first visual-tree search. It then hooks the items' collection-changed and
 * current-changed events so that they scroll it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace EvroVan
{
    public class ListScroll
    {
        /// <summary>
        /// 是否启用自动滚动
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty =
           DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(ListScroll),
             new FrameworkPropertyMetadata(false, OnIsEnabledChanged));

        /// <summary>
        /// 获取IsEnabled附加属性
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static bool GetIsEnabled(ItemsControl d)
        {
            return (bool)d.GetValue(IsEnabledProperty);
        }

        /// <summary>
        /// 设置IsEnabled附加属性
        /// </summary>
        /// <param name="d"></param>
        /// <param name="value"></param>
        public static void SetIsEnabled(ItemsControl d, bool value)
        {
            d.SetValue(IsEnabledProperty, value);
        }

        /// <summary>
        /// isEnabled变化函数
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnIsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            bool oldValue = (bool)e.OldValue;
            // The new value is read back from the object rather than from the event args, and only
            // a true value attaches handlers.
            bool newValue = (bool)d.GetValue(IsEnabledProperty);

            ItemsControl itemsControl = d as ItemsControl;
            // The attached property can be set on any DependencyObject, but only ItemsControl
            // instances are acted on; for anything else the callback returns quietly.
            if (itemsControl == null) return;

            if (newValue)
            {
                // The search waits for Loaded because the templated ScrollViewer is not in the
                // visual tree before then; if none is found, no handlers are hooked.
                itemsControl.Loaded += (ss, ee) =>
                {
                    var scrollviewer = WpfTreeHelper.FindChild<ScrollViewer>(itemsControl);
                    if (scrollviewer != null)
                    {
                        ((System.Collections.Specialized.INotifyCollectionChanged)itemsControl.Items).CollectionChanged += (sss, eee) =>
                        {
                            // Any add, remove, move or reset in Items scrolls to the bottom, so a
                            // newly appended row stays visible.
                            scrollviewer.ScrollToEnd();
                        };

                        itemsControl.Items.CurrentChanged += (sss, eee) =>
                        {
                            ItemCollection itemcoll = (ItemCollection)sss;
                            // CurrentPosition is the index of the current item, and it is used
                            // directly as the vertical offset.
                            scrollviewer.ScrollToVerticalOffset(itemcoll.CurrentPosition);
                        };
                    }
                };
            }
        }
    }

    class WpfTreeHelper
    {
        /// <summary>  
        /// 获取子可视节点中类型是T的节点  
        /// </summary>  
        /// <typeparam name="T"></typeparam>  
        /// <param name="node"></param>  
        /// <returns></returns>  
        public static T FindChild<T>(DependencyObject node) where T : DependencyObject
        {
            if (node == null) return null;

            T result = null;

            int count = VisualTreeHelper.GetChildrenCount(node);

            for (var i = 0; i < count; i++)
            {
                DependencyObject item = VisualTreeHelper.GetChild(node, i);

                // Pre-order depth-first search: each child is tested itself, then its whole
                // subtree is searched before the next sibling. For children A (no match, but
                // holding a ScrollViewer) and B (a ScrollViewer), the one inside A is returned.
                if ((result = item as T) == null)
                {
                    result = FindChild<T>(item);
                    if (result != null)
                    {
                        break;
                    }
                }
                else
                {
                    result = (T)item;
                    break;
                }
            }
            // Null when the node is null, has no children or has no descendant of type T; the node
            // itself is never tested.
            return result;
        }
    }
}
