/*
 * Scrolls a combined reminder text from right to left across the control, like a ticker. Loading
 * the control calls Roll, which builds the text from the birthday, holiday, plan and memo sources
 * and starts a timer. Each tick moves the label one pixel left, and once the text has fully
 * passed, it is rebuilt and starts again from the right edge. Hovering pauses the scrolling.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace EvroVan
{
    /// <summary>
    /// LabelMessage.xaml 的交互逻辑
    /// </summary>
    public partial class LabelMessage : UserControl
    {
        remind r = new remind();
        PlanMessage pm = new PlanMessage();
        Memorandum_Remind mr = new Memorandum_Remind();
        DispatcherTimer dispatcherTimer = new DispatcherTimer();
        int margin_1;
        int labelWidth;
        public LabelMessage()
        {
            InitializeComponent();
        }

        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            // Cycle length is estimated text width plus control width: with a 400 px control and
            // 60 characters (600 px), the text refreshes every 1000 ticks.
            if (margin_1 >= labelWidth + this.ActualWidth)
            {
                margin_1 = 0;
                getMessage();
            }
            // Setting the left margin to ActualWidth - margin_1 starts the text at the right edge
            // and moves it one pixel left per tick.
            Thickness t = new Thickness(this.ActualWidth - margin_1, 0, 0, 0);
            label1.Margin = t;
            margin_1++;
        }

        public void Roll()
        {
            getMessage();
            // Removing the handler first keeps a repeated Loaded from attaching it twice.
            dispatcherTimer.Tick -= new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            // 50000 ticks of 100 ns each give a 5 ms interval.
            dispatcherTimer.Interval = new TimeSpan(50000L);
            dispatcherTimer.Start();
        }

        private void label1_MouseEnter(object sender, MouseEventArgs e)
        {
            dispatcherTimer.Stop();
        }

        private void label1_MouseLeave(object sender, MouseEventArgs e)
        {
            dispatcherTimer.Start();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {  
            Roll();
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            dispatcherTimer.Stop();
        }

        private void getMessage()
        {
            string toBirthdate = r.promptMessage();
            string holiday = r.getHolidayMessage();
            string plan_message = pm.PlanMessages();
            string remind_message = mr.getMessage();
            label1.Content = toBirthdate + "                   " +
                             holiday + "                   " +
                             plan_message + "                   " +
                             remind_message;              
            // Ten pixels per character is a rough width, used only to decide when the text has
            // left the view.
            labelWidth = label1.Content.ToString().Length * 10;
        }

    }
}
