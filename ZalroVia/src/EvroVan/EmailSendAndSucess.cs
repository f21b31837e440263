/*
 * Holds the sent and successful counts as strings for the single row that ShowSentAndSucess builds
 * for the SentAndSucess window; both properties store and return their backing fields, which start
 * null.
 */
namespace EvroVan
{
    public class EmailSendAndSucess
    {
        private string _sentAmount;
        private string _sentSucess;

        public string SentAmount
        {
            get
            {
                return this._sentAmount;
            }
            set
            {
                this._sentAmount = value;
            }
        }

        public string SentSucess
        {
            get
            {
                return this._sentSucess;
            }
            set
            {
                this._sentSucess = value;
            }
        }
    }
}
