// Stand-in for the tray icon of Hardcodet.Wpf.TaskbarNotification, which is not served as a
// package. It has only the members the main window uses (ToolTipText, IconSource, Icon, the
// TrayLeftMouseUp and TrayMouseDoubleClick events, ContextMenu, ShowBalloonTip, Dispose) and hands
// each on to a tray icon of the served H.NotifyIcon.Wpf package.
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using H.NotifyIcon.Core;

[assembly: XmlnsDefinition("http://www.hardcodet.net/taskbar", "Hardcodet.Wpf.TaskbarNotification")]

namespace Hardcodet.Wpf.TaskbarNotification
{
    public class TaskbarIcon : FrameworkElement, IDisposable
    {
        private readonly H.NotifyIcon.TaskbarIcon tray = new H.NotifyIcon.TaskbarIcon();

        public static readonly DependencyProperty ToolTipTextProperty =
            DependencyProperty.Register("ToolTipText", typeof(string), typeof(TaskbarIcon));

        public static readonly DependencyProperty IconSourceProperty =
            DependencyProperty.Register("IconSource", typeof(ImageSource), typeof(TaskbarIcon));

        public static readonly RoutedEvent TrayLeftMouseUpEvent = EventManager.RegisterRoutedEvent(
            "TrayLeftMouseUp", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TaskbarIcon));

        public static readonly RoutedEvent TrayMouseDoubleClickEvent = EventManager.RegisterRoutedEvent(
            "TrayMouseDoubleClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TaskbarIcon));

        public TaskbarIcon()
        {
            tray.TrayLeftMouseUp += (sender, e) => RaiseEvent(new RoutedEventArgs(TrayLeftMouseUpEvent, this));
            tray.TrayMouseDoubleClick += (sender, e) => RaiseEvent(new RoutedEventArgs(TrayMouseDoubleClickEvent, this));
            // The icon is not in a window's visual tree, so it is put in the tray here.
            tray.ForceCreate(false);
        }

        public string ToolTipText
        {
            get { return (string)GetValue(ToolTipTextProperty); }
            set { SetValue(ToolTipTextProperty, value); }
        }

        public ImageSource IconSource
        {
            get { return (ImageSource)GetValue(IconSourceProperty); }
            set { SetValue(IconSourceProperty, value); }
        }

        /// <summary>
        /// The icon shown in the tray (made from IconSource).
        /// </summary>
        public Icon Icon
        {
            get { return tray.Icon; }
        }

        public event RoutedEventHandler TrayLeftMouseUp
        {
            add { AddHandler(TrayLeftMouseUpEvent, value); }
            remove { RemoveHandler(TrayLeftMouseUpEvent, value); }
        }

        public event RoutedEventHandler TrayMouseDoubleClick
        {
            add { AddHandler(TrayMouseDoubleClickEvent, value); }
            remove { RemoveHandler(TrayMouseDoubleClickEvent, value); }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == ToolTipTextProperty)
                tray.ToolTipText = ToolTipText;
            else if (e.Property == IconSourceProperty)
                tray.IconSource = IconSource;
            else if (e.Property == ContextMenuProperty)
                tray.ContextMenu = ContextMenu;
        }

        /// <summary>
        /// Shows a balloon over the tray icon, with the given icon (none when it is null).
        /// </summary>
        public void ShowBalloonTip(string title, string message, Icon symbol)
        {
            tray.ShowNotification(title, message, NotificationIcon.None, symbol == null ? (IntPtr?)null : symbol.Handle);
        }

        public void Dispose()
        {
            tray.Dispose();
        }
    }
}
