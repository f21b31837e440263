/*
 * Holds one report row made of a name, a rate kept as text and an integer sum, and raises
 * PropertyChanged with the property's name on every assignment, even when the new value equals the
 * old one.
 */
using System.ComponentModel;

namespace EvroVan.MailReport
{
    public class MailDetail : INotifyPropertyChanged
    {
        #region 属性

        /// <summary>
        /// Rate is kept as a string, so this class neither formats nor checks it as a number.
        /// </summary>
        private string _rate;
        /// <summary>
        /// 比率
        /// </summary>
        public string Rate
        {
            get { return _rate; }
            set
            {
                _rate = value;
                // The name passed must match the property name exactly, or listeners watching Rate
                // will not see the change.
                RaisePropertyChangeEvent("Rate");
            }
        }


        private string _name;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set {
                _name = value;
                RaisePropertyChangeEvent("Name");
            }
        }

        private int _sum;
        /// <summary>
        /// 总数
        /// </summary>
        public int Sum
        {
            get { return _sum; }
            set {

                _sum = value;
                RaisePropertyChangeEvent("Sum");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChangeEvent(string propertyName)
        {
            // With no subscribers the event is null, so the raise is skipped.
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
