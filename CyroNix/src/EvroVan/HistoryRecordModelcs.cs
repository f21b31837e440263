/*
 * Wraps one string; ToString returns it, so list controls that display items by ToString show the
 * string itself.
 */
namespace EvroVan
{
    public class HistoryRecordModelcs
    {
        private string  _listItem;
        public  string ListItem
        {
            get
            {
                return _listItem;
            }
            set
            {
                _listItem = value;
            }
        }
        public override string ToString()
        {
            return _listItem;
        }
    }
}
